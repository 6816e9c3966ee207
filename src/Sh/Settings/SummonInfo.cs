/*
 * Holds the settings for one summon as an immutable protocol buffers message: a mob id and a mob
 * level that are always present, plus four optional fields (count, lifetime, healable flag,
 * selection weight), each paired with a has-flag. An instance is built either from named
 * constructor arguments or by parsing a coded input stream, and nothing changes it afterwards.
 * WriteTo, CalcSerializedSize, Equals and PrintTo all walk the same six fields and check the same
 * flags, so adding or renumbering a field means changing all of them together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SummonInfo : pb::GeneratedMessageLite<SummonInfo> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; it is built through the private
    /// constructor, so every optional flag is false and MobCount reads 1.
    /// </summary>
    private static readonly SummonInfo defaultInstance = new SummonInfo();
    /// <summary>
    /// Reading Abilities.Descriptor makes that type run its static initialization before this type
    /// is first used; the comparison result is thrown away.
    /// </summary>
    static SummonInfo() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private int mobId_;
    private int mobLevel_;
    /// <summary>
    /// Field initializers run before every constructor body, so this starts at 1 in all of them.
    /// MobCount therefore returns 1 whenever HasMobCount is false, for example for a message parsed
    /// without field 3.
    /// </summary>
    private int mobCount_ = 1;
    private bool hasMobCount;
    private float mobLifetime_;
    private bool hasMobLifetime;
    private bool healable_;
    private bool hasHealable;
    private int selectWeight_;
    private bool hasSelectWeight;

    private SummonInfo() {
    }

    /// <summary>
    /// A null argument leaves the field at its default and its has-flag false. Any supplied value,
    /// even 0 or false, sets the flag. So new SummonInfo(mobCount: 1) and new SummonInfo() read the
    /// same MobCount but differ in HasMobCount, in Equals and in the bytes they write.
    /// </summary>
    public SummonInfo(
        int mobId = 0,
        int mobLevel = 0,
        int? mobCount = null,
        float? mobLifetime = null,
        bool? healable = null,
        int? selectWeight = null) {
      this.mobId_ = mobId;
      this.mobLevel_ = mobLevel;
      if (mobCount != null) {
        this.mobCount_ = mobCount.Value;
        this.hasMobCount = true;
      }
      if (mobLifetime != null) {
        this.mobLifetime_ = mobLifetime.Value;
        this.hasMobLifetime = true;
      }
      if (healable != null) {
        this.healable_ = healable.Value;
        this.hasHealable = true;
      }
      if (selectWeight != null) {
        this.selectWeight_ = selectWeight.Value;
        this.hasSelectWeight = true;
      }
    }

    /// <summary>
    /// Reads tags until the stream ends or an end-group tag appears. Each case value is the field
    /// number shifted left three bits plus the wire type: 37 = 4 &lt;&lt; 3 | 5 is mob_lifetime as
    /// a 32-bit float, and 24 = 3 &lt;&lt; 3 | 0 is mob_count as a varint. A tag of 0 throws, other
    /// fields' tags go to ParseUnknownField, and a field that appears twice keeps its last value.
    /// </summary>
    public SummonInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out mobId_); break; }
          case 16: { input.ReadInt32(out mobLevel_); break; }
          // The has-flag takes the boolean that the read returns, so on this path the flag is set
          // only when field 3 is actually read.
          case 24: { hasMobCount = input.ReadInt32(out mobCount_); break; }
          case 37: { hasMobLifetime = input.ReadFloat(out mobLifetime_); break; }
          case 40: { hasHealable = input.ReadBool(out healable_); break; }
          case 48: { hasSelectWeight = input.ReadInt32(out selectWeight_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SummonInfo(input, extensionRegistry);
    }

    public static SummonInfo DefaultInstance { get { return defaultInstance; } }
    public override SummonInfo DefaultInstanceForType { get { return DefaultInstance; } }

    public int MobId { get { return mobId_; } }
    public int MobLevel { get { return mobLevel_; } }
    public bool HasMobCount { get { return hasMobCount; } }
    public int MobCount { get { return mobCount_; } }
    public bool HasMobLifetime { get { return hasMobLifetime; } }
    public float MobLifetime { get { return mobLifetime_; } }
    public bool HasHealable { get { return hasHealable; } }
    public bool Healable { get { return healable_; } }
    public bool HasSelectWeight { get { return hasSelectWeight; } }
    public int SelectWeight { get { return selectWeight_; } }

    /// <summary>
    /// mob_id and mob_level are written even when they are zero. Optional fields are written only
    /// when their flag is set, so an unset mob_count never reaches the output, even though its
    /// value in memory is 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, mobId_);
      output.WriteInt32(2, mobLevel_);
      if (hasMobCount) { output.WriteInt32(3, mobCount_); }
      if (hasMobLifetime) { output.WriteFloat(4, mobLifetime_); }
      if (hasHealable) { output.WriteBool(5, healable_); }
      if (hasSelectWeight) { output.WriteInt32(6, selectWeight_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must add exactly what WriteTo writes. Example: mobId 5, mobLevel 3 and only mobLifetime set
    /// give 2 + 2 + 5 = 9 bytes, that is one tag byte plus one varint byte for each int, and one
    /// tag byte plus four bytes for the float. The total is recomputed on every read of
    /// SerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, mobId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, mobLevel_);
      if (hasMobCount) { size += pb::CodedOutputStream.ComputeInt32Size(3, mobCount_); }
      if (hasMobLifetime) { size += pb::CodedOutputStream.ComputeFloatSize(4, mobLifetime_); }
      if (hasHealable) { size += pb::CodedOutputStream.ComputeBoolSize(5, healable_); }
      if (hasSelectWeight) { size += pb::CodedOutputStream.ComputeInt32Size(6, selectWeight_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// An optional field counts as equal only when both sides agree on its flag and, if the flag is
    /// set, on its value; the stored value of an unset field is ignored.
    /// </summary>
    public override bool Equals(object obj) {
      SummonInfo other = obj as SummonInfo;
      if (other == null) return false;
      if (!mobId_.Equals(other.mobId_)) return false;
      if (!mobLevel_.Equals(other.mobLevel_)) return false;
      if (hasMobCount != other.hasMobCount || hasMobCount && !mobCount_.Equals(other.mobCount_)) return false;
      if (hasMobLifetime != other.hasMobLifetime || hasMobLifetime && !mobLifetime_.Equals(other.mobLifetime_)) return false;
      if (hasHealable != other.hasHealable || hasHealable && !healable_.Equals(other.healable_)) return false;
      if (hasSelectWeight != other.hasSelectWeight || hasSelectWeight && !selectWeight_.Equals(other.selectWeight_)) return false;
      return true;
    }

    /// <summary>
    /// Fields whose flag is false are passed as not present, so the printed output follows the same
    /// presence rules as WriteTo.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mob_id", true, mobId_, writer);
      PrintField("mob_level", true, mobLevel_, writer);
      PrintField("mob_count", hasMobCount, mobCount_, writer);
      PrintField("mob_lifetime", hasMobLifetime, mobLifetime_, writer);
      PrintField("healable", hasHealable, healable_, writer);
      PrintField("select_weight", hasSelectWeight, selectWeight_, writer);
    }
  }
}

#endregion Designer generated code
