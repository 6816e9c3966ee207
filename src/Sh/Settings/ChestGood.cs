/*
 * Holds a chest identifier and an optional animal identifier, with a typed extension slot tying it
 * to ShopGood under field number 107. Field 1 has no presence flag and is always written. Field 2
 * carries hasAnimalId, which is set either by passing a value to the constructor or by seeing tag
 * 16 while parsing. WriteTo, CalcSerializedSize, Equals and PrintTo all branch on that flag in the
 * same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChestGood : pb::GeneratedMessageLite<ChestGood> {
    private static readonly ChestGood defaultInstance = new ChestGood();
    public const int ExtFieldNumber = 107;
    /// <summary>
    /// Typed as an extension of ShopGood whose payload is a ChestGood, and paired with
    /// ExtFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.ChestGood> Ext;
    static ChestGood() {
      object.ReferenceEquals(global::Sh.Settings.Proto.ShopGoods.Descriptor, null);
    }

    private int chestId_;
    private int animalId_;
    private bool hasAnimalId;

    private ChestGood() {
    }

    /// <summary>
    /// A null animalId leaves hasAnimalId false, so AnimalId reads 0 but is neither written nor
    /// printed. Passing 0 explicitly sets the flag, and field 2 is then written.
    /// </summary>
    public ChestGood(
        int chestId = 0,
        int? animalId = null) {
      this.chestId_ = chestId;
      if (animalId != null) {
        this.animalId_ = animalId.Value;
        this.hasAnimalId = true;
      }
    }

    public ChestGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with the varint wire type (1 << 3 | 0), and tag 16 below is field 2
          // encoded the same way.
          case 8: { input.ReadInt32(out chestId_); break; }
          // Presence comes from the bool that ReadInt32 returns, so hasAnimalId stays false unless
          // this tag appears.
          case 16: { hasAnimalId = input.ReadInt32(out animalId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChestGood(input, extensionRegistry);
    }

    public static ChestGood DefaultInstance { get { return defaultInstance; } }
    public override ChestGood DefaultInstanceForType { get { return DefaultInstance; } }

    public int ChestId { get { return chestId_; } }
    public bool HasAnimalId { get { return hasAnimalId; } }
    public int AnimalId { get { return animalId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, chestId_);
      if (hasAnimalId) { output.WriteInt32(2, animalId_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Always counted. For chestId 0 this is 2 bytes: one tag byte and one value byte. A negative
      // id takes 11 bytes, because int32 negatives are sign-extended to a 10-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, chestId_);
      if (hasAnimalId) { size += pb::CodedOutputStream.ComputeInt32Size(2, animalId_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChestGood other = obj as ChestGood;
      if (other == null) return false;
      if (!chestId_.Equals(other.chestId_)) return false;
      if (hasAnimalId != other.hasAnimalId || hasAnimalId && !animalId_.Equals(other.animalId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chest_id", true, chestId_, writer);
      PrintField("animal_id", hasAnimalId, animalId_, writer);
    }
  }
}

#endregion Designer generated code
