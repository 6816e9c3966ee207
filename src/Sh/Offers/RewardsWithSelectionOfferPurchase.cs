/*
 * Purchase handler for offers where the player picks one reward from a list. The selected index
 * comes from the server state, else from a locally saved index, and may stay unset. Next and
 * previous selection wrap around the list and are refused while a diamond purchase is in progress.
 * The view tracks that state through ShopManager.RefreshDiamonds between SubscribeView and
 * UnSubscribeView. Perform sends the selection to the server and starts the store purchase in its
 * result callback.
 */
using System;
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI.Shop;
using UnityEngine;

namespace Sh.Offers
{
	public class RewardsWithSelectionOfferPurchase : IOfferPurchase
	{
		private readonly Offer _offer;
		private readonly RewardsWithSelectionOfferState _state;

		private int? _currentRewardIndex;

		private bool _isPurchaseInProgress;

		public RewardsWithSelectionOfferPurchase(Offer offer, RewardsWithSelectionOfferState state)
		{
			_offer = offer;
			_state = state;
			if (_state.HasSelectedReward)
			{
				_currentRewardIndex = _state.SelectedReward;
			}
			else
			{
				// -1 means nothing was saved, so the selection stays unset.
				int index = SharedData.AccountDependent.LoadInt(StorageKey, -1);
				if (index != -1)
				{
					_currentRewardIndex = index;
				}
			}
		}

		private string StorageKey
		{
			get { return string.Format("SelectionRewardIndex{0}", _offer.GetId()); }
		}

		public void Perform(RealPurchase price)
		{
			// Buy runs only in the SelectReward command's callback. With no selection, or a
			// purchase in progress, no command is sent and Buy is never called.
			RememberSelectedRewardIndex(_ =>
			                            {
				                            MRGSWrapper.Buy(new BuyableOfferWrapper(price));
			                            }, purchase: true);

			_isPurchaseInProgress = true;
		}

		public void SubscribeView()
		{
			_isPurchaseInProgress = ShopManager.DiamondPurchaseInProgress;
			ShopManager.RefreshDiamonds += OnRefreshDiamonds;
		}

		public void UnSubscribeView()
		{
			if (ServerConnector.Instance.IsOnline())
			{
				// When offline the local save is skipped as well.
				RememberSelectedRewardIndex(onResult: null, purchase: false);
			}

			ShopManager.RefreshDiamonds -= OnRefreshDiamonds;
		}

		private void OnRefreshDiamonds()
		{
			_isPurchaseInProgress = ShopManager.DiamondPurchaseInProgress;
		}

		public IList<Reward> GetSelectionRewardsList()
		{
			return _state.SelectionRewardsList;
		}

		public Reward GetSelectedReward()
		{
			if (_currentRewardIndex != null)
			{
				// Clamping covers an index beyond the list: 5 with 3 rewards becomes 2, and -1
				// becomes 0.
				_currentRewardIndex = Mathf.Clamp(_currentRewardIndex.Value, 0, _state.SelectionRewardsList.Count - 1);
			}

			// With no selection, the first reward is used.
			return _state.SelectionRewardsList[_currentRewardIndex ?? 0];
		}

		public int GetSelectedRewardIndex()
		{
			return _currentRewardIndex ?? 0;
		}

		private void RememberSelectedRewardIndex(Action<BaseResponse> onResult, bool purchase)
		{
			if (_currentRewardIndex == null || _isPurchaseInProgress)
			{
				return;
			}

			if (purchase)
			{
				OfferCommands.SelectReward(_offer.GetId(), _currentRewardIndex.Value, onResult);
				OfferRewardWithSelectionLogic.Instance.RememberSelectedRewardIndex(_offer, _currentRewardIndex.Value);
			}

			SharedData.AccountDependent.SaveInt(StorageKey, _currentRewardIndex.Value);
		}

		public void SelectReward(OfferRewardWithSelectionCustomDisplayData data, Reward reward)
		{
			// IndexOf gives -1 for a reward not in the list, which GetSelectedReward later clamps
			// to 0.
			_currentRewardIndex = _state.SelectionRewardsList.IndexOf(reward);
			data.DispatchRewardSelectionChanged(reward);
		}

		public bool SelectNextReward(OfferRewardWithSelectionCustomDisplayData data)
		{
			if (_isPurchaseInProgress)
			{
				return false;
			}

			// A null index stays null after ++, the comparison is false, and GetSelectedReward
			// falls back to reward 0.
			_currentRewardIndex++;
			if (_currentRewardIndex >= _state.SelectionRewardsList.Count)
			{
				_currentRewardIndex = 0;
			}

			data.DispatchRewardSelectionChanged(GetSelectedReward());
			return true;
		}

		public bool SelectPreviousReward(OfferRewardWithSelectionCustomDisplayData data)
		{
			if (_isPurchaseInProgress)
			{
				return false;
			}

			// Stepping below 0 wraps to the last reward: 0 with 3 rewards becomes 2. A null index
			// stays null here too.
			_currentRewardIndex--;
			if (_currentRewardIndex < 0)
			{
				_currentRewardIndex = _state.SelectionRewardsList.Count - 1;
			}

			data.DispatchRewardSelectionChanged(GetSelectedReward());
			return true;
		}
	}
}
