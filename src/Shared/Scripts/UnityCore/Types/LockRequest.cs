using System;

namespace Shared.Scripts.UnityCore.Types
{
	/// <summary>
	/// A held lock: its owner stays locked until the request is unlocked, once.
	/// </summary>
	public class LockRequest
	{
		private Action _onUnlock;

		public LockRequest(Action onUnlock)
		{
			_onUnlock = onUnlock;
		}

		public void Unlock()
		{
			Action onUnlock = _onUnlock;
			_onUnlock = null;
			if (onUnlock != null)
			{
				onUnlock();
			}
		}

		/// <summary>
		/// Unlocks the request the reference holds, if any, and clears the reference.
		/// </summary>
		public static void UnlockReference(ref LockRequest request)
		{
			if (request != null)
			{
				request.Unlock();
				request = null;
			}
		}
	}
}
