/*
 * Modal maintenance screen that downloads a JSON description and fills itself from it. Start
 * clears everything, shows the loading indicator and runs a coroutine that polls the resource
 * request once per frame. On success, InitWithString clears again, sets the main text, adds one
 * game element per entry in the games array and one link element per social entry that passes its
 * country filter, then shows the content. A live request is cancelled when the dialog clears or is
 * destroyed. Reload restarts the scene, and the switch-server handler swaps to the server
 * selection dialog.
 */
using System.Collections;
using Sh.ResourceLoading.Requests;
using Sh.UI;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Maintenance;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;
using SimpleJSON;
using UnityEngine;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;
using Object = UnityEngine.Object;

namespace Sh.UnityUI.Maintenance
{
	public class MaintenanceDialog : BaseDialog
	{
		[SerializeField]
		private MaintenanceGameElement _gamePrefab;

		[SerializeField]
		private MaintenanceLinkElement _linkPrefab;

		[SerializeField]
		private Transform _gamesParent;

		[SerializeField]
		private Transform _socialParent;

		[SerializeField]
		private GameObject _loadingObject;

		[SerializeField]
		private GameObject _contentObject;

		[SerializeField]
		private Text _text;

		[SerializeField]
		private GameObject _switchServerButton;

		private IResourcesRequest<string> _jsonRequest;

		public override bool IsModal()
		{
			return true;
		}

		/// <summary>
		/// Left empty, so the back action cannot close this dialog.
		/// </summary>
		public override void HandleBack()
		{
		}

		public void OnReloadClick()
		{
			Main.Instance.SceneController.Reload(SceneController.ReloadReason.FromMaintenance);
		}

		protected void OnDestroy()
		{
			ClearRequest();
		}

		private void ClearRequest()
		{
			if (_jsonRequest != null)
			{
				_jsonRequest.Cancel();
				_jsonRequest = null;
			}
		}

		protected void Awake()
		{
			// The switch-server button starts hidden, and nothing in this class turns it on.
			_switchServerButton.SetActive(false);
		}

		protected void Start()
		{
			Clear();
			ShowLoading();
			StartCoroutine(DownloadJson());
		}

		private void ShowLoading()
		{
			_loadingObject.SetActive(true);
		}

		/// <summary>
		/// Also hides the loading indicator, so the call from InitWithString ends the loading
		/// state.
		/// </summary>
		private void Clear()
		{
			ClearRequest();
			_text.text = string.Empty;
			_contentObject.SetActive(false);
			_loadingObject.SetActive(false);
			UIUtils.DestroyChildren(_gamesParent);
			UIUtils.DestroyChildren(_socialParent);
		}

		private IEnumerator DownloadJson()
		{
			ClearRequest();
			_jsonRequest = Main.Instance.ResourcesManager.GetAsync<string>("maintenance/maintenance.json");
			while (!_jsonRequest.IsFinished())
			{
				yield return null;
			}
			if (_jsonRequest.Succeeded())
			{
				InitWithString(_jsonRequest.GetResult());
				_jsonRequest = null;
			}
			else
			{
				// On failure the loading indicator stays visible, and the request is kept so
				// OnDestroy can cancel it.
				Logger.Error("MaintenanceDialog cannot load json");
			}
		}

		private void InitWithString(string jsonString)
		{
			// Clear also cancels and drops the finished request, before DownloadJson sets the
			// field to null.
			Clear();
			JSONNode root = JSON.Parse(jsonString);
			string text = GetText(root["text"], Localization.Get("LID.MaintenanceDialog.DefaultText"));
			_text.text = text;
			JSONArray games = root["games"].AsArray;
			foreach (JSONNode game in games)
			{
				string url = GetUrl(game);
				MaintenanceGameElement maintenanceGameElement = Object.Instantiate(_gamePrefab);
				maintenanceGameElement.Init(GetText(game["title"], string.Empty), GetText(game["text"], string.Empty), game["icon"].AsString, delegate
				{
					OpenGame(url);
				});
				maintenanceGameElement.transform.SetParent(_gamesParent, false);
			}
			JSONArray socialLinks = root["social"].AsArray;
			foreach (JSONNode link in socialLinks)
			{
				// An entry with a countries list is shown only when one of its values equals the
				// device's system language name in lowercase; for example, "English" matches
				// SystemLanguage.English. Entries without the list are shown to everyone.
				if (link["countries"] != null)
				{
					bool matchesLanguage = false;
					JSONArray countries = link["countries"].AsArray;
					foreach (JSONNode country in countries)
					{
						if (country.AsString.ToLower().Equals(Application.systemLanguage.ToString().ToLower()))
						{
							matchesLanguage = true;
						}
					}
					if (!matchesLanguage)
					{
						continue;
					}
				}
				string linkUrl = GetUrl(link);
				MaintenanceLinkElement maintenanceLinkElement = Object.Instantiate(_linkPrefab);
				maintenanceLinkElement.Init(link["icon"].AsString, delegate
				{
					Application.OpenURL(linkUrl);
				});
				maintenanceLinkElement.transform.SetParent(_socialParent, false);
			}
			_contentObject.SetActive(true);
		}

		private static void OpenGame(string gameUrl)
		{
			Application.OpenURL(gameUrl);
		}

		/// <summary>
		/// Only the Android URL is read.
		/// </summary>
		private static string GetUrl(JSONNode node)
		{
			return node["url_android"].AsString;
		}

		private static string GetText(JSONNode node, string defaultText)
		{
			string name = Localization.CurrentLocale.Code.ToLower();
			// Tries the current locale code in lowercase, then "en", then the default. For
			// example, a node with only "en" and "de" keys under a French locale yields the "en"
			// text.
			return (node[name] != null) ? node[name].AsString : ((node["en"] != null) ? node["en"].AsString : defaultText);
		}

		public void OnSwitchServer()
		{
			Hide();
			Main.Instance.GuiManager.ShowDialog<SelectServerDialog>();
		}
	}
}
