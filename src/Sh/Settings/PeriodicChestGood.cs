/*
 * Pairs a period in seconds with a chest id in an immutable protocol buffer message that is typed
 * to extend ShopGood under field number 112. Values come either from the named-argument
 * constructor or from the parsing constructor. WriteTo, CalcSerializedSize, Equals and PrintTo all
 * walk the same two fields in field-number order, so a field added to one of them must be added to
 * all four.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PeriodicChestGood : pb::GeneratedMessageLite<PeriodicChestGood> {
    private static readonly PeriodicChestGood defaultInstance = new PeriodicChestGood();
    public const int ExtFieldNumber = 112;
    /// <summary>
    /// Extension handle typed to attach this message to a ShopGood. This class declares it but
    /// never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.PeriodicChestGood> Ext;
    static PeriodicChestGood() {
      // The comparison result is discarded. Reading Descriptor only makes
      // Sh.Settings.Proto.ShopGoods initialise the first time this class is used.
      object.ReferenceEquals(global::Sh.Settings.Proto.ShopGoods.Descriptor, null);
    }

    private int periodSeconds_;
    private int chestId_;

    private PeriodicChestGood() {
    }

    public PeriodicChestGood(
        int periodSeconds = 0,
        int chestId = 0) {
      this.periodSeconds_ = periodSeconds;
      this.chestId_ = chestId;
    }

    public PeriodicChestGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 and tag 16 is field 2, both varints. A field seen twice keeps its
          // last value, and a field absent from the stream stays 0.
          case 8: { input.ReadInt32(out periodSeconds_); break; }
          case 16: { input.ReadInt32(out chestId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PeriodicChestGood(input, extensionRegistry);
    }

    public static PeriodicChestGood DefaultInstance { get { return defaultInstance; } }
    public override PeriodicChestGood DefaultInstanceForType { get { return DefaultInstance; } }

    public int PeriodSeconds { get { return periodSeconds_; } }
    public int ChestId { get { return chestId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, periodSeconds_);
      output.WriteInt32(2, chestId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, periodSeconds_);
      // With PeriodSeconds 3600 and ChestId 7, field 1 takes 1 + 2 bytes because 3600 needs two
      // varint bytes, and field 2 takes 1 + 1. SerializedSize is therefore 5.
      size += pb::CodedOutputStream.ComputeInt32Size(2, chestId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PeriodicChestGood other = obj as PeriodicChestGood;
      if (other == null) return false;
      if (!periodSeconds_.Equals(other.periodSeconds_)) return false;
      if (!chestId_.Equals(other.chestId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("period_seconds", true, periodSeconds_, writer);
      PrintField("chest_id", true, chestId_, writer);
    }
  }
}

#endregion Designer generated code
