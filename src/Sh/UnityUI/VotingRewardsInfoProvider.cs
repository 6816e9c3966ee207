/*
 * Describes a voting reward with fixed localization keys, a dedicated icon and a fixed background
 * tint. It has no count, so the dialog hides the count label, and it has no share button.
 */
using Sh.Utils;
using Log = Sh.Utils.Log;

namespace Sh.UnityUI
{
	public class VotingRewardsInfoProvider : IResourceInfoProvider
	{
		public string GetLocalizedName()
		{
			return Localization.Get("LID.RewardInfo.Voting");
		}

		public string GetLocalizedDescription()
		{
			return Localization.Get("LID.Collection.ChestContent.VotingRewardDescription");
		}

		public string GetFormattedCount()
		{
			return string.Empty;
		}

		public string YouGetDescription()
		{
			Log.Logger.Error("VotingRewardsInfoProvider.YouGetDescription not implemented");
			return string.Empty;
		}

		public bool HasValuableCount()
		{
			// False makes the dialog hide both the value label and the you-get label.
			return false;
		}

		public UnityEngine.Sprite GetIcon()
		{
			return Main.Instance.SpriteStorages.VotingIconSprite;
		}

		public float GetIconScale()
		{
			return 1f;
		}

		public bool IsChangeColorNeeded()
		{
			return true;
		}

		public UnityEngine.Color GetColor()
		{
			return new UnityEngine.Color(0f, 188f / 255f, 203f / 255f);
		}

		public bool HasShareButton()
		{
			return false;
		}

		public void HandleShareClick()
		{
			Log.Logger.Error("CardsPackRewardsInfoProvider.HandleShareClick not implemented");
		}

		public bool NeedReplaceGetDescription()
		{
			return false;
		}
	}
}
