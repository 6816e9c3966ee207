using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Checkers
{
    /// <summary>
    /// Holds while a chest may be opened: a chest of the settings, on the player's own location,
    /// with the server online to roll its rewards.
    /// </summary>
    public class OpenChestCheckerCase : CheckerCase
    {
        private readonly Chest _chest;

        public OpenChestCheckerCase(Chest chest)
        {
            _chest = chest;
        }

        public override bool Check()
        {
            return IsKnownChest() && Game.IsOurNormalLocation() && ServerConnector.Instance.IsOnline();
        }

        public override string GetFailMessageLid()
        {
            if (!IsKnownChest() || Game.IsNotOurNormalLocation())
                return "LID.ChestShopInfo.CanBeOpenedLater";
            return "LID.Errors.ConnectionError";
        }

        private bool IsKnownChest()
        {
            return _chest != null && DataHelper.GetChest(_chest.Id) != null;
        }
    }
}
