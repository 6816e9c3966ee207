/*
 * Defines the immutable TravelPoint settings message and its nested Waypoint coordinate message,
 * with the protocol buffer wire reading, writing and sizing code for both. An instance is built in
 * one of two ways: from values through the optional-argument constructor, or from a coded input
 * stream, where tags are dispatched to fields one at a time. After that, WriteTo and
 * CalcSerializedSize walk the same fields in the same order with the same skip conditions. That
 * match matters because a parent message (TravelZone) sizes each nested point with
 * ComputeMessageSize before writing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TravelPoint : pb::GeneratedMessageLite<TravelPoint> {
    /// <summary>
    /// The shared empty prototype, built by the private constructor. DefaultInstance returns it,
    /// and parents pass it to ReadMessageArray as the template for each parsed element.
    /// </summary>
    private static readonly TravelPoint defaultInstance = new TravelPoint();

    private int id_;
    /// <summary>
    /// The enum numbers start at 1, so default(Type) would be 0, which is not a member. This
    /// initializer also runs before the stream constructor's body, so a stream that lacks field 2
    /// leaves the point as PVE.
    /// </summary>
    private global::Sh.Settings.TravelPoint.Types.Type pointType_ = global::Sh.Settings.TravelPoint.Types.Type.PVE;
    private string title_;
    private string icon_;
    private int foodPrice_;
    private bool completeRequired_;
    /// <summary>
    /// Every member that reads Count relies on these two collections never being null: the
    /// NullOrEmpty properties, WriteTo, CalcSerializedSize and Equals all use Count without a null
    /// check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> restrictions_;
    private sco::ReadOnlyCollection<global::Sh.Settings.TravelPoint.Types.Waypoint> waypoints_;
    private float pointX_;
    private float pointY_;
    private float pointZ_;

    /// <summary>
    /// Used only for defaultInstance. It fills both collections from ReadOnlyCollectionsCache so
    /// the prototype already keeps the non-null rule.
    /// </summary>
    private TravelPoint() {
      restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      waypoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelPoint.Types.Waypoint>();
    }

    /// <summary>
    /// A null list is replaced by ReadOnlyCollectionsCache.Get. A non-null list is wrapped by
    /// ReadOnlyCollection, which does not copy, so later changes the caller makes to that IList
    /// show through this message. Null strings stay null, and WriteTo and PrintTo then omit them.
    /// </summary>
    public TravelPoint(
        int id = 0,
        global::Sh.Settings.TravelPoint.Types.Type pointType = global::Sh.Settings.TravelPoint.Types.Type.PVE,
        string title = null,
        string icon = null,
        int foodPrice = 0,
        bool completeRequired = false,
        scg::IList<global::Sh.Settings.Restriction> restrictions = null,
        scg::IList<global::Sh.Settings.TravelPoint.Types.Waypoint> waypoints = null,
        float pointX = 0F,
        float pointY = 0F,
        float pointZ = 0F) {
      this.id_ = id;
      this.pointType_ = pointType;
      this.title_ = title;
      this.icon_ = icon;
      this.foodPrice_ = foodPrice;
      this.completeRequired_ = completeRequired;
      this.restrictions_ = restrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(restrictions);
      this.waypoints_ = waypoints == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelPoint.Types.Waypoint>() : new sco::ReadOnlyCollection<global::Sh.Settings.TravelPoint.Types.Waypoint>(waypoints);
      this.pointX_ = pointX;
      this.pointY_ = pointY;
      this.pointZ_ = pointZ;
    }

    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with the wire type. For example, 26
    /// = (3 &lt;&lt; 3) | 2 is field 3, title, length-delimited. This constructor does not chain to
    /// the private one, so the collections start as null until a matching tag or the fallback after
    /// the loop assigns them.
    /// </summary>
    public TravelPoint(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field number 0 is never valid in the wire format, so a zero tag means corrupt input
          // and parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is being read as a group, and the
            // constructor returns with whatever fields it has read so far.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, goes to ParseUnknownField instead of failing.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref pointType_); break; }
          case 26: { input.ReadString(out title_); break; }
          case 34: { input.ReadString(out icon_); break; }
          case 40: { input.ReadInt32(out foodPrice_); break; }
          case 48: { input.ReadBool(out completeRequired_); break; }
          // The collection that ReadMessageArray returns replaces restrictions_ outright, with
          // each element parsed from the Restriction prototype.
          case 58: { restrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
          case 66: { waypoints_ = input.ReadMessageArray<global::Sh.Settings.TravelPoint.Types.Waypoint>(tag, global::Sh.Settings.TravelPoint.Types.Waypoint.DefaultInstance, extensionRegistry); break; }
          // 77 = (9 << 3) | 5 is field 9 with wire type 5, a fixed 32-bit value, which matches a
          // float. Tags 85 and 93 follow the same pattern for fields 10 and 11.
          case 77: { input.ReadFloat(out pointX_); break; }
          case 85: { input.ReadFloat(out pointY_); break; }
          case 93: { input.ReadFloat(out pointZ_); break; }
        }
      }
      // If the stream held no field 7 or field 8, these fields are still null here, so they get
      // the cached collection to keep the non-null rule.
      if (restrictions_ == null) {
        restrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
      if (waypoints_ == null) {
        waypoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TravelPoint.Types.Waypoint>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TravelPoint(input, extensionRegistry);
    }

    public static TravelPoint DefaultInstance { get { return defaultInstance; } }
    public override TravelPoint DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The enum names give the kind of the point. The numbers are what goes on the wire through
      /// WriteEnum and ReadEnum.
      /// </summary>
      public enum Type {
        PVE = 1,
        PVP = 2,
        BOSS = 3,
        FESTIVAL = 4,
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Waypoint : pb::GeneratedMessageLite<Waypoint> {
        private static readonly Waypoint defaultInstance = new Waypoint();

        private float x_;
        private float y_;
        private float z_;

        private Waypoint() {
        }

        public Waypoint(
            float x = 0F,
            float y = 0F,
            float z = 0F) {
          this.x_ = x;
          this.y_ = y;
          this.z_ = z;
        }

        public Waypoint(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // 13, 21 and 29 are fields 1, 2 and 3, each with wire type 5 (fixed32); for example,
              // 21 = (2 << 3) | 5.
              case 13: { input.ReadFloat(out x_); break; }
              case 21: { input.ReadFloat(out y_); break; }
              case 29: { input.ReadFloat(out z_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Waypoint(input, extensionRegistry);
        }

        public static Waypoint DefaultInstance { get { return defaultInstance; } }
        public override Waypoint DefaultInstanceForType { get { return DefaultInstance; } }

        public float X { get { return x_; } }
        public float Y { get { return y_; } }
        public float Z { get { return z_; } }

        /// <summary>
        /// All three floats are written even when they are zero, so a waypoint at the origin still
        /// takes up bytes on the wire.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteFloat(1, x_);
          output.WriteFloat(2, y_);
          output.WriteFloat(3, z_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Each float in fields 1 to 15 costs one tag byte plus four data bytes, so this always
        /// returns 3 × 5 = 15.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeFloatSize(1, x_);
          size += pb::CodedOutputStream.ComputeFloatSize(2, y_);
          size += pb::CodedOutputStream.ComputeFloatSize(3, z_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// float.Equals treats NaN as equal to NaN, so two waypoints that both hold NaN compare
        /// equal here, unlike with the == operator.
        /// </summary>
        public override bool Equals(object obj) {
          Waypoint other = obj as Waypoint;
          if (other == null) return false;
          if (!x_.Equals(other.x_)) return false;
          if (!y_.Equals(other.y_)) return false;
          if (!z_.Equals(other.z_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("x", true, x_, writer);
          PrintField("y", true, y_, writer);
          PrintField("z", true, z_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.Settings.TravelPoint.Types.Type PointType { get { return pointType_; } }
    public string Title { get { return title_; } }
    public string Icon { get { return icon_; } }
    public int FoodPrice { get { return foodPrice_; } }
    public bool CompleteRequired { get { return completeRequired_; } }
    /// <summary>
    /// This checks only Count. It relies on restrictions_ never being null, and that is true after
    /// either constructor.
    /// </summary>
    public bool RestrictionsNullOrEmpty { get { return restrictions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> RestrictionsList { get { return restrictions_; } }
    public bool WaypointsNullOrEmpty { get { return waypoints_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TravelPoint.Types.Waypoint> WaypointsList { get { return waypoints_; } }
    public float PointX { get { return pointX_; } }
    public float PointY { get { return pointY_; } }
    public float PointZ { get { return pointZ_; } }

    /// <summary>
    /// Fields are written in ascending number order. Numbers, the enum, the bool and the floats are
    /// always written, even as 0 or false. Strings are skipped only when they are null, so an empty
    /// title is still written. Lists are skipped when they are empty. Any change here must be made
    /// in CalcSerializedSize as well.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) pointType_, pointType_);
      if (title_ != null) { output.WriteString(3, title_); }
      if (icon_ != null) { output.WriteString(4, icon_); }
      output.WriteInt32(5, foodPrice_);
      output.WriteBool(6, completeRequired_);
      if (restrictions_.Count > 0) { output.WriteMessageArray(7, restrictions_); }
      if (waypoints_.Count > 0) { output.WriteMessageArray(8, waypoints_); }
      output.WriteFloat(9, pointX_);
      output.WriteFloat(10, pointY_);
      output.WriteFloat(11, pointZ_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// This must give exactly the byte count of WriteTo. An empty list adds nothing through its
    /// foreach, which matches WriteTo skipping it. For example, id 5 adds 1 tag byte + 1 value byte
    /// = 2, and each point coordinate adds 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) pointType_);
      if (title_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, title_); }
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, icon_); }
      size += pb::CodedOutputStream.ComputeInt32Size(5, foodPrice_);
      size += pb::CodedOutputStream.ComputeBoolSize(6, completeRequired_);
      foreach (global::Sh.Settings.Restriction element in restrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(7, element); }
      foreach (global::Sh.Settings.TravelPoint.Types.Waypoint element in waypoints_) { size += pb::CodedOutputStream.ComputeMessageSize(8, element); }
      size += pb::CodedOutputStream.ComputeFloatSize(9, pointX_);
      size += pb::CodedOutputStream.ComputeFloatSize(10, pointY_);
      size += pb::CodedOutputStream.ComputeFloatSize(11, pointZ_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Fields are compared in declaration order. Strings go through object.Equals, so two nulls are
    /// equal. Lists must have the same length and equal elements at each index, so order counts:
    /// [a, b] does not equal [b, a].
    /// </summary>
    public override bool Equals(object obj) {
      TravelPoint other = obj as TravelPoint;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!pointType_.Equals(other.pointType_)) return false;
      if (!object.Equals(title_, other.title_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!foodPrice_.Equals(other.foodPrice_)) return false;
      if (!completeRequired_.Equals(other.completeRequired_)) return false;
      if (restrictions_.Count != other.restrictions_.Count) return false;
      for (int ix = 0; ix < restrictions_.Count; ix++) { if (!object.Equals(restrictions_[ix], other.restrictions_[ix])) return false; }
      if (waypoints_.Count != other.waypoints_.Count) return false;
      for (int ix = 0; ix < waypoints_.Count; ix++) { if (!object.Equals(waypoints_[ix], other.waypoints_[ix])) return false; }
      if (!pointX_.Equals(other.pointX_)) return false;
      if (!pointY_.Equals(other.pointY_)) return false;
      if (!pointZ_.Equals(other.pointZ_)) return false;
      return true;
    }

    /// <summary>
    /// Field names are printed in their snake_case wire form. Only title and icon are conditional,
    /// and they are left out when null, the same rule that WriteTo uses.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("point_type", true, pointType_, writer);
      PrintField("title", title_ != null, title_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("food_price", true, foodPrice_, writer);
      PrintField("complete_required", true, completeRequired_, writer);
      PrintField("restrictions", restrictions_, writer);
      PrintField("waypoints", waypoints_, writer);
      PrintField("point_x", true, pointX_, writer);
      PrintField("point_y", true, pointY_, writer);
      PrintField("point_z", true, pointZ_, writer);
    }
  }
}

#endregion Designer generated code
