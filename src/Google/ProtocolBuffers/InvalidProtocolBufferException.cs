/*
 * Gives each kind of malformed input its own factory method with a fixed message. Parsing code
 * therefore throws a single exception type that callers can catch as an IOException. The
 * constructor is private, so these factories are the only way to create one, and only InvalidTag
 * is public.
 */
using System.IO;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Thrown when the bytes being parsed are not a valid protocol message.
	/// </summary>
	public sealed class InvalidProtocolBufferException : IOException
	{
		private InvalidProtocolBufferException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Per WireFormat.MakeTag, a tag of zero can only come from field number 0 with wire type
		/// 0.
		/// </summary>
		public static InvalidProtocolBufferException InvalidTag()
		{
			return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
		}

		internal static InvalidProtocolBufferException TruncatedMessage()
		{
			return new InvalidProtocolBufferException("The input ended in the middle of a field, or a length was wrong.");
		}

		internal static InvalidProtocolBufferException NegativeSize()
		{
			return new InvalidProtocolBufferException("Protocol message contained a negative or oversized length.");
		}

		internal static InvalidProtocolBufferException MalformedVarint()
		{
			return new InvalidProtocolBufferException("Protocol message contained a varint longer than 10 bytes.");
		}

		internal static InvalidProtocolBufferException InvalidEndTag()
		{
			return new InvalidProtocolBufferException("Protocol message end-group tag did not match the expected tag.");
		}

		internal static InvalidProtocolBufferException InvalidWireType()
		{
			return new InvalidProtocolBufferException("Protocol message tag had an invalid wire type.");
		}

		internal static InvalidProtocolBufferException RecursionLimitExceeded()
		{
			return new InvalidProtocolBufferException("Protocol message nests messages or groups too deeply.");
		}
	}
}
