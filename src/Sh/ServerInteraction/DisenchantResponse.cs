/*
 * Holds a list of rewards as a lightweight protocol buffer message and moves it to and from the
 * wire. The stream constructor reads tagged fields until input ends, then puts an empty collection
 * in place if no rewards arrived. WriteTo and CalcSerializedSize emit and measure the same
 * repeated field 1, and both skip it when the list is empty. The message can also ride inside a
 * BaseResponse as extension 231 through Cmd.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.ServerInteraction {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DisenchantResponse : pb::GeneratedMessageLite<DisenchantResponse> {
    /// <summary>
    /// Built by the private constructor, so its reward list is the empty collection;
    /// DefaultInstance and DefaultInstanceForType both return this one shared object.
    /// </summary>
    private static readonly DisenchantResponse defaultInstance = new DisenchantResponse();
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private DisenchantResponse() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public DisenchantResponse(
        scg::IList<global::Sh.Settings.Reward> _rewards = null) {
      // A null argument gives the collection from ReadOnlyCollectionsCache. Otherwise the caller's
      // list is wrapped by ReadOnlyCollection rather than copied, so later changes to that list
      // show through this message.
      this.rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(_rewards);
    }

    public DisenchantResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // Tag 0 is never valid in the protocol buffer wire format, so it aborts parsing with an
          // exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means this message was nested in a group, so control returns to the
            // outer reader. Any other unrecognised tag is consumed by ParseUnknownField instead of
            // failing the parse.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is (1 << 3) | 2, which is field 1 with the length-delimited wire type, carrying
          // one serialized Reward.
          case 10: {
            rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }

      // Fills in the empty collection when field 1 never appeared, so that RewardsNullOrEmpty and
      // Equals can read Count without a null check.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }

    }
    #region Static Extension Registration
    static DisenchantResponse() { 
      // Reading the descriptor only forces the static initializer of LocationResponses to run
      // before this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.LocationResponses.Descriptor, null);
    }
    /// <summary>
    /// This is the field number under which the message travels inside a BaseResponse, and Cmd is
    /// the matching extension handle.
    /// </summary>
    public const int CmdFieldNumber = 231;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.DisenchantResponse> Cmd;
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DisenchantResponse(input, extensionRegistry);
    }

    public static DisenchantResponse DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override DisenchantResponse DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public bool RewardsNullOrEmpty {
      // Only emptiness is tested. It reads Count directly, so it relies on the constructors having
      // made rewards_ non-null.
      get { return rewards_.Count == 0; }
    }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList {
      get { return rewards_; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // An empty list writes nothing at all, which matches CalcSerializedSize adding zero for it.
      if (rewards_ != null && rewards_.Count > 0) {
        output.WriteMessageArray(1, rewards_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      if (rewards_ != null) {
        foreach (global::Sh.Settings.Reward element in rewards_) {
          // Each reward costs a one-byte tag for field 1, a length varint and the reward's own
          // bytes. For example, a reward with a 4-byte body adds 1 + 1 + 4 = 6.
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      DisenchantResponse other = obj as DisenchantResponse;
      if (other == null) {
        return false;
      }
      // The same reference counts as equal at once. Otherwise the lists must match in length and,
      // position by position, by Reward.Equals, so the same rewards in another order compare
      // unequal.
      if (rewards_ != other.rewards_) {
        if (rewards_.Count != other.rewards_.Count) { return false; }
        for (int ix=0; ix < rewards_.Count; ix++) {
          if (!rewards_[ix].Equals(other.rewards_[ix])) { return false; }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612
