/*
 * Pairs a Character message with two integer tallies, clan resources and donations, as one element
 * of ClanInfoResponse's member list. The character is optional and null marks it absent, while
 * both tallies are always written. The static constructor reads Social.Descriptor only for the
 * side effect of running that type's initialization before this one's statics are used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanMemberEntry : pb::GeneratedMessageLite<ClanMemberEntry> {
    private static readonly ClanMemberEntry defaultInstance = new ClanMemberEntry();
    static ClanMemberEntry() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// Null means no character. WriteTo, the size calculation and PrintTo all skip field 1 in that
    /// case.
    /// </summary>
    private global::Sh.ServerInteraction.Character character_;
    private int clanResources_;
    private int donations_;

    private ClanMemberEntry() {
    }

    public ClanMemberEntry(
        global::Sh.ServerInteraction.Character character = null,
        int clanResources = 0,
        int donations = 0) {
      this.character_ = character;
      this.clanResources_ = clanResources;
      this.donations_ = donations;
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited, and is decoded with Character.DefaultInstance as the
    /// prototype. Tags 16 and 24 are the two varint tallies.
    /// </summary>
    public ClanMemberEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { character_ = input.ReadMessage(global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
          case 16: { input.ReadInt32(out clanResources_); break; }
          case 24: { input.ReadInt32(out donations_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanMemberEntry(input, extensionRegistry);
    }

    public static ClanMemberEntry DefaultInstance { get { return defaultInstance; } }
    public override ClanMemberEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.Character Character { get { return character_; } }
    public int ClanResources { get { return clanResources_; } }
    public int Donations { get { return donations_; } }

    /// <summary>
    /// Negative tallies are valid ints; as int32 varints each takes ten bytes plus its tag.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (character_ != null) { output.WriteMessage(1, character_); }
      output.WriteInt32(2, clanResources_);
      output.WriteInt32(3, donations_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must match WriteTo. For example, resources 5 and donations 0 with no character total 4
    /// bytes: two per tally.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (character_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, character_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, clanResources_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, donations_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Character equality goes through object.Equals, so two entries without a character compare
    /// equal on the tallies alone.
    /// </summary>
    public override bool Equals(object obj) {
      ClanMemberEntry other = obj as ClanMemberEntry;
      if (other == null) return false;
      if (!object.Equals(character_, other.character_)) return false;
      if (!clanResources_.Equals(other.clanResources_)) return false;
      if (!donations_.Equals(other.donations_)) return false;
      return true;
    }

    /// <summary>
    /// Only the character has a presence test; the tallies always print, zeros included.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("character", character_ != null, character_, writer);
      PrintField("clan_resources", true, clanResources_, writer);
      PrintField("donations", true, donations_, writer);
    }
  }
}

#endregion Designer generated code
