#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CharacterWithClanInfo : pb::GeneratedMessageLite<CharacterWithClanInfo> {
    private static readonly CharacterWithClanInfo defaultInstance = new CharacterWithClanInfo();
    static CharacterWithClanInfo() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }


    public CharacterWithClanInfo() {
    }

    public CharacterWithClanInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
      return new CharacterWithClanInfo(input, extensionRegistry);
    }

    public static CharacterWithClanInfo DefaultInstance { get { return defaultInstance; } }
    public override CharacterWithClanInfo DefaultInstanceForType { get { return DefaultInstance; } }


    public override void WriteTo(pb::ICodedOutputStream output) {
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CharacterWithClanInfo other = obj as CharacterWithClanInfo;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
  }
}

#endregion Designer generated code
