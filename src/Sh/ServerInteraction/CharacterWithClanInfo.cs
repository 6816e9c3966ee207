/*
 * Holds a pair of optional embedded messages, a Character and a ClanInfo, and converts them to and
 * from the protocol buffer wire format. Instances come either from constructor arguments or from
 * the stream constructor, which reads tagged fields until the input ends. WriteTo and
 * CalcSerializedSize walk the same two fields in the same order and skip any that are null.
 * Equality compares both fields by value, and PrintTo marks a field as present only when it is
 * set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CharacterWithClanInfo : pb::GeneratedMessageLite<CharacterWithClanInfo> {
    private static readonly CharacterWithClanInfo defaultInstance = new CharacterWithClanInfo();
    static CharacterWithClanInfo() {
      // The result is discarded; reading CommandResponses.Descriptor makes that class's static
      // initialization run before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private global::Sh.ServerInteraction.Character character_;
    private global::Sh.ServerInteraction.ClanInfo clanInfo_;

    private CharacterWithClanInfo() {
    }

    public CharacterWithClanInfo(
        global::Sh.ServerInteraction.Character character = null,
        global::Sh.ServerInteraction.ClanInfo clanInfo = null) {
      this.character_ = character;
      this.clanInfo_ = clanInfo;
    }

    public CharacterWithClanInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // ReadTag yields false at the end of input, which ends the loop. A tag of 0 is rejected, and
      // an end-group tag stops parsing without error.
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
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), and tag 18 below is field 2 the same
          // way. A repeated occurrence replaces the earlier value, because the result is assigned.
          case 10: { character_ = input.ReadMessage(global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
          case 18: { clanInfo_ = input.ReadMessage(global::Sh.ServerInteraction.ClanInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CharacterWithClanInfo(input, extensionRegistry);
    }

    public static CharacterWithClanInfo DefaultInstance { get { return defaultInstance; } }
    public override CharacterWithClanInfo DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.Character Character { get { return character_; } }
    /// <summary>
    /// Only the clan info has a presence check. Character may also be null, since it too is
    /// optional on the wire.
    /// </summary>
    public bool HasClanInfo { get { return clanInfo_ != null; } }
    public global::Sh.ServerInteraction.ClanInfo ClanInfo { get { return clanInfo_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Null fields are left out entirely, so an instance built with no arguments writes zero
      // bytes.
      if (character_ != null) { output.WriteMessage(1, character_); }
      if (clanInfo_ != null) { output.WriteMessage(2, clanInfo_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // This must add exactly the fields WriteTo writes, so that the reported size matches the
      // bytes produced.
      if (character_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, character_); }
      if (clanInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, clanInfo_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CharacterWithClanInfo other = obj as CharacterWithClanInfo;
      if (other == null) return false;
      // object.Equals treats two nulls as equal and a null against a set value as unequal.
      if (!object.Equals(character_, other.character_)) return false;
      if (!object.Equals(clanInfo_, other.clanInfo_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("character", character_ != null, character_, writer);
      PrintField("clan_info", clanInfo_ != null, clanInfo_, writer);
    }
  }
}

#endregion Designer generated code
