/*
 * Decodes, encodes and compares a protocol-buffer rule message made of three repeated fields.
 * troopSize and mobLevels (fields 1 and 2) are lists of WeightedValue messages, and mobTags (field
 * 3) is a list of the nested WeightedTags message. WeightedTags pairs an int weight (field 1,
 * always written) with a repeated list of tag strings (field 2). Stream constructors dispatch on
 * wire tags and fill the lists, typed constructors wrap lists supplied by the caller, and WriteTo
 * and SerializedSize share CalcSerializedSize. Every list is held non-null, with a cached empty
 * collection standing in when data is absent; the NullOrEmpty properties and Equals need that
 * because they read Count directly.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
namespace Sh.Settings {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RandomMobRule : pb::GeneratedMessageLite<RandomMobRule> {
    /// <summary>
    /// Shared instance with all three lists empty, returned by DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly RandomMobRule defaultInstance = new RandomMobRule();
    private RandomMobRule() {
      troopSize_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeightedValue>();
      mobLevels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeightedValue>();
      mobTags_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RandomMobRule.Types.WeightedTags>();
    }
    
    /// <summary>
    /// Each list is wrapped in a ReadOnlyCollection view, not copied, so later changes the caller
    /// makes show through. A null argument yields the cached empty collection.
    /// </summary>
    public RandomMobRule(
      scg::IList<global::Sh.Settings.WeightedValue> _troopSize = null,
      scg::IList<global::Sh.Settings.WeightedValue> _mobLevels = null,
      scg::IList<global::Sh.Settings.RandomMobRule.Types.WeightedTags> _mobTags = null) {
        troopSize_ = _troopSize == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeightedValue>() :
            new ReadOnlyCollection<global::Sh.Settings.WeightedValue>(_troopSize);
        mobLevels_ = _mobLevels == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeightedValue>() :
            new ReadOnlyCollection<global::Sh.Settings.WeightedValue>(_mobLevels);
        mobTags_ = _mobTags == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RandomMobRule.Types.WeightedTags>() :
            new ReadOnlyCollection<global::Sh.Settings.RandomMobRule.Types.WeightedTags>(_mobTags);
    }
    
    /// <summary>
    /// Tags 10, 18 and 26 are fields 1, 2 and 3 with the length-delimited wire type, computed as
    /// (field &lt;&lt; 3) | 2.
    /// </summary>
    public RandomMobRule(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // A zero tag cannot encode any field number, so parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes an enclosing group, so reading of this message stops there.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Tags this message does not define are handed to ParseUnknownField rather than
            // rejected here.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            // WeightedValue.DefaultInstance serves as the prototype from which each list element
            // is built.
            troopSize_ = input.ReadMessageArray<global::Sh.Settings.WeightedValue>(tag, global::Sh.Settings.WeightedValue.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            mobLevels_ = input.ReadMessageArray<global::Sh.Settings.WeightedValue>(tag, global::Sh.Settings.WeightedValue.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            mobTags_ = input.ReadMessageArray<global::Sh.Settings.RandomMobRule.Types.WeightedTags>(tag, global::Sh.Settings.RandomMobRule.Types.WeightedTags.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // Any field absent from the input is still null here and gets the cached empty collection,
      // so Count reads never meet a null.
      if (troopSize_ == null) {
        troopSize_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeightedValue>();
      }
      if (mobLevels_ == null) {
        mobLevels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.WeightedValue>();
      }
      if (mobTags_ == null) {
        mobTags_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RandomMobRule.Types.WeightedTags>();
      }
    }
    
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new RandomMobRule(input, extensionRegistry); }
    
    /// <summary>
    /// Reads BattleSettings.Descriptor only so that class's static initializer runs before this
    /// type is used. The result is discarded.
    /// </summary>
    static RandomMobRule() {
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Nested message pairing an int weight with an ordered list of tag strings. It is the
      /// element type of mobTags.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class WeightedTags : pb::GeneratedMessageLite<WeightedTags> {
        private static readonly WeightedTags defaultInstance = new WeightedTags();
        private WeightedTags() {
          tags_ = pb::ReadOnlyCollectionsCache.Get<string>();
        }
        
        /// <summary>
        /// The weight is stored as given. A null tag list becomes the cached empty collection, and
        /// any other list is wrapped, not copied.
        /// </summary>
        public WeightedTags(
          int _weight,
          scg::IList<string> _tags = null) {
            weight_ = _weight;
            tags_ = _tags == null ? pb::ReadOnlyCollectionsCache.Get<string>() :
                new ReadOnlyCollection<string>(_tags);
        }
        
        public WeightedTags(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch(tag) {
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
              // Tag 8 is field 1 with the varint wire type. Assigning straight to the field means
              // a later occurrence overwrites an earlier one.
              case 8: {
                input.ReadInt32(out weight_);
                break;
              }
              case 18: {
                tags_ = input.ReadStringArray(tag);
                break;
              }
            }
          }
          // A tags field absent from the input is still null here, so the cached empty collection
          // replaces it for TagsNullOrEmpty and Equals.
          if (tags_ == null) {
            tags_ = pb::ReadOnlyCollectionsCache.Get<string>();
          }
        }
        static WeightedTags() {
          object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
        }
        
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new WeightedTags(input, extensionRegistry); }
        
        
        public static WeightedTags DefaultInstance {
          get { return defaultInstance; }
        }
        public override WeightedTags DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        private int weight_;
        public int Weight {
          get { return weight_; }
          private set { weight_ = value; }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<string> tags_;
        public bool TagsNullOrEmpty {
          get { return (tags_.Count == 0); }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<string> TagsList {
          get { return tags_; }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          // Weight has no presence flag, so it is written on every call, even when it is zero.
          output.WriteInt32(1, Weight);
          if (tags_ != null && tags_.Count > 0) {
            output.WriteStringArray(2, tags_);
          }
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// Weight always costs its tag plus varint. Each tag string costs a length prefix, its
        /// UTF-8 bytes and one byte for tag 18. For weight 5 and tags "boss": 2 + (1 + 4) + 1 = 8.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, Weight);
          {
            int dataSize = 0;
            foreach (string element in TagsList) {
              dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
            }
            size += dataSize;
            size += 1 * tags_.Count;
          }
          return size;
        }
        
        public override int GetHashCode() {
          return 0;
        }
        
        public override bool Equals(object obj) {
          WeightedTags other = obj as WeightedTags;
          if (other == null) {
            return false;
          }
          // Weights must match first. Tag lists then match by reference or by equal length and
          // equal strings at each index, so order matters.
          if (weight_ != other.weight_) return false;
          if (tags_ != other.tags_) {
            if (tags_.Count != other.tags_.Count) {
              return false;
            }
            for (int ix = 0; ix < tags_.Count; ix++) {
              if (tags_[ix] != other.tags_[ix]) return false;
            }
          }
          return true;
        }
        
        public override void PrintTo(TextWriter writer) {
          PrintField("weight", true, weight_, writer);
          PrintField("tags", tags_, writer);
        }
      }
      
    }
    #endregion
    
    
    
    public static RandomMobRule DefaultInstance {
      get { return defaultInstance; }
    }
    public override RandomMobRule DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Non-null after every constructor, which TroopSizeNullOrEmpty and Equals depend on.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.WeightedValue> troopSize_;
    public bool TroopSizeNullOrEmpty {
      get { return (troopSize_.Count == 0); }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.WeightedValue> TroopSizeList {
      get { return troopSize_; }
    }
    
    
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.WeightedValue> mobLevels_;
    public bool MobLevelsNullOrEmpty {
      get { return (mobLevels_.Count == 0); }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.WeightedValue> MobLevelsList {
      get { return mobLevels_; }
    }
    
    
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.RandomMobRule.Types.WeightedTags> mobTags_;
    public bool MobTagsNullOrEmpty {
      get { return (mobTags_.Count == 0); }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.RandomMobRule.Types.WeightedTags> MobTagsList {
      get { return mobTags_; }
    }
    
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Each list is written under its own field number only when it has elements. An empty list
      // adds no bytes, and decoding it yields the empty default again.
      if (troopSize_ != null && troopSize_.Count > 0) {
        output.WriteMessageArray(1, troopSize_);
      }
      if (mobLevels_ != null && mobLevels_.Count > 0) {
        output.WriteMessageArray(2, mobLevels_);
      }
      if (mobTags_ != null && mobTags_.Count > 0) {
        output.WriteMessageArray(3, mobTags_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// ComputeMessageSize counts each element's tag, its length prefix and the element's own
    /// SerializedSize. The three sums add up, so a rule with all lists empty sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (troopSize_ != null) {
        foreach (global::Sh.Settings.WeightedValue element in troopSize_) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      if (mobLevels_ != null) {
        foreach (global::Sh.Settings.WeightedValue element in mobLevels_) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      if (mobTags_ != null) {
        foreach (global::Sh.Settings.RandomMobRule.Types.WeightedTags element in mobTags_) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      RandomMobRule other = obj as RandomMobRule;
      if (other == null) {
        return false;
      }
      // Each list matches when it is the same reference or when it has the same length and the
      // element Equals holds at every index. Equal entries in a different order make the rules
      // unequal.
      if (troopSize_ != other.troopSize_) {
        if (troopSize_.Count != other.troopSize_.Count) {
          return false;
        }
        for (int ix = 0; ix < troopSize_.Count; ix++) {
          if (!troopSize_[ix].Equals(other.troopSize_[ix])) return false;
        }
      }
      if (mobLevels_ != other.mobLevels_) {
        if (mobLevels_.Count != other.mobLevels_.Count) {
          return false;
        }
        for (int ix = 0; ix < mobLevels_.Count; ix++) {
          if (!mobLevels_[ix].Equals(other.mobLevels_[ix])) return false;
        }
      }
      if (mobTags_ != other.mobTags_) {
        if (mobTags_.Count != other.mobTags_.Count) {
          return false;
        }
        for (int ix = 0; ix < mobTags_.Count; ix++) {
          if (!mobTags_[ix].Equals(other.mobTags_[ix])) return false;
        }
      }
      return true;
    }
    
    public override void PrintTo(TextWriter writer) {
      // All three lists are printed in field-number order, including empty ones.
      PrintField("troopSize", troopSize_, writer);
      PrintField("mobLevels", mobLevels_, writer);
      PrintField("mobTags", mobTags_, writer);
    }
  }
  
  #endregion
  
}
