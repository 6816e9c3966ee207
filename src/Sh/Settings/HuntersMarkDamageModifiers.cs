/*
 * Pairs two optional ValueModifier messages, source and others, into one protocol buffer lite
 * message as fields 1 and 2. The parsing constructor hands each length-delimited field to
 * ValueModifier's own parser. WriteTo, CalcSerializedSize, Equals and PrintTo all treat a null
 * field as absent, so they skip it or count it as equal to another null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HuntersMarkDamageModifiers : pb::GeneratedMessageLite<HuntersMarkDamageModifiers> {
    private static readonly HuntersMarkDamageModifiers defaultInstance = new HuntersMarkDamageModifiers();
    /// <summary>
    /// Reading Abilities.Descriptor forces that class's static initializer to run before this type
    /// is first used; the comparison result itself is thrown away.
    /// </summary>
    static HuntersMarkDamageModifiers() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Either field may be null, either because the constructor was given null or because its tag
    /// never appeared in the stream.
    /// </summary>
    private global::Sh.Settings.ValueModifier source_;
    private global::Sh.Settings.ValueModifier others_;

    private HuntersMarkDamageModifiers() {
    }

    public HuntersMarkDamageModifiers(
        global::Sh.Settings.ValueModifier source = null,
        global::Sh.Settings.ValueModifier others = null) {
      this.source_ = source;
      this.others_ = others;
    }

    public HuntersMarkDamageModifiers(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10 and 18 are fields 1 and 2 with the length-delimited wire type; a repeated tag
          // replaces the earlier message.
          case 10: { source_ = input.ReadMessage(global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
          case 18: { others_ = input.ReadMessage(global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new HuntersMarkDamageModifiers(input, extensionRegistry);
    }

    public static HuntersMarkDamageModifiers DefaultInstance { get { return defaultInstance; } }
    public override HuntersMarkDamageModifiers DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.ValueModifier Source { get { return source_; } }
    public global::Sh.Settings.ValueModifier Others { get { return others_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Null fields write nothing, so a message with neither field set serializes to 0 bytes;
      // CalcSerializedSize applies the same null tests.
      if (source_ != null) { output.WriteMessage(1, source_); }
      if (others_ != null) { output.WriteMessage(2, others_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (source_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, source_); }
      if (others_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, others_); }
      return size;
    }

    /// <summary>
    /// A constant hash keeps equal instances hashing alike.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      HuntersMarkDamageModifiers other = obj as HuntersMarkDamageModifiers;
      if (other == null) return false;
      // object.Equals counts two nulls as equal, so two empty messages compare equal.
      if (!object.Equals(source_, other.source_)) return false;
      if (!object.Equals(others_, other.others_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("source", source_ != null, source_, writer);
      PrintField("others", others_ != null, others_, writer);
    }
  }
}

#endregion Designer generated code
