/*
 * Holds an ordered, read-only list of ParameterEntry messages as repeated field 1 and moves it to
 * and from the protobuf wire format. The stream constructor fills the list. WriteTo and
 * CalcSerializedSize walk the same elements under the same field number, so the computed size
 * matches the bytes written. Equals compares the lists element by element. The constructors
 * replace a missing list with a shared empty one, which lets the accessors read Count directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentParameters : pb::GeneratedMessageLite<EquipmentParameters> {
    private static readonly EquipmentParameters defaultInstance = new EquipmentParameters();
    static EquipmentParameters() {
      object.ReferenceEquals(global::Sh.Settings.Proto.EquipmentParameters.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry> base_;

    private EquipmentParameters() {
      base_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>();
    }

    public EquipmentParameters(
        scg::IList<global::Sh.Settings.ParameterEntry> @base = null) {
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.base_ = @base == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>() : new sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry>(@base);
    }

    public EquipmentParameters(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form of each
          // ParameterEntry; the array that is read replaces base_.
          case 10: { base_ = input.ReadMessageArray<global::Sh.Settings.ParameterEntry>(tag, global::Sh.Settings.ParameterEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Without this, a stream that never carried field 1 would leave base_ null, and
      // BaseNullOrEmpty, WriteTo and Equals would throw on Count.
      if (base_ == null) {
        base_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ParameterEntry>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentParameters(input, extensionRegistry);
    }

    public static EquipmentParameters DefaultInstance { get { return defaultInstance; } }
    public override EquipmentParameters DefaultInstanceForType { get { return DefaultInstance; } }

    public bool BaseNullOrEmpty { get { return base_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ParameterEntry> BaseList { get { return base_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (base_.Count > 0) { output.WriteMessageArray(1, base_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.ParameterEntry element in base_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, but every instance then shares one hash value.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentParameters other = obj as EquipmentParameters;
      if (other == null) return false;
      if (base_.Count != other.base_.Count) return false;
      // Order matters: the same entries in a different order compare unequal.
      for (int ix = 0; ix < base_.Count; ix++) { if (!object.Equals(base_[ix], other.base_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("base", base_, writer);
    }
  }
}

#endregion Designer generated code
