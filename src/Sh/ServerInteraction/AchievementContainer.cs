/*
 * Protocol buffer message holding one repeated field of AchievementEntry messages, field number 1,
 * exposed as a read-only list. It can be built from a list, parsed from a coded input stream, or
 * taken from the shared default, which is empty. Size calculation, writing, equality and text
 * printing all walk that list in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;

namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AchievementContainer : pb::GeneratedMessageLite<AchievementContainer> {
    private static readonly AchievementContainer defaultInstance;
    private AchievementContainer() {
      // The default instance gets the cached empty read-only collection rather than null.
      achievements_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AchievementEntry>();
    }
    
    public AchievementContainer(scg::IList<global::Sh.ServerInteraction.AchievementEntry> _achievements = null) {
      // A null argument gives the empty collection. Otherwise the caller's list is wrapped by
      // ReadOnlyCollection, so later changes to that list show through.
      achievements_ = _achievements == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AchievementEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.AchievementEntry>(_achievements);
    }
    
    public AchievementContainer(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Each tag is the field number shifted left three bits plus the wire type. 10 is field 1
        // with wire type 2 (length-delimited), the only field this message knows.
        switch (tag) {
          case 0: {
            // Tag 0 is never valid in the protobuf wire format.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is embedded as a group. Any other unknown
            // tag is handed to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            achievements_ = input.ReadMessageArray<global::Sh.ServerInteraction.AchievementEntry>(tag, global::Sh.ServerInteraction.AchievementEntry.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      
      // Supplies the empty list when the stream carried no field 1.
      if (achievements_ == null) {
        achievements_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.AchievementEntry>();
      }
    }
    
    static AchievementContainer() {
      defaultInstance = new AchievementContainer();
      // Reading the descriptor forces its class's static initialization to run; the comparison
      // result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Achievement.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AchievementContainer(input, extensionRegistry);
    }
    
    public static AchievementContainer DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AchievementContainer DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// True when the list holds no entries.
    /// </summary>
    public bool AchievementsNullOrEmpty {
      get { return achievements_.Count == 0; }
    }
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.AchievementEntry> achievements_;
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.AchievementEntry> AchievementsList {
      get { return achievements_; }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      if (achievements_ != null) {
        foreach (global::Sh.ServerInteraction.AchievementEntry element in achievements_) {
          // Each entry costs its tag, its length prefix and its own encoded size.
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      return size;
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // An empty list writes nothing, matching a computed size of zero.
      if (achievements_ != null && achievements_.Count > 0) {
        output.WriteMessageArray<global::Sh.ServerInteraction.AchievementEntry>(1, achievements_);
      }
    }
    
    public override int GetHashCode() {
      // Returns a constant, so all instances share one hash code and only Equals tells them apart.
      return 0;
    }
    
    public override bool Equals(object obj) {
      AchievementContainer other = obj as AchievementContainer;
      if (other == null) {
        return false;
      }
      // The same list object counts as equal. Otherwise the lists must match in count and then
      // element by element, in order.
      if (!object.ReferenceEquals(achievements_, other.achievements_)) {
        if (achievements_.Count != other.achievements_.Count) {
          return false;
        }
        for (int i = 0; i < achievements_.Count; i++) {
          if (!achievements_[i].Equals(other.achievements_[i])) {
            return false;
          }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField<global::Sh.ServerInteraction.AchievementEntry>("achievements", achievements_, writer);
    }
  }
}

#endregion


#pragma warning restore 1591, 0612, 3021
