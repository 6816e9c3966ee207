/*
 * Message pairing a BattleClassType enum with an optional description string. The enum starts at
 * UNKNOWN_BATTLE_CLASS_TYPE through its field initializer, which all three constructors inherit,
 * so a stream lacking field 1 leaves it there. The enum is always written and printed, the
 * description only when non-null. SerializedSize must stay in step with WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleClass : pb::GeneratedMessageLite<BattleClass> {
    private static readonly BattleClass defaultInstance = new BattleClass();

    /// <summary>
    /// The field initializer runs before any constructor body, so it is also the value a parsed
    /// message keeps when field 1 is absent.
    /// </summary>
    private global::Sh.Settings.BattleClassType type_ = global::Sh.Settings.BattleClassType.UNKNOWN_BATTLE_CLASS_TYPE;
    private string description_;

    private BattleClass() {
    }

    public BattleClass(
        global::Sh.Settings.BattleClassType type = global::Sh.Settings.BattleClassType.UNKNOWN_BATTLE_CLASS_TYPE,
        string description = null) {
      this.type_ = type;
      this.description_ = description;
    }

    public BattleClass(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint holding the enum number; tag 18 is field 2 as a
          // length-delimited string.
          case 8: { input.ReadEnum(ref type_); break; }
          case 18: { input.ReadString(out description_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleClass(input, extensionRegistry);
    }

    public static BattleClass DefaultInstance { get { return defaultInstance; } }
    public override BattleClass DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.BattleClassType Type { get { return type_; } }
    public string Description { get { return description_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Passes both the raw number and the enum value. The enum is written even when it equals
      // UNKNOWN_BATTLE_CLASS_TYPE.
      output.WriteEnum(1, (int) type_, type_);
      if (description_ != null) { output.WriteString(2, description_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The enum's size is the tag byte plus the varint of its number, for example 2 bytes for any
      // value from 0 to 127.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, description_); }
      return size;
    }

    /// <summary>
    /// Constant hash, consistent with Equals but leaving all distinction to Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleClass other = obj as BattleClass;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passing true prints type even at its initial value, matching the unconditional write.
      PrintField("type", true, type_, writer);
      PrintField("description", description_ != null, description_, writer);
    }
  }
}

#endregion Designer generated code
