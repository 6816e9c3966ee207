/*
 * Represents an event with a type from the nested ESuperEventType enum, an integer id and an
 * optional CharacterWithClanInfo, encoded as protocol buffer fields 1 to 3 on a message that can
 * also carry extensions. The stream constructor and WriteTo use the same field numbers.
 * CalcSerializedSize mirrors WriteTo and adds the size of any stored extensions.
 * SuperEventResponse wraps one instance of it as its only field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SuperEvent : pb::ExtendableMessageLite<SuperEvent> {
    private static readonly SuperEvent defaultInstance = new SuperEvent();
    static SuperEvent() {
      // Reading this static field makes CommandResponses run its type initializer before this
      // class is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    /// <summary>
    /// This starts as SEASON_WINNER, value 1, because the enum has no zero member; a message parsed
    /// without field 1 keeps this value.
    /// </summary>
    private global::Sh.ServerInteraction.SuperEvent.Types.ESuperEventType type_ = global::Sh.ServerInteraction.SuperEvent.Types.ESuperEventType.SEASON_WINNER;
    private int id_;
    /// <summary>
    /// This is null when the character is absent, and WriteTo, CalcSerializedSize and PrintTo all
    /// skip it in that case.
    /// </summary>
    private global::Sh.ServerInteraction.CharacterWithClanInfo character_;

    private SuperEvent() {
    }

    public SuperEvent(
        global::Sh.ServerInteraction.SuperEvent.Types.ESuperEventType type = global::Sh.ServerInteraction.SuperEvent.Types.ESuperEventType.SEASON_WINNER,
        int id = 0,
        global::Sh.ServerInteraction.CharacterWithClanInfo character = null) {
      this.type_ = type;
      this.id_ = id;
      this.character_ = character;
    }

    public SuperEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 and tag 16 is field 2, both varints; tag 26 is field 3,
          // length-delimited.
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadInt32(out id_); break; }
          // DefaultInstance serves as the prototype for building the nested character, and a
          // repeated occurrence replaces the earlier one.
          case 26: { character_ = input.ReadMessage(global::Sh.ServerInteraction.CharacterWithClanInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SuperEvent(input, extensionRegistry);
    }

    public static SuperEvent DefaultInstance { get { return defaultInstance; } }
    public override SuperEvent DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum ESuperEventType {
        SEASON_WINNER = 1,
        PORTAL_WINNER = 2,
      }

    }
    #endregion

    public global::Sh.ServerInteraction.SuperEvent.Types.ESuperEventType Type { get { return type_; } }
    public int Id { get { return id_; } }
    public global::Sh.ServerInteraction.CharacterWithClanInfo Character { get { return character_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The extension writer is created before any field is written, so extensions can follow the
      // regular fields.
      pb::ExtendableMessageLite<SuperEvent>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteEnum(1, (int) type_, type_);
      output.WriteInt32(2, id_);
      if (character_ != null) { output.WriteMessage(3, character_); }
      // 536870912 is 2^29, one past the largest protobuf field number, so every stored extension
      // is written at this point.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, id_);
      if (character_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, character_); }
      // ExtensionsSerializedSize keeps the total in step with the extensions that WriteTo emits.
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SuperEvent other = obj as SuperEvent;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two null characters as equal and otherwise calls
      // CharacterWithClanInfo.Equals.
      if (!object.Equals(character_, other.character_)) return false;
      // Once the three fields match, the base class decides the rest of the comparison.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("id", true, id_, writer);
      PrintField("character", character_ != null, character_, writer);
      // Base output comes after the three declared fields.
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
