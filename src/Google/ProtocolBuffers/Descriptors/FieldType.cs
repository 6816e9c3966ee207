namespace Google.ProtocolBuffers.Descriptors
{
	/// <summary>
	/// Value type of an extension field. Every extension of the game carries a message.
	/// </summary>
	public enum FieldType
	{
		Message,
	}
}
