/*
 * Rating page. On Start it asks the portal for the top list and keeps a throbber up until the
 * reply arrives. The reply fills the carousel and the player's own row. If the player is missing
 * from the list, that row is built from session data instead.
 */
using System;
using System.Linq;
using Sh.ServerInteraction;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Portal
{
    public class PortalDialogContentPageRating : BasePortalDialogContent
    {
        [SerializeField] private PortalRatingTopCarousel _topCarousel;

        [SerializeField] private PortalRatingTopCarouselItemContentCharacter _localRating;

        [SerializeField] private GameObject _throbber;
        /// <summary>
        /// Set in Start and cleared in OnDestroy, so a top list that arrives after the page is
        /// destroyed is ignored.
        /// </summary>
        private bool _live;

        protected override void Start()
        {
            base.Start();
            _live = true;
            Main.Instance.TravelMap.Portal.GetTop(Init);
        }

        private void OnDestroy()
        {
            _live = false;
        }

        /// <summary>
        /// Rating button shows as open while this page is shown; OnHideBegin restores the closed
        /// look.
        /// </summary>
        public override void OnShowBegin(PortalDialog dialog)
        {
            dialog.ChangeRatingButtonState(true);
        }

        public override void OnShowComplete()
        {
            
        }

        public override void OnHideBegin(PortalDialog dialog)
        {
            dialog.ChangeRatingButtonState(false);
        }

        public override void OnHideComplete()
        {
            
        }

        public override void OnStateChanged()
        {
            
        }

        private void Init(PortalRatingTopContainer topContainer)
        {
            if (!_live)
            {
                return;
            }
            _throbber.SetActive(false);

            var playerRatingEntries = topContainer.GetRatingEntriesList();
            _topCarousel.Init(playerRatingEntries, null);

            // The own entry is matched by character id, and entries with no character are passed
            // over.
            var ownPlayerRating = playerRatingEntries.FirstOrDefault(element => element.Ext.Character != null && element.Ext.Character.Id == Game.Id);
            if (ownPlayerRating == null)
            {
                // Not in the list: the row takes the session owner, their clan or null, a zero
                // position change, the player's portal rating and place Int32.MaxValue.
                var extension = new PortalRatingTopContainer.Extension();
                extension.Character = Main.Instance.Session.Owner.AsCharacterProto();
                extension.ClanData = Main.Instance.Session.ClanManager.IsPlayerInClan() ? Main.Instance.Session.ClanManager.GetPlayerClan() : null;
                extension.PositionDelta = 0;
                ownPlayerRating = new PortalRatingTopContainer.RatingEntry(extension);
                ownPlayerRating.Place = Int32.MaxValue;
                extension.Rating = Main.Instance.TravelMap.Portal.GetSessionOwnerPortalRaing();
            }
            _localRating.Init(ownPlayerRating);
        }
    }
}
