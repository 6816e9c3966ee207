/*
 * Message carrying a single int diamond id, declared as the extension field numbered
 * ExtFieldNumber of ShopGood. Its static constructor touches the Shop descriptor before the type
 * is used. The id is read from tag 8, always written even when 0, and is the only value Equals
 * compares.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DiamondGood : pb::GeneratedMessageLite<DiamondGood> {
    private static readonly DiamondGood defaultInstance = new DiamondGood();
    public const int ExtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.DiamondGood> Ext;
    /// <summary>
    /// Reading Shop's Descriptor makes that class's static initializer run first; the comparison
    /// result is thrown away.
    /// </summary>
    static DiamondGood() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private int diamondId_;

    private DiamondGood() {
    }

    public DiamondGood(
        int diamondId = 0) {
      this.diamondId_ = diamondId;
    }

    public DiamondGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is (1 << 3) | 0, a varint; any other non-zero tag is skipped as unknown, and a
          // later tag-8 value overwrites an earlier one.
          case 8: { input.ReadInt32(out diamondId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DiamondGood(input, extensionRegistry);
    }

    public static DiamondGood DefaultInstance { get { return defaultInstance; } }
    public override DiamondGood DefaultInstanceForType { get { return DefaultInstance; } }

    public int DiamondId { get { return diamondId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, diamondId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // For diamondId 5 this is 1 tag byte plus 1 value byte, giving 2; a negative id is encoded
      // as a ten-byte varint, giving 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, diamondId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DiamondGood other = obj as DiamondGood;
      if (other == null) return false;
      if (!diamondId_.Equals(other.diamondId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("diamond_id", true, diamondId_, writer);
    }
  }
}

#endregion Designer generated code
