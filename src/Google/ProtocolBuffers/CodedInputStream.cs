using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Google.ProtocolBuffers.Collections;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Reads the wire format from a byte array.
	/// </summary>
	public sealed class CodedInputStream : ICodedInputStream
	{
		/// <summary>
		/// Deepest nesting of messages and groups that is read before the input is rejected.
		/// </summary>
		private const int RecursionLimit = 64;

		private readonly byte[] buffer;
		private int position;

		/// <summary>
		/// End of the message being read: the end of the buffer, or of an embedded message.
		/// </summary>
		private int limit;

		private uint lastTag;
		private int depth;

		private CodedInputStream(byte[] buffer)
		{
			this.buffer = buffer;
			limit = buffer.Length;
		}

		/// <summary>
		/// Reads from the array itself, without copying it.
		/// </summary>
		public static CodedInputStream CreateInstance(byte[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException("buffer");
			}
			return new CodedInputStream(buffer);
		}

		public bool ReadTag(out uint tag)
		{
			if (position == limit)
			{
				lastTag = 0;
				tag = 0;
				return false;
			}
			tag = (uint) ReadRawVarint64();
			if (WireFormat.GetTagFieldNumber(tag) == 0)
			{
				throw InvalidProtocolBufferException.InvalidTag();
			}
			lastTag = tag;
			return true;
		}

		/// <summary>
		/// Negative values come as 10-byte varints; the upper bits are dropped.
		/// </summary>
		public bool ReadInt32(out int value)
		{
			value = (int) ReadRawVarint64();
			return true;
		}

		public bool ReadFloat(out float value)
		{
			int start = Advance(4);
			value = BinaryPrimitives.ReadSingleLittleEndian(new ReadOnlySpan<byte>(buffer, start, 4));
			return true;
		}

		public bool ReadBool(out bool value)
		{
			value = ReadRawVarint64() != 0;
			return true;
		}

		public bool ReadString(out string value)
		{
			int length = ReadLength();
			int start = Advance(length);
			value = Encoding.UTF8.GetString(buffer, start, length);
			return true;
		}

		public bool ReadBytes(out ByteString value)
		{
			int length = ReadLength();
			if (length == 0)
			{
				value = ByteString.Empty;
				return true;
			}
			int start = Advance(length);
			byte[] bytes = new byte[length];
			ByteArray.Copy(buffer, start, bytes, 0, length);
			value = new ByteString(bytes);
			return true;
		}

		public bool ReadEnum<T>(ref T value) where T : struct, Enum
		{
			T read = (T) Enum.ToObject(typeof(T), (int) ReadRawVarint64());
			if (!Enum.IsDefined(typeof(T), read))
			{
				return false;
			}
			value = read;
			return true;
		}

		public T ReadMessage<T>(T prototype, ExtensionRegistry extensionRegistry) where T : IMessageLite
		{
			int length = ReadLength();
			if (depth >= RecursionLimit)
			{
				throw InvalidProtocolBufferException.RecursionLimitExceeded();
			}
			int oldLimit = PushLimit(length);
			depth++;
			T message = (T) prototype.Create(this, extensionRegistry);
			// A message that stopped at an end-group tag did not reach its length.
			CheckLastTagZero();
			depth--;
			limit = oldLimit;
			return message;
		}

		public ReadOnlyCollection<T> ReadMessageArray<T>(uint tag, T prototype, ExtensionRegistry extensionRegistry) where T : IMessageLite
		{
			List<T> list = new List<T>();
			do
			{
				list.Add(ReadMessage(prototype, extensionRegistry));
			}
			while (ContinuesField(tag, false));
			return Lists.AsReadOnly(list);
		}

		public ReadOnlyCollection<string> ReadStringArray(uint tag)
		{
			List<string> list = new List<string>();
			do
			{
				string value;
				ReadString(out value);
				list.Add(value);
			}
			while (ContinuesField(tag, false));
			return Lists.AsReadOnly(list);
		}

		/// <summary>
		/// Packed or not; values the enum does not define are dropped, as ReadEnum leaves a single
		/// field unset for them.
		/// </summary>
		public ReadOnlyCollection<T> ReadEnumArray<T>(uint tag) where T : struct, Enum
		{
			List<T> list = new List<T>();
			foreach (int value in ReadInt32Array(tag))
			{
				T read = (T) Enum.ToObject(typeof(T), value);
				if (Enum.IsDefined(typeof(T), read))
				{
					list.Add(read);
				}
			}
			return Lists.AsReadOnly(list);
		}

		public ReadOnlyCollection<int> ReadInt32Array(uint tag)
		{
			List<int> list = new List<int>();
			do
			{
				if (WireFormat.GetTagWireType(lastTag) == WireFormat.WireTypeLengthDelimited)
				{
					int oldLimit = PushLimit(ReadLength());
					while (position < limit)
					{
						list.Add((int) ReadRawVarint64());
					}
					limit = oldLimit;
				}
				else
				{
					list.Add((int) ReadRawVarint64());
				}
			}
			while (ContinuesField(tag, true));
			return Lists.AsReadOnly(list);
		}

		public ReadOnlyCollection<float> ReadFloatArray(uint tag)
		{
			List<float> list = new List<float>();
			float value;
			do
			{
				if (WireFormat.GetTagWireType(lastTag) == WireFormat.WireTypeLengthDelimited)
				{
					int oldLimit = PushLimit(ReadLength());
					while (position < limit)
					{
						ReadFloat(out value);
						list.Add(value);
					}
					limit = oldLimit;
				}
				else
				{
					ReadFloat(out value);
					list.Add(value);
				}
			}
			while (ContinuesField(tag, true));
			return Lists.AsReadOnly(list);
		}

		public void CheckLastTagZero()
		{
			if (lastTag != 0)
			{
				throw InvalidProtocolBufferException.InvalidEndTag();
			}
		}

		/// <summary>
		/// Skips the value of the field whose tag was just read; a group is skipped up to its
		/// end-group tag.
		/// </summary>
		internal void SkipField(uint tag)
		{
			switch (WireFormat.GetTagWireType(tag))
			{
				case WireFormat.WireTypeVarint:
					ReadRawVarint64();
					break;
				case WireFormat.WireTypeFixed64:
					Advance(8);
					break;
				case WireFormat.WireTypeLengthDelimited:
					Advance(ReadLength());
					break;
				case WireFormat.WireTypeStartGroup:
					SkipGroup(WireFormat.GetTagFieldNumber(tag));
					break;
				case WireFormat.WireTypeFixed32:
					Advance(4);
					break;
				case WireFormat.WireTypeEndGroup:
					throw InvalidProtocolBufferException.InvalidEndTag();
				default:
					throw InvalidProtocolBufferException.InvalidWireType();
			}
		}

		private void SkipGroup(int fieldNumber)
		{
			if (depth >= RecursionLimit)
			{
				throw InvalidProtocolBufferException.RecursionLimitExceeded();
			}
			depth++;
			uint tag;
			while (ReadTag(out tag))
			{
				if (WireFormat.IsEndGroupTag(tag))
				{
					if (WireFormat.GetTagFieldNumber(tag) != fieldNumber)
					{
						throw InvalidProtocolBufferException.InvalidEndTag();
					}
					depth--;
					return;
				}
				SkipField(tag);
			}
			throw InvalidProtocolBufferException.TruncatedMessage();
		}

		/// <summary>
		/// Consumes the next tag when it is the same tag again, or with packable set, the same
		/// field number as varint or packed; otherwise leaves the input where it was.
		/// </summary>
		private bool ContinuesField(uint tag, bool packable)
		{
			if (position == limit)
			{
				return false;
			}
			int start = position;
			uint next = (uint) ReadRawVarint64();
			int wireType = WireFormat.GetTagWireType(next);
			if (next == tag || packable && WireFormat.GetTagFieldNumber(next) == WireFormat.GetTagFieldNumber(tag)
				&& (wireType == WireFormat.WireTypeVarint || wireType == WireFormat.WireTypeLengthDelimited))
			{
				lastTag = next;
				return true;
			}
			position = start;
			return false;
		}

		private int PushLimit(int length)
		{
			if (length > limit - position)
			{
				throw InvalidProtocolBufferException.TruncatedMessage();
			}
			int oldLimit = limit;
			limit = position + length;
			return oldLimit;
		}

		/// <summary>
		/// Moves past count bytes and returns where they start.
		/// </summary>
		private int Advance(int count)
		{
			if (count > limit - position)
			{
				throw InvalidProtocolBufferException.TruncatedMessage();
			}
			int start = position;
			position += count;
			return start;
		}

		private int ReadLength()
		{
			ulong length = ReadRawVarint64();
			if (length > int.MaxValue)
			{
				throw InvalidProtocolBufferException.NegativeSize();
			}
			return (int) length;
		}

		private ulong ReadRawVarint64()
		{
			ulong result = 0;
			for (int shift = 0; shift < 64; shift += 7)
			{
				if (position == limit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				byte b = buffer[position++];
				result |= (ulong) (b & 0x7F) << shift;
				if (b < 0x80)
				{
					return result;
				}
			}
			throw InvalidProtocolBufferException.MalformedVarint();
		}
	}
}
