/*
 * Associates a fighter level with a nested RandomMobRule and serializes the pair as a lite
 * protocol buffer. Field 1 holds the level as an int32 varint and field 2 holds the embedded rule.
 * The parser leaves the rule null when it is missing, and in that case both WriteTo and
 * CalcSerializedSize drop field 2 while still keeping field 1.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MobGenerationRule : pb::GeneratedMessageLite<MobGenerationRule> {
    /// <summary>
    /// The default has fighter level 0 and no rule.
    /// </summary>
    private static readonly MobGenerationRule defaultInstance = new MobGenerationRule();
    private int fighterLevel_;
    private Sh.Settings.RandomMobRule rule_;

    private MobGenerationRule() { }

    public MobGenerationRule(
        int _fighterLevel,
        Sh.Settings.RandomMobRule _rule) {
      this.fighterLevel_ = _fighterLevel;
      this.rule_ = _rule;
    }

    public MobGenerationRule(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            // Zero is not a legal field tag, so this input is rejected with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns early because this message ended inside an enclosing group.
            // Other unknown fields are consumed and skipped.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint; tag 18 below is field 2, length-delimited.
          case 8: {
            input.ReadInt32(out fighterLevel_);
            break;
          }
          case 18: {
            // A later occurrence of field 2 overwrites the rule that was read earlier.
            rule_ = input.ReadMessage<global::Sh.Settings.RandomMobRule>(global::Sh.Settings.RandomMobRule.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }

    }
    #region Static Extension Registration
    static MobGenerationRule() { 
      // Ensures the BattleSettings descriptor class has run its static initializer before this
      // type is used.
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new MobGenerationRule(input, extensionRegistry);
    }

    public static MobGenerationRule DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override MobGenerationRule DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public int FighterLevel {
      get { return fighterLevel_; }
      private set { fighterLevel_ = value; }
    }
    public Sh.Settings.RandomMobRule Rule {
      get { return rule_; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // FighterLevel is sent even when it is 0, so the smallest encoding is two bytes: tag 0x08
      // followed by value 0x00.
      output.WriteInt32(1, FighterLevel);
      if (rule_ != null) {
        output.WriteMessage(2, rule_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      // Mirrors WriteTo field for field. A level of 200 needs a two-byte varint, which gives 3
      // bytes before any rule is counted.
      size += pb::CodedOutputStream.ComputeInt32Size(1, FighterLevel);
      if (rule_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, rule_);
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      MobGenerationRule other = obj as MobGenerationRule;
      if (other == null) {
        return false;
      }
      if (fighterLevel_ != other.fighterLevel_) return false;
      // Null-safe comparison: two null rules are equal, one null rule is not, and otherwise
      // RandomMobRule.Equals is used.
      if ((rule_ == null || other.rule_ == null) ? rule_ != other.rule_ : !rule_.Equals(other.rule_)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("fighterLevel", true, fighterLevel_, writer);
      PrintField("rule", true, rule_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612
