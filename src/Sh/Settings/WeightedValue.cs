/*
 * Stores an integer value with an integer weight as a lite protocol buffer message. Both travel as
 * int32 varints in fields 1 and 2. The parser leaves zero for whichever field is absent, and
 * WriteTo and CalcSerializedSize always include both fields.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class WeightedValue : pb::GeneratedMessageLite<WeightedValue> {
    /// <summary>
    /// The shared default has value 0 and weight 0.
    /// </summary>
    private static readonly WeightedValue defaultInstance = new WeightedValue();
    private int value_;
    private int weight_;

    private WeightedValue() { }

    public WeightedValue(
        int _value,
        int _weight) {
      this.value_ = _value;
      this.weight_ = _weight;
    }

    public WeightedValue(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          // Tag 8 is field 1 and tag 16 is field 2, both with wire type 0 (varint): (2 << 3) | 0 =
          // 16.
          case 8: {
            input.ReadInt32(out value_);
            break;
          }
          case 16: {
            input.ReadInt32(out weight_);
            break;
          }
        }
      }

    }
    #region Static Extension Registration
    static WeightedValue() { 
      // Forces the BattleSettings descriptor class to run its static initializer first.
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new WeightedValue(input, extensionRegistry);
    }

    public static WeightedValue DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override WeightedValue DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public int Value {
      get { return value_; }
      private set { value_ = value; }
    }
    public int Weight {
      get { return weight_; }
      private set { weight_ = value; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Zeros are written as well, so the smallest encoding is four bytes.
      output.WriteInt32(1, Value);
      output.WriteInt32(2, Weight);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      // Varint length grows with magnitude. For example, value 5 and weight 300 take 1 + 1 and 1 +
      // 2 bytes, 5 in total. A negative int32 is sign-extended to ten bytes, so value -1 alone
      // costs 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, Value);
      size += pb::CodedOutputStream.ComputeInt32Size(2, Weight);
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      WeightedValue other = obj as WeightedValue;
      if (other == null) {
        return false;
      }
      // Value and weight must both match exactly.
      if (value_ != other.value_) return false;
      if (weight_ != other.weight_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("value", true, value_, writer);
      PrintField("weight", true, weight_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612
