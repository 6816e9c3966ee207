/*
 * Restriction is a protobuf-lite message that declares no fields of its own, so everything it
 * carries lives in extensions. It is read from a coded stream through its stream constructor or
 * Create, written back through the extension writer, and compared and printed through its base
 * class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Restriction : pb::ExtendableMessageLite<Restriction> {
    private static readonly Restriction defaultInstance = new Restriction();
    /// <summary>
    /// Reading Descriptor runs the static initialization of Welrevel.Settings.Proto.Reward before
    /// this type is first used; the result of the comparison is thrown away.
    /// </summary>
    static Restriction() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
    }


    public Restriction() {
    }

    public Restriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 is never valid in the protobuf wire format, so parsing stops with an error.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes the enclosing group and ends this message. Every other tag
            // goes to ParseUnknownField together with the extension registry.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Restriction(input, extensionRegistry);
    }

    public static Restriction DefaultInstance { get { return defaultInstance; } }
    public override Restriction DefaultInstanceForType { get { return DefaultInstance; } }


    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<Restriction>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // 536870912 is 2^29, one past the largest field number protobuf allows, so every extension
      // is written.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Restriction other = obj as Restriction;
      if (other == null) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
