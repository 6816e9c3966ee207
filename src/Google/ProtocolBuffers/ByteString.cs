namespace Google.ProtocolBuffers
{
	/// <summary>
	/// An immutable run of bytes, the value of a bytes field.
	/// </summary>
	public sealed class ByteString
	{
		private static readonly ByteString empty = new ByteString(new byte[0]);

		private readonly byte[] bytes;

		/// <summary>
		/// Takes the array as it is; callers hand over an array nobody else writes to.
		/// </summary>
		internal ByteString(byte[] bytes)
		{
			this.bytes = bytes;
		}

		public static ByteString Empty
		{
			get { return empty; }
		}

		internal int Length
		{
			get { return bytes.Length; }
		}

		internal byte this[int index]
		{
			get { return bytes[index]; }
		}

		/// <summary>
		/// Copies the array, so later writes to it do not change the value.
		/// </summary>
		public static ByteString CopyFrom(byte[] bytes)
		{
			return new ByteString((byte[])bytes.Clone());
		}

		public byte[] ToByteArray()
		{
			return (byte[])bytes.Clone();
		}

		internal void CopyTo(byte[] target, int offset)
		{
			ByteArray.Copy(bytes, 0, target, offset, bytes.Length);
		}

		public override bool Equals(object obj)
		{
			ByteString other = obj as ByteString;
			return other != null && System.Linq.Enumerable.SequenceEqual(bytes, other.bytes);
		}

		public override int GetHashCode()
		{
			int hash = bytes.Length;
			foreach (byte b in bytes)
			{
				hash = hash * 31 + b;
			}
			return hash;
		}
	}
}
