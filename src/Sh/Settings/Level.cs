/*
 * Maps a level number to the experience it requires, both int32 fields numbered 1 and 2. An
 * instance is read from a coded stream or given to the constructor, and both values are always
 * written back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Level : pb::GeneratedMessageLite<Level> {
    private static readonly Level defaultInstance = new Level();

    /// <summary>
    /// Named with a double underscore and exposed as Level_ because C# forbids a member named Level
    /// inside class Level.
    /// </summary>
    private int level__;
    private int requiredExperience_;

    private Level() {
    }

    public Level(
        int level_ = 0,
        int requiredExperience = 0) {
      this.level__ = level_;
      this.requiredExperience_ = requiredExperience;
    }

    public Level(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 = 1 << 3 | 0, the level as a varint.
          case 8: { input.ReadInt32(out level__); break; }
          // Tag 16 = 2 << 3 | 0, the required experience as a varint.
          case 16: { input.ReadInt32(out requiredExperience_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Level(input, extensionRegistry);
    }

    public static Level DefaultInstance { get { return defaultInstance; } }
    public override Level DefaultInstanceForType { get { return DefaultInstance; } }

    public int Level_ { get { return level__; } }
    public int RequiredExperience { get { return requiredExperience_; } }

    /// <summary>
    /// Both fields are written even when 0, so the default instance still takes 4 bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, level__);
      output.WriteInt32(2, requiredExperience_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: level 10 and required experience 1000 give 2 + (1 + 2) = 5 bytes, since 1000 needs
    /// two varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, level__);
      size += pb::CodedOutputStream.ComputeInt32Size(2, requiredExperience_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Level other = obj as Level;
      if (other == null) return false;
      if (!level__.Equals(other.level__)) return false;
      if (!requiredExperience_.Equals(other.requiredExperience_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints under the name level_, matching the property rather than the class name.
      PrintField("level_", true, level__, writer);
      PrintField("required_experience", true, requiredExperience_, writer);
    }
  }
}

#endregion Designer generated code
