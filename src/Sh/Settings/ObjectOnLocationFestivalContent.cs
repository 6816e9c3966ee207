/*
 * Holds one festival object placed on a location: an optional visual, integer x and y coordinates
 * and a shop type, carried inside a FestivalContent message as extension field 110. Every message
 * type here is built once and then only read. Each follows the same cycle: a stream constructor
 * reads tagged fields until the input ends or an end-group tag appears, and WriteTo emits them.
 * CalcSerializedSize must count exactly the bytes WriteTo emits. Visual and AdditionalSkeleton
 * refer to each other, so a visual can carry attachments that each hold another visual, forming a
 * tree that parsing, writing and Equals all walk recursively.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ObjectOnLocationFestivalContent : pb::GeneratedMessageLite<ObjectOnLocationFestivalContent> {
    private static readonly ObjectOnLocationFestivalContent defaultInstance = new ObjectOnLocationFestivalContent();
    /// <summary>
    /// Field number inside FestivalContent under which this message is stored; Ext describes that
    /// pairing and has no initializer in this class.
    /// </summary>
    public const int ExtFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.ObjectOnLocationFestivalContent> Ext;
    static ObjectOnLocationFestivalContent() {
      // Reading the descriptor property forces the type that declares it to finish its static
      // setup before this class is first used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    private global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual visual_;
    private int x_;
    private int y_;
    /// <summary>
    /// The initializer runs for every constructor, including the stream one, which chains to no
    /// other constructor, so a message parsed without field 4 keeps LIKE_OFFER.
    /// </summary>
    private global::Sh.Settings.FestivalShopVisual.Types.Type shopType_ = global::Sh.Settings.FestivalShopVisual.Types.Type.LIKE_OFFER;

    private ObjectOnLocationFestivalContent() {
    }

    public ObjectOnLocationFestivalContent(
        global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual visual = null,
        int x = 0,
        int y = 0,
        global::Sh.Settings.FestivalShopVisual.Types.Type shopType = global::Sh.Settings.FestivalShopVisual.Types.Type.LIKE_OFFER) {
      this.visual_ = visual;
      this.x_ = x;
      this.y_ = y;
      this.shopType_ = shopType;
    }

    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: 10 is field 1
    /// length-delimited (1&lt;&lt;3|2), while 16, 24 and 32 are fields 2, 3 and 4 as varints. A
    /// repeated field overwrites the value read before it.
    /// </summary>
    public ObjectOnLocationFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 would mean field number 0, which the wire format never allows, so the input is
            // rejected instead of skipped.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message early when it is read as a group inside an
            // enclosing message; fields read so far are kept.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { visual_ = input.ReadMessage(global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual.DefaultInstance, extensionRegistry); break; }
          case 16: { input.ReadInt32(out x_); break; }
          case 24: { input.ReadInt32(out y_); break; }
          case 32: { input.ReadEnum(ref shopType_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ObjectOnLocationFestivalContent(input, extensionRegistry);
    }

    public static ObjectOnLocationFestivalContent DefaultInstance { get { return defaultInstance; } }
    public override ObjectOnLocationFestivalContent DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Pairs skeleton settings with a list of attachments; each attachment holds its own Visual,
      /// so this type nests as deep as the data goes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Visual : pb::GeneratedMessageLite<Visual> {
        private static readonly Visual defaultInstance = new Visual();

        private global::Sh.Settings.SkeletonVisualSettings settings_;
        /// <summary>
        /// Never null after any constructor: empty lists share the cached read-only collection, so
        /// Count is read below without a null check.
        /// </summary>
        private sco::ReadOnlyCollection<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton> attachments_;

        private Visual() {
          attachments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton>();
        }

        public Visual(
            global::Sh.Settings.SkeletonVisualSettings settings = null,
            scg::IList<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton> attachments = null) {
          this.settings_ = settings;
          // A non-null list is wrapped, not copied, so later changes the caller makes to that list
          // show through this message.
          this.attachments_ = attachments == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton>() : new sco::ReadOnlyCollection<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton>(attachments);
        }

        /// <summary>
        /// Unlike the private constructor, this one leaves attachments_ null at the start; tag 18
        /// is field 2 length-delimited (2&lt;&lt;3|2), and the tag is passed so ReadMessageArray
        /// can build the attachment collection.
        /// </summary>
        public Visual(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { settings_ = input.ReadMessage(global::Sh.Settings.SkeletonVisualSettings.DefaultInstance, extensionRegistry); break; }
              case 18: { attachments_ = input.ReadMessageArray<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton>(tag, global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Null here means no field-2 entry was read; the cached empty collection restores the
          // never-null rule that WriteTo, Equals and the Count-based properties rely on.
          if (attachments_ == null) {
            attachments_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Visual(input, extensionRegistry);
        }

        public static Visual DefaultInstance { get { return defaultInstance; } }
        public override Visual DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.SkeletonVisualSettings Settings { get { return settings_; } }
        public bool AttachmentsNullOrEmpty { get { return attachments_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton> AttachmentsList { get { return attachments_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (settings_ != null) { output.WriteMessage(1, settings_); }
          // An empty list writes nothing, so an empty and an absent attachment list encode the
          // same way.
          if (attachments_.Count > 0) { output.WriteMessageArray(2, attachments_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          if (settings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, settings_); }
          foreach (global::Sh.Settings.ObjectOnLocationFestivalContent.Types.AdditionalSkeleton element in attachments_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Visual other = obj as Visual;
          if (other == null) return false;
          // object.Equals is true when both sides are null and false when only one is; otherwise
          // it falls to the nested Equals, which recurses down attachment trees.
          if (!object.Equals(settings_, other.settings_)) return false;
          // Attachments match only by count and then position by position, so the same items in
          // another order are unequal.
          if (attachments_.Count != other.attachments_.Count) return false;
          for (int ix = 0; ix < attachments_.Count; ix++) { if (!object.Equals(attachments_[ix], other.attachments_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("settings", settings_ != null, settings_, writer);
          PrintField("attachments", attachments_, writer);
        }
      }

      /// <summary>
      /// An attachment: a nested Visual plus the name of the bone it hangs from. Either may be
      /// null, and a null one is neither written nor counted nor printed.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class AdditionalSkeleton : pb::GeneratedMessageLite<AdditionalSkeleton> {
        private static readonly AdditionalSkeleton defaultInstance = new AdditionalSkeleton();

        private global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual visual_;
        private string attachBone_;

        private AdditionalSkeleton() {
        }

        public AdditionalSkeleton(
            global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual visual = null,
            string attachBone = null) {
          this.visual_ = visual;
          this.attachBone_ = attachBone;
        }

        public AdditionalSkeleton(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { visual_ = input.ReadMessage(global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual.DefaultInstance, extensionRegistry); break; }
              case 18: { input.ReadString(out attachBone_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new AdditionalSkeleton(input, extensionRegistry);
        }

        public static AdditionalSkeleton DefaultInstance { get { return defaultInstance; } }
        public override AdditionalSkeleton DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual Visual { get { return visual_; } }
        public string AttachBone { get { return attachBone_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (visual_ != null) { output.WriteMessage(1, visual_); }
          if (attachBone_ != null) { output.WriteString(2, attachBone_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          if (visual_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, visual_); }
          // These null checks must mirror WriteTo one for one, or a parent writing this as a
          // nested message would record a length that disagrees with the bytes that follow.
          if (attachBone_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, attachBone_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          AdditionalSkeleton other = obj as AdditionalSkeleton;
          if (other == null) return false;
          if (!object.Equals(visual_, other.visual_)) return false;
          if (!object.Equals(attachBone_, other.attachBone_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("visual", visual_ != null, visual_, writer);
          PrintField("attach_bone", attachBone_ != null, attachBone_, writer);
        }
      }

    }
    #endregion

    public global::Sh.Settings.ObjectOnLocationFestivalContent.Types.Visual Visual { get { return visual_; } }
    public int X { get { return x_; } }
    public int Y { get { return y_; } }
    public global::Sh.Settings.FestivalShopVisual.Types.Type ShopType { get { return shopType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (visual_ != null) { output.WriteMessage(1, visual_); }
      // x and y are written even when 0, unlike visual, which is skipped when null. As int32
      // varints, 5 costs 2 bytes with its tag, while -1 is sign-extended to 10 value bytes, 11 in
      // all.
      output.WriteInt32(2, x_);
      output.WriteInt32(3, y_);
      output.WriteEnum(4, (int) shopType_, shopType_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (visual_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, visual_); }
      // Each term matches one write in WriteTo; the same varint rule applies, so x = 300 adds 1
      // tag byte plus 2 value bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(2, x_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, y_);
      size += pb::CodedOutputStream.ComputeEnumSize(4, (int) shopType_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ObjectOnLocationFestivalContent other = obj as ObjectOnLocationFestivalContent;
      if (other == null) return false;
      if (!object.Equals(visual_, other.visual_)) return false;
      if (!x_.Equals(other.x_)) return false;
      if (!y_.Equals(other.y_)) return false;
      if (!shopType_.Equals(other.shopType_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("visual", visual_ != null, visual_, writer);
      // Passing true prints x, y and shop_type even at their defaults, matching WriteTo, which
      // always writes them.
      PrintField("x", true, x_, writer);
      PrintField("y", true, y_, writer);
      PrintField("shop_type", true, shopType_, writer);
    }
  }
}

#endregion Designer generated code
