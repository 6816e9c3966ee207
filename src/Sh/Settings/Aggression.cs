/*
 * Immutable protocol buffer message holding a float ratio and two optional strings, built from
 * named constructor arguments or by decoding a coded stream. The float is always written, even
 * when it is 0. Each string is written only when non-null. SerializedSize mirrors WriteTo field by
 * field, so the two must change together, and Equals and PrintTo follow the same presence rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Aggression : pb::GeneratedMessageLite<Aggression> {
    private static readonly Aggression defaultInstance = new Aggression();

    /// <summary>
    /// Stays 0 when the stream has no field 1, so after a round trip an absent ratio cannot be told
    /// apart from an explicit 0.
    /// </summary>
    private float toRatio_;
    private string icon_;
    private string description_;

    private Aggression() {
    }

    public Aggression(
        float toRatio = 0F,
        string icon = null,
        string description = null) {
      this.toRatio_ = toRatio;
      this.icon_ = icon;
      this.description_ = description;
    }

    public Aggression(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is the field number times 8 plus the wire type. 13 is field 1 as fixed32 (the
      // float), and 18 and 26 are fields 2 and 3 as length-delimited strings.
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
          case 13: { input.ReadFloat(out toRatio_); break; }
          case 18: { input.ReadString(out icon_); break; }
          case 26: { input.ReadString(out description_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Aggression(input, extensionRegistry);
    }

    public static Aggression DefaultInstance { get { return defaultInstance; } }
    public override Aggression DefaultInstanceForType { get { return DefaultInstance; } }

    public float ToRatio { get { return toRatio_; } }
    public string Icon { get { return icon_; } }
    public string Description { get { return description_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written without a presence check, so every serialized Aggression carries these 5 bytes: 1
      // tag byte and 4 float bytes.
      output.WriteFloat(1, toRatio_);
      if (icon_ != null) { output.WriteString(2, icon_); }
      if (description_ != null) { output.WriteString(3, description_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, toRatio_);
      // Strings count only when non-null, matching the checks in WriteTo; an empty description
      // still adds 2 bytes, for its tag and zero length.
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, icon_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, description_); }
      return size;
    }

    /// <summary>
    /// A constant hash is consistent with Equals; lookups in hashed collections then depend on
    /// Equals alone.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Aggression other = obj as Aggression;
      if (other == null) return false;
      // float.Equals treats two NaN ratios as equal, unlike the == operator, so a message
      // containing NaN still equals itself.
      if (!toRatio_.Equals(other.toRatio_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passing true prints to_ratio every time, in step with the unconditional write.
      PrintField("to_ratio", true, toRatio_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("description", description_ != null, description_, writer);
    }
  }
}

#endregion Designer generated code
