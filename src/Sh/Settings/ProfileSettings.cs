/*
 * Holds profile settings: two history length limits, a list of Aggression entries, and an optional
 * tourney achievement message carrying three icon strings. Each is converted to and from the
 * protocol buffer wire format. The private and list constructors, and the stream constructor when
 * it reads to the end of input, leave the aggression list non-null by falling back to the cached
 * empty collection. The Count reads in WriteTo, Equals and AggressionSettingsNullOrEmpty depend on
 * that. WriteTo and CalcSerializedSize visit the fields in the same order and under the same
 * presence rules, so the reported size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ProfileSettings : pb::GeneratedMessageLite<ProfileSettings> {
    /// <summary>
    /// Default instance built by the private constructor, with both limits 0, an empty aggression
    /// list and no tourney settings.
    /// </summary>
    private static readonly ProfileSettings defaultInstance = new ProfileSettings();

    private int aggressionHistoryMaxLength_;
    private int killsAndDeathsHistoryMaxLength_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Aggression> aggressionSettings_;
    private global::Sh.Settings.ProfileSettings.Types.TourneyAchievementSettings tourneyAchievementSettings_;

    private ProfileSettings() {
      // Cached empty list instead of null.
      aggressionSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Aggression>();
    }

    public ProfileSettings(
        int aggressionHistoryMaxLength = 0,
        int killsAndDeathsHistoryMaxLength = 0,
        scg::IList<global::Sh.Settings.Aggression> aggressionSettings = null,
        global::Sh.Settings.ProfileSettings.Types.TourneyAchievementSettings tourneyAchievementSettings = null) {
      this.aggressionHistoryMaxLength_ = aggressionHistoryMaxLength;
      this.killsAndDeathsHistoryMaxLength_ = killsAndDeathsHistoryMaxLength;
      // A null argument becomes the cached empty collection. A non-null list is wrapped rather
      // than copied, so changes made to it afterwards show through.
      this.aggressionSettings_ = aggressionSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Aggression>() : new sco::ReadOnlyCollection<global::Sh.Settings.Aggression>(aggressionSettings);
      this.tourneyAchievementSettings_ = tourneyAchievementSettings;
    }

    public ProfileSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // ReadTag returns false at the end of input; each tag is (field number << 3) | wire type.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // A zero tag is never valid, so parsing ends with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message's data when it was embedded as a group.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tags 8 and 16 are fields 1 and 2 as varints.
          case 8: { input.ReadInt32(out aggressionHistoryMaxLength_); break; }
          case 16: { input.ReadInt32(out killsAndDeathsHistoryMaxLength_); break; }
          // Tag 26 is field 3, length-delimited: (3 << 3) | 2 = 26. Entries are read with
          // Aggression.DefaultInstance as the prototype.
          case 26: { aggressionSettings_ = input.ReadMessageArray<global::Sh.Settings.Aggression>(tag, global::Sh.Settings.Aggression.DefaultInstance, extensionRegistry); break; }
          // Tag 34 is field 4; a later occurrence replaces the earlier message.
          case 34: { tourneyAchievementSettings_ = input.ReadMessage(global::Sh.Settings.ProfileSettings.Types.TourneyAchievementSettings.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Gives an empty list when the input held no field 3.
      if (aggressionSettings_ == null) {
        aggressionSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Aggression>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ProfileSettings(input, extensionRegistry);
    }

    public static ProfileSettings DefaultInstance { get { return defaultInstance; } }
    public override ProfileSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class TourneyAchievementSettings : pb::GeneratedMessageLite<TourneyAchievementSettings> {
        private static readonly TourneyAchievementSettings defaultInstance = new TourneyAchievementSettings();

        /// <summary>
        /// Each icon is null when absent, and null icons are skipped when writing, sizing and
        /// printing.
        /// </summary>
        private string firstIcon_;
        private string secondIcon_;
        private string thirdIcon_;

        private TourneyAchievementSettings() {
        }

        public TourneyAchievementSettings(
            string firstIcon = null,
            string secondIcon = null,
            string thirdIcon = null) {
          this.firstIcon_ = firstIcon;
          this.secondIcon_ = secondIcon;
          this.thirdIcon_ = thirdIcon;
        }

        public TourneyAchievementSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 10, 18 and 26 are fields 1 to 3, all length-delimited strings.
              case 10: { input.ReadString(out firstIcon_); break; }
              case 18: { input.ReadString(out secondIcon_); break; }
              case 26: { input.ReadString(out thirdIcon_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new TourneyAchievementSettings(input, extensionRegistry);
        }

        public static TourneyAchievementSettings DefaultInstance { get { return defaultInstance; } }
        public override TourneyAchievementSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public string FirstIcon { get { return firstIcon_; } }
        public string SecondIcon { get { return secondIcon_; } }
        public string ThirdIcon { get { return thirdIcon_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Only non-null icons are written, so a message with no icons serializes to zero bytes.
          if (firstIcon_ != null) { output.WriteString(1, firstIcon_); }
          if (secondIcon_ != null) { output.WriteString(2, secondIcon_); }
          if (thirdIcon_ != null) { output.WriteString(3, thirdIcon_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Mirrors WriteTo. Each present icon adds a 1-byte tag, a length prefix and its UTF-8
          // bytes, so a 4-character ASCII icon costs 1 + 1 + 4 = 6 bytes.
          if (firstIcon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, firstIcon_); }
          if (secondIcon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, secondIcon_); }
          if (thirdIcon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, thirdIcon_); }
          return size;
        }

        /// <summary>
        /// Constant value, so equal instances always share a hash code.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          TourneyAchievementSettings other = obj as TourneyAchievementSettings;
          if (other == null) return false;
          // object.Equals treats two nulls as equal and otherwise compares the strings by value.
          if (!object.Equals(firstIcon_, other.firstIcon_)) return false;
          if (!object.Equals(secondIcon_, other.secondIcon_)) return false;
          if (!object.Equals(thirdIcon_, other.thirdIcon_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("first_icon", firstIcon_ != null, firstIcon_, writer);
          PrintField("second_icon", secondIcon_ != null, secondIcon_, writer);
          PrintField("third_icon", thirdIcon_ != null, thirdIcon_, writer);
        }
      }

    }
    #endregion

    public int AggressionHistoryMaxLength { get { return aggressionHistoryMaxLength_; } }
    public int KillsAndDeathsHistoryMaxLength { get { return killsAndDeathsHistoryMaxLength_; } }
    /// <summary>
    /// True for an empty list. Count is read without a null test, relying on construction having
    /// set the list.
    /// </summary>
    public bool AggressionSettingsNullOrEmpty { get { return aggressionSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Aggression> AggressionSettingsList { get { return aggressionSettings_; } }
    public global::Sh.Settings.ProfileSettings.Types.TourneyAchievementSettings TourneyAchievementSettings { get { return tourneyAchievementSettings_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both limits are written every time, even when 0. The list is written only when non-empty
      // and the nested message only when non-null.
      output.WriteInt32(1, aggressionHistoryMaxLength_);
      output.WriteInt32(2, killsAndDeathsHistoryMaxLength_);
      if (aggressionSettings_.Count > 0) { output.WriteMessageArray(3, aggressionSettings_); }
      if (tourneyAchievementSettings_ != null) { output.WriteMessage(4, tourneyAchievementSettings_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, aggressionHistoryMaxLength_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, killsAndDeathsHistoryMaxLength_);
      // Each entry adds its own tag, length prefix and body; three entries of 5 body bytes each
      // add 3 × (1 + 1 + 5) = 21 bytes.
      foreach (global::Sh.Settings.Aggression element in aggressionSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      if (tourneyAchievementSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, tourneyAchievementSettings_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ProfileSettings other = obj as ProfileSettings;
      if (other == null) return false;
      if (!aggressionHistoryMaxLength_.Equals(other.aggressionHistoryMaxLength_)) return false;
      if (!killsAndDeathsHistoryMaxLength_.Equals(other.killsAndDeathsHistoryMaxLength_)) return false;
      // Lists must match in length and then entry by entry in order.
      if (aggressionSettings_.Count != other.aggressionSettings_.Count) return false;
      for (int ix = 0; ix < aggressionSettings_.Count; ix++) { if (!object.Equals(aggressionSettings_[ix], other.aggressionSettings_[ix])) return false; }
      if (!object.Equals(tourneyAchievementSettings_, other.tourneyAchievementSettings_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("aggression_history_max_length", true, aggressionHistoryMaxLength_, writer);
      PrintField("kills_and_deaths_history_max_length", true, killsAndDeathsHistoryMaxLength_, writer);
      // Uses the list overload of PrintField for the repeated field.
      PrintField("aggression_settings", aggressionSettings_, writer);
      PrintField("tourney_achievement_settings", tourneyAchievementSettings_ != null, tourneyAchievementSettings_, writer);
    }
  }
}

#endregion Designer generated code
