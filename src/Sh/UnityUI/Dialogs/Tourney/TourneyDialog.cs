/*
 * Builds the tourney shop categories once, then listens to StateChanged to keep the prices and the
 * free start button in step with the tourney manager's state. It stops listening when the dialog
 * is destroyed or the state belongs to another dialog. The start buttons check the price against
 * the location's resources, send the location's unit ids to the server and subtract the price on
 * success. The shop and leaders buttons switch pages, and the leaders page is rebuilt from each
 * server answer.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ClientCore.Utility;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using Sh.Shop;
using Sh.Tourney;
using Sh.Tourney.Seasons;
using Sh.Tourney.States;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Portal;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Tourney
{
    /// <summary>
    /// The tourney before the player takes part: a start for each way to pay, the shop's goods and
    /// the season's leaders, one page at a time.
    /// </summary>
    public class TourneyDialog : BaseDialog
    {
        [SerializeField]
        private GameObject _navigationToTourney;

        [SerializeField] private GameObject _defaultPage;
        [SerializeField] private GameObject _shopPage;
        [SerializeField] private GameObject _leadersPage;
        [SerializeField] private GameObject _freeStartButton;
        [SerializeField] private Text _ticketPrice;
        [SerializeField] private Text _foodPrice;
        [SerializeField] private RectTransform _categoriesContainer;
        [SerializeField] private PortalShopGoodsCategoryContent _categoryPrefab;
        [SerializeField] private RectTransform _leadersHolder;
        [SerializeField] private SeasonLeaderPanelSmall _leaderPanelPrefab;

        /// <summary>
        /// The page on show; the shop and leaders buttons toggle against it.
        /// </summary>
        private TourneyDialogPageGroup _page;

        private static TourneyManager Manager
        {
            get { return Main.Instance.Session.TourneyManager; }
        }

        private void Start()
        {
            foreach (AdditionalShopCategoryWrapper category in DataHelper.Tourney.GetShop().GetNotEmptyCategoriesList())
            {
                Instantiate(_categoryPrefab, _categoriesContainer, false).Init(category);
            }
            // The default page is shown before the first Refresh, which may already hand over to
            // another dialog.
            ShowPage(TourneyDialogPageGroup.Default);
            Manager.StateChanged += Refresh;
            Refresh();
            // Subscribing before this request lets any state change that follows it reach Refresh.
            TourneyCommands.RequestFullTourneyInfo();
        }

        private void OnDestroy()
        {
            // Without this, the manager would still call Refresh on a destroyed dialog.
            Manager.StateChanged -= Refresh;
        }

        /// <summary>
        /// A state this dialog can't show (the player takes part, or the tourney closed) hands over
        /// to the dialog that shows it.
        /// </summary>
        private void Refresh()
        {
            ITourneyStateUiHelper uiHelper = Manager.GetState().GetUiHelper();
            if (!uiHelper.CanDisplayInPrepareDialog())
            {
                // The handler is removed before hiding, so no later state change refreshes a
                // dialog that is closing.
                Manager.StateChanged -= Refresh;
                Hide(true);
                uiHelper.TryOpenUi();
                return;
            }
            uiHelper.DisplayInPrepareDialog(this);
            // Prices depend on the throne room grade, and each price collection is read only for
            // its own resource, ticket or food.
            int throneGrade = Game.Instance.Location.Rooms.GetThroneRoomGrade();
            _freeStartButton.SetActive(Manager.Common.NextTourneyIsFree());
            _ticketPrice.text = StringUtils.FormatInt(DataHelper.Tourney.GetParticipationPrice(TourneyParticipationType.TOURNEY_TICKET, throneGrade)[ResourceType.TOURNEY_TICKET]);
            _foodPrice.text = StringUtils.FormatInt(DataHelper.Tourney.GetParticipationPrice(TourneyParticipationType.FOOD, throneGrade)[ResourceType.FOOD]);
        }

        /// <summary>
        /// Shows the pointer to the way into the tourney.
        /// </summary>
        public void ShowNavigationToTourney()
        {
            _navigationToTourney.SetActive(true);
        }

        public void OnFreeStartClick()
        {
            TryStart(TourneyParticipationType.FREE);
        }

        public void OnTicketStartClick()
        {
            TryStart(TourneyParticipationType.TOURNEY_TICKET);
        }

        public void OnFoodStartClick()
        {
            TryStart(TourneyParticipationType.FOOD);
        }

        /// <summary>
        /// The location's units fight the tourney; its price is taken once the server started it.
        /// </summary>
        private void TryStart(TourneyParticipationType participationType)
        {
            ResourcesCollection price = DataHelper.Tourney.GetParticipationPrice(participationType, Game.Instance.Location.Rooms.GetThroneRoomGrade());
            // Without enough resources no request is sent, and the not-enough dialog opens
            // instead.
            if (!Game.Instance.Location.OurResources.HasEnoughResources(price))
            {
                Main.Instance.GuiManager.ShowDialog<TourneyNotEnoughResourcesDialog>();
                return;
            }
            // Every unit of the location is sent by id, with the list built at click time.
            List<int> units = Game.Instance.Location.Units.Select(unit => unit.Id).ToList();
            TourneyCommands.TryStartTourney(participationType, units, response =>
            {
                // The price is applied only after a non-error answer and only if the location
                // still exists; the inverted price then goes to DeltaResources.
                if (response.Type != BaseResponse.Types.Type.ERROR && Game.LocationExists())
                {
                    Game.Instance.Location.OurResources.DeltaResources(price.Invert());
                }
            }, null);
        }

        /// <summary>
        /// The shop button opens the shop page, or goes back from it.
        /// </summary>
        public void OnShopClick()
        {
            ShowPage(_page == TourneyDialogPageGroup.Shop ? TourneyDialogPageGroup.Default : TourneyDialogPageGroup.Shop);
        }

        /// <summary>
        /// The leaders button opens the current season's leaders, asked for anew, or goes back from them.
        /// </summary>
        public void OnLeadersClick()
        {
            if (_page == TourneyDialogPageGroup.Leaders)
            {
                ShowPage(TourneyDialogPageGroup.Default);
                return;
            }
            ShowPage(TourneyDialogPageGroup.Leaders);
            CurrentTourneySeasonInfo season = Manager.CurrentSeasonState.Value;
            // With no current season, the request asks for season 0.
            TourneyCommands.RequestSeasonLeaders(season != null ? season.SeasonNumber : 0, OnLeadersResponse, null);
        }

        private void OnLeadersResponse(BaseResponse response)
        {
            TourneySeasonTopResponse top = response.GetExtension(TourneySeasonTopResponse.Cmd);
            // The answer may arrive after the dialog was destroyed, which Unity's null check on
            // this catches; a missing or empty top leaves the page as it was.
            if (this == null || top == null || !top.HasLeaders)
            {
                return;
            }
            _leadersHolder.DestroyChildren();
            int place = 0;
            // Places follow the list order starting at 1: the first leader gets 1 and the third
            // gets 3.
            foreach (TourneySeasonLeaders.Types.Leader leader in top.Leaders.LeadersList)
            {
                CharacterWithClanInfo player = leader.Player;
                Instantiate(_leaderPanelPrefab, _leadersHolder, false).Init(new SeasonLeadersRecord.Leader(
                    player.Character, player.HasClanInfo ? player.ClanInfo : null, ++place, leader.Score, 0));
            }
        }

        private void ShowPage(TourneyDialogPageGroup page)
        {
            // Exactly one of the three pages is active after each call.
            _page = page;
            _defaultPage.SetActive(page == TourneyDialogPageGroup.Default);
            _shopPage.SetActive(page == TourneyDialogPageGroup.Shop);
            _leadersPage.SetActive(page == TourneyDialogPageGroup.Leaders);
        }
    }
}
