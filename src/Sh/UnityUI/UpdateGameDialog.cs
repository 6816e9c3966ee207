using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// Tells that a newer version of the game is in the store; its update button leads there.
    /// </summary>
    public class UpdateGameDialog : BaseDialog
    {
        public void OpenStore()
        {
            DeviceUtils.OpenStoreOnApplication();
        }
    }
}
