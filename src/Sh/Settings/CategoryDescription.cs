/*
 * Wraps a single CategoryType enum value in an immutable protocol buffer message. The stream
 * constructor reads field 1 as an enum and skips any other field. WriteTo emits that one field and
 * CalcSerializedSize computes the matching byte count, so all three must stay in step if a field
 * is added.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CategoryDescription : pb::GeneratedMessageLite<CategoryDescription> {
    private static readonly CategoryDescription defaultInstance = new CategoryDescription();
    static CategoryDescription() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    /// <summary>
    /// The initializer also applies when parsing, so input without field 1 leaves the type at
    /// ECONOMY_CATEGORY.
    /// </summary>
    private global::Sh.Settings.CategoryType type_ = global::Sh.Settings.CategoryType.ECONOMY_CATEGORY;

    private CategoryDescription() {
    }

    public CategoryDescription(
        global::Sh.Settings.CategoryType type = global::Sh.Settings.CategoryType.ECONOMY_CATEGORY) {
      this.type_ = type;
    }

    public CategoryDescription(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with the varint wire type, which is the encoding used for enum
          // values.
          case 8: { input.ReadEnum(ref type_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CategoryDescription(input, extensionRegistry);
    }

    public static CategoryDescription DefaultInstance { get { return defaultInstance; } }
    public override CategoryDescription DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.CategoryType Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The field is written even when it holds the initial value, so every serialized instance
      // carries it.
      output.WriteEnum(1, (int) type_, type_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which keeps hashing consistent with Equals for any field value.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CategoryDescription other = obj as CategoryDescription;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
    }
  }
}

#endregion Designer generated code
