/*
 * Message describing a defence type by an id, a list of nested DefenceTypeGrade messages and a
 * list of int subtypes; DefencesSettings holds these in its types list. Each nested grade pairs a
 * grade with a required room grade, and both are always written. Parsing replaces each list from
 * the stream and falls back to the shared empty collection when none was read. WriteTo skips empty
 * lists and CalcSerializedSize adds nothing for them, which keeps the two in step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DefenceType : pb::GeneratedMessageLite<DefenceType> {
    private static readonly DefenceType defaultInstance = new DefenceType();

    private int id_;
    private sco::ReadOnlyCollection<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade> grades_;
    private sco::ReadOnlyCollection<int> subtypes_;

    /// <summary>
    /// The default instance starts with cached empty collections rather than null lists.
    /// </summary>
    private DefenceType() {
      grades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade>();
      subtypes_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public DefenceType(
        int id = 0,
        scg::IList<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade> grades = null,
        scg::IList<int> subtypes = null) {
      this.id_ = id;
      // Non-null lists are wrapped in read-only views rather than copied, so later changes to the
      // caller's list show through; null becomes the shared empty collection.
      this.grades_ = grades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade>() : new sco::ReadOnlyCollection<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade>(grades);
      this.subtypes_ = subtypes == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(subtypes);
    }

    public DefenceType(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 18 is (2 << 3) | 2, a length-delimited grade message parsed with
          // DefenceTypeGrade.DefaultInstance as its prototype.
          case 18: { grades_ = input.ReadMessageArray<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade>(tag, global::Sh.Settings.DefenceType.Types.DefenceTypeGrade.DefaultInstance, extensionRegistry); break; }
          // Field 3 is accepted in two forms: tag 24 is a single varint (wire type 0) and tag 26
          // is a length-delimited run (wire type 2). Both go through ReadInt32Array.
          case 24:
          case 26: { subtypes_ = input.ReadInt32Array(tag); break; }
        }
      }
      // If the input had no field-2 or field-3 entries, these lists are still null; the shared
      // empty collections give the getters and WriteTo the non-null lists they need.
      if (grades_ == null) {
        grades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade>();
      }
      if (subtypes_ == null) {
        subtypes_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DefenceType(input, extensionRegistry);
    }

    public static DefenceType DefaultInstance { get { return defaultInstance; } }
    public override DefenceType DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class DefenceTypeGrade : pb::GeneratedMessageLite<DefenceTypeGrade> {
        private static readonly DefenceTypeGrade defaultInstance = new DefenceTypeGrade();

        private int grade_;
        private int requiredRoomGrade_;

        /// <summary>
        /// Default-instance constructor; grade and room grade stay 0.
        /// </summary>
        private DefenceTypeGrade() {
        }

        public DefenceTypeGrade(
            int grade = 0,
            int requiredRoomGrade = 0) {
          this.grade_ = grade;
          this.requiredRoomGrade_ = requiredRoomGrade;
        }

        /// <summary>
        /// Tag 8 is field 1 (varint grade) and tag 16 is field 2 (varint room grade); unknown tags
        /// are skipped, and an end-group tag ends the message early.
        /// </summary>
        public DefenceTypeGrade(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out grade_); break; }
              case 16: { input.ReadInt32(out requiredRoomGrade_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new DefenceTypeGrade(input, extensionRegistry);
        }

        public static DefenceTypeGrade DefaultInstance { get { return defaultInstance; } }
        public override DefenceTypeGrade DefaultInstanceForType { get { return DefaultInstance; } }

        public int Grade { get { return grade_; } }
        public int RequiredRoomGrade { get { return requiredRoomGrade_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Both values are written even when they are 0.
          output.WriteInt32(1, grade_);
          output.WriteInt32(2, requiredRoomGrade_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // For grade 0 and room grade 0 this gives 2 + 2 = 4 bytes: one tag byte and one value
          // byte for each field.
          size += pb::CodedOutputStream.ComputeInt32Size(1, grade_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, requiredRoomGrade_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          DefenceTypeGrade other = obj as DefenceTypeGrade;
          if (other == null) return false;
          if (!grade_.Equals(other.grade_)) return false;
          if (!requiredRoomGrade_.Equals(other.requiredRoomGrade_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("grade", true, grade_, writer);
          PrintField("required_room_grade", true, requiredRoomGrade_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// Only Count is tested, so this relies on grades_ being non-null; the same holds for
    /// SubtypesNullOrEmpty.
    /// </summary>
    public bool GradesNullOrEmpty { get { return grades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DefenceType.Types.DefenceTypeGrade> GradesList { get { return grades_; } }
    public bool SubtypesNullOrEmpty { get { return subtypes_.Count == 0; } }
    public sco::ReadOnlyCollection<int> SubtypesList { get { return subtypes_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // id is always written, while each list is written only when it is non-empty.
      output.WriteInt32(1, id_);
      if (grades_.Count > 0) { output.WriteMessageArray(2, grades_); }
      if (subtypes_.Count > 0) { output.WriteInt32Array(3, subtypes_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      foreach (global::Sh.Settings.DefenceType.Types.DefenceTypeGrade element in grades_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      // Each subtype is sized as a separate field-3 int32 with its own tag byte.
      foreach (int element in subtypes_) { size += pb::CodedOutputStream.ComputeInt32Size(3, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DefenceType other = obj as DefenceType;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (grades_.Count != other.grades_.Count) return false;
      // Lists are compared element by element in order, so the same items in a different order are
      // unequal.
      for (int ix = 0; ix < grades_.Count; ix++) { if (!object.Equals(grades_[ix], other.grades_[ix])) return false; }
      if (subtypes_.Count != other.subtypes_.Count) return false;
      for (int ix = 0; ix < subtypes_.Count; ix++) { if (!object.Equals(subtypes_[ix], other.subtypes_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("grades", grades_, writer);
      PrintField("subtypes", subtypes_, writer);
    }
  }
}

#endregion Designer generated code
