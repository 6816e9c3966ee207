/*
 * Holds a pair of integer bounds as an immutable protocol buffer message that can be attached to a
 * Reward as extension field 118. An instance comes either from the public constructor or from the
 * stream constructor, which reads tagged fields until the input ends. WriteTo and
 * CalcSerializedSize emit and measure the same two fields in the same order, so the size they
 * report agrees with the bytes written. DefaultInstance returns one shared empty instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CardsPackReward : pb::GeneratedMessageLite<CardsPackReward> {
    private static readonly CardsPackReward defaultInstance = new CardsPackReward();
    public const int ExtFieldNumber = 118;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.Settings.CardsPackReward> Ext;
    static CardsPackReward() {
      // Reading Descriptor runs that class's static initialization before this type is used; the
      // comparison result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.ShopGoodsMore.Descriptor, null);
    }

    private int minCards_;
    private int maxCards_;

    private CardsPackReward() {
    }

    public CardsPackReward(
        int minCards = 0,
        int maxCards = 0) {
      this.minCards_ = minCards;
      this.maxCards_ = maxCards;
    }

    public CardsPackReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // A tag combines the field number and the wire type: 8 is field 1 and 16 is field 2, both
        // varints. Tag 0 is never valid, and an end-group tag ends a message that was embedded as
        // a group.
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
          case 8: { input.ReadInt32(out minCards_); break; }
          case 16: { input.ReadInt32(out maxCards_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CardsPackReward(input, extensionRegistry);
    }

    public static CardsPackReward DefaultInstance { get { return defaultInstance; } }
    public override CardsPackReward DefaultInstanceForType { get { return DefaultInstance; } }

    public int MinCards { get { return minCards_; } }
    public int MaxCards { get { return maxCards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written even when zero, so a default instance still serializes to 4 bytes.
      output.WriteInt32(1, minCards_);
      output.WriteInt32(2, maxCards_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each field costs one tag byte plus its varint, so minCards 3 and maxCards 5 give 2 + 2 = 4
      // bytes. A negative value takes ten varint bytes, so -1 costs 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, minCards_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, maxCards_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CardsPackReward other = obj as CardsPackReward;
      if (other == null) return false;
      if (!minCards_.Equals(other.minCards_)) return false;
      if (!maxCards_.Equals(other.maxCards_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("min_cards", true, minCards_, writer);
      PrintField("max_cards", true, maxCards_, writer);
    }
  }
}

#endregion Designer generated code
