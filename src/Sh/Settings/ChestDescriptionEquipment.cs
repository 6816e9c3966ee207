/*
 * Defines a chest-description message with no fields of its own. Parsing only steps past input:
 * each non-zero tag goes to ParseUnknownField until the stream or an enclosing group ends, and tag
 * 0 raises an exception. Serialising writes nothing and reports a size of 0. Any two instances are
 * equal and hash to 0, and PrintTo writes nothing. The static constructor touches
 * Proto.Chest.Descriptor so that type's static initialisation runs before this one is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChestDescriptionEquipment : pb::GeneratedMessageLite<ChestDescriptionEquipment> {
    private static readonly ChestDescriptionEquipment defaultInstance = new ChestDescriptionEquipment();
    static ChestDescriptionEquipment() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Chest.Descriptor, null);
    }


    /// <summary>
    /// Public, and since there are no fields every instance equals DefaultInstance.
    /// </summary>
    public ChestDescriptionEquipment() {
    }

    public ChestDescriptionEquipment(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message; any other tag is handed on unread by this type.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChestDescriptionEquipment(input, extensionRegistry);
    }

    public static ChestDescriptionEquipment DefaultInstance { get { return defaultInstance; } }
    public override ChestDescriptionEquipment DefaultInstanceForType { get { return DefaultInstance; } }


    public override void WriteTo(pb::ICodedOutputStream output) {
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChestDescriptionEquipment other = obj as ChestDescriptionEquipment;
      // Every non-null instance of this type is equal, because there are no fields to compare.
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
  }
}

#endregion Designer generated code
