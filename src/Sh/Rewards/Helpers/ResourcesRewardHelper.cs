/*
 * Supports rewards that carry a ResourcesReward extension. It opens the matching info dialog,
 * builds short and full names, tests whether the reward holds a given resource type, expands the
 * reward into chest-reward entries, and supplies a clan sort order and an optional amount string.
 * Each method first reads the extension from the reward. The dialog path works through
 * Main.Instance.GuiManager. For commander-path rewards, the first resource value decides between a
 * gem item dialog and the random-resources dialog, and the path node then decorates whichever
 * dialog opened.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Sh.Data;
using Sh.Rewards;
using Sh.Rewards.Helpers;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Gemstones;
using Sh.UnityUI.Dialogs.Gemstones.ItemInfo;
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Dialogs.CommanderPath;

namespace Sh.Rewards.Helpers
{
	public class ResourcesRewardHelper : IRewardHelper
	{
		#region IRewardHelper impl
		// ===========================================================
		public void TryShowInfoDialog(Sh.Settings.Reward reward, ShowRewardDialogContext context)
		{
			ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);

			if (context.IsCommanderPathReward)
			{
				// Only the first resource value is inspected on this path. First() throws
				// InvalidOperationException if the list is empty.
				Sh.Settings.Resources.Types.ResourceValue singleResourceValue = resourcesReward.Resources.ValuesList.First();

				bool showGemDustDialog = singleResourceValue.Type.IsGemDust();
				bool showGemScrollDialog = singleResourceValue.Type.IsGemScroll();

				if (showGemDustDialog || showGemScrollDialog)
				{
					// Dust is tested first, so it wins if a type were both dust and scroll. The
					// `as GemDragItemData` cast gives both branches of the conditional one common
					// type.
					GemDragItemData gemDragItemData = showGemDustDialog
						? new GemDustData(singleResourceValue.Type, singleResourceValue.Value)
						: new GemScrollData(singleResourceValue.Type, singleResourceValue.Value) as GemDragItemData;
					GemItemInfoDialog gemInfoDialog = Main.Instance.GuiManager.ShowDialog<GemItemInfoDialog>();
					// The dialog is initialised with every share button, then has the
					// share-to-chat button hidden and is centred. Only after that does the
					// commander-path decoration apply.
					gemInfoDialog.Init(gemDragItemData, ShareToChatDialogButtons.All);
					gemInfoDialog.HideShareToChatButton();
					gemInfoDialog.ShowOnCenter();
					CommanderPathItemPurchaseContent.Decorate(gemInfoDialog, context.CommanderPathNode);
				}
				else
				{
					RandomResourcesInfoDialog randomResourcesInfoDialog = ShowRandomResourcesDialog(resourcesReward);
					CommanderPathItemPurchaseContent.Decorate(randomResourcesInfoDialog, context.CommanderPathNode);
				}
			}
			else
			{
				// Outside the commander path, the random-resources dialog always opens. It gets
				// the lottery label only for lottery prizes, and the commander-path branch never
				// adds that label.
				RandomResourcesInfoDialog resultDialog = ShowRandomResourcesDialog(resourcesReward);
				
				if (context.IsLotteryPrize)
				{
					RewardsHelper.AddReceivedByLotteryLabel(resultDialog);
				}
			}
		}

		/// <summary>
		/// Opens the random-resources dialog with a provider that wraps the whole reward, not just
		/// its first value. It returns the dialog so callers can decorate it or add labels.
		/// </summary>
		[NotNull]
		private RandomResourcesInfoDialog ShowRandomResourcesDialog(ResourcesReward resourcesReward)
		{
			ResourceRewardInfoProvider resourceRewardInfoProvider = new ResourceRewardInfoProvider(resourcesReward);
			RandomResourcesInfoDialog randomResourcesInfoDialog = Main.Instance.GuiManager.ShowDialog<RandomResourcesInfoDialog>();
			randomResourcesInfoDialog.Init(resourceRewardInfoProvider);
			return randomResourcesInfoDialog;
		}

		public string GetName(Sh.Settings.Reward reward, bool full)
		{
			ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);
			// The full name lists every resource, joined by newlines. For example, two resources
			// give two lines. The short name uses only the first resource's localised description
			// name.
			if (full)
			{
				ResourcesCollection resources = ResourcesCollection.CreateFromData(resourcesReward.Resources);
				return resources.ToString("\n");
			}

			// An empty resource list logs an error and yields an empty string. This check applies
			// only to the short name.
			if (resourcesReward.Resources.ValuesNullOrEmpty)
			{
				Utils.Log.Logger.Error("ResourcesRewardManager.GetName no resources");
				return string.Empty;
			}
			return Localization.Get(DataHelper.GetResourceDescription(resourcesReward.Resources.ValuesList[0].Type).Name);
		}

		public bool ContainsResources(Sh.Settings.Reward reward, ResourceType resourceType, bool parseChests)
		{
			ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);
			// Each link is checked, so a missing extension, null resources or an empty list all
			// give false. parseChests is not used by this helper. The result is true if any value
			// matches the type.
			return resourcesReward != null && resourcesReward.Resources != null && !resourcesReward.Resources.ValuesNullOrEmpty &&
			       resourcesReward.Resources.ValuesList.Any(value => value.Type == resourceType);
		}

		public void AddChestRewardsToList(Sh.Settings.Reward reward, IList<BaseChestReward> outList)
		{
			ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);
			// Appends one ResourcesChestReward per resource value, in list order, without clearing
			// outList first.
			foreach (var rewardResource in resourcesReward.Resources.ValuesList)
			{
				outList.Add(new ResourcesChestReward(rewardResource));
			}
		}

		public int GetClanResourceRewardsOrder(Sh.Settings.Reward reward)
		{
			ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);
			// A missing extension or an empty list logs an error and returns 20000, the same
			// fallback the other helpers use for unsupported types. Otherwise the order depends
			// only on the first resource's type.
			if (resourcesReward == null || resourcesReward.Resources.ValuesNullOrEmpty)
			{
				Utils.Log.Logger.Error("ClanResourceRewardElement.CalculateRarity no resources extension");
				return 20000;
			}
			ResourceType resourceType = resourcesReward.Resources.ValuesList[0].Type;
			int order = ClanResourceRewardsOrder.ForResources(resourceType);
			return order;
		}

		public bool ShouldBeRenderedInBigAdminMessage()
		{
			return false;
		}
		
		public string GetOptionalParameter(Sh.Settings.Reward reward)
		{
			ResourcesReward resourcesReward = reward.GetExtension(ResourcesReward.Ext);
			// Returns the first value's fixed amount. If that amount is 0, it returns the upper
			// bound of its random range instead. For example, Value 10 gives "10", while Value 0
			// with ValueRandom.Max 50 gives "50".
			if (resourcesReward != null && !resourcesReward.Resources.ValuesNullOrEmpty)
			{
				var rewardValue = resourcesReward.Resources.ValuesList.First();

				return rewardValue.Value != 0 ? rewardValue.Value.ToString() : rewardValue.ValueRandom.Max.ToString();
			}

			// A missing extension or an empty list gives an empty string rather than an error.
			return string.Empty;
		}
		#endregion
		// ===========================================================
	}
}
