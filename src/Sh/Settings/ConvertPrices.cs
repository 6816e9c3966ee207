/*
 * Wraps one repeated list of ProcessTimeCost messages as field 1. The list is kept as a read-only
 * collection, which the constructors set to the given items or to a shared empty one. Parsing
 * replaces it from the stream, writing emits it only when it is non-empty, and equality walks both
 * lists in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ConvertPrices : pb::GeneratedMessageLite<ConvertPrices> {
    private static readonly ConvertPrices defaultInstance = new ConvertPrices();

    private sco::ReadOnlyCollection<global::Sh.Settings.ProcessTimeCost> processTimeCosts_;

    /// <summary>
    /// Used by the default instance, which therefore holds the cached empty list.
    /// </summary>
    private ConvertPrices() {
      processTimeCosts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ProcessTimeCost>();
    }

    public ConvertPrices(
        scg::IList<global::Sh.Settings.ProcessTimeCost> processTimeCosts = null) {
      // Passing null or an empty list gives the same serialized form, because WriteTo skips a list
      // with no elements.
      this.processTimeCosts_ = processTimeCosts == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ProcessTimeCost>() : new sco::ReadOnlyCollection<global::Sh.Settings.ProcessTimeCost>(processTimeCosts);
    }

    public ConvertPrices(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). The array read
          // here is assigned to the field, replacing any earlier value.
          case 10: { processTimeCosts_ = input.ReadMessageArray<global::Sh.Settings.ProcessTimeCost>(tag, global::Sh.Settings.ProcessTimeCost.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Needed when field 1 never appeared. Otherwise the field would still be null, and Count
      // would throw in every other member.
      if (processTimeCosts_ == null) {
        processTimeCosts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ProcessTimeCost>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ConvertPrices(input, extensionRegistry);
    }

    public static ConvertPrices DefaultInstance { get { return defaultInstance; } }
    public override ConvertPrices DefaultInstanceForType { get { return DefaultInstance; } }

    public bool ProcessTimeCostsNullOrEmpty { get { return processTimeCosts_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ProcessTimeCost> ProcessTimeCostsList { get { return processTimeCosts_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (processTimeCosts_.Count > 0) { output.WriteMessageArray(1, processTimeCosts_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums the tag, length prefix and body size of each element. Three costs of 5 bytes each
      // give 3 × (1 + 1 + 5) = 21 bytes.
      foreach (global::Sh.Settings.ProcessTimeCost element in processTimeCosts_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ConvertPrices other = obj as ConvertPrices;
      if (other == null) return false;
      // A length mismatch returns false before any element is compared.
      if (processTimeCosts_.Count != other.processTimeCosts_.Count) return false;
      for (int ix = 0; ix < processTimeCosts_.Count; ix++) { if (!object.Equals(processTimeCosts_[ix], other.processTimeCosts_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("process_time_costs", processTimeCosts_, writer);
    }
  }
}

#endregion Designer generated code
