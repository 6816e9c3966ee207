/*
 * Describes an ability's target as an immutable message: a target type, a team filter, a self flag
 * and an optional TargetPos. The two enums start at NO_TARGET and NO_TEAM and self starts at
 * false, and these three are always written. The position counts as present only when it is
 * non-null, which HasPos reports. The message is built from constructor arguments or parsed from a
 * coded input stream, and WriteTo, CalcSerializedSize, Equals and PrintTo all follow the same four
 * fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TargetSettings : pb::GeneratedMessageLite<TargetSettings> {
    private static readonly TargetSettings defaultInstance = new TargetSettings();
    static TargetSettings() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Starts at NO_TARGET in every constructor, so a stream without field 1 parses to NO_TARGET.
    /// </summary>
    private global::Sh.Settings.TargetType type_ = global::Sh.Settings.TargetType.NO_TARGET;
    private global::Sh.Settings.TargetTypeTeam team_ = global::Sh.Settings.TargetTypeTeam.NO_TEAM;
    private bool self_;
    private global::Sh.Settings.TargetPos pos_;

    private TargetSettings() {
    }

    public TargetSettings(
        global::Sh.Settings.TargetType type = global::Sh.Settings.TargetType.NO_TARGET,
        global::Sh.Settings.TargetTypeTeam team = global::Sh.Settings.TargetTypeTeam.NO_TEAM,
        bool self = false,
        global::Sh.Settings.TargetPos pos = null) {
      this.type_ = type;
      this.team_ = team;
      this.self_ = self;
      this.pos_ = pos;
    }

    /// <summary>
    /// Case values are field &lt;&lt; 3 | wire type: 8 and 16 are the two enums as varints, 24 is
    /// the bool, and 34 = 4 &lt;&lt; 3 | 2 is the nested TargetPos. The enums are passed by ref, so
    /// the read can leave the NO_TARGET or NO_TEAM default in place. Tag 0 throws, an end-group tag
    /// ends the loop, and other tags go to ParseUnknownField.
    /// </summary>
    public TargetSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadEnum(ref team_); break; }
          case 24: { input.ReadBool(out self_); break; }
          // A repeated pos field replaces the earlier one.
          case 34: { pos_ = input.ReadMessage(global::Sh.Settings.TargetPos.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TargetSettings(input, extensionRegistry);
    }

    public static TargetSettings DefaultInstance { get { return defaultInstance; } }
    public override TargetSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.TargetType Type { get { return type_; } }
    public global::Sh.Settings.TargetTypeTeam Team { get { return team_; } }
    public bool Self { get { return self_; } }
    public bool HasPos { get { return pos_ != null; } }
    public global::Sh.Settings.TargetPos Pos { get { return pos_; } }

    /// <summary>
    /// Type, team and self are written even at their defaults; pos is written only when it is
    /// non-null.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) type_, type_);
      output.WriteEnum(2, (int) team_, team_);
      output.WriteBool(3, self_);
      if (pos_ != null) { output.WriteMessage(4, pos_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: type and team with values below 128, self false and no pos give 2 + 2 + 2 = 6
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) team_);
      size += pb::CodedOutputStream.ComputeBoolSize(3, self_);
      if (pos_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, pos_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TargetSettings other = obj as TargetSettings;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!team_.Equals(other.team_)) return false;
      if (!self_.Equals(other.self_)) return false;
      // A null pos on both sides counts as equal; otherwise TargetPos.Equals compares the
      // coordinates.
      if (!object.Equals(pos_, other.pos_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("team", true, team_, writer);
      PrintField("self", true, self_, writer);
      PrintField("pos", pos_ != null, pos_, writer);
    }
  }
}

#endregion Designer generated code
