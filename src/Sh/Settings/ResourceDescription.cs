/*
 * Describes a resource by type, name, description and an optional rarity, as an immutable message.
 * Type is always serialized. Name and description are written only when non-null, and rarity only
 * when hasRarity is set. hasRarity is set by passing a non-null rarity to the constructor, or from
 * ReadEnum's result while parsing. Equals, WriteTo, CalcSerializedSize and PrintTo all apply these
 * same presence rules, so a change to one needs matching changes in the others.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ResourceDescription : pb::GeneratedMessageLite<ResourceDescription> {
    private static readonly ResourceDescription defaultInstance = new ResourceDescription();

    private global::Sh.Settings.ResourceType type_ = global::Sh.Settings.ResourceType.MANA;
    private string name_;
    private string description_;
    private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;
    /// <summary>
    /// Tracks presence apart from rarity_, because the enum value alone cannot tell an explicit
    /// COMMON from an absent rarity.
    /// </summary>
    private bool hasRarity;

    private ResourceDescription() {
    }

    public ResourceDescription(
        global::Sh.Settings.ResourceType type = global::Sh.Settings.ResourceType.MANA,
        string name = null,
        string description = null,
        global::Sh.Settings.Rarity? rarity = null) {
      this.type_ = type;
      this.name_ = name;
      this.description_ = description;
      // A null argument leaves rarity_ at the COMMON initializer and hasRarity false. Passing
      // Rarity.COMMON explicitly sets hasRarity, so the two cases encode differently.
      if (rarity != null) {
        this.rarity_ = rarity.Value;
        this.hasRarity = true;
      }
    }

    public ResourceDescription(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tags by field: 8 is type, a varint. 18 is name, length-delimited: (2 << 3) | 2. 26 is
        // description, length-delimited: (3 << 3) | 2. 32 is rarity, a varint: (4 << 3) | 0.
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
          case 8: { input.ReadEnum(ref type_); break; }
          case 18: { input.ReadString(out name_); break; }
          case 26: { input.ReadString(out description_); break; }
          // hasRarity takes whatever ReadEnum returns for this read, so HasRarity reflects that
          // result and not just the arrival of tag 32.
          case 32: { hasRarity = input.ReadEnum(ref rarity_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ResourceDescription(input, extensionRegistry);
    }

    public static ResourceDescription DefaultInstance { get { return defaultInstance; } }
    public override ResourceDescription DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.ResourceType Type { get { return type_; } }
    public string Name { get { return name_; } }
    public string Description { get { return description_; } }
    public bool HasRarity { get { return hasRarity; } }
    public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) type_, type_);
      if (name_ != null) { output.WriteString(2, name_); }
      if (description_ != null) { output.WriteString(3, description_); }
      if (hasRarity) { output.WriteEnum(4, (int) rarity_, rarity_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      // Each string costs its tag, a length varint and its UTF-8 bytes. A name of "Gold" adds 1 +
      // 1 + 4 = 6.
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, description_); }
      if (hasRarity) { size += pb::CodedOutputStream.ComputeEnumSize(4, (int) rarity_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ResourceDescription other = obj as ResourceDescription;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      // Rarity is compared only when both sides have it. If neither does, any difference in
      // rarity_ is ignored.
      if (hasRarity != other.hasRarity || hasRarity && !rarity_.Equals(other.rarity_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("description", description_ != null, description_, writer);
      PrintField("rarity", hasRarity, rarity_, writer);
    }
  }
}

#endregion Designer generated code
