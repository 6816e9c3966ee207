/*
 * Reward is a protobuf-lite message whose whole content is its extensions; it declares no fields.
 * The stream constructor, also reached through Create, reads it. WriteTo emits the extensions
 * through the extension writer, and equality and printing fall to the base class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Reward : pb::ExtendableMessageLite<Reward> {
    private static readonly Reward defaultInstance = new Reward();
    /// <summary>
    /// Touching Welrevel.Settings.Proto.Reward.Descriptor makes that class's static setup run
    /// first; nothing is done with the comparison.
    /// </summary>
    static Reward() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
    }


    public Reward() {
    }

    public Reward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // A zero tag is rejected as invalid protobuf input.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message and returns to the caller. Any other tag is
            // handed to ParseUnknownField along with extensionRegistry.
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
      return new Reward(input, extensionRegistry);
    }

    public static Reward DefaultInstance { get { return defaultInstance; } }
    public override Reward DefaultInstanceForType { get { return DefaultInstance; } }


    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<Reward>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // The limit 536870912 (2^29) lies past every legal protobuf field number, so all extensions
      // are written.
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
      Reward other = obj as Reward;
      if (other == null) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
