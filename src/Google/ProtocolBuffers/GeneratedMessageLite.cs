using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Base of the generated messages. A message overrides one of the two PrintTo methods; the
	/// other one and ToString hand over to it.
	/// </summary>
	public abstract class GeneratedMessageLite<TMessage> : IMessageLite where TMessage : GeneratedMessageLite<TMessage>
	{
		/// <summary>
		/// Which PrintTo overloads TMessage declares itself.
		/// </summary>
		private static readonly bool printsToWriter = DeclaresPrintTo(typeof(TextWriter));
		private static readonly bool printsToBuilder = DeclaresPrintTo(typeof(StringBuilder));

		public abstract TMessage DefaultInstanceForType { get; }

		public abstract int SerializedSize { get; }

		public abstract void WriteTo(ICodedOutputStream output);

		public abstract IMessageLite Create(ICodedInputStream input, ExtensionRegistry extensionRegistry);

		/// <summary>
		/// Prints through PrintTo(StringBuilder) when only that one is overridden.
		/// </summary>
		public virtual void PrintTo(TextWriter writer)
		{
			if (OnlyPrintsToBuilder)
			{
				StringBuilder builder = new StringBuilder();
				PrintTo(builder);
				writer.Write(builder.ToString());
			}
		}

		/// <summary>
		/// Prints through PrintTo(TextWriter) when only that one is overridden.
		/// </summary>
		public virtual void PrintTo(StringBuilder writer)
		{
			if (OnlyPrintsToWriter)
			{
				using (StringWriter stringWriter = new StringWriter(writer, CultureInfo.InvariantCulture))
				{
					PrintTo(stringWriter);
				}
			}
		}

		/// <summary>
		/// The fields in text form, one "name: value" line each.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PrintTo(builder);
			return builder.ToString();
		}

		/// <summary>
		/// The message's bytes, SerializedSize long.
		/// </summary>
		public byte[] ToByteArray()
		{
			byte[] result = new byte[SerializedSize];
			CodedOutputStream output = new CodedOutputStream(result);
			WriteTo(output);
			if (output.SpaceLeft != 0)
			{
				throw new InvalidOperationException("A message wrote fewer bytes than its SerializedSize.");
			}
			return result;
		}

		internal static bool OnlyPrintsToWriter
		{
			get { return printsToWriter && !printsToBuilder; }
		}

		internal static bool OnlyPrintsToBuilder
		{
			get { return printsToBuilder && !printsToWriter; }
		}

		/// <summary>
		/// Skips the field; an extendable message first looks for a registered extension. The input
		/// is always a CodedInputStream, the only reader there is.
		/// </summary>
		protected virtual void ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag)
		{
			((CodedInputStream) input).SkipField(tag);
		}

		protected static void PrintField(string name, bool present, object value, TextWriter writer)
		{
			StringBuilder builder = new StringBuilder();
			PrintField(name, present, value, builder);
			writer.Write(builder.ToString());
		}

		/// <summary>
		/// Prints nothing when the field is absent or null.
		/// </summary>
		protected static void PrintField(string name, bool present, object value, StringBuilder writer)
		{
			if (present && value != null)
			{
				AppendField(writer, name, value);
			}
		}

		protected static void PrintField<T>(string name, IEnumerable<T> list, TextWriter writer)
		{
			StringBuilder builder = new StringBuilder();
			PrintField(name, list, builder);
			writer.Write(builder.ToString());
		}

		/// <summary>
		/// One line, or block for a message, per element.
		/// </summary>
		protected static void PrintField<T>(string name, IEnumerable<T> list, StringBuilder writer)
		{
			if (list != null)
			{
				foreach (T element in list)
				{
					PrintField(name, true, element, writer);
				}
			}
		}

		internal static void AppendField(StringBuilder builder, string name, object value)
		{
			if (value is IMessageLite)
			{
				builder.Append(name).Append(" {\n");
				foreach (string line in value.ToString().Split('\n'))
				{
					if (line.Length > 0)
					{
						builder.Append("  ").Append(line).Append('\n');
					}
				}
				builder.Append("}\n");
				return;
			}
			builder.Append(name).Append(": ");
			if (value is string)
			{
				builder.Append('"');
				foreach (char c in (string) value)
				{
					AppendEscaped(builder, c);
				}
				builder.Append('"');
			}
			else if (value is ByteString)
			{
				ByteString bytes = (ByteString) value;
				builder.Append('"');
				for (int i = 0; i < bytes.Length; i++)
				{
					if (bytes[i] < 0x7F)
					{
						AppendEscaped(builder, (char) bytes[i]);
					}
					else
					{
						AppendOctal(builder, bytes[i]);
					}
				}
				builder.Append('"');
			}
			else if (value is bool)
			{
				builder.Append((bool) value ? "true" : "false");
			}
			else if (value is IFormattable)
			{
				builder.Append(((IFormattable) value).ToString(null, CultureInfo.InvariantCulture));
			}
			else
			{
				builder.Append(value);
			}
			builder.Append('\n');
		}

		/// <summary>
		/// Escapes quotes, backslashes and control characters as the protobuf text format does.
		/// </summary>
		private static void AppendEscaped(StringBuilder builder, char c)
		{
			switch (c)
			{
				case '"':
					builder.Append("\\\"");
					break;
				case '\\':
					builder.Append("\\\\");
					break;
				case '\n':
					builder.Append("\\n");
					break;
				case '\r':
					builder.Append("\\r");
					break;
				case '\t':
					builder.Append("\\t");
					break;
				default:
					if (c < 0x20)
					{
						AppendOctal(builder, (byte) c);
					}
					else
					{
						builder.Append(c);
					}
					break;
			}
		}

		private static void AppendOctal(StringBuilder builder, byte b)
		{
			builder.Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
		}

		private static bool DeclaresPrintTo(Type writerType)
		{
			return typeof(TMessage).GetMethod("PrintTo", new Type[] { writerType }).DeclaringType == typeof(TMessage);
		}
	}
}
