/*
 * Protocol buffer message with an int place (field 1), which is always serialized, and an optional
 * int applyRewardsTime (field 2) backed by a presence flag. Through Ext it is also attached to
 * Notification as extension field 16. Instances are built from values, parsed from a coded stream,
 * or taken from the default. applyRewardsTime is sized, written, compared and printed only when
 * its flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PortalTopAwardNotification : pb::GeneratedMessageLite<PortalTopAwardNotification> {
    private static readonly PortalTopAwardNotification defaultInstance;
    public const int ExtFieldNumber = 16;
    /// <summary>
    /// Extension handle tying this message to Notification under ExtFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.PortalTopAwardNotification> Ext;
    private PortalTopAwardNotification() {}
    
    public PortalTopAwardNotification(int _place, int? _applyRewardsTime = null) {
      place_ = _place;
      // Passing null leaves the presence flag false, so the time is never serialized.
      if (_applyRewardsTime != null) {
        applyRewardsTime_ = _applyRewardsTime.Value;
        hasApplyRewardsTime = true;
      }
    }
    
    public PortalTopAwardNotification(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint (1 << 3 | 0); tag 16 below is field 2 as a varint (2 << 3
          // | 0).
          case 8: {
            input.ReadInt32(out place_);
            break;
          }
          case 16: {
            // The read result becomes the presence flag, so a time seen in the stream is marked
            // present.
            hasApplyRewardsTime = input.ReadInt32(out applyRewardsTime_);
            break;
          }
        }
      }
    }
    
    static PortalTopAwardNotification() {
      defaultInstance = new PortalTopAwardNotification();
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PortalTopAwardNotification(input, extensionRegistry);
    }
    
    public static PortalTopAwardNotification DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PortalTopAwardNotification DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int place_;
    public int Place {
      get { return place_; }
      private set { place_ = value; }
    }
    
    private bool hasApplyRewardsTime;
    private int applyRewardsTime_;
    public bool HasApplyRewardsTime {
      get { return hasApplyRewardsTime; }
    }
    public int ApplyRewardsTime {
      get { return applyRewardsTime_; }
      private set { applyRewardsTime_ = value; hasApplyRewardsTime = true; }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      // Counted even when zero: one tag byte plus a varint. Place 5 costs 2 bytes, while a
      // negative place costs 11, because negative int32 values are varint-encoded in 10 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, Place);
      if (hasApplyRewardsTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ApplyRewardsTime);
      }
      return size;
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Place);
      if (hasApplyRewardsTime) {
        output.WriteInt32(2, ApplyRewardsTime);
      }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      PortalTopAwardNotification other = obj as PortalTopAwardNotification;
      if (other == null) {
        return false;
      }
      if (place_ != other.place_) {
        return false;
      }
      // Times are compared only when both messages carry one; two messages without it are equal
      // here whatever value is stored.
      if (hasApplyRewardsTime != other.hasApplyRewardsTime || hasApplyRewardsTime && !applyRewardsTime_.Equals(other.applyRewardsTime_)) {
        return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The second argument tells PrintField whether the field is present; place always passes
      // true.
      PrintField("place", true, place_, writer);
      PrintField("applyRewardsTime", hasApplyRewardsTime, applyRewardsTime_, writer);
    }
  }
}

#endregion


#pragma warning restore 1591, 0612, 3021
