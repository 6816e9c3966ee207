/*
 * Serializes messages into a fixed byte array. Every Write* method emits a varint tag made by
 * WireFormat.MakeTag, then the value, and all bytes pass through Reserve, which advances position
 * and throws once the array is full. The static Compute*Size methods predict those byte counts
 * without writing, so a caller can size the array first. WriteMessage relies on the same
 * prediction, writing a nested message's SerializedSize as its length prefix before its fields.
 * Null strings, bytes and messages are skipped both when writing and when sizing.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Text;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Writes the wire format into a byte array sized beforehand, and computes the sizes of
	/// fields. Each Compute*Size matches what the Write method of the same field writes.
	/// </summary>
	public sealed class CodedOutputStream : ICodedOutputStream
	{
		/// <summary>
		/// Sized by the caller beforehand; position is the next byte to write, and only Reserve
		/// moves it.
		/// </summary>
		private readonly byte[] buffer;
		private int position;

		internal CodedOutputStream(byte[] buffer)
		{
			this.buffer = buffer;
		}

		/// <summary>
		/// Zero once exactly the predicted number of bytes has been written.
		/// </summary>
		internal int SpaceLeft
		{
			get { return buffer.Length - position; }
		}

		public void WriteInt32(int fieldNumber, int value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeVarint);
			WriteInt32NoTag(value);
		}

		public void WriteFloat(int fieldNumber, float value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeFixed32);
			// Four little-endian bytes, whatever the value, matching ComputeFloatSize.
			BinaryPrimitives.WriteSingleLittleEndian(new Span<byte>(buffer, Reserve(4), 4), value);
		}

		public void WriteBool(int fieldNumber, bool value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeVarint);
			WriteRawVarint64(value ? 1UL : 0UL);
		}

		public void WriteString(int fieldNumber, string value)
		{
			if (value != null)
			{
				WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
				WriteStringNoTag(value);
			}
		}

		public void WriteBytes(int fieldNumber, ByteString value)
		{
			if (value != null)
			{
				WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
				WriteRawVarint64((ulong) value.Length);
				value.CopyTo(buffer, Reserve(value.Length));
			}
		}

		/// <summary>
		/// rawValue is not used; the enum is written as its int value.
		/// </summary>
		public void WriteEnum(int fieldNumber, int value, object rawValue)
		{
			WriteInt32(fieldNumber, value);
		}

		public void WriteMessage(int fieldNumber, IMessageLite value)
		{
			if (value != null)
			{
				WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
				// The prefix must equal the bytes WriteTo then emits; Reserve only catches an
				// overrun of the whole array.
				WriteRawVarint64((ulong) value.SerializedSize);
				value.WriteTo(this);
			}
		}

		public void WriteMessageArray<T>(int fieldNumber, IEnumerable<T> list) where T : IMessageLite
		{
			foreach (T element in list)
			{
				WriteMessage(fieldNumber, element);
			}
		}

		public void WriteStringArray(int fieldNumber, IEnumerable<string> list)
		{
			foreach (string element in list)
			{
				WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
				// Unlike WriteString, a null element is written as an empty string, so the
				// repeated field keeps its element count.
				WriteStringNoTag(element ?? "");
			}
		}

		public void WriteInt32Array(int fieldNumber, IEnumerable<int> list)
		{
			foreach (int element in list)
			{
				WriteInt32(fieldNumber, element);
			}
		}

		public void WriteFloatArray(int fieldNumber, IEnumerable<float> list)
		{
			foreach (float element in list)
			{
				WriteFloat(fieldNumber, element);
			}
		}

		public void WriteEnumArray<T>(int fieldNumber, IEnumerable<T> list) where T : struct, Enum
		{
			foreach (T element in list)
			{
				// The enum's numeric value is what gets written.
				WriteEnum(fieldNumber, Convert.ToInt32(element), element);
			}
		}

		public static int ComputeInt32Size(int fieldNumber, int value)
		{
			return ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value);
		}

		/// <summary>
		/// A negative value takes 10 bytes, as it is sign-extended to 64 bits.
		/// </summary>
		public static int ComputeInt32SizeNoTag(int value)
		{
			return value < 0 ? 10 : ComputeRawVarint64Size((ulong) value);
		}

		public static int ComputeFloatSize(int fieldNumber, float value)
		{
			return ComputeTagSize(fieldNumber) + 4;
		}

		public static int ComputeBoolSize(int fieldNumber, bool value)
		{
			return ComputeTagSize(fieldNumber) + 1;
		}

		public static int ComputeEnumSize(int fieldNumber, int value)
		{
			return ComputeInt32Size(fieldNumber, value);
		}

		/// <summary>
		/// Zero for null, which WriteString skips.
		/// </summary>
		public static int ComputeStringSize(int fieldNumber, string value)
		{
			return value == null ? 0 : ComputeTagSize(fieldNumber) + ComputeStringSizeNoTag(value);
		}

		/// <summary>
		/// Length prefix and UTF-8 bytes; null counts as the empty string.
		/// </summary>
		public static int ComputeStringSizeNoTag(string value)
		{
			// Counted in UTF-8 bytes, not characters: "é" counts 2, so its size is 1 + 2 = 3.
			int length = value == null ? 0 : Encoding.UTF8.GetByteCount(value);
			return ComputeRawVarint64Size((ulong) length) + length;
		}

		/// <summary>
		/// Zero for null, which WriteBytes skips.
		/// </summary>
		public static int ComputeBytesSize(int fieldNumber, ByteString value)
		{
			return value == null ? 0 : ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong) value.Length) + value.Length;
		}

		/// <summary>
		/// Zero for null, which WriteMessage skips.
		/// </summary>
		public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
		{
			if (value == null)
			{
				return 0;
			}
			int size = value.SerializedSize;
			return ComputeTagSize(fieldNumber) + ComputeRawVarint64Size((ulong) size) + size;
		}

		private static int ComputeTagSize(int fieldNumber)
		{
			// Wire type 0 is used because the type sits in the low three bits and does not change
			// the varint length.
			return ComputeRawVarint64Size(WireFormat.MakeTag(fieldNumber, 0));
		}

		private static int ComputeRawVarint64Size(ulong value)
		{
			// Seven bits per byte: 127 takes 1 byte, 128 and 300 take 2, and 16384 takes 3.
			int size = 1;
			while (value >= 0x80)
			{
				value >>= 7;
				size++;
			}
			return size;
		}

		private void WriteTag(int fieldNumber, int wireType)
		{
			WriteRawVarint64(WireFormat.MakeTag(fieldNumber, wireType));
		}

		private void WriteInt32NoTag(int value)
		{
			// Sign extension gives a negative value its 10-byte form.
			WriteRawVarint64((ulong) (long) value);
		}

		private void WriteStringNoTag(string value)
		{
			int length = Encoding.UTF8.GetByteCount(value);
			WriteRawVarint64((ulong) length);
			// The characters are encoded straight into the reserved slice, whose length
			// GetByteCount has just measured.
			Encoding.UTF8.GetBytes(value, 0, value.Length, buffer, Reserve(length));
		}

		private void WriteRawVarint64(ulong value)
		{
			while (value >= 0x80)
			{
				// Each byte carries the low seven bits with the high bit set to mark that more
				// follow; 300 becomes 0xAC then 0x02.
				buffer[Reserve(1)] = (byte) (value | 0x80);
				value >>= 7;
			}
			buffer[Reserve(1)] = (byte) value;
		}

		/// <summary>
		/// Claims count bytes and returns where they start.
		/// </summary>
		private int Reserve(int count)
		{
			// The check comes before any byte is stored, so a failed reservation leaves position
			// unchanged.
			if (count > buffer.Length - position)
			{
				throw new InvalidOperationException("A message wrote more bytes than its SerializedSize.");
			}
			int start = position;
			position += count;
			return start;
		}
	}
}
