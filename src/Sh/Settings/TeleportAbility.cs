/*
 * Holds teleport ability settings as an immutable message: an ordered list of FloatRandom
 * return-duration grades and a teleport duration. It extends Ability under field number 108
 * through the static Ext field. Empty or missing input for the list is replaced by a shared empty
 * collection, so WriteTo, Equals and ReturnDurationGradesNullOrEmpty read Count directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TeleportAbility : pb::GeneratedMessageLite<TeleportAbility> {
    private static readonly TeleportAbility defaultInstance = new TeleportAbility();
    /// <summary>
    /// Field number under which this message extends Ability; TeleportAbilityEntry uses the same
    /// number on AbilityEntry.
    /// </summary>
    public const int ExtFieldNumber = 108;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.TeleportAbility> Ext;
    static TeleportAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> returnDurationGrades_;
    private float teleportDuration_;

    private TeleportAbility() {
      returnDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
    }

    public TeleportAbility(
        scg::IList<global::Sh.Settings.FloatRandom> returnDurationGrades = null,
        float teleportDuration = 0F) {
      // ReadOnlyCollection wraps the supplied list instead of copying it, so later changes to the
      // caller's list show through this message. A null argument gives the shared empty
      // collection.
      this.returnDurationGrades_ = returnDurationGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>() : new sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom>(returnDurationGrades);
      this.teleportDuration_ = teleportDuration;
    }

    /// <summary>
    /// returnDurationGrades_ has no field initializer and this constructor does not call the
    /// private one, so the list starts out null here. Tag 10 = 1 &lt;&lt; 3 | 2 reads grade
    /// messages into the list, and tag 21 = 2 &lt;&lt; 3 | 5 reads the float duration. Tag 0 throws
    /// and other tags go to ParseUnknownField.
    /// </summary>
    public TeleportAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { returnDurationGrades_ = input.ReadMessageArray<global::Sh.Settings.FloatRandom>(tag, global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
          case 21: { input.ReadFloat(out teleportDuration_); break; }
        }
      }
      // A stream with no grades leaves the list null, so it is replaced with the empty collection
      // that the Count reads elsewhere depend on.
      if (returnDurationGrades_ == null) {
        returnDurationGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FloatRandom>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TeleportAbility(input, extensionRegistry);
    }

    public static TeleportAbility DefaultInstance { get { return defaultInstance; } }
    public override TeleportAbility DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// True when the list has no elements.
    /// </summary>
    public bool ReturnDurationGradesNullOrEmpty { get { return returnDurationGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FloatRandom> ReturnDurationGradesList { get { return returnDurationGrades_; } }
    public float TeleportDuration { get { return teleportDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing for field 1; teleport_duration is always written, even when
      // it is 0.
      if (returnDurationGrades_.Count > 0) { output.WriteMessageArray(1, returnDurationGrades_); }
      output.WriteFloat(2, teleportDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each grade is sized as its own tagged, length-prefixed entry, matching WriteMessageArray.
      // An empty list adds nothing, so the smallest possible size is the 5 bytes of the duration
      // alone.
      foreach (global::Sh.Settings.FloatRandom element in returnDurationGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      size += pb::CodedOutputStream.ComputeFloatSize(2, teleportDuration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TeleportAbility other = obj as TeleportAbility;
      if (other == null) return false;
      // Lists compare by length and then element by element in order, so the same grades in a
      // different order are unequal.
      if (returnDurationGrades_.Count != other.returnDurationGrades_.Count) return false;
      for (int ix = 0; ix < returnDurationGrades_.Count; ix++) { if (!object.Equals(returnDurationGrades_[ix], other.returnDurationGrades_[ix])) return false; }
      if (!teleportDuration_.Equals(other.teleportDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("return_duration_grades", returnDurationGrades_, writer);
      PrintField("teleport_duration", true, teleportDuration_, writer);
    }
  }
}

#endregion Designer generated code
