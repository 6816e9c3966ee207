/*
 * Holds one optional placement string as an immutable protocol buffer message. Either the public
 * constructor or the stream constructor sets the field once, and WriteTo, SerializedSize, Equals
 * and PrintTo all read it back. A null placement means the field is absent, so it is not written,
 * counted or printed. An empty string is still written as a zero-length value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AdvertisingSettings : pb::GeneratedMessageLite<AdvertisingSettings> {
    /// <summary>
    /// Shared instance with placement left null, returned by DefaultInstance; its Create method
    /// lets callers build fresh instances from a stream without knowing the concrete type.
    /// </summary>
    private static readonly AdvertisingSettings defaultInstance = new AdvertisingSettings();

    private string placement_;

    private AdvertisingSettings() {
    }

    public AdvertisingSettings(
        string placement = null) {
      this.placement_ = placement;
    }

    public AdvertisingSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Reads tags until the stream ends. Tag 10 is field 1 with the length-delimited wire type,
      // and a second field 1 overwrites the first, so the last value wins.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message early when it is read as a group; any other tag
            // not listed below goes to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { input.ReadString(out placement_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AdvertisingSettings(input, extensionRegistry);
    }

    public static AdvertisingSettings DefaultInstance { get { return defaultInstance; } }
    public override AdvertisingSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public string Placement { get { return placement_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (placement_ != null) { output.WriteString(1, placement_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must agree byte for byte with WriteTo. For placement "top" this is 1 tag byte, 1 length
      // byte and 3 UTF-8 bytes, 5 in all.
      if (placement_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, placement_); }
      return size;
    }

    /// <summary>
    /// The same value for every instance stays consistent with Equals, so hash-based collections
    /// fall back on Equals to tell instances apart.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AdvertisingSettings other = obj as AdvertisingSettings;
      if (other == null) return false;
      // object.Equals compares strings by value and treats two nulls as equal, so two messages
      // that both lack placement are equal.
      if (!object.Equals(placement_, other.placement_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("placement", placement_ != null, placement_, writer);
    }
  }
}

#endregion Designer generated code
