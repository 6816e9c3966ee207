/*
 * Holds a caption, a text and a button, each a nested WindowText, plus a ShouldReload flag, as an
 * immutable protocol-buffer lite message sent as extension field 412 of BaseResponse. WindowText
 * pairs an IsLid flag with an optional string Value. Parsing and writing nest: the outer parser
 * hands each length-delimited field to WindowText's parser through its default instance, and the
 * outer WriteTo emits each present WindowText with a length prefix. Both bool fields are always
 * written, even when false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShowWindowResponse : pb::GeneratedMessageLite<ShowWindowResponse> {
    /// <summary>
    /// Built by the private constructor with all three texts null and shouldReload_ false; Create
    /// on it parses new responses.
    /// </summary>
    private static readonly ShowWindowResponse defaultInstance = new ShowWindowResponse();
    public const int CmdFieldNumber = 412;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ShowWindowResponse> Cmd;
    static ShowWindowResponse() {
      // Forces CommandResponses' static constructor to run before this type is used; the
      // comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    /// <summary>
    /// Each of the three texts stays null when its field is absent from the input or omitted by the
    /// caller.
    /// </summary>
    private global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText caption_;
    private global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText text_;
    private global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText button_;
    private bool shouldReload_;

    private ShowWindowResponse() {
    }

    public ShowWindowResponse(
        global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText caption = null,
        global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText text = null,
        global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText button = null,
        bool shouldReload = false) {
      this.caption_ = caption;
      this.text_ = text;
      this.button_ = button;
      this.shouldReload_ = shouldReload;
    }

    public ShowWindowResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10, 18 and 26 are fields 1 to 3 with the length-delimited wire type; a repeated
          // field replaces the earlier text rather than merging into it.
          case 10: { caption_ = input.ReadMessage(global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText.DefaultInstance, extensionRegistry); break; }
          case 18: { text_ = input.ReadMessage(global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText.DefaultInstance, extensionRegistry); break; }
          case 26: { button_ = input.ReadMessage(global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText.DefaultInstance, extensionRegistry); break; }
          // Tag 32 is field 4 with the varint wire type.
          case 32: { input.ReadBool(out shouldReload_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShowWindowResponse(input, extensionRegistry);
    }

    public static ShowWindowResponse DefaultInstance { get { return defaultInstance; } }
    public override ShowWindowResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class WindowText : pb::GeneratedMessageLite<WindowText> {
        private static readonly WindowText defaultInstance = new WindowText();
        static WindowText() {
          // WindowText triggers the same CommandResponses initialization as its outer type, since
          // it is public and can be used on its own.
          object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
        }

        /// <summary>
        /// isLid_ defaults to false and value_ to null; only value_ has an absent state on the
        /// wire.
        /// </summary>
        private bool isLid_;
        private string value_;

        private WindowText() {
        }

        public WindowText(
            bool isLid = false,
            string value = null) {
          this.isLid_ = isLid;
          this.value_ = value;
        }

        public WindowText(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1, varint, read as a bool; tag 18 is field 2, a length-delimited
              // string.
              case 8: { input.ReadBool(out isLid_); break; }
              case 18: { input.ReadString(out value_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new WindowText(input, extensionRegistry);
        }

        public static WindowText DefaultInstance { get { return defaultInstance; } }
        public override WindowText DefaultInstanceForType { get { return DefaultInstance; } }

        public bool IsLid { get { return isLid_; } }
        public string Value { get { return value_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // isLid_ is written even when false, so every WindowText costs at least 2 bytes.
          output.WriteBool(1, isLid_);
          if (value_ != null) { output.WriteString(2, value_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeBoolSize(1, isLid_);
          // isLid true with value "Hi" gives 2 + (1 + 1 + 2) = 6 bytes.
          if (value_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, value_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          WindowText other = obj as WindowText;
          if (other == null) return false;
          if (!isLid_.Equals(other.isLid_)) return false;
          // Two WindowText values are equal when both the flag and the string match, null strings
          // included.
          if (!object.Equals(value_, other.value_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("is_lid", true, isLid_, writer);
          PrintField("value", value_ != null, value_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Only caption and button expose a presence check; for the text, compare Text with null.
    /// </summary>
    public bool HasCaption { get { return caption_ != null; } }
    public global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText Caption { get { return caption_; } }
    public global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText Text { get { return text_; } }
    public bool HasButton { get { return button_ != null; } }
    public global::Sh.ServerInteraction.ShowWindowResponse.Types.WindowText Button { get { return button_; } }
    public bool ShouldReload { get { return shouldReload_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Each present text is written as a tag, a length and its own bytes; absent ones produce
      // nothing.
      if (caption_ != null) { output.WriteMessage(1, caption_); }
      if (text_ != null) { output.WriteMessage(2, text_); }
      if (button_ != null) { output.WriteMessage(3, button_); }
      // shouldReload_ is always written, so even an empty response serializes to 2 bytes.
      output.WriteBool(4, shouldReload_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // With only a caption holding the 6-byte WindowText above, it costs 1 + 1 + 6 = 8, and with
      // the 2-byte flag the response totals 10.
      if (caption_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, caption_); }
      if (text_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, text_); }
      if (button_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, button_); }
      size += pb::CodedOutputStream.ComputeBoolSize(4, shouldReload_);
      return size;
    }

    /// <summary>
    /// The constant 0 hash agrees with Equals for every instance.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ShowWindowResponse other = obj as ShowWindowResponse;
      if (other == null) return false;
      // Nested texts are compared through WindowText.Equals, so equal content in different
      // instances still matches.
      if (!object.Equals(caption_, other.caption_)) return false;
      if (!object.Equals(text_, other.text_)) return false;
      if (!object.Equals(button_, other.button_)) return false;
      if (!shouldReload_.Equals(other.shouldReload_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Texts are printed only when present, the flag always.
      PrintField("caption", caption_ != null, caption_, writer);
      PrintField("text", text_ != null, text_, writer);
      PrintField("button", button_ != null, button_, writer);
      PrintField("should_reload", true, shouldReload_, writer);
    }
  }
}

#endregion Designer generated code
