/*
 * Holds one float, the return duration, as an immutable message that extends AbilityEntry under
 * field number 108 through the static Ext field. It is built from a constructor argument or parsed
 * from a coded input stream. The value is always written, giving a fixed size of five bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TeleportAbilityEntry : pb::GeneratedMessageLite<TeleportAbilityEntry> {
    private static readonly TeleportAbilityEntry defaultInstance = new TeleportAbilityEntry();
    /// <summary>
    /// Shares 108 with TeleportAbility, which extends Ability rather than AbilityEntry.
    /// </summary>
    public const int ExtFieldNumber = 108;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.TeleportAbilityEntry> Ext;
    static TeleportAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Stays 0 when field 1 is absent, the same as an explicit 0.
    /// </summary>
    private float returnDuration_;

    private TeleportAbilityEntry() {
    }

    public TeleportAbilityEntry(
        float returnDuration = 0F) {
      this.returnDuration_ = returnDuration;
    }

    /// <summary>
    /// Tag 13 = 1 &lt;&lt; 3 | 5 is the duration as a 32-bit float. Tag 0 throws, an end-group tag
    /// ends the loop, other tags go to ParseUnknownField, and a repeated field keeps its last
    /// value.
    /// </summary>
    public TeleportAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 13: { input.ReadFloat(out returnDuration_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TeleportAbilityEntry(input, extensionRegistry);
    }

    public static TeleportAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override TeleportAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float ReturnDuration { get { return returnDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteFloat(1, returnDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// One tag byte plus four float bytes, so the result is always 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, returnDuration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Uses float.Equals, so NaN equals NaN and 0 equals -0.
    /// </summary>
    public override bool Equals(object obj) {
      TeleportAbilityEntry other = obj as TeleportAbilityEntry;
      if (other == null) return false;
      if (!returnDuration_.Equals(other.returnDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("return_duration", true, returnDuration_, writer);
    }
  }
}

#endregion Designer generated code
