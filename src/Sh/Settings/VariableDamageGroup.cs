/*
 * Holds an ordered list of VariableDamage entries as protobuf field 1. The constructors and the
 * private default all store a read-only collection, so after normal parsing the accessors and the
 * size, write and equality methods can read Count without a null check. WriteTo and
 * CalcSerializedSize walk the same elements in the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VariableDamageGroup : pb::GeneratedMessageLite<VariableDamageGroup> {
    private static readonly VariableDamageGroup defaultInstance = new VariableDamageGroup();
    static VariableDamageGroup() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.VariableDamage> damage_;

    private VariableDamageGroup() {
      damage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamage>();
    }

    public VariableDamageGroup(
        scg::IList<global::Sh.Settings.VariableDamage> damage = null) {
      // A given list is wrapped by ReadOnlyCollection, not copied, so later changes the caller
      // makes to that list show through this message.
      this.damage_ = damage == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamage>() : new sco::ReadOnlyCollection<global::Sh.Settings.VariableDamage>(damage);
    }

    public VariableDamageGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; each element is parsed against the VariableDamage
          // prototype.
          case 10: { damage_ = input.ReadMessageArray<global::Sh.Settings.VariableDamage>(tag, global::Sh.Settings.VariableDamage.DefaultInstance, extensionRegistry); break; }
        }
      }
      // When the input held no field 1, the cached empty collection is stored so DamageList is not
      // null.
      if (damage_ == null) {
        damage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamage>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new VariableDamageGroup(input, extensionRegistry);
    }

    public static VariableDamageGroup DefaultInstance { get { return defaultInstance; } }
    public override VariableDamageGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public bool DamageNullOrEmpty { get { return damage_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.VariableDamage> DamageList { get { return damage_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, so an empty group serializes to zero bytes.
      if (damage_.Count > 0) { output.WriteMessageArray(1, damage_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs its own tag, length prefix and body, matching one WriteMessageArray
      // entry per element.
      foreach (global::Sh.Settings.VariableDamage element in damage_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      VariableDamageGroup other = obj as VariableDamageGroup;
      if (other == null) return false;
      // Lists must match in length and element by element in order; the same entries in a
      // different order are unequal.
      if (damage_.Count != other.damage_.Count) return false;
      for (int ix = 0; ix < damage_.Count; ix++) { if (!object.Equals(damage_[ix], other.damage_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage", damage_, writer);
    }
  }
}

#endregion Designer generated code
