/*
 * Extends ShopGood as extension field 115 with a float modifier (field 1) and an optional name
 * (field 2). The float has no presence flag, so it is always written, counted, compared and
 * printed, zero included. The name is skipped throughout when null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SoulModifierGood : pb::GeneratedMessageLite<SoulModifierGood> {
    private static readonly SoulModifierGood defaultInstance = new SoulModifierGood();
    public const int ExtFieldNumber = 115;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.SoulModifierGood> Ext;
    static SoulModifierGood() {
      // Forces static initialization of the ShopGoodsMore descriptor class before first use.
      object.ReferenceEquals(global::Sh.Settings.Proto.ShopGoodsMore.Descriptor, null);
    }

    private float soulModifier_;
    private string name_;

    private SoulModifierGood() {
    }

    public SoulModifierGood(
        float soulModifier = 0F,
        string name = null) {
      this.soulModifier_ = soulModifier;
      this.name_ = name;
    }

    public SoulModifierGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 as fixed 32-bit; tag 18 is field 2 as length-delimited.
          case 13: { input.ReadFloat(out soulModifier_); break; }
          case 18: { input.ReadString(out name_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SoulModifierGood(input, extensionRegistry);
    }

    public static SoulModifierGood DefaultInstance { get { return defaultInstance; } }
    public override SoulModifierGood DefaultInstanceForType { get { return DefaultInstance; } }

    public float SoulModifier { get { return soulModifier_; } }
    public string Name { get { return name_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even at 0, so a message without a name is still 5 bytes long.
      output.WriteFloat(1, soulModifier_);
      if (name_ != null) { output.WriteString(2, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: modifier 1.5 with name "ab" costs 5 bytes for the float plus 1 tag + 1 length + 2
      // bytes = 4 for the name, 9 in total.
      size += pb::CodedOutputStream.ComputeFloatSize(1, soulModifier_);
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SoulModifierGood other = obj as SoulModifierGood;
      if (other == null) return false;
      // float.Equals treats two NaN modifiers as equal, unlike the == operator.
      if (!soulModifier_.Equals(other.soulModifier_)) return false;
      // object.Equals compares the strings by value and treats two null names as equal.
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("soul_modifier", true, soulModifier_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code
