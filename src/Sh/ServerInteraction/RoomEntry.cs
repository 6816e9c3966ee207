#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoomEntry : pb::ExtendableMessageLite<RoomEntry> {
    private static readonly RoomEntry defaultInstance = new RoomEntry();


    public RoomEntry() {
    }

    public RoomEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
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
      return new RoomEntry(input, extensionRegistry);
    }

    public static RoomEntry DefaultInstance { get { return defaultInstance; } }
    public override RoomEntry DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum BuildType {
        NORMAL = 1,
        FORCE = 2,
        FORCE_FREE = 3,
      }

    }
    #endregion


    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<RoomEntry>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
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
      RoomEntry other = obj as RoomEntry;
      if (other == null) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
