/*
 * Drives the chest information dialog. Each public Init variant records where the chest came from:
 * a shop good, a periodic shop good, an inventory chest, a clan resource chest or a plain info
 * view. InnerInit then splits the reward pack into guaranteed, possible and premium-only lists and
 * hands them to either the regular or the premium layout. That layout supplies the button block
 * stored in _currentButtonsBlock, which button state, custom content and the purchase button all
 * go through, so an Init variant must run first. Click handlers branch on the recorded source to
 * send the matching open-chest command.
 */
namespace Sh.UnityUI {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;

	using ServerInteraction;
	using Settings;
	using Settings = Sh.Settings;
	using Sh.Checkers;
	using Sh.Clans.ClanResource;
	using Sh.Rewards;
	using Sh.Storage;
    using Sh.UnityUI.Dialogs;
    using Sh.UnityUI.GuiSystem;
    using Sh.UnityUI.Inventory;
    using Sh.Utils;
	using Sh.Utils.Log;
	using RewardPack = Welrevel.Settings.RewardPack;

	using UnityEngine;
	using UnityEngine.UI;

	public class ChestContentInfoDialog : BaseDialog, IPurchaseInfoDialog, IDialogWithBottomContent {
		
		[SerializeField]
		private ScrollRect _scroll;

		[SerializeField]
		private GameObject _scrollLineHolder;

		[SerializeField]
		private GameObject _chestContentRegularBlock;

		[SerializeField]
		private GameObject _chestContentPremiumBlock;

		[SerializeField]
		private ChestContentRegular _chestContentRegular;

		[SerializeField]
		private ChestContentPremium _chestContentPremium;

		/// <summary>
		/// Each Init overload sets one of these; UpdateButtonState, OnOpenChest, OpenChest and
		/// OnTimerButtonClick branch on which one is non-null.
		/// </summary>
		private ChestGoodEntity _shopGood;
		private PeriodicChestGoodEntity _periodicShopGood;

		/// <summary>
		/// Set only by InitStoredChest; together with _inventoryIndex it is what OpenChest sends
		/// when no periodic good is set.
		/// </summary>
		private StoredChest _chest;
		/// <summary>
		/// Assigned in InnerInit from whichever layout is shown; null until an Init variant has
		/// run.
		/// </summary>
		private ChestContentButtonBlock _currentButtonsBlock;
		private InventoryItemIndex _inventoryIndex;

		private void InitChest(Chest chest, ResourcesCollection price) {
			var rewardPack = DataHelper.GetReusableRewardPack(chest.RewardPackId).RewardPack;
			var hasPremiumContent = rewardPack.HasPremiumContent();
			// 690 is the minimum dialog height used by InnerInit's sizing; clan chests pass 720
			// instead.
			InnerInit(rewardPack, hasPremiumContent, 690);

			if (hasPremiumContent) {
				_chestContentPremium.SetChestNameAndIcon(chest);
			} else {
				_chestContentRegular.SetChestNameAndIcon(chest.GetIcon(), Localization.Get(chest.Name));
			}

			UpdateButtonState(price);
		}
		
		private void UpdateButtonState(ResourcesCollection price) {
			// Cooldown stays 0 for stored chests and info views, so the buttons get no timer and
			// no recheck is scheduled.
			var cooldown = 0;
			if (_shopGood != null) {
				cooldown = _shopGood.GetShop().PeriodicChests.GetCooldown(_shopGood);
			} else if (_periodicShopGood != null) {
				cooldown = _periodicShopGood.GetCooldown();
			}
			_currentButtonsBlock.UpdateButtonState(price, cooldown);
			if (cooldown > 0) {
				// The recheck waits one second past the cooldown and calls back into this method,
				// so it keeps rescheduling itself until the good reports no cooldown.
				StartCoroutine(WaitForCooldown(cooldown + 1, price));
			}
		}

		public IEnumerator WaitForCooldown(int delaySeconds, ResourcesCollection price) {
			yield return new WaitForSeconds(delaySeconds);
			UpdateButtonState(price);
		}

		public void Init(PeriodicChestGoodEntity shopGood) {
			_periodicShopGood = shopGood;
			InitChest(_periodicShopGood.GetChest(), shopGood.GetPrice());
		}

		public void Init(ChestGoodEntity shopGood) {
			_shopGood = shopGood;
			InitChest(_shopGood.GetChest(), shopGood.GetPrice());
		}

