/*
 * Bundles four read-only lists into one protocol buffers message: ClanEmblemBack, ClanColor,
 * ClanEmblemFrame and ClanEmblemIcon messages. The stream constructor reads each list with
 * ReadMessageArray, using the element type's DefaultInstance as the prototype. It then swaps any
 * list that never appeared for the shared empty collection from ReadOnlyCollectionsCache. WriteTo
 * skips empty lists, CalcSerializedSize adds a length-prefixed entry per element, and Equals
 * compares the four lists element by element in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanEmblemsAndColors : pb::GeneratedMessageLite<ClanEmblemsAndColors> {
    /// <summary>
    /// Built through the private constructor, so all four lists are the cached empty collections
    /// and the instance serializes to 0 bytes.
    /// </summary>
    private static readonly ClanEmblemsAndColors defaultInstance = new ClanEmblemsAndColors();

    /// <summary>
    /// The four lists are wire fields 1 to 4 in declaration order: backs 1, colors 2, frames 3 and
    /// icons 4. Those numbers must stay in step across the parser, WriteTo and CalcSerializedSize.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemBack> backs_;
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanColor> colors_;
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemFrame> frames_;
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemIcon> icons_;

    /// <summary>
    /// Sets every list to the cached empty collection so the default instance has no null list.
    /// </summary>
    private ClanEmblemsAndColors() {
      backs_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemBack>();
      colors_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanColor>();
      frames_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemFrame>();
      icons_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemIcon>();
    }

    /// <summary>
    /// Each null argument becomes the cached empty collection. A non-null argument is wrapped by
    /// ReadOnlyCollection rather than copied, so the message reflects later changes the caller
    /// makes to that IList.
    /// </summary>
    public ClanEmblemsAndColors(
        scg::IList<global::Welrevel.Settings.ClanEmblemBack> backs = null,
        scg::IList<global::Welrevel.Settings.ClanColor> colors = null,
        scg::IList<global::Welrevel.Settings.ClanEmblemFrame> frames = null,
        scg::IList<global::Welrevel.Settings.ClanEmblemIcon> icons = null) {
      this.backs_ = backs == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemBack>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemBack>(backs);
      this.colors_ = colors == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanColor>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanColor>(colors);
      this.frames_ = frames == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemFrame>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemFrame>(frames);
      this.icons_ = icons == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemIcon>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemIcon>(icons);
    }

    /// <summary>
    /// Tags 10, 18, 26 and 34 are fields 1 to 4 with wire type 2, the length-delimited form used
    /// for embedded messages. For example, field 3 gives 3 × 8 + 2 = 26.
    /// </summary>
    public ClanEmblemsAndColors(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 is never valid, so parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns at once. Any other unknown tag goes to ParseUnknownField
            // and the loop continues.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Each time one of these tags is met, the list is reassigned with the result of
          // ReadMessageArray. The element type's DefaultInstance is the prototype against which
          // each element is parsed.
          case 10: { backs_ = input.ReadMessageArray<global::Welrevel.Settings.ClanEmblemBack>(tag, global::Welrevel.Settings.ClanEmblemBack.DefaultInstance, extensionRegistry); break; }
          case 18: { colors_ = input.ReadMessageArray<global::Welrevel.Settings.ClanColor>(tag, global::Welrevel.Settings.ClanColor.DefaultInstance, extensionRegistry); break; }
          case 26: { frames_ = input.ReadMessageArray<global::Welrevel.Settings.ClanEmblemFrame>(tag, global::Welrevel.Settings.ClanEmblemFrame.DefaultInstance, extensionRegistry); break; }
          case 34: { icons_ = input.ReadMessageArray<global::Welrevel.Settings.ClanEmblemIcon>(tag, global::Welrevel.Settings.ClanEmblemIcon.DefaultInstance, extensionRegistry); break; }
        }
      }
      // A list whose tag never appeared is still null after the loop. These four checks give such
      // lists the shared empty collection so the getters and the Count checks in WriteTo and
      // Equals can use them.
      if (backs_ == null) {
        backs_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemBack>();
      }
      if (colors_ == null) {
        colors_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanColor>();
      }
      if (frames_ == null) {
        frames_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemFrame>();
      }
      if (icons_ == null) {
        icons_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanEmblemIcon>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanEmblemsAndColors(input, extensionRegistry);
    }

    public static ClanEmblemsAndColors DefaultInstance { get { return defaultInstance; } }
    public override ClanEmblemsAndColors DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Each of these flags reads Count directly and is true when the matching list has no elements.
    /// </summary>
    public bool BacksNullOrEmpty { get { return backs_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemBack> BacksList { get { return backs_; } }
    public bool ColorsNullOrEmpty { get { return colors_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanColor> ColorsList { get { return colors_; } }
    public bool FramesNullOrEmpty { get { return frames_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemFrame> FramesList { get { return frames_; } }
    public bool IconsNullOrEmpty { get { return icons_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanEmblemIcon> IconsList { get { return icons_; } }

    /// <summary>
    /// Lists are written in field-number order. An empty list emits nothing, and a reader then
    /// rebuilds it as the cached empty collection.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (backs_.Count > 0) { output.WriteMessageArray(1, backs_); }
      if (colors_.Count > 0) { output.WriteMessageArray(2, colors_); }
      if (frames_.Count > 0) { output.WriteMessageArray(3, frames_); }
      if (icons_.Count > 0) { output.WriteMessageArray(4, icons_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Every element costs its tag, a length varint and its own SerializedSize. For example, two
    /// ClanEmblemFrame elements of size 0 add 1 + 1 + 0 = 2 bytes each under field 3, or 4 bytes in
    /// total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Welrevel.Settings.ClanEmblemBack element in backs_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Welrevel.Settings.ClanColor element in colors_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Welrevel.Settings.ClanEmblemFrame element in frames_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Welrevel.Settings.ClanEmblemIcon element in icons_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Each list is first compared by count and then position by position with each element's
    /// Equals. The same elements in a different order make the messages unequal.
    /// </summary>
    public override bool Equals(object obj) {
      ClanEmblemsAndColors other = obj as ClanEmblemsAndColors;
      if (other == null) return false;
      if (backs_.Count != other.backs_.Count) return false;
      for (int ix = 0; ix < backs_.Count; ix++) { if (!object.Equals(backs_[ix], other.backs_[ix])) return false; }
      if (colors_.Count != other.colors_.Count) return false;
      for (int ix = 0; ix < colors_.Count; ix++) { if (!object.Equals(colors_[ix], other.colors_[ix])) return false; }
      if (frames_.Count != other.frames_.Count) return false;
      for (int ix = 0; ix < frames_.Count; ix++) { if (!object.Equals(frames_[ix], other.frames_[ix])) return false; }
      if (icons_.Count != other.icons_.Count) return false;
      for (int ix = 0; ix < icons_.Count; ix++) { if (!object.Equals(icons_[ix], other.icons_[ix])) return false; }
      return true;
    }

    /// <summary>
    /// Prints the four lists under their wire field names, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("backs", backs_, writer);
      PrintField("colors", colors_, writer);
      PrintField("frames", frames_, writer);
      PrintField("icons", icons_, writer);
    }
  }
}

#endregion Designer generated code
