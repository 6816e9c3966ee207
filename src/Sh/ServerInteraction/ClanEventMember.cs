/*
 * Pairs a clan member id with that member's role and serializes both as fields 1 and 2. Parsing
 * starts from member id 0 and role NO_ROLE, so a field absent from the input keeps that value.
 * Writing always emits both fields, and the size calculation follows the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanEventMember : pb::GeneratedMessageLite<ClanEventMember> {
    private static readonly ClanEventMember defaultInstance = new ClanEventMember();
    static ClanEventMember() {
      // Reading Social.Descriptor triggers that class's static initialization before this type is
      // used; the value itself is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int memberId_;
    /// <summary>
    /// This field initializer makes the role default to NO_ROLE in every constructor path,
    /// including the parsing one.
    /// </summary>
    private global::Welrevel.ServerInteraction.ClanMemberRole role_ = global::Welrevel.ServerInteraction.ClanMemberRole.NO_ROLE;

    private ClanEventMember() {
    }

    public ClanEventMember(
        int memberId = 0,
        global::Welrevel.ServerInteraction.ClanMemberRole role = global::Welrevel.ServerInteraction.ClanMemberRole.NO_ROLE) {
      this.memberId_ = memberId;
      this.role_ = role;
    }

    public ClanEventMember(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out memberId_); break; }
          // Tag 16 is field 2 as a varint holding the role's numeric value.
          case 16: { input.ReadEnum(ref role_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanEventMember(input, extensionRegistry);
    }

    public static ClanEventMember DefaultInstance { get { return defaultInstance; } }
    public override ClanEventMember DefaultInstanceForType { get { return DefaultInstance; } }

    public int MemberId { get { return memberId_; } }
    public global::Welrevel.ServerInteraction.ClanMemberRole Role { get { return role_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, memberId_);
      // The enum goes out as its int value, so the numeric values of ClanMemberRole are part of
      // the wire format.
      output.WriteEnum(2, (int) role_, role_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, memberId_);
      // Uses the same fields and order as WriteTo. A role whose value is under 128 costs two
      // bytes.
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) role_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanEventMember other = obj as ClanEventMember;
      if (other == null) return false;
      if (!memberId_.Equals(other.memberId_)) return false;
      // Members match only when both id and role agree.
      if (!role_.Equals(other.role_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("member_id", true, memberId_, writer);
      PrintField("role", true, role_, writer);
    }
  }
}

#endregion Designer generated code
