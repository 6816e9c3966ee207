using System;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Reads the wire format. The Read methods that take an out or ref field return whether a
	/// value was stored there.
	/// </summary>
	public interface ICodedInputStream
	{
		/// <summary>
		/// Reads the next tag; false at the end of the input or of the current message.
		/// </summary>
		bool ReadTag(out uint tag);

		bool ReadInt32(out int value);

		bool ReadFloat(out float value);

		bool ReadBool(out bool value);

		bool ReadString(out string value);

		bool ReadBytes(out ByteString value);

		/// <summary>
		/// Stores the value only when T defines it; an unknown number leaves the field as it was.
		/// </summary>
		bool ReadEnum<T>(ref T value) where T : struct, Enum;

		/// <summary>
		/// Reads a length-delimited message, made by the prototype's Create.
		/// </summary>
		T ReadMessage<T>(T prototype, ExtensionRegistry extensionRegistry) where T : IMessageLite;

		/// <summary>
		/// Reads this element and every element that follows it directly under the same tag.
		/// </summary>
		ReadOnlyCollection<T> ReadMessageArray<T>(uint tag, T prototype, ExtensionRegistry extensionRegistry) where T : IMessageLite;

		/// <summary>
		/// Reads this element and every element that follows it directly under the same tag.
		/// </summary>
		ReadOnlyCollection<string> ReadStringArray(uint tag);

		/// <summary>
		/// Reads packed or unpacked elements, and the ones that follow directly under the same
		/// field number in either form.
		/// </summary>
		ReadOnlyCollection<int> ReadInt32Array(uint tag);
		ReadOnlyCollection<float> ReadFloatArray(uint tag);

		ReadOnlyCollection<T> ReadEnumArray<T>(uint tag) where T : struct, Enum;

		/// <summary>
		/// Throws unless the message ended at the end of its input rather than at an end-group tag.
		/// </summary>
		void CheckLastTagZero();
	}
}
