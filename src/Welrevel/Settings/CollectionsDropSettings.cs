/*
 * Holds a collections set id and an ordered, read-only list of drop settings, and converts them to
 * and from the protocol buffer wire format. Each drop setting pairs a smart drop group id with an
 * optional client view. A message is built either from arguments or by parsing an input stream,
 * whose tag loop fills the private fields. After that it is only read, written with WriteTo,
 * measured with SerializedSize, compared with Equals or printed. The outer message hands each list
 * entry to the nested DropSetting for parsing, writing and sizing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectionsDropSettings : pb::GeneratedMessageLite<CollectionsDropSettings> {
    /// <summary>
    /// Shared instance with set id 0 and the cached empty list, returned by DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly CollectionsDropSettings defaultInstance = new CollectionsDropSettings();

    private int collectionsSetId_;
    /// <summary>
    /// The private and argument constructors always assign a collection here. The stream
    /// constructor does so when its loop ends by running out of tags, so the Count calls in WriteTo
    /// and Equals then have a list to read.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting> dropSettings_;

    private CollectionsDropSettings() {
      dropSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting>();
    }

    public CollectionsDropSettings(
        int collectionsSetId = 0,
        scg::IList<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting> dropSettings = null) {
      this.collectionsSetId_ = collectionsSetId;
      // Wraps the caller's list in a ReadOnlyCollection without copying it, so later changes to
      // that list show through this message. A null argument gives the shared empty collection
      // instead.
      this.dropSettings_ = dropSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting>(dropSettings);
    }

    /// <summary>
    /// Reads tags until the stream has none left. Each tag joins the field number, shifted left
    /// three bits, with the wire type: (1 &lt;&lt; 3) | 0 = 8 is field 1 as a varint, and (2
    /// &lt;&lt; 3) | 2 = 18 is field 2 as a length-delimited message.
    /// </summary>
    public CollectionsDropSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field numbers start at 1, so a zero tag cannot belong to any field and parsing stops
          // with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag makes the constructor return at once, before the empty-list
            // fallback below. Any other unrecognised tag is passed to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out collectionsSetId_); break; }
          // The call's result replaces the field rather than being appended to it. Each entry is
          // parsed with DropSetting.DefaultInstance as its prototype.
          case 18: { dropSettings_ = input.ReadMessageArray<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting>(tag, global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If no field-2 data was read, the field is still null at this point and gets the shared
      // empty collection, so a missing list and an empty one look the same afterwards.
      if (dropSettings_ == null) {
        dropSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CollectionsDropSettings(input, extensionRegistry);
    }

    public static CollectionsDropSettings DefaultInstance { get { return defaultInstance; } }
    public override CollectionsDropSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class DropSetting : pb::GeneratedMessageLite<DropSetting> {
        private static readonly DropSetting defaultInstance = new DropSetting();

        private int smartDropGroupId_;
        /// <summary>
        /// Null when no client view was given or read; WriteTo, CalcSerializedSize and PrintTo then
        /// skip field 2.
        /// </summary>
        private global::Welrevel.Settings.ClientDropSourceView clientView_;

        private DropSetting() {
        }

        public DropSetting(
            int smartDropGroupId = 0,
            global::Welrevel.Settings.ClientDropSourceView clientView = null) {
          this.smartDropGroupId_ = smartDropGroupId;
          this.clientView_ = clientView;
        }

        public DropSetting(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out smartDropGroupId_); break; }
              case 18: { clientView_ = input.ReadMessage(global::Welrevel.Settings.ClientDropSourceView.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new DropSetting(input, extensionRegistry);
        }

        public static DropSetting DefaultInstance { get { return defaultInstance; } }
        public override DropSetting DefaultInstanceForType { get { return DefaultInstance; } }

        public int SmartDropGroupId { get { return smartDropGroupId_; } }
        public global::Welrevel.Settings.ClientDropSourceView ClientView { get { return clientView_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Field 1 is written even when it is 0, while field 2 is guarded by a null check.
          // CalcSerializedSize must count fields the same way, or SerializedSize would not match
          // the bytes written.
          output.WriteInt32(1, smartDropGroupId_);
          if (clientView_ != null) { output.WriteMessage(2, clientView_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Each int field costs one tag byte plus its varint. A group id of 5 gives 1 + 1 = 2
          // bytes, while a negative id is sign-extended to 10 varint bytes, giving 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, smartDropGroupId_);
          if (clientView_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, clientView_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          DropSetting other = obj as DropSetting;
          if (other == null) return false;
          if (!smartDropGroupId_.Equals(other.smartDropGroupId_)) return false;
          // object.Equals treats two null views as equal and otherwise defers to the view's own
          // Equals.
          if (!object.Equals(clientView_, other.clientView_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("smart_drop_group_id", true, smartDropGroupId_, writer);
          PrintField("client_view", clientView_ != null, clientView_, writer);
        }
      }

    }
    #endregion

    public int CollectionsSetId { get { return collectionsSetId_; } }
    /// <summary>
    /// Reports only whether the list is empty; after the private or argument constructor the field
    /// is never null.
    /// </summary>
    public bool DropSettingsNullOrEmpty { get { return dropSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting> DropSettingsList { get { return dropSettings_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, collectionsSetId_);
      // An empty list writes nothing for field 2, and the loop in CalcSerializedSize then adds
      // nothing, so the two stay in step.
      if (dropSettings_.Count > 0) { output.WriteMessageArray(2, dropSettings_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, collectionsSetId_);
      // Each entry counts as its own field-2 record: tag, length prefix, then its body. A
      // DropSetting with group id 3 and no view has a 2-byte body, so it adds 1 + 1 + 2 = 4. Set
      // id 1 with two such entries totals 2 + 4 + 4 = 10.
      foreach (global::Welrevel.Settings.CollectionsDropSettings.Types.DropSetting element in dropSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CollectionsDropSettings other = obj as CollectionsDropSettings;
      if (other == null) return false;
      if (!collectionsSetId_.Equals(other.collectionsSetId_)) return false;
      // Lists are compared by length, then entry by entry in order, so the same drop settings in a
      // different order make two messages unequal.
      if (dropSettings_.Count != other.dropSettings_.Count) return false;
      for (int ix = 0; ix < dropSettings_.Count; ix++) { if (!object.Equals(dropSettings_[ix], other.dropSettings_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("collections_set_id", true, collectionsSetId_, writer);
      PrintField("drop_settings", dropSettings_, writer);
    }
  }
}

#endregion Designer generated code
