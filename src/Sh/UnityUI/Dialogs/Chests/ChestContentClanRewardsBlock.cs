/*
 * Shows a clan resource chest's status as a localized top line chosen by the chest state. A bottom
 * hint is shown unless the state is EarnedHigherChest. Hide only deactivates the main object.
 */
namespace Sh.UnityUI.Dialogs.Chests {
	using UnityEngine;
	using UnityEngine.UI;

	using Clans;
	using Sh.Clans.ClanResource;

	using Utils.Log;
	using Sh.ClientCore.Utility;

	public class ChestContentClanRewardsBlock : MonoBehaviour {

		[SerializeField]
		private GameObject _mainObject;

		[SerializeField]
		private GameObject _bottomHint;

		[SerializeField]
		private Text _topText;

		public void Show(ClanResourceRewardChestState chestState, int insufficientResources) {
			_bottomHint.SetActive(chestState != ClanResourceRewardChestState.EarnedHigherChest);
			_topText.text = GetText(chestState, insufficientResources);
			_mainObject.SetActive(true);
		}

		private static string GetText(ClanResourceRewardChestState chestState, int insufficientResources) {
			// Only NotEnoughResources fills in a number, the formatted shortfall; any state not
			// listed logs an error and yields an empty string.
			switch (chestState) {
				case ClanResourceRewardChestState.NotEnoughResources:
					return Localization.Get("LID.ClanWar.Chest.NotEnough$1", StringUtils.FormatInt(insufficientResources));
				case ClanResourceRewardChestState.Earned:
					return Localization.Get("LID.ClanWar.Chest.Enough");
				case ClanResourceRewardChestState.EarnedHigherChest:
					return Localization.Get("LID.ClanWar.Chest.EnoughForNext");
				default:
					Utils.Log.Logger.Error("ChestContentClanRewardsBlock.Show wrong state");
					break;
			}
			return string.Empty;
		}

		public void Hide() {
			_mainObject.SetActive(false);
		}

	}
}
