/*
 * Defines the immutable TravelZone settings message: a zone id, a zone type, a title,
 * restrictions, and an ordered list of TravelPoint messages. It can be built from values or parsed
 * from a coded input stream, and each nested point is parsed with TravelPoint's own stream
 * constructor through its DefaultInstance. WriteTo and CalcSerializedSize must stay in step,
 * because the point list is length-prefixed using each point's computed size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TravelZone : pb::GeneratedMessageLite<TravelZone> {
    private static readonly TravelZone defaultInstance = new TravelZone();

    private int zoneId_;
    /// <summary>
    /// ZoneType starts at 1, so this initializer gives DEFAULT both for value-built zones and for
    /// streams that lack field 2.
    /// </summary>
    private global::Sh.Settings.TravelZone.Types.ZoneType type_ = global::Sh.Settings.TravelZone.Types.ZoneType.DEFAULT;
    private string title_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> restrictions_;
    private sco::ReadOnlyCollection<global::Sh.Settings.TravelPoint> travelPoints_;

    private TravelZone() {
      restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      travelPoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelPoint>();
    }

    /// <summary>
    /// Null lists become the cached collection instead of null. Non-null lists are wrapped in
    /// ReadOnlyCollection, so the caller's later changes to them remain visible.
    /// </summary>
    public TravelZone(
        int zoneId = 0,
        global::Sh.Settings.TravelZone.Types.ZoneType type = global::Sh.Settings.TravelZone.Types.ZoneType.DEFAULT,
        string title = null,
        scg::IList<global::Sh.Settings.Restriction> restrictions = null,
        scg::IList<global::Sh.Settings.TravelPoint> travelPoints = null) {
      this.zoneId_ = zoneId;
      this.type_ = type;
      this.title_ = title;
      this.restrictions_ = restrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(restrictions);
      this.travelPoints_ = travelPoints == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelPoint>() : new sco::ReadOnlyCollection<global::Sh.Settings.TravelPoint>(travelPoints);
    }

    /// <summary>
    /// Tags decode as the field number shifted left by three, plus the wire type. For example, 42 =
    /// (5 &lt;&lt; 3) | 2 is field 5, travel_points, length-delimited. The collections stay null
    /// until a matching tag is read or the fallback after the loop runs.
    /// </summary>
    public TravelZone(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out zoneId_); break; }
          case 16: { input.ReadEnum(ref type_); break; }
          case 26: { input.ReadString(out title_); break; }
          case 34: { restrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
          // Each element is parsed starting from TravelPoint.DefaultInstance, so a zone's bytes
          // hold complete TravelPoint messages, waypoints included.
          case 42: { travelPoints_ = input.ReadMessageArray<global::Sh.Settings.TravelPoint>(tag, global::Sh.Settings.TravelPoint.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This keeps the rule that both collections are non-null when no field 4 or field 5
      // appeared, because Count is later read without a check.
      if (restrictions_ == null) {
        restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
      if (travelPoints_ == null) {
        travelPoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelPoint>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TravelZone(input, extensionRegistry);
    }

    public static TravelZone DefaultInstance { get { return defaultInstance; } }
    public override TravelZone DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The wire values start at 1, and 0 is not a member.
      /// </summary>
      public enum ZoneType {
        DEFAULT = 1,
        EVENT = 2,
      }

    }
    #endregion

    public int ZoneId { get { return zoneId_; } }
    public global::Sh.Settings.TravelZone.Types.ZoneType Type { get { return type_; } }
    public string Title { get { return title_; } }
    public bool RestrictionsNullOrEmpty { get { return restrictions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> RestrictionsList { get { return restrictions_; } }
    public bool TravelPointsNullOrEmpty { get { return travelPoints_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TravelPoint> TravelPointsList { get { return travelPoints_; } }

    /// <summary>
    /// The id and type are always written. The title is written only when it is non-null, and each
    /// list only when it is non-empty, in ascending field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, zoneId_);
      output.WriteEnum(2, (int) type_, type_);
      if (title_ != null) { output.WriteString(3, title_); }
      if (restrictions_.Count > 0) { output.WriteMessageArray(4, restrictions_); }
      if (travelPoints_.Count > 0) { output.WriteMessageArray(5, travelPoints_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// This mirrors WriteTo. Each travel point adds its own CalcSerializedSize plus its field-5 tag
    /// and length prefix, so a large point makes the zone larger by the same amount.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, zoneId_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      if (title_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, title_); }
      foreach (global::Sh.Settings.Restriction element in restrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      foreach (global::Sh.Settings.TravelPoint element in travelPoints_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// The point lists are compared index by index through TravelPoint.Equals, so zones with the
    /// same points in a different order are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TravelZone other = obj as TravelZone;
      if (other == null) return false;
      if (!zoneId_.Equals(other.zoneId_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(title_, other.title_)) return false;
      if (restrictions_.Count != other.restrictions_.Count) return false;
      for (int ix = 0; ix < restrictions_.Count; ix++) { if (!object.Equals(restrictions_[ix], other.restrictions_[ix])) return false; }
      if (travelPoints_.Count != other.travelPoints_.Count) return false;
      for (int ix = 0; ix < travelPoints_.Count; ix++) { if (!object.Equals(travelPoints_[ix], other.travelPoints_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("zone_id", true, zoneId_, writer);
      PrintField("type", true, type_, writer);
      PrintField("title", title_ != null, title_, writer);
      PrintField("restrictions", restrictions_, writer);
      PrintField("travel_points", travelPoints_, writer);
    }
  }
}

#endregion Designer generated code
