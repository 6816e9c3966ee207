/*
 * Describes one offer by integer id, a type chosen from two enum values, and an optional display
 * block carried as a nested OfferDisplay message. The stream constructor reads fields 1 to 3.
 * WriteTo always writes id and type but writes display only when present. CalcSerializedSize adds
 * the same three terms, so length prefixes in enclosing messages stay correct.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Offer : pb::GeneratedMessageLite<Offer> {
    private static readonly Offer defaultInstance = new Offer();
    static Offer() {
      // Touching the descriptor makes its declaring type finish static setup before Offer is used;
      // the result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Offer.Descriptor, null);
    }

    private int id_;
    /// <summary>
    /// Type has no member for 0, so the initializer supplies TRAIN_UNIT_FOR_EQUIPMENT (1). It also
    /// runs for the stream constructor, so a message lacking field 2 reports that value.
    /// </summary>
    private global::Sh.Settings.Offer.Types.Type type_ = global::Sh.Settings.Offer.Types.Type.TRAIN_UNIT_FOR_EQUIPMENT;
    private global::Sh.Settings.OfferDisplay display_;

    private Offer() {
    }

    public Offer(
        int id = 0,
        global::Sh.Settings.Offer.Types.Type type = global::Sh.Settings.Offer.Types.Type.TRAIN_UNIT_FOR_EQUIPMENT,
        global::Sh.Settings.OfferDisplay display = null) {
      this.id_ = id;
      this.type_ = type;
      this.display_ = display;
    }

    public Offer(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags map as field << 3 | wire type: 8 and 16 are fields 1 and 2 as varints, and 26 is
          // field 3 length-delimited (3<<3|2).
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref type_); break; }
          case 26: { display_ = input.ReadMessage(global::Sh.Settings.OfferDisplay.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Offer(input, extensionRegistry);
    }

    public static Offer DefaultInstance { get { return defaultInstance; } }
    public override Offer DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        TRAIN_UNIT_FOR_EQUIPMENT = 1,
        UPGRADE_SETTLER_POTENTIAL = 2,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.Settings.Offer.Types.Type Type { get { return type_; } }
    public global::Sh.Settings.OfferDisplay Display { get { return display_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // The enum goes out as its integer, so TRAIN_UNIT_FOR_EQUIPMENT costs one tag byte plus one
      // value byte holding 1; ComputeEnumSize below counts it the same way.
      output.WriteEnum(2, (int) type_, type_);
      if (display_ != null) { output.WriteMessage(3, display_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) type_);
      if (display_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, display_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Offer other = obj as Offer;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!type_.Equals(other.type_)) return false;
      // display is compared with object.Equals, so two absent displays are equal and a present one
      // recurses into OfferDisplay.Equals.
      if (!object.Equals(display_, other.display_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("type", true, type_, writer);
      PrintField("display", display_ != null, display_, writer);
    }
  }
}

#endregion Designer generated code
