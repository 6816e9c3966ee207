/*
 * Defines the FestivalShopVisual settings message and a static holder that builds and registers
 * its two extensions. The message carries one enum field naming a kind of shop visual and can also
 * carry extension messages. The FestivalShop static constructor creates extension descriptors for
 * field numbers 100 and 101 on FestivalShopVisual. FestivalShopVisual's own static constructor
 * reads FestivalShop.Descriptor, so those descriptors exist once the message type is in use.
 * Callers fill a registry with RegisterAllExtensions and pass it to the parsing constructor;
 * writing emits the type field first and then the extensions.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Sh.Settings.Proto {
  #region Static variables
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class FestivalShop {
    /// <summary>
    /// Descriptor stays null; it exists only to be read, and reading it forces this constructor to
    /// run. Each descriptor pairs the FestivalShopVisual container with a payload message's default
    /// instance and a field number, 100 or 101, stored as a length-delimited message.
    /// </summary>
    static FestivalShop() {
      Descriptor = null;
      FestivalShopLikeOfferVisual.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalShopVisual, global::Sh.Settings.FestivalShopLikeOfferVisual>("Sh.Settings.FestivalShopLikeOfferVisual.ext", global::Sh.Settings.FestivalShopVisual.DefaultInstance, null, global::Sh.Settings.FestivalShopLikeOfferVisual.DefaultInstance, null, 100, pbd::FieldType.Message);
      FestivalShopVisualMerchant.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.FestivalShopVisual, global::Sh.Settings.FestivalShopVisualMerchant>("Sh.Settings.FestivalShopVisualMerchant.ext", global::Sh.Settings.FestivalShopVisual.DefaultInstance, null, global::Sh.Settings.FestivalShopVisualMerchant.DefaultInstance, null, 101, pbd::FieldType.Message);
    }
    internal static readonly object Descriptor;
    
    /// <summary>
    /// Calling this static method has already run the static constructor, so neither Ext is null
    /// here. Parsing can resolve fields 100 and 101 as their payload messages only when both are in
    /// the registry passed to the parsing constructor.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.FestivalShopLikeOfferVisual.Ext);
      registry.Add(global::Sh.Settings.FestivalShopVisualMerchant.Ext);
    }
  }
  #endregion
  
}

namespace Sh.Settings {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShopVisual : pb::ExtendableMessageLite<FestivalShopVisual> {
    private static readonly FestivalShopVisual defaultInstance;

    private FestivalShopVisual() {
    }
    public FestivalShopVisual(global::Sh.Settings.FestivalShopVisual.Types.Type _type) {
      type_ = _type;
    }
    /// <summary>
    /// Reads tags until the input reports none left. Tag 8 is field 1 with varint wire type (1
    /// &lt;&lt; 3 | 0), the enum. Tag 0 throws, an end-group tag ends this message, and every other
    /// tag, extensions included, goes to ParseUnknownField with the registry.
    /// </summary>
    public FestivalShopVisual(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)  {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            // A repeated tag 8 overwrites the field, so the last value read wins.
            input.ReadEnum(ref type_);
            break;
          }
        }
      }
      input.CheckLastTagZero();
    }
    static FestivalShopVisual() {
      // The default instance is assigned before FestivalShop.Descriptor is read. If FestivalShop's
      // static constructor starts from here, it already finds FestivalShopVisual.DefaultInstance
      // set when it builds its extensions.
      defaultInstance = new FestivalShopVisual(global::Sh.Settings.FestivalShopVisual.Types.Type.LIKE_OFFER);
      object.ReferenceEquals(global::Sh.Settings.Proto.FestivalShop.Descriptor, null);
    }
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new global::Sh.Settings.FestivalShopVisual(input, extensionRegistry);
    }

    public static FestivalShopVisual DefaultInstance {
      get { return defaultInstance; }
    }

    public override FestivalShopVisual DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        LIKE_OFFER = 1,
        COMMANDER_PATH = 2,
        MERCHANT = 3,
        COLLECTION = 4,
      }
      
    }
    #endregion
    
    /// <summary>
    /// The enum has no zero member, so the field starts at LIKE_OFFER (1) rather than
    /// default(Type).
    /// </summary>
    private global::Sh.Settings.FestivalShopVisual.Types.Type type_ = global::Sh.Settings.FestivalShopVisual.Types.Type.LIKE_OFFER;
    
    public global::Sh.Settings.FestivalShopVisual.Types.Type Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Field 1 is written even when it holds the default. The extension writer then emits every
    /// extension below 536870912 (2^29), a limit above every valid protobuf field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      pb::ExtendableMessageLite<FestivalShopVisual>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteEnum(1, (int) type_, type_);
      extensionWriter.WriteUntil(536870912, output);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Example: LIKE_OFFER (1) costs one tag byte plus one varint byte, 2 bytes, before the
    /// extensions are added.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) this.Type);
      size += ExtensionsSerializedSize;
      return size;
    }
    /// <summary>
    /// Every instance hashes to 0, which can never contradict Equals. Equals compares the type and
    /// then leaves the extension comparison to the base class.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      FestivalShopVisual other = obj as FestivalShopVisual;
      if (other == null) {
        return false;
      }
      if (type_ != other.type_) return false;
      return true && base.Equals(other);
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("type", true, type_, writer);
      base.PrintTo(writer);
    }
  }
  #endregion
  
}

#endregion Designer generated code
