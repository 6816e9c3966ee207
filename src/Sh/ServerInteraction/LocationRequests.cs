/*
 * Defines protocol buffer lite request messages that are carried as extensions of BaseRequest,
 * three of which are declared here, each holding one int32 in field 1. The static constructor of
 * LocationRequests creates all five Cmd extension objects with their field numbers. Each message's
 * static constructor reads LocationRequests.Descriptor, which forces that initialization to run
 * before the message's Cmd field can be used. RegisterAllExtensions hands the five extensions to a
 * registry so that extended BaseRequest data can be matched to these types. Messages get their
 * value only from constructors: either directly, or by parsing a coded stream, and
 * WriteTo/SerializedSize emit it back as field 1.
 */
using pb = global::Google.ProtocolBuffers;

namespace Sh.ServerInteraction {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class LocationRequests {
    #region Extension registration
    /// <summary>
    /// Calling this static method first runs the static constructor below, so every Cmd field is
    /// already assigned when it is added here.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.SwitchEquipmentRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SendCaravanRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.ForceUpgradeCaravanRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.InstantUpgradeCaravanRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.GenerateNewZoneCaravanRewardsRequest.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null; its only role is to be read by the message classes' static constructors, which
    /// forces this class's static constructor to run.
    /// </summary>
    internal static readonly object Descriptor;

