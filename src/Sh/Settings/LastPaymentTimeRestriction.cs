/*
 * Defines four lite protocol-buffer messages that extend Restriction under field numbers 114, 121,
 * 122 and 123, plus two filter messages nested in SettlersCountRestriction. A message is built
 * either from typed constructor arguments or by a stream constructor that loops over wire tags.
 * That constructor reads the known field numbers and hands other tags to ParseUnknownField. Create
 * lets the shared default instance act as a factory for that stream constructor. WriteTo and
 * CalcSerializedSize walk the same fields in the same order under the same presence checks. The
 * comparison field carries an explicit presence flag everywhere except in
 * LastPaymentTimeRestriction, where it is always written.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::System.Collections.ObjectModel;

namespace Sh.Settings {
  #region Messages
  /// <summary>
  /// Marked DebuggerNonUserCode so the debugger steps over its members. Holds a time value and a
  /// comparison type; both are written on every serialization with no presence flag, and the
  /// comparison defaults to EQUAL.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LastPaymentTimeRestriction : pb::GeneratedMessageLite<LastPaymentTimeRestriction> {
    /// <summary>
    /// Used only by the static constructor to build the shared default instance, whose time is 0
    /// and comparison EQUAL.
    /// </summary>
    private LastPaymentTimeRestriction() { }

    /// <summary>
    /// Unlike the other restrictions here, the comparison is a required argument rather than a
    /// nullable one, since this message keeps no flag recording whether it was set.
    /// </summary>
    public LastPaymentTimeRestriction(int _time, global::Sh.Settings.CompareType _compareType) {
      time_ = _time;
      compareType_ = _compareType;
    }

    /// <summary>
    /// Reads fields until ReadTag reports no more tags. Each tag is the field number shifted left
    /// three bits plus the wire type, so 8 is field 1 as a varint and 16 is field 2 as a varint.
    /// </summary>
    public LastPaymentTimeRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // A tag of 0 cannot name any field, so the stream is rejected instead of skipped.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read as a group, so parsing stops and
            // leaves the following bytes to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Any other tag is handed to ParseUnknownField instead of being rejected here.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            // A repeated field 1 overwrites the earlier value, so the last one in the stream wins.
            input.ReadInt32(out time_);
            break;
          }
          case 16: {
            // compareType_ keeps its EQUAL initializer when field 2 never appears.
            input.ReadEnum(ref compareType_);
            break;
          }
        } // switch(tag)
      } // while(input.ReadTag(out tag))
    } // public LastPaymentTimeRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)

    #region LastPaymentTimeRestriction part
    /// <summary>
    /// Shared instance built by the private constructor and exposed through DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly LastPaymentTimeRestriction defaultInstance;

    /// <summary>
    /// Field number under which this message rides as an extension of Restriction; each restriction
    /// type here uses a different number.
    /// </summary>
    public const int ExtFieldNumber = 114;
    /// <summary>
    /// Typed extension handle pairing Restriction with this message type.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, LastPaymentTimeRestriction> Ext;

    static LastPaymentTimeRestriction() {
      defaultInstance = new LastPaymentTimeRestriction();
      // Reads Proto.Restriction.Descriptor only so that class's static initialization runs when
      // this type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    /// <summary>
    /// Parsing is delegated to the stream constructor, so calling Create on the default instance
    /// yields a new message and leaves the receiver unchanged.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return new LastPaymentTimeRestriction(input, extensionRegistry);
    }

    public static LastPaymentTimeRestriction DefaultInstance {
      get { return defaultInstance; }
    }

    public override LastPaymentTimeRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    private int time_;
    public int Time {
      get { return time_; }
      private set { time_ = value; }
    }

    /// <summary>
    /// Starts at EQUAL; this is the value reported when a parsed stream carries no field 2.
    /// </summary>
    private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.EQUAL;
    public global::Sh.Settings.CompareType CompareType {
      get { return compareType_; }
    }

    /// <summary>
    /// Writes field 1 then field 2 unconditionally, so even a time of 0 with the default comparison
    /// produces bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Time);
      output.WriteEnum(2, (int) CompareType, CompareType);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Adds tag and varint sizes in WriteTo's order. For Time = 300 and a comparison with numeric
    /// value 1, field 1 costs one tag byte plus two varint bytes and field 2 costs two bytes, 5 in
    /// all; a negative time is sign-extended to a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Time);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) CompareType);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which keeps hashes consistent with Equals for any field values.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Equal only to another LastPaymentTimeRestriction with the same time and comparison; null or
    /// a different type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      LastPaymentTimeRestriction other = obj as LastPaymentTimeRestriction;
      if (other == null) {
        return false;
      }
      if (time_ != other.time_) {
        return false;
      }
      if (compareType_ != other.compareType_) {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Both fields pass true as their presence argument, matching WriteTo, which always writes
    /// them.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", true, time_, writer);
      PrintField("compareType", true, compareType_, writer);
    }
    #endregion
  }
  /// <summary>
  /// Carries a single offer id, written as field 1 on every serialization and attached to
  /// Restriction under extension number 121.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ActiveOfferRestriction : pb::GeneratedMessageLite<ActiveOfferRestriction> {
    /// <summary>
    /// Used only for the shared default instance, whose offer id is 0.
    /// </summary>
    private ActiveOfferRestriction() { }

    public ActiveOfferRestriction(int _offerId) {
      offerId_ = _offerId;
    }

    /// <summary>
    /// The same tag loop as the other messages, with tag 8 (field 1, varint) as the only known
    /// field.
    /// </summary>
    public ActiveOfferRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: {
            // Repeated occurrences overwrite, so the last id in the stream is kept.
            input.ReadInt32(out offerId_);
            break;
          }
        } // switch(tag)
      } // while(input.ReadTag(out tag))
    } // public ActiveOfferRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)

    #region ActiveOfferRestriction part
    private static readonly ActiveOfferRestriction defaultInstance;

    public const int ExtFieldNumber = 121;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, ActiveOfferRestriction> Ext;

    static ActiveOfferRestriction() {
      defaultInstance = new ActiveOfferRestriction();
      // Runs Proto.Restriction's static initialization for its side effect; the result is
      // discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return new ActiveOfferRestriction(input, extensionRegistry);
    }

    public static ActiveOfferRestriction DefaultInstance {
      get { return defaultInstance; }
    }

    public override ActiveOfferRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    private int offerId_;
    public int OfferId {
      get { return offerId_; }
      private set { offerId_ = value; }
    }

    /// <summary>
    /// OfferId is written even when it is 0, so the serialized message is never empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, OfferId);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// One tag byte plus the varint of OfferId: id 5 gives 2 bytes, id 200 gives 3, and any
    /// negative id gives 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, OfferId);
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Equal only to another ActiveOfferRestriction with the same offer id.
    /// </summary>
    public override bool Equals(object obj) {
      ActiveOfferRestriction other = obj as ActiveOfferRestriction;
      if (other == null) {
        return false;
      }
      if (offerId_ != other.offerId_) {
        return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offerId", true, offerId_, writer);
    }
    #endregion
  }
  /// <summary>
  /// Holds a period, a diamond amount and an optional comparison. Period and diamonds are always
  /// written, and the comparison is written only when hasCompareType is set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BoughtDiamondsPerPeriodRestriction : pb::GeneratedMessageLite<BoughtDiamondsPerPeriodRestriction> {
    private BoughtDiamondsPerPeriodRestriction() { }

    /// <summary>
    /// With no comparison, hasCompareType stays false, field 3 is omitted and CompareType reports
    /// MORE_OR_EQUAL. Passing MORE_OR_EQUAL explicitly sets the flag, so the value is then written.
    /// </summary>
    public BoughtDiamondsPerPeriodRestriction(int _period, int _diamonds, global::System.Nullable<global::Sh.Settings.CompareType> _compareType = null) {
      period_ = _period;
      diamonds_ = _diamonds;
      if (_compareType.HasValue) {
        compareType_ = _compareType.Value;
        hasCompareType = true;
      }
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1, 2 and 3, all varints.
    /// </summary>
    public BoughtDiamondsPerPeriodRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: {
            input.ReadInt32(out period_);
            break;
          }
          case 16: {
            input.ReadInt32(out diamonds_);
            break;
          }
          case 24: {
            // The presence flag is set only when ReadEnum returns true. A field 3 for which it
            // returns false leaves the message reporting no comparison.
            if (input.ReadEnum(ref compareType_)) {
              hasCompareType = true;
            }
            break;
          }
        } // switch(tag)
      } // while(input.ReadTag(out tag))
    } // public BoughtDiamondsPerPeriodRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)

    #region BoughtDiamondsPerPeriodRestriction part
    private static readonly BoughtDiamondsPerPeriodRestriction defaultInstance;

    public const int ExtFieldNumber = 122;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, BoughtDiamondsPerPeriodRestriction> Ext;

    /// <summary>
    /// Presence flag for compareType_. The public constructor sets it when a comparison is given
    /// and the parser sets it when ReadEnum succeeds; WriteTo, CalcSerializedSize, Equals and
    /// PrintTo all consult it.
    /// </summary>
    private bool hasCompareType;

    static BoughtDiamondsPerPeriodRestriction() {
      defaultInstance = new BoughtDiamondsPerPeriodRestriction();
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return new BoughtDiamondsPerPeriodRestriction(input, extensionRegistry);
    }

    public static BoughtDiamondsPerPeriodRestriction DefaultInstance {
      get { return defaultInstance; }
    }

    public override BoughtDiamondsPerPeriodRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    private int period_;
    public int Period {
      get { return period_; }
      private set { period_ = value; }
    }

    private int diamonds_;
    public int Diamonds {
      get { return diamonds_; }
      private set { diamonds_ = value; }
    }

    /// <summary>
    /// Lets callers tell an explicit comparison from the MORE_OR_EQUAL default, which CompareType
    /// alone cannot show.
    /// </summary>
    public bool HasCompareType {
      get { return hasCompareType; }
    }
    private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.MORE_OR_EQUAL;
    public global::Sh.Settings.CompareType CompareType {
      get { return compareType_; }
    }

    /// <summary>
    /// Fields go out in number order, and field 3 is skipped while the flag is unset.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Period);
      output.WriteInt32(2, Diamonds);
      if (hasCompareType) {
        output.WriteEnum(3, (int) CompareType, CompareType);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Uses the same condition on field 3 as WriteTo. For period 7, diamonds 100 and no comparison
    /// the size is 2 + 2 = 4 bytes; adding a comparison with numeric value 2 makes it 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Period);
      size += pb::CodedOutputStream.ComputeInt32Size(2, Diamonds);
      if (hasCompareType) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) CompareType);
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      BoughtDiamondsPerPeriodRestriction other = obj as BoughtDiamondsPerPeriodRestriction;
      if (other == null) {
        return false;
      }
      if (period_ != other.period_) {
        return false;
      }
      if (diamonds_ != other.diamonds_) {
        return false;
      }
      // Presence must match first, and values are compared only when both sides have one, so two
      // messages without a comparison are equal whatever compareType_ holds.
      if (hasCompareType != other.hasCompareType || 
            (hasCompareType && !compareType_.Equals(other.compareType_))) {
        return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("period", true, period_, writer);
      PrintField("diamonds", true, diamonds_, writer);
      // compareType is printed according to its presence flag, as it is serialized.
      PrintField("compareType", hasCompareType, compareType_, writer);
    }
    #endregion
  }
  /// <summary>
  /// Restricts on a settler count with an optional comparison, narrowed further by two repeated
  /// lists: StatFilter entries on a unit stat and StarFilter entries on a star value. Where no list
  /// is given, the constructors fall back to a shared empty collection from
  /// ReadOnlyCollectionsCache.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SettlersCountRestriction : pb::GeneratedMessageLite<SettlersCountRestriction> {
    /// <summary>
    /// The default instance starts with empty cached collections rather than null, because
    /// StatsNullOrEmpty and Equals read Count directly.
    /// </summary>
    private SettlersCountRestriction() {
      stats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter>();
      stars_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter>();
    }

    /// <summary>
    /// Given lists are wrapped in ReadOnlyCollection, a view over the caller's list rather than a
    /// copy, so later changes to that list show through. Null lists become shared empty
    /// collections.
    /// </summary>
    public SettlersCountRestriction(int _settlersCount, global::System.Collections.Generic.IList<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter> _stats = null, global::System.Collections.Generic.IList<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter> _stars = null, global::System.Nullable<global::Sh.Settings.CompareType> _compareType = null) {
      stats_ = _stats == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter>(_stats);
      stars_ = _stars == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter>(_stars);
      settlersCount_ = _settlersCount;
      if (_compareType.HasValue) {
        compareType_ = _compareType.Value;
        hasCompareType = true;
      }
    }

    /// <summary>
    /// Tags 10 and 18 are fields 1 and 2 with wire type 2 (length-delimited messages); tags 24 and
    /// 32 are fields 3 and 4 as varints.
    /// </summary>
    public SettlersCountRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // Each time tag 10 is met, stats_ is replaced by the collection ReadMessageArray
            // returns, parsed against the StatFilter default instance; tag 18 does the same for
            // stars_.
            stats_ = input.ReadMessageArray<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter>(tag, global::Sh.Settings.SettlersCountRestriction.Types.StatFilter.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            stars_ = input.ReadMessageArray<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter>(tag, global::Sh.Settings.SettlersCountRestriction.Types.StarFilter.DefaultInstance, extensionRegistry);
            break;
          }
          case 24: {
            input.ReadInt32(out settlersCount_);
            break;
          }
          case 32: {
            // Sets the presence flag only when ReadEnum returns true.
            if (input.ReadEnum(ref compareType_)) {
              hasCompareType = true;
            }
            break;
          }
        } // switch(tag)
      } // while(input.ReadTag(out tag))
      // A stream without field 1 or field 2 leaves that list null after the loop, so the shared
      // empty collection is put in its place.
      if (stats_ == null) {
        stats_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter>();
      }
      if (stars_ == null) {
        stars_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter>();
      }
    } // public SettlersCountRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)

    #region SettlersCountRestriction part
    private static readonly SettlersCountRestriction defaultInstance;

    public const int ExtFieldNumber = 123;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, SettlersCountRestriction> Ext;

    /// <summary>
    /// Presence flag for compareType_, read by WriteTo, CalcSerializedSize, Equals and PrintTo.
    /// </summary>
    private bool hasCompareType;

    static SettlersCountRestriction() {
      defaultInstance = new SettlersCountRestriction();
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return new SettlersCountRestriction(input, extensionRegistry);
    }

    public static SettlersCountRestriction DefaultInstance {
      get { return defaultInstance; }
    }

    public override SettlersCountRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    #region Nested types
    /// <summary>
    /// Holds the two filter messages used as list elements; they are nested messages rather than
    /// extensions, so they carry no ExtFieldNumber.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One condition on a unit stat: stat and val are always written, and compareType only with
      /// its presence flag, defaulting to MORE_OR_EQUAL.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class StatFilter : pb::GeneratedMessageLite<StatFilter> {
        private StatFilter() { }

        /// <summary>
        /// Leaving out the comparison keeps the flag false, so the filter reports MORE_OR_EQUAL
        /// without writing it.
        /// </summary>
        public StatFilter(global::Sh.Settings.UnitStat _stat, int _val, global::System.Nullable<global::Sh.Settings.CompareType> _compareType = null) {
          stat_ = _stat;
          val_ = _val;
          if (_compareType.HasValue) {
            compareType_ = _compareType.Value;
            hasCompareType = true;
          }
        }

        /// <summary>
        /// Tags 8, 16 and 24 carry stat, val and the comparison, all as varints.
        /// </summary>
        public StatFilter(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: {
                input.ReadEnum(ref stat_);
                break;
              }
              case 16: {
                input.ReadInt32(out val_);
                break;
              }
              case 24: {
                // The flag is set only when ReadEnum returns true.
                if (input.ReadEnum(ref compareType_)) {
                  hasCompareType = true;
                }
                break;
              }
            } // switch(tag)
          } // while(input.ReadTag(out tag))
        } // public StatFilter(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)

        #region StatFilter part
        private static readonly StatFilter defaultInstance;

        private bool hasCompareType;

        static StatFilter() {
          defaultInstance = new StatFilter();
          object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
          return new StatFilter(input, extensionRegistry);
        }

        public static StatFilter DefaultInstance {
          get { return defaultInstance; }
        }

        public override StatFilter DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        /// <summary>
        /// With no initializer, an absent field 1 leaves the UnitStat value numbered 0.
        /// </summary>
        private global::Sh.Settings.UnitStat stat_;
        public global::Sh.Settings.UnitStat Stat {
          get { return stat_; }
        }

        private int val_;
        public int Val {
          get { return val_; }
          private set { val_ = value; }
        }

        public bool HasCompareType {
          get { return hasCompareType; }
        }
        private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.MORE_OR_EQUAL;
        public global::Sh.Settings.CompareType CompareType {
          get { return compareType_; }
        }

        /// <summary>
        /// Field 1 is written even when stat_ holds its zero value.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          output.WriteEnum(1, (int) Stat, Stat);
          output.WriteInt32(2, Val);
          if (hasCompareType) {
            output.WriteEnum(3, (int) CompareType, CompareType);
          }
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        /// <summary>
        /// For a stat numbered 3, val 50 and no comparison: 2 + 2 = 4 bytes, plus 2 more once a
        /// small comparison value is present.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Stat);
          size += pb::CodedOutputStream.ComputeInt32Size(2, Val);
          if (hasCompareType) {
            size += pb::CodedOutputStream.ComputeEnumSize(3, (int) CompareType);
          }
          return size;
        }

        public override int GetHashCode() {
          return 0;
        }

        public override bool Equals(object obj) {
          StatFilter other = obj as StatFilter;
          if (other == null) {
            return false;
          }
          if (stat_ != other.stat_) {
            return false;
          }
          if (val_ != other.val_) {
            return false;
          }
          // Presence must match before the comparison values are checked.
          if (hasCompareType != other.hasCompareType || 
              (hasCompareType && !compareType_.Equals(other.compareType_))) {
            return false;
          }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("stat", true, stat_, writer);
          PrintField("val", true, val_, writer);
          PrintField("compareType", hasCompareType, compareType_, writer);
        }
        #endregion
      }
      /// <summary>
      /// One condition on a star value, with an optional comparison defaulting to MORE_OR_EQUAL.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class StarFilter : pb::GeneratedMessageLite<StarFilter> {
        private StarFilter() { }

        public StarFilter(int _val, global::System.Nullable<global::Sh.Settings.CompareType> _compareType = null) {
          val_ = _val;
          if (_compareType.HasValue) {
            compareType_ = _compareType.Value;
            hasCompareType = true;
          }
        }

        /// <summary>
        /// Tag 8 is val and tag 16 the comparison, both varints.
        /// </summary>
        public StarFilter(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: {
                input.ReadInt32(out val_);
                break;
              }
              case 16: {
                if (input.ReadEnum(ref compareType_)) {
                  hasCompareType = true;
                }
                break;
              }
            } // switch(tag)
          } // while(input.ReadTag(out tag))
        } // public StarFilter(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)

        #region StarFilter part
        private static readonly StarFilter defaultInstance;

        private bool hasCompareType;

        static StarFilter() {
          defaultInstance = new StarFilter();
          object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
          return new StarFilter(input, extensionRegistry);
        }

        public static StarFilter DefaultInstance {
          get { return defaultInstance; }
        }

        public override StarFilter DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private int val_;
        public int Val {
          get { return val_; }
          private set { val_ = value; }
        }

        public bool HasCompareType {
          get { return hasCompareType; }
        }
        private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.MORE_OR_EQUAL;
        public global::Sh.Settings.CompareType CompareType {
          get { return compareType_; }
        }

        /// <summary>
        /// val is always written, and field 2 only when the flag is set.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          output.WriteInt32(1, Val);
          if (hasCompareType) {
            output.WriteEnum(2, (int) CompareType, CompareType);
          }
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        /// <summary>
        /// Val 3 with a comparison of numeric value 1 gives 2 + 2 = 4 bytes; without a comparison,
        /// 2.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, Val);
          if (hasCompareType) {
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) CompareType);
          }
          return size;
        }

        public override int GetHashCode() {
          return 0;
        }

        /// <summary>
        /// Equal when val matches and the comparison presence and, if present, its value match.
        /// </summary>
        public override bool Equals(object obj) {
          StarFilter other = obj as StarFilter;
          if (other == null) {
            return false;
          }
          if (val_ != other.val_) {
            return false;
          }
          if (hasCompareType != other.hasCompareType || 
              (hasCompareType && !compareType_.Equals(other.compareType_))) {
            return false;
          }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("val", true, val_, writer);
          PrintField("compareType", hasCompareType, compareType_, writer);
        }
        #endregion
      }
    }
    #endregion

    /// <summary>
    /// Set by the constructors to a read-only collection, possibly the shared empty one.
    /// </summary>
    private pbc::ReadOnlyCollection<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter> stats_;
    /// <summary>
    /// True when the list has no entries; it reads Count directly, relying on stats_ being
    /// non-null.
    /// </summary>
    public bool StatsNullOrEmpty {
      get { return stats_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.Settings.SettlersCountRestriction.Types.StatFilter> StatsList {
      get { return stats_; }
    }

    private pbc::ReadOnlyCollection<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter> stars_;
    public bool StarsNullOrEmpty {
      get { return stars_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.Settings.SettlersCountRestriction.Types.StarFilter> StarsList {
      get { return stars_; }
    }

    private int settlersCount_;
    public int SettlersCount {
      get { return settlersCount_; }
      private set { settlersCount_ = value; }
    }

    public bool HasCompareType {
      get { return hasCompareType; }
    }
    private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.MORE_OR_EQUAL;
    public global::Sh.Settings.CompareType CompareType {
      get { return compareType_; }
    }

    /// <summary>
    /// Empty lists write nothing, so an empty list and an absent field produce the same bytes;
    /// settlersCount is always written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      if (stats_ != null && stats_.Count > 0) {
        output.WriteMessageArray(1, stats_);
      }
      if (stars_ != null && stars_.Count > 0) {
        output.WriteMessageArray(2, stars_);
      }
      output.WriteInt32(3, SettlersCount);
      if (hasCompareType) {
        output.WriteEnum(4, (int) CompareType, CompareType);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Each list element costs one tag byte, a varint length and its own serialized size. Two
    /// StarFilters of 2 bytes each add (1 + 1 + 2) × 2 = 8 bytes; an empty list adds 0, matching
    /// WriteTo's skip.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (stats_ != null) {
        foreach (global::Sh.Settings.SettlersCountRestriction.Types.StatFilter element in stats_) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      if (stars_ != null) {
        foreach (global::Sh.Settings.SettlersCountRestriction.Types.StarFilter element in stars_) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      size += pb::CodedOutputStream.ComputeInt32Size(3, SettlersCount);
      if (hasCompareType) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) CompareType);
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      SettlersCountRestriction other = obj as SettlersCountRestriction;
      if (other == null) {
        return false;
      }
      // Lists are compared element by element in order after a reference shortcut, so [A, B] and
      // [B, A] differ, while two distinct empty lists are equal.
      if (stats_ != other.stats_) {
        if (stats_.Count != other.stats_.Count) {
          return false;
        }
        for(int ix=0; ix<stats_.Count; ix++) {
          if (!stats_[ix].Equals(other.stats_[ix])) {
            return false;
          }
        }
      }
      if (stars_ != other.stars_) {
        if (stars_.Count != other.stars_.Count) {
          return false;
        }
        for(int ix=0; ix<stars_.Count; ix++) {
          if (!stars_[ix].Equals(other.stars_[ix])) {
            return false;
          }
        }
      }
      if (settlersCount_ != other.settlersCount_) {
        return false;
      }
      // Presence must match before the comparison values are checked.
      if (hasCompareType != other.hasCompareType || 
            (hasCompareType && !compareType_.Equals(other.compareType_))) {
        return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The lists use the PrintField overload that takes no presence flag.
      PrintField("stats", stats_, writer);
      PrintField("stars", stars_, writer);
      PrintField("settlersCount", true, settlersCount_, writer);
      PrintField("compareType", hasCompareType, compareType_, writer);
    }
    #endregion
  }
  #endregion
  
}
