namespace Sh.ServerInteraction
{
    /// <summary>
    /// Whether the client's happiness state may be sent: not while a loading runs, from the
    /// loading screen until the location has loaded again.
    /// </summary>
    public static class ClientHappinessStateCommand
    {
        public static bool IsSendEnabled { get; private set; }

        public static void EnableSend()
        {
            IsSendEnabled = true;
        }

        public static void DisableSend()
        {
            IsSendEnabled = false;
        }
    }
}