    static LocationRequests() {
      Descriptor = null;
      // Each extension binds a message type to BaseRequest under a fixed field number (213, 235,
      // 236, 237, 243), with that message's DefaultInstance as its default value.
      global::Sh.ServerInteraction.SwitchEquipmentRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SwitchEquipmentRequest>("sh.serverinteraction.switchequipmentrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SwitchEquipmentRequest.DefaultInstance, null, 213, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.SendCaravanRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendCaravanRequest>("sh.serverinteraction.sendcaravanrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SendCaravanRequest.DefaultInstance, null, 235, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.ForceUpgradeCaravanRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ForceUpgradeCaravanRequest>("sh.serverinteraction.forceupgradecaravanrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ForceUpgradeCaravanRequest.DefaultInstance, null, 236, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.InstantUpgradeCaravanRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.InstantUpgradeCaravanRequest>("sh.serverinteraction.instantupgradecaravanrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.InstantUpgradeCaravanRequest.DefaultInstance, null, 237, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.GenerateNewZoneCaravanRewardsRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.GenerateNewZoneCaravanRewardsRequest>("sh.serverinteraction.generatenewzonecaravanrewardsrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.GenerateNewZoneCaravanRewardsRequest.DefaultInstance, null, 243, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
    }
    #endregion
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ForceUpgradeCaravanRequest : pb::GeneratedMessageLite<ForceUpgradeCaravanRequest> {
    /// <summary>
    /// Built with the private constructor, so Diamonds is 0; returned by DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly ForceUpgradeCaravanRequest defaultInstance = new ForceUpgradeCaravanRequest();
    
    /// <summary>
    /// Matches the field number 236 given to Cmd in LocationRequests' static constructor.
    /// </summary>
    public const int CmdFieldNumber = 236;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest,
        global::Sh.ServerInteraction.ForceUpgradeCaravanRequest> Cmd;
    
    private int diamonds_;
    
    private ForceUpgradeCaravanRequest() { }
    
    /// <summary>
    /// The only way for callers to set Diamonds, since the property's setter is private.
    /// </summary>
    public ForceUpgradeCaravanRequest(int _diamonds) {
      diamonds_ = _diamonds;
    }

    public ForceUpgradeCaravanRequest(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Loops until ReadTag reports the end of input. If field 1 appears several times, each read
      // overwrites diamonds_, so the last value wins; if it is absent, the value stays 0.
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            // Tag 0 is never valid in the wire format, so parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read as a nested group, leaving the
            // rest of the stream to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
          case 8: {
            input.ReadInt32(out diamonds_);
            break;
          }
        }
      }
    }

    static ForceUpgradeCaravanRequest() {
      // The comparison result is discarded; reading Descriptor is enough to trigger
      // LocationRequests' static constructor, which assigns Cmd.
      object.ReferenceEquals(global::Sh.ServerInteraction.LocationRequests.Descriptor, null);
    }

    /// <summary>
    /// Instance factory that parses a new object, so any instance, such as DefaultInstance, can
    /// serve as a parser prototype.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
      return new ForceUpgradeCaravanRequest(input, extensionRegistry);
    }

    public static ForceUpgradeCaravanRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.ServerInteraction.ForceUpgradeCaravanRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    public int Diamonds {
      get { return diamonds_; }
      private set { diamonds_ = value; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Field 1 is written even when it is 0, so the output is never empty.
      output.WriteInt32(1, Diamonds);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Tag plus varint length: Diamonds = 0 gives 1 + 1 = 2 bytes, 300 gives 1 + 2 = 3, and any
    /// negative value takes a 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Diamonds);
      return size;
    }
    /// <summary>
    /// Every instance returns 0, so instances that Equals treats as equal always share a hash code.
    /// </summary>
    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    /// <summary>
    /// Null or any other type compares unequal; otherwise only the single diamonds_ value decides.
    /// </summary>
    public override bool Equals(object obj) {
      ForceUpgradeCaravanRequest other = obj as ForceUpgradeCaravanRequest;
      if (other == null) {
        return false;
      }
      if (diamonds_ != other.diamonds_) {
        return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("diamonds", true, diamonds_, writer);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InstantUpgradeCaravanRequest : pb::GeneratedMessageLite<InstantUpgradeCaravanRequest> {
    /// <summary>
    /// Built with the private constructor, so Diamonds is 0 in this shared instance.
    /// </summary>
    private static readonly InstantUpgradeCaravanRequest defaultInstance = new InstantUpgradeCaravanRequest();
    
    /// <summary>
    /// Matches the field number 237 used for Cmd in LocationRequests' static constructor.
    /// </summary>
    public const int CmdFieldNumber = 237;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest,
        global::Sh.ServerInteraction.InstantUpgradeCaravanRequest> Cmd;
    
    private int diamonds_;
    
    private InstantUpgradeCaravanRequest() { }
    
    public InstantUpgradeCaravanRequest(int _diamonds) {
      diamonds_ = _diamonds;
    }

    public InstantUpgradeCaravanRequest(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Same parsing rules as ForceUpgradeCaravanRequest: tag 0 throws, tag 8 reads field 1 (last
      // occurrence wins), and an end-group tag returns.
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
            input.ReadInt32(out diamonds_);
            break;
          }
        }
      }
    }

    static InstantUpgradeCaravanRequest() {
      // Reading Descriptor forces LocationRequests' static constructor so that Cmd is assigned
      // before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.LocationRequests.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
      return new InstantUpgradeCaravanRequest(input, extensionRegistry);
    }

    public static InstantUpgradeCaravanRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.ServerInteraction.InstantUpgradeCaravanRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    public int Diamonds {
      get { return diamonds_; }
      private set { diamonds_ = value; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Always emits field 1, including the default 0.
      output.WriteInt32(1, Diamonds);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Diamonds = 1 gives 1 tag byte + 1 value byte = 2; values of 128 or more need extra varint
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Diamonds);
      return size;
    }
    /// <summary>
    /// Constant 0 for all instances, consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    /// <summary>
    /// Equal only when the other object is the same type with the same diamonds_ value.
    /// </summary>
    public override bool Equals(object obj) {
      InstantUpgradeCaravanRequest other = obj as InstantUpgradeCaravanRequest;
      if (other == null) {
        return false;
      }
      if (diamonds_ != other.diamonds_) {
        return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("diamonds", true, diamonds_, writer);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GenerateNewZoneCaravanRewardsRequest : pb::GeneratedMessageLite<GenerateNewZoneCaravanRewardsRequest> {
    /// <summary>
    /// Shared instance with ZoneId 0, built by the private constructor.
    /// </summary>
    private static readonly GenerateNewZoneCaravanRewardsRequest defaultInstance = new GenerateNewZoneCaravanRewardsRequest();
    
    /// <summary>
    /// Matches the field number 243 given to Cmd in LocationRequests' static constructor.
    /// </summary>
    public const int CmdFieldNumber = 243;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest,
        global::Sh.ServerInteraction.GenerateNewZoneCaravanRewardsRequest> Cmd;
    
    private int zoneId_;
    
    private GenerateNewZoneCaravanRewardsRequest() { }
    
    /// <summary>
    /// Only callers of this constructor choose the zone id, since the ZoneId setter is private.
    /// </summary>
    public GenerateNewZoneCaravanRewardsRequest(int _zoneId) {
      zoneId_ = _zoneId;
    }

    public GenerateNewZoneCaravanRewardsRequest(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Reads until the stream ends; a repeated field 1 overwrites zoneId_ and a missing one
      // leaves it 0.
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
          // Tag 8 means field 1 encoded as a varint, which ReadInt32 decodes into zoneId_.
          case 8: {
            input.ReadInt32(out zoneId_);
            break;
          }
        }
      }
    }

    static GenerateNewZoneCaravanRewardsRequest() {
      // Touching Descriptor ensures LocationRequests has assigned this type's Cmd extension.
      object.ReferenceEquals(global::Sh.ServerInteraction.LocationRequests.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
      return new GenerateNewZoneCaravanRewardsRequest(input, extensionRegistry);
    }

    public static GenerateNewZoneCaravanRewardsRequest DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.ServerInteraction.GenerateNewZoneCaravanRewardsRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    public int ZoneId {
      get { return zoneId_; }
      private set { zoneId_ = value; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // ZoneId is written as field 1 unconditionally, so a zone id of 0 still produces two bytes.
      output.WriteInt32(1, ZoneId);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Example: ZoneId = 5 gives 1 tag byte + 1 value byte = 2. A negative id is sign-extended to a
    /// 10-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, ZoneId);
      return size;
    }
    /// <summary>
    /// Always 0, so it agrees with Equals for any pair of equal instances.
    /// </summary>
    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    /// <summary>
    /// Compares only zoneId_; null or a different message type returns false.
    /// </summary>
    public override bool Equals(object obj) {
      GenerateNewZoneCaravanRewardsRequest other = obj as GenerateNewZoneCaravanRewardsRequest;
      if (other == null) {
        return false;
      }
      if (zoneId_ != other.zoneId_) {
        return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints under the name "zoneId", the label this type's text output uses for field 1.
      PrintField("zoneId", true, zoneId_, writer);
    }
  }
}
