#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PresentSettings : pb::GeneratedMessageLite<PresentSettings> {
    private static readonly PresentSettings defaultInstance = new PresentSettings();

    private sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.PresentGroup> groups_;

    private PresentSettings() {
      groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.PresentGroup>();
    }

    public PresentSettings(
        scg::IList<global::Sh.Settings.PresentSettings.Types.PresentGroup> groups = null) {
      this.groups_ = groups == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.PresentGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.PresentGroup>(groups);
    }

    public PresentSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { groups_ = input.ReadMessageArray<global::Sh.Settings.PresentSettings.Types.PresentGroup>(tag, global::Sh.Settings.PresentSettings.Types.PresentGroup.DefaultInstance, extensionRegistry); break; }
        }
      }
      if (groups_ == null) {
        groups_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.PresentGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PresentSettings(input, extensionRegistry);
    }

    public static PresentSettings DefaultInstance { get { return defaultInstance; } }
    public override PresentSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PresentGroup : pb::GeneratedMessageLite<PresentGroup> {
        private static readonly PresentGroup defaultInstance = new PresentGroup();

        private int id_;
        private sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.Present> presents_;

        private PresentGroup() {
          presents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.Present>();
        }

        public PresentGroup(
            int id = 0,
            scg::IList<global::Sh.Settings.PresentSettings.Types.Present> presents = null) {
          this.id_ = id;
          this.presents_ = presents == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.Present>() : new sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.Present>(presents);
        }

        public PresentGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 18: { presents_ = input.ReadMessageArray<global::Sh.Settings.PresentSettings.Types.Present>(tag, global::Sh.Settings.PresentSettings.Types.Present.DefaultInstance, extensionRegistry); break; }
            }
          }
          if (presents_ == null) {
            presents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PresentSettings.Types.Present>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new PresentGroup(input, extensionRegistry);
        }

        public static PresentGroup DefaultInstance { get { return defaultInstance; } }
        public override PresentGroup DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        public bool PresentsNullOrEmpty { get { return presents_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.Present> PresentsList { get { return presents_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          if (presents_.Count > 0) { output.WriteMessageArray(2, presents_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          foreach (global::Sh.Settings.PresentSettings.Types.Present element in presents_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          PresentGroup other = obj as PresentGroup;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          if (presents_.Count != other.presents_.Count) return false;
          for (int ix = 0; ix < presents_.Count; ix++) { if (!object.Equals(presents_[ix], other.presents_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("presents", presents_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Present : pb::GeneratedMessageLite<Present> {
        private static readonly Present defaultInstance = new Present();

        private int id_;
        private global::Sh.Settings.SkusInfo realPurchase_;

        private Present() {
        }

        public Present(
            int id = 0,
            global::Sh.Settings.SkusInfo realPurchase = null) {
          this.id_ = id;
          this.realPurchase_ = realPurchase;
        }

        public Present(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 18: { realPurchase_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Present(input, extensionRegistry);
        }

        public static Present DefaultInstance { get { return defaultInstance; } }
        public override Present DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }
        public bool HasRealPurchase { get { return realPurchase_ != null; } }
        public global::Sh.Settings.SkusInfo RealPurchase { get { return realPurchase_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, id_);
          if (realPurchase_ != null) { output.WriteMessage(2, realPurchase_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          if (realPurchase_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, realPurchase_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Present other = obj as Present;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          if (!object.Equals(realPurchase_, other.realPurchase_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
          PrintField("real_purchase", realPurchase_ != null, realPurchase_, writer);
        }
      }

    }
    #endregion

    public bool GroupsNullOrEmpty { get { return groups_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PresentSettings.Types.PresentGroup> GroupsList { get { return groups_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (groups_.Count > 0) { output.WriteMessageArray(1, groups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.PresentSettings.Types.PresentGroup element in groups_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PresentSettings other = obj as PresentSettings;
      if (other == null) return false;
      if (groups_.Count != other.groups_.Count) return false;
      for (int ix = 0; ix < groups_.Count; ix++) { if (!object.Equals(groups_[ix], other.groups_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("groups", groups_, writer);
    }
  }
}

#endregion Designer generated code
