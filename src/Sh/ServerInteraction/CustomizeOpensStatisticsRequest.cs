/*
 * Carries a customization category and an item id as a protocol buffer lite message that rides
 * inside ClientStatisticsRequest as extension field 100. It is built from values or parsed from a
 * stream. WriteTo, CalcSerializedSize, Equals and PrintTo all cover the same two fields in
 * field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CustomizeOpensStatisticsRequest : pb::GeneratedMessageLite<CustomizeOpensStatisticsRequest> {
    private static readonly CustomizeOpensStatisticsRequest defaultInstance = new CustomizeOpensStatisticsRequest();
    /// <summary>
    /// Field number under which this message is stored in a ClientStatisticsRequest; Ext is the
    /// extension handle for that slot.
    /// </summary>
    public const int ExtFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ClientStatisticsRequest, global::Sh.ServerInteraction.CustomizeOpensStatisticsRequest> Ext;
    static CustomizeOpensStatisticsRequest() {
      // Touched only to make CommandRequests initialize first; the result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    /// <summary>
    /// The field initializer runs before any constructor body, so when field 1 is absent from the
    /// input the category stays CUSTOMIZE_FLAG.
    /// </summary>
    private global::Sh.Settings.CustomizeCastleType categoryId_ = global::Sh.Settings.CustomizeCastleType.CUSTOMIZE_FLAG;
    private int itemId_;

    private CustomizeOpensStatisticsRequest() {
    }

    public CustomizeOpensStatisticsRequest(
        global::Sh.Settings.CustomizeCastleType categoryId = global::Sh.Settings.CustomizeCastleType.CUSTOMIZE_FLAG,
        int itemId = 0) {
      this.categoryId_ = categoryId;
      this.itemId_ = itemId;
    }

    public CustomizeOpensStatisticsRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 0 cannot name a field, so it aborts parsing. An end-group tag ends this message when
        // it is read as a group. Any other unlisted tag goes to ParseUnknownField instead of
        // failing.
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
          // Tag 8 is field 1 and tag 16 is field 2, both with varint wire type.
          case 8: { input.ReadEnum(ref categoryId_); break; }
          case 16: { input.ReadInt32(out itemId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CustomizeOpensStatisticsRequest(input, extensionRegistry);
    }

    public static CustomizeOpensStatisticsRequest DefaultInstance { get { return defaultInstance; } }
    public override CustomizeOpensStatisticsRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.CustomizeCastleType CategoryId { get { return categoryId_; } }
    public int ItemId { get { return itemId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written every time, defaults included, so equal messages produce the same
      // bytes however they were built.
      output.WriteEnum(1, (int) categoryId_, categoryId_);
      output.WriteInt32(2, itemId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The enum size is computed from its integer value, matching what WriteEnum puts on the
      // wire.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) categoryId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, itemId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CustomizeOpensStatisticsRequest other = obj as CustomizeOpensStatisticsRequest;
      if (other == null) return false;
      if (!categoryId_.Equals(other.categoryId_)) return false;
      if (!itemId_.Equals(other.itemId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("category_id", true, categoryId_, writer);
      PrintField("item_id", true, itemId_, writer);
    }
  }
}

#endregion Designer generated code
