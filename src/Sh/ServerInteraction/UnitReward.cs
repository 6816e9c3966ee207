/*
 * Holds a reward that names one unit as a protobuf message, attached to Sh.Settings.Reward through
 * extension field 103; the unit is a nested message with one optional name string. Parsing
 * descends through the stream constructors. The outer loop reads field 1 as a length-delimited
 * submessage and passes Unit.DefaultInstance to ReadMessage. Unit's own loop then reads field 1 as
 * a string. WriteTo and the size calculation walk the same path back, and each level emits its
 * field only when it is non-null. Instances never change after construction; the only shared state
 * is the static default instances and the Ext handle.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitReward : pb::GeneratedMessageLite<UnitReward> {
    private static readonly UnitReward defaultInstance = new UnitReward();
    public const int ExtFieldNumber = 103;
    /// <summary>
    /// Ext is a writable static that stays null here until something assigns it, so it can be used
    /// only after that assignment has run.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.UnitReward> Ext;
    static UnitReward() {
      // The comparison result is discarded; reading RewardExtensions.Descriptor forces that
      // class's static initialization to run before UnitReward is first used.
      object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
    }

    private global::Sh.ServerInteraction.UnitReward.Types.Unit unit_;

    private UnitReward() {
    }

    public UnitReward(
        global::Sh.ServerInteraction.UnitReward.Types.Unit unit = null) {
      this.unit_ = unit;
    }

    /// <summary>
    /// Reads until ReadTag reports the end of input. Tag 0 is never valid and aborts the parse with
    /// an exception. An end-group tag returns early, so the message can also be read inside a
    /// group. Any tag not listed goes to ParseUnknownField.
    /// </summary>
    public UnitReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2 (length-delimited), that is (1 << 3) | 2; a second
          // field 1 in the stream replaces the earlier unit instead of merging with it.
          case 10: { unit_ = input.ReadMessage(global::Sh.ServerInteraction.UnitReward.Types.Unit.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitReward(input, extensionRegistry);
    }

    public static UnitReward DefaultInstance { get { return defaultInstance; } }
    public override UnitReward DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Unit : pb::GeneratedMessageLite<Unit> {
        private static readonly Unit defaultInstance = new Unit();
        static Unit() {
          object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
        }

        private string name_;

        private Unit() {
        }

        public Unit(
            string name = null) {
          this.name_ = name;
        }

        public Unit(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Same tag 10 as the outer message, here read as a string; when it is absent name_
              // stays null, which WriteTo, CalcSerializedSize and PrintTo all treat as not set.
              case 10: { input.ReadString(out name_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Unit(input, extensionRegistry);
        }

        public static Unit DefaultInstance { get { return defaultInstance; } }
        public override Unit DefaultInstanceForType { get { return DefaultInstance; } }

        public string Name { get { return name_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (name_ != null) { output.WriteString(1, name_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // For the name "ab" this adds 4 bytes: one tag byte, one length byte and two UTF-8
          // bytes; the sum is recomputed on every SerializedSize access.
          if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, name_); }
          return size;
        }

        /// <summary>
        /// Returns 0 for every instance, which stays consistent with Equals but makes all instances
        /// hash alike.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Unit other = obj as Unit;
          if (other == null) return false;
          // object.Equals treats two null names as equal and otherwise compares the strings by
          // value.
          if (!object.Equals(name_, other.name_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("name", name_ != null, name_, writer);
        }
      }

    }
    #endregion

    public global::Sh.ServerInteraction.UnitReward.Types.Unit Unit { get { return unit_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (unit_ != null) { output.WriteMessage(1, unit_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeMessageSize adds the tag and length prefix to the nested size; for a Unit named
      // "ab" (4 bytes) this gives 1 + 1 + 4 = 6.
      if (unit_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, unit_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      UnitReward other = obj as UnitReward;
      if (other == null) return false;
      // Delegates to Unit.Equals through object.Equals, so two rewards match when both units are
      // null or both carry equal names.
      if (!object.Equals(unit_, other.unit_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("unit", unit_ != null, unit_, writer);
    }
  }
}

#endregion Designer generated code
