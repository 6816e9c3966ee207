/*
 * Holds one enum choice as protobuf field 1 on a message that also accepts extensions. It can be
 * built from a value, parsed from a coded stream, sized, written, compared and printed. Parsing
 * runs once inside a constructor and no member changes the field afterwards, so an instance is
 * fixed once built. The shared default instance holds UNKNOWN_VIEW.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShopGoodView : pb::ExtendableMessageLite<ShopGoodView> {
    private static readonly ShopGoodView defaultInstance = new ShopGoodView();
    /// <summary>
    /// Reading Descriptor forces static initialization of the Shop descriptor class before this
    /// type is first used; the comparison result itself is discarded.
    /// </summary>
    static ShopGoodView() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    /// <summary>
    /// Starts at UNKNOWN_VIEW (0), so a stream without field 1 parses to that value.
    /// </summary>
    private global::Sh.Settings.ShopGoodView.Types.Type type_ = global::Sh.Settings.ShopGoodView.Types.Type.UNKNOWN_VIEW;

    private ShopGoodView() {
    }

    public ShopGoodView(
        global::Sh.Settings.ShopGoodView.Types.Type type = global::Sh.Settings.ShopGoodView.Types.Type.UNKNOWN_VIEW) {
      this.type_ = type;
    }

    public ShopGoodView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes this message when it is nested as a group, so parsing stops
            // here and leaves the outer fields to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0).
          case 8: { input.ReadEnum(ref type_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShopGoodView(input, extensionRegistry);
    }

    public static ShopGoodView DefaultInstance { get { return defaultInstance; } }
    public override ShopGoodView DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        UNKNOWN_VIEW = 0,
        GEMSTONE_VIEW = 1,
      }

    }
    #endregion

    public global::Sh.Settings.ShopGoodView.Types.Type Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<ShopGoodView>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // The enum is written even when it is UNKNOWN_VIEW; GEMSTONE_VIEW, for example, takes two
      // bytes, tag 0x08 then value 1.
      output.WriteEnum(1, (int) type_, type_);
      // 536870912 is 2^29, one above the largest legal field number, so every extension set on the
      // message is written after the type field.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Adds the same parts that WriteTo emits, the enum and then the extensions, and is
      // recomputed on each read of SerializedSize.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += ExtensionsSerializedSize;
      return size;
    }

    /// <summary>
    /// Every instance returns 0, so the hash agrees with Equals however the fields differ.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ShopGoodView other = obj as ShopGoodView;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // Once the enum matches, the base comparison decides the rest.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
