using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Base of a message that other messages extend. Extension values are kept by field number
	/// and are part of the message's bytes, equality and text.
	/// </summary>
	public abstract class ExtendableMessageLite<TMessage> : GeneratedMessageLite<TMessage> where TMessage : ExtendableMessageLite<TMessage>
	{
		/// <summary>
		/// Extension and value by field number; null until the first extension is stored.
		/// </summary>
		private SortedDictionary<int, KeyValuePair<IGeneratedExtensionLite, object>> extensions;

		/// <summary>
		/// The stored value, or the extension's default (null for a message) when it is absent.
		/// </summary>
		public TExtension GetExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension)
		{
			KeyValuePair<IGeneratedExtensionLite, object> entry;
			if (extensions != null && extensions.TryGetValue(((IGeneratedExtensionLite) extension).Number, out entry))
			{
				return (TExtension) entry.Value;
			}
			return extension.DefaultValue;
		}

		/// <summary>
		/// Stores the value on this message itself; null removes the extension.
		/// </summary>
		public void SetExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension, TExtension value)
		{
			if (value == null)
			{
				if (extensions != null)
				{
					extensions.Remove(((IGeneratedExtensionLite) extension).Number);
				}
				return;
			}
			Store(extension, value);
		}

		/// <summary>
		/// Extensions and values equal, in the same field numbers.
		/// </summary>
		public override bool Equals(object obj)
		{
			ExtendableMessageLite<TMessage> other = obj as ExtendableMessageLite<TMessage>;
			if (other == null)
			{
				return false;
			}
			int count = extensions == null ? 0 : extensions.Count;
			int otherCount = other.extensions == null ? 0 : other.extensions.Count;
			if (count != otherCount)
			{
				return false;
			}
			if (count == 0)
			{
				return true;
			}
			foreach (KeyValuePair<int, KeyValuePair<IGeneratedExtensionLite, object>> pair in extensions)
			{
				KeyValuePair<IGeneratedExtensionLite, object> otherEntry;
				if (!other.extensions.TryGetValue(pair.Key, out otherEntry) || !Equals(pair.Value.Value, otherEntry.Value))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 0;
			if (extensions != null)
			{
				foreach (int number in extensions.Keys)
				{
					hash = hash * 31 + number;
				}
			}
			return hash;
		}

		/// <summary>
		/// Called as base.PrintTo by the message, prints the extensions.
		/// </summary>
		public override void PrintTo(TextWriter writer)
		{
			if (OnlyPrintsToBuilder)
			{
				base.PrintTo(writer);
				return;
			}
			StringBuilder builder = new StringBuilder();
			PrintExtensions(builder);
			writer.Write(builder.ToString());
		}

		/// <summary>
		/// Called as base.PrintTo by the message, prints the extensions.
		/// </summary>
		public override void PrintTo(StringBuilder writer)
		{
			if (OnlyPrintsToWriter)
			{
				base.PrintTo(writer);
				return;
			}
			PrintExtensions(writer);
		}

		/// <summary>
		/// Reads the field as an extension when the registry holds one of this number for
		/// TMessage, and skips it otherwise.
		/// </summary>
		protected override void ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag)
		{
			IGeneratedExtensionLite extension = null;
			if (extensionRegistry != null && WireFormat.GetTagWireType(tag) == WireFormat.WireTypeLengthDelimited)
			{
				extension = extensionRegistry.Find(typeof(TMessage), WireFormat.GetTagFieldNumber(tag));
			}
			if (extension == null)
			{
				base.ParseUnknownField(input, extensionRegistry, tag);
				return;
			}
			Store(extension, input.ReadMessage(extension.MessageDefaultInstance, extensionRegistry));
		}

		/// <summary>
		/// Size of the stored extensions as the ExtensionWriter writes them.
		/// </summary>
		protected int ExtensionsSerializedSize
		{
			get
			{
				int size = 0;
				if (extensions != null)
				{
					foreach (KeyValuePair<int, KeyValuePair<IGeneratedExtensionLite, object>> pair in extensions)
					{
						size += CodedOutputStream.ComputeMessageSize(pair.Key, (IMessageLite) pair.Value.Value);
					}
				}
				return size;
			}
		}

		protected ExtensionWriter CreateExtensionWriter(TMessage message)
		{
			return new ExtensionWriter(message.extensions);
		}

		private void Store(IGeneratedExtensionLite extension, object value)
		{
			if (extensions == null)
			{
				extensions = new SortedDictionary<int, KeyValuePair<IGeneratedExtensionLite, object>>();
			}
			extensions[extension.Number] = new KeyValuePair<IGeneratedExtensionLite, object>(extension, value);
		}

		private void PrintExtensions(StringBuilder builder)
		{
			if (extensions != null)
			{
				foreach (KeyValuePair<IGeneratedExtensionLite, object> entry in extensions.Values)
				{
					AppendField(builder, "[" + entry.Key.FullName + "]", entry.Value);
				}
			}
		}

		/// <summary>
		/// Writes the stored extensions in field-number order, interleaved with the declared
		/// fields by successive WriteUntil calls.
		/// </summary>
		public sealed class ExtensionWriter
		{
			private readonly IEnumerator<KeyValuePair<int, KeyValuePair<IGeneratedExtensionLite, object>>> next;
			private bool hasNext;

			internal ExtensionWriter(SortedDictionary<int, KeyValuePair<IGeneratedExtensionLite, object>> extensions)
			{
				if (extensions != null)
				{
					next = extensions.GetEnumerator();
					hasNext = next.MoveNext();
				}
			}

			/// <summary>
			/// Writes the extensions not yet written whose numbers are below end.
			/// </summary>
			public void WriteUntil(int end, ICodedOutputStream output)
			{
				while (hasNext && next.Current.Key < end)
				{
					output.WriteMessage(next.Current.Key, (IMessageLite) next.Current.Value.Value);
					hasNext = next.MoveNext();
				}
			}
		}
	}
}
