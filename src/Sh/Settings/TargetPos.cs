/*
 * Holds a two-dimensional position as an immutable message of two floats, x and y, with no
 * presence flags. It is built from constructor arguments or parsed from a coded input stream. Both
 * coordinates are always written, so every encoding is ten bytes long.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TargetPos : pb::GeneratedMessageLite<TargetPos> {
    private static readonly TargetPos defaultInstance = new TargetPos();
    static TargetPos() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Stays 0 when field 1 is absent from the input, which cannot be told apart from an explicit
    /// 0.
    /// </summary>
    private float x_;
    private float y_;

    private TargetPos() {
    }

    public TargetPos(
        float x = 0F,
        float y = 0F) {
      this.x_ = x;
      this.y_ = y;
    }

    /// <summary>
    /// Tag 13 = 1 &lt;&lt; 3 | 5 and tag 21 = 2 &lt;&lt; 3 | 5 are the two coordinates as 32-bit
    /// floats. Tag 0 throws, an end-group tag stops the loop, and other tags go to
    /// ParseUnknownField.
    /// </summary>
    public TargetPos(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 13: { input.ReadFloat(out x_); break; }
          case 21: { input.ReadFloat(out y_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TargetPos(input, extensionRegistry);
    }

    public static TargetPos DefaultInstance { get { return defaultInstance; } }
    public override TargetPos DefaultInstanceForType { get { return DefaultInstance; } }

    public float X { get { return x_; } }
    public float Y { get { return y_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteFloat(1, x_);
      output.WriteFloat(2, y_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Always 2 × (1 tag byte + 4 float bytes) = 10, whatever the values are.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, x_);
      size += pb::CodedOutputStream.ComputeFloatSize(2, y_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// float.Equals is used, so two NaN coordinates compare equal, and 0 and -0 also compare equal.
    /// </summary>
    public override bool Equals(object obj) {
      TargetPos other = obj as TargetPos;
      if (other == null) return false;
      if (!x_.Equals(other.x_)) return false;
      if (!y_.Equals(other.y_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("x", true, x_, writer);
      PrintField("y", true, y_, writer);
    }
  }
}

#endregion Designer generated code
