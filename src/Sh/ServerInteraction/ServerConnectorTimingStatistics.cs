/*
 * Samples how long POSTs take to answer and reports the result as the Ping metric. ServerConnector
 * calls RequestSent on each flush and ResponseReceived after each successfully parsed response.
 * Only one send time is stored, so a response that needed resends is measured from the original
 * flush, PING round trips are left out, and the remaining ones are reported only with probability
 * GameSettings.ChanceToSendPingStatistics.
 */
using System;
using Sh.Utils;
using UnityEngine;

namespace Sh.ServerInteraction
{
	public class ServerConnectorTimingStatistics
	{
		private long _lastSentTime;

		public void RequestSent()
		{
			this._lastSentTime = GameTime.MillisecondsFromStart;
		}

		public void ResponseReceived(BaseRequest.Types.Type requestType)
		{
			if (requestType == BaseRequest.Types.Type.PING)
			{
				return;
			}
			// With a chance of 0.1, a random value above 0.1 skips the report, so roughly one
			// response in ten is measured.
			if (UnityEngine.Random.value > GameSettings.ChanceToSendPingStatistics)
			{
				return;
			}
			long num = GameTime.MillisecondsFromStart - this._lastSentTime;
			if (num < 0L)
			{
				global::Sh.Utils.Log.Logger.Warning("ServerConnectorTimingStatistics.ResponseReceived negative delta");
				return;
			}
			// The request type goes into the metric's last integer field, so delays can be grouped
			// by command.
			Statistics.SendMetric(Statistics.Metric.Ping, (int)num, 0, (int)requestType);
		}
	}
}
