/*
 * Holds an ordered list of fighter/health pairs, each a nested Relation message, together with an
 * int delta, and moves them through the protocol buffer wire format. The parsing constructor reads
 * the pairs as repeated field 1 and the delta as field 2, and WriteTo emits them in that order.
 * CalcSerializedSize sums the same pieces, so SerializedSize matches the written bytes. Relation
 * has its own parser, writer and equality, which the outer class uses for each list element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FighterToHealthRelation : pb::GeneratedMessageLite<FighterToHealthRelation> {
    private static readonly FighterToHealthRelation defaultInstance = new FighterToHealthRelation();

    /// <summary>
    /// Order is kept as read or as given. Equals compares by position, so the same pairs in another
    /// order are not equal.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FighterToHealthRelation.Types.Relation> relations_;
    private int delta_;

    private FighterToHealthRelation() {
      relations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FighterToHealthRelation.Types.Relation>();
    }

    public FighterToHealthRelation(
        scg::IList<global::Sh.Settings.FighterToHealthRelation.Types.Relation> relations = null,
        int delta = 0) {
      // The caller's list is wrapped by ReadOnlyCollection rather than copied, so later changes to
      // it are visible through RelationsList.
      this.relations_ = relations == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FighterToHealthRelation.Types.Relation>() : new sco::ReadOnlyCollection<global::Sh.Settings.FighterToHealthRelation.Types.Relation>(relations);
      this.delta_ = delta;
    }

    public FighterToHealthRelation(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. ReadMessageArray receives the tag and uses
          // Relation.DefaultInstance as the prototype for each element.
          case 10: { relations_ = input.ReadMessageArray<global::Sh.Settings.FighterToHealthRelation.Types.Relation>(tag, global::Sh.Settings.FighterToHealthRelation.Types.Relation.DefaultInstance, extensionRegistry); break; }
          // Tag 16 is field 2 as a varint.
          case 16: { input.ReadInt32(out delta_); break; }
        }
      }
      // Without any field 1, the list is still null here, so the cached fallback is put in.
      if (relations_ == null) {
        relations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FighterToHealthRelation.Types.Relation>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FighterToHealthRelation(input, extensionRegistry);
    }

    public static FighterToHealthRelation DefaultInstance { get { return defaultInstance; } }
    public override FighterToHealthRelation DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One pair of int values, fighter and health, stored as fields 1 and 2. Both are always
      /// written, so even a default pair costs 4 bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Relation : pb::GeneratedMessageLite<Relation> {
        private static readonly Relation defaultInstance = new Relation();

        private int fighter_;
        private int health_;

        private Relation() {
        }

        public Relation(
            int fighter = 0,
            int health = 0) {
          this.fighter_ = fighter;
          this.health_ = health;
        }

        public Relation(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 8 and 16 are fields 1 and 2 as varints. A field seen twice keeps its last
              // value.
              case 8: { input.ReadInt32(out fighter_); break; }
              case 16: { input.ReadInt32(out health_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Relation(input, extensionRegistry);
        }

        public static Relation DefaultInstance { get { return defaultInstance; } }
        public override Relation DefaultInstanceForType { get { return DefaultInstance; } }

        public int Fighter { get { return fighter_; } }
        public int Health { get { return health_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, fighter_);
          output.WriteInt32(2, health_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Example: fighter 1 and health 200 give (1 + 1) + (1 + 2) = 5 bytes, since 200 needs a
          // two-byte varint.
          size += pb::CodedOutputStream.ComputeInt32Size(1, fighter_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, health_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Relation other = obj as Relation;
          if (other == null) return false;
          if (!fighter_.Equals(other.fighter_)) return false;
          if (!health_.Equals(other.health_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("fighter", true, fighter_, writer);
          PrintField("health", true, health_, writer);
        }
      }

    }
    #endregion

    public bool RelationsNullOrEmpty { get { return relations_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FighterToHealthRelation.Types.Relation> RelationsList { get { return relations_; } }
    public int Delta { get { return delta_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing for field 1, but the delta is always written.
      if (relations_.Count > 0) { output.WriteMessageArray(1, relations_); }
      output.WriteInt32(2, delta_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs its tag, a length prefix and its body. For example, a Relation of
      // fighter 1 and health 5 has a 4-byte body and takes 1 + 1 + 4 = 6 bytes; a zero delta then
      // adds 2 more.
      foreach (global::Sh.Settings.FighterToHealthRelation.Types.Relation element in relations_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, delta_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FighterToHealthRelation other = obj as FighterToHealthRelation;
      if (other == null) return false;
      if (relations_.Count != other.relations_.Count) return false;
      // A count check first rejects lists of different length. Then pairs are compared position by
      // position through Relation.Equals.
      for (int ix = 0; ix < relations_.Count; ix++) { if (!object.Equals(relations_[ix], other.relations_[ix])) return false; }
      if (!delta_.Equals(other.delta_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("relations", relations_, writer);
      PrintField("delta", true, delta_, writer);
    }
  }
}

#endregion Designer generated code
