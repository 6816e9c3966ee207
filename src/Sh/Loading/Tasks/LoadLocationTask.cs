using System.Collections;
using System.Linq;
using Sh.Audio;
using Sh.Battle.LoadingTasks;
using Sh.ClientCore.Scripts.ServerInteraction.Commands;
using Sh.Location;
using Sh.LocationState;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Utils.Log;

namespace Sh.Loading.Tasks
{
    /// <summary>
    /// Opens the session of the authorized player, reads the audio data, loads the location scene,
    /// builds the location from the authorization answer and enters the default state, which shows
    /// the main screen, to the main theme.
    /// </summary>
    public class LoadLocationTask : LoadingBaseTask
    {
        private readonly AuthorizeTask _authorization;
        private readonly SceneController.ReloadReason _reason;

        public LoadLocationTask(AuthorizeTask authorization, SceneController.ReloadReason reason)
        {
            _authorization = authorization;
            _reason = reason;
        }

        protected override void OnStart()
        {
            StartRoutine(Load());
        }

        private IEnumerator Load()
        {
            Main.Instance.InitSession(_authorization.Response);
            AudioDataCollection.Instance.Initialize();
            SetProgress(0.2f);

            yield return Main.Instance.SceneController.SwitchScene(SceneController.LocationSceneName);
            SetProgress(0.8f);

            // The location has no factory of its own yet: it is built from its data alone.
            Main.Instance.InitGameInstance(null, new LocationData(_authorization.FullResponse), new CustomizeCastleManager());
            Main.Instance.Session.Features.SetFeatures(_authorization.Response.FeaturesList);
            // The premium on sale is held until the end of its account's features that the location has.
            PremiumGoodEntity premiumGood = DataHelper.Shop.GetPremiumShopGoodEntity();
            LocationFeatureState premium = premiumGood == null ? null : _authorization.Response.FeaturesList.FirstOrDefault(state => DataHelper.GetPremiumAccount(premiumGood.GetPremiumId()).FeaturesList.Contains(state.Feature));
            if (premium != null)
            {
                Main.Instance.Session.PremiumState.SetPremium(premiumGood.GetPremiumId(), premium.EndTime);
            }
            Main.Instance.Session.Offers.ProcessAllLocationOffers(_authorization.Response.OffersList);
            if (_authorization.Response.HasAchievements)
            {
                Main.Instance.Session.Achievements.Load(_authorization.Response.Achievements.AchievementsList);
            }
            // The travel map (points, opponents, passed points) comes with every load of the location,
            // before the player can go to the battle map.
            bool travelMap = false;
            System.Action onTravelMap = () => travelMap = true;
            TravelMapCommand.OnTravelMapDataInitialized += onTravelMap;
            TravelMapCommand.GetTravelMap();
            while (!travelMap)
            {
                yield return null;
            }
            TravelMapCommand.OnTravelMapDataInitialized -= onTravelMap;
            Game.Instance.Location.SetState(MainStateDefault.Instance);
            Main.Instance.Audio.PlayMusic(MusicIds.MainTheme);
            Main.Instance.Session.FriendsManager.RequestFriends();
            QuestCommands.GetQuestState();
            // The states of the map's events, which only their own dialogs ask for again.
            PortalCommands.SendGetPortalState();
            TourneyCommands.RequestState();
            SeasonEventsCommand.SendGetActiveSeasonEventState();
            FestivalsCommands.RequestContentState(0, Settings.FestivalContentType.NONE);
            Logger.LogFormat("LoadLocationTask: location loaded after reload {0}", _reason);
            if (_reason == SceneController.ReloadReason.GameStart)
            {
                Statistics.SendMetric(Statistics.Metric.LoadingStep, 2);
            }
            ClientHappinessStateCommand.EnableSend();
            AfterLocationLoadedCommands.Instance.OnLocationLoaded();

            Main.Instance.SceneController.HideLoadingScreen();
            Main.Instance.SceneController.GameInitComplete();
            Complete();
        }
    }
}
