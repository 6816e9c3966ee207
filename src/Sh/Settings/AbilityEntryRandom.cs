/*
 * Pairs an id with a grade as a plain protocol buffer message with no extension support. Both
 * fields are ints without presence flags, so they are always written, sized, compared and printed,
 * even when 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AbilityEntryRandom : pb::GeneratedMessageLite<AbilityEntryRandom> {
    private static readonly AbilityEntryRandom defaultInstance = new AbilityEntryRandom();
    static AbilityEntryRandom() {
      // Discards the result; reading EquipmentParameters.Descriptor makes the runtime initialize
      // that type first.
      object.ReferenceEquals(global::Sh.Settings.Proto.EquipmentParameters.Descriptor, null);
    }

    private int id_;
    private int grade_;

    private AbilityEntryRandom() {
    }

    public AbilityEntryRandom(
        int id = 0,
        int grade = 0) {
      this.id_ = id;
      this.grade_ = grade;
    }

    public AbilityEntryRandom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Fields 1 and 2 are varints (tags 8 and 16); any other tag goes to ParseUnknownField.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out grade_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AbilityEntryRandom(input, extensionRegistry);
    }

    public static AbilityEntryRandom DefaultInstance { get { return defaultInstance; } }
    public override AbilityEntryRandom DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int Grade { get { return grade_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields go out even at 0, so a default instance encodes to 4 bytes: a one-byte tag and
      // a one-byte zero for each field.
      output.WriteInt32(1, id_);
      output.WriteInt32(2, grade_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, grade_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Equality covers only id and grade, and no base comparison follows.
    /// </summary>
    public override bool Equals(object obj) {
      AbilityEntryRandom other = obj as AbilityEntryRandom;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!grade_.Equals(other.grade_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("grade", true, grade_, writer);
    }
  }
}

#endregion Designer generated code
