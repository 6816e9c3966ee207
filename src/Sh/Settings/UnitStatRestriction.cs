/*
 * Describes a requirement on one unit stat as an immutable protocol buffer message, also exposed
 * as extension 101 of Restriction. It holds the stat, a fixed required value, an optional IntRange
 * for a random required value and an optional withModifiers flag. The stat and the required value
 * have no presence test and are always written. The range is present when not null, and the bool
 * keeps its own hasWithModifiers flag so that false can still count as set. Parsing, WriteTo,
 * CalcSerializedSize, Equals and PrintTo all apply these same presence rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitStatRestriction : pb::GeneratedMessageLite<UnitStatRestriction> {
    private static readonly UnitStatRestriction defaultInstance = new UnitStatRestriction();
    /// <summary>
    /// Field number under which this message extends Restriction; the Ext field is typed to pair
    /// Restriction with this message.
    /// </summary>
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.UnitStatRestriction> Ext;
    /// <summary>
    /// The comparison result is thrown away; reading Restriction.Descriptor only forces that class
    /// to initialize before this type is used.
    /// </summary>
    static UnitStatRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    private global::Sh.Settings.UnitStat stat_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;
    private int requiredValue_;
    private global::Sh.Settings.IntRange requiredValueRandom_;
    private bool withModifiers_;
    /// <summary>
    /// Set only when a value was given or read, so an explicit false can be told apart from an
    /// absent field 4.
    /// </summary>
    private bool hasWithModifiers;

    private UnitStatRestriction() {
    }

    public UnitStatRestriction(
        global::Sh.Settings.UnitStat stat = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT,
        int requiredValue = 0,
        global::Sh.Settings.IntRange requiredValueRandom = null,
        bool? withModifiers = null) {
      this.stat_ = stat;
      this.requiredValue_ = requiredValue;
      this.requiredValueRandom_ = requiredValueRandom;
      // A null argument leaves both flag and value unset, while passing false sets the flag and
      // makes WriteTo emit field 4 as false.
      if (withModifiers != null) {
        this.withModifiers_ = withModifiers.Value;
        this.hasWithModifiers = true;
      }
    }

    public UnitStatRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref stat_); break; }
          case 16: { input.ReadInt32(out requiredValue_); break; }
          case 26: { requiredValueRandom_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
          // The bool that ReadBool returns is stored as the presence flag. Tag 26 above is field 3
          // as a nested message (3 << 3 | 2), and a repeat replaces the earlier range rather than
          // merging with it.
          case 32: { hasWithModifiers = input.ReadBool(out withModifiers_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitStatRestriction(input, extensionRegistry);
    }

    public static UnitStatRestriction DefaultInstance { get { return defaultInstance; } }
    public override UnitStatRestriction DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.UnitStat Stat { get { return stat_; } }
    public int RequiredValue { get { return requiredValue_; } }
    public global::Sh.Settings.IntRange RequiredValueRandom { get { return requiredValueRandom_; } }
    public bool HasWithModifiers { get { return hasWithModifiers; } }
    public bool WithModifiers { get { return withModifiers_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) stat_, stat_);
      output.WriteInt32(2, requiredValue_);
      if (requiredValueRandom_ != null) { output.WriteMessage(3, requiredValueRandom_); }
      if (hasWithModifiers) { output.WriteBool(4, withModifiers_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) stat_);
      // The required value is counted even when 0: one tag byte plus one varint byte adds 2.
      size += pb::CodedOutputStream.ComputeInt32Size(2, requiredValue_);
      if (requiredValueRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, requiredValueRandom_); }
      if (hasWithModifiers) { size += pb::CodedOutputStream.ComputeBoolSize(4, withModifiers_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      UnitStatRestriction other = obj as UnitStatRestriction;
      if (other == null) return false;
      if (!stat_.Equals(other.stat_)) return false;
      if (!requiredValue_.Equals(other.requiredValue_)) return false;
      if (!object.Equals(requiredValueRandom_, other.requiredValueRandom_)) return false;
      // Two instances that both lack field 4 are equal whatever withModifiers_ holds; the values
      // are compared only when both have it.
      if (hasWithModifiers != other.hasWithModifiers || hasWithModifiers && !withModifiers_.Equals(other.withModifiers_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stat", true, stat_, writer);
      PrintField("required_value", true, requiredValue_, writer);
      PrintField("required_value_random", requiredValueRandom_ != null, requiredValueRandom_, writer);
      PrintField("with_modifiers", hasWithModifiers, withModifiers_, writer);
    }
  }
}

#endregion Designer generated code
