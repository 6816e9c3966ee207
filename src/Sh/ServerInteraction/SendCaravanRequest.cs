/*
 * Request message carrying two required int32 values, a zone id and a slot index, with a Cmd
 * member typed as an extension of BaseRequest. It is built from values or parsed from a coded
 * stream, and both fields are always written and compared.
 */
namespace Sh.ServerInteraction {
  
  using pb = global::Google.ProtocolBuffers;
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendCaravanRequest : pb::GeneratedMessageLite<SendCaravanRequest> {
    private static readonly SendCaravanRequest defaultInstance = new SendCaravanRequest();
    
    /// <summary>
    /// Cmd is typed as an extension of BaseRequest whose value is a SendCaravanRequest;
    /// CmdFieldNumber holds 235.
    /// </summary>
    public const int CmdFieldNumber = 235;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendCaravanRequest> Cmd;
    
    private SendCaravanRequest() {
    }
    
    public SendCaravanRequest(int _zoneId, int _slotIndex) {
      zoneId_ = _zoneId;
      slotIndex_ = _slotIndex;
    }

    /// <summary>
    /// Tag 8 is field 1 and 16 field 2, both varints; a field absent from the stream stays 0, and
    /// nothing records whether it appeared.
    /// </summary>
    public SendCaravanRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            input.ReadInt32(out zoneId_);
            break;
          }
          case 16: {
            input.ReadInt32(out slotIndex_);
            break;
          }
        }
      }
      
      
    }
    
    /// <summary>
    /// Touching LocationRequests.Descriptor runs that type's static initialization before this type
    /// is used.
    /// </summary>
    static SendCaravanRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.LocationRequests.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SendCaravanRequest(input, extensionRegistry);
    }

    public static SendCaravanRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override SendCaravanRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    // required int32 zoneId = 1;
    private int zoneId_;
    public int ZoneId {
      get { return zoneId_; }
      private set { zoneId_ = value; }
    }

    // required int32 slotIndex = 2;
    private int slotIndex_;
    public int SlotIndex {
      get { return slotIndex_; }
      private set { slotIndex_ = value; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, ZoneId);
      output.WriteInt32(2, SlotIndex);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Each field costs one tag byte plus its varint: zone 3 and slot 0 give 2 + 2 = 4 bytes, while
    /// a negative value takes 11.
    /// </summary>
    private int CalcSerializedSize() {
      int __size__ = 0;
      __size__ += pb::CodedOutputStream.ComputeInt32Size(1, ZoneId);
      __size__ += pb::CodedOutputStream.ComputeInt32Size(2, SlotIndex);
      return __size__;
    }

    public override int GetHashCode() {
      unchecked {
        return 0;
      }
    }
    
    /// <summary>
    /// With no has-flags, equality is plain comparison of both values; GetHashCode returns 0 for
    /// every instance, which agrees with it.
    /// </summary>
    public override bool Equals(object obj) {
      SendCaravanRequest other = obj as SendCaravanRequest;
      if (other == null) {
        return false;
      }
      
      if (zoneId_ != other.zoneId_) {
        return false;
      }
      if (slotIndex_ != other.slotIndex_) {
        return false;
      }
      
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("zoneId", true, zoneId_, writer);
      PrintField("slotIndex", true, slotIndex_, writer);
    }
  }
  #endregion
  
}
