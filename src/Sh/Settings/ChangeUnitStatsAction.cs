/*
 * Holds an ordered list of StatValueModifier entries and is attached to UseAction as extension
 * field 100. Data comes in two ways: the stream constructor loops over tags and fills the list, or
 * the public constructor wraps a list the caller supplies. WriteTo and SerializedSize then walk
 * the same list as field 1. DefaultInstance is the empty message, and other messages hand it in as
 * the template when they parse this type.
 */
using proto = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeUnitStatsAction : proto::GeneratedMessageLite<ChangeUnitStatsAction> {
    private static readonly ChangeUnitStatsAction defaultInstance = new ChangeUnitStatsAction();
    
    /// <summary>
    /// Field number under which this message travels inside UseAction; Ext is typed as the
    /// extension from UseAction to this message.
    /// </summary>
    public const int ExtFieldNumber = 100;
    public static proto::GeneratedExtensionLite<global::Sh.Settings.UseAction, global::Sh.Settings.ChangeUnitStatsAction> Ext;
    /// <summary>
    /// Builds only defaultInstance; the cached empty collection keeps modifiers_ non-null so its
    /// Count can be read without checks.
    /// </summary>
    private ChangeUnitStatsAction() { modifiers_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>(); }
    public ChangeUnitStatsAction(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form each modifier
      // uses. Tag 0 is never a valid tag, and an end-group tag ends this message when it is
      // embedded as a group.
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            throw proto::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (proto::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            modifiers_ = input.ReadMessageArray<global::Sh.Settings.StatValueModifier>(tag, global::Sh.Settings.StatValueModifier.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // When no field 1 appeared, the field falls back to the shared empty collection, so
      // ModifiersNullOrEmpty and Equals, which read Count directly, do not hit null.
      if (modifiers_ == null) { modifiers_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>(); }
    }
    /// <summary>
    /// Reading Item.Descriptor forces that class's static initializer to run before this type is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static ChangeUnitStatsAction() {
      object.ReferenceEquals(global::Sh.Settings.Item.Descriptor, null);
    }
    
    
    public override proto::IMessageLite Create(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      return new ChangeUnitStatsAction(input, extensionRegistry);
    }
    
    public static ChangeUnitStatsAction DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChangeUnitStatsAction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    
    public bool ModifiersNullOrEmpty {
      get { return modifiers_.Count == 0; }
    }
    private sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier> modifiers_;
    public sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier> ModifiersList {
      get { return modifiers_; }
    }
    
    public override void WriteTo(proto::ICodedOutputStream output) {
      CalcSerializedSize();
      if (modifiers_ != null && modifiers_.Count > 0) {
        output.WriteMessageArray(1, modifiers_);
      }
    }
    
    /// <summary>
    /// ReadOnlyCollection wraps the given list without copying it, so later changes to the caller's
    /// list show through this message; null yields the shared empty collection instead.
    /// </summary>
    public ChangeUnitStatsAction(scg::IList<global::Sh.Settings.StatValueModifier> _modifiers = null) {
      modifiers_ = _modifiers != null ? new sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier>(_modifiers) : proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>();
    }
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Each modifier costs one tag byte, a length varint and its body: a modifier whose body is 6
    /// bytes adds 1 + 1 + 6 = 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size_ = 0;
      if (modifiers_ != null) {
        foreach (global::Sh.Settings.StatValueModifier element in modifiers_) {
          size_ += proto::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      return size_;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    
    /// <summary>
    /// Lists that are the same object skip the loop; otherwise counts must match and elements
    /// compare pairwise in order, so [a, b] and [b, a] differ.
    /// </summary>
    public override bool Equals(object obj) {
      ChangeUnitStatsAction other = obj as ChangeUnitStatsAction;
      if (other == null) return false;
      if (modifiers_ != other.modifiers_) {
        if (modifiers_.Count != other.modifiers_.Count) { return false; }
        for (int ix = 0; ix < modifiers_.Count; ix++) {
          if (!modifiers_[ix].Equals(other.modifiers_[ix])) { return false; }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("modifiers", modifiers_, writer);
    }
  }
  
}
