/*
 * Holds a location feature together with an integer end time as an immutable protocol buffer
 * message. Instances are built from constructor arguments or decoded from a coded stream, then
 * written back with WriteTo. The feature is field 1 and is left out while null; the end time is
 * field 2 and is always written, even when zero. SerializedSize applies the same presence rules as
 * WriteTo, so a length prefix computed from it matches the bytes actually written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocationFeatureState : pb::GeneratedMessageLite<LocationFeatureState> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance. It is built through the private
    /// constructor, so its feature is null and its end time is 0.
    /// </summary>
    private static readonly LocationFeatureState defaultInstance = new LocationFeatureState();

    private global::Sh.Settings.LocationFeature feature_;
    private int endTime_;

    private LocationFeatureState() {
    }

    public LocationFeatureState(
        global::Sh.Settings.LocationFeature feature = null,
        int endTime = 0) {
      this.feature_ = feature;
      this.endTime_ = endTime;
    }

    /// <summary>
    /// Reads tags until the stream ends. Tag 10 is field 1 as a length-delimited message and tag 16
    /// is field 2 as a varint. Tag 0 is rejected, an end-group tag stops reading, and any other tag
    /// goes to ParseUnknownField.
    /// </summary>
    public LocationFeatureState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { feature_ = input.ReadMessage(global::Sh.Settings.LocationFeature.DefaultInstance, extensionRegistry); break; }
          case 16: { input.ReadInt32(out endTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LocationFeatureState(input, extensionRegistry);
    }

    public static LocationFeatureState DefaultInstance { get { return defaultInstance; } }
    public override LocationFeatureState DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.LocationFeature Feature { get { return feature_; } }
    public int EndTime { get { return endTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (feature_ != null) { output.WriteMessage(1, feature_); }
      output.WriteInt32(2, endTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (feature_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, feature_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, endTime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      LocationFeatureState other = obj as LocationFeatureState;
      if (other == null) return false;
      if (!object.Equals(feature_, other.feature_)) return false;
      if (!endTime_.Equals(other.endTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("feature", feature_ != null, feature_, writer);
      PrintField("end_time", true, endTime_, writer);
    }
  }
}

#endregion Designer generated code
