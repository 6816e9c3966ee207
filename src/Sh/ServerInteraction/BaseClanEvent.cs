/*
 * Holds one clan event record as an immutable protocol buffer message that extensions can extend:
 * an id, an event kind from the nested Type enum, and a creation time. The stream constructor
 * fills the three fields from tagged input. WriteTo emits the same three fields followed by any
 * extensions, and CalcSerializedSize must add up exactly the bytes WriteTo produces. Equals
 * compares the three fields and then defers to the base class, while PrintTo writes a text form in
 * field order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BaseClanEvent : pb::ExtendableMessageLite<BaseClanEvent> {
    /// <summary>
    /// Shared empty message built with the private constructor, so its type stays INVALID and both
    /// ints stay 0; parsers use it as the DefaultInstance template.
    /// </summary>
    private static readonly BaseClanEvent defaultInstance = new BaseClanEvent();

    private int id_;
    private global::Sh.ServerInteraction.BaseClanEvent.Types.Type type_ = global::Sh.ServerInteraction.BaseClanEvent.Types.Type.INVALID;
    private int createTime_;

    private BaseClanEvent() {
    }

    public BaseClanEvent(
        int id = 0,
        global::Sh.ServerInteraction.BaseClanEvent.Types.Type type = global::Sh.ServerInteraction.BaseClanEvent.Types.Type.INVALID,
        int createTime = 0) {
      this.id_ = id;
      this.type_ = type;
      this.createTime_ = createTime;
    }

    /// <summary>
    /// Reads tags until the stream ends or an end-group tag appears. Each tag packs the field
    /// number and wire type as (field &lt;&lt; 3) | type, so 8, 16 and 24 are fields 1, 2 and 3 as
    /// varints. A repeated tag overwrites the earlier value, and unrecognised tags go to
    /// ParseUnknownField.
    /// </summary>
    public BaseClanEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 never encodes a valid field, so it aborts the parse with an exception.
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
          case 16: { input.ReadEnum(ref type_); break; }
          case 24: { input.ReadInt32(out createTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BaseClanEvent(input, extensionRegistry);
    }

    public static BaseClanEvent DefaultInstance { get { return defaultInstance; } }
    public override BaseClanEvent DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        INVALID = 0,
        JOIN_NEW_MEMBER = 1,
        LEAVE = 2,
        KICK = 3,
        ROLE_CHANGED = 4,
        CLAN_MSG = 5,
        JOIN_REQUEST_RECEIVED = 6,
        JOIN_REQUEST_DISPATCHED = 7,
        DONATE_BID = 8,
        DUEL_BID = 9,
        DUEL_BID_CANCELED = 10,
        DUEL_RESULT = 11,
        START_SEARCHING_CLAN_WARS = 12,
        CANCEL_SEARCHING_CLAN_WARS = 13,
        GIVE_OUT_CLAN_WAR_REWARD = 14,
        MESSAGE_OF_THE_DAY = 15,
        CLAN_GIFT = 16,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.ServerInteraction.BaseClanEvent.Types.Type Type { get { return type_; } }
    public int CreateTime { get { return createTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<BaseClanEvent>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // All three fields are written even at their defaults: id 5, type KICK and createTime 100
      // produce six bytes, two per field.
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) type_, type_);
      output.WriteInt32(3, createTime_);
      // Appends the registered extensions after the fixed fields; 536870912 is one past the
      // largest legal protobuf field number, so the bound excludes none.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, createTime_);
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BaseClanEvent other = obj as BaseClanEvent;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!createTime_.Equals(other.createTime_)) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("type", true, type_, writer);
      PrintField("create_time", true, createTime_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
