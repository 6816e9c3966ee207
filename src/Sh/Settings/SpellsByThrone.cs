/*
 * Carries a single 32-bit integer, Throne, as field 1 of a protocol buffer message with no
 * setters. The stream constructor, reached through Create, fills throne_ once. WriteTo and
 * CalcSerializedSize encode it the same way and must be changed together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SpellsByThrone : pb::GeneratedMessageLite<SpellsByThrone> {
    private static readonly SpellsByThrone defaultInstance = new SpellsByThrone();

    private int throne_;

    private SpellsByThrone() {
    }

    public SpellsByThrone(
        int throne = 0) {
      this.throne_ = throne;
    }

    /// <summary>
    /// Reads tags until input ends: tag 8 is field 1 as a varint, tag 0 is rejected, an end-group
    /// tag stops reading, and other tags go to ParseUnknownField. If field 1 repeats, the last
    /// value wins.
    /// </summary>
    public SpellsByThrone(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out throne_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SpellsByThrone(input, extensionRegistry);
    }

    public static SpellsByThrone DefaultInstance { get { return defaultInstance; } }
    public override SpellsByThrone DefaultInstanceForType { get { return DefaultInstance; } }

    public int Throne { get { return throne_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when throne_ is 0, so every instance serializes to at least two bytes.
      output.WriteInt32(1, throne_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Tag byte plus varint: 2 bytes for 0, 3 for 300, and 11 for any negative value.
      size += pb::CodedOutputStream.ComputeInt32Size(1, throne_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SpellsByThrone other = obj as SpellsByThrone;
      if (other == null) return false;
      if (!throne_.Equals(other.throne_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("throne", true, throne_, writer);
    }
  }
}

#endregion Designer generated code
