/*
 * Models craft rules for a workshop as a tree. CraftRules holds a workshop id, a grade and a list
 * of CraftElementGroup. Each group holds a list of CraftElement and an optional description. Each
 * element holds scalar settings, optional Resources and IntRange submessages, and a list of
 * CraftPiecePack, which pairs a piece id with a count. Parsing descends level by level, passing
 * each type's DefaultInstance to ReadMessage or ReadMessageArray, and WriteTo, CalcSerializedSize
 * and Equals recurse the same way. Lists fall back to a shared empty collection when absent, while
 * optional submessages stay null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CraftRules : pb::GeneratedMessageLite<CraftRules> {
    private static readonly CraftRules defaultInstance = new CraftRules();

    /// <summary>
    /// Fields 1 and 2 have no presence flag, so 0 is written like any other value.
    /// </summary>
    private int workshopId_;
    private int workshopGrade_;
    /// <summary>
    /// Holds field 3. It is read-only, and parsing replaces it as a whole rather than appending to
    /// it.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftElementGroup> elementGroups_;

    /// <summary>
    /// Gives the default instance an empty group list, so members that read Count work on it.
    /// </summary>
    private CraftRules() {
      elementGroups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftElementGroup>();
    }

    public CraftRules(
        int workshopId = 0,
        int workshopGrade = 0,
        scg::IList<global::Sh.Settings.CraftRules.Types.CraftElementGroup> elementGroups = null) {
      this.workshopId_ = workshopId;
      this.workshopGrade_ = workshopGrade;
      // A null argument and an empty list behave alike in WriteTo, Equals and
      // ElementGroupsNullOrEmpty.
      this.elementGroups_ = elementGroups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftElementGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftElementGroup>(elementGroups);
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 as varints. Tag 26 is field 3, length-delimited (3 &lt;&lt;
    /// 3 | 2), and is parsed into CraftElementGroup instances using
    /// CraftElementGroup.DefaultInstance.
    /// </summary>
    public CraftRules(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out workshopId_); break; }
          case 16: { input.ReadInt32(out workshopGrade_); break; }
          case 26: { elementGroups_ = input.ReadMessageArray<global::Sh.Settings.CraftRules.Types.CraftElementGroup>(tag, global::Sh.Settings.CraftRules.Types.CraftElementGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Covers streams with no tag 26. There the field would otherwise stay null, because the
      // parsing constructor does not run the private one.
      if (elementGroups_ == null) {
        elementGroups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftElementGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CraftRules(input, extensionRegistry);
    }

    public static CraftRules DefaultInstance { get { return defaultInstance; } }
    public override CraftRules DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CraftElementGroup : pb::GeneratedMessageLite<CraftElementGroup> {
        private static readonly CraftElementGroup defaultInstance = new CraftElementGroup();

        private sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftElement> elements_;
        private string description_;

        /// <summary>
        /// Only the default instance comes through here, and it ends up with an empty elements list
        /// and a null description.
        /// </summary>
        private CraftElementGroup() {
          elements_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftElement>();
        }

        public CraftElementGroup(
            scg::IList<global::Sh.Settings.CraftRules.Types.CraftElement> elements = null,
            string description = null) {
          // The ReadOnlyCollection wraps the given list instead of copying it, and null becomes
          // the shared empty collection.
          this.elements_ = elements == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftElement>() : new sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftElement>(elements);
          this.description_ = description;
        }

        public CraftElementGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 is field 1, length-delimited, read as CraftElement messages. Tag 18 is
              // field 2, the description string.
              case 10: { elements_ = input.ReadMessageArray<global::Sh.Settings.CraftRules.Types.CraftElement>(tag, global::Sh.Settings.CraftRules.Types.CraftElement.DefaultInstance, extensionRegistry); break; }
              case 18: { input.ReadString(out description_); break; }
            }
          }
          // Without this fallback, a group parsed with no elements would hold null.
          // ElementsNullOrEmpty, WriteTo, CalcSerializedSize and Equals would then all fail when
          // they read Count.
          if (elements_ == null) {
            elements_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftElement>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CraftElementGroup(input, extensionRegistry);
        }

        public static CraftElementGroup DefaultInstance { get { return defaultInstance; } }
        public override CraftElementGroup DefaultInstanceForType { get { return DefaultInstance; } }

        public bool ElementsNullOrEmpty { get { return elements_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftElement> ElementsList { get { return elements_; } }
        public string Description { get { return description_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Elements come first, then the description, matching field order. An empty list and a
          // null description produce zero bytes.
          if (elements_.Count > 0) { output.WriteMessageArray(1, elements_); }
          if (description_ != null) { output.WriteString(2, description_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Each element contributes its tag, a length prefix and its own SerializedSize, so the
          // cost grows with the CraftPiecePack list inside each element.
          foreach (global::Sh.Settings.CraftRules.Types.CraftElement element in elements_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
          if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, description_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CraftElementGroup other = obj as CraftElementGroup;
          if (other == null) return false;
          // Element order matters, so groups holding the same elements in another order are
          // unequal.
          if (elements_.Count != other.elements_.Count) return false;
          for (int ix = 0; ix < elements_.Count; ix++) { if (!object.Equals(elements_[ix], other.elements_[ix])) return false; }
          if (!object.Equals(description_, other.description_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("elements", elements_, writer);
          // The description is printed only when present.
          PrintField("description", description_ != null, description_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CraftElement : pb::GeneratedMessageLite<CraftElement> {
        private static readonly CraftElement defaultInstance = new CraftElement();

        private int id_;
        /// <summary>
        /// Starts at COMMON on every construction path, including a parsed stream without tag 16.
        /// </summary>
        private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;
        private int duration_;
        /// <summary>
        /// Null means field 4 is absent. The CraftResources property hides this by returning
        /// Resources.DefaultInstance.
        /// </summary>
        private global::Sh.Settings.Resources craftResources_;
        private sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftPiecePack> craftPieces_;
        private global::Sh.Settings.IntRange suitableFighterValue_;

        private CraftElement() {
          craftPieces_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftPiecePack>();
        }

        /// <summary>
        /// Passing Resources.DefaultInstance explicitly is not the same as passing null. The
        /// default instance is stored, written as field 4 and compared in Equals, while null is
        /// skipped.
        /// </summary>
        public CraftElement(
            int id = 0,
            global::Sh.Settings.Rarity rarity = global::Sh.Settings.Rarity.COMMON,
            int duration = 0,
            global::Sh.Settings.Resources craftResources = null,
            scg::IList<global::Sh.Settings.CraftRules.Types.CraftPiecePack> craftPieces = null,
            global::Sh.Settings.IntRange suitableFighterValue = null) {
          this.id_ = id;
          this.rarity_ = rarity;
          this.duration_ = duration;
          this.craftResources_ = craftResources;
          this.craftPieces_ = craftPieces == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftPiecePack>() : new sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftPiecePack>(craftPieces);
          this.suitableFighterValue_ = suitableFighterValue;
        }

        /// <summary>
        /// Tags 8, 16 and 24 are varint fields 1 to 3, and tags 34, 42 and 50 are length-delimited
        /// fields 4 to 6. Single submessages go through ReadMessage with their type's
        /// DefaultInstance, and the piece list goes through ReadMessageArray.
        /// </summary>
        public CraftElement(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out id_); break; }
              case 16: { input.ReadEnum(ref rarity_); break; }
              case 24: { input.ReadInt32(out duration_); break; }
              // Because the result is assigned, a second occurrence of field 4 replaces the first
              // instead of merging with it.
              case 34: { craftResources_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
              case 42: { craftPieces_ = input.ReadMessageArray<global::Sh.Settings.CraftRules.Types.CraftPiecePack>(tag, global::Sh.Settings.CraftRules.Types.CraftPiecePack.DefaultInstance, extensionRegistry); break; }
              case 50: { suitableFighterValue_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Only the list needs a fallback. The two submessage fields may stay null, which their
          // getters and the != null checks in WriteTo already handle.
          if (craftPieces_ == null) {
            craftPieces_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftRules.Types.CraftPiecePack>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CraftElement(input, extensionRegistry);
        }

        public static CraftElement DefaultInstance { get { return defaultInstance; } }
        public override CraftElement DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }
        public int Duration { get { return duration_; } }
        /// <summary>
        /// Returns the shared default rather than null when field 4 is absent, so callers cannot
        /// use this getter to tell absence from a default value.
        /// </summary>
        public global::Sh.Settings.Resources CraftResources { get { return craftResources_ ?? global::Sh.Settings.Resources.DefaultInstance; } }
        public bool CraftPiecesNullOrEmpty { get { return craftPieces_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftPiecePack> CraftPiecesList { get { return craftPieces_; } }
        /// <summary>
        /// Follows the same null-to-default rule as CraftResources, here for field 6.
        /// </summary>
        public global::Sh.Settings.IntRange SuitableFighterValue { get { return suitableFighterValue_ ?? global::Sh.Settings.IntRange.DefaultInstance; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Fields 1 to 3 are always written, even at zero. Fields 4 to 6 are written only when
          // they are set or non-empty.
          output.WriteInt32(1, id_);
          output.WriteEnum(2, (int) rarity_, rarity_);
          output.WriteInt32(3, duration_);
          if (craftResources_ != null) { output.WriteMessage(4, craftResources_); }
          if (craftPieces_.Count > 0) { output.WriteMessageArray(5, craftPieces_); }
          if (suitableFighterValue_ != null) { output.WriteMessage(6, suitableFighterValue_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Must use the same conditions as WriteTo. For example, id 3, duration 60, no submessages,
        /// no packs and a rarity whose number fits in one byte give 2 + 2 + 2 = 6 bytes. A pack
        /// with id 7 and count 2 adds 1 + 1 + 4 = 6 more bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) rarity_);
          size += pb::CodedOutputStream.ComputeInt32Size(3, duration_);
          if (craftResources_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, craftResources_); }
          foreach (global::Sh.Settings.CraftRules.Types.CraftPiecePack element in craftPieces_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
          if (suitableFighterValue_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, suitableFighterValue_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CraftElement other = obj as CraftElement;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          if (!rarity_.Equals(other.rarity_)) return false;
          if (!duration_.Equals(other.duration_)) return false;
          // Compares the raw fields, so null and Resources.DefaultInstance are unequal here, even
          // though the getter returns the same object for both.
          if (!object.Equals(craftResources_, other.craftResources_)) return false;
          if (craftPieces_.Count != other.craftPieces_.Count) return false;
          for (int ix = 0; ix < craftPieces_.Count; ix++) { if (!object.Equals(craftPieces_[ix], other.craftPieces_[ix])) return false; }
          if (!object.Equals(suitableFighterValue_, other.suitableFighterValue_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("rarity", true, rarity_, writer);
          PrintField("duration", true, duration_, writer);
          PrintField("craft_resources", craftResources_ != null, craftResources_, writer);
          PrintField("craft_pieces", craftPieces_, writer);
          PrintField("suitable_fighter_value", suitableFighterValue_ != null, suitableFighterValue_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CraftPiecePack : pb::GeneratedMessageLite<CraftPiecePack> {
        private static readonly CraftPiecePack defaultInstance = new CraftPiecePack();

        private int craftPieceId_;
        private int count_;

        /// <summary>
        /// Leaves both fields at 0 for the default instance.
        /// </summary>
        private CraftPiecePack() {
        }

        public CraftPiecePack(
            int craftPieceId = 0,
            int count = 0) {
          this.craftPieceId_ = craftPieceId;
          this.count_ = count;
        }

        public CraftPiecePack(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // A count of 0 is accepted as it is, and no range check is made on either value.
              case 8: { input.ReadInt32(out craftPieceId_); break; }
              case 16: { input.ReadInt32(out count_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CraftPiecePack(input, extensionRegistry);
        }

        public static CraftPiecePack DefaultInstance { get { return defaultInstance; } }
        public override CraftPiecePack DefaultInstanceForType { get { return DefaultInstance; } }

        public int CraftPieceId { get { return craftPieceId_; } }
        public int Count { get { return count_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Both fields are always written, so a pack of piece 7 with count 2 serializes to 4
          // bytes: 08 07 10 02.
          output.WriteInt32(1, craftPieceId_);
          output.WriteInt32(2, count_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, craftPieceId_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, count_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CraftPiecePack other = obj as CraftPiecePack;
          if (other == null) return false;
          // Equal only when both the piece id and the count match.
          if (!craftPieceId_.Equals(other.craftPieceId_)) return false;
          if (!count_.Equals(other.count_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("craft_piece_id", true, craftPieceId_, writer);
          PrintField("count", true, count_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Read straight from the fields. There is no presence flag, so 0 may mean either unset or set
    /// to 0.
    /// </summary>
    public int WorkshopId { get { return workshopId_; } }
    public int WorkshopGrade { get { return workshopGrade_; } }
    /// <summary>
    /// True when the group list is empty, whether it came from null, an empty list or a stream
    /// without tag 26.
    /// </summary>
    public bool ElementGroupsNullOrEmpty { get { return elementGroups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CraftRules.Types.CraftElementGroup> ElementGroupsList { get { return elementGroups_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, workshopId_);
      output.WriteInt32(2, workshopGrade_);
      // Writes all groups under field 3, each serialized as a length-delimited nested message.
      if (elementGroups_.Count > 0) { output.WriteMessageArray(3, elementGroups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, workshopId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, workshopGrade_);
      // SerializedSize keeps no cached value, so every call recomputes the nested sizes and walks
      // the whole tree.
      foreach (global::Sh.Settings.CraftRules.Types.CraftElementGroup element in elementGroups_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CraftRules other = obj as CraftRules;
      if (other == null) return false;
      if (!workshopId_.Equals(other.workshopId_)) return false;
      if (!workshopGrade_.Equals(other.workshopGrade_)) return false;
      if (elementGroups_.Count != other.elementGroups_.Count) return false;
      // Comparison recurses through CraftElementGroup.Equals and CraftElement.Equals down to
      // CraftPiecePack, so two rule sets are equal only if the whole tree matches in order.
      for (int ix = 0; ix < elementGroups_.Count; ix++) { if (!object.Equals(elementGroups_[ix], other.elementGroups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("workshop_id", true, workshopId_, writer);
      PrintField("workshop_grade", true, workshopGrade_, writer);
      // Groups print through the collection overload of PrintField, after the two scalar fields.
      PrintField("element_groups", elementGroups_, writer);
    }
  }
}

#endregion Designer generated code
