/*
 * Groups a list of GeneratedUnit messages with an optional PowerSettings message as an immutable
 * protocol buffer message. The list is never null after any constructor: an empty cached read-only
 * collection stands in when nothing is given or read. That lets WriteTo, CalcSerializedSize,
 * Equals and GeneratedUnitsNullOrEmpty use Count without a null test. Nested messages are parsed
 * through the DefaultInstance of their type and written as length-delimited fields 1 and 2.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitsSettings : pb::GeneratedMessageLite<UnitsSettings> {
    private static readonly UnitsSettings defaultInstance = new UnitsSettings();

    /// <summary>
    /// Exposed only as a ReadOnlyCollection, so callers cannot add or remove units through this
    /// message.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.GeneratedUnit> generatedUnits_;
    private global::Sh.Settings.PowerSettings powerSettings_;

    private UnitsSettings() {
      generatedUnits_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GeneratedUnit>();
    }

    public UnitsSettings(
        scg::IList<global::Sh.Settings.GeneratedUnit> generatedUnits = null,
        global::Sh.Settings.PowerSettings powerSettings = null) {
      // A supplied list is wrapped rather than copied. Later changes made through the caller's own
      // reference show through GeneratedUnitsList.
      this.generatedUnits_ = generatedUnits == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GeneratedUnit>() : new sco::ReadOnlyCollection<global::Sh.Settings.GeneratedUnit>(generatedUnits);
      this.powerSettings_ = powerSettings;
    }

    public UnitsSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Both fields are length-delimited (tags 10 and 18). Each time tag 10 is seen, the list
          // is assigned whatever ReadMessageArray returns.
          case 10: { generatedUnits_ = input.ReadMessageArray<global::Sh.Settings.GeneratedUnit>(tag, global::Sh.Settings.GeneratedUnit.DefaultInstance, extensionRegistry); break; }
          case 18: { powerSettings_ = input.ReadMessage(global::Sh.Settings.PowerSettings.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Restores the non-null invariant when the stream carried no field 1.
      if (generatedUnits_ == null) {
        generatedUnits_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GeneratedUnit>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitsSettings(input, extensionRegistry);
    }

    public static UnitsSettings DefaultInstance { get { return defaultInstance; } }
    public override UnitsSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public bool GeneratedUnitsNullOrEmpty { get { return generatedUnits_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.GeneratedUnit> GeneratedUnitsList { get { return generatedUnits_; } }
    public bool HasPowerSettings { get { return powerSettings_ != null; } }
    public global::Sh.Settings.PowerSettings PowerSettings { get { return powerSettings_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Each element is written as its own field 1 entry, and an empty list writes nothing.
      if (generatedUnits_.Count > 0) { output.WriteMessageArray(1, generatedUnits_); }
      if (powerSettings_ != null) { output.WriteMessage(2, powerSettings_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Every element adds its own tag, length prefix and body, so two units of 3 bytes each add
      // (1 + 1 + 3) × 2 = 10.
      foreach (global::Sh.Settings.GeneratedUnit element in generatedUnits_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      if (powerSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, powerSettings_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      UnitsSettings other = obj as UnitsSettings;
      if (other == null) return false;
      // Lists match only when they have the same length and pairwise equal elements in the same
      // order.
      if (generatedUnits_.Count != other.generatedUnits_.Count) return false;
      for (int ix = 0; ix < generatedUnits_.Count; ix++) { if (!object.Equals(generatedUnits_[ix], other.generatedUnits_[ix])) return false; }
      if (!object.Equals(powerSettings_, other.powerSettings_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("generated_units", generatedUnits_, writer);
      PrintField("power_settings", powerSettings_ != null, powerSettings_, writer);
    }
  }
}

#endregion Designer generated code
