/*
 * Carries one integer collection set id and converts it to and from the protocol buffer wire
 * format. It can be built from an argument or parsed from a stream. Once built it is only read,
 * written, sized, compared or printed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectorPassSettings : pb::GeneratedMessageLite<CollectorPassSettings> {
    /// <summary>
    /// Shared instance whose set id is 0, returned by both default-instance properties.
    /// </summary>
    private static readonly CollectorPassSettings defaultInstance = new CollectorPassSettings();

    private int collectionSetId_;

    private CollectorPassSettings() {
    }

    public CollectorPassSettings(
        int collectionSetId = 0) {
      this.collectionSetId_ = collectionSetId;
    }

    /// <summary>
    /// Only tag 8, field 1 as a varint, is recognised. A zero tag throws, an end-group tag returns
    /// early, and any other tag is passed to ParseUnknownField.
    /// </summary>
    public CollectorPassSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // A repeated tag 8 overwrites the earlier value, so the last one in the stream wins.
          case 8: { input.ReadInt32(out collectionSetId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CollectorPassSettings(input, extensionRegistry);
    }

    public static CollectorPassSettings DefaultInstance { get { return defaultInstance; } }
    public override CollectorPassSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public int CollectionSetId { get { return collectionSetId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is written even when it is 0. A later parse therefore reads 0 back, which is also
      // the value left when field 1 is absent.
      output.WriteInt32(1, collectionSetId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // One tag byte plus the varint of the id: id 300 needs two varint bytes, giving 3 in total.
      size += pb::CodedOutputStream.ComputeInt32Size(1, collectionSetId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CollectorPassSettings other = obj as CollectorPassSettings;
      if (other == null) return false;
      // Only the set id takes part, so two instances with the same id are equal.
      if (!collectionSetId_.Equals(other.collectionSetId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("collection_set_id", true, collectionSetId_, writer);
    }
  }
}

#endregion Designer generated code
