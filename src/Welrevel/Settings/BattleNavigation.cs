/*
 * Protocol Buffers lite message pairing an int32 zone id (field 1) with an optional nested
 * Navigation message (field 2). Navigation carries two repeated int32 lists, a bool and two
 * floats. Its parser accepts both packed and unpacked forms of the lists, and its constructors
 * keep the lists non-null. The navigation reference itself may stay null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleNavigation : pb::GeneratedMessageLite<BattleNavigation> {
    /// <summary>
    /// Default instance built by the private constructor: zone 0 and no navigation.
    /// </summary>
    private static readonly BattleNavigation defaultInstance = new BattleNavigation();

    private int zoneId_;
    /// <summary>
    /// Unlike the lists, this reference is never defaulted, so Navigation returns null when field 2
    /// was absent.
    /// </summary>
    private global::Welrevel.Settings.BattleNavigation.Types.Navigation navigation_;

    private BattleNavigation() {
    }

    public BattleNavigation(
        int zoneId = 0,
        global::Welrevel.Settings.BattleNavigation.Types.Navigation navigation = null) {
      this.zoneId_ = zoneId;
      // A null navigation means absent: WriteTo and the size both skip it.
      this.navigation_ = navigation;
    }

    public BattleNavigation(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 is never valid and aborts the parse with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // Tags not listed arrive here. An end-group tag closes this message, and others are
            // skipped as unknown fields.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out zoneId_); break; }
          // Tag 18 is field 2, a length-delimited message parsed against the Navigation default
          // instance.
          case 18: { navigation_ = input.ReadMessage(global::Welrevel.Settings.BattleNavigation.Types.Navigation.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleNavigation(input, extensionRegistry);
    }

    public static BattleNavigation DefaultInstance { get { return defaultInstance; } }
    public override BattleNavigation DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Navigation : pb::GeneratedMessageLite<Navigation> {
        private static readonly Navigation defaultInstance = new Navigation();

        private sco::ReadOnlyCollection<int> exceptionsPointId_;
        private bool includeInvasions_;
        private sco::ReadOnlyCollection<int> battleTypes_;
        private float arrowScale_;
        private float showArrowSeconds_;

        /// <summary>
        /// The empty cached collections keep both lists non-null, which the Count checks rely on.
        /// </summary>
        private Navigation() {
          exceptionsPointId_ = pb::ReadOnlyCollectionsCache.Get<int>();
          battleTypes_ = pb::ReadOnlyCollectionsCache.Get<int>();
        }

        public Navigation(
            scg::IList<int> exceptionsPointId = null,
            bool includeInvasions = false,
            scg::IList<int> battleTypes = null,
            float arrowScale = 0F,
            float showArrowSeconds = 0F) {
          // Non-null lists are wrapped, not copied, so the caller's later edits show through.
          this.exceptionsPointId_ = exceptionsPointId == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(exceptionsPointId);
          this.includeInvasions_ = includeInvasions;
          this.battleTypes_ = battleTypes == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(battleTypes);
          this.arrowScale_ = arrowScale;
          this.showArrowSeconds_ = showArrowSeconds;
        }

        public Navigation(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a single varint, and tag 10 is the same field packed into one
              // length-delimited run; both go to the same reader.
              case 8:
              case 10: { exceptionsPointId_ = input.ReadInt32Array(tag); break; }
              case 16: { input.ReadBool(out includeInvasions_); break; }
              // Field 3 likewise: 24 is the unpacked form and 26 the packed one.
              case 24:
              case 26: { battleTypes_ = input.ReadInt32Array(tag); break; }
              // Tags 37 and 45 are fields 4 and 5 with the 32-bit fixed wire type, so each float
              // takes 4 bytes.
              case 37: { input.ReadFloat(out arrowScale_); break; }
              case 45: { input.ReadFloat(out showArrowSeconds_); break; }
            }
          }
          // Lists absent from the input are null here and get the empty collection.
          if (exceptionsPointId_ == null) {
            exceptionsPointId_ = pb::ReadOnlyCollectionsCache.Get<int>();
          }
          if (battleTypes_ == null) {
            battleTypes_ = pb::ReadOnlyCollectionsCache.Get<int>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Navigation(input, extensionRegistry);
        }

        public static Navigation DefaultInstance { get { return defaultInstance; } }
        public override Navigation DefaultInstanceForType { get { return DefaultInstance; } }

        /// <summary>
        /// These check Count only, since the lists are never null after construction.
        /// </summary>
        public bool ExceptionsPointIdNullOrEmpty { get { return exceptionsPointId_.Count == 0; } }
        public sco::ReadOnlyCollection<int> ExceptionsPointIdList { get { return exceptionsPointId_; } }
        public bool IncludeInvasions { get { return includeInvasions_; } }
        public bool BattleTypesNullOrEmpty { get { return battleTypes_.Count == 0; } }
        public sco::ReadOnlyCollection<int> BattleTypesList { get { return battleTypes_; } }
        public float ArrowScale { get { return arrowScale_; } }
        /// <summary>
        /// Plain getters return the values as parsed or passed in, or 0 when absent.
        /// </summary>
        public float ShowArrowSeconds { get { return showArrowSeconds_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (exceptionsPointId_.Count > 0) { output.WriteInt32Array(1, exceptionsPointId_); }
          // The bool and both floats are written even at their defaults.
          output.WriteBool(2, includeInvasions_);
          if (battleTypes_.Count > 0) { output.WriteInt32Array(3, battleTypes_); }
          output.WriteFloat(4, arrowScale_);
          output.WriteFloat(5, showArrowSeconds_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Each element is counted with its own tag byte: points [5, 300] take 2 + 3 = 5 bytes,
          // and a negative id takes 11.
          foreach (int element in exceptionsPointId_) { size += pb::CodedOutputStream.ComputeInt32Size(1, element); }
          size += pb::CodedOutputStream.ComputeBoolSize(2, includeInvasions_);
          foreach (int element in battleTypes_) { size += pb::CodedOutputStream.ComputeInt32Size(3, element); }
          // Each float costs 5 bytes, so a Navigation with empty lists and default values sizes to
          // 2 + 5 + 5 = 12.
          size += pb::CodedOutputStream.ComputeFloatSize(4, arrowScale_);
          size += pb::CodedOutputStream.ComputeFloatSize(5, showArrowSeconds_);
          return size;
        }

        /// <summary>
        /// Constant hash, consistent with Equals for any field values.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Navigation other = obj as Navigation;
          if (other == null) return false;
          if (exceptionsPointId_.Count != other.exceptionsPointId_.Count) return false;
          // Lists are compared element by element in order, so [1, 2] and [2, 1] differ.
          for (int ix = 0; ix < exceptionsPointId_.Count; ix++) { if (!object.Equals(exceptionsPointId_[ix], other.exceptionsPointId_[ix])) return false; }
          if (!includeInvasions_.Equals(other.includeInvasions_)) return false;
          if (battleTypes_.Count != other.battleTypes_.Count) return false;
          for (int ix = 0; ix < battleTypes_.Count; ix++) { if (!object.Equals(battleTypes_[ix], other.battleTypes_[ix])) return false; }
          // float.Equals counts two NaN values as equal, where == would not.
          if (!arrowScale_.Equals(other.arrowScale_)) return false;
          if (!showArrowSeconds_.Equals(other.showArrowSeconds_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("exceptions_point_id", exceptionsPointId_, writer);
          PrintField("include_invasions", true, includeInvasions_, writer);
          PrintField("battle_types", battleTypes_, writer);
          PrintField("arrow_scale", true, arrowScale_, writer);
          PrintField("show_arrow_seconds", true, showArrowSeconds_, writer);
        }
      }

    }
    #endregion

    public int ZoneId { get { return zoneId_; } }
    public global::Welrevel.Settings.BattleNavigation.Types.Navigation Navigation { get { return navigation_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The zone id is always written; navigation is written only when present.
      output.WriteInt32(1, zoneId_);
      if (navigation_ != null) { output.WriteMessage(2, navigation_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Zone id 0 still costs 2 bytes, and a present navigation adds its tag, length prefix and
      // body.
      size += pb::CodedOutputStream.ComputeInt32Size(1, zoneId_);
      if (navigation_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, navigation_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleNavigation other = obj as BattleNavigation;
      if (other == null) return false;
      if (!zoneId_.Equals(other.zoneId_)) return false;
      // object.Equals handles a null on either side and otherwise uses Navigation.Equals.
      if (!object.Equals(navigation_, other.navigation_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("zone_id", true, zoneId_, writer);
      PrintField("navigation", navigation_ != null, navigation_, writer);
    }
  }
}

#endregion Designer generated code
