/*
 * Describes a rectangle by four float limits, minimum and maximum on X and Y (fields 1 to 4), plus
 * a list of ByThroneGrade entries (field 5). Each entry pairs a throne grade with its own nested
 * LocationBounds, so the type nests recursively: an entry's bounds can carry a list of their own.
 * Instances are built from values or by the stream constructor and are then read only through
 * properties. WriteTo and CalcSerializedSize follow the same field order and conditions. The
 * limits are stored as given; nothing here compares a minimum with its maximum.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocationBounds : pb::GeneratedMessageLite<LocationBounds> {
    private static readonly LocationBounds defaultInstance = new LocationBounds();

    private float minX_;
    private float maxX_;
    private float minY_;
    private float maxY_;
    /// <summary>
    /// Never null after any constructor, so ByThroneGradeNullOrEmpty only tests Count.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.LocationBounds.Types.ByThroneGrade> byThroneGrade_;

    private LocationBounds() {
      byThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationBounds.Types.ByThroneGrade>();
    }

    public LocationBounds(
        float minX = 0F,
        float maxX = 0F,
        float minY = 0F,
        float maxY = 0F,
        scg::IList<global::Sh.Settings.LocationBounds.Types.ByThroneGrade> byThroneGrade = null) {
      this.minX_ = minX;
      this.maxX_ = maxX;
      this.minY_ = minY;
      this.maxY_ = maxY;
      // The ReadOnlyCollection wraps the given list without copying it; a null argument gets the
      // cached collection instead.
      this.byThroneGrade_ = byThroneGrade == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationBounds.Types.ByThroneGrade>() : new sco::ReadOnlyCollection<global::Sh.Settings.LocationBounds.Types.ByThroneGrade>(byThroneGrade);
    }

    public LocationBounds(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 13, 21, 29 and 37 are fields 1 to 4 with wire type 5 (fixed 32-bit): 1 << 3 | 5 =
          // 13, and each further field adds 8.
          case 13: { input.ReadFloat(out minX_); break; }
          case 21: { input.ReadFloat(out maxX_); break; }
          case 29: { input.ReadFloat(out minY_); break; }
          case 37: { input.ReadFloat(out maxY_); break; }
          // Tag 42 = 5 << 3 | 2; each entry is a length-delimited message read against the
          // ByThroneGrade prototype.
          case 42: { byThroneGrade_ = input.ReadMessageArray<global::Sh.Settings.LocationBounds.Types.ByThroneGrade>(tag, global::Sh.Settings.LocationBounds.Types.ByThroneGrade.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Without this fallback, input lacking field 5 would leave the list null and Count would
      // throw.
      if (byThroneGrade_ == null) {
        byThroneGrade_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationBounds.Types.ByThroneGrade>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LocationBounds(input, extensionRegistry);
    }

    public static LocationBounds DefaultInstance { get { return defaultInstance; } }
    public override LocationBounds DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Pairs a throne grade with a LocationBounds; the bounds stay null when field 2 is absent.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ByThroneGrade : pb::GeneratedMessageLite<ByThroneGrade> {
        private static readonly ByThroneGrade defaultInstance = new ByThroneGrade();

        private int throneGrade_;
        /// <summary>
        /// A full LocationBounds, so it can hold its own by-grade list in turn.
        /// </summary>
        private global::Sh.Settings.LocationBounds bounds_;

        private ByThroneGrade() {
        }

        public ByThroneGrade(
            int throneGrade = 0,
            global::Sh.Settings.LocationBounds bounds = null) {
          this.throneGrade_ = throneGrade;
          this.bounds_ = bounds;
        }

        public ByThroneGrade(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out throneGrade_); break; }
              // Tag 18 = 2 << 3 | 2. This parses a complete LocationBounds, including its own
              // list, so how deep the nesting goes depends only on the input.
              case 18: { bounds_ = input.ReadMessage(global::Sh.Settings.LocationBounds.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ByThroneGrade(input, extensionRegistry);
        }

        public static ByThroneGrade DefaultInstance { get { return defaultInstance; } }
        public override ByThroneGrade DefaultInstanceForType { get { return DefaultInstance; } }

        public int ThroneGrade { get { return throneGrade_; } }
        public global::Sh.Settings.LocationBounds Bounds { get { return bounds_; } }

        /// <summary>
        /// The grade is always written and the bounds only when non-null, which CalcSerializedSize
        /// mirrors.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, throneGrade_);
          if (bounds_ != null) { output.WriteMessage(2, bounds_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: grade 2 with null bounds gives 2 bytes; with default bounds it adds 1 tag byte,
        /// 1 length byte and 20 bytes, so 24.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throneGrade_);
          if (bounds_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, bounds_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ByThroneGrade other = obj as ByThroneGrade;
          if (other == null) return false;
          if (!throneGrade_.Equals(other.throneGrade_)) return false;
          if (!object.Equals(bounds_, other.bounds_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne_grade", true, throneGrade_, writer);
          PrintField("bounds", bounds_ != null, bounds_, writer);
        }
      }

    }
    #endregion

    public float MinX { get { return minX_; } }
    public float MaxX { get { return maxX_; } }
    public float MinY { get { return minY_; } }
    public float MaxY { get { return maxY_; } }
    public bool ByThroneGradeNullOrEmpty { get { return byThroneGrade_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.LocationBounds.Types.ByThroneGrade> ByThroneGradeList { get { return byThroneGrade_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The four floats are always written at 5 bytes each, so even the default instance
      // serializes to 20 bytes.
      output.WriteFloat(1, minX_);
      output.WriteFloat(2, maxX_);
      output.WriteFloat(3, minY_);
      output.WriteFloat(4, maxY_);
      if (byThroneGrade_.Count > 0) { output.WriteMessageArray(5, byThroneGrade_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: default limits plus one entry with grade 2 and null bounds give 20 + (1 + 1 + 2) =
    /// 24 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, minX_);
      size += pb::CodedOutputStream.ComputeFloatSize(2, maxX_);
      size += pb::CodedOutputStream.ComputeFloatSize(3, minY_);
      size += pb::CodedOutputStream.ComputeFloatSize(4, maxY_);
      // Each entry's size includes its nested bounds, so this recurses through ComputeMessageSize
      // to whatever depth the entries reach.
      foreach (global::Sh.Settings.LocationBounds.Types.ByThroneGrade element in byThroneGrade_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      LocationBounds other = obj as LocationBounds;
      if (other == null) return false;
      if (!minX_.Equals(other.minX_)) return false;
      if (!maxX_.Equals(other.maxX_)) return false;
      if (!minY_.Equals(other.minY_)) return false;
      if (!maxY_.Equals(other.maxY_)) return false;
      // The floats compare with float.Equals, so NaN matches NaN. The list then compares by length
      // and by element in order.
      if (byThroneGrade_.Count != other.byThroneGrade_.Count) return false;
      for (int ix = 0; ix < byThroneGrade_.Count; ix++) { if (!object.Equals(byThroneGrade_[ix], other.byThroneGrade_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("min_x", true, minX_, writer);
      PrintField("max_x", true, maxX_, writer);
      PrintField("min_y", true, minY_, writer);
      PrintField("max_y", true, maxY_, writer);
      PrintField("by_throne_grade", byThroneGrade_, writer);
    }
  }
}

#endregion Designer generated code
