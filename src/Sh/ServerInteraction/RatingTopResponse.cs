/*
 * Carries two repeated lists, Character entries as field 1 and ClanInfo entries as field 2, in a
 * protobuf lite response declared as BaseResponse extension field 806. Every constructor leaves
 * both lists non-null, falling back to a shared empty collection from ReadOnlyCollectionsCache.
 * WriteTo, CalcSerializedSize, Equals and PrintTo can therefore use Count and iterate without null
 * checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RatingTopResponse : pb::GeneratedMessageLite<RatingTopResponse> {
    private static readonly RatingTopResponse defaultInstance = new RatingTopResponse();
    public const int CmdFieldNumber = 806;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.RatingTopResponse> Cmd;
    /// <summary>
    /// Reading Social.Descriptor makes the runtime initialize Social's static state before this
    /// type is used; the comparison result itself is discarded.
    /// </summary>
    static RatingTopResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.Character> characters_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanInfo> clans_;

    /// <summary>
    /// Backs the default instance, which therefore has two empty lists rather than nulls.
    /// </summary>
    private RatingTopResponse() {
      characters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.Character>();
      clans_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanInfo>();
    }

    /// <summary>
    /// ReadOnlyCollection wraps a supplied list rather than copying it, so later changes to the
    /// caller's list show through this message. A null list becomes the cached empty collection.
    /// </summary>
    public RatingTopResponse(
        scg::IList<global::Sh.ServerInteraction.Character> characters = null,
        scg::IList<global::Sh.ServerInteraction.ClanInfo> clans = null) {
      this.characters_ = characters == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.Character>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.Character>(characters);
      this.clans_ = clans == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanInfo>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanInfo>(clans);
    }

    /// <summary>
    /// Tags 10 and 18 are fields 1 and 2 with wire type 2 (1*8+2 and 2*8+2), and each read assigns
    /// the list that the reader returns.
    /// </summary>
    public RatingTopResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { characters_ = input.ReadMessageArray<global::Sh.ServerInteraction.Character>(tag, global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
          case 18: { clans_ = input.ReadMessageArray<global::Sh.ServerInteraction.ClanInfo>(tag, global::Sh.ServerInteraction.ClanInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A stream that never carried field 1 or 2 leaves that field null after the loop. These
      // checks restore the non-null state that the rest of the class relies on.
      if (characters_ == null) {
        characters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.Character>();
      }
      if (clans_ == null) {
        clans_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanInfo>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RatingTopResponse(input, extensionRegistry);
    }

    public static RatingTopResponse DefaultInstance { get { return defaultInstance; } }
    public override RatingTopResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.Character> CharactersList { get { return characters_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanInfo> ClansList { get { return clans_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists are skipped entirely, so a message with both lists empty serializes to zero
      // bytes.
      if (characters_.Count > 0) { output.WriteMessageArray(1, characters_); }
      if (clans_.Count > 0) { output.WriteMessageArray(2, clans_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums one tagged, length-prefixed entry per element; with both lists empty the loops add
      // nothing and the size is 0, which matches WriteTo.
      foreach (global::Sh.ServerInteraction.Character element in characters_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.ServerInteraction.ClanInfo element in clans_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RatingTopResponse other = obj as RatingTopResponse;
      if (other == null) return false;
      // The lists must have the same length and equal elements in the same order, so the same
      // characters in a different order make the messages unequal.
      if (characters_.Count != other.characters_.Count) return false;
      for (int ix = 0; ix < characters_.Count; ix++) { if (!object.Equals(characters_[ix], other.characters_[ix])) return false; }
      if (clans_.Count != other.clans_.Count) return false;
      for (int ix = 0; ix < clans_.Count; ix++) { if (!object.Equals(clans_[ix], other.clans_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("characters", characters_, writer);
      PrintField("clans", clans_, writer);
    }
  }
}

#endregion Designer generated code
