/*
 * Declares two types named Caravan. The first is a static holder under Sh.Settings.Proto whose
 * Descriptor is null and whose extension registration does nothing. The second is a settings
 * message under Sh.Settings with three fields: an always-present int grade (field 1), an optional
 * int upgradeTime (field 2) tracked by a separate flag, and an optional Resources upgradePrice
 * (field 3) whose presence is a non-null reference. The message's static constructor reads the
 * holder's Descriptor so the holder is initialized first. Presence, fixed at construction or parse
 * time, then steers WriteTo, CalcSerializedSize, Equals and PrintTo alike.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using System;
using System.Diagnostics;
using System.IO;
namespace Sh.Settings.Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Caravan {
    internal static readonly object Descriptor;
    static Caravan() {
      Descriptor = null;
    }
    #region Extension registration
    /// <summary>
    /// The body is empty, so calling this leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
}

namespace Sh.Settings {
  #region Messages
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Caravan : pb::GeneratedMessageLite<Caravan> {
    private static readonly Caravan defaultInstance = new Caravan();
    private Caravan() {
    }
    
    /// <summary>
    /// A null upgrade time leaves the flag false, while any supplied value, zero included, sets it.
    /// So new Caravan(3, 0) still writes field 2 with value 0.
    /// </summary>
    public Caravan(
      int _grade,
      int? _upgradeTime = null,
      global::Sh.Settings.Resources _upgradePrice = null) {
        grade_ = _grade;
        if (_upgradeTime != null) {
          upgradeTime_ = _upgradeTime.Value;
          hasUpgradeTime = true;
        }
        upgradePrice_ = _upgradePrice;
    }
    
    /// <summary>
    /// A tag is the field number times eight plus the wire type: 8 and 16 are varint fields 1 and
    /// 2, and 26 is length-delimited field 3.
    /// </summary>
    public Caravan(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            input.ReadInt32(out grade_);
            break;
          }
          case 16: {
            // The presence flag takes the boolean that ReadInt32 returns rather than being set to
            // true outright.
            hasUpgradeTime = input.ReadInt32(out upgradeTime_);
            break;
          }
          case 26: {
            upgradePrice_ = input.ReadMessage<global::Sh.Settings.Resources>(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Touches Proto.Caravan.Descriptor only so that the holder's static constructor runs first.
    /// The full namespace is what tells the holder apart from this message.
    /// </summary>
    static Caravan() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Caravan.Descriptor, null);
    }
    
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new Caravan(input, extensionRegistry); }
    
    
    public static Caravan DefaultInstance {
      get { return defaultInstance; }
    }
    public override Caravan DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int grade_;
    public int Grade {
      get { return grade_; }
      private set { grade_ = value; }
    }
    private bool hasUpgradeTime;
    private int upgradeTime_;
    public bool HasUpgradeTime {
      get { return hasUpgradeTime; }
    }
    public int UpgradeTime {
      get { return upgradeTime_; }
      private set { upgradeTime_ = value; hasUpgradeTime = true;  }
    }
    
    
    private global::Sh.Settings.Resources upgradePrice_;
    public bool HasUpgradePrice {
      get { return upgradePrice_ != null; }
    }
    public global::Sh.Settings.Resources UpgradePrice {
      get { return upgradePrice_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Grade has no presence flag, so it is written on every call, even when it is zero.
      output.WriteInt32(1, Grade);
      if (hasUpgradeTime) {
        output.WriteInt32(2, UpgradeTime);
      }
      if (upgradePrice_ != null) {
        output.WriteMessage(3, upgradePrice_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Mirrors WriteTo field for field. A grade of 3 costs 2 bytes, one for the tag and one for the
    /// varint. A negative grade is sign-extended to a 10-byte varint, which makes 11 bytes with the
    /// tag.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Grade);
      if (hasUpgradeTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, UpgradeTime);
      }
      if (upgradePrice_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, upgradePrice_);
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      Caravan other = obj as Caravan;
      if (other == null) {
        return false;
      }
      if (grade_ != other.grade_) return false;
      // Upgrade times are compared only when both flags are set, so stored values behind a false
      // flag never affect equality.
      if (hasUpgradeTime != other.hasUpgradeTime || (hasUpgradeTime && !upgradeTime_.Equals(other.upgradeTime_))) return false;
      // A null price equals only another null price. Otherwise the Resources Equals decides.
      if (upgradePrice_ == null && other.upgradePrice_ != null || upgradePrice_ != null && !upgradePrice_.Equals(other.upgradePrice_)) return false;
      return true;
    }
    
    public override void PrintTo(TextWriter writer) {
      PrintField("grade", true, grade_, writer);
      PrintField("upgradeTime", hasUpgradeTime, upgradeTime_, writer);
      PrintField("upgradePrice", upgradePrice_ != null, upgradePrice_, writer);
    }
  }
  
  #endregion
  
}
