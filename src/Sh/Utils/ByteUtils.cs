using System.Text;

namespace Sh.Utils
{
	public static class ByteUtils
	{
		private const int PrintableBytesCount = 200;

		/// <summary>
		/// The first bytes as text for a log: printable ASCII as is, any other byte as \xNN.
		/// </summary>
		public static string GetFirstBytesAsPrintableString(byte[] bytes)
		{
			if (bytes == null)
			{
				return "null";
			}
			StringBuilder builder = new StringBuilder();
			int count = bytes.Length < PrintableBytesCount ? bytes.Length : PrintableBytesCount;
			for (int i = 0; i < count; i++)
			{
				byte b = bytes[i];
				if (b >= 32 && b < 127)
				{
					builder.Append((char)b);
				}
				else
				{
					builder.Append("\\x").Append(b.ToString("X2"));
				}
			}
			if (bytes.Length > count)
			{
				builder.Append("... (").Append(bytes.Length).Append(" bytes)");
			}
			return builder.ToString();
		}
	}
}
