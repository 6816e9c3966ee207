using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// Shown while the location editor is open; its done button and the back key close the editor.
    /// </summary>
    public class LocationEditorScreen : BaseScreen
    {
        public void OnDoneClicked()
        {
            Game.Instance.Location.Editor.Close();
        }

        public override void HandleBack()
        {
            OnDoneClicked();
        }
    }
}
