/*
 * Fills a grid with one button per resource that the donate settings allow for the clan hall's
 * grade. With no clan hall it shows the locked notice instead. A tapped button sends a
 * REQUEST_DONATE request for that resource, starts the request cooldown for the same grade and
 * closes the dialog.
 */
using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.Clans
{
    /// <summary>
    /// Lists the resources the clan hall's grade lets the player ask the clan for; a pick sends the request.
    /// </summary>
    public class RequestResourcesDonateDialog : BaseDialog
    {
        [SerializeField] private Button _resourceButtonPrefab;
        [SerializeField] private Transform _grid;
        [SerializeField] private GameObject _lockedInfo;

        public void Init()
        {
            // Old buttons are cleared first, so repeated Init calls never stack them, even when
            // the hall is missing.
            _grid.DestroyChildren();
            var hall = Game.Instance.Location.Rooms.GetRoomByType(Room.Types.Type.CLAN_HALL);
            _lockedInfo.SetActive(hall == null);
            if (hall == null)
            {
                return;
            }

            int grade = hall.Room.Grade;
            foreach (var setting in DataHelper.Clans.GetDonateSettingsForGrade(grade))
            {
                var button = Instantiate(_resourceButtonPrefab);
                button.transform.SetParent(_grid, false);
                var resourceType = (ResourceType) setting.ResourceType;
                // The prefab may lack an Image; one is added so the icon always has a place to go.
                var icon = button.GetComponent<Image>();
                if (icon == null)
                {
                    icon = button.gameObject.AddComponent<Image>();
                }
                icon.sprite = Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(resourceType);
                // resourceType is declared inside the loop, so each button captures and requests
                // its own resource.
                button.onClick.AddListener(() => Request(resourceType, grade));
            }
        }

        private void Request(ResourceType resourceType, int grade)
        {
            var request = new ExtendedGameRequest<RequestDonateRequest>(BaseRequest.Types.Type.REQUEST_DONATE, RequestDonateRequest.Cmd,
                new RequestDonateRequest(resourceType));
            ServerConnector.Instance.Send(request);
            // The cooldown starts as soon as the request is sent, without waiting for a reply.
            Main.Instance.Session.ClanManager.GetDonateSystem().StartRequestCooldown(DataHelper.Clans.GetDonateRequestCooldown(grade));
            Hide();
        }
    }
}
