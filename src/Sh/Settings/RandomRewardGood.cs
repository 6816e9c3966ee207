/*
 * Describes a randomly rewarded shop good as an immutable protobuf-lite message that extends
 * ShopGood under field number 110. Every field is optional. Strings and IntRange messages count as
 * present when non-null, while the two enums keep explicit has-flags because their defaults are
 * ordinary values. The stream constructor, WriteTo, CalcSerializedSize, Equals and PrintTo all
 * test presence the same way, so an absent field is neither written, sized, printed nor compared
 * by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RandomRewardGood : pb::GeneratedMessageLite<RandomRewardGood> {
    private static readonly RandomRewardGood defaultInstance = new RandomRewardGood();
    /// <summary>
    /// Field number under which this message travels as an extension of ShopGood; Ext is the typed
    /// handle that pairs ShopGood with RandomRewardGood.
    /// </summary>
    public const int ExtFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RandomRewardGood> Ext;
    static RandomRewardGood() {
      // Reading the ShopGoods descriptor forces static initialization of Proto.ShopGoods; the
      // result of the comparison is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.ShopGoods.Descriptor, null);
    }

    /// <summary>
    /// MANA is only a fallback value. hasResourceType, not the value, decides whether field 1
    /// exists.
    /// </summary>
    private global::Sh.Settings.ResourceType resourceType_ = global::Sh.Settings.ResourceType.MANA;
    private bool hasResourceType;
    private global::Sh.Settings.IntRange countRange_;
    private global::Sh.Settings.IntRange potentialRange_;
    private string name_;
    private string description_;
    private string icon_;
    private global::Sh.Settings.Rarity fakeRarity_ = global::Sh.Settings.Rarity.COMMON;
    private bool hasFakeRarity;

    private RandomRewardGood() {
    }

    public RandomRewardGood(
        global::Sh.Settings.ResourceType? resourceType = null,
        global::Sh.Settings.IntRange countRange = null,
        global::Sh.Settings.IntRange potentialRange = null,
        string name = null,
        string description = null,
        string icon = null,
        global::Sh.Settings.Rarity? fakeRarity = null) {
      // A null argument leaves the default and a cleared flag. Passing ResourceType.MANA
      // explicitly sets the flag, so field 1 is then written although the value matches the
      // default.
      if (resourceType != null) {
        this.resourceType_ = resourceType.Value;
        this.hasResourceType = true;
      }
      this.countRange_ = countRange;
      this.potentialRange_ = potentialRange;
      this.name_ = name;
      this.description_ = description;
      this.icon_ = icon;
      if (fakeRarity != null) {
        this.fakeRarity_ = fakeRarity.Value;
        this.hasFakeRarity = true;
      }
    }

    public RandomRewardGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tags 8 and 56 are fields 1 and 7 as varints. Tags 18, 26, 34, 42 and 50 are fields 2 to 6
      // as length-delimited IntRange messages and strings.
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
          // The has-flag takes the boolean that ReadEnum returns instead of being set to true
          // outright.
          case 8: { hasResourceType = input.ReadEnum(ref resourceType_); break; }
          case 18: { countRange_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
          case 26: { potentialRange_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
          case 34: { input.ReadString(out name_); break; }
          case 42: { input.ReadString(out description_); break; }
          case 50: { input.ReadString(out icon_); break; }
          case 56: { hasFakeRarity = input.ReadEnum(ref fakeRarity_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RandomRewardGood(input, extensionRegistry);
    }

    public static RandomRewardGood DefaultInstance { get { return defaultInstance; } }
    public override RandomRewardGood DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// The has-properties for strings and ranges test for null; for the enums they return the
    /// stored flags.
    /// </summary>
    public bool HasResourceType { get { return hasResourceType; } }
    public global::Sh.Settings.ResourceType ResourceType { get { return resourceType_; } }
    public bool HasCountRange { get { return countRange_ != null; } }
    public global::Sh.Settings.IntRange CountRange { get { return countRange_; } }
    public bool HasPotentialRange { get { return potentialRange_ != null; } }
    public global::Sh.Settings.IntRange PotentialRange { get { return potentialRange_; } }
    public bool HasName { get { return name_ != null; } }
    public string Name { get { return name_; } }
    public bool HasDescription { get { return description_ != null; } }
    public string Description { get { return description_; } }
    public bool HasIcon { get { return icon_ != null; } }
    public string Icon { get { return icon_; } }
    public bool HasFakeRarity { get { return hasFakeRarity; } }
    public global::Sh.Settings.Rarity FakeRarity { get { return fakeRarity_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The field order and presence tests here must match CalcSerializedSize, so that
      // SerializedSize equals the bytes written. RandomRewardGood() writes nothing and measures 0.
      if (hasResourceType) { output.WriteEnum(1, (int) resourceType_, resourceType_); }
      if (countRange_ != null) { output.WriteMessage(2, countRange_); }
      if (potentialRange_ != null) { output.WriteMessage(3, potentialRange_); }
      if (name_ != null) { output.WriteString(4, name_); }
      if (description_ != null) { output.WriteString(5, description_); }
      if (icon_ != null) { output.WriteString(6, icon_); }
      if (hasFakeRarity) { output.WriteEnum(7, (int) fakeRarity_, fakeRarity_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (hasResourceType) { size += pb::CodedOutputStream.ComputeEnumSize(1, (int) resourceType_); }
      if (countRange_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, countRange_); }
      if (potentialRange_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, potentialRange_); }
      // Each string costs a tag byte, a length varint and its UTF-8 bytes, so a 4-byte ASCII name
      // adds 1 + 1 + 4 = 6.
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, name_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(5, description_); }
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, icon_); }
      if (hasFakeRarity) { size += pb::CodedOutputStream.ComputeEnumSize(7, (int) fakeRarity_); }
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which keeps equal instances hashing alike.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RandomRewardGood other = obj as RandomRewardGood;
      if (other == null) return false;
      // Presence must match before values are compared. A good with ResourceType.MANA set differs
      // from one with no resource type, even though both fields hold MANA.
      if (hasResourceType != other.hasResourceType || hasResourceType && !resourceType_.Equals(other.resourceType_)) return false;
      // object.Equals treats two nulls as equal and otherwise calls the first value's Equals.
      if (!object.Equals(countRange_, other.countRange_)) return false;
      if (!object.Equals(potentialRange_, other.potentialRange_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (hasFakeRarity != other.hasFakeRarity || hasFakeRarity && !fakeRarity_.Equals(other.fakeRarity_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The second argument passes the same presence test that WriteTo uses.
      PrintField("resource_type", hasResourceType, resourceType_, writer);
      PrintField("count_range", countRange_ != null, countRange_, writer);
      PrintField("potential_range", potentialRange_ != null, potentialRange_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("description", description_ != null, description_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("fake_rarity", hasFakeRarity, fakeRarity_, writer);
    }
  }
}

#endregion Designer generated code
