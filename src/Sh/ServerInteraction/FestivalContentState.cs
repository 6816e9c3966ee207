/*
 * Describes one festival content item by its FestivalContentType and serves as an extendable
 * container: field 100 carries a FestivalShopContentState and field 101 a FestivalAdsState, as
 * registered in FestivalRequests. Parsing passes every tag except 8 to ParseUnknownField with the
 * given registry, so extensions are recognised only when that registry holds them. Writing puts
 * the type first and then every extension present, and the size calculation adds
 * ExtensionsSerializedSize, so the two stay in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalContentState : pb::ExtendableMessageLite<FestivalContentState> {
    private static readonly FestivalContentState defaultInstance = new FestivalContentState();
    static FestivalContentState() {
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    /// <summary>
    /// Defaults to NONE, and a stream without field 1 leaves that value in place.
    /// </summary>
    private global::Sh.Settings.FestivalContentType type_ = global::Sh.Settings.FestivalContentType.NONE;

    private FestivalContentState() {
    }

    public FestivalContentState(
        global::Sh.Settings.FestivalContentType type = global::Sh.Settings.FestivalContentType.NONE) {
      this.type_ = type;
    }

    public FestivalContentState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint, read into the field by reference.
          case 8: { input.ReadEnum(ref type_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalContentState(input, extensionRegistry);
    }

    public static FestivalContentState DefaultInstance { get { return defaultInstance; } }
    public override FestivalContentState DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.FestivalContentType Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<FestivalContentState>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // The type is written on every call, NONE included, which matches the unconditional
      // ComputeEnumSize in CalcSerializedSize.
      output.WriteEnum(1, (int) type_, type_);
      // 536870912 is 2^29, one more than the largest legal field number, so every extension
      // present is written after field 1.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalContentState other = obj as FestivalContentState;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // Once the types match, the result depends on base.Equals from the extendable base class.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
