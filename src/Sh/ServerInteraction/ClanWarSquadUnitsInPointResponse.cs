/*
 * Answers with the squads stationed at a point in a clan war, grouped by clan. The response holds
 * a list of SquadsForClan, and each of those holds a clan id and a list of ClanWarSquadUnits. It
 * is an extension of BaseResponse under field 804 through Cmd. Parsing descends the three levels
 * through each type's stream constructor. WriteTo and SerializedSize walk the same tree in the
 * same field order, and each nested size becomes its parent's length prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarSquadUnitsInPointResponse : pb::GeneratedMessageLite<ClanWarSquadUnitsInPointResponse> {
    private static readonly ClanWarSquadUnitsInPointResponse defaultInstance = new ClanWarSquadUnitsInPointResponse();
    public const int CmdFieldNumber = 804;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse> Cmd;
    static ClanWarSquadUnitsInPointResponse() {
      // Reading Social.Descriptor runs that type's initializer before this type is used. The
      // comparison result is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// This is never null after any constructor; empty means no clan groups.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan> squadsForClans_;

    private ClanWarSquadUnitsInPointResponse() {
      squadsForClans_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan>();
    }

    public ClanWarSquadUnitsInPointResponse(
        scg::IList<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan> squadsForClans = null) {
      // The caller's list is wrapped, not copied, so later edits to it show through.
      this.squadsForClans_ = squadsForClans == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan>(squadsForClans);
    }

    public ClanWarSquadUnitsInPointResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. Each group is read by the SquadsForClan stream
          // constructor, using the same registry.
          case 10: { squadsForClans_ = input.ReadMessageArray<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan>(tag, global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This field is still null when tag 10 never appeared, so it gets the empty collection.
      if (squadsForClans_ == null) {
        squadsForClans_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarSquadUnitsInPointResponse(input, extensionRegistry);
    }

    public static ClanWarSquadUnitsInPointResponse DefaultInstance { get { return defaultInstance; } }
    public override ClanWarSquadUnitsInPointResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SquadsForClan : pb::GeneratedMessageLite<SquadsForClan> {
        private static readonly SquadsForClan defaultInstance = new SquadsForClan();
        static SquadsForClan() {
          // This touches Social.Descriptor for the same initialisation order as the outer type,
          // because the nested type has its own static initializer.
          object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
        }

        private int clanId_;
        private sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarSquadUnits> squads_;

        private SquadsForClan() {
          squads_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarSquadUnits>();
        }

        public SquadsForClan(
            int clanId = 0,
            scg::IList<global::Sh.ServerInteraction.ClanWarSquadUnits> squads = null) {
          this.clanId_ = clanId;
          this.squads_ = squads == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarSquadUnits>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarSquadUnits>(squads);
        }

        public SquadsForClan(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is the clan id as a varint, and tag 18 is the squad list as length-delimited
              // entries. Each squad is parsed by the ClanWarSquadUnits stream constructor.
              case 8: { input.ReadInt32(out clanId_); break; }
              case 18: { squads_ = input.ReadMessageArray<global::Sh.ServerInteraction.ClanWarSquadUnits>(tag, global::Sh.ServerInteraction.ClanWarSquadUnits.DefaultInstance, extensionRegistry); break; }
            }
          }
          // squads_ is still null when no tag 18 was read, so the empty collection is put in its
          // place.
          if (squads_ == null) {
            squads_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.ClanWarSquadUnits>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SquadsForClan(input, extensionRegistry);
        }

        public static SquadsForClan DefaultInstance { get { return defaultInstance; } }
        public override SquadsForClan DefaultInstanceForType { get { return DefaultInstance; } }

        public int ClanId { get { return clanId_; } }
        public bool SquadsNullOrEmpty { get { return squads_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarSquadUnits> SquadsList { get { return squads_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The clan id always goes out as field 1, while the squad list is left out when it is
          // empty.
          output.WriteInt32(1, clanId_);
          if (squads_.Count > 0) { output.WriteMessageArray(2, squads_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          // For example, clan id 7 with one 4-byte squad gives 2 + (1 + 1 + 4) = 8 bytes. This
          // must stay equal to what WriteTo writes.
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, clanId_);
          foreach (global::Sh.ServerInteraction.ClanWarSquadUnits element in squads_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          SquadsForClan other = obj as SquadsForClan;
          if (other == null) return false;
          if (!clanId_.Equals(other.clanId_)) return false;
          if (squads_.Count != other.squads_.Count) return false;
          // Squads are compared by position through ClanWarSquadUnits.Equals, so reordered squads
          // are not equal.
          for (int ix = 0; ix < squads_.Count; ix++) { if (!object.Equals(squads_[ix], other.squads_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("clan_id", true, clanId_, writer);
          PrintField("squads", squads_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// This is true only when the list is empty, because the collection is never null.
    /// </summary>
    public bool SquadsForClansNullOrEmpty { get { return squadsForClans_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan> SquadsForClansList { get { return squadsForClans_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (squadsForClans_.Count > 0) { output.WriteMessageArray(1, squadsForClans_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums each group's tag, length prefix and body. It must match WriteTo, which skips an empty
      // list, so both give 0 when there are no groups.
      foreach (global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Types.SquadsForClan element in squadsForClans_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarSquadUnitsInPointResponse other = obj as ClanWarSquadUnitsInPointResponse;
      if (other == null) return false;
      if (squadsForClans_.Count != other.squadsForClans_.Count) return false;
      // Groups are compared by position, so the same clans in a different order are not equal.
      for (int ix = 0; ix < squadsForClans_.Count; ix++) { if (!object.Equals(squadsForClans_[ix], other.squadsForClans_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("squads_for_clans", squadsForClans_, writer);
    }
  }
}

#endregion Designer generated code
