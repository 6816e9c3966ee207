using System;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh
{
	/// <summary>
	/// The client's metrics and error ids. A metric is logged and handed to whatever analytics sink
	/// subscribed to MetricSent.
	/// </summary>
	public static class Statistics
	{
		public enum ClientErrorType
		{
			Unhandled = 1,
			ServerError = 2,
			AuthorizationFailedOnServer = 3,
			UnansweredCommandsAfterResponse = 4,
			WrongResponseNumber = 5,
			ParseException = 6,
			ServerConnectorNetworkError = 7,
			AuthorizationFailedOnClient = 8,
			FailedToLoadResourcesVersions = 9,
			FailedToParseResourcesVersions = 10,
			CannotLoadIcons = 11,
			CannotLoadFile = 12,
			FailedToInitializeLocalization = 13,
			FailedToLoadData = 14,
			FailedToLoadLocation = 15,
			FailedToLoadBattleGraphic = 16,
			FailedToLoadChestGraphic = 17,
			FailedToLoadUnitSkeleton = 18,
			FailedToLoadUnitAtlas = 19,
			FailedToLoadUnitAtlasTexture = 20,
			ReversedServerTime = 21,
			GoToPveError = 22,
			GoToPvpError = 23,
			FinishBattleError = 24,
			ClanResponseError = 25,
			CheckClientVersionError = 26,
			FileSystemError = 27,
			TourneyBattleError = 28,
			ClanWarsResponseError = 29,
			CustomizationLoadingFailed = 30,
			MerchantPurchaseFailed = 31,
			FestivalShopPurchaseFailed = 32,
			FestivalTravelZoneRefreshFailed = 33,
			FailedToLoadResource = 34
		}

		public enum Metric
		{
			Ping = 1,
			LoadingStep = 2,
			Ad = 3,
			Billing = 4,
			ClientError = 5
		}

		/// <summary>
		/// Metric, value, level and object id of every metric sent.
		/// </summary>
		public static event Action<Statistics.Metric, int, int, int> MetricSent;

		/// <summary>
		/// The real time at which the game last started or reloaded.
		/// </summary>
		public static float GameStartTime
		{
			get;
			private set;
		}

		public static void GameStarted()
		{
			Statistics.GameStartTime = Time.realtimeSinceStartup;
			Logger.Log("Statistics.GameStarted");
		}

		/// <summary>
		/// Records a client error as the ClientError metric, its type as the value.
		/// </summary>
		public static void ClientError(Statistics.ClientErrorType errorType)
		{
			Statistics.SendMetric(Statistics.Metric.ClientError, (int)errorType);
		}

		public static void SendMetric(Statistics.Metric metric, int value, int level = 0, int objectId = 0)
		{
			Logger.LogFormat("Statistics.SendMetric {0} value={1} level={2} objectId={3}", new object[]
			{
				metric,
				value,
				level,
				objectId
			});
			Action<Statistics.Metric, int, int, int> handler = Statistics.MetricSent;
			if (handler != null)
			{
				handler(metric, value, level, objectId);
			}
		}
	}
}
