// Part of the engine stand-in: the legacy networking facts about this machine.
namespace UnityEngine
{
    public static class Network
    {
        public static NetworkPlayer player
        {
            get { return new NetworkPlayer(); }
        }
    }
}
