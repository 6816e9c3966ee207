/*
 * Carries three float settings, a length, a width and a start-position interval, as a lite
 * protocol buffer message. The stream constructor reads them from fixed 32-bit fields 1, 2 and 3
 * and leaves zero for any field that is absent. WriteTo and CalcSerializedSize always emit all
 * three, so the encoded form has a constant size. Values come only from the public constructor or
 * from parsing, because the setters are private.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattlefieldSettings : pb::GeneratedMessageLite<BattlefieldSettings> {
    /// <summary>
    /// All three values are zero here, which is the same result as parsing an empty stream.
    /// </summary>
    private static readonly BattlefieldSettings defaultInstance = new BattlefieldSettings();
    private float length_;
    private float width_;
    private float startPositionInterval_;

    private BattlefieldSettings() { }

    public BattlefieldSettings(
        float _length,
        float _width,
        float _startPositionInterval) {
      this.length_ = _length;
      this.width_ = _width;
      this.startPositionInterval_ = _startPositionInterval;
    }

    public BattlefieldSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            // Tag 0 cannot occur in valid protocol buffer data, so parsing stops with an
            // exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested in a group. Other unknown tags
            // are skipped rather than rejected.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tags 13, 21 and 29 are fields 1, 2 and 3 with wire type 5, the 4-byte float encoding:
          // (1 << 3) | 5 = 13, (2 << 3) | 5 = 21 and (3 << 3) | 5 = 29.
          case 13: {
            input.ReadFloat(out length_);
            break;
          }
          case 21: {
            input.ReadFloat(out width_);
            break;
          }
          case 29: {
            input.ReadFloat(out startPositionInterval_);
            break;
          }
        }
      }

    }
    #region Static Extension Registration
    static BattlefieldSettings() { 
      // Touching the BattleSettings descriptor forces that class's static initializer to run
      // before this type is used; the comparison result is thrown away.
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattlefieldSettings(input, extensionRegistry);
    }

    public static BattlefieldSettings DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override BattlefieldSettings DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public float Length {
      get { return length_; }
      private set { length_ = value; }
    }
    public float Width {
      get { return width_; }
      private set { width_ = value; }
    }
    public float StartPositionInterval {
      get { return startPositionInterval_; }
      private set { startPositionInterval_ = value; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Fields are written even when they are zero, so a default-valued message still encodes as
      // 15 bytes.
      output.WriteFloat(1, Length);
      output.WriteFloat(2, Width);
      output.WriteFloat(3, StartPositionInterval);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      // Each float costs a one-byte tag plus four data bytes, so the total is always 3 × 5 = 15,
      // whatever the values are.
      size += pb::CodedOutputStream.ComputeFloatSize(1, Length);
      size += pb::CodedOutputStream.ComputeFloatSize(2, Width);
      size += pb::CodedOutputStream.ComputeFloatSize(3, StartPositionInterval);
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      BattlefieldSettings other = obj as BattlefieldSettings;
      if (other == null) {
        return false;
      }
      // This uses float !=, so a NaN field makes two messages unequal, even when a message is
      // compared with itself, while 0.0 and -0.0 compare equal.
      if (length_ != other.length_) return false;
      if (width_ != other.width_) return false;
      if (startPositionInterval_ != other.startPositionInterval_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("length", true, length_, writer);
      PrintField("width", true, width_, writer);
      PrintField("startPositionInterval", true, startPositionInterval_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612
