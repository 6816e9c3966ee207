/*
 * Declares three top-level protocol-buffer messages and two nested ones. UnitNameSettings holds
 * lists of UnitNames and SpecialUnitName. Each SpecialUnitName holds an id and a list of
 * LocalizedName locale/name pairs, and ChildPotentialInheritance holds a list of
 * PotentialProbability entries plus two scalars. Every message is built either from constructor
 * arguments or by a constructor that reads tags from an ICodedInputStream, and parents parse child
 * lists through ReadMessageArray with the child's DefaultInstance as prototype. WriteTo computes
 * the size first and then writes fields in field-number order, and the fields have only private
 * setters, so no member changes them after construction.
 */
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SpecialUnitName : Google.ProtocolBuffers.GeneratedMessageLite<SpecialUnitName> {
    /// <summary>
    /// Shared instance built by the private constructor; parents pass it to ReadMessageArray, whose
    /// Create override builds each new SpecialUnitName from the stream.
    /// </summary>
    private static readonly SpecialUnitName defaultInstance;
    /// <summary>
    /// Field 1, a varint-encoded int32 on the wire.
    /// </summary>
    private int id_;
    /// <summary>
    /// Repeated field 2; Count-based members such as ValuesNullOrEmpty read it directly, so the
    /// constructors fill it rather than leave it null.
    /// </summary>
    private global::System.Collections.ObjectModel.ReadOnlyCollection<SpecialUnitName.Types.LocalizedName> values_;
    /// <summary>
    /// Used only for the default instance; it sets the list from ReadOnlyCollectionsCache so Count
    /// can be read on the default too.
    /// </summary>
    private SpecialUnitName() {
      values_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<SpecialUnitName.Types.LocalizedName>();
    }
    /// <summary>
    /// A null list becomes the cached collection; otherwise ReadOnlyCollection wraps the caller's
    /// list without copying it, so later changes to that list show up in this message's size,
    /// output and Equals.
    /// </summary>
    public SpecialUnitName(int _id, global::System.Collections.Generic.IList<SpecialUnitName.Types.LocalizedName> _values = null) {
      Id = _id;
      values_ = _values == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<SpecialUnitName.Types.LocalizedName>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<SpecialUnitName.Types.LocalizedName>(_values);
    }
    
    /// <summary>
    /// Each tag is the field number shifted left by three, OR'd with the wire type: 8 is field 1 as
    /// a varint (1&lt;&lt;3|0), and 18 is field 2 as a length-delimited value (2&lt;&lt;3|2).
    /// </summary>
    public SpecialUnitName(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field numbers start at 1, so a zero tag can only be malformed input and is rejected
          // with an exception.
          case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
          // An end-group tag ends this message early; any other unrecognised tag goes to
          // ParseUnknownField instead of failing the parse.
          default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
          case 8: {
              // Reads straight into the field, so if field 1 appears twice the later value wins.
              input.ReadInt32(out id_);
              break;
            }
          case 18: {
              // The field takes the collection ReadMessageArray returns; each element is built
              // through LocalizedName.DefaultInstance.
              values_ = input.ReadMessageArray<SpecialUnitName.Types.LocalizedName>(tag, SpecialUnitName.Types.LocalizedName.DefaultInstance, extensionRegistry);
              break;
            }
        }
      }
      // When the loop ends because the input has no more tags and field 2 never appeared, the list
      // is still null here; the cached collection replaces it so Count-based members work.
      if (values_ == null) {
        values_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<SpecialUnitName.Types.LocalizedName>();
      }
    }

    /// <summary>
    /// Reading UnitSettings.Descriptor forces that class's static initialization before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static SpecialUnitName() {
      defaultInstance = new SpecialUnitName();
      object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
    }

    
    /// <summary>
    /// Lets DefaultInstance serve as a factory when a parent parses a list of this message.
    /// </summary>
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new SpecialUnitName(input, extensionRegistry);
    }
    public static SpecialUnitName DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override SpecialUnitName DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      #region Messages
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class LocalizedName : Google.ProtocolBuffers.GeneratedMessageLite<LocalizedName> {
        private static readonly LocalizedName defaultInstance;
        private string locale_;
        private string name_;
        /// <summary>
        /// Leaves both strings null, so the default instance has no locale or name.
        /// </summary>
        private LocalizedName() {
        }
        public LocalizedName(string _locale, string _name) {
          Locale = _locale;
          Name = _name;
        }
        
        /// <summary>
        /// Tag 10 is field 1 and tag 18 is field 2, both length-delimited strings; a field absent
        /// from the input stays null.
        /// </summary>
        public LocalizedName(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                  throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                }
              default: {
                  if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                    return;
                  }
                  ParseUnknownField(input, extensionRegistry, tag);
                  break;
                }
              case 10: {
                  input.ReadString(out locale_);
                  break;
                }
              case 18: {
                  input.ReadString(out name_);
                  break;
                }
            }
          }
        }

        static LocalizedName() {
          defaultInstance = new LocalizedName();
          object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
        }

        
        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          return new LocalizedName(input, extensionRegistry);
        }
        public static LocalizedName DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override LocalizedName DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        #region Parts
        public string Locale {
          get { return locale_; }
          private set { locale_ = value; }
        }
        public string Name {
          get { return name_; }
          private set { name_ = value; }
        }
        #endregion

        #region Streaming
        /// <summary>
        /// Both strings are written on every call, in field order.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
          int size = CalcSerializedSize(); // Ensures GetSerializedSize has already been called for any nested messages.
          output.WriteString(1, Locale);
          output.WriteString(2, Name);
        }
        
        #region Lite runtime methods
        public override int SerializedSize {
          get { int size = CalcSerializedSize(); ; return size; }
        }
        /// <summary>
        /// Each string costs one tag byte, a varint length and its UTF-8 bytes: ("en", "Foot")
        /// gives 1+1+2 plus 1+1+4, which is 10 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, Locale);
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Name);
          return size;
        }
        /// <summary>
        /// Returns the same value for every instance, which keeps equal messages hashing equal
        /// whatever Equals compares.
        /// </summary>
        public override int GetHashCode() {
          return 0;
        }
        
        /// <summary>
        /// String inequality compares by value, so two separately built messages with the same
        /// texts are equal, and two null locales count as equal.
        /// </summary>
        public override bool Equals(object obj) {
          LocalizedName other = obj as LocalizedName;
          if (other == null) return false;
          if (locale_ != other.locale_) return false;
          if (name_ != other.name_) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("locale", true, locale_, writer);
          PrintField("name", true, name_, writer);
        }
        #endregion
        
        #endregion
        
      }


      #endregion
    }
    #endregion

    #region Parts
    /// <summary>
    /// Set only by the public constructor; the parsing constructor writes id_ directly.
    /// </summary>
    public int Id {
      get { return id_; }
      private set { id_ = value; }
    }

    /// <summary>
    /// Tests only Count, so it depends on a constructor having set values_.
    /// </summary>
    public bool ValuesNullOrEmpty {
      get { return values_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.SpecialUnitName.Types.LocalizedName> ValuesList {
      get { return values_; }
    }
    #endregion

    #region Streaming
    /// <summary>
    /// Id is passed to WriteInt32 on every call, while the list is written only when non-empty; an
    /// empty list therefore adds nothing, matching the zero CalcSerializedSize counts for it.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = CalcSerializedSize(); // Ensures GetSerializedSize has already been called for any nested messages.
      output.WriteInt32(1, Id);
      if (values_ != null && values_.Count > 0) {
        output.WriteMessageArray<SpecialUnitName.Types.LocalizedName>(2, values_);
      }
    }
    
    #region Lite runtime methods
    public override int SerializedSize {
      get { int size = CalcSerializedSize(); ; return size; }
    }
    /// <summary>
    /// Example: Id 5 costs 1 tag byte plus 1 varint byte, which is 2. One 10-byte LocalizedName
    /// costs 1 tag byte, 1 length byte and 10 bytes, which is 12, for a total of 14. A negative Id
    /// is sign-extended to a 10-byte varint, costing 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      if (values_ != null) {
        foreach (SpecialUnitName.Types.LocalizedName element in values_) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    
    /// <summary>
    /// The lists are compared only when they are different objects: counts first, then element by
    /// element in order, so the same entries in another order make the messages unequal.
    /// </summary>
    public override bool Equals(object obj) {
      SpecialUnitName other = obj as SpecialUnitName;
      if (other == null) return false;
      if (id_ != other.id_) return false;
      if (values_ != other.values_) {
        if(values_.Count != other.values_.Count) return false;
        for (int i = 0; i < values_.Count; i++) {
          if (!values_[i].Equals(other.values_[i])) return false;
        }
      }
      return true;
    }
    
    /// <summary>
    /// Prints the scalar id first and then the list, in field order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("values", values_, writer);
    }
    #endregion
    
    #endregion
    
  }

  /// <summary>
  /// Holds two repeated message fields: UnitNames entries as field 1 and SpecialUnitName entries as
  /// field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitNameSettings : Google.ProtocolBuffers.GeneratedMessageLite<UnitNameSettings> {
    private static readonly UnitNameSettings defaultInstance;
    /// <summary>
    /// Field 1; like specialNames_, the constructors set it so that Count can be read.
    /// </summary>
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.UnitNames> defaultNames_;
    private global::System.Collections.ObjectModel.ReadOnlyCollection<SpecialUnitName> specialNames_;
    /// <summary>
    /// Used only for the default instance; it sets both lists from ReadOnlyCollectionsCache.
    /// </summary>
    private UnitNameSettings() {
      defaultNames_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitNames>();
      specialNames_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<SpecialUnitName>();
    }
    /// <summary>
    /// Either list may be omitted or null and then becomes the cached collection; a given list is
    /// wrapped, not copied, so the caller's later edits show through.
    /// </summary>
    public UnitNameSettings(global::System.Collections.Generic.IList<global::Sh.Settings.UnitNames> _defaultNames = null, global::System.Collections.Generic.IList<SpecialUnitName> _specialNames = null) {
      defaultNames_ = _defaultNames == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitNames>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.UnitNames>(_defaultNames);
      specialNames_ = _specialNames == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<SpecialUnitName>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<SpecialUnitName>(_specialNames);
    }
    
    /// <summary>
    /// Tag 10 is field 1 and tag 18 is field 2, both length-delimited; each field takes the
    /// collection ReadMessageArray returns.
    /// </summary>
    public UnitNameSettings(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
          default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
          case 10: {
              defaultNames_ = input.ReadMessageArray<global::Sh.Settings.UnitNames>(tag, global::Sh.Settings.UnitNames.DefaultInstance, extensionRegistry);
              break;
            }
          case 18: {
              specialNames_ = input.ReadMessageArray<SpecialUnitName>(tag, SpecialUnitName.DefaultInstance, extensionRegistry);
              break;
            }
        }
      }
      // Lists still null after the input runs out of tags are replaced, so both Count-based
      // properties work on parsed messages.
      if (defaultNames_ == null) {
        defaultNames_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.Settings.UnitNames>();
      }
      if (specialNames_ == null) {
        specialNames_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<SpecialUnitName>();
      }
    }

    /// <summary>
    /// Reading UnitSettings.Descriptor forces that class's static initialization; the comparison
    /// result is unused.
    /// </summary>
    static UnitNameSettings() {
      defaultInstance = new UnitNameSettings();
      object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
    }

    
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new UnitNameSettings(input, extensionRegistry);
    }
    public static UnitNameSettings DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UnitNameSettings DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    #region Parts
    
    /// <summary>
    /// Tests only Count, so it relies on defaultNames_ having been set by a constructor.
    /// </summary>
    public bool DefaultNamesNullOrEmpty {
      get { return defaultNames_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.UnitNames> DefaultNamesList {
      get { return defaultNames_; }
    }
    
    public bool SpecialNamesNullOrEmpty {
      get { return specialNames_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.SpecialUnitName> SpecialNamesList {
      get { return specialNames_; }
    }
    #endregion

    #region Streaming
    /// <summary>
    /// Each list is written only when it has entries, so an instance with both lists empty writes
    /// zero bytes.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = CalcSerializedSize(); // Ensures GetSerializedSize has already been called for any nested messages.
      if (defaultNames_ != null && defaultNames_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.UnitNames>(1, defaultNames_);
      }
      if (specialNames_ != null && specialNames_.Count > 0) {
        output.WriteMessageArray<SpecialUnitName>(2, specialNames_);
      }
    }
    
    #region Lite runtime methods
    public override int SerializedSize {
      get { int size = CalcSerializedSize(); ; return size; }
    }
    /// <summary>
    /// Each element costs a 1-byte tag, a varint length and its own size, so one 14-byte
    /// SpecialUnitName adds 16 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (defaultNames_ != null) {
        foreach (global::Sh.Settings.UnitNames element in defaultNames_) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      if (specialNames_ != null) {
        foreach (SpecialUnitName element in specialNames_) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    
    /// <summary>
    /// Each list is checked separately, skipped when both messages share the same collection
    /// object, and otherwise compared by count and then element by element in order.
    /// </summary>
    public override bool Equals(object obj) {
      UnitNameSettings other = obj as UnitNameSettings;
      if (other == null) return false;
      if (defaultNames_ != other.defaultNames_) {
        if(defaultNames_.Count != other.defaultNames_.Count) return false;
        for (int i = 0; i < defaultNames_.Count; i++) {
          if (!defaultNames_[i].Equals(other.defaultNames_[i])) return false;
        }
      }
      if (specialNames_ != other.specialNames_) {
        if(specialNames_.Count != other.specialNames_.Count) return false;
        for (int i = 0; i < specialNames_.Count; i++) {
          if (!specialNames_[i].Equals(other.specialNames_[i])) return false;
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("defaultNames", defaultNames_, writer);
      PrintField("specialNames", specialNames_, writer);
    }
    #endregion
    
    #endregion
    
  }

  /// <summary>
  /// Holds a repeated PotentialProbability field plus a float and an int threshold, numbered fields
  /// 1 to 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChildPotentialInheritance : Google.ProtocolBuffers.GeneratedMessageLite<ChildPotentialInheritance> {
    private static readonly ChildPotentialInheritance defaultInstance;
    /// <summary>
    /// Field 1, a repeated length-delimited message; the constructors set it so that Count can be
    /// read.
    /// </summary>
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability> increaseProbalilities_;
    /// <summary>
    /// Field 2, a 32-bit fixed-width float on the wire.
    /// </summary>
    private float minPotentialProbability_;
    /// <summary>
    /// Field 3, a varint int32.
    /// </summary>
    private int minPotential_;
    private ChildPotentialInheritance() {
      increaseProbalilities_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability>();
    }
    /// <summary>
    /// The argument order differs from the field numbers: both scalars are required, and the list
    /// comes last and is optional; a given list is wrapped, not copied.
    /// </summary>
    public ChildPotentialInheritance(float _minPotentialProbability, int _minPotential, global::System.Collections.Generic.IList<ChildPotentialInheritance.Types.PotentialProbability> _increaseProbalilities = null) {
      increaseProbalilities_ = _increaseProbalilities == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability>(_increaseProbalilities);
      MinPotentialProbability = _minPotentialProbability;
      MinPotential = _minPotential;
    }
    
    /// <summary>
    /// Tag 10 is field 1 (1&lt;&lt;3|2), 21 is field 2 as a 32-bit value (2&lt;&lt;3|5), and 24 is
    /// field 3 as a varint (3&lt;&lt;3|0). A field sent with another wire type, such as tag 16,
    /// goes to ParseUnknownField and leaves its field at 0.
    /// </summary>
    public ChildPotentialInheritance(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
          default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return;
              }
              ParseUnknownField(input, extensionRegistry, tag);
              break;
            }
          case 10: {
              increaseProbalilities_ = input.ReadMessageArray<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability>(tag, global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability.DefaultInstance, extensionRegistry);
              break;
            }
          case 21: {
              input.ReadFloat(out minPotentialProbability_);
              break;
            }
          case 24: {
              input.ReadInt32(out minPotential_);
              break;
            }
        }
      }
      // A list still null after the input runs out of tags is replaced by the cached collection.
      if (increaseProbalilities_ == null) {
        increaseProbalilities_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability>();
      }
    }

    /// <summary>
    /// Reading UnitSettings.Descriptor forces that class's static initialization; the comparison
    /// result is unused.
    /// </summary>
    static ChildPotentialInheritance() {
      defaultInstance = new ChildPotentialInheritance();
      object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
    }

    
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new ChildPotentialInheritance(input, extensionRegistry);
    }
    public static ChildPotentialInheritance DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChildPotentialInheritance DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      #region Messages
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PotentialProbability : Google.ProtocolBuffers.GeneratedMessageLite<PotentialProbability> {
        private static readonly PotentialProbability defaultInstance;
        private int potentialDiff_;
        private float probability_;
        /// <summary>
        /// Leaves both fields at zero for the default instance.
        /// </summary>
        private PotentialProbability() {
        }
        public PotentialProbability(int _potentialDiff, float _probability) {
          PotentialDiff = _potentialDiff;
          Probability = _probability;
        }
        
        /// <summary>
        /// Tag 8 is field 1 as a varint and tag 21 is field 2 as a 32-bit float; a field missing
        /// from the input stays 0.
        /// </summary>
        public PotentialProbability(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                  throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                }
              default: {
                  if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                    return;
                  }
                  ParseUnknownField(input, extensionRegistry, tag);
                  break;
                }
              case 8: {
                  input.ReadInt32(out potentialDiff_);
                  break;
                }
              case 21: {
                  input.ReadFloat(out probability_);
                  break;
                }
            }
          }
        }

        static PotentialProbability() {
          defaultInstance = new PotentialProbability();
          object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
        }

        
        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          return new PotentialProbability(input, extensionRegistry);
        }
        public static PotentialProbability DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override PotentialProbability DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        #region Parts
        public int PotentialDiff {
          get { return potentialDiff_; }
          private set { potentialDiff_ = value; }
        }
        public float Probability {
          get { return probability_; }
          private set { probability_ = value; }
        }
        #endregion

        #region Streaming
        /// <summary>
        /// Both fields are written on every call, even when zero.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
          int size = CalcSerializedSize(); // Ensures GetSerializedSize has already been called for any nested messages.
          output.WriteInt32(1, PotentialDiff);
          output.WriteFloat(2, Probability);
        }
        
        #region Lite runtime methods
        public override int SerializedSize {
          get { int size = CalcSerializedSize(); ; return size; }
        }
        /// <summary>
        /// Example: PotentialDiff 1 and Probability 0.5 give 2 plus 5, which is 7 bytes;
        /// PotentialDiff -1 instead gives 11 plus 5, which is 16.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, PotentialDiff);
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeFloatSize(2, Probability);
          return size;
        }
        public override int GetHashCode() {
          return 0;
        }
        
        /// <summary>
        /// Both fields must match exactly; the float is compared with a plain inequality, with no
        /// tolerance.
        /// </summary>
        public override bool Equals(object obj) {
          PotentialProbability other = obj as PotentialProbability;
          if (other == null) return false;
          if (potentialDiff_ != other.potentialDiff_) return false;
          if (probability_ != other.probability_) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("potentialDiff", true, potentialDiff_, writer);
          PrintField("probability", true, probability_, writer);
        }
        #endregion
        
        #endregion
        
      }


      #endregion
    }
    #endregion

    #region Parts
    
    /// <summary>
    /// Tests only Count, so it relies on increaseProbalilities_ having been set by a constructor.
    /// </summary>
    public bool IncreaseProbalilitiesNullOrEmpty {
      get { return increaseProbalilities_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability> IncreaseProbalilitiesList {
      get { return increaseProbalilities_; }
    }
    public float MinPotentialProbability {
      get { return minPotentialProbability_; }
      private set { minPotentialProbability_ = value; }
    }
    public int MinPotential {
      get { return minPotential_; }
      private set { minPotential_ = value; }
    }
    #endregion

    #region Streaming
    /// <summary>
    /// The list is written only when non-empty; both scalars follow on every call, so the output
    /// always includes fields 2 and 3.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = CalcSerializedSize(); // Ensures GetSerializedSize has already been called for any nested messages.
      if (increaseProbalilities_ != null && increaseProbalilities_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability>(1, increaseProbalilities_);
      }
      output.WriteFloat(2, MinPotentialProbability);
      output.WriteInt32(3, MinPotential);
    }
    
    #region Lite runtime methods
    public override int SerializedSize {
      get { int size = CalcSerializedSize(); ; return size; }
    }
    /// <summary>
    /// Example: an empty list, MinPotentialProbability 0.25 and MinPotential 2 give 0 plus 5 plus
    /// 2, which is 7 bytes; each list entry adds its size plus 2 while it stays under 128 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (increaseProbalilities_ != null) {
        foreach (global::Sh.Settings.ChildPotentialInheritance.Types.PotentialProbability element in increaseProbalilities_) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeFloatSize(2, MinPotentialProbability);
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, MinPotential);
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    
    /// <summary>
    /// The list is compared by count and then in order unless both messages share the same
    /// collection object; the two scalars must then match exactly.
    /// </summary>
    public override bool Equals(object obj) {
      ChildPotentialInheritance other = obj as ChildPotentialInheritance;
      if (other == null) return false;
      if (increaseProbalilities_ != other.increaseProbalilities_) {
        if(increaseProbalilities_.Count != other.increaseProbalilities_.Count) return false;
        for (int i = 0; i < increaseProbalilities_.Count; i++) {
          if (!increaseProbalilities_[i].Equals(other.increaseProbalilities_[i])) return false;
        }
      }
      if (minPotentialProbability_ != other.minPotentialProbability_) return false;
      if (minPotential_ != other.minPotential_) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the list first and then the two scalars, following the field numbers.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("increaseProbalilities", increaseProbalilities_, writer);
      PrintField("minPotentialProbability", true, minPotentialProbability_, writer);
      PrintField("minPotential", true, minPotential_, writer);
    }
    #endregion
    
    #endregion
    
  }

}
