/*
 * Top-level message holding two lists: DefenceType entries under field 1 and DefenceSubtype
 * entries under field 2. It can be built directly from caller lists, parsed from a coded stream,
 * or taken as the empty DefaultInstance. Parsing passes each nested entry to the item type's own
 * parsing through its DefaultInstance, then replaces any null list with a shared empty collection.
 * Serialization, size calculation, equality and printing all handle types before subtypes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DefencesSettings : pb::GeneratedMessageLite<DefencesSettings> {
    private static readonly DefencesSettings defaultInstance = new DefencesSettings();

    private sco::ReadOnlyCollection<global::Sh.Settings.DefenceType> types_;
    private sco::ReadOnlyCollection<global::Sh.Settings.DefenceSubtype> subtypes_;

    private DefencesSettings() {
      types_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceType>();
      subtypes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceSubtype>();
    }

    /// <summary>
    /// Null arguments become shared empty collections; non-null lists are wrapped read-only rather
    /// than copied.
    /// </summary>
    public DefencesSettings(
        scg::IList<global::Sh.Settings.DefenceType> types = null,
        scg::IList<global::Sh.Settings.DefenceSubtype> subtypes = null) {
      this.types_ = types == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceType>() : new sco::ReadOnlyCollection<global::Sh.Settings.DefenceType>(types);
      this.subtypes_ = subtypes == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceSubtype>() : new sco::ReadOnlyCollection<global::Sh.Settings.DefenceSubtype>(subtypes);
    }

    public DefencesSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 = (1 << 3) | 2 and tag 18 = (2 << 3) | 2, so both are length-delimited
          // messages; each item type's DefaultInstance is the prototype for parsing its elements.
          case 10: { types_ = input.ReadMessageArray<global::Sh.Settings.DefenceType>(tag, global::Sh.Settings.DefenceType.DefaultInstance, extensionRegistry); break; }
          case 18: { subtypes_ = input.ReadMessageArray<global::Sh.Settings.DefenceSubtype>(tag, global::Sh.Settings.DefenceSubtype.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A stream that lacks field 1 or field 2 leaves that list null, so it is replaced here and
      // Count can later be read without a null check.
      if (types_ == null) {
        types_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceType>();
      }
      if (subtypes_ == null) {
        subtypes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DefenceSubtype>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DefencesSettings(input, extensionRegistry);
    }

    public static DefencesSettings DefaultInstance { get { return defaultInstance; } }
    public override DefencesSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public bool TypesNullOrEmpty { get { return types_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DefenceType> TypesList { get { return types_; } }
    public bool SubtypesNullOrEmpty { get { return subtypes_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DefenceSubtype> SubtypesList { get { return subtypes_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists write nothing and CalcSerializedSize adds 0 for them, so an empty settings
      // message serializes to zero bytes.
      if (types_.Count > 0) { output.WriteMessageArray(1, types_); }
      if (subtypes_.Count > 0) { output.WriteMessageArray(2, subtypes_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.DefenceType element in types_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.DefenceSubtype element in subtypes_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DefencesSettings other = obj as DefencesSettings;
      if (other == null) return false;
      if (types_.Count != other.types_.Count) return false;
      // Comparison is order-sensitive and uses each item's own Equals; for example, DefenceType
      // compares its id, grades and subtypes.
      for (int ix = 0; ix < types_.Count; ix++) { if (!object.Equals(types_[ix], other.types_[ix])) return false; }
      if (subtypes_.Count != other.subtypes_.Count) return false;
      for (int ix = 0; ix < subtypes_.Count; ix++) { if (!object.Equals(subtypes_[ix], other.subtypes_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("types", types_, writer);
      PrintField("subtypes", subtypes_, writer);
    }
  }
}

#endregion Designer generated code
