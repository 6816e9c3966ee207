/*
 * Protocol Buffers lite message with an int32 id (field 1) and a repeated Target message (field
 * 2). Each Target holds a type enum, an optional animation string and a priority. Parsing,
 * writing, sizing, equality and printing all use the same field numbers. The targets collection is
 * never null after any constructor, which the Count checks below rely on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AutoClicker : pb::GeneratedMessageLite<AutoClicker> {
    private static readonly AutoClicker defaultInstance = new AutoClicker();

    private int id_;
    private sco::ReadOnlyCollection<global::Welrevel.Settings.AutoClicker.Types.Target> targets_;

    private AutoClicker() {
      // An empty read-only collection from the library cache stands for no targets.
      targets_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.AutoClicker.Types.Target>();
    }

    public AutoClicker(
        int id = 0,
        scg::IList<global::Welrevel.Settings.AutoClicker.Types.Target> targets = null) {
      this.id_ = id;
      // A non-null list is wrapped, not copied, so later changes to the caller's list show through
      // TargetsList.
      this.targets_ = targets == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.AutoClicker.Types.Target>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.AutoClicker.Types.Target>(targets);
    }

    public AutoClicker(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 is never valid in this format and aborts the parse with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // Every tag not listed as a case arrives here, wherever default sits in the switch. An
            // end-group tag ends this message, and others are skipped.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          // Tag 18 is field 2 as a length-delimited message; the result is assigned to targets_,
          // replacing what it held.
          case 18: { targets_ = input.ReadMessageArray<global::Welrevel.Settings.AutoClicker.Types.Target>(tag, global::Welrevel.Settings.AutoClicker.Types.Target.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Input with no field 2 leaves null, which is swapped here for the empty collection.
      if (targets_ == null) {
        targets_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.AutoClicker.Types.Target>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AutoClicker(input, extensionRegistry);
    }

    public static AutoClicker DefaultInstance { get { return defaultInstance; } }
    public override AutoClicker DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Target : pb::GeneratedMessageLite<Target> {
        private static readonly Target defaultInstance = new Target();

        /// <summary>
        /// TargetType has no zero member, so the field starts at ROOM (1) rather than the enum
        /// default.
        /// </summary>
        private global::Welrevel.Settings.AutoClicker.Types.TargetType type_ = global::Welrevel.Settings.AutoClicker.Types.TargetType.ROOM;
        private string animation_;
        private int priority_;

        private Target() {
        }

        public Target(
            global::Welrevel.Settings.AutoClicker.Types.TargetType type = global::Welrevel.Settings.AutoClicker.Types.TargetType.ROOM,
            string animation = null,
            int priority = 0) {
          this.type_ = type;
          this.animation_ = animation;
          this.priority_ = priority;
        }

        public Target(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 8, 18 and 24 are fields 1, 2 and 3: a varint enum, a length-delimited string
              // and a varint int32.
              case 8: { input.ReadEnum(ref type_); break; }
              case 18: { input.ReadString(out animation_); break; }
              case 24: { input.ReadInt32(out priority_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Target(input, extensionRegistry);
        }

        public static Target DefaultInstance { get { return defaultInstance; } }
        public override Target DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Welrevel.Settings.AutoClicker.Types.TargetType Type { get { return type_; } }
        public string Animation { get { return animation_; } }
        public int Priority { get { return priority_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteEnum(1, (int) type_, type_);
          // A null animation means absent: it is not written, not counted in the size and flagged
          // false when printed.
          if (animation_ != null) { output.WriteString(2, animation_); }
          output.WriteInt32(3, priority_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
          if (animation_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, animation_); }
          // Priority is always counted: Target(ROOM, null, 0) takes 2 bytes for the type plus 2
          // for priority, 4 in all.
          size += pb::CodedOutputStream.ComputeInt32Size(3, priority_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Target other = obj as Target;
          if (other == null) return false;
          if (!type_.Equals(other.type_)) return false;
          // object.Equals treats two null animations as equal and never calls a method on null.
          if (!object.Equals(animation_, other.animation_)) return false;
          if (!priority_.Equals(other.priority_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("type", true, type_, writer);
          PrintField("animation", animation_ != null, animation_, writer);
          PrintField("priority", true, priority_, writer);
        }
      }

      public enum TargetType {
        ROOM = 1,
        UNIT = 2,
        OBSTACLE = 3,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// Only Count is checked, since every constructor leaves targets_ non-null.
    /// </summary>
    public bool TargetsNullOrEmpty { get { return targets_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.AutoClicker.Types.Target> TargetsList { get { return targets_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // With no targets, no bytes for field 2 are written at all, while the id is written even
      // when 0.
      if (targets_.Count > 0) { output.WriteMessageArray(2, targets_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Each target counts its tag, length prefix and body, so the 4-byte Target above adds 1 + 1
      // + 4 = 6.
      foreach (global::Welrevel.Settings.AutoClicker.Types.Target element in targets_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// Constant hash, consistent with Equals whatever the field values.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AutoClicker other = obj as AutoClicker;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (targets_.Count != other.targets_.Count) return false;
      // Order matters: targets [A, B] and [B, A] are not equal.
      for (int ix = 0; ix < targets_.Count; ix++) { if (!object.Equals(targets_[ix], other.targets_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // Repeated fields are printed through the list overload, with no presence flag.
      PrintField("targets", targets_, writer);
    }
  }
}

#endregion Designer generated code
