/*
 * Carries a currency shop's festival content as a protocol buffer message with a single enum
 * field, the GUI type. It also declares an extension slot numbered 106 on FestivalContent. The
 * enum's only member, COMMANDER_PATH, is also the field's default, so an instance holds that value
 * unless parsing assigns another. The GUI type is always written and always printed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CurrencyShopFestivalContent : pb::GeneratedMessageLite<CurrencyShopFestivalContent> {
    private static readonly CurrencyShopFestivalContent defaultInstance = new CurrencyShopFestivalContent();
    /// <summary>
    /// Number of the FestivalContent extension field that Ext describes.
    /// </summary>
    public const int ExtFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.CurrencyShopFestivalContent> Ext;
    /// <summary>
    /// The comparison result is discarded. Reading Festival.Descriptor only forces that class's
    /// static initialization to run before this type is first used.
    /// </summary>
    static CurrencyShopFestivalContent() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    /// <summary>
    /// Defaults to COMMANDER_PATH, so a message without field 1 still reports that value.
    /// </summary>
    private global::Sh.Settings.CurrencyShopFestivalContent.Types.GuiType guiType_ = global::Sh.Settings.CurrencyShopFestivalContent.Types.GuiType.COMMANDER_PATH;

    private CurrencyShopFestivalContent() {
    }

    public CurrencyShopFestivalContent(
        global::Sh.Settings.CurrencyShopFestivalContent.Types.GuiType guiType = global::Sh.Settings.CurrencyShopFestivalContent.Types.GuiType.COMMANDER_PATH) {
      this.guiType_ = guiType;
    }

    public CurrencyShopFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint. The field is passed by ref, so it keeps COMMANDER_PATH
          // unless ReadEnum assigns it.
          case 8: { input.ReadEnum(ref guiType_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CurrencyShopFestivalContent(input, extensionRegistry);
    }

    public static CurrencyShopFestivalContent DefaultInstance { get { return defaultInstance; } }
    public override CurrencyShopFestivalContent DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum GuiType {
        COMMANDER_PATH = 1,
      }

    }
    #endregion

    public global::Sh.Settings.CurrencyShopFestivalContent.Types.GuiType GuiType { get { return guiType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally. COMMANDER_PATH encodes as two bytes, tag 8 followed by value 1,
      // which is also the total CalcSerializedSize returns.
      output.WriteEnum(1, (int) guiType_, guiType_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) guiType_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CurrencyShopFestivalContent other = obj as CurrencyShopFestivalContent;
      if (other == null) return false;
      // Equality depends only on the GUI type, so any two instances both holding COMMANDER_PATH
      // are equal.
      if (!guiType_.Equals(other.guiType_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gui_type", true, guiType_, writer);
    }
  }
}

#endregion Designer generated code
