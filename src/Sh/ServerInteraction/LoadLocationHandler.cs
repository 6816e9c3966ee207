/*
 * Handles a location reply in two phases. Handle records state and starts a coroutine, and the
 * coroutine later calls the supplied callback. Callers poll IsHandlingComplete to learn when the
 * load has finished. Abort both marks the load finished and suppresses the callback.
 */
using System;
using System.Collections;
using Sh.Location;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// Handles a reply that brings another player's location: sets the server time from it, switches
	/// to the location scene, then hands the reply on with itself as the factory of a ScoutedLocation.
	/// </summary>
	public class LoadLocationHandler : IServerCommandHandler, ILocationFactory
	{
		private readonly Func<BaseResponse, int> _getTime;

		private readonly Action<BaseResponse, ILocationFactory, LocationData, CustomizeCastleManager> _afterSceneLoaded;

		private bool _complete;

		private bool _aborted;

		private int _pointId;

		private LocationResources _ourResources;

		public LoadLocationHandler(Func<BaseResponse, int> getTime, Action<BaseResponse, ILocationFactory, LocationData, CustomizeCastleManager> afterSceneLoaded)
		{
			this._getTime = getTime;
			this._afterSceneLoaded = afterSceneLoaded;
		}

		public void Handle(BaseResponse response)
		{
			this._complete = false;
			this._aborted = false;
			ScoutPlayerResponse scout = response.GetExtension(ScoutPlayerResponse.Cmd);
			// The point id falls back to 0 when the reply has no ScoutPlayerResponse.
			this._pointId = scout != null ? scout.PointId : 0;
			// Captured before the scene switch, for CreateLocation to use later.
			this._ourResources = Game.Instance.Location.OurResources;
			GameTime.SetServerTime(this._getTime(response));
			Main.Instance.StartCoroutine(Load(response));
		}

		private IEnumerator Load(BaseResponse response)
		{
			try
			{
				yield return Main.Instance.SceneController.SwitchScene(SceneController.LocationSceneName);
				// Abort may arrive while the scene is loading; in that case the callback is
				// skipped.
				if (!this._aborted)
				{
					this._afterSceneLoaded(response, this, new LocationData(response), new CustomizeCastleManager());
				}
			}
			finally
			{
				// Runs even if the callback throws, so callers polling IsHandlingComplete are not
				// left waiting.
				this._complete = true;
			}
		}

		public LocationController CreateLocation()
		{
			return new ScoutedLocation(this._pointId, this._ourResources);
		}

		public bool IsHandlingComplete()
		{
			return this._complete;
		}

		public void Abort()
		{
			this._aborted = true;
			this._complete = true;
		}
	}
}
