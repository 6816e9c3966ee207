/*
 * Holds one integer id as a message; it is the element type of the TrophiesInfo list. Building,
 * parsing, writing and comparing all handle only that id.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrophyEntry : pb::GeneratedMessageLite<TrophyEntry> {
    private static readonly TrophyEntry defaultInstance = new TrophyEntry();
    static TrophyEntry() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    /// <summary>
    /// 0 in the default instance and when the constructor gets no argument.
    /// </summary>
    private int id_;

    private TrophyEntry() {
    }

    public TrophyEntry(
        int id = 0) {
      this.id_ = id;
    }

    public TrophyEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint; a repeated tag overwrites the earlier value.
          case 8: { input.ReadInt32(out id_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrophyEntry(input, extensionRegistry);
    }

    public static TrophyEntry DefaultInstance { get { return defaultInstance; } }
    public override TrophyEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Always written, so even id 0 costs two bytes: the tag, then the value.
      output.WriteInt32(1, id_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Equal exactly when both ids match; a non-TrophyEntry or null argument gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TrophyEntry other = obj as TrophyEntry;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      return true;
    }

    /// <summary>
    /// Always reported present, matching WriteTo.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
    }
  }
}

#endregion Designer generated code
