/*
 * Carries one optional string setting, the Android SKU, as field 1 of a protobuf lite message,
 * where null means the field is absent. Reading, writing, sizing, comparing and printing all
 * handle only that one field, and all use the same null test.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LossRecoverySettings : pb::GeneratedMessageLite<LossRecoverySettings> {
    private static readonly LossRecoverySettings defaultInstance = new LossRecoverySettings();

    /// <summary>
    /// Null when unset. Every method keeps null distinct from any present string.
    /// </summary>
    private string androidSku_;

    private LossRecoverySettings() {
    }

    public LossRecoverySettings(
        string androidSku = null) {
      this.androidSku_ = androidSku;
    }

    public LossRecoverySettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 as a length-delimited string. If the field appears twice, the later
          // value wins.
          case 10: { input.ReadString(out androidSku_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LossRecoverySettings(input, extensionRegistry);
    }

    public static LossRecoverySettings DefaultInstance { get { return defaultInstance; } }
    public override LossRecoverySettings DefaultInstanceForType { get { return DefaultInstance; } }

    public string AndroidSku { get { return androidSku_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only a non-null value is written. This matches the null test in CalcSerializedSize, so
      // SerializedSize agrees with the bytes WriteTo emits.
      if (androidSku_ != null) { output.WriteString(1, androidSku_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The size is one tag byte, a length varint and the UTF-8 bytes. For example, "abc" gives 1
      // + 1 + 3 = 5.
      if (androidSku_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, androidSku_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      LossRecoverySettings other = obj as LossRecoverySettings;
      if (other == null) return false;
      // object.Equals counts two nulls as equal and compares present strings by content.
      if (!object.Equals(androidSku_, other.androidSku_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The SKU is printed only when it is set.
      PrintField("android_sku", androidSku_ != null, androidSku_, writer);
    }
  }
}

#endregion Designer generated code
