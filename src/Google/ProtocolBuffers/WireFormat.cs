/*
 * Packs and unpacks the tags that precede every field: the low three bits hold the wire type and
 * the remaining bits the field number.
 */
namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Tag layout of the wire format: a tag is (field number &lt;&lt; 3) | wire type.
	/// </summary>
	public static class WireFormat
	{
		internal const int WireTypeVarint = 0;
		internal const int WireTypeFixed64 = 1;
		internal const int WireTypeLengthDelimited = 2;
		internal const int WireTypeStartGroup = 3;
		internal const int WireTypeEndGroup = 4;
		internal const int WireTypeFixed32 = 5;

		private const int TagTypeBits = 3;
		private const uint TagTypeMask = 7;

		public static bool IsEndGroupTag(uint tag)
		{
			return (tag & TagTypeMask) == WireTypeEndGroup;
		}

		internal static int GetTagWireType(uint tag)
		{
			return (int) (tag & TagTypeMask);
		}

		internal static int GetTagFieldNumber(uint tag)
		{
			return (int) (tag >> TagTypeBits);
		}

		internal static uint MakeTag(int fieldNumber, int wireType)
		{
			// Field 5 with wire type 2 gives (5 << 3) | 2 = 42, and GetTagFieldNumber and
			// GetTagWireType split 42 back into 5 and 2.
			return (uint) (fieldNumber << TagTypeBits) | (uint) wireType;
		}
	}
}
