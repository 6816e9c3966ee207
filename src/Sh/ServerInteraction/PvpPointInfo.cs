/*
 * Describes a point by id, an optional nested character-with-clan record and an optional open
 * time, serialized as protocol buffer fields 1 to 3. Open time carries an explicit presence flag,
 * set by the constructor when a value is given and by the stream constructor when the field is
 * read, so 0 and absent stay distinct. WriteTo, CalcSerializedSize, Equals and PrintTo all check
 * that flag, or whether the nested record is null, before using the value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PvpPointInfo : pb::GeneratedMessageLite<PvpPointInfo> {
    private static readonly PvpPointInfo defaultInstance = new PvpPointInfo();
    static PvpPointInfo() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private int pvpPointId_;
    private global::Sh.ServerInteraction.CharacterWithClanInfo characterWithClanInfo_;
    private int openTime_;
    /// <summary>
    /// True only when an open time was supplied or parsed. While it is false, openTime_ stays 0 and
    /// writes, size and equality ignore it.
    /// </summary>
    private bool hasOpenTime;

    private PvpPointInfo() {
    }

    /// <summary>
    /// Passing null for openTime leaves the field absent. Passing 0 marks it present with value 0,
    /// and that value is then written to the wire.
    /// </summary>
    public PvpPointInfo(
        int pvpPointId = 0,
        global::Sh.ServerInteraction.CharacterWithClanInfo characterWithClanInfo = null,
        int? openTime = null) {
      this.pvpPointId_ = pvpPointId;
      this.characterWithClanInfo_ = characterWithClanInfo;
      if (openTime != null) {
        this.openTime_ = openTime.Value;
        this.hasOpenTime = true;
      }
    }

    public PvpPointInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out pvpPointId_); break; }
          // Tag 18 is field 2 with length-delimited type. The nested record is parsed with
          // CharacterWithClanInfo's default instance as prototype, and a second occurrence
          // replaces the first.
          case 18: { characterWithClanInfo_ = input.ReadMessage(global::Sh.ServerInteraction.CharacterWithClanInfo.DefaultInstance, extensionRegistry); break; }
          // The presence flag takes ReadInt32's return value, so it comes from the read itself
          // rather than being assumed.
          case 24: { hasOpenTime = input.ReadInt32(out openTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PvpPointInfo(input, extensionRegistry);
    }

    public static PvpPointInfo DefaultInstance { get { return defaultInstance; } }
    public override PvpPointInfo DefaultInstanceForType { get { return DefaultInstance; } }

    public int PvpPointId { get { return pvpPointId_; } }
    public global::Sh.ServerInteraction.CharacterWithClanInfo CharacterWithClanInfo { get { return characterWithClanInfo_; } }
    public bool HasOpenTime { get { return hasOpenTime; } }
    public int OpenTime { get { return openTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, pvpPointId_);
      if (characterWithClanInfo_ != null) { output.WriteMessage(2, characterWithClanInfo_); }
      if (hasOpenTime) { output.WriteInt32(3, openTime_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, pvpPointId_);
      if (characterWithClanInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, characterWithClanInfo_); }
      if (hasOpenTime) { size += pb::CodedOutputStream.ComputeInt32Size(3, openTime_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PvpPointInfo other = obj as PvpPointInfo;
      if (other == null) return false;
      if (!pvpPointId_.Equals(other.pvpPointId_)) return false;
      if (!object.Equals(characterWithClanInfo_, other.characterWithClanInfo_)) return false;
      // Two instances without an open time are equal on this field whatever openTime_ holds; when
      // both have the flag set, the values must match.
      if (hasOpenTime != other.hasOpenTime || hasOpenTime && !openTime_.Equals(other.openTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("pvp_point_id", true, pvpPointId_, writer);
      PrintField("character_with_clan_info", characterWithClanInfo_ != null, characterWithClanInfo_, writer);
      PrintField("open_time", hasOpenTime, openTime_, writer);
    }
  }
}

#endregion Designer generated code
