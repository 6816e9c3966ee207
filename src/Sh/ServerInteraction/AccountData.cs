/*
 * Protocol buffer message with an account string, an account type and a nick. It is built from
 * named arguments or parsed from a stream. Writing, sizing, comparing and printing all cover the
 * same three fields. Null strings mean the field is absent and are left out of the output, while
 * the type is always written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AccountData : pb::GeneratedMessageLite<AccountData> {
    private static readonly AccountData defaultInstance = new AccountData();
    /// <summary>
    /// Touching SystemRequests.Descriptor forces that class's static setup to run before this type
    /// is used.
    /// </summary>
    static AccountData() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }

    private string account_;
    private global::Sh.ServerInteraction.AccountType type_ = global::Sh.ServerInteraction.AccountType.WINDOWS;
    private string nick_;

    /// <summary>
    /// Used only for the shared default instance.
    /// </summary>
    private AccountData() {
    }

    public AccountData(
        string account = null,
        global::Sh.ServerInteraction.AccountType type = global::Sh.ServerInteraction.AccountType.WINDOWS,
        string nick = null) {
      this.account_ = account;
      this.type_ = type;
      this.nick_ = nick;
    }

    /// <summary>
    /// Each tag is the field number shifted left by three, plus the wire type; when a field repeats
    /// in the stream, its last value wins.
    /// </summary>
    public AccountData(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2 (length delimited), 16 is field 2 as a varint, and
          // 26 is field 3 length delimited.
          case 10: { input.ReadString(out account_); break; }
          case 16: { input.ReadEnum(ref type_); break; }
          case 26: { input.ReadString(out nick_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AccountData(input, extensionRegistry);
    }

    public static AccountData DefaultInstance { get { return defaultInstance; } }
    public override AccountData DefaultInstanceForType { get { return DefaultInstance; } }

    public string Account { get { return account_; } }
    public global::Sh.ServerInteraction.AccountType Type { get { return type_; } }
    public string Nick { get { return nick_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (account_ != null) { output.WriteString(1, account_); }
      // The type is written even at its default WINDOWS, unlike the two strings.
      output.WriteEnum(2, (int) type_, type_);
      if (nick_ != null) { output.WriteString(3, nick_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (account_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, account_); }
      // Must match WriteTo field for field, so the reported size equals the bytes written.
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      if (nick_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, nick_); }
      return size;
    }

    /// <summary>
    /// A constant 0 agrees with Equals for every pair.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AccountData other = obj as AccountData;
      if (other == null) return false;
      if (!object.Equals(account_, other.account_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(nick_, other.nick_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The strings are printed only when set; the type always is.
      PrintField("account", account_ != null, account_, writer);
      PrintField("type", true, type_, writer);
      PrintField("nick", nick_ != null, nick_, writer);
    }
  }
}

#endregion Designer generated code
