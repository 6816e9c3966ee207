/*
 * Protocol buffer message with three fields and no presence flags: endTime (1), chatType (2, an
 * enum) and configSendReplayCooldown (3). Through Ext it is attached to ChatStatus as extension
 * field 102. Every field is always counted, written, compared and printed, so a value of zero is
 * still serialized. Parsing starts from the field defaults, so fields absent from the stream stay
 * 0, or GLOBAL for the chat type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReplayMsgCooldownStatus : pb::GeneratedMessageLite<ReplayMsgCooldownStatus> {
    private static readonly ReplayMsgCooldownStatus defaultInstance;
    public const int ExtFieldNumber = 102;
    /// <summary>
    /// Extension handle tying this message to ChatStatus under ExtFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatStatus, global::Sh.ServerInteraction.ReplayMsgCooldownStatus> Ext;
    private ReplayMsgCooldownStatus() {}
    
    public ReplayMsgCooldownStatus(int _endTime, global::Sh.ServerInteraction.ChatType _chatType, int _configSendReplayCooldown) {
      endTime_ = _endTime;
      chatType_ = _chatType;
      configSendReplayCooldown_ = _configSendReplayCooldown;
    }
    
    public ReplayMsgCooldownStatus(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1, 2 and 3, each with wire type 0 (varint); the enum also
          // travels as a varint.
          case 8: {
            input.ReadInt32(out endTime_);
            break;
          }
          case 16: {
            // Read by reference into chatType_, which already holds GLOBAL before parsing.
            input.ReadEnum<global::Sh.ServerInteraction.ChatType>(ref chatType_);
            break;
          }
          case 24: {
            input.ReadInt32(out configSendReplayCooldown_);
            break;
          }
        }
      }
    }
    
    static ReplayMsgCooldownStatus() {
      defaultInstance = new ReplayMsgCooldownStatus();
      object.ReferenceEquals(global::Sh.ServerInteraction.Chat.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ReplayMsgCooldownStatus(input, extensionRegistry);
    }
    
    public static ReplayMsgCooldownStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ReplayMsgCooldownStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int endTime_;
    public int EndTime {
      get { return endTime_; }
      private set { endTime_ = value; }
    }
    
    /// <summary>
    /// GLOBAL is what a parsed message keeps when the stream carries no field 2.
    /// </summary>
    private global::Sh.ServerInteraction.ChatType chatType_ = global::Sh.ServerInteraction.ChatType.GLOBAL;
    public global::Sh.ServerInteraction.ChatType ChatType {
      get { return chatType_; }
    }
    
    private int configSendReplayCooldown_;
    public int ConfigSendReplayCooldown {
      get { return configSendReplayCooldown_; }
      private set { configSendReplayCooldown_ = value; }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, EndTime);
      // The enum is sized as its integer value, like any other varint.
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) ChatType);
      size += pb::CodedOutputStream.ComputeInt32Size(3, ConfigSendReplayCooldown);
      return size;
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, EndTime);
      // Written as its integer value, with the enum itself passed alongside.
      output.WriteEnum(2, (int) ChatType, ChatType);
      output.WriteInt32(3, ConfigSendReplayCooldown);
    }
    
    public override int GetHashCode() {
      // Constant hash, so only Equals distinguishes instances.
      return 0;
    }
    
    public override bool Equals(object obj) {
      ReplayMsgCooldownStatus other = obj as ReplayMsgCooldownStatus;
      if (other == null) {
        return false;
      }
      // All three fields must match; there are no presence flags to compare.
      if (endTime_ != other.endTime_) {
        return false;
      }
      if (chatType_ != other.chatType_) {
        return false;
      }
      if (configSendReplayCooldown_ != other.configSendReplayCooldown_) {
        return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("endTime", true, endTime_, writer);
      PrintField("chatType", true, chatType_, writer);
      PrintField("configSendReplayCooldown", true, configSendReplayCooldown_, writer);
    }
  }
}

#endregion


#pragma warning restore 1591, 0612, 3021
