/*
 * Carries a list of TutorialAssistantEntry messages as a request under extension number 310 of
 * BaseRequest. The list is held as a ReadOnlyCollection. The constructors, and a parse that runs
 * to end of input, replace a missing list with the shared empty collection from
 * ReadOnlyCollectionsCache, so later code reads Count without a null test. The static constructor
 * reads CommandRequests.Descriptor so that class is initialized before this type is used. An empty
 * list writes nothing, so such a request encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeTutorialAssistantsRequest : pb::GeneratedMessageLite<ChangeTutorialAssistantsRequest> {
    private static readonly ChangeTutorialAssistantsRequest defaultInstance = new ChangeTutorialAssistantsRequest();
    /// <summary>
    /// Extension field number on BaseRequest under which this request travels.
    /// </summary>
    public const int CmdFieldNumber = 310;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ChangeTutorialAssistantsRequest> Cmd;
    static ChangeTutorialAssistantsRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.TutorialAssistantEntry> assistants_;

    private ChangeTutorialAssistantsRequest() {
      // The default instance starts with the shared empty collection instead of null.
      assistants_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TutorialAssistantEntry>();
    }

    public ChangeTutorialAssistantsRequest(
        scg::IList<global::Sh.ServerInteraction.TutorialAssistantEntry> assistants = null) {
      // A given list is wrapped by ReadOnlyCollection, not copied, so later edits to the caller's
      // list show through this request.
      this.assistants_ = assistants == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TutorialAssistantEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.TutorialAssistantEntry>(assistants);
    }

    public ChangeTutorialAssistantsRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, with one embedded entry per element. The
          // collection returned by the read replaces assistants_.
          case 10: { assistants_ = input.ReadMessageArray<global::Sh.ServerInteraction.TutorialAssistantEntry>(tag, global::Sh.ServerInteraction.TutorialAssistantEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Runs after the loop ends at end of input. A parse with no field 1 leaves assistants_ null
      // until this point.
      if (assistants_ == null) {
        assistants_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TutorialAssistantEntry>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChangeTutorialAssistantsRequest(input, extensionRegistry);
    }

    public static ChangeTutorialAssistantsRequest DefaultInstance { get { return defaultInstance; } }
    public override ChangeTutorialAssistantsRequest DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// True exactly when the list has no entries.
    /// </summary>
    public bool AssistantsNullOrEmpty { get { return assistants_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.TutorialAssistantEntry> AssistantsList { get { return assistants_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Skipping an empty list keeps WriteTo in step with CalcSerializedSize, whose loop yields 0
      // in that case.
      if (assistants_.Count > 0) { output.WriteMessageArray(1, assistants_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each entry adds its tag byte, a length prefix and its body. Example: two entries with
      // 3-byte bodies give 2 × (1 + 1 + 3) = 10 bytes.
      foreach (global::Sh.ServerInteraction.TutorialAssistantEntry element in assistants_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChangeTutorialAssistantsRequest other = obj as ChangeTutorialAssistantsRequest;
      if (other == null) return false;
      // Order matters: the same entries in a different order make the requests unequal.
      if (assistants_.Count != other.assistants_.Count) return false;
      for (int ix = 0; ix < assistants_.Count; ix++) { if (!object.Equals(assistants_[ix], other.assistants_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("assistants", assistants_, writer);
    }
  }
}

#endregion Designer generated code
