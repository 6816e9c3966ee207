#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShop : pb::GeneratedMessageLite<FestivalShop> {
    private static readonly FestivalShop defaultInstance = new FestivalShop();
    static FestivalShop() {
      object.ReferenceEquals(global::Sh.Settings.Proto.FestivalShop.Descriptor, null);
    }

    private int id_;
    private global::Sh.Settings.FestivalShopVisual visualSettings_;

    private FestivalShop() {
    }

    public FestivalShop(
        int id = 0,
        global::Sh.Settings.FestivalShopVisual visualSettings = null) {
      this.id_ = id;
      this.visualSettings_ = visualSettings;
    }

    public FestivalShop(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { visualSettings_ = input.ReadMessage(global::Sh.Settings.FestivalShopVisual.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShop(input, extensionRegistry);
    }

    public static FestivalShop DefaultInstance { get { return defaultInstance; } }
    public override FestivalShop DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public global::Sh.Settings.FestivalShopVisual VisualSettings { get { return visualSettings_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (visualSettings_ != null) { output.WriteMessage(2, visualSettings_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (visualSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, visualSettings_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShop other = obj as FestivalShop;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(visualSettings_, other.visualSettings_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("visual_settings", visualSettings_ != null, visualSettings_, writer);
    }
  }
}

#endregion Designer generated code
