using System.Collections.Generic;
using System.Linq;
using Sh.News;
using Sh.ServerInteraction;

namespace Sh.Offers
{
	/// <summary>
	/// An offer made from the state the server sent. Its end time, flags and price come from the
	/// state; what it gives and when it dies beyond its end time is decided by its logic, and
	/// how it is paid for by its purchase.
	/// </summary>
	public class Offer : IOffer
	{
		private readonly OfferState _state;
		private readonly IOfferLogic _logic;
		private readonly IOfferPurchase _purchase;

		public Offer(OfferState state, IOfferLogic logic, IOfferPurchase purchase)
		{
			_state = state;
			_logic = logic;
			_purchase = purchase;
		}

		public OfferState State
		{
			get { return _state; }
		}

		public int GetId()
		{
			return _state.OfferId;
		}

		/// <summary>
		/// The offer's entry in the settings (its type and how it shows).
		/// </summary>
		public Sh.Settings.Offer Settings
		{
			get { return DataHelper.Offers.GetById(GetId()); }
		}

		/// <summary>
		/// Rewards to show; the premium reward is left out unless asked for, as its own wrapper shows it.
		/// </summary>
		public IList<Sh.Settings.Reward> GetRewardsForUi(bool withPremium)
		{
			IList<Sh.Settings.Reward> rewards = _logic.GetRewardsForUi(this);
			return withPremium ? rewards : rewards.Where(reward => reward.Type != Sh.Settings.Reward.Types.Type.PREMIUM_REWARD).ToList();
		}

		/// <summary>
		/// Parameters for the offer's texts: the time left until it ends.
		/// </summary>
		public object[] GetOptionalTextParams()
		{
			return new object[] { DateUtils.FormatTimer(GetDeadTime() - GameTime.ServerTime) };
		}

		public int GetDeadTime()
		{
			return _state.EndTime;
		}

		public bool IsDeadByTime(int delay)
		{
			// Example: end time 1000 and delay 900 keep the offer alive until server time 1900.
			return GameTime.ServerTime >= _state.EndTime + delay;
		}

		public bool IsDeadByCustomLogic()
		{
			return _logic.IsDeadByCustomLogic(this);
		}

		public bool IsOneShot()
		{
			return _state.OneShot;
		}

		/// <summary>
		/// Only an offer with a store price can be bought from the dialog.
		/// </summary>
		public bool CanShowInDialog()
		{
			return _state.HasPrice;
		}

		public bool CanAutoShowInDialog()
		{
			return _state.AutoShow && CanShowInDialog();
		}

		/// <summary>
		/// The offer is sold through the offers dialog only, never as a good of the normal shop.
		/// </summary>
		public IShopGoodEntity GetFakeShopGood()
		{
			return null;
		}

		/// <summary>
		/// The offer changes no diamond pack of the shop.
		/// </summary>
		public OfferShopDiamondModifier GetShopDiamondModifier(int diamondId)
		{
			return null;
		}

		public RealPurchase GetPurchase()
		{
			return _state.HasPrice ? new RealPurchase(_state.Price) : null;
		}

		public void Purchase()
		{
			_purchase.Perform(GetPurchase());
		}

		public bool ShouldAutoApply()
		{
			return _logic.ShouldApplyImmediately();
		}

		public void Apply()
		{
			_logic.ApplyOnLocation(this);
		}

		public INewsMessage GetNewsMessage(Notification notification, bool offerWasApplied)
		{
			return new OfferNewsMessage(this, notification, offerWasApplied);
		}
	}
}
