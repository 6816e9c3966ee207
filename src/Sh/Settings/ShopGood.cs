/*
 * Describes one shop item as an extendable protocol buffer message: id, kind, price as Resources,
 * category, visibility restrictions and an optional group id. Extensions are handled through the
 * base class's extension writer, ExtensionsSerializedSize, base.Equals and base.PrintTo, always
 * after the six regular fields. The enum fields get UNKNOWN_GOOD and ECONOMY_CATEGORY from field
 * initializers, which run for every constructor, so parsed input lacking them keeps those values.
 * Only the group id has a presence flag; id, type and category are always written, even at their
 * defaults.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShopGood : pb::ExtendableMessageLite<ShopGood> {
    private static readonly ShopGood defaultInstance = new ShopGood();
    static ShopGood() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private int id_;
    private global::Sh.Settings.ShopGood.Types.Type type_ = global::Sh.Settings.ShopGood.Types.Type.UNKNOWN_GOOD;
    private global::Sh.Settings.Resources price_;
    private global::Sh.Settings.CategoryType category_ = global::Sh.Settings.CategoryType.ECONOMY_CATEGORY;
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> visibilityRestrictions_;
    private int groupId_;
    /// <summary>
    /// Set only when a group id was passed or read, so group id 0 can be told apart from no group.
    /// </summary>
    private bool hasGroupId;

    private ShopGood() {
      visibilityRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
    }

    public ShopGood(
        int id = 0,
        global::Sh.Settings.ShopGood.Types.Type type = global::Sh.Settings.ShopGood.Types.Type.UNKNOWN_GOOD,
        global::Sh.Settings.Resources price = null,
        global::Sh.Settings.CategoryType category = global::Sh.Settings.CategoryType.ECONOMY_CATEGORY,
        scg::IList<global::Sh.Settings.Restriction> visibilityRestrictions = null,
        int? groupId = null) {
      this.id_ = id;
      this.type_ = type;
      this.price_ = price;
      this.category_ = category;
      // A given list is wrapped, not copied; null becomes a cached collection so Count is always
      // readable.
      this.visibilityRestrictions_ = visibilityRestrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(visibilityRestrictions);
      if (groupId != null) {
        this.groupId_ = groupId.Value;
        this.hasGroupId = true;
      }
    }

    /// <summary>
    /// Tags are field number*8 plus wire type 0 (varint) or 2 (length-delimited): 8 id, 16 type, 26
    /// price, 32 category, 42 restrictions (5*8+2), 48 group id.
    /// </summary>
    public ShopGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // Tags not listed, including extension fields, go to ParseUnknownField together with
            // the registry.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref type_); break; }
          case 26: { price_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
          case 32: { input.ReadEnum(ref category_); break; }
          case 42: { visibilityRestrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
          // The flag records whether ReadInt32 reported a value.
          case 48: { hasGroupId = input.ReadInt32(out groupId_); break; }
        }
      }
      // Fixes the case where field 5 never appeared, which would leave the list null.
      if (visibilityRestrictions_ == null) {
        visibilityRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShopGood(input, extensionRegistry);
    }

    public static ShopGood DefaultInstance { get { return defaultInstance; } }
    public override ShopGood DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Each value is sent as its int in field 2, since WriteTo casts type_, so renumbering an
      /// entry changes what stored data reads back as; 0 is the default kind.
      /// </summary>
      public enum Type {
        UNKNOWN_GOOD = 0,
        ROOM_GOOD = 1,
        CHEST_GOOD = 2,
        DIAMOND_GOOD = 3,
        CRAFT_PIECE_GOOD = 4,
        EQUIPMENT_GOOD = 5,
        RANDOM_REWARD_GOOD = 6,
        PORTAL_SPELL_GOOD = 7,
        SOUL_MODIFIER_GOOD = 8,
        PERIODIC_CHEST_GOOD = 9,
        RELATIVE_RESOURCE_GOOD = 10,
        ANIMAL_GOOD = 11,
        PREMIUM_GOOD = 12,
        AUTO_CLICKER_GOOD = 13,
        GENERATED_EQUIPMENT_GOOD = 14,
        ADS_CHEST = 15,
        REWARDS_LIST_GOOD = 16,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.Settings.ShopGood.Types.Type Type { get { return type_; } }
    public global::Sh.Settings.Resources Price { get { return price_; } }
    public global::Sh.Settings.CategoryType Category { get { return category_; } }
    public bool VisibilityRestrictionsNullOrEmpty { get { return visibilityRestrictions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> VisibilityRestrictionsList { get { return visibilityRestrictions_; } }
    public bool HasGroupId { get { return hasGroupId; } }
    public int GroupId { get { return groupId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The extension writer is created before any regular field is written and is only used at
      // the end.
      pb::ExtendableMessageLite<ShopGood>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) type_, type_);
      if (price_ != null) { output.WriteMessage(3, price_); }
      output.WriteEnum(4, (int) category_, category_);
      if (visibilityRestrictions_.Count > 0) { output.WriteMessageArray(5, visibilityRestrictions_); }
      if (hasGroupId) { output.WriteInt32(6, groupId_); }
      // Writes every extension whose field number is below 536870912, which is 2^29, one past the
      // highest field number protobuf allows, so all extensions land after the regular fields.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Mirrors WriteTo field for field, so the two must change together.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      if (price_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, price_); }
      size += pb::CodedOutputStream.ComputeEnumSize(4, (int) category_);
      foreach (global::Sh.Settings.Restriction element in visibilityRestrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      // A set group id of 300 adds 3 bytes: one tag byte and two varint bytes, since 300 exceeds
      // 127.
      if (hasGroupId) { size += pb::CodedOutputStream.ComputeInt32Size(6, groupId_); }
      // Extension bytes are added last, matching what extensionWriter emits.
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ShopGood other = obj as ShopGood;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(price_, other.price_)) return false;
      if (!category_.Equals(other.category_)) return false;
      if (visibilityRestrictions_.Count != other.visibilityRestrictions_.Count) return false;
      for (int ix = 0; ix < visibilityRestrictions_.Count; ix++) { if (!object.Equals(visibilityRestrictions_[ix], other.visibilityRestrictions_[ix])) return false; }
      // Group ids are compared only when both flags are set; a set flag against an unset one is
      // always unequal.
      if (hasGroupId != other.hasGroupId || hasGroupId && !groupId_.Equals(other.groupId_)) return false;
      // The base comparison runs only after every regular field matches, and its result decides
      // equality.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("type", true, type_, writer);
      PrintField("price", price_ != null, price_, writer);
      PrintField("category", true, category_, writer);
      PrintField("visibility_restrictions", visibilityRestrictions_, writer);
      PrintField("group_id", hasGroupId, groupId_, writer);
      // Base printing comes after the regular fields.
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
