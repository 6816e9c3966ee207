/*
 * Carries a single float as field 1 and extends AbilityEntry as extension field 112. The value is
 * set once, by the value constructor or by parsing, and no member changes it afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SilenceAbilityEntry : pb::GeneratedMessageLite<SilenceAbilityEntry> {
    private static readonly SilenceAbilityEntry defaultInstance = new SilenceAbilityEntry();
    public const int ExtFieldNumber = 112;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.SilenceAbilityEntry> Ext;
    /// <summary>
    /// Forces static initialization of the Abilities descriptor class before first use.
    /// </summary>
    static SilenceAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private float silenceDuration_;

    private SilenceAbilityEntry() {
    }

    public SilenceAbilityEntry(
        float silenceDuration = 0F) {
      this.silenceDuration_ = silenceDuration;
    }

    public SilenceAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 with 32-bit fixed wire type (1 << 3 | 5), the encoding protobuf uses
          // for float.
          case 13: { input.ReadFloat(out silenceDuration_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SilenceAbilityEntry(input, extensionRegistry);
    }

    public static SilenceAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override SilenceAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float SilenceDuration { get { return silenceDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even at 0, so every instance serializes to exactly 5 bytes: one tag byte and four
      // float bytes.
      output.WriteFloat(1, silenceDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, silenceDuration_);
      return size;
    }

    /// <summary>
    /// Constant 0 for all instances keeps the hash consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SilenceAbilityEntry other = obj as SilenceAbilityEntry;
      if (other == null) return false;
      // float.Equals treats NaN as equal to NaN and 0 as equal to -0, so entries holding +0 and -0
      // compare equal though their written bytes differ.
      if (!silenceDuration_.Equals(other.silenceDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("silence_duration", true, silenceDuration_, writer);
    }
  }
}

#endregion Designer generated code
