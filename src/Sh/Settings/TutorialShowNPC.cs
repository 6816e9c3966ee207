/*
 * Describes an NPC prompt as an immutable protocol buffer message: three optional strings and an
 * Anchor side. Instances come from the optional-argument constructor or from the stream
 * constructor. WriteTo and CalcSerializedSize walk the same four fields with the same null tests,
 * so the computed size matches the bytes written. A null string means the field is absent and is
 * skipped on write, in the size and in PrintTo. The anchor has no presence test and is always
 * emitted.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TutorialShowNPC : pb::GeneratedMessageLite<TutorialShowNPC> {
    private static readonly TutorialShowNPC defaultInstance = new TutorialShowNPC();

    private string npcId_;
    private string textLid_;
    /// <summary>
    /// Starts at LEFT because Anchor has no zero member, so 0 would not be a declared value.
    /// </summary>
    private global::Sh.Settings.TutorialShowNPC.Types.Anchor anchor_ = global::Sh.Settings.TutorialShowNPC.Types.Anchor.LEFT;
    private string buttonLid_;

    private TutorialShowNPC() {
    }

    public TutorialShowNPC(
        string npcId = null,
        string textLid = null,
        global::Sh.Settings.TutorialShowNPC.Types.Anchor anchor = global::Sh.Settings.TutorialShowNPC.Types.Anchor.LEFT,
        string buttonLid = null) {
      this.npcId_ = npcId;
      this.textLid_ = textLid;
      this.anchor_ = anchor;
      this.buttonLid_ = buttonLid;
    }

    /// <summary>
    /// Tags pack the field number and wire type. 10, 18 and 34 are fields 1, 2 and 4 as
    /// length-delimited strings (for example 2 &lt;&lt; 3 | 2 = 18), and 24 is field 3 as a varint
    /// enum. Tag 0 always throws. An end-group tag stops the read when this message is nested as a
    /// group, and any other tag goes to ParseUnknownField.
    /// </summary>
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
          case 10: { input.ReadString(out npcId_); break; }
          case 18: { input.ReadString(out textLid_); break; }
          case 24: { input.ReadEnum(ref anchor_); break; }
          case 34: { input.ReadString(out buttonLid_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TutorialShowNPC(input, extensionRegistry);
    }

    public static TutorialShowNPC DefaultInstance { get { return defaultInstance; } }
    public override TutorialShowNPC DefaultInstanceForType { get { return DefaultInstance; } }

    public string NpcId { get { return npcId_; } }
    public string TextLid { get { return textLid_; } }
    public global::Sh.Settings.TutorialShowNPC.Types.Anchor Anchor { get { return anchor_; } }
    public string ButtonLid { get { return buttonLid_; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values start at 1, which is why the field and the constructor default to LEFT rather than
      /// to the zero value.
      /// </summary>
      public enum Anchor {
        LEFT = 1,
        RIGHT = 2,
      }

    }
    #endregion


    public override void WriteTo(pb::ICodedOutputStream output) {
      if (npcId_ != null) { output.WriteString(1, npcId_); }
      if (textLid_ != null) { output.WriteString(2, textLid_); }
      // Written even when it equals the default LEFT, so every serialized instance carries field
      // 3.
      output.WriteEnum(3, (int) anchor_, anchor_);
      if (buttonLid_ != null) { output.WriteString(4, buttonLid_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (npcId_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, npcId_); }
      if (textLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, textLid_); }
      // The enum always counts as one tag byte plus the varint of its integer, so LEFT or RIGHT
      // adds 2.
      size += pb::CodedOutputStream.ComputeEnumSize(3, (int) anchor_);
      if (buttonLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, buttonLid_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Strings compare by value through object.Equals, so two null fields match and a null never
    /// matches a non-null string.
    /// </summary>
    public override bool Equals(object obj) {
      TutorialShowNPC other = obj as TutorialShowNPC;
      if (other == null) return false;
      if (!object.Equals(npcId_, other.npcId_)) return false;
      if (!object.Equals(textLid_, other.textLid_)) return false;
      if (!anchor_.Equals(other.anchor_)) return false;
      if (!object.Equals(buttonLid_, other.buttonLid_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("npc_id", npcId_ != null, npcId_, writer);
      PrintField("text_lid", textLid_ != null, textLid_, writer);
      PrintField("anchor", true, anchor_, writer);
      PrintField("button_lid", buttonLid_ != null, buttonLid_, writer);
    }
  }
}

#endregion Designer generated code
