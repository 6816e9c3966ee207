/*
 * Describes how one piece of equipment is shown: id, tier id, name, description, rarity and a list
 * of extended animations, each animation being a nested message holding one weapon sub-role. Both
 * message types read their fields by tag, write them back under the same numbers, size them the
 * same way and compare them field by field. Rarity and the nested sub-role carry no has-flag, so
 * they are always written, even at their defaults. The strings are skipped when null and the list
 * when empty. Parsing replaces a missing animation list with a shared empty one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentView : pb::GeneratedMessageLite<EquipmentView> {
    private static readonly EquipmentView defaultInstance = new EquipmentView();

    private int id_;
    private int tierId_;
    private string name_;
    private string description_;
    /// <summary>
    /// COMMON is the value a message keeps when neither the constructor nor the stream supplies a
    /// rarity, and it is still serialized as field 5.
    /// </summary>
    private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;
    private sco::ReadOnlyCollection<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation> extendedAnimations_;

    /// <summary>
    /// Reserved for defaultInstance; the shared empty collection keeps
    /// ExtendedAnimationsNullOrEmpty and Equals from touching a null list.
    /// </summary>
    private EquipmentView() {
      extendedAnimations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation>();
    }

    public EquipmentView(
        int id = 0,
        int tierId = 0,
        string name = null,
        string description = null,
        global::Sh.Settings.Rarity rarity = global::Sh.Settings.Rarity.COMMON,
        scg::IList<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation> extendedAnimations = null) {
      this.id_ = id;
      this.tierId_ = tierId;
      this.name_ = name;
      this.description_ = description;
      this.rarity_ = rarity;
      // The list passed in is wrapped, not copied, so edits the caller makes to it afterwards are
      // visible here.
      this.extendedAnimations_ = extendedAnimations == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation>() : new sco::ReadOnlyCollection<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation>(extendedAnimations);
    }

    public EquipmentView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 8 and 16 are fields 1 and 2 as varints, 26 and 34 are the strings in fields 3 and 4,
          // 40 is the rarity varint in field 5, and 50 is field 6, length-delimited.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out tierId_); break; }
          case 26: { input.ReadString(out name_); break; }
          case 34: { input.ReadString(out description_); break; }
          // Unlike in EquipmentTier, the bool that ReadEnum returns is dropped, since rarity has
          // no has-flag to record it.
          case 40: { input.ReadEnum(ref rarity_); break; }
          case 50: { extendedAnimations_ = input.ReadMessageArray<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation>(tag, global::Sh.Settings.EquipmentView.Types.ExtendedAnimation.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Needed because a stream without field 6 never assigns the list.
      if (extendedAnimations_ == null) {
        extendedAnimations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentView(input, extensionRegistry);
    }

    public static EquipmentView DefaultInstance { get { return defaultInstance; } }
    public override EquipmentView DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ExtendedAnimation : pb::GeneratedMessageLite<ExtendedAnimation> {
        private static readonly ExtendedAnimation defaultInstance = new ExtendedAnimation();

        private global::Sh.Settings.WeaponSubRole weaponSubRole_ = global::Sh.Settings.WeaponSubRole.UNKNOWN;

        private ExtendedAnimation() {
        }

        /// <summary>
        /// Example: new ExtendedAnimation() holds UNKNOWN and still writes field 1, so its
        /// serialized size is a one-byte tag plus the varint of UNKNOWN's numeric value.
        /// </summary>
        public ExtendedAnimation(
            global::Sh.Settings.WeaponSubRole weaponSubRole = global::Sh.Settings.WeaponSubRole.UNKNOWN) {
          this.weaponSubRole_ = weaponSubRole;
        }

        public ExtendedAnimation(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a varint, the only field this message reads; anything else
              // goes to ParseUnknownField.
              case 8: { input.ReadEnum(ref weaponSubRole_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ExtendedAnimation(input, extensionRegistry);
        }

        public static ExtendedAnimation DefaultInstance { get { return defaultInstance; } }
        public override ExtendedAnimation DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.WeaponSubRole WeaponSubRole { get { return weaponSubRole_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteEnum(1, (int) weaponSubRole_, weaponSubRole_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) weaponSubRole_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ExtendedAnimation other = obj as ExtendedAnimation;
          if (other == null) return false;
          if (!weaponSubRole_.Equals(other.weaponSubRole_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("weapon_sub_role", true, weaponSubRole_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public int TierId { get { return tierId_; } }
    public string Name { get { return name_; } }
    public string Description { get { return description_; } }
    public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }
    public bool ExtendedAnimationsNullOrEmpty { get { return extendedAnimations_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.EquipmentView.Types.ExtendedAnimation> ExtendedAnimationsList { get { return extendedAnimations_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteInt32(2, tierId_);
      if (name_ != null) { output.WriteString(3, name_); }
      if (description_ != null) { output.WriteString(4, description_); }
      // Rarity is written unconditionally, so even a COMMON rarity costs a tag and a varint on the
      // wire.
      output.WriteEnum(5, (int) rarity_, rarity_);
      if (extendedAnimations_.Count > 0) { output.WriteMessageArray(6, extendedAnimations_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each line mirrors one WriteTo branch, including the same null and empty checks; if one
    /// changes without the other, SerializedSize no longer matches the bytes written.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, tierId_);
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, name_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, description_); }
      size += pb::CodedOutputStream.ComputeEnumSize(5, (int) rarity_);
      // Each animation adds its tag, a length prefix and its own body size; an empty list adds
      // nothing, matching the Count check in WriteTo.
      foreach (global::Sh.Settings.EquipmentView.Types.ExtendedAnimation element in extendedAnimations_) { size += pb::CodedOutputStream.ComputeMessageSize(6, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentView other = obj as EquipmentView;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!tierId_.Equals(other.tierId_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      if (!rarity_.Equals(other.rarity_)) return false;
      if (extendedAnimations_.Count != other.extendedAnimations_.Count) return false;
      // Animations are compared in order through ExtendedAnimation.Equals, which checks only
      // weaponSubRole_.
      for (int ix = 0; ix < extendedAnimations_.Count; ix++) { if (!object.Equals(extendedAnimations_[ix], other.extendedAnimations_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("tier_id", true, tierId_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("description", description_ != null, description_, writer);
      // Rarity and the two ids print with a true presence argument, so they always appear, while
      // the strings appear only when non-null.
      PrintField("rarity", true, rarity_, writer);
      PrintField("extended_animations", extendedAnimations_, writer);
    }
  }
}

#endregion Designer generated code
