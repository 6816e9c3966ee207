/*
 * Single GUI entry point that combines dialogs, screen messages, tooltips and chat, and exposes
 * the dialog queue, tutorial GUI, blurred background, disconnect display and styles. It also
 * closes and unloads everything, checks for a dialog of type T, and shows the loading screen.
 */
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;

namespace Sh.UnityUI
{
    public interface IGuiManager :
        IDialogsManager,
        IScreenMessagesManager,
        ITooltipsManager,
        IChatManager
    {
        IDialogsQueue DialogsQueue { get; }
        ITutorialGuiManager TutorialGui { get;}
        IBlurredBackgroundDisplay BlurredBackground { get; }
        IDisconnectDisplay DisconnectDisplay { get; }
        IStyleController Styles { get; }

        void CloseAndUnloadAll();

        bool HasDialog<T>() where T : BaseDialog;
    
        LoadingScreen ShowLoadingScreen();
    }
}
