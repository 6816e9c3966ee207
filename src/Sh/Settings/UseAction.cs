/*
 * Defines an extendable protocol buffer lite message that names the kind of action an item use
 * performs, through a single enum field. Other messages can add extension fields to it. WriteTo
 * writes the enum as field 1 and then the extensions, and both Equals and PrintTo defer to the
 * base class for the extension part.
 */
using pb = global::Google.ProtocolBuffers;

namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UseAction : pb::ExtendableMessageLite<UseAction> {
  #region Enums
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// CHANGE_UNIT_STATS, equal to 1, is the only value declared.
      /// </summary>
      public enum Type {
        CHANGE_UNIT_STATS = 1,
      }
    }
    #endregion
    
    private UseAction() { }
    
    /// <summary>
    /// The type is set directly, and the message has no has-flag for it.
    /// </summary>
    public UseAction(Sh.Settings.UseAction.Types.Type _type) {
      type_ = _type;
    }
    
    public UseAction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 8 = field 1 as a varint. ReadEnum updates type_ through ref, so a stream that lacks
          // the tag keeps the default.
          case 8: {
            input.ReadEnum<global::Sh.Settings.UseAction.Types.Type>(ref type_);
            break;
          }
        }
      }
    }
    
    static UseAction() {
      object.ReferenceEquals(global::Sh.Settings.Item.Descriptor, null);
    }
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UseAction(input, extensionRegistry);
    }
    
    private static readonly UseAction defaultInstance = new UseAction();
    public static UseAction DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override UseAction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    #region Fields
    /// <summary>
    /// Starts as CHANGE_UNIT_STATS, which is also what the default instance reports.
    /// </summary>
    private Sh.Settings.UseAction.Types.Type type_ = global::Sh.Settings.UseAction.Types.Type.CHANGE_UNIT_STATS;
    public Sh.Settings.UseAction.Types.Type Type {
      get { return type_; }
    }
    #endregion

    #region Lite runtime methods
    
    /// <summary>
    /// The enum is always written first, and then the extension writer emits the registered
    /// extensions with field numbers below 536870912.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      pb::ExtendableMessageLite<global::Sh.Settings.UseAction>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteEnum(1, (int) Type, Type);
      extensionWriter.WriteUntil(536870912, output);
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      // For CHANGE_UNIT_STATS the enum field takes 2 bytes, one tag byte and one varint byte,
      // before the extension bytes are added.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      size += ExtensionsSerializedSize;
      return size;
    }
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
      // Custom equals and hash code
      public override int GetHashCode() {
    return 0;
  }
    /// <summary>
    /// Matching types are not enough on their own, because base.Equals must also find the extension
    /// values equal.
    /// </summary>
    public override bool Equals(object obj) {
      UseAction other = obj as UseAction;
      if (other == null) {
        return false;
      }
      if (type_ != other.type_)
    return false;
    if (!base.Equals(other)) {
      return false;
    }
          return true;
    }
    
      public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("type", true, type_, writer);
      base.PrintTo(writer);
  }
      #endregion
    }

}
