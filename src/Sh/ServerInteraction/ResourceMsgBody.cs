/*
 * Describes a resource type and a count as a message attached to ChatMsgBody as extension field
 * 106 through Ext. Neither field has a presence flag. Both are written on every serialization,
 * even at their defaults of MANA and 0. A parsed message that lacks them keeps those defaults, so
 * an absent field can't be told apart from an explicit default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ResourceMsgBody : pb::GeneratedMessageLite<ResourceMsgBody> {
    private static readonly ResourceMsgBody defaultInstance = new ResourceMsgBody();
    public const int ExtFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.ResourceMsgBody> Ext;
    static ResourceMsgBody() {
      // Forces Social's static initialization to run first; the comparison result is ignored.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.Settings.ResourceType type_ = global::Sh.Settings.ResourceType.MANA;
    private int count_;

    private ResourceMsgBody() {
    }

    public ResourceMsgBody(
        global::Sh.Settings.ResourceType type = global::Sh.Settings.ResourceType.MANA,
        int count = 0) {
      this.type_ = type;
      this.count_ = count;
    }

    public ResourceMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 8 reads field 1 into type_ and tag 16 reads field 2 into count_, both as varints. Tag
      // 0 is rejected as invalid.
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
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadInt32(out count_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ResourceMsgBody(input, extensionRegistry);
    }

    public static ResourceMsgBody DefaultInstance { get { return defaultInstance; } }
    public override ResourceMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.ResourceType Type { get { return type_; } }
    public int Count { get { return count_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) type_, type_);
      output.WriteInt32(2, count_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each field costs one tag byte plus its varint. A count of 5 adds 2 bytes. A negative count
    /// is sign-extended to ten varint bytes and adds 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, count_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ResourceMsgBody other = obj as ResourceMsgBody;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!count_.Equals(other.count_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("count", true, count_, writer);
    }
  }
}

#endregion Designer generated code
