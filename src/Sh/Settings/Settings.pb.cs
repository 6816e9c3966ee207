#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Settings : pb::GeneratedMessageLite<Settings> {
    private static readonly Settings defaultInstance = new Settings();

    private sco::ReadOnlyCollection<global::Sh.Settings.Equipment> defaultEquipments_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Equipment> equipments_;

    private Settings() {
      defaultEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
      equipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
    }

    public Settings(
        scg::IList<global::Sh.Settings.Equipment> defaultEquipments = null,
        scg::IList<global::Sh.Settings.Equipment> equipments = null) {
      this.defaultEquipments_ = defaultEquipments == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>() : new sco::ReadOnlyCollection<global::Sh.Settings.Equipment>(defaultEquipments);
      this.equipments_ = equipments == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>() : new sco::ReadOnlyCollection<global::Sh.Settings.Equipment>(equipments);
    }

    public Settings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: {
            defaultEquipments_ = input.ReadMessageArray<global::Sh.Settings.Equipment>(tag, global::Sh.Settings.Equipment.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            equipments_ = input.ReadMessageArray<global::Sh.Settings.Equipment>(tag, global::Sh.Settings.Equipment.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      if (defaultEquipments_ == null) {
        defaultEquipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
      }
      if (equipments_ == null) {
        equipments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Equipment>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Settings(input, extensionRegistry);
    }

    public static Settings DefaultInstance {
      get { return defaultInstance; }
    }

    public override Settings DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    public bool DefaultEquipmentsNullOrEmpty {
      get { return defaultEquipments_.Count == 0; }
    }
    public sco::ReadOnlyCollection<global::Sh.Settings.Equipment> DefaultEquipmentsList {
      get { return defaultEquipments_; }
    }
    public bool EquipmentsNullOrEmpty {
      get { return equipments_.Count == 0; }
    }
    public sco::ReadOnlyCollection<global::Sh.Settings.Equipment> EquipmentsList {
      get { return equipments_; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (defaultEquipments_.Count > 0) {
        output.WriteMessageArray(1, defaultEquipments_);
      }
      if (equipments_.Count > 0) {
        output.WriteMessageArray(2, equipments_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.Equipment element in defaultEquipments_) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::Sh.Settings.Equipment element in equipments_) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      Settings other = obj as Settings;
      if (other == null) {
        return false;
      }
      if (defaultEquipments_.Count != other.defaultEquipments_.Count) return false;
      for (int ix = 0; ix < defaultEquipments_.Count; ix++) {
        if (!object.Equals(defaultEquipments_[ix], other.defaultEquipments_[ix])) return false;
      }
      if (equipments_.Count != other.equipments_.Count) return false;
      for (int ix = 0; ix < equipments_.Count; ix++) {
        if (!object.Equals(equipments_[ix], other.equipments_[ix])) return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("default_equipments", defaultEquipments_, writer);
      PrintField("equipments", equipments_, writer);
    }
  }
}

#endregion Designer generated code
