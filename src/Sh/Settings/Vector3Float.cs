/*
 * Holds three float coordinates as protobuf fields 1 to 3 with no optional parts. Every field is
 * always written, so the encoded form has a fixed length, and parsing leaves any absent coordinate
 * at 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Vector3Float : pb::GeneratedMessageLite<Vector3Float> {
    private static readonly Vector3Float defaultInstance = new Vector3Float();

    private float x_;
    private float y_;
    private float z_;

    private Vector3Float() {
    }

    public Vector3Float(
        float x = 0F,
        float y = 0F,
        float z = 0F) {
      this.x_ = x;
      this.y_ = y;
      this.z_ = z;
    }

    public Vector3Float(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 with wire type 5, a 4-byte float; 21 and 29 are fields 2 and 3.
          case 13: { input.ReadFloat(out x_); break; }
          case 21: { input.ReadFloat(out y_); break; }
          case 29: { input.ReadFloat(out z_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Vector3Float(input, extensionRegistry);
    }

    public static Vector3Float DefaultInstance { get { return defaultInstance; } }
    public override Vector3Float DefaultInstanceForType { get { return DefaultInstance; } }

    public float X { get { return x_; } }
    public float Y { get { return y_; } }
    public float Z { get { return z_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Zero coordinates are still written, so the output length never depends on the values.
      output.WriteFloat(1, x_);
      output.WriteFloat(2, y_);
      output.WriteFloat(3, z_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each float costs one tag byte plus four value bytes, so the total is always 15.
      size += pb::CodedOutputStream.ComputeFloatSize(1, x_);
      size += pb::CodedOutputStream.ComputeFloatSize(2, y_);
      size += pb::CodedOutputStream.ComputeFloatSize(3, z_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Vector3Float other = obj as Vector3Float;
      if (other == null) return false;
      // float.Equals counts NaN as equal to NaN, unlike ==, so a vector holding NaN still equals
      // itself.
      if (!x_.Equals(other.x_)) return false;
      if (!y_.Equals(other.y_)) return false;
      if (!z_.Equals(other.z_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("x", true, x_, writer);
      PrintField("y", true, y_, writer);
      PrintField("z", true, z_, writer);
    }
  }
}

#endregion Designer generated code
