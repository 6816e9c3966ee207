/*
 * Holds summon settings as an immutable protocol buffers message shaped like SummonInfo but with
 * no mob level: a mob id that is always present and four optional fields, each with a has-flag. It
 * is built from constructor arguments or parsed from a coded input stream, and WriteTo,
 * CalcSerializedSize, Equals and PrintTo all follow the same field list and flags. From mob_count
 * onward its field numbers are one lower than SummonInfo's, so bytes written by one message cannot
 * be read as the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SummonSettings : pb::GeneratedMessageLite<SummonSettings> {
    private static readonly SummonSettings defaultInstance = new SummonSettings();
    static SummonSettings() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private int mobId_;
    /// <summary>
    /// Defaults to 0, unlike SummonInfo's count of 1, so MobCount reads 0 whenever HasMobCount is
    /// false.
    /// </summary>
    private int mobCount_;
    private bool hasMobCount;
    private float mobLifetime_;
    private bool hasMobLifetime;
    private bool healable_;
    private bool hasHealable;
    private int selectWeight_;
    private bool hasSelectWeight;

    private SummonSettings() {
    }

    /// <summary>
    /// Each null argument leaves its flag false; any supplied value, including 0 or false, marks
    /// that field as present.
    /// </summary>
    public SummonSettings(
        int mobId = 0,
        int? mobCount = null,
        float? mobLifetime = null,
        bool? healable = null,
        int? selectWeight = null) {
      this.mobId_ = mobId;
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
    /// Loops until the stream ends or an end-group tag appears; tag 0 throws and unknown tags go to
    /// ParseUnknownField. Case values follow field &lt;&lt; 3 | wire type: 16 = 2 &lt;&lt; 3 | 0 is
    /// mob_count as a varint, and 29 = 3 &lt;&lt; 3 | 5 is mob_lifetime as a 32-bit float. When a
    /// field repeats, the last occurrence wins.
    /// </summary>
    public SummonSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // mob_id has no flag, so a missing field 1 and an explicit 0 parse to the same message.
          case 8: { input.ReadInt32(out mobId_); break; }
          case 16: { hasMobCount = input.ReadInt32(out mobCount_); break; }
          case 29: { hasMobLifetime = input.ReadFloat(out mobLifetime_); break; }
          case 32: { hasHealable = input.ReadBool(out healable_); break; }
          case 40: { hasSelectWeight = input.ReadInt32(out selectWeight_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SummonSettings(input, extensionRegistry);
    }

    public static SummonSettings DefaultInstance { get { return defaultInstance; } }
    public override SummonSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public int MobId { get { return mobId_; } }
    public bool HasMobCount { get { return hasMobCount; } }
    public int MobCount { get { return mobCount_; } }
    public bool HasMobLifetime { get { return hasMobLifetime; } }
    public float MobLifetime { get { return mobLifetime_; } }
    public bool HasHealable { get { return hasHealable; } }
    public bool Healable { get { return healable_; } }
    public bool HasSelectWeight { get { return hasSelectWeight; } }
    public int SelectWeight { get { return selectWeight_; } }

    /// <summary>
    /// mob_id is written even when it is 0; each optional field is written only when its flag is
    /// set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, mobId_);
      if (hasMobCount) { output.WriteInt32(2, mobCount_); }
      if (hasMobLifetime) { output.WriteFloat(3, mobLifetime_); }
      if (hasHealable) { output.WriteBool(4, healable_); }
      if (hasSelectWeight) { output.WriteInt32(5, selectWeight_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Mirrors WriteTo field for field. Example: mobId 7 with healable true gives 2 + 2 = 4 bytes,
    /// a tag byte and a one-byte value each. A negative mobId costs ten value bytes, because int32
    /// varints sign-extend.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, mobId_);
      if (hasMobCount) { size += pb::CodedOutputStream.ComputeInt32Size(2, mobCount_); }
      if (hasMobLifetime) { size += pb::CodedOutputStream.ComputeFloatSize(3, mobLifetime_); }
      if (hasHealable) { size += pb::CodedOutputStream.ComputeBoolSize(4, healable_); }
      if (hasSelectWeight) { size += pb::CodedOutputStream.ComputeInt32Size(5, selectWeight_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Optional fields are compared by flag first, and by value only when the flag is set.
    /// </summary>
    public override bool Equals(object obj) {
      SummonSettings other = obj as SummonSettings;
      if (other == null) return false;
      if (!mobId_.Equals(other.mobId_)) return false;
      if (hasMobCount != other.hasMobCount || hasMobCount && !mobCount_.Equals(other.mobCount_)) return false;
      if (hasMobLifetime != other.hasMobLifetime || hasMobLifetime && !mobLifetime_.Equals(other.mobLifetime_)) return false;
      if (hasHealable != other.hasHealable || hasHealable && !healable_.Equals(other.healable_)) return false;
      if (hasSelectWeight != other.hasSelectWeight || hasSelectWeight && !selectWeight_.Equals(other.selectWeight_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mob_id", true, mobId_, writer);
      PrintField("mob_count", hasMobCount, mobCount_, writer);
      PrintField("mob_lifetime", hasMobLifetime, mobLifetime_, writer);
      PrintField("healable", hasHealable, healable_, writer);
      PrintField("select_weight", hasSelectWeight, selectWeight_, writer);
    }
  }
}

#endregion Designer generated code
