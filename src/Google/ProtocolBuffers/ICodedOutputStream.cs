using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Writes the wire format. A null string, bytes or message value writes nothing.
	/// </summary>
	public interface ICodedOutputStream
	{
		void WriteInt32(int fieldNumber, int value);

		void WriteFloat(int fieldNumber, float value);

		void WriteBool(int fieldNumber, bool value);

		void WriteString(int fieldNumber, string value);

		void WriteBytes(int fieldNumber, ByteString value);

		/// <summary>
		/// Writes value; rawValue is the enum itself and is not written.
		/// </summary>
		void WriteEnum(int fieldNumber, int value, object rawValue);

		void WriteMessage(int fieldNumber, IMessageLite value);

		/// <summary>
		/// Writes one tagged element per item.
		/// </summary>
		void WriteMessageArray<T>(int fieldNumber, IEnumerable<T> list) where T : IMessageLite;

		/// <summary>
		/// Writes one tagged element per item; a null item is written as an empty string.
		/// </summary>
		void WriteStringArray(int fieldNumber, IEnumerable<string> list);

		/// <summary>
		/// Writes one tagged element per item (not packed).
		/// </summary>
		void WriteInt32Array(int fieldNumber, IEnumerable<int> list);
		void WriteFloatArray(int fieldNumber, IEnumerable<float> list);

		void WriteEnumArray<T>(int fieldNumber, IEnumerable<T> list) where T : struct, System.Enum;
	}
}
