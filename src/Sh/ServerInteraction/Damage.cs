/*
 * Describes one hit as an immutable protocol buffer lite message with fields 1 to 3: its damage
 * type, its amount and whether it was critical. Values come from the optional-parameter
 * constructor or from parsing a stream. Every serializing method handles the three fields in the
 * same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Damage : pb::GeneratedMessageLite<Damage> {
    /// <summary>
    /// new Damage() picks the private parameterless constructor over the one whose parameters are
    /// all optional. The default therefore keeps the field initializers: UNKNOWN_DAMAGE, 0 and
    /// false.
    /// </summary>
    private static readonly Damage defaultInstance = new Damage();

    private global::Sh.Settings.DamageType type_ = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE;
    private int value_;
    private bool critical_;

    private Damage() {
    }

    public Damage(
        global::Sh.Settings.DamageType type = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE,
        int value = 0,
        bool critical = false) {
      this.type_ = type;
      this.value_ = value;
      this.critical_ = critical;
    }

    public Damage(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1, 2 and 3, all varints; a bool arrives as a varint too.
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadInt32(out value_); break; }
          case 24: { input.ReadBool(out critical_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Damage(input, extensionRegistry);
    }

    public static Damage DefaultInstance { get { return defaultInstance; } }
    public override Damage DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.DamageType Type { get { return type_; } }
    public int Value { get { return value_; } }
    public bool Critical { get { return critical_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // All three fields are written even at their defaults, so a serialized Damage is never
      // empty.
      output.WriteEnum(1, (int) type_, type_);
      output.WriteInt32(2, value_);
      output.WriteBool(3, critical_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      // Each term is tag size plus varint size. A value of 150 needs 1 + 2 = 3 bytes, and critical
      // always costs 1 + 1 = 2.
      size += pb::CodedOutputStream.ComputeInt32Size(2, value_);
      size += pb::CodedOutputStream.ComputeBoolSize(3, critical_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares the three fields in turn and stops at the first difference; a null or another
    /// message type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      Damage other = obj as Damage;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!value_.Equals(other.value_)) return false;
      if (!critical_.Equals(other.critical_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("value", true, value_, writer);
      PrintField("critical", true, critical_, writer);
    }
  }
}

#endregion Designer generated code
