using System;
using Sh.Utils.Log;

namespace Sh.Ad
{
	/// <summary>
	/// Rewarded video ads through the IronSource mediation, by placement. No mediation SDK is carried
	/// here, so no placement has a video unless one is set ready: nothing is shown and no reward follows.
	/// </summary>
	public class AdBrirolorIronSourceVideoManager
	{
		public static readonly AdBrirolorIronSourceVideoManager Instance = new AdBrirolorIronSourceVideoManager();

		/// <summary>The placement that has a video ready; none unless set.</summary>
		public string ReadyPlacement { get; set; }

		public bool IsAvailable(string placement)
		{
			return placement != null && placement == ReadyPlacement;
		}

		public void Show(string placement)
		{
			if (!IsAvailable(placement))
			{
				Logger.Warning("AdBrirolorIronSourceVideoManager.Show: no video for placement '" + placement + "'");
			}
		}

		/// <summary>
		/// Shows the video and tells onClosed whether it was watched to the end (rewarded).
		/// </summary>
		public void Show(string placement, Action<bool> onClosed)
		{
			Show(placement);
			onClosed(false);
		}
	}
}
