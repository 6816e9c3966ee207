/*
 * Holds one optional Resources message and serializes it as field 1 of a protocol buffer message,
 * tied to Reward as extension 101 through the static Ext handle. The parsing constructor, reached
 * through Create, fills the field from a stream. WriteTo and CalcSerializedSize emit and measure
 * the field only when it is set, so an empty instance encodes to zero bytes. Instances cannot
 * change after construction, and the shared DefaultInstance stands for the empty message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ResourcesReward : pb::GeneratedMessageLite<ResourcesReward> {
    private static readonly ResourcesReward defaultInstance = new ResourcesReward();
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.Settings.ResourcesReward> Ext;
    /// <summary>
    /// Reading the Descriptor property forces that class's static initialization to run before this
    /// type is first used; the comparison result itself is discarded.
    /// </summary>
    static ResourcesReward() {
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }

    private global::Sh.Settings.Resources resources_;

    private ResourcesReward() {
    }

    public ResourcesReward(
        global::Sh.Settings.Resources resources = null) {
      this.resources_ = resources;
    }

    public ResourcesReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 is never valid because field number 0 does not exist, so the stream is treated
          // as corrupt.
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
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited nested message; if
          // the field repeats, the assignment keeps only the last one read.
          case 10: { resources_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ResourcesReward(input, extensionRegistry);
    }

    public static ResourcesReward DefaultInstance { get { return defaultInstance; } }
    public override ResourcesReward DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.Resources Resources { get { return resources_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (resources_ != null) { output.WriteMessage(1, resources_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (resources_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, resources_); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, so instances that are equal by Equals always hash alike.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ResourcesReward other = obj as ResourcesReward;
      if (other == null) return false;
      if (!object.Equals(resources_, other.resources_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("resources", resources_ != null, resources_, writer);
    }
  }
}

#endregion Designer generated code
