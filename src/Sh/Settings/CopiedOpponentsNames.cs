/*
 * Decodes, encodes and compares a protocol-buffer settings message with two repeated lists,
 * characters (field 1) and units (field 2). Each element of either list is a nested message that
 * pairs a locale string (field 1) with a repeated list of name strings (field 2). The stream
 * constructors read tags in a loop and dispatch on them, while the typed constructors wrap lists
 * supplied by the caller. WriteTo and SerializedSize both go through CalcSerializedSize. Every
 * list field ends up non-null because a cached empty read-only collection fills any gap, and the
 * NullOrEmpty properties and Equals rely on that because they read Count with no null check.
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
  public sealed class CopiedOpponentsNames : pb::GeneratedMessageLite<CopiedOpponentsNames> {
    /// <summary>
    /// Shared instance with both lists empty, returned by DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly CopiedOpponentsNames defaultInstance = new CopiedOpponentsNames();
    /// <summary>
    /// Both lists get the cached empty collection, so Count-based queries on the default instance
    /// work without null checks.
    /// </summary>
    private CopiedOpponentsNames() {
      characters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>();
      units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>();
    }
    
    /// <summary>
    /// A ReadOnlyCollection is a view over the given list, not a copy, so later changes the caller
    /// makes to its list show through this message. A null argument yields the cached empty
    /// collection instead.
    /// </summary>
    public CopiedOpponentsNames(
      scg::IList<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames> _characters = null,
      scg::IList<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames> _units = null) {
        characters_ = _characters == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>() :
            new ReadOnlyCollection<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>(_characters);
        units_ = _units == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>() :
            new ReadOnlyCollection<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>(_units);
    }
    
    /// <summary>
    /// Reads tag-value pairs until ReadTag reports no more input. A tag is the field number shifted
    /// left three bits plus the wire type: (1 &lt;&lt; 3) | 2 = 10 is field 1 and (2 &lt;&lt; 3) |
    /// 2 = 18 is field 2, both length-delimited.
    /// </summary>
    public CopiedOpponentsNames(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // The list that ReadMessageArray returns becomes the characters field, with each
            // element built from the nested type's DefaultInstance as its prototype.
            characters_ = input.ReadMessageArray<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>(tag, global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            units_ = input.ReadMessageArray<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>(tag, global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // A field absent from the input is still null after the loop. It is replaced by the cached
      // empty collection so later Count reads never meet a null.
      if (characters_ == null) {
        characters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>();
      }
      if (units_ == null) {
        units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames>();
      }
    }
    
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new CopiedOpponentsNames(input, extensionRegistry); }
    
    /// <summary>
    /// Reads BattleSettings.Descriptor only to force that class's static initializer to run before
    /// this type is used. The comparison result is discarded.
    /// </summary>
    static CopiedOpponentsNames() {
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Nested message pairing one locale with an ordered list of names. It is the element type of
      /// both outer lists.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class LocalizedCopiedOpponentsNames : pb::GeneratedMessageLite<LocalizedCopiedOpponentsNames> {
        private static readonly LocalizedCopiedOpponentsNames defaultInstance = new LocalizedCopiedOpponentsNames();
        private LocalizedCopiedOpponentsNames() {
          names_ = pb::ReadOnlyCollectionsCache.Get<string>();
        }
        
        /// <summary>
        /// The locale is stored as given, and a null here is treated as unset by both WriteTo and
        /// CalcSerializedSize.
        /// </summary>
        public LocalizedCopiedOpponentsNames(
          string _locale,
          scg::IList<string> _names = null) {
            locale_ = _locale;
            names_ = _names == null ? pb::ReadOnlyCollectionsCache.Get<string>() :
                new ReadOnlyCollection<string>(_names);
        }
        
        public LocalizedCopiedOpponentsNames(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: {
                // The read value is assigned straight to the field, so a later occurrence of field
                // 1 overwrites an earlier one.
                input.ReadString(out locale_);
                break;
              }
              case 18: {
                names_ = input.ReadStringArray(tag);
                break;
              }
            }
          }
          if (names_ == null) {
            names_ = pb::ReadOnlyCollectionsCache.Get<string>();
          }
        }
        static LocalizedCopiedOpponentsNames() {
          object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
        }
        
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) { return new LocalizedCopiedOpponentsNames(input, extensionRegistry); }
        
        
        public static LocalizedCopiedOpponentsNames DefaultInstance {
          get { return defaultInstance; }
        }
        public override LocalizedCopiedOpponentsNames DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        private string locale_;
        public string Locale {
          get { return locale_; }
          private set { locale_ = value; }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<string> names_;
        public bool NamesNullOrEmpty {
          get { return (names_.Count == 0); }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<string> NamesList {
          get { return names_; }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          // Locale is written only when it is set.
          if (locale_ != null) {
            output.WriteString(1, Locale);
          }
          // Names go out as repeated field 2 only when the list has entries, so an empty list adds
          // no bytes.
          if (names_ != null && names_.Count > 0) {
            output.WriteStringArray(2, names_);
          }
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        private int CalcSerializedSize() {
          int size = 0;
          if (locale_ != null) {
            size += pb::CodedOutputStream.ComputeStringSize(1, Locale);
          }
          {
            // Each name costs a length prefix plus its UTF-8 bytes, and the extra one byte per
            // element covers tag 18, which fits in a single varint byte. For locale "en" with
            // names "ab" and "c", the locale costs 4, the data costs 3 + 2 = 5, and the tags add
            // 2, for 11 in all.
            int dataSize = 0;
            foreach (string element in NamesList) {
              dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
            }
            size += dataSize;
            size += 1 * names_.Count;
          }
          return size;
        }
        
        /// <summary>
        /// A constant hash stays consistent with the field-by-field Equals for any pair of
        /// instances, but it puts every instance in the same hash bucket.
        /// </summary>
        public override int GetHashCode() {
          return 0;
        }
        
        public override bool Equals(object obj) {
          LocalizedCopiedOpponentsNames other = obj as LocalizedCopiedOpponentsNames;
          if (other == null) {
            return false;
          }
          // C# string inequality compares text, so separately parsed locales with the same
          // characters are equal, and two null locales are equal too.
          if (locale_ != other.locale_) return false;
          // When the list references are the same, the element walk is skipped. Otherwise the
          // lists must match in length and, index by index, by string value, so order matters.
          if (names_ != other.names_) {
            if (names_.Count != other.names_.Count) {
              return false;
            }
            for (int ix = 0; ix < names_.Count; ix++) {
              if (names_[ix] != other.names_[ix]) return false;
            }
          }
          return true;
        }
        
        public override void PrintTo(TextWriter writer) {
          // The locale is passed with presence set to true, whereas WriteTo skips a null locale.
          PrintField("locale", true, locale_, writer);
          PrintField("names", names_, writer);
        }
      }
      
    }
    #endregion
    
    
    
    public static CopiedOpponentsNames DefaultInstance {
      get { return defaultInstance; }
    }
    public override CopiedOpponentsNames DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Non-null after every constructor, which CharactersNullOrEmpty and Equals depend on.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames> characters_;
    public bool CharactersNullOrEmpty {
      get { return (characters_.Count == 0); }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames> CharactersList {
      get { return characters_; }
    }
    
    
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames> units_;
    public bool UnitsNullOrEmpty {
      get { return (units_.Count == 0); }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames> UnitsList {
      get { return units_; }
    }
    
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Each list is written under its own field number only when it has elements, so an empty
      // list contributes nothing to the output.
      if (characters_ != null && characters_.Count > 0) {
        output.WriteMessageArray(1, characters_);
      }
      if (units_ != null && units_.Count > 0) {
        output.WriteMessageArray(2, units_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// ComputeMessageSize counts each element's tag, its length prefix and the nested message's own
    /// SerializedSize. Empty lists add zero, so a message with no entries sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (characters_ != null) {
        foreach (global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames element in characters_) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      if (units_ != null) {
        foreach (global::Sh.Settings.CopiedOpponentsNames.Types.LocalizedCopiedOpponentsNames element in units_) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      CopiedOpponentsNames other = obj as CopiedOpponentsNames;
      if (other == null) {
        return false;
      }
      // Each list matches when it is the same reference or when it has the same length and the
      // nested Equals holds at every index, so reordered lists are unequal.
      if (characters_ != other.characters_) {
        if (characters_.Count != other.characters_.Count) {
          return false;
        }
        for (int ix = 0; ix < characters_.Count; ix++) {
          if (!characters_[ix].Equals(other.characters_[ix])) return false;
        }
      }
      if (units_ != other.units_) {
        if (units_.Count != other.units_.Count) {
          return false;
        }
        for (int ix = 0; ix < units_.Count; ix++) {
          if (!units_[ix].Equals(other.units_[ix])) return false;
        }
      }
      return true;
    }
    
    public override void PrintTo(TextWriter writer) {
      PrintField("characters", characters_, writer);
      PrintField("units", units_, writer);
    }
  }
  
  #endregion
  
}
