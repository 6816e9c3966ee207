namespace Google.ProtocolBuffers
{
	/// <summary>
	/// A protocol message as the streams see it.
	/// </summary>
	public interface IMessageLite
	{
		/// <summary>
		/// Number of bytes WriteTo writes.
		/// </summary>
		int SerializedSize { get; }

		void WriteTo(ICodedOutputStream output);

		/// <summary>
		/// Reads a new message of this type from the stream, up to its end or limit.
		/// </summary>
		IMessageLite Create(ICodedInputStream input, ExtensionRegistry extensionRegistry);
	}
}
