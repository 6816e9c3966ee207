/*
 * Describes present settings as a tree of immutable protocol-buffer messages: PresentSettings
 * holds a list of PresentGroup, each group has an id and a list of Present, and each Present
 * carries prices, strings, an optional lifetime, a reward, optional ViewData and a list of
 * Restriction. Parsing runs top-down, with each stream constructor passing nested bytes to the
 * child's DefaultInstance. When a repeated field ends up missing, the constructors put in a shared
 * cached empty collection, and the rest of the code reads Count without testing for null. WriteTo,
 * CalcSerializedSize, Equals and PrintTo walk fields in the same order and must be kept in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PresentSettings : pb::GeneratedMessageLite<PresentSettings> {
    /// <summary>
    /// Empty message from the private constructor, whose groups_ is the cached empty collection.
    /// </summary>
    private static readonly PresentSettings defaultInstance = new PresentSettings();

    /// <summary>
    /// An empty collection means no groups; WriteTo then leaves field 1 out entirely.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.PresentGroup> groups_;

    private PresentSettings() {
      groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.PresentGroup>();
    }

    /// <summary>
    /// A non-null list is wrapped, not copied: ReadOnlyCollection is a view over the caller's
    /// IList, so later changes the caller makes show through this message and its serialized form.
    /// Null gives the cached empty collection.
    /// </summary>
    public PresentSettings(
        scg::IList<global::Sh.Settings.PresentSettings.Types.PresentGroup> groups = null) {
      this.groups_ = groups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.PresentGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.PresentGroup>(groups);
    }

    /// <summary>
    /// groups_ is still null when the loop starts, because this constructor assigns it nothing
    /// beforehand. Tag 10 is field 1 length-delimited, (1 &lt;&lt; 3) | 2.
    /// </summary>
    public PresentSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Each time tag 10 is met, groups_ is replaced by what ReadMessageArray returns rather
          // than added to.
          case 10: { groups_ = input.ReadMessageArray<global::Sh.Settings.PresentSettings.Types.PresentGroup>(tag, global::Sh.Settings.PresentSettings.Types.PresentGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Input with no group leaves groups_ null after the loop, so the cached empty collection
      // goes in; Count in WriteTo, Equals and GroupsNullOrEmpty needs a non-null value.
      if (groups_ == null) {
        groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.PresentGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PresentSettings(input, extensionRegistry);
    }

    public static PresentSettings DefaultInstance { get { return defaultInstance; } }
    public override PresentSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One group: an int id that is always written, and its ordered presents as field 2.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PresentGroup : pb::GeneratedMessageLite<PresentGroup> {
        private static readonly PresentGroup defaultInstance = new PresentGroup();

        private int id_;
        private sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.Present> presents_;

        private PresentGroup() {
          presents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.Present>();
        }

        /// <summary>
        /// Same rule as PresentSettings: the presents list is wrapped, not copied, and null becomes
        /// the cached empty collection.
        /// </summary>
        public PresentGroup(
            int id = 0,
            scg::IList<global::Sh.Settings.PresentSettings.Types.Present> presents = null) {
          this.id_ = id;
          this.presents_ = presents == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.Present>() : new sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.Present>(presents);
        }

        /// <summary>
        /// Tag 8 is the id as a varint; tag 18 is field 2 length-delimited, one tagged entry per
        /// Present.
        /// </summary>
        public PresentGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Each read of tag 18 replaces presents_ with the returned collection instead of
              // merging.
              case 18: { presents_ = input.ReadMessageArray<global::Sh.Settings.PresentSettings.Types.Present>(tag, global::Sh.Settings.PresentSettings.Types.Present.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Without any tag 18, presents_ is still null here and gets the cached empty collection.
          if (presents_ == null) {
            presents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.Present>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new PresentGroup(input, extensionRegistry);
        }

        public static PresentGroup DefaultInstance { get { return defaultInstance; } }
        public override PresentGroup DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        /// <summary>
        /// Checks Count alone, relying on the constructors having filled in the empty collection.
        /// </summary>
        public bool PresentsNullOrEmpty { get { return presents_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.Present> PresentsList { get { return presents_; } }

        /// <summary>
        /// The id is written even when 0; presents go out only when there is at least one.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          if (presents_.Count > 0) { output.WriteMessageArray(2, presents_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: id 5 with no presents is 1 tag byte plus 1 varint byte, 2 in all; each present
        /// adds its own tag, length prefix and body.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          foreach (global::Sh.Settings.PresentSettings.Types.Present element in presents_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Lists match only with equal length and equal elements at every index, so order matters.
        /// </summary>
        public override bool Equals(object obj) {
          PresentGroup other = obj as PresentGroup;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          if (presents_.Count != other.presents_.Count) return false;
          for (int ix = 0; ix < presents_.Count; ix++) { if (!object.Equals(presents_[ix], other.presents_[ix])) return false; }
          return true;
        }

        /// <summary>
        /// The repeated field goes to the PrintField overload that takes no presence flag.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("presents", presents_, writer);
        }
      }

      /// <summary>
      /// Messages and strings mark absence with null; lifeTimeSeconds_ is an int, so
      /// hasLifeTimeSeconds says whether it was set. sendRestrictions_ is a list whose empty state
      /// means none.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Present : pb::GeneratedMessageLite<Present> {
        private static readonly Present defaultInstance = new Present();

        private int id_;
        private global::Sh.Settings.SkusInfo realPurchase_;
        private string nameLid_;
        private string iconName_;
        private global::Sh.Settings.Resources resourcesPrice_;
        private int lifeTimeSeconds_;
        private bool hasLifeTimeSeconds;
        private global::Sh.Settings.Reward reward_;
        private global::Sh.Settings.PresentSettings.Types.Present.Types.ViewData viewData_;
        private string restrictionFailLid_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> sendRestrictions_;

        private Present() {
          sendRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
        }

        /// <summary>
        /// lifeTimeSeconds is nullable so that 0 can be set on purpose: lifeTimeSeconds: 0 gives
        /// HasLifeTimeSeconds true and writes field 6, while null writes nothing. sendRestrictions
        /// is wrapped, not copied, and null becomes the cached empty collection.
        /// </summary>
        public Present(
            int id = 0,
            global::Sh.Settings.SkusInfo realPurchase = null,
            string nameLid = null,
            string iconName = null,
            global::Sh.Settings.Resources resourcesPrice = null,
            int? lifeTimeSeconds = null,
            global::Sh.Settings.Reward reward = null,
            global::Sh.Settings.PresentSettings.Types.Present.Types.ViewData viewData = null,
            string restrictionFailLid = null,
            scg::IList<global::Sh.Settings.Restriction> sendRestrictions = null) {
          this.id_ = id;
          this.realPurchase_ = realPurchase;
          this.nameLid_ = nameLid;
          this.iconName_ = iconName;
          this.resourcesPrice_ = resourcesPrice;
          if (lifeTimeSeconds != null) {
            this.lifeTimeSeconds_ = lifeTimeSeconds.Value;
            this.hasLifeTimeSeconds = true;
          }
          this.reward_ = reward;
          this.viewData_ = viewData;
          this.restrictionFailLid_ = restrictionFailLid;
          this.sendRestrictions_ = sendRestrictions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(sendRestrictions);
        }

        /// <summary>
        /// Tags follow (number &lt;&lt; 3) | type: 8 and 48 are the varint fields 1 and 6, and 18,
        /// 26, 34, 42, 58, 66, 74 and 82 are length-delimited fields 2 to 5 and 7 to 10; for
        /// example 82 = (10 &lt;&lt; 3) | 2. Any other tag goes to ParseUnknownField.
        /// </summary>
        public Present(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 18: { realPurchase_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
              case 26: { input.ReadString(out nameLid_); break; }
              case 34: { input.ReadString(out iconName_); break; }
              case 42: { resourcesPrice_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
              // The bool from ReadInt32 becomes the lifetime's presence flag.
              case 48: { hasLifeTimeSeconds = input.ReadInt32(out lifeTimeSeconds_); break; }
              case 58: { reward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
              case 66: { viewData_ = input.ReadMessage(global::Sh.Settings.PresentSettings.Types.Present.Types.ViewData.DefaultInstance, extensionRegistry); break; }
              case 74: { input.ReadString(out restrictionFailLid_); break; }
              // Each run of tag 82 replaces sendRestrictions_ with the returned collection.
              case 82: { sendRestrictions_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
            }
          }
          // With no restriction read, sendRestrictions_ is still null here and gets the cached
          // empty collection.
          if (sendRestrictions_ == null) {
            sendRestrictions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Present(input, extensionRegistry);
        }

        public static Present DefaultInstance { get { return defaultInstance; } }
        public override Present DefaultInstanceForType { get { return DefaultInstance; } }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          /// <summary>
          /// Holds only an optional model string as field 1 (tag 10), with null meaning absent
          /// throughout.
          /// </summary>
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed class ViewData : pb::GeneratedMessageLite<ViewData> {
            private static readonly ViewData defaultInstance = new ViewData();

            private string model_;

            private ViewData() {
            }

            public ViewData(
                string model = null) {
              this.model_ = model;
            }

            public ViewData(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
                  case 10: { input.ReadString(out model_); break; }
                }
              }
            }

            public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return new ViewData(input, extensionRegistry);
            }

            public static ViewData DefaultInstance { get { return defaultInstance; } }
            public override ViewData DefaultInstanceForType { get { return DefaultInstance; } }

            public bool HasModel { get { return model_ != null; } }
            public string Model { get { return model_; } }

            public override void WriteTo(pb::ICodedOutputStream output) {
              if (model_ != null) { output.WriteString(1, model_); }
            }

            public override int SerializedSize { get { return CalcSerializedSize(); } }

            /// <summary>
            /// An unset model gives 0 bytes, yet a Present holding this ViewData still spends 2
            /// bytes on field 8: one tag byte and a zero length.
            /// </summary>
            private int CalcSerializedSize() {
              int size = 0;
              if (model_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, model_); }
              return size;
            }

            public override int GetHashCode() { return 0; }

            public override bool Equals(object obj) {
              ViewData other = obj as ViewData;
              if (other == null) return false;
              if (!object.Equals(model_, other.model_)) return false;
              return true;
            }

            public override void PrintTo(global::System.IO.TextWriter writer) {
              PrintField("model", model_ != null, model_, writer);
            }
          }

        }
        #endregion

        /// <summary>
        /// Id has no Has property because field 1 is always written; the other Has properties use
        /// the same tests as WriteTo.
        /// </summary>
        public int Id { get { return id_; } }
        public bool HasRealPurchase { get { return realPurchase_ != null; } }
        public global::Sh.Settings.SkusInfo RealPurchase { get { return realPurchase_; } }
        public bool HasNameLid { get { return nameLid_ != null; } }
        public string NameLid { get { return nameLid_; } }
        public bool HasIconName { get { return iconName_ != null; } }
        public string IconName { get { return iconName_; } }
        public bool HasResourcesPrice { get { return resourcesPrice_ != null; } }
        public global::Sh.Settings.Resources ResourcesPrice { get { return resourcesPrice_; } }
        public bool HasLifeTimeSeconds { get { return hasLifeTimeSeconds; } }
        public int LifeTimeSeconds { get { return lifeTimeSeconds_; } }
        public bool HasReward { get { return reward_ != null; } }
        public global::Sh.Settings.Reward Reward { get { return reward_; } }
        public bool HasViewData { get { return viewData_ != null; } }
        public global::Sh.Settings.PresentSettings.Types.Present.Types.ViewData ViewData { get { return viewData_; } }
        public bool HasRestrictionFailLid { get { return restrictionFailLid_ != null; } }
        public string RestrictionFailLid { get { return restrictionFailLid_; } }
        /// <summary>
        /// Checks Count alone, relying on the constructors having filled in the empty collection.
        /// </summary>
        public bool SendRestrictionsNullOrEmpty { get { return sendRestrictions_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> SendRestrictionsList { get { return sendRestrictions_; } }

        /// <summary>
        /// Writes fields 1 to 10 in number order: id always, the lifetime only under its flag, the
        /// rest only when non-null or non-empty.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          if (realPurchase_ != null) { output.WriteMessage(2, realPurchase_); }
          if (nameLid_ != null) { output.WriteString(3, nameLid_); }
          if (iconName_ != null) { output.WriteString(4, iconName_); }
          if (resourcesPrice_ != null) { output.WriteMessage(5, resourcesPrice_); }
          if (hasLifeTimeSeconds) { output.WriteInt32(6, lifeTimeSeconds_); }
          if (reward_ != null) { output.WriteMessage(7, reward_); }
          if (viewData_ != null) { output.WriteMessage(8, viewData_); }
          if (restrictionFailLid_ != null) { output.WriteString(9, restrictionFailLid_); }
          if (sendRestrictions_.Count > 0) { output.WriteMessageArray(10, sendRestrictions_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// The loop calls ComputeMessageSize once per restriction, so each adds its own tag and
        /// length prefix; with none it adds nothing, which matches WriteTo skipping field 10.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          if (realPurchase_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, realPurchase_); }
          if (nameLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, nameLid_); }
          if (iconName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, iconName_); }
          if (resourcesPrice_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, resourcesPrice_); }
          if (hasLifeTimeSeconds) { size += pb::CodedOutputStream.ComputeInt32Size(6, lifeTimeSeconds_); }
          if (reward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(7, reward_); }
          if (viewData_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(8, viewData_); }
          if (restrictionFailLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(9, restrictionFailLid_); }
          foreach (global::Sh.Settings.Restriction element in sendRestrictions_) { size += pb::CodedOutputStream.ComputeMessageSize(10, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Present other = obj as Present;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          if (!object.Equals(realPurchase_, other.realPurchase_)) return false;
          if (!object.Equals(nameLid_, other.nameLid_)) return false;
          if (!object.Equals(iconName_, other.iconName_)) return false;
          if (!object.Equals(resourcesPrice_, other.resourcesPrice_)) return false;
          // The lifetime flags must agree first; the values are compared only when both are set.
          if (hasLifeTimeSeconds != other.hasLifeTimeSeconds || hasLifeTimeSeconds && !lifeTimeSeconds_.Equals(other.lifeTimeSeconds_)) return false;
          if (!object.Equals(reward_, other.reward_)) return false;
          if (!object.Equals(viewData_, other.viewData_)) return false;
          if (!object.Equals(restrictionFailLid_, other.restrictionFailLid_)) return false;
          // Restrictions must match in count and then element by element in order.
          if (sendRestrictions_.Count != other.sendRestrictions_.Count) return false;
          for (int ix = 0; ix < sendRestrictions_.Count; ix++) { if (!object.Equals(sendRestrictions_[ix], other.sendRestrictions_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("real_purchase", realPurchase_ != null, realPurchase_, writer);
          PrintField("name_lid", nameLid_ != null, nameLid_, writer);
          PrintField("icon_name", iconName_ != null, iconName_, writer);
          PrintField("resources_price", resourcesPrice_ != null, resourcesPrice_, writer);
          PrintField("life_time_seconds", hasLifeTimeSeconds, lifeTimeSeconds_, writer);
          PrintField("reward", reward_ != null, reward_, writer);
          PrintField("view_data", viewData_ != null, viewData_, writer);
          PrintField("restriction_fail_lid", restrictionFailLid_ != null, restrictionFailLid_, writer);
          // send_restrictions goes to the PrintField overload that takes no presence flag.
          PrintField("send_restrictions", sendRestrictions_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Checks Count alone, relying on the constructors having filled in the empty collection.
    /// </summary>
    public bool GroupsNullOrEmpty { get { return groups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.PresentGroup> GroupsList { get { return groups_; } }

    /// <summary>
    /// Each group is written as its own tagged, length-prefixed message under field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (groups_.Count > 0) { output.WriteMessageArray(1, groups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: one group with id 5 and no presents adds 1 tag byte, 1 length byte and the group's
    /// 2 bytes, 4 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.PresentSettings.Types.PresentGroup element in groups_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Groups must match in count and then in order, each compared through its own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      PresentSettings other = obj as PresentSettings;
      if (other == null) return false;
      if (groups_.Count != other.groups_.Count) return false;
      for (int ix = 0; ix < groups_.Count; ix++) { if (!object.Equals(groups_[ix], other.groups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("groups", groups_, writer);
    }
  }
}

#endregion Designer generated code
