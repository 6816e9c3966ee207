/*
 * Describes how a value is changed: an absolute int, a relative float, random ranges for each, and
 * a depended flag, all optional. Scalar fields carry explicit has flags, set from nullable
 * constructor arguments or from the value the reader returns. The two nested messages count as
 * present when not null. WriteTo, CalcSerializedSize, Equals and PrintTo all test presence the
 * same way, in field order 1 to 5, so an unset field is left out everywhere rather than written as
 * zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ValueModifier : pb::GeneratedMessageLite<ValueModifier> {
    private static readonly ValueModifier defaultInstance = new ValueModifier();
    /// <summary>
    /// The value of Abilities.Descriptor is not used; reading it makes that class initialize before
    /// ValueModifier does.
    /// </summary>
    static ValueModifier() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private int absolute_;
    /// <summary>
    /// Tells an absolute of 0 that was set apart from one never given; hasRelative and hasDepended
    /// do the same for their fields.
    /// </summary>
    private bool hasAbsolute;
    private float relative_;
    private bool hasRelative;
    private global::Sh.Settings.IntRange absoluteRandom_;
    private bool depended_;
    private bool hasDepended;
    private global::Sh.Settings.FloatRandom relativeRandom_;

    private ValueModifier() {
    }

    public ValueModifier(
        int? absolute = null,
        float? relative = null,
        global::Sh.Settings.IntRange absoluteRandom = null,
        bool? depended = null,
        global::Sh.Settings.FloatRandom relativeRandom = null) {
      // Each nullable argument sets both value and flag, so passing absolute 0 explicitly gives
      // HasAbsolute true and writes field 1.
      if (absolute != null) {
        this.absolute_ = absolute.Value;
        this.hasAbsolute = true;
      }
      if (relative != null) {
        this.relative_ = relative.Value;
        this.hasRelative = true;
      }
      this.absoluteRandom_ = absoluteRandom;
      if (depended != null) {
        this.depended_ = depended.Value;
        this.hasDepended = true;
      }
      this.relativeRandom_ = relativeRandom;
    }

    /// <summary>
    /// Tags follow field &lt;&lt; 3 | wire type. 8 is field 1 as a varint, 21 is field 2 as a
    /// fixed32 float, 26 and 42 are fields 3 and 5 as messages, and 32 is field 4 as a varint bool.
    /// </summary>
    public ValueModifier(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { hasAbsolute = input.ReadInt32(out absolute_); break; }
          case 21: { hasRelative = input.ReadFloat(out relative_); break; }
          case 26: { absoluteRandom_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
          case 32: { hasDepended = input.ReadBool(out depended_); break; }
          case 42: { relativeRandom_ = input.ReadMessage(global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ValueModifier(input, extensionRegistry);
    }

    public static ValueModifier DefaultInstance { get { return defaultInstance; } }
    public override ValueModifier DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasAbsolute { get { return hasAbsolute; } }
    public int Absolute { get { return absolute_; } }
    public bool HasRelative { get { return hasRelative; } }
    public float Relative { get { return relative_; } }
    /// <summary>
    /// The ranges' presence comes from null checks, while the scalars' presence comes from their
    /// stored flags.
    /// </summary>
    public bool HasAbsoluteRandom { get { return absoluteRandom_ != null; } }
    public global::Sh.Settings.IntRange AbsoluteRandom { get { return absoluteRandom_; } }
    public bool HasDepended { get { return hasDepended; } }
    public bool Depended { get { return depended_; } }
    public bool HasRelativeRandom { get { return relativeRandom_ != null; } }
    public global::Sh.Settings.FloatRandom RelativeRandom { get { return relativeRandom_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (hasAbsolute) { output.WriteInt32(1, absolute_); }
      if (hasRelative) { output.WriteFloat(2, relative_); }
      if (absoluteRandom_ != null) { output.WriteMessage(3, absoluteRandom_); }
      if (hasDepended) { output.WriteBool(4, depended_); }
      if (relativeRandom_ != null) { output.WriteMessage(5, relativeRandom_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Only present fields count. Absolute 10 with relative 0.5 and nothing else gives (1 + 1) +
      // (1 + 4) = 7.
      if (hasAbsolute) { size += pb::CodedOutputStream.ComputeInt32Size(1, absolute_); }
      if (hasRelative) { size += pb::CodedOutputStream.ComputeFloatSize(2, relative_); }
      if (absoluteRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, absoluteRandom_); }
      if (hasDepended) { size += pb::CodedOutputStream.ComputeBoolSize(4, depended_); }
      if (relativeRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, relativeRandom_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ValueModifier other = obj as ValueModifier;
      if (other == null) return false;
      // Scalar values are compared only when both sides have them, so two instances without an
      // absolute are equal whatever number absolute_ holds.
      if (hasAbsolute != other.hasAbsolute || hasAbsolute && !absolute_.Equals(other.absolute_)) return false;
      if (hasRelative != other.hasRelative || hasRelative && !relative_.Equals(other.relative_)) return false;
      if (!object.Equals(absoluteRandom_, other.absoluteRandom_)) return false;
      if (hasDepended != other.hasDepended || hasDepended && !depended_.Equals(other.depended_)) return false;
      if (!object.Equals(relativeRandom_, other.relativeRandom_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("absolute", hasAbsolute, absolute_, writer);
      PrintField("relative", hasRelative, relative_, writer);
      PrintField("absolute_random", absoluteRandom_ != null, absoluteRandom_, writer);
      PrintField("depended", hasDepended, depended_, writer);
      PrintField("relative_random", relativeRandom_ != null, relativeRandom_, writer);
    }
  }
}

#endregion Designer generated code
