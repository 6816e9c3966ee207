/*
 * Keeps a lazily created, process-wide map from audio id to AudioData, which Initialize fills from
 * two JSON array resources read in order. Find serves lookups. For an unknown id or an
 * uninitialized map it logs and caches a fake placeholder, so callers always get a non-null entry.
 * If a resource fails to load or parse, it is deleted from the local cache, a reload dialog is
 * shown and loading stops. Entries parsed so far stay in the map.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Sh.ResourceLoading;
using Sh.UI;
using Sh.Utils.Log;
using SimpleJSON;

namespace Sh.Audio
{
	internal class AudioDataCollection
	{
		private static readonly string[] resources = new string[] { "assets/audio/music.json", "assets/audio/sounds.json" };

		public static AudioDataCollection Instance
		{
			get
			{
				return _instance ?? (_instance = new AudioDataCollection());
			}
		}

		[NotNull]
		public AudioData Find(string id)
		{
			if (!IsInitialized()) {
				Logger.Error("AudioData not initialized!");
				_map = new Dictionary<string, AudioData>();
			}
			if (!_map.ContainsKey(id)) {
				Logger.ErrorFormat("Can't find AudioData with id '{0}'", id);
				// Caching the placeholder means later lookups of the same id return it without
				// logging again.
				_map[id] = AudioData.CreateEmpty(id);
			}
			return _map[id];
		}

		public bool IsInitialized()
		{
			return _map != null;
		}

		public void Initialize()
		{
			// The map is created before loading, so IsInitialized is true even when a resource
			// later fails.
			_map = new Dictionary<string, AudioData>();
			foreach (string resourcePath in resources)
			{
				var resourcesManager = Main.Instance.ResourcesManager;
				var asset = resourcesManager.GetLocal<string>(resourcePath);
				if (asset == null)
				{
					ErrorHandler.LogError("Failed to getLocal " + resourcePath, Statistics.ClientErrorType.FailedToLoadResource);
					resourcesManager.Delete(resourcePath);
					ShowResourceLoadError();
					return;
				}

				try
				{
					ParseData(asset);
				}
				catch (Exception ex)
				{
					string message = "Failed to parse " + resourcePath + " exception " + ex;
					ErrorHandler.LogError(message, Statistics.ClientErrorType.FailedToLoadResource);
					resourcesManager.Delete(resourcePath);
					ShowResourceLoadError();
					return;
				}
			}
		}

		private static void ShowResourceLoadError()
		{
			const string title = "LID.FacebookLogoutDialog.Title";
			const string body = "LID.Errors.DefaultDescription";
			const string btn = "LID.Common.Reload";
			Action action = () =>
			{
				Main.Instance.SceneController.Reload(SceneController.ReloadReason.FromError);
			};
			GuiFactory.ShowResourceLoadError(title, body, btn, action);
		}

		private void ParseData(string asset)
		{
			JSONNode root = JSONNode.Parse(asset);
			var jsonArray = root.AsArray;
			foreach (JSONNode jsonArrayItem in jsonArray)
			{
				var audioData = new AudioData(jsonArrayItem);
				// The first definition of an id wins, so an entry in music.json shadows one with
				// the same id in sounds.json.
				if (!_map.ContainsKey(audioData.Id)) {
					_map.Add(audioData.Id, audioData);
				}
				else {
					Sh.Utils.Log.Logger.Warning("Double definition audio data with id " + audioData.Id);
				}
			}
		}

		private static AudioDataCollection _instance;

		private Dictionary<string, AudioData> _map;
	}
}
