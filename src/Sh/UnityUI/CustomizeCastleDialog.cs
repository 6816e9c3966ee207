using Sh.Location;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// The castle customization of the player's location, opened from the throne room.
    /// </summary>
    public class CustomizeCastleDialog : BaseDialog
    {
        private CustomizeCastleManager _customizeCastles;

        /// <summary>
        /// Shows the customizations of the location loaded now.
        /// </summary>
        public void Init()
        {
            _customizeCastles = Game.Instance.CustomizeCastles;
        }
    }
}
