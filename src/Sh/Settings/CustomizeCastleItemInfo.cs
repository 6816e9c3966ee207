/*
 * Describes one castle customization item as an immutable protocol buffer message. Fields 1 to 5
 * hold an int id, an optional nested ObtainRules message and three optional strings naming a
 * prefab, a battle prefab and a texture. ObtainRules in turn holds an optional Resources unlock
 * price and an optional source group id, and the id's presence is tracked by a separate flag
 * because an int cannot be null. Decoding runs the tag loop in each constructor, with field 2 read
 * through ReadMessage using ObtainRules.DefaultInstance as the prototype. WriteTo and
 * CalcSerializedSize emit and measure only the present fields, apart from the id, which is always
 * written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CustomizeCastleItemInfo : pb::GeneratedMessageLite<CustomizeCastleItemInfo> {
    private static readonly CustomizeCastleItemInfo defaultInstance = new CustomizeCastleItemInfo();

    private int id_;
    private global::Sh.Settings.CustomizeCastleItemInfo.Types.ObtainRules obtainRules_;
    private string prefabName_;
    private string battlePrefabName_;
    private string textureName_;

    private CustomizeCastleItemInfo() {
    }

    public CustomizeCastleItemInfo(
        int id = 0,
        global::Sh.Settings.CustomizeCastleItemInfo.Types.ObtainRules obtainRules = null,
        string prefabName = null,
        string battlePrefabName = null,
        string textureName = null) {
      this.id_ = id;
      // Stored as given; a null rules object means field 2 is absent, which HasObtainRules
      // reports.
      this.obtainRules_ = obtainRules;
      this.prefabName_ = prefabName;
      this.battlePrefabName_ = battlePrefabName;
      this.textureName_ = textureName;
    }

    /// <summary>
    /// Tag 8 is the id (field 1 as a varint); tags 18, 26, 34 and 42 are fields 2 to 5, each
    /// length-delimited (field * 8 + 2).
    /// </summary>
    public CustomizeCastleItemInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Nested rules are decoded as a length-delimited message with
          // ObtainRules.DefaultInstance as the prototype. A repeated tag reassigns the field,
          // replacing the earlier reference.
          case 18: { obtainRules_ = input.ReadMessage(global::Sh.Settings.CustomizeCastleItemInfo.Types.ObtainRules.DefaultInstance, extensionRegistry); break; }
          case 26: { input.ReadString(out prefabName_); break; }
          case 34: { input.ReadString(out battlePrefabName_); break; }
          case 42: { input.ReadString(out textureName_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CustomizeCastleItemInfo(input, extensionRegistry);
    }

    public static CustomizeCastleItemInfo DefaultInstance { get { return defaultInstance; } }
    public override CustomizeCastleItemInfo DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ObtainRules : pb::GeneratedMessageLite<ObtainRules> {
        private static readonly ObtainRules defaultInstance = new ObtainRules();

        private global::Sh.Settings.Resources unlockPrice_;
        private int sourceGroupId_;
        /// <summary>
        /// Set only when a source group id was supplied or read. WriteTo, CalcSerializedSize,
        /// Equals and PrintTo all consult it, so a stored 0 with the flag clear counts as absent.
        /// </summary>
        private bool hasSourceGroupId;

        private ObtainRules() {
        }

        public ObtainRules(
            global::Sh.Settings.Resources unlockPrice = null,
            int? sourceGroupId = null) {
          this.unlockPrice_ = unlockPrice;
          // A null int? leaves the id at 0 and the flag false, while any value, 0 included, sets
          // the flag. So sourceGroupId 0 is written as field 2, but null writes nothing.
          if (sourceGroupId != null) {
            this.sourceGroupId_ = sourceGroupId.Value;
            this.hasSourceGroupId = true;
          }
        }

        public ObtainRules(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { unlockPrice_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
              // Tag 16 is field 2 as a varint, and the boolean returned by ReadInt32 becomes the
              // presence flag.
              case 16: { hasSourceGroupId = input.ReadInt32(out sourceGroupId_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ObtainRules(input, extensionRegistry);
        }

        public static ObtainRules DefaultInstance { get { return defaultInstance; } }
        public override ObtainRules DefaultInstanceForType { get { return DefaultInstance; } }

        public bool HasUnlockPrice { get { return unlockPrice_ != null; } }
        public global::Sh.Settings.Resources UnlockPrice { get { return unlockPrice_; } }
        public bool HasSourceGroupId { get { return hasSourceGroupId; } }
        public int SourceGroupId { get { return sourceGroupId_; } }

        /// <summary>
        /// Each field is written only when present. With no price and a source group id of 3, the
        /// output is tag 16 followed by 3, 2 bytes, which CalcSerializedSize also reports.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          if (unlockPrice_ != null) { output.WriteMessage(1, unlockPrice_); }
          if (hasSourceGroupId) { output.WriteInt32(2, sourceGroupId_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          if (unlockPrice_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, unlockPrice_); }
          if (hasSourceGroupId) { size += pb::CodedOutputStream.ComputeInt32Size(2, sourceGroupId_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ObtainRules other = obj as ObtainRules;
          if (other == null) return false;
          if (!object.Equals(unlockPrice_, other.unlockPrice_)) return false;
          // Unequal if only one side has a source group id. When both have one, the values must
          // match; when neither does, the stored values are ignored.
          if (hasSourceGroupId != other.hasSourceGroupId || hasSourceGroupId && !sourceGroupId_.Equals(other.sourceGroupId_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("unlock_price", unlockPrice_ != null, unlockPrice_, writer);
          // The presence flag, not the stored value, decides whether source_group_id is printed.
          PrintField("source_group_id", hasSourceGroupId, sourceGroupId_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// Field 2 counts as present exactly when the reference is non-null.
    /// </summary>
    public bool HasObtainRules { get { return obtainRules_ != null; } }
    public global::Sh.Settings.CustomizeCastleItemInfo.Types.ObtainRules ObtainRules { get { return obtainRules_; } }
    public string PrefabName { get { return prefabName_; } }
    public string BattlePrefabName { get { return battlePrefabName_; } }
    public string TextureName { get { return textureName_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only the id is written unconditionally; the rules and the three strings are skipped when
      // null.
      output.WriteInt32(1, id_);
      if (obtainRules_ != null) { output.WriteMessage(2, obtainRules_); }
      if (prefabName_ != null) { output.WriteString(3, prefabName_); }
      if (battlePrefabName_ != null) { output.WriteString(4, battlePrefabName_); }
      if (textureName_ != null) { output.WriteString(5, textureName_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Follows WriteTo's conditions exactly. For id 1 and rules holding only source group id 3, the
    /// total is 2 + (1 tag + 1 length + 2 body) = 6 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (obtainRules_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, obtainRules_); }
      if (prefabName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, prefabName_); }
      if (battlePrefabName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, battlePrefabName_); }
      if (textureName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(5, textureName_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CustomizeCastleItemInfo other = obj as CustomizeCastleItemInfo;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // Rules compare through ObtainRules.Equals, so two items with separate but equal rules
      // objects are equal. Strings compare by value, and two nulls count as equal.
      if (!object.Equals(obtainRules_, other.obtainRules_)) return false;
      if (!object.Equals(prefabName_, other.prefabName_)) return false;
      if (!object.Equals(battlePrefabName_, other.battlePrefabName_)) return false;
      if (!object.Equals(textureName_, other.textureName_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("obtain_rules", obtainRules_ != null, obtainRules_, writer);
      PrintField("prefab_name", prefabName_ != null, prefabName_, writer);
      PrintField("battle_prefab_name", battlePrefabName_ != null, battlePrefabName_, writer);
      PrintField("texture_name", textureName_ != null, textureName_, writer);
    }
  }
}

#endregion Designer generated code
