/*
 * A loss-recovery element that adds nothing to the dialog and only logs a warning when applied.
 */
using Sh.UnityUI;
using Sh.Utils.Log;


namespace Sh
{
	public class EmptyLossRecoveryElement : ILossRecoveryElement
	{
		public void ShowInDialog(ILossRecoveryNotificationView dialog)
		{	
		}
		
		public void Apply()
		{
			Logger.Warning("EmptyLossRecoveryElement.Apply");
		}
	}
}
