using Sh.Utils.Log;

namespace BattleEmulation {
    /// <summary>
    /// The log of the battle emulation code, which is shared with the server and so does not
    /// name the client's logger itself; on the client every message goes to the game's Logger.
    /// </summary>
    public static class PortableLog {
        public static void Log(string message) {
            Logger.Log(message);
        }

        public static void Warning(string message) {
            Logger.Warning(message);
        }

        public static void Error(string message) {
            Logger.Error(message);
        }
    }
}
