/*
 * Defines immutable request messages that travel inside a BaseRequest envelope, and attaches each
 * one to that envelope as a protocol buffers extension numbered 101 to 108. The SystemRequests
 * static constructor builds every extension object and stores it in the matching message's static
 * Cmd field. Each message's static constructor reads SystemRequests.Descriptor, which forces that
 * setup to run before the message is used. RegisterAllExtensions hands the eight extensions to a
 * registry. Every parsing constructor passes that registry down, so nested BaseRequest values,
 * such as those inside a CommandsPackRequest, can decode their extensions too.
 */
using pb = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.ServerInteraction {
  /// <summary>
  /// The attribute makes debuggers treat these members as non-user code, so Just My Code stepping
  /// passes over them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class SystemRequests {
    #region Extension registration
    /// <summary>
    /// Calling this method first runs the static constructor below, so every Cmd field it reads has
    /// already been assigned. A registry without these entries cannot turn BaseRequest fields 101
    /// to 108 into these message types, and the parser keeps them only as unknown data.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.CommandsPackRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.AuthorizationRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.CheckAccountRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SetAccountDataRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.LinkGameRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.ApplyNotificationRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.PlayerRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.ClientVersionInfoRequest.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null. It exists so that reading it from another type's static constructor forces this
    /// class's static constructor to run.
    /// </summary>
    internal static readonly object Descriptor;

    static SystemRequests() {
      // A message class initialized by the lines below reads this field without re-running this
      // constructor, and it sees the null already stored here.
      Descriptor = null;
      // Each extension takes a name, the BaseRequest default instance as the type it extends, the
      // message default instance, a field number and the Message field type. Field numbers must
      // stay unique within BaseRequest. Field 101 sent as length-delimited data has tag 101*8+2 =
      // 810, which takes two varint bytes.
      global::Sh.ServerInteraction.CommandsPackRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CommandsPackRequest>("sh.serverinteraction.commandspackrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.CommandsPackRequest.DefaultInstance, null, 101, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.AuthorizationRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.AuthorizationRequest>("sh.serverinteraction.authorizationrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.AuthorizationRequest.DefaultInstance, null, 102, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.CheckAccountRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CheckAccountRequest>("sh.serverinteraction.checkaccountrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.CheckAccountRequest.DefaultInstance, null, 103, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.SetAccountDataRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetAccountDataRequest>("sh.serverinteraction.setaccountdatarequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SetAccountDataRequest.DefaultInstance, null, 104, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.LinkGameRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.LinkGameRequest>("sh.serverinteraction.linkgamerequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.LinkGameRequest.DefaultInstance, null, 105, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.ApplyNotificationRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ApplyNotificationRequest>("sh.serverinteraction.applynotificationrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ApplyNotificationRequest.DefaultInstance, null, 106, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.PlayerRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.PlayerRequest>("sh.serverinteraction.playerrequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.PlayerRequest.DefaultInstance, null, 107, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
      global::Sh.ServerInteraction.ClientVersionInfoRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClientVersionInfoRequest>("sh.serverinteraction.clientversioninforequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ClientVersionInfoRequest.DefaultInstance, null, 108, global::Google.ProtocolBuffers.Descriptors.FieldType.Message);
    }
    #endregion
  }

  #region Messages
  /// <summary>
  /// Carries an ordered batch of BaseRequest envelopes in repeated field 1, so several requests go
  /// in one message. Each element can itself carry any extension registered above, including
  /// another CommandsPackRequest.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommandsPackRequest : pb::GeneratedMessageLite<CommandsPackRequest> {
    /// <summary>
    /// Shared empty instance. Passing null gives it the cached empty read-only list instead of a
    /// null list.
    /// </summary>
    private static readonly CommandsPackRequest defaultInstance = new CommandsPackRequest(null);
    /// <summary>
    /// Field number of this message's extension inside BaseRequest; it matches the number given to
    /// Cmd in SystemRequests.
    /// </summary>
    public const int CmdFieldNumber = 101;
    /// <summary>
    /// Assigned by the SystemRequests static constructor; it is null until that constructor has
    /// run.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CommandsPackRequest> Cmd;
    /// <summary>
    /// Reading SystemRequests.Descriptor forces SystemRequests to initialize, so Cmd is set even
    /// when this class is used first. The comparison result is discarded.
    /// </summary>
    static CommandsPackRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }
    
    /// <summary>
    /// Exposed only as read-only, and no member of this class changes it after construction.
    /// </summary>
    private readonly sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseRequest> commands_;
    public CommandsPackRequest(scg::IList<global::Sh.ServerInteraction.BaseRequest> _commands) {
      // ReadOnlyCollection wraps the given list rather than copying it, so later changes the
      // caller makes to that list show through CommandsList.
      commands_ = _commands == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseRequest>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseRequest>(_commands);
    }

    /// <summary>
    /// Reads tags until ReadTag reports the end of input. The registry is forwarded to each nested
    /// BaseRequest so that their extensions decode as well.
    /// </summary>
    public CommandsPackRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // A tag of 0 is never valid, because field numbers start at 1, so parsing stops with an
          // exception.
          case 0:
            throw pb::InvalidProtocolBufferException.InvalidTag();
          // Tag 10 is field 1 with wire type 2, length-delimited: 1*8+2.
          case 10:
            commands_ = input.ReadMessageArray<global::Sh.ServerInteraction.BaseRequest>(tag, global::Sh.ServerInteraction.BaseRequest.DefaultInstance, extensionRegistry);
            break;
          // An end-group tag ends this message early. Any other unrecognized tag is kept as an
          // unknown field instead of failing the parse.
          default:
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
        }
      }
      // Reached when no tag 10 was read. The shared empty collection keeps CommandsList from being
      // null after input ends normally.
      if (commands_ == null) {
        commands_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseRequest>();
      }
      input.CheckLastTagZero();
    }

    /// <summary>
    /// Lets a prototype such as DefaultInstance build a fresh instance parsed from the stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CommandsPackRequest(input, extensionRegistry);
    }


    #region Properties
    /// <summary>
    /// One shared empty message for the whole process; every instance is immutable, so sharing it
    /// is harmless.
    /// </summary>
    public static CommandsPackRequest DefaultInstance {
      get { return defaultInstance; }
    }
    /// <summary>
    /// Returns the shared static instance, not a copy.
    /// </summary>
    public override CommandsPackRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// True when the batch has no elements. It reads Count directly, so it relies on commands_
    /// having been set.
    /// </summary>
    public bool CommandsNullOrEmpty {
      get { return commands_.Count == 0; }
    }
    /// <summary>
    /// The same collection object is returned on every call.
    /// </summary>
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseRequest> CommandsList {
      get { return commands_; }
    }
    #endregion
    
    /// <summary>
    /// Writes each command as field 1. An empty batch writes nothing, and a reader parses that back
    /// to an empty list.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      if (commands_ != null && commands_.Count > 0) {
        output.WriteMessageArray(1, commands_);
      }
    }
    
    /// <summary>
    /// Recomputed on every read; nothing is cached.
    /// </summary>
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Adds up the encoded size of each element: tag, length prefix and body. An element with a
    /// 3-byte body adds 1 tag byte + 1 length byte + 3 = 5, so two such elements give 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (commands_ != null) {
        foreach (global::Sh.ServerInteraction.BaseRequest element in commands_) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which keeps hashing consistent with Equals for any content.
    /// Hash-based collections then depend on Equals alone to tell instances apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    public override bool Equals(object obj) {
      CommandsPackRequest other = obj as CommandsPackRequest;
      if (other == null) {
        return false;
      }
      // When both sides share the same list object, such as the cached empty collection, the
      // element comparison is skipped.
      if (commands_ != other.commands_) {
        if(commands_.Count != other.commands_.Count) {
          return false;
        }
        // Compares by position, so the same commands in a different order are not equal.
        for(int i = 0; i < commands_.Count; i++) {
          if(!commands_[i].Equals(other.commands_[i])) {
            return false;
          }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("commands", commands_, writer);
    }
  }
  
  /// <summary>
  /// Carries six fields that are written every time (account, account type, platform, version, time
  /// zone, locale) and an optional BytesWrapper in field 7.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AuthorizationRequest : pb::GeneratedMessageLite<AuthorizationRequest> {
    /// <summary>
    /// Default values: null strings, AccountType.WINDOWS, PlatformType.WINDOWS_PLATFORM, time zone
    /// 0 and no wrapper.
    /// </summary>
    private static readonly AuthorizationRequest defaultInstance = new AuthorizationRequest(null, global::Sh.ServerInteraction.AccountType.WINDOWS, global::Sh.ServerInteraction.PlatformType.WINDOWS_PLATFORM, null, 0, null, null);
    public const int CmdFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.AuthorizationRequest> Cmd;
    static AuthorizationRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }
    
    private AuthorizationRequest() { }
    
    private readonly string account_;
    /// <summary>
    /// The parsing constructor does not chain to another constructor, so these initializers supply
    /// the values of fields missing from the input. An input without tag 16, for example, keeps
    /// WINDOWS.
    /// </summary>
    private readonly global::Sh.ServerInteraction.AccountType accountType_ = global::Sh.ServerInteraction.AccountType.WINDOWS;
    private readonly global::Sh.ServerInteraction.PlatformType platform_ = global::Sh.ServerInteraction.PlatformType.WINDOWS_PLATFORM;
    private readonly string version_;
    private readonly int timeZone_ = 0;
    private readonly string locale_;
    private readonly global::Sh.ServerInteraction.AuthorizationRequest.Types.BytesWrapper facebookAccountBytes_;
    /// <summary>
    /// Stores the arguments as given; null strings and a null wrapper are accepted.
    /// </summary>
    public AuthorizationRequest(string _account, global::Sh.ServerInteraction.AccountType _accountType, global::Sh.ServerInteraction.PlatformType _platform, string _version, int _timeZone, string _locale, global::Sh.ServerInteraction.AuthorizationRequest.Types.BytesWrapper _facebookAccountBytes) {
      account_ = _account;
      accountType_ = _accountType;
      platform_ = _platform;
      version_ = _version;
      timeZone_ = _timeZone;
      locale_ = _locale;
      facebookAccountBytes_ = _facebookAccountBytes;
    }

    /// <summary>
    /// Fields may arrive in any order. Each case assigns its field, so when the string, int or
    /// message fields repeat, the last value read is kept.
    /// </summary>
    public AuthorizationRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0:
            throw pb::InvalidProtocolBufferException.InvalidTag();
          // Tags are field*8+wire type: 10, 34 and 50 are length-delimited strings in fields 1, 4
          // and 6; 16, 24 and 40 are varints in fields 2, 3 and 5; 58 is the nested message in
          // field 7.
          case 10:
            input.ReadString(out account_);
            break;
          case 16:
            // The field is passed by reference and holds its initializer value when the read
            // starts.
            input.ReadEnum<global::Sh.ServerInteraction.AccountType>(ref accountType_);
            break;
          case 24:
            input.ReadEnum<global::Sh.ServerInteraction.PlatformType>(ref platform_);
            break;
          case 34:
            input.ReadString(out version_);
            break;
          case 40:
            input.ReadInt32(out timeZone_);
            break;
          case 50:
            input.ReadString(out locale_);
            break;
          case 58:
            facebookAccountBytes_ = input.ReadMessage<global::Sh.ServerInteraction.AuthorizationRequest.Types.BytesWrapper>(global::Sh.ServerInteraction.AuthorizationRequest.Types.BytesWrapper.DefaultInstance, extensionRegistry);
            break;
          default:
            // Returning here leaves every field not yet read at its initializer value.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
        }
      }
      input.CheckLastTagZero();
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AuthorizationRequest(input, extensionRegistry);
    }


    #region Properties
    public static AuthorizationRequest DefaultInstance {
      get { return defaultInstance; }
    }
    public override AuthorizationRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public string Account {
      get { return account_; }
    }
    public global::Sh.ServerInteraction.AccountType AccountType {
      get { return accountType_; }
    }
    public global::Sh.ServerInteraction.PlatformType Platform {
      get { return platform_; }
    }
    public string Version {
      get { return version_; }
    }
    public int TimeZone {
      get { return timeZone_; }
    }
    public string Locale {
      get { return locale_; }
    }
    /// <summary>
    /// Field 7 is the only optional field here, and its presence is tracked by null.
    /// </summary>
    public bool HasFacebookAccountBytes {
      get { return facebookAccountBytes_ != null; }
    }
    public global::Sh.ServerInteraction.AuthorizationRequest.Types.BytesWrapper FacebookAccountBytes {
      get { return facebookAccountBytes_; }
    }
    #endregion
    
    /// <summary>
    /// Fields 1 to 6 are written every call, in field-number order, including a zero time zone.
    /// Field 7 is written only when a wrapper is present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteString(1, account_);
      output.WriteEnum(2, (int) accountType_, accountType_);
      output.WriteEnum(3, (int) platform_, platform_);
      output.WriteString(4, version_);
      output.WriteInt32(5, timeZone_);
      output.WriteString(6, locale_);
      if (facebookAccountBytes_ != null) {
        output.WriteMessage(7, facebookAccountBytes_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Must cover the same fields and conditions as WriteTo, or the reported size would not match
    /// the bytes written. A time zone of 0 adds 2 bytes: tag 40 plus a one-byte varint. A negative
    /// value such as -180 adds 11, because negative int32 values are sign-extended to a ten-byte
    /// varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeStringSize(1, account_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) AccountType);
      size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Platform);
      size += pb::CodedOutputStream.ComputeStringSize(4, version_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, timeZone_);
      size += pb::CodedOutputStream.ComputeStringSize(6, locale_);
      if (facebookAccountBytes_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, facebookAccountBytes_);
      }
      return size;
    }

    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    /// <summary>
    /// String fields use string's == operator, so they compare by content, and null equals only
    /// null.
    /// </summary>
    public override bool Equals(object obj) {
      AuthorizationRequest other = obj as AuthorizationRequest;
      if (other == null) {
        return false;
      }
      if (account_ != other.account_) return false;
      if (accountType_ != other.accountType_) return false;
      if (platform_ != other.platform_) return false;
      if (version_ != other.version_) return false;
      if (timeZone_ != other.timeZone_) return false;
      if (locale_ != other.locale_) return false;
      // Both null counts as equal. When only the other side is null, BytesWrapper.Equals returns
      // false for the null argument.
      if (facebookAccountBytes_ == null && other.facebookAccountBytes_ != null || facebookAccountBytes_ != null && !facebookAccountBytes_.Equals(other.facebookAccountBytes_)) return false;
      return true;
    }
    
    /// <summary>
    /// The second argument is true for the six fields that are always written. For field 7 it is
    /// whether the wrapper is non-null, because the default of this reference type is null.
    /// </summary>
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("account", true, account_, writer);
      PrintField("accountType", true, accountType_, writer);
      PrintField("platform", true, platform_, writer);
      PrintField("version", true, version_, writer);
      PrintField("timeZone", true, timeZone_, writer);
      PrintField("locale", true, locale_, writer);
      PrintField("facebookAccountBytes", facebookAccountBytes_ != default(global::Sh.ServerInteraction.AuthorizationRequest.Types.BytesWrapper), facebookAccountBytes_, writer);
    }
    
    #region Nested types
    /// <summary>
    /// Holds the types nested under AuthorizationRequest; here that is only BytesWrapper.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Message with a single bytes field 1; AuthorizationRequest uses it for field 7.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class BytesWrapper : pb::GeneratedMessageLite<BytesWrapper> {
        /// <summary>
        /// The default instance holds a null ByteString, not ByteString.Empty. The Empty
        /// initializer below applies only through the private constructor and the parsing
        /// constructor.
        /// </summary>
        private static readonly BytesWrapper defaultInstance = new BytesWrapper((pb::ByteString) null);
        static BytesWrapper() {
          object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
        }
        
        private BytesWrapper() { }
        
        private readonly pb::ByteString data_ = pb::ByteString.Empty;
        /// <summary>
        /// Stores the given ByteString as is, null included.
        /// </summary>
        public BytesWrapper(pb::ByteString _data) {
          data_ = _data;
        }

        public BytesWrapper(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0:
                throw pb::InvalidProtocolBufferException.InvalidTag();
              // Tag 10 is field 1, length-delimited; a repeated tag replaces the earlier data.
              case 10:
                input.ReadBytes(out data_);
                break;
              default:
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
            }
          }
          input.CheckLastTagZero();
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new BytesWrapper(input, extensionRegistry);
        }


        #region Properties
        public static BytesWrapper DefaultInstance {
          get { return defaultInstance; }
        }
        public override BytesWrapper DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        public pb::ByteString Data {
          get { return data_; }
        }
        #endregion
        
        /// <summary>
        /// Field 1 is written on every call, whatever data_ holds.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          output.WriteBytes(1, data_);
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// A 4-byte payload gives 1 tag byte + 1 length byte + 4 = 6.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeBytesSize(1, data_);
          return size;
        }

        public override int GetHashCode() {
          int hash = 0;
          return hash;
        }
        
        public override bool Equals(object obj) {
          BytesWrapper other = obj as BytesWrapper;
          if (other == null) {
            return false;
          }
          // The two ByteString instances are compared by content. Two nulls are equal.
          if (!object.Equals(data_, other.data_)) return false;
          return true;
        }
        
        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("data", true, data_, writer);
        }
      }
      
    }
    #endregion
    
  }
  
  /// <summary>
  /// Wraps one optional AccountData in field 1 and is registered at extension 103.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CheckAccountRequest : pb::GeneratedMessageLite<CheckAccountRequest> {
    /// <summary>
    /// With no account data, the default instance has a computed size of zero bytes.
    /// </summary>
    private static readonly CheckAccountRequest defaultInstance = new CheckAccountRequest((global::Sh.ServerInteraction.AccountData) null);
    public const int CmdFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.CheckAccountRequest> Cmd;
    static CheckAccountRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }
    
    private CheckAccountRequest() { }
    
    /// <summary>
    /// Null means field 1 is neither written nor counted in the size.
    /// </summary>
    private readonly global::Sh.ServerInteraction.AccountData accountData_;
    public CheckAccountRequest(global::Sh.ServerInteraction.AccountData _accountData) {
      accountData_ = _accountData;
    }

    /// <summary>
    /// Only tag 10, field 1 length-delimited, is read as AccountData; a repeated tag replaces the
    /// earlier value.
    /// </summary>
    public CheckAccountRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0:
            throw pb::InvalidProtocolBufferException.InvalidTag();
          case 10:
            accountData_ = input.ReadMessage<global::Sh.ServerInteraction.AccountData>(global::Sh.ServerInteraction.AccountData.DefaultInstance, extensionRegistry);
            break;
          default:
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
        }
      }
      input.CheckLastTagZero();
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CheckAccountRequest(input, extensionRegistry);
    }


    #region Properties
    public static CheckAccountRequest DefaultInstance {
      get { return defaultInstance; }
    }
    public override CheckAccountRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public global::Sh.ServerInteraction.AccountData AccountData {
      get { return accountData_; }
    }
    #endregion
    
    /// <summary>
    /// Absent account data writes nothing, and a reader then leaves accountData_ null.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      if (accountData_ != null) {
        output.WriteMessage(1, accountData_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      if (accountData_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, accountData_);
      }
      return size;
    }

    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    /// <summary>
    /// Comparison that handles null: two nulls are equal; otherwise it defers to
    /// AccountData.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      CheckAccountRequest other = obj as CheckAccountRequest;
      if (other == null) {
        return false;
      }
      if (accountData_ == null && other.accountData_ != null || accountData_ != null && !accountData_.Equals(other.accountData_)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("accountData", true, accountData_, writer);
    }
  }
  
  /// <summary>
  /// Same layout as CheckAccountRequest but registered at extension 104, so the two are told apart
  /// only by which BaseRequest field carries them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SetAccountDataRequest : pb::GeneratedMessageLite<SetAccountDataRequest> {
    private static readonly SetAccountDataRequest defaultInstance = new SetAccountDataRequest((global::Sh.ServerInteraction.AccountData) null);
    public const int CmdFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SetAccountDataRequest> Cmd;
    static SetAccountDataRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }
    
    private SetAccountDataRequest() { }
    
    /// <summary>
    /// Null until it is set by the constructor or by tag 10 in the input.
    /// </summary>
    private readonly global::Sh.ServerInteraction.AccountData accountData_;
    public SetAccountDataRequest(global::Sh.ServerInteraction.AccountData _accountData) {
      accountData_ = _accountData;
    }

    public SetAccountDataRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0:
            throw pb::InvalidProtocolBufferException.InvalidTag();
          case 10:
            accountData_ = input.ReadMessage<global::Sh.ServerInteraction.AccountData>(global::Sh.ServerInteraction.AccountData.DefaultInstance, extensionRegistry);
            break;
          default:
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
        }
      }
      input.CheckLastTagZero();
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SetAccountDataRequest(input, extensionRegistry);
    }


    #region Properties
    public static SetAccountDataRequest DefaultInstance {
      get { return defaultInstance; }
    }
    public override SetAccountDataRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public global::Sh.ServerInteraction.AccountData AccountData {
      get { return accountData_; }
    }
    #endregion
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      if (accountData_ != null) {
        output.WriteMessage(1, accountData_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// A non-null account with a 20-byte body gives 1 + 1 + 20 = 22; null gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (accountData_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, accountData_);
      }
      return size;
    }

    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    public override bool Equals(object obj) {
      SetAccountDataRequest other = obj as SetAccountDataRequest;
      if (other == null) {
        return false;
      }
      if (accountData_ == null && other.accountData_ != null || accountData_ != null && !accountData_.Equals(other.accountData_)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("accountData", true, accountData_, writer);
    }
  }
  
  /// <summary>
  /// Carries the target AccountData in field 1 under the name toAccount and is registered at
  /// extension 105.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LinkGameRequest : pb::GeneratedMessageLite<LinkGameRequest> {
    private static readonly LinkGameRequest defaultInstance = new LinkGameRequest((global::Sh.ServerInteraction.AccountData) null);
    public const int CmdFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.LinkGameRequest> Cmd;
    static LinkGameRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }
    
    private LinkGameRequest() { }
    
    private readonly global::Sh.ServerInteraction.AccountData toAccount_;
    public LinkGameRequest(global::Sh.ServerInteraction.AccountData _toAccount) {
      toAccount_ = _toAccount;
    }

    /// <summary>
    /// Reads field 1 as an AccountData message and keeps any other field as unknown data.
    /// </summary>
    public LinkGameRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0:
            throw pb::InvalidProtocolBufferException.InvalidTag();
          case 10:
            toAccount_ = input.ReadMessage<global::Sh.ServerInteraction.AccountData>(global::Sh.ServerInteraction.AccountData.DefaultInstance, extensionRegistry);
            break;
          default:
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
        }
      }
      input.CheckLastTagZero();
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LinkGameRequest(input, extensionRegistry);
    }


    #region Properties
    public static LinkGameRequest DefaultInstance {
      get { return defaultInstance; }
    }
    public override LinkGameRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public global::Sh.ServerInteraction.AccountData ToAccount {
      get { return toAccount_; }
    }
    #endregion
    
    /// <summary>
    /// Nothing is written when toAccount_ is null, so the message can encode to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      if (toAccount_ != null) {
        output.WriteMessage(1, toAccount_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      if (toAccount_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, toAccount_);
      }
      return size;
    }

    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    public override bool Equals(object obj) {
      LinkGameRequest other = obj as LinkGameRequest;
      if (other == null) {
        return false;
      }
      // Both null are equal; a non-null value defers to AccountData.Equals, which decides how a
      // null other side compares.
      if (toAccount_ == null && other.toAccount_ != null || toAccount_ != null && !toAccount_.Equals(other.toAccount_)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("toAccount", true, toAccount_, writer);
    }
  }
  
  /// <summary>
  /// Carries one int32 notification id in field 1 and is registered at extension 106.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ApplyNotificationRequest : pb::GeneratedMessageLite<ApplyNotificationRequest> {
    private static readonly ApplyNotificationRequest defaultInstance = new ApplyNotificationRequest(0);
    public const int CmdFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ApplyNotificationRequest> Cmd;
    static ApplyNotificationRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }
    
    private ApplyNotificationRequest() { }
    
    /// <summary>
    /// The initializer value 0 remains when the parsed input has no tag 8.
    /// </summary>
    private readonly int notificationId_ = 0;
    public ApplyNotificationRequest(int _notificationId) {
      notificationId_ = _notificationId;
    }

    public ApplyNotificationRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0:
            throw pb::InvalidProtocolBufferException.InvalidTag();
          // Tag 8 is field 1 with wire type 0, a varint.
          case 8:
            input.ReadInt32(out notificationId_);
            break;
          default:
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
        }
      }
      input.CheckLastTagZero();
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ApplyNotificationRequest(input, extensionRegistry);
    }


    #region Properties
    public static ApplyNotificationRequest DefaultInstance {
      get { return defaultInstance; }
    }
    public override ApplyNotificationRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public int NotificationId {
      get { return notificationId_; }
    }
    #endregion
    
    /// <summary>
    /// There is no presence check, so 0 is written like any other id.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteInt32(1, notificationId_);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// An id of 300 takes the 1-byte tag plus a 2-byte varint, 3 bytes in all. An id of 0 takes 2
    /// bytes, and a negative id takes 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, notificationId_);
      return size;
    }

    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    public override bool Equals(object obj) {
      ApplyNotificationRequest other = obj as ApplyNotificationRequest;
      if (other == null) {
        return false;
      }
      if (notificationId_ != other.notificationId_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("notificationId", true, notificationId_, writer);
    }
  }
  
  /// <summary>
  /// Pairs a player id in field 1, which is always written, with optional CopiedLocationChanges in
  /// field 2; registered at extension 107.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PlayerRequest : pb::GeneratedMessageLite<PlayerRequest> {
    /// <summary>
    /// Default values: player 0 and no location changes.
    /// </summary>
    private static readonly PlayerRequest defaultInstance = new PlayerRequest(0, null);
    public const int CmdFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.PlayerRequest> Cmd;
    static PlayerRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }
    
    private PlayerRequest() { }
    
    private readonly int playerId_ = 0;
    private readonly global::Sh.ServerInteraction.CopiedLocationChanges locationChanges_;
    public PlayerRequest(int _playerId, global::Sh.ServerInteraction.CopiedLocationChanges _locationChanges) {
      playerId_ = _playerId;
      locationChanges_ = _locationChanges;
    }

    /// <summary>
    /// Tag 8 reads field 1 as a varint. Tag 18 (2*8+2) reads field 2 as a length-delimited message,
    /// replacing any earlier one.
    /// </summary>
    public PlayerRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0:
            throw pb::InvalidProtocolBufferException.InvalidTag();
          case 8:
            input.ReadInt32(out playerId_);
            break;
          case 18:
            locationChanges_ = input.ReadMessage<global::Sh.ServerInteraction.CopiedLocationChanges>(global::Sh.ServerInteraction.CopiedLocationChanges.DefaultInstance, extensionRegistry);
            break;
          default:
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
        }
      }
      input.CheckLastTagZero();
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PlayerRequest(input, extensionRegistry);
    }


    #region Properties
    public static PlayerRequest DefaultInstance {
      get { return defaultInstance; }
    }
    public override PlayerRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public int PlayerId {
      get { return playerId_; }
    }
    public bool HasLocationChanges {
      get { return locationChanges_ != null; }
    }
    public global::Sh.ServerInteraction.CopiedLocationChanges LocationChanges {
      get { return locationChanges_; }
    }
    #endregion
    
    /// <summary>
    /// Written in field order; field 2 only when location changes are present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteInt32(1, playerId_);
      if (locationChanges_ != null) {
        output.WriteMessage(2, locationChanges_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Player id 5 with no changes gives 2 bytes. Adding a changes body of 10 bytes adds 1 + 1 + 10
    /// = 12, for 14 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, playerId_);
      if (locationChanges_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, locationChanges_);
      }
      return size;
    }

    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }
    
    /// <summary>
    /// Compares the player id by value, then the location changes with the same null rules as the
    /// other messages.
    /// </summary>
    public override bool Equals(object obj) {
      PlayerRequest other = obj as PlayerRequest;
      if (other == null) {
        return false;
      }
      if (playerId_ != other.playerId_) return false;
      if (locationChanges_ == null && other.locationChanges_ != null || locationChanges_ != null && !locationChanges_.Equals(other.locationChanges_)) return false;
      return true;
    }
    
    /// <summary>
    /// playerId is always printed; locationChanges only when present.
    /// </summary>
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("playerId", true, playerId_, writer);
      PrintField("locationChanges", locationChanges_ != null, locationChanges_, writer);
    }
  }
  
  #endregion
  
}