		public void InitStoredChest(StoredChest storedChest, InventoryItemIndex inventoryIndex) {
			_chest = storedChest;
			// Stored chests have no price, so null is passed; _inventoryIndex is assigned only
			// after InitChest returns.
			InitChest(DataHelper.GetChest(storedChest.Chest.Id), null);
			_inventoryIndex = inventoryIndex;
		}

		public void InitClanResourceChest(ClanResourceRewardChest resourceRewardChest, ClanResourceRewardChestState chestState, int insufficientResources) {
			// Clan chests always use the regular layout and are not bought, so the buttons are
			// hidden and the clan state info is shown in their place.
			InnerInit(resourceRewardChest.GetRewardPack(), false, 720);
			_chestContentRegular.SetChestNameAndIcon(resourceRewardChest.GetSprite(), Localization.Get(resourceRewardChest.GetNameLid()));
			// Hide unnecessary buttons and timer
			_currentButtonsBlock.HideButtons();
			_currentButtonsBlock.ShowClanRewardsInfo(chestState, insufficientResources);
		}

		public void InitChestInfo(Chest chest) {
			InitChest(chest, null);
			// Both layouts hide their buttons, since InnerInit made only one of them active.
			_chestContentRegular.HideButtons();
			_chestContentPremium.HideButtons();
		}

		public BuyShopGoodEntityButton GetPurchaseButton() {
			return _currentButtonsBlock.BuyButton;
		}

		public void HideOnPurchase() {
			Hide(true);
		}

