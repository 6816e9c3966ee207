/*
 * Describes a production setting: the resource type, an hourly production amount, a capacity and
 * an optional unit-stat influence, converted to and from the protocol buffer wire format. The
 * class is also typed as an extension of Room messages through the static Ext field, with
 * ExtFieldNumber 101. The static constructors here and in UnitStatInfluence touch
 * Proto.Room.Descriptor so that class initializes before these types are used. Scalar fields are
 * always written, and the nested influence message is written only when it is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ProductionArticle : pb::GeneratedMessageLite<ProductionArticle> {
    private static readonly ProductionArticle defaultInstance = new ProductionArticle();
    public const int ExtFieldNumber = 101;
    /// <summary>
    /// The type arguments name Room as the extended message and ProductionArticle as the value.
    /// This class never assigns the field, so it stays null until other code sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.ProductionArticle> Ext;
    static ProductionArticle() {
      // The comparison result is discarded. Reading the static Descriptor field only serves to run
      // Proto.Room's type initializer before this class is first used.
      object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
    }

    /// <summary>
    /// Starts at MANA, so a parsed article without field 1 reports MANA.
    /// </summary>
    private global::Sh.Settings.ResourceType producibleResource_ = global::Sh.Settings.ResourceType.MANA;
    private int productionPerHour_;
    private int capacity_;
    /// <summary>
    /// Null means no stat influence; WriteTo, CalcSerializedSize and PrintTo all skip it in that
    /// case.
    /// </summary>
    private global::Sh.Settings.ProductionArticle.Types.UnitStatInfluence unitStatInfluence_;

    private ProductionArticle() {
    }

    public ProductionArticle(
        global::Sh.Settings.ResourceType producibleResource = global::Sh.Settings.ResourceType.MANA,
        int productionPerHour = 0,
        int capacity = 0,
        global::Sh.Settings.ProductionArticle.Types.UnitStatInfluence unitStatInfluence = null) {
      this.producibleResource_ = producibleResource;
      this.productionPerHour_ = productionPerHour;
      this.capacity_ = capacity;
      this.unitStatInfluence_ = unitStatInfluence;
    }

    public ProductionArticle(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1 to 3 as varints. Tag 34 is field 4, length-delimited:
          // (4 << 3) | 2 = 34.
          case 8: { input.ReadEnum(ref producibleResource_); break; }
          case 16: { input.ReadInt32(out productionPerHour_); break; }
          case 24: { input.ReadInt32(out capacity_); break; }
          // Parses the nested message with UnitStatInfluence.DefaultInstance as the prototype and
          // passes the registry down; a later occurrence replaces the earlier one.
          case 34: { unitStatInfluence_ = input.ReadMessage(global::Sh.Settings.ProductionArticle.Types.UnitStatInfluence.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ProductionArticle(input, extensionRegistry);
    }

    public static ProductionArticle DefaultInstance { get { return defaultInstance; } }
    public override ProductionArticle DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class UnitStatInfluence : pb::GeneratedMessageLite<UnitStatInfluence> {
        private static readonly UnitStatInfluence defaultInstance = new UnitStatInfluence();
        static UnitStatInfluence() {
          // Repeats the initializer trigger because a nested class has its own type initializer,
          // separate from the outer class.
          object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
        }

        /// <summary>
        /// Starts at UNKNOWN_UNIT_STAT, which is serialized like any other value.
        /// </summary>
        private global::Sh.Settings.UnitStat stat_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;

        private UnitStatInfluence() {
        }

        public UnitStatInfluence(
            global::Sh.Settings.UnitStat stat = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT) {
          this.stat_ = stat;
        }

        public UnitStatInfluence(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadEnum(ref stat_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new UnitStatInfluence(input, extensionRegistry);
        }

        public static UnitStatInfluence DefaultInstance { get { return defaultInstance; } }
        public override UnitStatInfluence DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.UnitStat Stat { get { return stat_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Written unconditionally, even when the stat is UNKNOWN_UNIT_STAT.
          output.WriteEnum(1, (int) stat_, stat_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) stat_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          UnitStatInfluence other = obj as UnitStatInfluence;
          if (other == null) return false;
          if (!stat_.Equals(other.stat_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("stat", true, stat_, writer);
        }
      }

    }
    #endregion

    public global::Sh.Settings.ResourceType ProducibleResource { get { return producibleResource_; } }
    public int ProductionPerHour { get { return productionPerHour_; } }
    public int Capacity { get { return capacity_; } }
    public global::Sh.Settings.ProductionArticle.Types.UnitStatInfluence UnitStatInfluence { get { return unitStatInfluence_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The three scalar fields are always written, so zero production and zero capacity still
      // appear on the wire.
      output.WriteEnum(1, (int) producibleResource_, producibleResource_);
      output.WriteInt32(2, productionPerHour_);
      output.WriteInt32(3, capacity_);
      if (unitStatInfluence_ != null) { output.WriteMessage(4, unitStatInfluence_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) producibleResource_);
      // Each scalar adds a 1-byte tag plus its varint; a capacity of 300 needs a 2-byte varint, so
      // 3 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(2, productionPerHour_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, capacity_);
      if (unitStatInfluence_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, unitStatInfluence_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ProductionArticle other = obj as ProductionArticle;
      if (other == null) return false;
      if (!producibleResource_.Equals(other.producibleResource_)) return false;
      if (!productionPerHour_.Equals(other.productionPerHour_)) return false;
      if (!capacity_.Equals(other.capacity_)) return false;
      // Two articles without an influence compare equal; one with an influence and one without do
      // not.
      if (!object.Equals(unitStatInfluence_, other.unitStatInfluence_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("producible_resource", true, producibleResource_, writer);
      PrintField("production_per_hour", true, productionPerHour_, writer);
      PrintField("capacity", true, capacity_, writer);
      PrintField("unit_stat_influence", unitStatInfluence_ != null, unitStatInfluence_, writer);
    }
  }
}

#endregion Designer generated code
