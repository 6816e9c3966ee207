/*
 * Clan duel settings as an immutable protocol buffer message with a single int field, bidLifetime.
 * The stream constructor reads it from the wire and WriteTo writes it back. The static constructor
 * reads Clan.Descriptor so that the Clan class initializes first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanDuelSettings : pb::GeneratedMessageLite<ClanDuelSettings> {
    private static readonly ClanDuelSettings defaultInstance = new ClanDuelSettings();
    static ClanDuelSettings() {
      object.ReferenceEquals(global::Welrevel.Settings.Clan.Descriptor, null);
    }

    /// <summary>
    /// Zero when the message is built by the private constructor, by the public constructor with
    /// its default, or from a stream with no tag 8. The value is kept as read, negative included.
    /// </summary>
    private int bidLifetime_;

    private ClanDuelSettings() {
    }

    public ClanDuelSettings(
        int bidLifetime = 0) {
      this.bidLifetime_ = bidLifetime;
    }

    public ClanDuelSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint. A repeated tag 8 overwrites the earlier value, so the
          // last one wins.
          case 8: { input.ReadInt32(out bidLifetime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanDuelSettings(input, extensionRegistry);
    }

    public static ClanDuelSettings DefaultInstance { get { return defaultInstance; } }
    public override ClanDuelSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public int BidLifetime { get { return bidLifetime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when zero, so every serialized form carries field 1.
      output.WriteInt32(1, bidLifetime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // For example, bidLifetime 60 adds 2 bytes, one tag byte and one varint byte, while 200 adds
      // 3 because it needs two varint bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, bidLifetime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanDuelSettings other = obj as ClanDuelSettings;
      if (other == null) return false;
      if (!bidLifetime_.Equals(other.bidLifetime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("bid_lifetime", true, bidLifetime_, writer);
    }
  }
}

#endregion Designer generated code