		//////////////////////////////////////////////////////////////////////////////////////////////
		//		SHARED BASE
		//////////////////////////////////////////////////////////////////////////////////////////////
		private void InnerInit(RewardPack rewardPack, bool hasPremiumContent, int minHeight) {
			// regularDefinite and regularOptional become the lists shown in the regular part;
			// premiumOptional collects only what premium adds on top of them.
			List<BaseChestReward> regularDefinite;
			List<BaseChestReward> regularOptional;
			 List<BaseChestReward> premiumOptional = new List<BaseChestReward>();

			if (hasPremiumContent) {
				// The pack is processed twice, with premium on and off, so the premium lists can
				// be reduced by what the regular lists already grant.
				RewardsInfoData premData = Sh.Rewards.ChestContentInfoDialogLogic.ProcessPack(rewardPack, true, Sh.Rewards.ChestContentLogicContext.Default);
				RewardsInfoData regData = Sh.Rewards.ChestContentInfoDialogLogic.ProcessPack(rewardPack, false, Sh.Rewards.ChestContentLogicContext.Default);
				regularDefinite = regData.definitelyRewards;
				regularOptional = regData.probablyRewards;

				List<BaseChestReward> premOptional = new List<BaseChestReward>();
				// Premium guaranteed rewards lose the range of the same reward in the regular
				// guaranteed list and are shown as premium extras, not as guaranteed ones.
				foreach (var premRew in premData.definitelyRewards) {
					Sh.Rewards.Range regRange = regData.GetRange(true, premRew);
					premRew.range -= regRange;
					premiumOptional.Add(premRew);
				}

				foreach (var premRew in premData.probablyRewards) {
					Sh.Rewards.Range regRange = regData.GetRange(false, premRew);
					premRew.range -= regRange;
					premOptional.Add(premRew);
				}

				foreach (var reward in premOptional) {
					//trying to find same :)
					BaseChestReward sameReward = premiumOptional.FirstOrDefault(item => item.CanMerge(reward));
					// Each reduced premium possible reward is either added by range onto a
					// matching premium entry or appended; entries whose range ends up empty are
					// then dropped, so premium rewards the regular lists already cover in full do
					// not appear.
					if (sameReward == null) {
						premiumOptional.Add(reward);
					} else {
						//singe we are sure in interval- so just move the top value, lower bounds are the same :)
						sameReward.range += reward.range;
					}
				}

				//remove empty options		
				premiumOptional.RemoveAll(item => item.range.Empty());
			} else {
				RewardsInfoData regData = Sh.Rewards.ChestContentInfoDialogLogic.ProcessPack(rewardPack, false, Sh.Rewards.ChestContentLogicContext.Default);
				regularDefinite = regData.definitelyRewards;
				regularOptional = regData.probablyRewards;
			}

			//try to merge equipment to unnecessary usar, must be first thing before row selector order process
			if (regularDefinite.Any(item => item.GetRewardType() == Settings.Reward.Types.Type.EQUIPMENT_REWARD)) {
				if (regularOptional.Any(item => item.GetRewardType() == Settings.Reward.Types.Type.EQUIPMENT_REWARD)) {
					foreach (var definiteRewward in regularDefinite) {
						if (definiteRewward.GetRewardType() != Settings.Reward.Types.Type.EQUIPMENT_REWARD) {
							continue;
						}
						foreach (var optionalReward in regularOptional) {
							if (optionalReward.GetRewardType() != Settings.Reward.Types.Type.EQUIPMENT_REWARD) {
								continue;
							}
							if (definiteRewward.CanMerge(optionalReward)) {
								definiteRewward.range += new Sh.Rewards.Range(0, optionalReward.range.To);
								// The break right after Remove matters: continuing to enumerate a
								// List after changing it throws InvalidOperationException.
								regularOptional.Remove(optionalReward);
								break;
							}
						}
					}
				}
			}

			//lets calculate row selector info
			int definitelyCraftCount = 0;
			// BATTLE_ENV rewards are left out of every count, and in the possible list only
			// resource and craft piece rewards are counted. These counts feed only the height
			// estimate of the regular layout.
			int definitelyNonCraftCount = 0;
			foreach (var reward in regularDefinite) {
				if (reward.GetRewardType() == Settings.Reward.Types.Type.BATTLE_ENV) {
					continue;
				}
				if (reward.GetRewardType() == Settings.Reward.Types.Type.CRAFT_PIECE_REWARD) {
					definitelyCraftCount++;
				} else {
					definitelyNonCraftCount++;
				}
			}

			int probablyCraftCount = 0;
			int probablyResourceCount = 0;
			foreach (var reward in regularOptional) {
				if (reward.GetRewardType() == Settings.Reward.Types.Type.BATTLE_ENV) {
					continue;
				}
				if (reward.GetRewardType() == Settings.Reward.Types.Type.RESOURCES_REWARD) {
					probablyResourceCount++;
				} else if (reward.GetRewardType() == Settings.Reward.Types.Type.CRAFT_PIECE_REWARD) {
					probablyCraftCount++;
				}
			}

			_chestContentPremiumBlock.SetActive(hasPremiumContent);
			_chestContentRegularBlock.SetActive(!hasPremiumContent);

			if (hasPremiumContent) {
				_chestContentPremium.Init(regularDefinite, regularOptional, premiumOptional);
				_currentButtonsBlock = _chestContentPremium.GetButtonBlock();
				_currentButtonsBlock.HideClanRewardsInfo();
			} else {
				_chestContentRegular.Init(regularDefinite, regularOptional);
				_currentButtonsBlock = _chestContentRegular.GetButtonBlock();
				_currentButtonsBlock.HideClanRewardsInfo();
				// Height is estimated in reward lines. Below eight rewards it is the reward count.
				// From eight up it is half-rows rounded up (at least 4 guaranteed and 2 possible)
				// plus the reward count. Each line adds 70 to a base of 490, clamped between
				// minHeight and 970. Five rewards give 5*70+490 = 840, while eight or more give at
				// least 14 lines, 1470, so the height is then always 970.
				var allWeHave = regularDefinite.Count + regularOptional.Count;
				var height = allWeHave;
				if (allWeHave >= 8) {
					height = 0;
					height += definitelyNonCraftCount + definitelyCraftCount > 4 ? ((definitelyNonCraftCount + definitelyCraftCount + 1) / 2) : 4;
					height += probablyResourceCount + probablyCraftCount > 2 ? ((probablyResourceCount + probablyCraftCount + 1) / 2) : 2;

					height += regularDefinite.Count + regularOptional.Count;
				}

				RectTransform _rt = GetComponent<RectTransform>();
				// Width switches to 1429 only above eight rewards, while the height formula
				// already switches at eight.
				_rt.sizeDelta = new Vector2(allWeHave <= 8 ? 1280 : 1429, Mathf.Min(970, Mathf.Max(minHeight, height * 70 + 490)));
				_scroll.verticalNormalizedPosition = 1f;
				_scrollLineHolder.SetActive(_chestContentRegular.HasScroll());
			}
		}

		public void SetCustomContent(Transform content, bool adjustHeightForContent, bool adjustWidthForConent) {
			// Only grows the dialog: the height becomes at least 540 plus the content's height,
			// and the width at least the content's width.
			if (adjustHeightForContent) {
				RectTransform _rt = GetComponent<RectTransform>();
				_rt.sizeDelta = new Vector2(_rt.sizeDelta.x, Mathf.Max(_rt.sizeDelta.y, 540f + content.GetComponent<RectTransform>().sizeDelta.y));
			}

			if (adjustWidthForConent) {
				RectTransform _rt = GetComponent<RectTransform>();
				float width = content.GetComponent<RectTransform>().sizeDelta.x;
				_rt.sizeDelta = new Vector2(Mathf.Max(width, _rt.sizeDelta.x), _rt.sizeDelta.y);
			}

			_currentButtonsBlock.SetCustomContent(content, adjustHeightForContent);
			if (adjustHeightForContent) {
				ForceScrollUp();
			}
		}

