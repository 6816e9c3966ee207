/*
 * Describes a player character as a protocol-buffer message. The id and online flag are always
 * sent, the name and ClanMember only when non-null, and level, rating and throne according to
 * separate has flags. The nullable constructor parameters set a value and its flag together, and
 * the stream constructor sets each flag from the read call. WriteTo, CalcSerializedSize, Equals
 * and PrintTo all consult those flags, so an unset field and a field set to 0 stay distinct. The
 * static constructor reads Social.Descriptor so that class is initialized before this type is
 * used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Character : pb::GeneratedMessageLite<Character> {
    private static readonly Character defaultInstance = new Character();
    static Character() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int id_;
    private string name_;
    private int level_;
    /// <summary>
    /// Presence flags for level, rating and throne, since the int fields alone cannot tell unset
    /// from 0.
    /// </summary>
    private bool hasLevel;
    private int rating_;
    private bool hasRating;
    private int throne_;
    private bool hasThrone;
    private global::Sh.ServerInteraction.ClanMember clanMember_;
    private bool isOnline_;

    private Character() {
    }

    public Character(
        int id = 0,
        string name = null,
        int? level = null,
        int? rating = null,
        int? throne = null,
        global::Sh.ServerInteraction.ClanMember clanMember = null,
        bool isOnline = false) {
      this.id_ = id;
      this.name_ = name;
      // A null argument leaves both the value and its flag untouched. level: 0 sets the flag, so
      // Character(level: 0) and Character() differ both in Equals and on the wire.
      if (level != null) {
        this.level_ = level.Value;
        this.hasLevel = true;
      }
      if (rating != null) {
        this.rating_ = rating.Value;
        this.hasRating = true;
      }
      if (throne != null) {
        this.throne_ = throne.Value;
        this.hasThrone = true;
      }
      this.clanMember_ = clanMember;
      this.isOnline_ = isOnline;
    }

    public Character(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags follow (field << 3) | wire type. 8, 24, 32, 40 and 56 are fields 1, 3, 4, 5 and 7
          // as varints; 18 and 50 are fields 2 and 6, length-delimited.
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out name_); break; }
          // The has flag takes the read call's return value, so presence comes from the parse
          // itself.
          case 24: { hasLevel = input.ReadInt32(out level_); break; }
          case 32: { hasRating = input.ReadInt32(out rating_); break; }
          case 40: { hasThrone = input.ReadInt32(out throne_); break; }
          // A later occurrence replaces the earlier ClanMember rather than merging with it.
          case 50: { clanMember_ = input.ReadMessage(global::Sh.ServerInteraction.ClanMember.DefaultInstance, extensionRegistry); break; }
          case 56: { input.ReadBool(out isOnline_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Character(input, extensionRegistry);
    }

    public static Character DefaultInstance { get { return defaultInstance; } }
    public override Character DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string Name { get { return name_; } }
    /// <summary>
    /// Check HasLevel before relying on Level; the same holds for HasRating with Rating and
    /// HasThrone with Throne.
    /// </summary>
    public bool HasLevel { get { return hasLevel; } }
    public int Level { get { return level_; } }
    public bool HasRating { get { return hasRating; } }
    public int Rating { get { return rating_; } }
    public bool HasThrone { get { return hasThrone; } }
    public int Throne { get { return throne_; } }
    public bool HasClanMember { get { return clanMember_ != null; } }
    public global::Sh.ServerInteraction.ClanMember ClanMember { get { return clanMember_; } }
    public bool IsOnline { get { return isOnline_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Id and IsOnline are written even at their defaults. The optional fields follow in
      // field-number order, and CalcSerializedSize mirrors each condition so that SerializedSize
      // matches the bytes written.
      output.WriteInt32(1, id_);
      if (name_ != null) { output.WriteString(2, name_); }
      if (hasLevel) { output.WriteInt32(3, level_); }
      if (hasRating) { output.WriteInt32(4, rating_); }
      if (hasThrone) { output.WriteInt32(5, throne_); }
      if (clanMember_ != null) { output.WriteMessage(6, clanMember_); }
      output.WriteBool(7, isOnline_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      if (hasLevel) { size += pb::CodedOutputStream.ComputeInt32Size(3, level_); }
      if (hasRating) { size += pb::CodedOutputStream.ComputeInt32Size(4, rating_); }
      if (hasThrone) { size += pb::CodedOutputStream.ComputeInt32Size(5, throne_); }
      if (clanMember_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, clanMember_); }
      // Example: id 5, name "abc", level 10 and nothing else optional gives 2 + (1 + 1 + 3) + 2 +
      // 2 for is_online = 11 bytes.
      size += pb::CodedOutputStream.ComputeBoolSize(7, isOnline_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Character other = obj as Character;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      // && binds tighter than ||, so this fails when only one side has a level, or when both do
      // and the values differ. Two unset levels compare equal whatever level_ holds.
      if (hasLevel != other.hasLevel || hasLevel && !level_.Equals(other.level_)) return false;
      if (hasRating != other.hasRating || hasRating && !rating_.Equals(other.rating_)) return false;
      if (hasThrone != other.hasThrone || hasThrone && !throne_.Equals(other.throne_)) return false;
      // object.Equals treats two null clan members as equal.
      if (!object.Equals(clanMember_, other.clanMember_)) return false;
      if (!isOnline_.Equals(other.isOnline_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("name", name_ != null, name_, writer);
      // The presence arguments are the same has flags and null tests that WriteTo uses.
      PrintField("level", hasLevel, level_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("throne", hasThrone, throne_, writer);
      PrintField("clan_member", clanMember_ != null, clanMember_, writer);
      PrintField("is_online", true, isOnline_, writer);
    }
  }
}

#endregion Designer generated code
