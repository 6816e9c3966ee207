/*
 * Protocol buffer message with no fields that only carries the nested Result enum. Parsing skips
 * every field it meets, writing produces no bytes, and all instances compare equal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AbilityResultAction : pb::GeneratedMessageLite<AbilityResultAction> {
    private static readonly AbilityResultAction defaultInstance = new AbilityResultAction();


    public AbilityResultAction() {
    }

    /// <summary>
    /// Tag 0 is invalid and throws, an end-group tag ends the message, and any other field is kept
    /// as an unknown field.
    /// </summary>
    public AbilityResultAction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
      return new AbilityResultAction(input, extensionRegistry);
    }

    public static AbilityResultAction DefaultInstance { get { return defaultInstance; } }
    public override AbilityResultAction DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values start at 1 and no member is 0, so default(Result) is not a named value.
      /// </summary>
      public enum Result {
        HIT = 1,
        DODGE = 2,
        ABSORB = 3,
      }

    }
    #endregion


    public override void WriteTo(pb::ICodedOutputStream output) {
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Always 0, since there are no fields to write.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// A constant 0 agrees with Equals, which treats any two instances as equal.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AbilityResultAction other = obj as AbilityResultAction;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
  }
}

#endregion Designer generated code
