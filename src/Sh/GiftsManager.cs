/*
 * Tracks Facebook gift state for the current player. It holds the game ids gifted in the current
 * interval, sends waiting on a Facebook dialog with their start times, received gifts, how many
 * gifts may still be taken and a reward progress counter. Init loads this state from a server
 * response; afterwards Send, TakeGift and ReceivedGift change it locally and notify the server or
 * listeners. CheckInterval rolls the sending interval forward once server time passes its end,
 * clearing sent gifts and resetting the take allowance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using UnityEngine;
using ILogger = Sh.Utils.Log.ILogger;
using Logger = Sh.Utils.Log.Logger;

namespace Sh
{
	public class GiftsManager
	{
		public GiftsManager()
		{
			SentGifts = new List<int>();
			SentGiftsStarted = new Dictionary<int, int>();
			ReceivedGifts = new List<GiftsStateResponse.Types.InboundGift>();
		}

		/// <summary>
		/// Static, so subscribers are shared by all instances. Init raises it once and then drops
		/// every subscriber.
		/// </summary>
		public static event Action OnInit;
		
		private List<int> SentGifts { get; set; }

		public int SentGiftsCount
		{
			get
			{
				return SentGifts.Count;
			}
		}

		private Dictionary<int, int> SentGiftsStarted { get; set; }
		
		public List<GiftsStateResponse.Types.InboundGift> ReceivedGifts { get; private set; }

		public int LeastTakeAmount { get; private set; }

		public int SentGiftsForReward { get; private set; }
		
		public bool GiftSendLimitReached
		{
			get
			{
				return SentGifts.Count >= GetGiftsLimit();
			}
		}

		public bool IsGiftSendingTo(int gameId)
		{
			foreach (var item in SentGiftsStarted)
			{
				// A pending send expires 11 seconds after it started. The loop breaks right after
				// Remove, because changing the dictionary during enumeration would throw on the
				// next step.
				if (item.Key != gameId || GameTime.SecondsFromStart - item.Value <= 11) {
					continue;
				}

				SentGiftsStarted.Remove(gameId);
				break;
			}
			return SentGiftsStarted.ContainsKey(gameId);
		}

		public bool IsGiftSentOrSendingTo(int gameId)
		{
			return IsGiftSendingTo(gameId) || SentGifts.Contains(gameId);
		}

		private int _intervalStartTime;
		
		private int _intervalFinishTime;
		
		public int IntervalFinishTime
		{
			get
			{
				// Reading the finish time first rolls the interval forward if it has passed.
				CheckInterval();
				return _intervalFinishTime;
			}
			private set
			{
				_intervalFinishTime = value;
			}
		}

		public event Action OnReceivedGiftsCountChanged;

		public event Action OnSentGiftsStateChanged;
		
		public void CheckInterval()
		{
			// Unset (zero) or inverted times leave the interval alone.
			if (_intervalStartTime == 0 || _intervalFinishTime == 0 || _intervalFinishTime <= _intervalStartTime) {
				return;
			}

			if (_intervalFinishTime > GameTime.ServerTime) {
				return;
			}

			var intervalDuration = _intervalFinishTime - _intervalStartTime;
			// Jumps whole intervals using integer division. With start 1000, finish 1600 and
			// server time 2300, (700 / 600) * 600 = 600, so the new interval runs from 2200 to
			// 2800.
			_intervalStartTime = _intervalFinishTime + (GameTime.ServerTime - _intervalFinishTime) / intervalDuration * intervalDuration;
			_intervalFinishTime = _intervalStartTime + intervalDuration;
			
			SentGifts.Clear();
			LeastTakeAmount = DataHelper.Gifts.GetTakeGiftsLimit();
		}
		
		public void Init(GiftsStateResponse res)
		{
			SentGifts = new List<int>(res.SentGiftsGameIdsList);
			SentGiftsStarted.Clear();
			
			ReceivedGifts = new List<GiftsStateResponse.Types.InboundGift>(res.InboundList);
			LeastTakeAmount = res.LeastTakeAmount;
			SentGiftsForReward = res.SentRewardBonusValue;

			_intervalStartTime = res.IntervalStartTime;
			IntervalFinishTime = res.IntervalFinishTime;
			
			if (OnReceivedGiftsCountChanged != null) {
				OnReceivedGiftsCountChanged();
			}

			if (OnInit != null) {
				OnInit();
				OnInit = null;
			}
		}
		
		public void ReceivedGift(NewGiftWasDeliveredResponse res)
		{
			var inboundGift = res.InboundGift;
			// One gift is kept per donor. A newer gift replaces the old one without changing the
			// count, so the count event fires only for a new donor.
			if (ReceivedGifts.Any(item => item.Donor.Character.Id == inboundGift.Donor.Character.Id)) {
				ReceivedGifts.RemoveAll(item => item.Donor.Character.Id == inboundGift.Donor.Character.Id);
				ReceivedGifts.Add(inboundGift);
			}
			else {
				ReceivedGifts.Add(inboundGift);
				if (OnReceivedGiftsCountChanged != null) {
					OnReceivedGiftsCountChanged();
				}
			}
		}

		public bool CanTakeGift(global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift gift)
		{
			// A zero take allowance blocks taking, and only gifts still in the received list
			// qualify.
			return LeastTakeAmount != 0 && ReceivedGifts.Contains(gift);
		}

		public void TakeGift(global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift gift)
		{
			if (!CanTakeGift(gift)) {
				return;
			}
			
			// The reward is granted locally from the gift's throne level before the server is told
			// of the take.
			var resources = DataHelper.Gifts.GetGiftForThroneRoom(gift.ThroneLevel);
			var reward = RewardsManager.CreateResourceReward(resources);
			RewardsManager.GiveWithoutCheck(new []{reward});
			
			ReceivedGifts.Remove(gift);
			LeastTakeAmount--;
			
			if (OnReceivedGiftsCountChanged != null) {
				OnReceivedGiftsCountChanged();
			}
			
			FriendsGiftsCommand.TakeGift(gift.Donor.Character.Id);
		}

		public void SendViaFacebook(global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend socialFriend)
		{
			SentGiftsStarted.Add(socialFriend.FriendInfo.Character.Id, GameTime.SecondsFromStart);
			FacebookManager.SendGiftMessage(socialFriend);
			
			if (OnSentGiftsStateChanged != null) {
				OnSentGiftsStateChanged();
			}
		}

		/// <summary>
		/// Regaining focus clears every pending send, ending the wait on Facebook dialogs.
		/// </summary>
		public void OnApplicationFocus()
		{
			if (SentGiftsStarted.Count == 0) {
				return;
			}
			
			SentGiftsStarted.Clear();
			
			if (OnSentGiftsStateChanged != null) {
				OnSentGiftsStateChanged();
			}
		}
		
		public void FacebookGiftMessageCancelled(global::Sh.ServerInteraction.FindFriendsResponse.Types.SocialFriend socialFriend)
		{
			SentGiftsStarted.Remove(socialFriend.FriendInfo.Character.Id);

			if (OnSentGiftsStateChanged != null) {
				OnSentGiftsStateChanged();
			}
		}
		
		public void Send(FindFriendsResponse.Types.SocialFriend socialFriend)
		{
			CheckInterval();
			
			// Clears the friend's pending entry before the checks, so a rejected send also stops
			// showing as in progress.
			SentGiftsStarted.Remove(socialFriend.FriendInfo.Character.Id);
			
			if (SentGifts.Count >= GetGiftsLimit()) {
				return;
			}
			
			if (SentGifts.Contains(socialFriend.FriendInfo.Character.Id)) {
				return;
			}

			SentGifts.Add(socialFriend.FriendInfo.Character.Id);

			// The reward counter climbs to the limit and then wraps: with a limit of 5, a count of
			// 4 becomes 5 and then 0.
			if (SentGiftsForReward < DataHelper.Gifts.GetSentGiftsLimitForReward()) {
				SentGiftsForReward++;
			}

			if (DataHelper.Gifts.GetSentGiftsLimitForReward() <= SentGiftsForReward) {
				SentGiftsForReward -= DataHelper.Gifts.GetSentGiftsLimitForReward();
			}
			
			FriendsGiftsCommand.SendGift(socialFriend.FriendInfo.Character.Id, AccountType.FACEBOOK, FacebookManager.CurrentFacebookAccountId);
			
			if (OnSentGiftsStateChanged != null) {
				OnSentGiftsStateChanged();
			}
		}

		public static int GetGiftsLimit()
		{
			int limit = DataHelper.Gifts.GetDefaultSentGiftsLimit();
			// The additional friends gift feature adds its value to the default limit.
			if (Main.Instance.Session.Features.HasFeature(LocationFeature.Types.FeatureType.ADDITIONAL_FRIENDS_GIFT)) {
				var integrator = Main.Instance.Session.Features.GetFeature<AdditionalValueFeatureIntegrator>(LocationFeature.Types.FeatureType.ADDITIONAL_FRIENDS_GIFT);
				limit += integrator.GetAdditionalValue();
			}

			return limit;
		}
	}
}
