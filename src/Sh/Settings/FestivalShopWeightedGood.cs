/*
 * Pairs an int weight with an optional FestivalShopGoodRef message and reads and writes them as
 * fields 1 and 2. The weight is treated as always present: WriteTo and CalcSerializedSize include
 * it even when zero. The good reference is included only when non-null, and PrintTo passes the
 * same presence flags. Equals compares the weight by value and the nested message through its own
 * Equals.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShopWeightedGood : pb::GeneratedMessageLite<FestivalShopWeightedGood> {
    private static readonly FestivalShopWeightedGood defaultInstance = new FestivalShopWeightedGood();

    private int weight_;
    private global::Sh.Settings.FestivalShopGoodRef good_;

    private FestivalShopWeightedGood() {
    }

    public FestivalShopWeightedGood(
        int weight = 0,
        global::Sh.Settings.FestivalShopGoodRef good = null) {
      this.weight_ = weight;
      this.good_ = good;
    }

    public FestivalShopWeightedGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint. Tag 18 is field 2 as a length-delimited nested message,
          // parsed against FestivalShopGoodRef.DefaultInstance with the same extension registry.
          case 8: { input.ReadInt32(out weight_); break; }
          case 18: { good_ = input.ReadMessage(global::Sh.Settings.FestivalShopGoodRef.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShopWeightedGood(input, extensionRegistry);
    }

    public static FestivalShopWeightedGood DefaultInstance { get { return defaultInstance; } }
    public override FestivalShopWeightedGood DefaultInstanceForType { get { return DefaultInstance; } }

    public int Weight { get { return weight_; } }
    public global::Sh.Settings.FestivalShopGoodRef Good { get { return good_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally, so a default instance still serializes to 2 bytes (tag plus a
      // zero varint). A negative weight is sign-extended to a 10-byte varint and takes 11 bytes
      // with its tag.
      output.WriteInt32(1, weight_);
      if (good_ != null) { output.WriteMessage(2, good_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must stay in step with WriteTo: both count the weight always and the good only when
      // non-null.
      size += pb::CodedOutputStream.ComputeInt32Size(1, weight_);
      if (good_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, good_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShopWeightedGood other = obj as FestivalShopWeightedGood;
      if (other == null) return false;
      if (!weight_.Equals(other.weight_)) return false;
      if (!object.Equals(good_, other.good_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("weight", true, weight_, writer);
      PrintField("good", good_ != null, good_, writer);
    }
  }
}

#endregion Designer generated code
