/*
 * Declares five extensions of the Room message, StorageArticle through ArsenalRoomArticle at field
 * numbers 100 to 104, and registers them with a protobuf ExtensionRegistry. The static constructor
 * assigns each GeneratedExtensionLite to its article type's Ext field, and RegisterAllExtensions
 * adds those values. Any first call to RegisterAllExtensions runs the constructor before its own
 * body runs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.Settings.Proto {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Room {
    #region Extension registration
    /// <summary>
    /// Adds all five article extensions; a registry that skips this call won't parse Room fields
    /// 100 to 104 as article messages.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.Settings.StorageArticle.Ext);
      registry.Add(global::Sh.Settings.ProductionArticle.Ext);
      registry.Add(global::Sh.Settings.TrainingRoomArticle.Ext);
      registry.Add(global::Sh.Settings.ThroneRoomArticle.Ext);
      registry.Add(global::Sh.Settings.ArsenalRoomArticle.Ext);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Room() {
      Descriptor = null;
      // Sh.Settings.Room, written fully qualified, is the message being extended. It is a
      // different type from this static class, which shares the short name Room inside
      // Sh.Settings.Proto, so dropping the qualifier would bind to the wrong type.
      global::Sh.Settings.StorageArticle.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.StorageArticle>("Sh.Settings.StorageArticle.ext", global::Sh.Settings.Room.DefaultInstance, null, global::Sh.Settings.StorageArticle.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.Settings.ProductionArticle.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.ProductionArticle>("Sh.Settings.ProductionArticle.ext", global::Sh.Settings.Room.DefaultInstance, null, global::Sh.Settings.ProductionArticle.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.Settings.TrainingRoomArticle.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.TrainingRoomArticle>("Sh.Settings.TrainingRoomArticle.ext", global::Sh.Settings.Room.DefaultInstance, null, global::Sh.Settings.TrainingRoomArticle.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.Settings.ThroneRoomArticle.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.ThroneRoomArticle>("Sh.Settings.ThroneRoomArticle.ext", global::Sh.Settings.Room.DefaultInstance, null, global::Sh.Settings.ThroneRoomArticle.DefaultInstance, null, 103, pbd::FieldType.Message);
      // ArsenalRoomArticle takes 104, the last number used here, so a new Room extension needs a
      // number outside 100 to 104.
      global::Sh.Settings.ArsenalRoomArticle.Ext = new pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.ArsenalRoomArticle>("Sh.Settings.ArsenalRoomArticle.ext", global::Sh.Settings.Room.DefaultInstance, null, global::Sh.Settings.ArsenalRoomArticle.DefaultInstance, null, 104, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