		public void SetCustomContent(Transform content){
			SetCustomContent(content, false, false);
		}

		public void SetMiddleContent(Transform content) {
			if (_chestContentPremiumBlock.activeSelf) {
				Utils.Log.Logger.Error("ChestContentInfoDialog.SetMiddleContent not implemented for premium");
			}
			_chestContentRegular.SetMiddleContent(content);
			ForceScrollUp();
		}

		private void ForceScrollUp() {
			// Forces a layout pass first so that the scroll position and HasScroll reflect the
			// size of the newly added content.
			Canvas.ForceUpdateCanvases();
			_scroll.verticalNormalizedPosition = 1f;
			_scrollLineHolder.SetActive(_chestContentRegular.HasScroll());
		}

		//////////////////////////////////////////////////////////////////////////////////////////////
		//		CLICK CALLBACKS
		//////////////////////////////////////////////////////////////////////////////////////////////
		public void OnOpenChest() {
			// Stored and periodic chests go through the open-chest checks with OpenChest passed as
			// the callback, and this handler stops when the check returns false. Any other source
			// opens directly.
			if (_chest != null) {
				CheckerCase checkerCase = CheckerCaseFactory.CreateForOpenChest(_chest.Chest);
				if (!ComplexChecker.CheckAndShowDialog(checkerCase, OpenChest)) {
					return;
				}
			} else if (_periodicShopGood != null) {
				CheckerCase checkerCase = CheckerCaseFactory.CreateForOpenChest(_periodicShopGood.GetChest());
				if (!ComplexChecker.CheckAndShowDialog(checkerCase, OpenChest)) {
					return;
				}
			}
			OpenChest();
		}

		private void OpenChest() {
			if (_periodicShopGood != null) {
				// Periodic chests are opened by good id, and that good's cooldown in the shop is
				// updated right after sending.
				OpenChestCommand.SendPeriodic(_periodicShopGood.GetId().AsInt());
				_periodicShopGood.GetShop().PeriodicChests.UpdateCooldown(_periodicShopGood);
			} else {
				OpenChestCommand.Send(_chest, _inventoryIndex);
			}
			// Unity's overloaded == treats a destroyed object as null, so Hide is skipped if the
			// dialog has already been destroyed.
			if (this != null) {
				Hide(true);
			}
		}

		public void OnTimerButtonClick() {
			// Only periodic goods have a free-open timer; the remaining seconds are formatted by
			// DateUtils.FormatSeconds(cooldown, 2) into the localized message.
			if (_periodicShopGood == null) {
				return;
			}
			//let player know when he will be able to open for free
			int cooldown = _periodicShopGood.GetCooldown();
			IScreenMessagesManager messagesManager = Main.Instance.GuiManager;
			messagesManager.ShowMessage(Localization.Get("LID.ChestShopInfo.CanBeOpenedLater", DateUtils.FormatSeconds(cooldown, 2)));
		}

		/// <summary>
		/// The dialog closes whether or not the premium good was found.
		/// </summary>
		public void OnPremiumOfferClick() {
			var premShopGood = DataHelper.Shop.GetPremiumShopGoodEntity();
			if (premShopGood != null) {
				premShopGood.TryPurchase();
			} else {
				Utils.Log.Logger.Error("Premium good are not found!");
			}

			OnClose();
		}

		public void OnClose() {
			Hide(false);
		}

		public void ShowChains() {
			_chestContentRegular.ShowChains();
			_chestContentPremium.ShowChains();
		}

		public void HideBottom() {
			float heightToReduce;
			// Only the active layout's button block is hidden, and the dialog shrinks by exactly
			// that block's height; for the premium layout this is the embedded regular layout's
			// block.
			if (_chestContentRegularBlock.activeSelf) {
				heightToReduce = _chestContentRegular.ButtonsBlock.GetComponent<RectTransform>().sizeDelta.y;
				_chestContentRegular.ButtonsBlock.SetActive(false);
			} else {
				heightToReduce = _chestContentPremium.ButtonsBlock.GetComponent<RectTransform>().sizeDelta.y;
				_chestContentPremium.ButtonsBlock.SetActive(false);
			}

			RectTransform _rt = GetComponent<RectTransform>();
			_rt.sizeDelta = new Vector2(_rt.sizeDelta.x, _rt.sizeDelta.y - heightToReduce);
		}
	}
}
