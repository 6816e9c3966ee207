/*
 * Wraps one optional Resources message as field 1 of a protocol buffer message, registered as
 * extension 100 of Room. The stream constructor reads it with Resources.DefaultInstance as the
 * prototype. A null storage_ is omitted from both WriteTo and SerializedSize, so an empty article
 * serializes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StorageArticle : pb::GeneratedMessageLite<StorageArticle> {
    private static readonly StorageArticle defaultInstance = new StorageArticle();
    public const int ExtFieldNumber = 100;
    /// <summary>
    /// Public, static and writable; this class never assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.StorageArticle> Ext;
    static StorageArticle() {
      // Referencing the Room descriptor makes its class initialize before this type is first used.
      object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
    }

    private global::Sh.Settings.Resources storage_;

    private StorageArticle() {
    }

    public StorageArticle(
        global::Sh.Settings.Resources storage = null) {
      // Null by default, which means the field is absent from the output.
      this.storage_ = storage;
    }

    public StorageArticle(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. A later occurrence replaces the earlier Resources
          // instead of merging with it.
          case 10: { storage_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StorageArticle(input, extensionRegistry);
    }

    public static StorageArticle DefaultInstance { get { return defaultInstance; } }
    public override StorageArticle DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.Resources Storage { get { return storage_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (storage_ != null) { output.WriteMessage(1, storage_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Tag byte plus length varint plus body: a 10-byte Resources adds 12.
      if (storage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, storage_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      StorageArticle other = obj as StorageArticle;
      if (other == null) return false;
      // Null on both sides counts as equal; otherwise the result is whatever Resources.Equals
      // returns.
      if (!object.Equals(storage_, other.storage_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("storage", storage_ != null, storage_, writer);
    }
  }
}

#endregion Designer generated code
