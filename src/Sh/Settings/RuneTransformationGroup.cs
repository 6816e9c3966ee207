/*
 * Defines a numbered, named group of rune transformations, each a from/to pair of ints held in the
 * nested Transformation message. The outer message parses id, the transformation list and the
 * optional name from tags 8, 18 and 26. It keeps the list non-null so the rest of the class can
 * rely on Count. WriteTo and CalcSerializedSize must agree field for field: id is always written,
 * the list only when non-empty, and the name only when non-null. RuneSettings carries a list of
 * these groups.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RuneTransformationGroup : pb::GeneratedMessageLite<RuneTransformationGroup> {
    private static readonly RuneTransformationGroup defaultInstance = new RuneTransformationGroup();

    private int id_;
    /// <summary>
    /// Never null once a constructor finishes; each constructor substitutes the cached empty
    /// collection when it has no list.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.RuneTransformationGroup.Types.Transformation> transformations_;
    private string name_;

    private RuneTransformationGroup() {
      transformations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RuneTransformationGroup.Types.Transformation>();
    }

    public RuneTransformationGroup(
        int id = 0,
        scg::IList<global::Sh.Settings.RuneTransformationGroup.Types.Transformation> transformations = null,
        string name = null) {
      this.id_ = id;
      // The caller's list is wrapped, not copied, so later edits to it change this group.
      this.transformations_ = transformations == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RuneTransformationGroup.Types.Transformation>() : new sco::ReadOnlyCollection<global::Sh.Settings.RuneTransformationGroup.Types.Transformation>(transformations);
      this.name_ = name;
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint; 18 and 26 are fields 2 and 3, length-delimited. A repeated tag
    /// replaces the earlier value, including a previously read transformation list.
    /// </summary>
    public RuneTransformationGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 18: { transformations_ = input.ReadMessageArray<global::Sh.Settings.RuneTransformationGroup.Types.Transformation>(tag, global::Sh.Settings.RuneTransformationGroup.Types.Transformation.DefaultInstance, extensionRegistry); break; }
          case 26: { input.ReadString(out name_); break; }
        }
      }
      // Without tag 18 the field is still null here, since this constructor never initialized it.
      if (transformations_ == null) {
        transformations_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RuneTransformationGroup.Types.Transformation>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RuneTransformationGroup(input, extensionRegistry);
    }

    public static RuneTransformationGroup DefaultInstance { get { return defaultInstance; } }
    public override RuneTransformationGroup DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Transformation : pb::GeneratedMessageLite<Transformation> {
        private static readonly Transformation defaultInstance = new Transformation();

        private int from_;
        private int to_;

        private Transformation() {
        }

        public Transformation(
            int from = 0,
            int to = 0) {
          this.from_ = from;
          this.to_ = to;
        }

        /// <summary>
        /// Same tag loop as the outer message, with tags 8 and 16; an end-group tag returns and tag
        /// 0 throws.
        /// </summary>
        public Transformation(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out from_); break; }
              case 16: { input.ReadInt32(out to_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Transformation(input, extensionRegistry);
        }

        public static Transformation DefaultInstance { get { return defaultInstance; } }
        public override Transformation DefaultInstanceForType { get { return DefaultInstance; } }

        public int From { get { return from_; } }
        public int To { get { return to_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, from_);
          output.WriteInt32(2, to_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: from 2 and to 5 give tag 8, 2, tag 16, 5, which is four bytes in all and
        /// matches WriteTo.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, from_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, to_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Both ints must match; the outer group's Equals relies on this through object.Equals for
        /// each list element.
        /// </summary>
        public override bool Equals(object obj) {
          Transformation other = obj as Transformation;
          if (other == null) return false;
          if (!from_.Equals(other.from_)) return false;
          if (!to_.Equals(other.to_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("from", true, from_, writer);
          PrintField("to", true, to_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// Only Count is checked, because transformations_ is never null after construction.
    /// </summary>
    public bool TransformationsNullOrEmpty { get { return transformations_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.RuneTransformationGroup.Types.Transformation> TransformationsList { get { return transformations_; } }
    public string Name { get { return name_; } }

    /// <summary>
    /// Field order 1, 2, 3 matches CalcSerializedSize, which must count exactly what is written
    /// here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (transformations_.Count > 0) { output.WriteMessageArray(2, transformations_); }
      if (name_ != null) { output.WriteString(3, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Each element adds its tag, a length prefix and its body, so one transformation from 2 to 5
      // costs 1 + 1 + 4 = 6 bytes.
      foreach (global::Sh.Settings.RuneTransformationGroup.Types.Transformation element in transformations_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      // A null name is skipped both here and in WriteTo, which keeps the two in step.
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, name_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RuneTransformationGroup other = obj as RuneTransformationGroup;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (transformations_.Count != other.transformations_.Count) return false;
      for (int ix = 0; ix < transformations_.Count; ix++) { if (!object.Equals(transformations_[ix], other.transformations_[ix])) return false; }
      // object.Equals treats two null names as equal, and a null name against a non-null one as
      // unequal.
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("transformations", transformations_, writer);
      // The flag marks a null name as absent, as WriteTo does.
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code
