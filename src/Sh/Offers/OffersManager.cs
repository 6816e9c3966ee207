/*
 * Keeps the active offers for the session, built from server offer states by OfferFactory. It
 * mirrors each offer's fake shop good into the normal shop and records the single premium-granting
 * offer in _premium. Server events add or remove offers: new offer, purchase notification, offer
 * ended and apply failed. UpdateGameTime drops offers that died by time or custom logic and
 * auto-shows at most one offer per location in OfferDialog. Changes call OfferChanged, and batch
 * operations are wrapped in OfferChanged.Lock/Unlock pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Sh.News;
using Sh.Offers.Logic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.Dialogs.News.CustomNews;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Offer;
using Sh.Utils;
using Sh.Utils.Log;

namespace Sh.Offers
{
	public class OffersManager : ITimeDependentBehaviour
	{
		/// <summary>
		/// Passed to IsDeadByTime instead of 0 while any OffersLocker is held.
		/// </summary>
		private const int LockedOffersDeadTimeDelay = 900;

		public readonly LockableVoidEvent OfferChanged = new LockableVoidEvent();

		private readonly List<IOffer> _offers = new List<IOffer>();
		private readonly OfferFactory _factory = new OfferFactory();

		/// <summary>
		/// Extra page content shown in the offer dialog beside the offers. Entries removed while
		/// OfferDialog is open wait in the second list until UpdateGameTime drops them.
		/// </summary>
		private readonly IList<IOfferPageContent> _additionalOffersContent = new List<IOfferPageContent>();
		private readonly IList<IOfferPageContent> _additionalOffersContentToRemove = new List<IOfferPageContent>();

		/// <summary>
		/// Count of lockers not yet unlocked; offers count as locked while it is above zero.
		/// </summary>
		private int _offersLockedCounter;
		/// <summary>
		/// Reset by ProcessAllLocationOffers. After one auto-show, no other offer is auto-shown
		/// until the next reset.
		/// </summary>
		private bool _offersAutoShowedOnThisLocation;

		/// <summary>
		/// Set by the premium-offer callback and cleared when its offer is removed or the list is
		/// cleared.
		/// </summary>
		[CanBeNull]
		private OfferPremiumWrapper _premium;

		public void ProcessAllLocationOffers(IList<OfferState> allOffers)
		{
			_offersAutoShowedOnThisLocation = false;
			Clear();

			// Clear unsubscribes this handler, so it is subscribed again before offers are
			// created, letting premium offers built in the loop reach _premium.
			OfferRewardsLogic.Instance.OnCreatePremiumOffer += OnCreateOfferWithPremium;
			OfferChanged.Lock();
			ShopManager.NewGoods.ChangedEvent.Lock();
			foreach (OfferState offerState in allOffers)
			{
				// A duplicate id stops the rest of the batch. Offers added before it stay, and
				// both events are unlocked before returning.
				if (HasSameOffer(offerState))
				{
					Sh.Utils.Log.Logger.Error("OffersManager.ProcessAllOffersFromServer already contains offer");
					ShopManager.NewGoods.ChangedEvent.Unlock();
					OfferChanged.Unlock();
					return;
				}

				AddOffer(offerState);
			}

			ShopManager.NewGoods.ChangedEvent.Unlock();
			OfferChanged.Unlock();
		}

		public void Clear()
		{
			// Fake shop goods are removed from the shop first, because after _offers.Clear()
			// nothing tracks them.
			foreach (IOffer offer in _offers)
			{
				if (offer.GetFakeShopGood() != null)
				{
					ShopManager.GetShop<NormalShop>().RemoveDynamicShopGood(offer.GetFakeShopGood());
				}
			}

			_offers.Clear();
			_premium = null;
			OfferRewardsLogic.Instance.OnCreatePremiumOffer -= OnCreateOfferWithPremium;
		}

		public void ProcessNewOfferFromServer(OfferState offerState)
		{
			if (HasSameOffer(offerState))
			{
				Sh.Utils.Log.Logger.Error("OffersManager.ProcessNewOfferFromServer already contains offer");
				return;
			}

			AddOffer(offerState);
		}

		private bool HasSameOffer(OfferState offerState)
		{
			return _offers.Any(offer => offer.GetId() == offerState.OfferId);
		}

		private void AddOffer(OfferState offerState)
		{
			var offer = _factory.Create(offerState);
			if (offer == null)
			{
				Sh.Utils.Log.Logger.Warning("OffersManager.AddOffer cannot create offer from state");
				return;
			}

			// Offers already expired with zero delay, or dead by custom logic, are never stored or
			// put in the shop.
			if (offer.IsDeadByTime(0) || offer.IsDeadByCustomLogic())
			{
				Sh.Utils.Log.Logger.Error("OffersManager.AddOffer offer is dead");
				return;
			}

			_offers.Add(offer);

			IShopGoodEntity goodEntity = offer.GetFakeShopGood();
			if (goodEntity != null)
			{
				ShopManager.GetShop<NormalShop>().AddDynamicShopGood(goodEntity);
			}

			OfferChanged.Call();
		}

		private void OnCreateOfferWithPremium(IOffer offer, PremiumReward premium)
		{
			// Only the first premium offer is kept until Clear or RemoveOffer resets _premium; a
			// second is logged and ignored.
			if (_premium != null)
			{
				Sh.Utils.Log.Logger.Error("Duplicate premium offer!");
				return;
			}

			_premium = new OfferPremiumWrapper(offer, premium);
		}

		[CanBeNull]
		public OfferPremiumWrapper TryGetOfferPremium()
		{
			// Может, куплен и завершен
			if (_premium != null && !_offers.Contains(_premium.Offer))
			{
				_premium = null;
			}

			return _premium;
		}

		public void PurchaseOffer(IOffer offer)
		{
			if (offer == null || !_offers.Contains(offer))
			{
				Sh.Utils.Log.Logger.Error("OffersManager.PurchaseOffer no offer or does not contain this offer");
				return;
			}

			// An offer dead by custom logic is removed instead of purchased, which also calls
			// OfferChanged.
			if (offer.IsDeadByCustomLogic())
			{
				Sh.Utils.Log.Logger.Log("Try purchase offer " + offer.GetId());
				Sh.Utils.Log.Logger.Error("OffersManager.PurchaseOffer offer is dead");
				RemoveOffer(offer);
				return;
			}

			offer.Purchase();
		}

		public void CompleteOffer(IOffer offer)
		{
			if (offer == null || !_offers.Contains(offer))
			{
				Sh.Utils.Log.Logger.Error("OffersManager.CompleteOffer no offer or does not contain this offer");
				return;
			}

			// The server is told first, then the offer is dropped locally.
			OfferCommands.CompleteOffer(offer.GetId());
			RemoveOffer(offer);
		}

		public IEnumerable<IShopGoodEntity> GetShopGoods()
		{
			return _offers.Where(offer => offer.GetFakeShopGood() != null).Select(offer => offer.GetFakeShopGood());
		}

		private bool CanShowOfferInDialog(IOfferPageContent offer)
		{
			// While offers are locked, the time check uses the 900 delay, so offers near expiry
			// stay listed.
			return offer.CanShowInDialog() && !IsOfferDeadByTime(offer) && !offer.IsDeadByCustomLogic();
		}

		public bool HasAnyOffersForDialog()
		{
			return _offers.Any(CanShowOfferInDialog) || _additionalOffersContent.Any(CanShowOfferInDialog);
		}

		public List<IOfferPageContent> GetOffersForDialog()
		{
			var offers = _offers.Select(item => (IOfferPageContent)item).Where(CanShowOfferInDialog).ToList();
			// Additional content is appended without the CanShowOfferInDialog filter that active
			// offers pass.
			offers.AddRange(_additionalOffersContent);
			// One-shot entries come first, then ascending dead time. Example: dead times 500 and
			// 300 give Math.Sign(200) = 1, so 300 sorts first.
			offers.Sort((lhs, rhs) =>
			            {
				            if (lhs.IsOneShot() != rhs.IsOneShot())
				            {
					            return lhs.IsOneShot() ? -1 : 1;
				            }

				            return Math.Sign(lhs.GetDeadTime() - rhs.GetDeadTime());
			            });
			return offers;
		}

		public OffersLocker LockOffers()
		{
			// Nested locks hold until every returned locker has been unlocked once.
			_offersLockedCounter++;
			return new OffersLocker(() => _offersLockedCounter--);
		}

		private bool IsOfferDeadByTime(IOfferPageContent offer)
		{
			return offer.IsDeadByTime(OffersLocked() ? LockedOffersDeadTimeDelay : 0);
		}

		private bool OffersLocked()
		{
			return _offersLockedCounter > 0;
		}

		public void UpdateGameTime()
		{
			IOffer offerToAutoShow = null;
			OfferChanged.Lock();
			for (int i = 0; i < _offers.Count; i++)
			{
				IOffer offer = _offers[i];
				bool deadByCustomLogic = offer.IsDeadByCustomLogic();
				if (IsOfferDeadByTime(offer) || deadByCustomLogic)
				{
					// Removing shrinks the list, so i steps back to visit the element that moved
					// into this slot.
					RemoveOffer(offer);
					i--;
					continue;
				}

				if (_offersAutoShowedOnThisLocation || !offer.CanAutoShowInDialog())
				{
					continue;
				}

				// The first eligible offer wins unless a later one is one-shot and the pick is
				// not. Example: A (not one-shot), B (one-shot), C (one-shot) picks B.
				if (offerToAutoShow == null || offer.IsOneShot() && !offerToAutoShow.IsOneShot())
				{
					offerToAutoShow = offer;
				}
			}

			for (var i = 0; i < _additionalOffersContentToRemove.Count; i++)
			{
				// While any OfferDialog is open every queued entry is skipped and retried on a
				// later update.
				if (Main.Instance.GuiManager.HasDialog<OfferDialog>())
					continue;

				IOfferPageContent offerContent = _additionalOffersContentToRemove[i];
				_additionalOffersContent.Remove(item: offerContent);
				_additionalOffersContentToRemove.RemoveAt(index: i);
				i--;

				OfferChanged.Call();
			}

			OfferChanged.Unlock();

			// Auto-show needs a game and server time more than 2 past the location's creation.
			// Otherwise the flag stays false and a later update tries again.
			if (offerToAutoShow != null && Game.Instance != null && GameTime.ServerTime - Game.Instance.Location.CreateTime > 2)
			{
				_offersAutoShowedOnThisLocation = true;
				var dialog = Main.Instance.GuiManager.ShowDialog<OfferDialog>();
				dialog.ShowOffer(offerToAutoShow, isAutoShowed: true);
			}
		}

		/// <summary>
		/// Keeps the shop and _premium in step with the list, then calls OfferChanged.
		/// </summary>
		private void RemoveOffer(IOffer offer)
		{
			_offers.Remove(offer);
			if (offer.GetFakeShopGood() != null)
			{
				ShopManager.GetShop<NormalShop>().RemoveDynamicShopGood(offer.GetFakeShopGood());
			}

			if (_premium != null && ReferenceEquals(_premium.Offer, offer))
			{
				_premium = null;
			}

			OfferChanged.Call();
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.OffersManager;
		}

		[CanBeNull]
		private IOffer GetActiveOfferById(int offerSettingsId)
		{
			return _offers.FirstOrDefault(offer => offer.GetId() == offerSettingsId);
		}

		public void ProcessPurchased(Notification notification)
		{
			var concreteNotification = notification.GetExtension(OfferPurchasedNotification.Ext);
			var offer = GetActiveOfferById(offerSettingsId: concreteNotification.OfferState.OfferId);
			var isActiveOffer = offer != null;
			offer = offer ?? _factory.Create(concreteNotification.OfferState); // For the case then purchased in another device (Android/iOS)
			// applyNow is passed to GetNewsMessage, so the message can tell the offer was already
			// applied.
			bool applyNow = offer.ShouldAutoApply();
			if (applyNow)
			{
				ApplyOffer(offer, notification);
			}

			INewsMessage message = offer.GetNewsMessage(notification, applyNow);
			if (message != null)
			{
				Main.Instance.Session.NewsAggregator.Add(message);
				if (message is OfferNewsMessage)
				{
					(message as OfferNewsMessage).ShowWindowIfNeeded();
				}
				else if (message is OfferUnitMessage)
				{
					(message as OfferUnitMessage).ShowWindowIfNeeded();
				}
			}

			// Only an offer from the active list is removed; one created just for this
			// notification was never added.
			if (isActiveOffer)
			{
				RemoveOffer(offer);
			}

			LogPurchase(offer, concreteNotification);
		}

		public void ApplyOffer(IOffer offer, Notification notification)
		{
			// Marks the notification applied on the server, then applies the offer locally.
			NotificationCommand.Apply(notification.Id);
			offer.Apply();
		}

		private static void LogPurchase(IOffer offer, OfferPurchasedNotification concreteNotification)
		{
			// Logging is skipped when the id has no settings. Exceptions from the Facebook log are
			// reported, not propagated, so purchase processing continues.
			var settings = DataHelper.Offers.GetById(concreteNotification.OfferState.OfferId);
			if (settings == null)
			{
				Sh.Utils.Log.Logger.Error("OffersManager no settings");
				return;
			}

			try
			{
				FacebookManager.LogPurchase(offer.GetPurchase().PriceUsd, concreteNotification.PaymentNumber);
			}
			catch (Exception exception)
			{
				ErrorHandler.ReportException("exception in OffersManager.LogPurchase", exception);
			}
		}

		public void ProcessOfferEndedFromServer(int offerId)
		{
			IOffer offer = GetActiveOfferById(offerId);
			if (offer != null)
			{
				RemoveOffer(offer);
			}
		}

		[CanBeNull]
		public OfferShopDiamondModifier GetShopDiamondModifier(int diamondId)
		{
			// Returns the modifier from the first active offer that has one for this diamond id,
			// or null.
			IOffer offer = _offers.FirstOrDefault(offer1 => offer1.GetShopDiamondModifier(diamondId) != null);
			return offer != null ? offer.GetShopDiamondModifier(diamondId) : null;
		}

		public void ProcessOfferApplyFailed(int offerId)
		{
			IOffer offer = GetActiveOfferById(offerId);
			if (offer != null)
			{
				RemoveOffer(offer);
			}

			// The error message is shown whether or not the offer was active.
			GuiFactory.ShowMessage(Localization.Get("LID.Errors.Game"), Localization.Get("LID.Errors.OfferApplyFailed"), Localization.Get("LID.Ok"), delegate {}, false);
		}

		public void TryRemoveOffer(int offerId)
		{
			OfferChanged.Lock();
			// Removes every active offer with this id, stepping i back after each removal.
			for (int i = 0; i < _offers.Count; i++)
			{
				if (_offers[i].GetId() != offerId)
				{
					continue;
				}

				RemoveOffer(_offers[i]);
				i--;
			}

			OfferChanged.Unlock();
		}

		public void SetAdditionalOffersContent(IOfferPageContent offerContent)
		{
			OfferChanged.Lock();
			// Adds only if no equal entry exists; OfferChanged is called only when something was
			// added.
			if (_additionalOffersContent.All(item => !item.Equals(obj: offerContent)))
			{
				_additionalOffersContent.Add(item: offerContent);
				OfferChanged.Call();
			}

			OfferChanged.Unlock();
		}

		public void RemoveAdditionalOffersContent(IOfferPageContent offerContent)
		{
			OfferChanged.Lock();
			int indexToRemove = -1;

			for (var i = 0; i < _additionalOffersContent.Count; i++)
			{
				IOfferPageContent offerPageContent = _additionalOffersContent[i];
				if (offerPageContent.Equals(obj: offerContent))
				{
					// While OfferDialog is open, removal is deferred to the pending list that
					// UpdateGameTime drains. Otherwise the entry is removed at once.
					if (Main.Instance.GuiManager.HasDialog<OfferDialog>())
						_additionalOffersContentToRemove.Add(item: offerPageContent);
					else
						indexToRemove = i;

					break;
				}
			}

			if (indexToRemove >= 0)
				_additionalOffersContent.RemoveAt(index: indexToRemove);

			// Called even when no entry matched.
			OfferChanged.Call();
			OfferChanged.Unlock();
		}
	}
}
