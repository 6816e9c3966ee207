#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TutorialShowNPC : pb::GeneratedMessageLite<TutorialShowNPC> {
    private static readonly TutorialShowNPC defaultInstance = new TutorialShowNPC();


    public TutorialShowNPC() {
    }

    public TutorialShowNPC(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
      return new TutorialShowNPC(input, extensionRegistry);
    }

    public static TutorialShowNPC DefaultInstance { get { return defaultInstance; } }
    public override TutorialShowNPC DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Anchor {
        LEFT = 1,
        RIGHT = 2,
      }

    }
    #endregion


    public override void WriteTo(pb::ICodedOutputStream output) {
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TutorialShowNPC other = obj as TutorialShowNPC;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
  }
}

#endregion Designer generated code
