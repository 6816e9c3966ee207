namespace Google.ProtocolBuffers
{
	/// <summary>
	/// What the registry and an extendable message need of an extension, whatever its types.
	/// </summary>
	internal interface IGeneratedExtensionLite
	{
		string FullName { get; }

		int Number { get; }

		/// <summary>
		/// Prototype that reads the extension's message.
		/// </summary>
		IMessageLite MessageDefaultInstance { get; }
	}
}
