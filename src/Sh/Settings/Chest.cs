/*
 * Holds one immutable chest record: an integer id, optional name, prefab and sound strings, and a
 * reward pack id. A string counts as present when it is non-null, so a null string is never
 * written, sized or printed. Both integers are always written, even at 0. Parsing reads tags 8 and
 * 40 as varints and tags 18, 26 and 34 as length-delimited strings. The static constructor makes
 * Proto.Chest's static initialisation run before this type is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Chest : pb::GeneratedMessageLite<Chest> {
    private static readonly Chest defaultInstance = new Chest();
    static Chest() {
      // The comparison result is discarded; only the access to Proto.Chest.Descriptor matters.
      object.ReferenceEquals(global::Sh.Settings.Proto.Chest.Descriptor, null);
    }

    private int id_;
    private string name_;
    private string prefab_;
    private string sound_;
    private int rewardPackId_;

    /// <summary>
    /// Leaves every string null and both integers 0. It is used only for defaultInstance.
    /// </summary>
    private Chest() {
    }

    public Chest(
        int id = 0,
        string name = null,
        string prefab = null,
        string sound = null,
        int rewardPackId = 0) {
      this.id_ = id;
      this.name_ = name;
      this.prefab_ = prefab;
      this.sound_ = sound;
      this.rewardPackId_ = rewardPackId;
    }

    /// <summary>
    /// No fix-up follows the tag loop here, so a string whose tag never appears stays null and
    /// counts as absent.
    /// </summary>
    public Chest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out name_); break; }
          case 26: { input.ReadString(out prefab_); break; }
          case 34: { input.ReadString(out sound_); break; }
          // Tag 40 is field 5 as a varint (5·8+0).
          case 40: { input.ReadInt32(out rewardPackId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Chest(input, extensionRegistry);
    }

    public static Chest DefaultInstance { get { return defaultInstance; } }
    public override Chest DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string Name { get { return name_; } }
    public string Prefab { get { return prefab_; } }
    public string Sound { get { return sound_; } }
    public int RewardPackId { get { return rewardPackId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (name_ != null) { output.WriteString(2, name_); }
      if (prefab_ != null) { output.WriteString(3, prefab_); }
      if (sound_ != null) { output.WriteString(4, sound_); }
      output.WriteInt32(5, rewardPackId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // For example, the name "Gold" costs 1 tag byte + 1 length byte + 4 UTF-8 bytes = 6.
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      if (prefab_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, prefab_); }
      if (sound_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, sound_); }
      size += pb::CodedOutputStream.ComputeInt32Size(5, rewardPackId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Chest other = obj as Chest;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals makes two null strings equal; other strings are compared by content.
      if (!object.Equals(name_, other.name_)) return false;
      if (!object.Equals(prefab_, other.prefab_)) return false;
      if (!object.Equals(sound_, other.sound_)) return false;
      if (!rewardPackId_.Equals(other.rewardPackId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The true flag prints id and reward_pack_id unconditionally, in step with WriteTo.
      PrintField("id", true, id_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("prefab", prefab_ != null, prefab_, writer);
      PrintField("sound", sound_ != null, sound_, writer);
      PrintField("reward_pack_id", true, rewardPackId_, writer);
    }
  }
}

#endregion Designer generated code
