/*
 * Describes a template that links an equipment id and a tier id with an ordered list of
 * ParameterEntry messages, serialized as fields 1, 2 and 3. The two ints are plain values with no
 * presence flag. WriteTo and CalcSerializedSize always include them, even at 0, while the list is
 * written only when it has entries. Parsing fills the fields by tag and then replaces a missing
 * list with a shared empty one, so the accessors and Equals can use Count without checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentTemplate : pb::GeneratedMessageLite<EquipmentTemplate> {
    private static readonly EquipmentTemplate defaultInstance = new EquipmentTemplate();

    private int equipmentId_;
    private int tierId_;
    private sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry> parameters_;

    /// <summary>
    /// Only used to build defaultInstance, whose ints stay 0 and whose list is the shared empty
    /// collection.
    /// </summary>
    private EquipmentTemplate() {
      parameters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>();
    }

    public EquipmentTemplate(
        int equipmentId = 0,
        int tierId = 0,
        scg::IList<global::Sh.Settings.ParameterEntry> parameters = null) {
      this.equipmentId_ = equipmentId;
      this.tierId_ = tierId;
      // A non-null list is wrapped, not copied, so the caller's later edits appear here.
      this.parameters_ = parameters == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>() : new sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry>(parameters);
    }

    public EquipmentTemplate(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags are the field number shifted left by 3 plus the wire type: 8 is field 1 and 16 is
          // field 2, both varints, and 26 is field 3, length-delimited.
          case 8: { input.ReadInt32(out equipmentId_); break; }
          case 16: { input.ReadInt32(out tierId_); break; }
          case 26: { parameters_ = input.ReadMessageArray<global::Sh.Settings.ParameterEntry>(tag, global::Sh.Settings.ParameterEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
      if (parameters_ == null) {
        parameters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentTemplate(input, extensionRegistry);
    }

    public static EquipmentTemplate DefaultInstance { get { return defaultInstance; } }
    public override EquipmentTemplate DefaultInstanceForType { get { return DefaultInstance; } }

    public int EquipmentId { get { return equipmentId_; } }
    public int TierId { get { return tierId_; } }
    public bool ParametersNullOrEmpty { get { return parameters_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry> ParametersList { get { return parameters_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, equipmentId_);
      output.WriteInt32(2, tierId_);
      // Skipping an empty list keeps WriteTo in line with CalcSerializedSize, whose loop adds
      // nothing for it.
      if (parameters_.Count > 0) { output.WriteMessageArray(3, parameters_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: equipmentId 5, tierId 2 and no parameters give a tag byte plus a one-byte varint
    /// for each int, so 2 + 2 = 4 bytes; a negative id would take a 10-byte varint instead.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, equipmentId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, tierId_);
      foreach (global::Sh.Settings.ParameterEntry element in parameters_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentTemplate other = obj as EquipmentTemplate;
      if (other == null) return false;
      if (!equipmentId_.Equals(other.equipmentId_)) return false;
      if (!tierId_.Equals(other.tierId_)) return false;
      if (parameters_.Count != other.parameters_.Count) return false;
      // Parameters are compared position by position using each entry's own Equals.
      for (int ix = 0; ix < parameters_.Count; ix++) { if (!object.Equals(parameters_[ix], other.parameters_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equipment_id", true, equipmentId_, writer);
      PrintField("tier_id", true, tierId_, writer);
      PrintField("parameters", parameters_, writer);
    }
  }
}

#endregion Designer generated code
