using System;

namespace Google.ProtocolBuffers
{
	internal static class ByteArray
	{
		/// <summary>
		/// Counts up to 12 bytes use the element loop; larger ones use Buffer.BlockCopy.
		/// </summary>
		private const int CopyThreshold = 12;

		/// <summary>
		/// Determines which copy routine to use based on the number of bytes to be copied.
		/// </summary>
		public static void Copy(byte[] src, int srcOffset, byte[] dst, int dstOffset, int count)
		{
			if (count > CopyThreshold)
			{
				Buffer.BlockCopy(src, srcOffset, dst, dstOffset, count);
			}
			else
			{
				ByteCopy(src, srcOffset, dst, dstOffset, count);
			}
		}

		/// <summary>
		/// Copies the specified number of bytes from the source array to the
		/// target array by repeatedly assigning array elements.
		/// This is normally slower than Buffer.BlockCopy, which is why this
		/// method only gets called for small copies.
		/// </summary>
		public static void ByteCopy(byte[] src, int srcOffset, byte[] dst, int dstOffset, int count)
		{
			// Ranges are not checked up front. A bad offset or count fails at the first
			// out-of-range index, after earlier bytes are already written.
			int stop = srcOffset + count;
			for (int i = srcOffset; i < stop; i++)
			{
				dst[dstOffset++] = src[i];
			}
		}

		/// <summary>
		/// Reverses the order of bytes in the array
		/// </summary>
		public static void Reverse(byte[] bytes)
		{
			int start = 0;
			int end = bytes.Length - 1;
			byte tmp;
			// Stops when the indices meet, so an odd length keeps its middle byte; empty and
			// one-byte arrays stay as they are.
			while (start < end)
			{
				tmp = bytes[start];
				bytes[start] = bytes[end];
				bytes[end] = tmp;
				start++;
				end--;
			}
		}
	}
}
