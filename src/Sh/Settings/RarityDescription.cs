/*
 * Holds one rarity value as an immutable message that can be parsed from and written to the
 * protocol buffer wire format. The value comes either from the optional-argument constructor or
 * from the stream constructor. The stream constructor reads tag/value pairs until the stream ends
 * or an end-group tag appears. After construction the field is only read, through the Rarity
 * property, WriteTo, SerializedSize, Equals and PrintTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RarityDescription : pb::GeneratedMessageLite<RarityDescription> {
    /// <summary>
    /// Built with the private constructor, so it carries COMMON; DefaultInstance always returns
    /// this one shared object.
    /// </summary>
    private static readonly RarityDescription defaultInstance = new RarityDescription();

    private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;

    private RarityDescription() {
    }

    public RarityDescription(
        global::Sh.Settings.Rarity rarity = global::Sh.Settings.Rarity.COMMON) {
      this.rarity_ = rarity;
    }

    public RarityDescription(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. Tag 0 throws and any other tag
        // goes to ParseUnknownField, so an absent field leaves rarity_ at COMMON from its
        // initializer.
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
          case 8: { input.ReadEnum(ref rarity_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RarityDescription(input, extensionRegistry);
    }

    public static RarityDescription DefaultInstance { get { return defaultInstance; } }
    public override RarityDescription DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is written even when it holds COMMON, so CalcSerializedSize counts it
      // unconditionally to match what WriteTo emits.
      output.WriteEnum(1, (int) rarity_, rarity_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) rarity_);
      return size;
    }

    /// <summary>
    /// A constant hash keeps equal objects hashing equally whatever their field values.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RarityDescription other = obj as RarityDescription;
      if (other == null) return false;
      if (!rarity_.Equals(other.rarity_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rarity", true, rarity_, writer);
    }
  }
}

#endregion Designer generated code
