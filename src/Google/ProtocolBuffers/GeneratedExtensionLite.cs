using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// A message-typed extension field of TContaining, numbered in the containing message's
	/// extension range.
	/// </summary>
	public sealed class GeneratedExtensionLite<TContaining, TExtension> : IGeneratedExtensionLite
	{
		private readonly string fullName;
		private readonly TExtension defaultValue;
		private readonly IMessageLite messageDefaultInstance;
		private readonly int number;

		/// <summary>
		/// The containing type's default instance, the enum map and the field type are not kept:
		/// the containing type is TContaining and every extension holds a message.
		/// </summary>
		/// <param name="defaultValue">What GetExtension returns when the extension is absent (null for a message).</param>
		/// <param name="messageDefaultInstance">The extension message's default instance, used to read it.</param>
		public GeneratedExtensionLite(string fullName, TContaining containingTypeDefaultInstance, TExtension defaultValue,
			IMessageLite messageDefaultInstance, object enumTypeMap, int number, FieldType type)
		{
			this.fullName = fullName;
			this.defaultValue = defaultValue;
			this.messageDefaultInstance = messageDefaultInstance;
			this.number = number;
		}

		internal TExtension DefaultValue
		{
			get { return defaultValue; }
		}

		string IGeneratedExtensionLite.FullName
		{
			get { return fullName; }
		}

		int IGeneratedExtensionLite.Number
		{
			get { return number; }
		}

		IMessageLite IGeneratedExtensionLite.MessageDefaultInstance
		{
			get { return messageDefaultInstance; }
		}
	}
}
