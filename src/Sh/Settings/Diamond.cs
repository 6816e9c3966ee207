#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Diamond : pb::GeneratedMessageLite<Diamond> {
    private static readonly Diamond defaultInstance = new Diamond();

    private int id_;
    private global::Sh.Settings.SkusInfo skusInfo_;

    private Diamond() {
    }

    public Diamond(
        int id = 0,
        global::Sh.Settings.SkusInfo skusInfo = null) {
      this.id_ = id;
      this.skusInfo_ = skusInfo;
    }

    public Diamond(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 18: { skusInfo_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Diamond(input, extensionRegistry);
    }

    public static Diamond DefaultInstance { get { return defaultInstance; } }
    public override Diamond DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public global::Sh.Settings.SkusInfo SkusInfo { get { return skusInfo_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (skusInfo_ != null) { output.WriteMessage(2, skusInfo_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (skusInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, skusInfo_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Diamond other = obj as Diamond;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(skusInfo_, other.skusInfo_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("skus_info", skusInfo_ != null, skusInfo_, writer);
    }
  }
}

#endregion Designer generated code
