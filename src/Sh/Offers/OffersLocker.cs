/*
 * One-shot handle: Unlock runs the callback only the first time, then clears it, so later calls
 * just log a warning.
 */
using System;
using Sh.Utils.Log;

namespace Sh.Offers
{
	public class OffersLocker
	{
		private Action _onUnlock;

		public OffersLocker(Action onUnlock)
		{
			_onUnlock = onUnlock;
		}

		public void Unlock()
		{
			if (_onUnlock == null)
			{
				Sh.Utils.Log.Logger.Warning("OffersLocker.Unlock already unlocked");
				return;
			}

			_onUnlock.Invoke();
			_onUnlock = null;
		}
	}
}
