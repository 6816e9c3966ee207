/*
 * Holds two float settings, an affect distance and a maximum repulsion, as a lite protocol buffer
 * message. The stream constructor fills them from fixed 32-bit fields 1 and 2 and keeps zero for a
 * missing field. WriteTo and CalcSerializedSize always emit both, so every instance encodes to the
 * same number of bytes.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitRepulsion : pb::GeneratedMessageLite<UnitRepulsion> {
    /// <summary>
    /// Both floats are zero in the shared default.
    /// </summary>
    private static readonly UnitRepulsion defaultInstance = new UnitRepulsion();
    private float affectDistance_;
    private float maxRepulsion_;

    private UnitRepulsion() { }

    public UnitRepulsion(
        float _affectDistance,
        float _maxRepulsion) {
      this.affectDistance_ = _affectDistance;
      this.maxRepulsion_ = _maxRepulsion;
    }

    public UnitRepulsion(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            // A zero tag is invalid wire data and aborts the parse.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message early. Unrecognised fields are skipped, so extra
            // data does not stop the read.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // 13 = (1 << 3) | 5 and 21 = (2 << 3) | 5, which are fields 1 and 2 as 4-byte floats.
          case 13: {
            input.ReadFloat(out affectDistance_);
            break;
          }
          case 21: {
            input.ReadFloat(out maxRepulsion_);
            break;
          }
        }
      }

    }
    #region Static Extension Registration
    static UnitRepulsion() { 
      // Makes the BattleSettings descriptor class initialise before this type is used.
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitRepulsion(input, extensionRegistry);
    }

    public static UnitRepulsion DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override UnitRepulsion DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public float AffectDistance {
      get { return affectDistance_; }
      private set { affectDistance_ = value; }
    }
    public float MaxRepulsion {
      get { return maxRepulsion_; }
      private set { maxRepulsion_ = value; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // There is no presence check, so zeros are written too.
      output.WriteFloat(1, AffectDistance);
      output.WriteFloat(2, MaxRepulsion);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      // There are two fields of 1 tag byte + 4 float bytes each, so the size is always 10.
      size += pb::CodedOutputStream.ComputeFloatSize(1, AffectDistance);
      size += pb::CodedOutputStream.ComputeFloatSize(2, MaxRepulsion);
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      UnitRepulsion other = obj as UnitRepulsion;
      if (other == null) {
        return false;
      }
      // Exact float comparison: NaN never equals anything, itself included, and 0.0 equals -0.0.
      if (affectDistance_ != other.affectDistance_) return false;
      if (maxRepulsion_ != other.maxRepulsion_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("affectDistance", true, affectDistance_, writer);
      PrintField("maxRepulsion", true, maxRepulsion_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612
