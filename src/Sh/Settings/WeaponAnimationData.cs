/*
 * Carries one optional string naming a weapon animation, as protobuf field 1. A null string means
 * absent: it is neither written nor counted, and PrintTo skips it. Any non-null string is written,
 * including an empty one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class WeaponAnimationData : pb::GeneratedMessageLite<WeaponAnimationData> {
    private static readonly WeaponAnimationData defaultInstance = new WeaponAnimationData();

    private string weaponAnimation_;

    private WeaponAnimationData() {
    }

    public WeaponAnimationData(
        string weaponAnimation = null) {
      this.weaponAnimation_ = weaponAnimation;
    }

    public WeaponAnimationData(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; without it the string stays null.
          case 10: { input.ReadString(out weaponAnimation_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new WeaponAnimationData(input, extensionRegistry);
    }

    public static WeaponAnimationData DefaultInstance { get { return defaultInstance; } }
    public override WeaponAnimationData DefaultInstanceForType { get { return DefaultInstance; } }

    public string WeaponAnimation { get { return weaponAnimation_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (weaponAnimation_ != null) { output.WriteString(1, weaponAnimation_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Counts the tag, the length prefix and the UTF-8 bytes, matching WriteString.
      if (weaponAnimation_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, weaponAnimation_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      WeaponAnimationData other = obj as WeaponAnimationData;
      if (other == null) return false;
      // object.Equals compares string contents and treats two nulls as equal.
      if (!object.Equals(weaponAnimation_, other.weaponAnimation_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("weapon_animation", weaponAnimation_ != null, weaponAnimation_, writer);
    }
  }
}

#endregion Designer generated code
