/*
 * Defines the Tutorial settings message: an integer id plus an ordered list of TutorialShowNPC
 * steps. The message is built from values or parsed from a coded input stream, and each step is
 * read from TutorialShowNPC's DefaultInstance. The steps list is kept non-null for the members
 * that read its Count. Writing, sizing, equality and printing cover the id first and then the
 * steps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Tutorial : pb::GeneratedMessageLite<Tutorial> {
    private static readonly Tutorial defaultInstance = new Tutorial();

    private int id_;
    /// <summary>
    /// The order of the steps is kept exactly as given or as read, and Equals compares them by
    /// index.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TutorialShowNPC> steps_;

    private Tutorial() {
      steps_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialShowNPC>();
    }

    public Tutorial(
        int id = 0,
        scg::IList<global::Sh.Settings.TutorialShowNPC> steps = null) {
      this.id_ = id;
      this.steps_ = steps == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialShowNPC>() : new sco::ReadOnlyCollection<global::Sh.Settings.TutorialShowNPC>(steps);
    }

    public Tutorial(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 18 = (2 << 3) | 2 is field 2, length-delimited. The parsed collection replaces steps_
          // as a whole.
          case 18: { steps_ = input.ReadMessageArray<global::Sh.Settings.TutorialShowNPC>(tag, global::Sh.Settings.TutorialShowNPC.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If the stream had no field 2, steps_ is still null at this point, so it is given the
      // cached collection.
      if (steps_ == null) {
        steps_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TutorialShowNPC>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Tutorial(input, extensionRegistry);
    }

    public static Tutorial DefaultInstance { get { return defaultInstance; } }
    public override Tutorial DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public bool StepsNullOrEmpty { get { return steps_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TutorialShowNPC> StepsList { get { return steps_; } }

    /// <summary>
    /// The id is always written, even when it is 0. The steps are written only when there is at
    /// least one, which matches CalcSerializedSize adding nothing for an empty list.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (steps_.Count > 0) { output.WriteMessageArray(2, steps_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      foreach (global::Sh.Settings.TutorialShowNPC element in steps_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Two tutorials are equal only if their ids match and their steps match one for one, in the
    /// same order.
    /// </summary>
    public override bool Equals(object obj) {
      Tutorial other = obj as Tutorial;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (steps_.Count != other.steps_.Count) return false;
      for (int ix = 0; ix < steps_.Count; ix++) { if (!object.Equals(steps_[ix], other.steps_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("steps", steps_, writer);
    }
  }
}

#endregion Designer generated code
