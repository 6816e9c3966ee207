/*
 * Holds seven int matchmaking settings as an immutable protocol buffer lite message. Values arrive
 * through the seven-argument constructor, whose parameter order matches field numbers 1 to 7, or
 * through the stream constructor, which maps each varint tag to its field. WriteTo,
 * CalcSerializedSize, Equals and PrintTo all walk the same seven fields in that order. Adding a
 * field therefore means touching each of them as well as the stream switch. The private
 * constructor yields DefaultInstance with every value 0.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace Sh.Settings {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Matchmaking : pb::GeneratedMessageLite<Matchmaking> {
    /// <summary>
    /// Built once from the private constructor, so all seven fields are 0.
    /// </summary>
    private static readonly Matchmaking defaultInstance = new Matchmaking();
    private Matchmaking() { }
    /// <summary>
    /// Arguments are stored exactly as given with no range checks; a negative value is accepted and
    /// later costs a ten-byte varint on the wire.
    /// </summary>
    public Matchmaking(int _selectionLimit, int _selectionCooldownSec, int _defeatCooldownSec, int _personalCooldownSec, int _maxRatingGroupDiff, int _copySelectorRatingThreshold, int _inactivityToStopRefreshSlotsSec) {
      selectionLimit_ = _selectionLimit;
      selectionCooldownSec_ = _selectionCooldownSec;
      defeatCooldownSec_ = _defeatCooldownSec;
      personalCooldownSec_ = _personalCooldownSec;
      maxRatingGroupDiff_ = _maxRatingGroupDiff;
      copySelectorRatingThreshold_ = _copySelectorRatingThreshold;
      inactivityToStopRefreshSlotsSec_ = _inactivityToStopRefreshSlotsSec;
    }

    /// <summary>
    /// Tags 8, 16, 24, 32, 40, 48 and 56 are fields 1 to 7 with wire type 0 (field number shifted
    /// left three bits), each read as an int32. Tag 0 throws, an end-group tag returns early, other
    /// tags go to ParseUnknownField, and a field that never appears stays 0. A field seen twice
    /// keeps its last value.
    /// </summary>
    public Matchmaking(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            input.ReadInt32(out selectionLimit_);
            break;
          }
          case 16: {
            input.ReadInt32(out selectionCooldownSec_);
            break;
          }
          case 24: {
            input.ReadInt32(out defeatCooldownSec_);
            break;
          }
          case 32: {
            input.ReadInt32(out personalCooldownSec_);
            break;
          }
          case 40: {
            input.ReadInt32(out maxRatingGroupDiff_);
            break;
          }
          case 48: {
            input.ReadInt32(out copySelectorRatingThreshold_);
            break;
          }
          case 56: {
            input.ReadInt32(out inactivityToStopRefreshSlotsSec_);
            break;
          }
        }
      }
    }
    /// <summary>
    /// The comparison result is discarded; reading PvpSettings' Descriptor only makes that class
    /// run its static initialization before this type is first used.
    /// </summary>
    static Matchmaking() {
      object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Matchmaking(input, extensionRegistry);
    }
    /// <summary>
    /// Shared instance with all fields 0, also returned by DefaultInstanceForType.
    /// </summary>
    public static Matchmaking DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.Settings.Matchmaking DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Each backing field is assigned only by the constructors; the matching property offers a
    /// public getter and a private setter.
    /// </summary>
    private int selectionLimit_;

    public int SelectionLimit {
      get { return selectionLimit_; }
      private set { selectionLimit_ = value; }
    }

    private int selectionCooldownSec_;

    public int SelectionCooldownSec {
      get { return selectionCooldownSec_; }
      private set { selectionCooldownSec_ = value; }
    }

    private int defeatCooldownSec_;

    public int DefeatCooldownSec {
      get { return defeatCooldownSec_; }
      private set { defeatCooldownSec_ = value; }
    }

    private int personalCooldownSec_;

    public int PersonalCooldownSec {
      get { return personalCooldownSec_; }
      private set { personalCooldownSec_ = value; }
    }

    private int maxRatingGroupDiff_;

    public int MaxRatingGroupDiff {
      get { return maxRatingGroupDiff_; }
      private set { maxRatingGroupDiff_ = value; }
    }

    private int copySelectorRatingThreshold_;

    public int CopySelectorRatingThreshold {
      get { return copySelectorRatingThreshold_; }
      private set { copySelectorRatingThreshold_ = value; }
    }

    private int inactivityToStopRefreshSlotsSec_;

    public int InactivityToStopRefreshSlotsSec {
      get { return inactivityToStopRefreshSlotsSec_; }
      private set { inactivityToStopRefreshSlotsSec_ = value; }
    }
    /// <summary>
    /// Writes all seven fields in number order even when they are 0, so a default instance still
    /// serializes to 7 × (1 tag byte + 1 varint byte) = 14 bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteInt32(1, SelectionLimit);
      output.WriteInt32(2, SelectionCooldownSec);
      output.WriteInt32(3, DefeatCooldownSec);
      output.WriteInt32(4, PersonalCooldownSec);
      output.WriteInt32(5, MaxRatingGroupDiff);
      output.WriteInt32(6, CopySelectorRatingThreshold);
      output.WriteInt32(7, InactivityToStopRefreshSlotsSec);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// Each field costs one tag byte plus its varint. With SelectionLimit 5, SelectionCooldownSec
    /// 3600 and the rest 0, the total is 2 + 3 + 5 × 2 = 15 bytes, since 3600 needs two varint
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, SelectionLimit);
      size += pb::CodedOutputStream.ComputeInt32Size(2, SelectionCooldownSec);
      size += pb::CodedOutputStream.ComputeInt32Size(3, DefeatCooldownSec);
      size += pb::CodedOutputStream.ComputeInt32Size(4, PersonalCooldownSec);
      size += pb::CodedOutputStream.ComputeInt32Size(5, MaxRatingGroupDiff);
      size += pb::CodedOutputStream.ComputeInt32Size(6, CopySelectorRatingThreshold);
      size += pb::CodedOutputStream.ComputeInt32Size(7, InactivityToStopRefreshSlotsSec);
      return size;
    }

    /// <summary>
    /// Constant hash keeps equal messages on equal codes, as Equals requires.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Compares the seven fields one by one and stops at the first difference; null or a
    /// non-Matchmaking object gives false.
    /// </summary>
    public override bool Equals(object obj) {
      global::Sh.Settings.Matchmaking other = obj as global::Sh.Settings.Matchmaking;
      if (other == null) {
        return false;
      }

      if (selectionLimit_ != other.selectionLimit_) return false;
      if (selectionCooldownSec_ != other.selectionCooldownSec_) return false;
      if (defeatCooldownSec_ != other.defeatCooldownSec_) return false;
      if (personalCooldownSec_ != other.personalCooldownSec_) return false;
      if (maxRatingGroupDiff_ != other.maxRatingGroupDiff_) return false;
      if (copySelectorRatingThreshold_ != other.copySelectorRatingThreshold_) return false;
      if (inactivityToStopRefreshSlotsSec_ != other.inactivityToStopRefreshSlotsSec_) return false;
      return true;
    }

    /// <summary>
    /// Prints every field under its camel-case name, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("selectionLimit", true, selectionLimit_, writer);
      PrintField("selectionCooldownSec", true, selectionCooldownSec_, writer);
      PrintField("defeatCooldownSec", true, defeatCooldownSec_, writer);
      PrintField("personalCooldownSec", true, personalCooldownSec_, writer);
      PrintField("maxRatingGroupDiff", true, maxRatingGroupDiff_, writer);
      PrintField("copySelectorRatingThreshold", true, copySelectorRatingThreshold_, writer);
      PrintField("inactivityToStopRefreshSlotsSec", true, inactivityToStopRefreshSlotsSec_, writer);
    }

  }
  #endregion
  
}
