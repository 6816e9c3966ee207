/*
 * Holds an immutable pair of integers, a premium id and a duration, serialized as protocol buffer
 * fields 1 and 2. It is exposed as extension field 109 of Settings.Reward through Ext. Ext is not
 * assigned in this class; the static constructor only touches Notifications.Descriptor so that
 * class is initialized before this type is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PremiumReward : pb::GeneratedMessageLite<PremiumReward> {
    private static readonly PremiumReward defaultInstance = new PremiumReward();
    public const int ExtFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.PremiumReward> Ext;
    static PremiumReward() {
      // Reading a static field makes the other class's type initializer run first; the comparison
      // result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private int premiumId_;
    private int duration_;

    private PremiumReward() {
    }

    public PremiumReward(
        int premiumId = 0,
        int duration = 0) {
      this.premiumId_ = premiumId;
      this.duration_ = duration;
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 with varint wire type. A field seen twice keeps the last
    /// value, and a missing one stays 0.
    /// </summary>
    public PremiumReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out premiumId_); break; }
          case 16: { input.ReadInt32(out duration_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PremiumReward(input, extensionRegistry);
    }

    public static PremiumReward DefaultInstance { get { return defaultInstance; } }
    public override PremiumReward DefaultInstanceForType { get { return DefaultInstance; } }

    public int PremiumId { get { return premiumId_; } }
    public int Duration { get { return duration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written unconditionally, so a default instance still serializes to 4
      // bytes: two tag bytes and two one-byte zero varints.
      output.WriteInt32(1, premiumId_);
      output.WriteInt32(2, duration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, premiumId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, duration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PremiumReward other = obj as PremiumReward;
      if (other == null) return false;
      // Equality needs the same runtime type, checked by the as-cast, and equal values in both
      // fields.
      if (!premiumId_.Equals(other.premiumId_)) return false;
      if (!duration_.Equals(other.duration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("premium_id", true, premiumId_, writer);
      PrintField("duration", true, duration_, writer);
    }
  }
}

#endregion Designer generated code
