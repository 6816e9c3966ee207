/*
 * Shows a message box the server asks for. The caption, text and button label are each localized
 * when flagged as a localization id, and used as they are otherwise. A missing caption or button
 * falls back to a default localized string.
 */
using Sh.UI;
using Sh.UnityUI;
using Sh.Utils.Log;
using System;

namespace Sh.ServerInteraction
{
public static class ShowWindowCommand
{
	public static void Process(BaseResponse response)
	{
		Logger.Log("ShowWindowCommand.Process");

		ShowWindowResponse newResponse = response.GetExtension(ShowWindowResponse.Cmd);

		string message = newResponse.HasCaption
			? (newResponse.Caption.IsLid ? Localization.Get(newResponse.Caption.Value) : newResponse.Caption.Value)
			: Localization.Get("LID.Attention");

		string text = newResponse.Text.IsLid
			? Localization.Get(newResponse.Text.Value)
			: newResponse.Text.Value;

		string button = newResponse.HasButton
			? (newResponse.Button.IsLid ? Localization.Get(newResponse.Button.Value) : newResponse.Button.Value)
			: Localization.Get("LID.Window.Button.Ok");

		// When the reply asks for a reload, pressing the button forces authorization on the next
		// run and then reloads the scene; otherwise the button only closes the box.
		Action onOkAction = newResponse.ShouldReload ? () =>
		{
            AuthorizeTask.SetForcedAuthorizationNextTime();

            Main.Instance.SceneController.Reload(SceneController.ReloadReason.FromShowWindow);
        } : (Action) (() => { });
		
		GuiFactory.ShowMessage(message, text, button, onOkAction);
	}
}
}
