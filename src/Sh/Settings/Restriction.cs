/*
 * Describes a restriction as a type enum, an optional negate flag and two optional texts, read
 * from and written to protocol buffer form, with room for extension fields. The parsing
 * constructor fills the fields by wire tag. WriteTo and CalcSerializedSize must agree field by
 * field so the declared size matches the bytes written, and both put the extension data last.
 * Presence is tracked by null for the strings and by hasNegate for the bool, and Equals and
 * PrintTo follow the same presence rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Restriction : pb::ExtendableMessageLite<Restriction> {
    private static readonly Restriction defaultInstance = new Restriction();
    static Restriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    /// <summary>
    /// The enum has no zero member, so the field starts at UNIT_STAT; a message lacking field 1
    /// still reports UNIT_STAT.
    /// </summary>
    private global::Sh.Settings.Restriction.Types.Type type_ = global::Sh.Settings.Restriction.Types.Type.UNIT_STAT;
    private bool negate_;
    /// <summary>
    /// A bool cannot be null, so this flag is what separates an explicit false from an absent
    /// field.
    /// </summary>
    private bool hasNegate;
    private string shortDescription_;
    private string description_;

    private Restriction() {
    }

    public Restriction(
        global::Sh.Settings.Restriction.Types.Type type = global::Sh.Settings.Restriction.Types.Type.UNIT_STAT,
        bool? negate = null,
        string shortDescription = null,
        string description = null) {
      this.type_ = type;
      // Only a supplied value marks negate as present; passing false gives HasNegate true and
      // Negate false.
      if (negate != null) {
        this.negate_ = negate.Value;
        this.hasNegate = true;
      }
      this.shortDescription_ = shortDescription;
      this.description_ = description;
    }

    public Restriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref type_); break; }
          // Tag 16 is field 2 as a varint; whatever ReadBool returns is stored as hasNegate, so
          // presence comes from the read rather than from the value read.
          case 16: { hasNegate = input.ReadBool(out negate_); break; }
          // Tags 26 and 34 are fields 3 and 4 as length-delimited strings (3 << 3 | 2 and 4 << 3 |
          // 2).
          case 26: { input.ReadString(out shortDescription_); break; }
          case 34: { input.ReadString(out description_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Restriction(input, extensionRegistry);
    }

    public static Restriction DefaultInstance { get { return defaultInstance; } }
    public override Restriction DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        UNIT_STAT = 1,
      }

    }
    #endregion

    public global::Sh.Settings.Restriction.Types.Type Type { get { return type_; } }
    public bool HasNegate { get { return hasNegate; } }
    public bool Negate { get { return negate_; } }
    public string ShortDescription { get { return shortDescription_; } }
    public string Description { get { return description_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<Restriction>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // The type is written unconditionally, even at its default, so every encoding has field 1;
      // for UNIT_STAT that is tag byte 8 followed by the value 1.
      output.WriteEnum(1, (int) type_, type_);
      if (hasNegate) { output.WriteBool(2, negate_); }
      if (shortDescription_ != null) { output.WriteString(3, shortDescription_); }
      if (description_ != null) { output.WriteString(4, description_); }
      // Writes the extensions with field numbers below 536870912, which is 2^29 and so above every
      // legal field number, meaning all extensions follow the regular fields.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      if (hasNegate) { size += pb::CodedOutputStream.ComputeBoolSize(2, negate_); }
      if (shortDescription_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, shortDescription_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, description_); }
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Restriction other = obj as Restriction;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // Negate values are compared only when both sides have the field; a set false and an unset
      // field differ through hasNegate alone.
      if (hasNegate != other.hasNegate || hasNegate && !negate_.Equals(other.negate_)) return false;
      if (!object.Equals(shortDescription_, other.shortDescription_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      // Matching regular fields are not enough on their own; the final answer comes from the base
      // class comparison.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("negate", hasNegate, negate_, writer);
      PrintField("short_description", shortDescription_ != null, shortDescription_, writer);
      PrintField("description", description_ != null, description_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
