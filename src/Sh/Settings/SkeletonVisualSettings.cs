/*
 * Pairs an optional skeleton string (field 1) with an optional scale float (field 2). The string
 * marks absence with null and the float with a separate flag. WriteTo, CalcSerializedSize, Equals
 * and PrintTo all test presence the same way, so an absent field is skipped everywhere rather than
 * treated as empty or zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SkeletonVisualSettings : pb::GeneratedMessageLite<SkeletonVisualSettings> {
    private static readonly SkeletonVisualSettings defaultInstance = new SkeletonVisualSettings();

    private string skeleton_;
    private float skeletonScale_;
    /// <summary>
    /// Needed because 0 is a valid scale; without it an unset scale and an explicit 0 could not be
    /// told apart.
    /// </summary>
    private bool hasSkeletonScale;

    private SkeletonVisualSettings() {
    }

    public SkeletonVisualSettings(
        string skeleton = null,
        float? skeletonScale = null) {
      this.skeleton_ = skeleton;
      // A null argument leaves the flag false and the scale at 0.
      if (skeletonScale != null) {
        this.skeletonScale_ = skeletonScale.Value;
        this.hasSkeletonScale = true;
      }
    }

    public SkeletonVisualSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited.
          case 10: { input.ReadString(out skeleton_); break; }
          // Tag 21 is field 2 with 32-bit fixed wire type (2 << 3 | 5); the flag takes the value
          // ReadFloat returns.
          case 21: { hasSkeletonScale = input.ReadFloat(out skeletonScale_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SkeletonVisualSettings(input, extensionRegistry);
    }

    public static SkeletonVisualSettings DefaultInstance { get { return defaultInstance; } }
    public override SkeletonVisualSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public string Skeleton { get { return skeleton_; } }
    public bool HasSkeletonScale { get { return hasSkeletonScale; } }
    public float SkeletonScale { get { return skeletonScale_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (skeleton_ != null) { output.WriteString(1, skeleton_); }
      if (hasSkeletonScale) { output.WriteFloat(2, skeletonScale_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: skeleton "abc" costs 1 tag + 1 length + 3 bytes = 5, a set scale costs 1 tag + 4
      // bytes = 5, so 10 in total.
      if (skeleton_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, skeleton_); }
      if (hasSkeletonScale) { size += pb::CodedOutputStream.ComputeFloatSize(2, skeletonScale_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SkeletonVisualSettings other = obj as SkeletonVisualSettings;
      if (other == null) return false;
      if (!object.Equals(skeleton_, other.skeleton_)) return false;
      // Flags must match, and values are compared only when both are present, so a scale stored
      // behind a false flag never affects the result.
      if (hasSkeletonScale != other.hasSkeletonScale || hasSkeletonScale && !skeletonScale_.Equals(other.skeletonScale_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("skeleton", skeleton_ != null, skeleton_, writer);
      PrintField("skeleton_scale", hasSkeletonScale, skeletonScale_, writer);
    }
  }
}

#endregion Designer generated code
