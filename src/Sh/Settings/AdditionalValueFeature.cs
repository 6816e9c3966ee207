/*
 * Wraps a single int, additional_value, in an immutable protocol-buffer message that also serves
 * as extension field 103 of LocationFeature through Ext. The value comes from the public
 * constructor or, when parsing, from field 1; every other tag goes to ParseUnknownField. The value
 * is written even when 0, and the size computation, Equals and PrintTo treat it the same way. The
 * static constructor reads the LocationFeatures descriptor so that class is initialized first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AdditionalValueFeature : pb::GeneratedMessageLite<AdditionalValueFeature> {
    private static readonly AdditionalValueFeature defaultInstance = new AdditionalValueFeature();
    public const int ExtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.LocationFeature, global::Sh.Settings.AdditionalValueFeature> Ext;
    static AdditionalValueFeature() {
      object.ReferenceEquals(global::Sh.Settings.Proto.LocationFeatures.Descriptor, null);
    }

    private int additionalValue_;

    /// <summary>
    /// Used only for defaultInstance, whose value is 0.
    /// </summary>
    private AdditionalValueFeature() {
    }

    public AdditionalValueFeature(
        int additionalValue = 0) {
      this.additionalValue_ = additionalValue;
    }

    public AdditionalValueFeature(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // If field 1 appears more than once, each read overwrites the last, so the final value
          // wins.
          case 8: { input.ReadInt32(out additionalValue_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AdditionalValueFeature(input, extensionRegistry);
    }

    public static AdditionalValueFeature DefaultInstance { get { return defaultInstance; } }
    public override AdditionalValueFeature DefaultInstanceForType { get { return DefaultInstance; } }

    public int AdditionalValue { get { return additionalValue_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, additionalValue_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A value from 0 to 127 costs 2 bytes here, while a negative value costs 11, because
      // negatives are sign-extended to a 10-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, additionalValue_);
      return size;
    }

    /// <summary>
    /// Returns a constant for every instance, which keeps equal messages at equal hashes.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AdditionalValueFeature other = obj as AdditionalValueFeature;
      if (other == null) return false;
      if (!additionalValue_.Equals(other.additionalValue_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("additional_value", true, additionalValue_, writer);
    }
  }
}

#endregion Designer generated code
