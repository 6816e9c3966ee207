/*
 * Lists season events, each with a name, an icon name and optional zone settings that hold a
 * single pveZoneId. There are three levels of nesting. SeasonEvents holds a read-only list of
 * SeasonEvent, each SeasonEvent may hold one ZoneSettings, and parsing descends through them with
 * ReadMessageArray and ReadMessage, passing each type's DefaultInstance. Serialization mirrors
 * this: the outer size sums each event's message size, which in turn includes the size of its zone
 * settings. Absent strings and zone settings stay null and are skipped when writing, sizing and
 * printing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SeasonEvents : pb::GeneratedMessageLite<SeasonEvents> {
    private static readonly SeasonEvents defaultInstance = new SeasonEvents();

    /// <summary>
    /// Never null after construction; every constructor falls back to the cached empty collection.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.SeasonEvents.Types.SeasonEvent> events_;

    private SeasonEvents() {
      events_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SeasonEvents.Types.SeasonEvent>();
    }

    public SeasonEvents(
        scg::IList<global::Sh.Settings.SeasonEvents.Types.SeasonEvent> events = null) {
      // The caller's list is wrapped rather than copied, so changes to it show through.
      this.events_ = events == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SeasonEvents.Types.SeasonEvent>() : new sco::ReadOnlyCollection<global::Sh.Settings.SeasonEvents.Types.SeasonEvent>(events);
    }

    /// <summary>
    /// Only tag 10 (field 1, length-delimited) is known. A later tag 10 replaces the list read
    /// before it, an end-group tag returns, and tag 0 throws.
    /// </summary>
    public SeasonEvents(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { events_ = input.ReadMessageArray<global::Sh.Settings.SeasonEvents.Types.SeasonEvent>(tag, global::Sh.Settings.SeasonEvents.Types.SeasonEvent.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A stream without tag 10 leaves events_ unset, so this fallback keeps EventsNullOrEmpty and
      // WriteTo from meeting null.
      if (events_ == null) {
        events_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SeasonEvents.Types.SeasonEvent>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SeasonEvents(input, extensionRegistry);
    }

    public static SeasonEvents DefaultInstance { get { return defaultInstance; } }
    public override SeasonEvents DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class SeasonEvent : pb::GeneratedMessageLite<SeasonEvent> {
        private static readonly SeasonEvent defaultInstance = new SeasonEvent();

        private string name_;
        private string iconName_;
        /// <summary>
        /// Null when the stream has no tag 26 or the caller passes none; WriteTo and
        /// CalcSerializedSize then skip field 3.
        /// </summary>
        private global::Sh.Settings.SeasonEvents.Types.SeasonEvent.Types.ZoneSettings zoneSettings_;

        private SeasonEvent() {
        }

        public SeasonEvent(
            string name = null,
            string iconName = null,
            global::Sh.Settings.SeasonEvents.Types.SeasonEvent.Types.ZoneSettings zoneSettings = null) {
          this.name_ = name;
          this.iconName_ = iconName;
          this.zoneSettings_ = zoneSettings;
        }

        /// <summary>
        /// Tags 10, 18 and 26 are fields 1 to 3, all length-delimited. Tag 26 reads one
        /// ZoneSettings message, and a second tag 26 replaces the first rather than merging into
        /// it.
        /// </summary>
        public SeasonEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { input.ReadString(out name_); break; }
              case 18: { input.ReadString(out iconName_); break; }
              case 26: { zoneSettings_ = input.ReadMessage(global::Sh.Settings.SeasonEvents.Types.SeasonEvent.Types.ZoneSettings.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new SeasonEvent(input, extensionRegistry);
        }

        public static SeasonEvent DefaultInstance { get { return defaultInstance; } }
        public override SeasonEvent DefaultInstanceForType { get { return DefaultInstance; } }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public sealed class ZoneSettings : pb::GeneratedMessageLite<ZoneSettings> {
            private static readonly ZoneSettings defaultInstance = new ZoneSettings();

            private int pveZoneId_;

            private ZoneSettings() {
            }

            public ZoneSettings(
                int pveZoneId = 0) {
              this.pveZoneId_ = pveZoneId;
            }

            /// <summary>
            /// Only tag 8 is known; a repeated tag 8 overwrites the earlier value and an end-group
            /// tag returns.
            /// </summary>
            public ZoneSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
                  case 8: { input.ReadInt32(out pveZoneId_); break; }
                }
              }
            }

            public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
              return new ZoneSettings(input, extensionRegistry);
            }

            public static ZoneSettings DefaultInstance { get { return defaultInstance; } }
            public override ZoneSettings DefaultInstanceForType { get { return DefaultInstance; } }

            public int PveZoneId { get { return pveZoneId_; } }

            public override void WriteTo(pb::ICodedOutputStream output) {
              output.WriteInt32(1, pveZoneId_);
            }

            public override int SerializedSize { get { return CalcSerializedSize(); } }

            /// <summary>
            /// For pveZoneId 5 this gives 2 bytes: tag 8 and varint 5.
            /// </summary>
            private int CalcSerializedSize() {
              int size = 0;
              size += pb::CodedOutputStream.ComputeInt32Size(1, pveZoneId_);
              return size;
            }

            public override int GetHashCode() { return 0; }

            public override bool Equals(object obj) {
              ZoneSettings other = obj as ZoneSettings;
              if (other == null) return false;
              if (!pveZoneId_.Equals(other.pveZoneId_)) return false;
              return true;
            }

            public override void PrintTo(global::System.IO.TextWriter writer) {
              PrintField("pve_zone_id", true, pveZoneId_, writer);
            }
          }

        }
        #endregion

        public string Name { get { return name_; } }
        public string IconName { get { return iconName_; } }
        public global::Sh.Settings.SeasonEvents.Types.SeasonEvent.Types.ZoneSettings ZoneSettings { get { return zoneSettings_; } }

        /// <summary>
        /// Each optional field is written only when non-null, in field order 1, 2, 3, matching
        /// CalcSerializedSize.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          if (name_ != null) { output.WriteString(1, name_); }
          if (iconName_ != null) { output.WriteString(2, iconName_); }
          if (zoneSettings_ != null) { output.WriteMessage(3, zoneSettings_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Example: name "ab" costs 4 bytes (tag, length 2, two bytes). Zone settings with
        /// pveZoneId 5 costs 4 (tag 26, length 2, two body bytes). That event totals 8 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, name_); }
          if (iconName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, iconName_); }
          if (zoneSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, zoneSettings_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          SeasonEvent other = obj as SeasonEvent;
          if (other == null) return false;
          if (!object.Equals(name_, other.name_)) return false;
          if (!object.Equals(iconName_, other.iconName_)) return false;
          // object.Equals falls through to ZoneSettings.Equals, so two distinct but equal zone
          // settings compare equal; null matches only null.
          if (!object.Equals(zoneSettings_, other.zoneSettings_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("name", name_ != null, name_, writer);
          PrintField("icon_name", iconName_ != null, iconName_, writer);
          // The flag marks null zone settings as absent, as WriteTo does.
          PrintField("zone_settings", zoneSettings_ != null, zoneSettings_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// events_ is never null after construction, so only Count is checked.
    /// </summary>
    public bool EventsNullOrEmpty { get { return events_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SeasonEvents.Types.SeasonEvent> EventsList { get { return events_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing; CalcSerializedSize then sums zero elements, so the two stay
      // consistent.
      if (events_.Count > 0) { output.WriteMessageArray(1, events_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each event adds tag 10, a length prefix and its body, so an event whose body is 8 bytes
      // adds 10.
      foreach (global::Sh.Settings.SeasonEvents.Types.SeasonEvent element in events_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SeasonEvents other = obj as SeasonEvents;
      if (other == null) return false;
      if (events_.Count != other.events_.Count) return false;
      // Compared in order, element by element, through SeasonEvent.Equals.
      for (int ix = 0; ix < events_.Count; ix++) { if (!object.Equals(events_[ix], other.events_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
    }
  }
}

#endregion Designer generated code
