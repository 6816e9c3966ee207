using Sh.Battle.LoadingTasks;
using Sh.Checkers;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// The screen over a scouted location: its VisitAttack button attacks the scouted player, its
    /// VisitGoHome button goes back to the player's own location.
    /// </summary>
    public class ScoutScreen : BaseScreen
    {
        [SerializeField] private GameObject _waitingThrobber;

        /// <summary>
        /// The throbber shows while the screen waits for the server.s response.
        /// </summary>
        public void SetWaitingForResponse(bool waiting)
        {
            _waitingThrobber.SetActive(waiting);
        }

        /// <summary>
        /// Goes to the battle of the scouted PvP point, for the point's food price; without the food it is refused, as the travel info does.
        /// </summary>
        public void OnAttackClicked()
        {
            TravelPoint point = DataHelper.GetTravelPointById(((ScoutedLocation)Game.Instance.Location).PvpPoint.PointId);
            ResourcesCollection price = new ResourcesCollection(ResourceType.FOOD, point.FoodPrice);
            if (!ComplexChecker.CheckAndShowDialog(CheckerCaseFactory.CreateForHasEnoughResources(price, null), OnAttackClicked))
            {
                return;
            }
            SetWaitingForResponse(true);
            Main.Instance.SceneController.StartGoToBattle(LoadingTasksFactory.CreateGoToTravelPointTask(point.Id, price));
        }

        public void OnGoHomeClicked()
        {
            Main.Instance.SceneController.Reload(SceneController.ReloadReason.ReturnFromVisit);
        }
    }
}
