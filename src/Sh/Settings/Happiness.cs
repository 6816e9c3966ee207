/*
 * Holds a read-only, three-level settings tree as protocol buffer lite messages: a Happiness
 * carries a list of ScaleGrade messages, and each ScaleGrade carries a list of DefaultEquipment
 * entries made of two integer IDs. Every level has the same shape. A parsing constructor walks
 * tags from an ICodedInputStream and fills the fields. WriteTo emits the fields in field-number
 * order, and CalcSerializedSize must count exactly the bytes WriteTo writes. Parsing goes down the
 * tree through ReadMessageArray, using each child's DefaultInstance as the prototype, while
 * writing and equality go down through WriteMessageArray and object.Equals on the children. There
 * are no setters, so values are fixed once a constructor returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Happiness : pb::GeneratedMessageLite<Happiness> {
    /// <summary>
    /// Shared empty instance built by the private constructor and exposed through DefaultInstance
    /// and DefaultInstanceForType.
    /// </summary>
    private static readonly Happiness defaultInstance = new Happiness();

    /// <summary>
    /// Repeated field 1 of the message; every constructor leaves it non-null, so the Count checks
    /// in WriteTo and ScaleGradesNullOrEmpty need no null test.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Happiness.Types.ScaleGrade> scaleGrades_;

    private Happiness() {
      scaleGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Happiness.Types.ScaleGrade>();
    }

    public Happiness(
        scg::IList<global::Sh.Settings.Happiness.Types.ScaleGrade> scaleGrades = null) {
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later edits to that
      // list show through this message; a null argument gives an empty collection instead.
      this.scaleGrades_ = scaleGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Happiness.Types.ScaleGrade>() : new sco::ReadOnlyCollection<global::Sh.Settings.Happiness.Types.ScaleGrade>(scaleGrades);
    }

    /// <summary>
    /// Reads tags until the stream reports none left; each tag packs field number and wire type as
    /// (field &lt;&lt; 3) | type, so 10 means field 1 with the length-delimited type 2.
    /// </summary>
    public Happiness(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // A tag of 0 is never valid in the wire format, so the stream is treated as corrupt.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means this message was being read as a group inside a parent, so
            // parsing stops and keeps the fields read so far.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Any other tag, including field 1 sent with a wire type other than 2, goes to
            // ParseUnknownField rather than to the field case.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // The collection returned by ReadMessageArray replaces the field, and
          // ScaleGrade.DefaultInstance serves as the prototype for parsing each element.
          case 10: { scaleGrades_ = input.ReadMessageArray<global::Sh.Settings.Happiness.Types.ScaleGrade>(tag, global::Sh.Settings.Happiness.Types.ScaleGrade.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This runs when no tag 10 was seen. Without it the field would stay null, because this
      // constructor does not start from the empty collection that the other constructors set.
      if (scaleGrades_ == null) {
        scaleGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Happiness.Types.ScaleGrade>();
      }
    }

    /// <summary>
    /// Lets a prototype such as DefaultInstance build a freshly parsed message of this type from a
    /// stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Happiness(input, extensionRegistry);
    }

    public static Happiness DefaultInstance { get { return defaultInstance; } }
    public override Happiness DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ScaleGrade : pb::GeneratedMessageLite<ScaleGrade> {
        private static readonly ScaleGrade defaultInstance = new ScaleGrade();

        private sco::ReadOnlyCollection<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment> defaultEquipments_;

        private ScaleGrade() {
          defaultEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment>();
        }

        public ScaleGrade(
            scg::IList<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment> defaultEquipments = null) {
          this.defaultEquipments_ = defaultEquipments == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment>() : new sco::ReadOnlyCollection<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment>(defaultEquipments);
        }

        public ScaleGrade(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 is again field 1, length-delimited; each DefaultEquipment element is parsed
              // with DefaultEquipment.DefaultInstance as its prototype.
              case 10: { defaultEquipments_ = input.ReadMessageArray<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment>(tag, global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Same fallback as the outer parser, so DefaultEquipmentsNullOrEmpty and WriteTo can
          // rely on a non-null collection.
          if (defaultEquipments_ == null) {
            defaultEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ScaleGrade(input, extensionRegistry);
        }

        public static ScaleGrade DefaultInstance { get { return defaultInstance; } }
        public override ScaleGrade DefaultInstanceForType { get { return DefaultInstance; } }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed class DefaultEquipment : pb::GeneratedMessageLite<DefaultEquipment> {
            private static readonly DefaultEquipment defaultInstance = new DefaultEquipment();

            /// <summary>
            /// Both ints stay 0 when their tags are absent, because the parsing constructor assigns
            /// them only on tags 8 and 16.
            /// </summary>
            private int equipmentId_;
            private int tierId_;

            private DefaultEquipment() {
            }

            public DefaultEquipment(
                int equipmentId = 0,
                int tierId = 0) {
              this.equipmentId_ = equipmentId;
              this.tierId_ = tierId;
            }

            public DefaultEquipment(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
                  // Tags 8 and 16 are fields 1 and 2 with the varint wire type 0: (1 << 3) | 0 and
                  // (2 << 3) | 0.
                  case 8: { input.ReadInt32(out equipmentId_); break; }
                  case 16: { input.ReadInt32(out tierId_); break; }
                }
              }
            }

            public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return new DefaultEquipment(input, extensionRegistry);
            }

            public static DefaultEquipment DefaultInstance { get { return defaultInstance; } }
            public override DefaultEquipment DefaultInstanceForType { get { return DefaultInstance; } }

            public int EquipmentId { get { return equipmentId_; } }
            public int TierId { get { return tierId_; } }

            public override void WriteTo(pb::ICodedOutputStream output) {
              // Both fields are written even when they are 0, so a default entry still takes 4
              // bytes on the wire; CalcSerializedSize counts them the same way.
              output.WriteInt32(1, equipmentId_);
              output.WriteInt32(2, tierId_);
            }

            public override int SerializedSize { get { return CalcSerializedSize(); } }

            private int CalcSerializedSize() {
              int size = 0;
              // Example: equipmentId 7 and tierId 2 each cost one tag byte plus one varint byte, 4
              // bytes in all. A negative int32 becomes a 10-byte varint, so -1 would cost 11
              // bytes.
              size += pb::CodedOutputStream.ComputeInt32Size(1, equipmentId_);
              size += pb::CodedOutputStream.ComputeInt32Size(2, tierId_);
              return size;
            }

            /// <summary>
            /// Returns a constant, so equal instances always hash alike whatever their fields hold.
            /// </summary>
            public override int GetHashCode() { return 0; }

            public override bool Equals(object obj) {
              // The as cast yields null for any other type, so only another DefaultEquipment can
              // compare equal.
              DefaultEquipment other = obj as DefaultEquipment;
              if (other == null) return false;
              if (!equipmentId_.Equals(other.equipmentId_)) return false;
              if (!tierId_.Equals(other.tierId_)) return false;
              return true;
            }

            public override void PrintTo(global::System.IO.TextWriter writer) {
              // The true flag makes both fields print even at 0, matching what WriteTo always
              // emits.
              PrintField("equipment_id", true, equipmentId_, writer);
              PrintField("tier_id", true, tierId_, writer);
            }
          }

        }
        #endregion

        /// <summary>
        /// Only Count is tested, because the constructors never leave the collection null.
        /// </summary>
        public bool DefaultEquipmentsNullOrEmpty { get { return defaultEquipments_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment> DefaultEquipmentsList { get { return defaultEquipments_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // An empty list writes nothing, so an empty ScaleGrade serializes to 0 bytes.
          if (defaultEquipments_.Count > 0) { output.WriteMessageArray(1, defaultEquipments_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Each element costs its tag, a length prefix and its own size; a 4-byte
          // DefaultEquipment adds 1 + 1 + 4 = 6 bytes.
          foreach (global::Sh.Settings.Happiness.Types.ScaleGrade.Types.DefaultEquipment element in defaultEquipments_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ScaleGrade other = obj as ScaleGrade;
          if (other == null) return false;
          if (defaultEquipments_.Count != other.defaultEquipments_.Count) return false;
          // Elements are compared by position, so the same entries in a different order are not
          // equal; the Count check before the loop keeps each index in range for both lists.
          for (int ix = 0; ix < defaultEquipments_.Count; ix++) { if (!object.Equals(defaultEquipments_[ix], other.defaultEquipments_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("default_equipments", defaultEquipments_, writer);
        }
      }

    }
    #endregion

    public bool ScaleGradesNullOrEmpty { get { return scaleGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Happiness.Types.ScaleGrade> ScaleGradesList { get { return scaleGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Each ScaleGrade goes out as its own field-1 entry, in list order; nothing is written for
      // an empty list.
      if (scaleGrades_.Count > 0) { output.WriteMessageArray(1, scaleGrades_); }
    }

    /// <summary>
    /// Recomputed on every read rather than stored, so each call walks the whole tree again.
    /// </summary>
    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: one ScaleGrade of 6 bytes costs 1 tag byte + 1 length byte + 6 = 8 bytes for the
      // whole Happiness.
      foreach (global::Sh.Settings.Happiness.Types.ScaleGrade element in scaleGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Happiness other = obj as Happiness;
      if (other == null) return false;
      if (scaleGrades_.Count != other.scaleGrades_.Count) return false;
      // object.Equals on each element reaches ScaleGrade.Equals, which in turn compares the
      // DefaultEquipment lists, so equality covers the full tree in order.
      for (int ix = 0; ix < scaleGrades_.Count; ix++) { if (!object.Equals(scaleGrades_[ix], other.scaleGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("scale_grades", scaleGrades_, writer);
    }
  }
}

#endregion Designer generated code
