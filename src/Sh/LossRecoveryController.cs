/*
 * Decides whether a lost battle can be recovered by watching a rewarded ad, and drives that ad.
 * The offer needs a server grant from SetAvailableByServer, which each location load clears;
 * Perform spends the grant and marks an ad as running, while Cancel or a failed ad load gives it
 * back. BattleShowed preloads the ad early, and IsAvailable then needs it preloaded.
 */
using System;
using Sh.Ad;
using Sh.Battle;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.Utils.Log;
using Sh.Units;

using BattleResult = Sh.ServerInteraction.BattleResult;
using BattleType = Sh.Settings.BattleType;


namespace Sh
{
	public class LossRecoveryController : ILossRecoveryController
	{
		public event Action OnPerformFailed;
		
		private bool _isAvailableByServer;
		private bool _isAdsStarted;
		
		/// <summary>
		/// Subscribes to scene and static ad events, so Dispose must be called to unsubscribe.
		/// </summary>
		public LossRecoveryController()
		{
			Main.Instance.SceneController.OnGameInitComplete += OnLocationLoaded;
			AdGoogleRewardedProductsManager.OnLoadAdFailed += OnLoadAdFailed;
		}
		
		public void Dispose()
		{
			Main.Instance.SceneController.OnGameInitComplete -= OnLocationLoaded;
			AdGoogleRewardedProductsManager.OnLoadAdFailed -= OnLoadAdFailed;
		}
		
		private void OnLocationLoaded()
		{
			_isAvailableByServer = false;
			_isAdsStarted = false;
		}
		
		private void OnLoadAdFailed()
		{
			if (GameSettings.GoogleRewardedVideoStatisticsEnabled)
				Statistics.SendMetric(Statistics.Metric.Ad, StatisticsAdAction.LOAD_FAILED);

			// The grant comes back only if an ad was running; any load failure still raises
			// OnPerformFailed.
			if (_isAdsStarted)
				_isAvailableByServer = true;
			_isAdsStarted = false;
			
			if (OnPerformFailed != null)
				OnPerformFailed();
		}
		
		/// <summary>
		/// Only a battle that is not a simple replay, where the attacker id equals Game.Id and the
		/// result is not a win, qualifies, and then only for the four listed battle types.
		/// </summary>
		private static bool IsAvailableByBattle(BattleData data, BattleResult result)
		{
			if (data.GetReplayType() == BattleData.ReplayType.SimpleReplay)
				return false;
			
			if (data.InitialState.Attacker.Id != Game.Id)
				return false;
			
			if (result.Result == BattleResultType.WIN)
				return false;
			
			return IsAvailableByBattleType(data.InitialState.BattleType);
		}
		
		private static bool IsAvailableByBattleType(BattleType battleType)
		{
			switch (battleType)
			{
				case BattleType.PVE_BATTLE_TYPE:
				case BattleType.PVP_BATTLE_TYPE:
				case BattleType.INVASION_BATTLE_TYPE:
				case BattleType.PORTAL_BATTLE_TYPE:
					return true;
			}
			
			return false;
		}
		
		public void SetAvailableByServer()
		{
			_isAvailableByServer = true;
		}
		
		public bool ShouldReloadAfterUnpause()
		{
			return _isAdsStarted;
		}
		
		public bool IsAvailable(BattleData battleData, BattleResult result, bool sendUnavailableStatistics)
		{
			if (battleData == null)
			{
				Logger.Error("LossRecoveryController.IsAvailable: battleData == null");
				return false;
			}
			
			if (!_isAvailableByServer || !IsAvailableByBattle(battleData, result))
				return false;
			
			bool available = AdGoogleRewardedProductsManager.IsContentAvailableAndPreloaded();
			// The not-loaded metric is sent only on Android, only when the caller asks for it, and
			// only with rewarded video statistics on.
			if (DeviceUtils.GetPlatform() == PlatformType.ANDROID_PLATFORM &&
				sendUnavailableStatistics && !available &&
				GameSettings.GoogleRewardedVideoStatisticsEnabled)
			{
				Statistics.SendMetric(Statistics.Metric.Ad, StatisticsAdAction.NOT_LOADED);
			}
			
			return available;
		}
		
		public void BattleShowed(BattleData battleData)
		{
			if (!ShopManager.IsDiamondPricesSet())
				return;
			if (battleData == null)
				return;
			// A battle with no result yet still gets a preload; one with a result must pass the
			// battle checks.
			if (battleData.BattleResult != null && !IsAvailableByBattle(battleData, battleData.BattleResult))
				return;
			if (!AdGoogleRewardedProductsManager.IsContentAvailable())
				return;
			
			AdGoogleRewardedProductsManager.PreloadContent(DataHelper.LossRecovery.GetAndroidSku());
		}
		
		public void Perform(BattleData battleData, BattleResult result)
		{
			if (_isAdsStarted)
				return;
			
			// A refused Perform goes through OnLoadAdFailed so listeners hear OnPerformFailed; no
			// ad is running here, so the grant is not given back.
			if (!IsAvailable(battleData, result, false))
			{
				Logger.Error("LossRecoveryController.Perform: IsAvailable == false");
				OnLoadAdFailed();
				return;
			}
			
			// Spending the grant before showing means a second Perform returns at the first check
			// while the ad runs and fails IsAvailable after it.
			_isAvailableByServer = false;
			_isAdsStarted = true;
			
			if (GameSettings.GoogleRewardedVideoStatisticsEnabled)
				Statistics.SendMetric(Statistics.Metric.Ad, StatisticsAdAction.S2C_CONFIRM);

			AdGoogleRewardedProductsManager.ShowContent(DataHelper.LossRecovery.GetAndroidSku());
		}
		
		public void Cancel()
		{
			// Only a running ad can be cancelled; cancelling gives back the grant so the offer can
			// be shown again.
			if (!_isAdsStarted)
				return;
			
			_isAdsStarted = false;
			_isAvailableByServer = true;
			AdGoogleRewardedProductsManager.CancelShow();
		}
	}
}
