/*
 * Main portal page, showing the resource progress bar and label, the levels carousel and an
 * event-ended panel with a countdown. Awake decides whether that panel starts frozen at the end of
 * its animation. Start fills the bar and label and sets up the carousel one frame later. The
 * dialog drives the page through TryPlayEventEndedAnimation and OnStateChanged, and the carousel
 * calls back into TryStartTutorial.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Sh.ClientCore.Utility;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Portal
{
    public class PortalDialogContentPageMain : BasePortalDialogContent
    {
        [SerializeField] private ProgressBars.BaseProgressBar _portalResourceProgress;
        [SerializeField] private Text _portalResourcesLabel;

        [SerializeField] private RectTransform _eventEndedDescriptionPanel;
        [SerializeField] private Text _eventTimeLeftLabel;

        [SerializeField] private PortalLevelsCarousel _wavesCarousel;

        [SerializeField] private Animator _animator;

        [SerializeField] private RectTransform _infoButton;

        private const string EventEndedAnimationName = "PortalDialogEventEnded";

        /// <summary>
        /// Countdown coroutine; it is never reset to null, so the event-ended animation starts at
        /// most once per page instance.
        /// </summary>
        private IEnumerator _eventEndedRoutined;
        protected void Awake()
        {
            // When battles are already unavailable, the animation is jumped to its last frame
            // (normalised time 1) with speed 0. The panel then sits in its final pose without
            // playing, and the countdown starts.
            if (!Main.Instance.TravelMap.Portal.IsBattlesAvailable())
            {
                _animator.Rebind();
                _animator.speed = 0.0f;
                _animator.Play(EventEndedAnimationName, -1, 1.0f);
                _eventEndedDescriptionPanel.gameObject.SetActive(true);
                _eventEndedRoutined = AnimateClosingSoonLabel();
                StartCoroutine(_eventEndedRoutined);
            }
            else
            {
                _eventEndedDescriptionPanel.gameObject.SetActive(false);
            }
        }

        protected override void Start()
        {
            base.Start();

            var portal = Main.Instance.TravelMap.Portal;
            _portalResourceProgress.SetProgress(portal.GetCapacityPortalResourceValue(), portal.GetRestPortalResourceValue());

            RefreshPortalResourcesLabel();

            StartCoroutine(InitCarousel());
        }

        private void RefreshPortalResourcesLabel()
        {
            var portal = Main.Instance.TravelMap.Portal;
            // While the portal is closing soon, the remaining value is wrapped in a rich-text
            // colour tag; otherwise it is plain formatted text.
            _portalResourcesLabel.text = Localization.Get(
                "LID.Portal.Progress.Description",
                portal.IsClosingSoon()
                    ? string.Format("<color=#F16147FF>{0}</color>",
                        StringUtils.FormatInt(portal.GetRestPortalResourceValue()))
                    : StringUtils.FormatInt(portal.GetRestPortalResourceValue())
                );
        }

        /// <summary>
        /// Fills the carousel one frame after Start. Owner is set first, so viewed elements can
        /// reach this page.
        /// </summary>
        private IEnumerator InitCarousel()
        {
            yield return null;
            if (_wavesCarousel != null)
            {
                var portal = Main.Instance.TravelMap.Portal;
                _wavesCarousel.Owner = this;
                _wavesCarousel.Init(portal.GetLevels(), portal.GetLastAvailableLevel());
            }
        }

        /// <summary>
        /// Runs when the battles phase ends. It hides the panel if the portal is not closing soon,
        /// and does nothing if a countdown already runs, including one from Awake. Otherwise it
        /// plays the animation from the start and begins the countdown.
        /// </summary>
        public void TryPlayEventEndedAnimation()
        {
            if (!Main.Instance.TravelMap.Portal.IsClosingSoon())
            {
                _eventEndedDescriptionPanel.gameObject.SetActive(false);
                return;
            }
            if (_eventEndedRoutined != null)
            {
                return;
            }
            _eventEndedDescriptionPanel.gameObject.SetActive(true);
            _animator.Rebind();
            _animator.Play(EventEndedAnimationName);
            _eventEndedRoutined = AnimateClosingSoonLabel();
            StartCoroutine(_eventEndedRoutined);
        }

        /// <summary>
        /// Rewrites the time-left text once a second while the portal is closing soon, then sets
        /// the ended text once that stops being true.
        /// </summary>
        private IEnumerator AnimateClosingSoonLabel()
        {
            var portal = Main.Instance.TravelMap.Portal;
            while (portal.IsClosingSoon())
            {
                var leftTime = portal.GetEventTimeLeft();
                _eventTimeLeftLabel.text = Localization.Get(
                    "LID.Portal.Event.Ended.TimeLeft",
                    DateUtils.FormatSeconds(leftTime, 2));
                yield return new WaitForSeconds(1.0f);
            }
            _eventTimeLeftLabel.text = Localization.Get("LID.Portal.Event.Ended");
        }

        /// <summary>
        /// The main page changes no button state when it is shown or hidden.
        /// </summary>
        public override void OnShowBegin(PortalDialog dialog)
        {
            
        }

        public override void OnShowComplete()
        {
           
        }

        public override void OnHideBegin(PortalDialog dialog)
        {
            
        }

        public override void OnHideComplete()
        {
            
        }

        /// <summary>
        /// Passed up to the parent dialog, which hands it to its tutorial.
        /// </summary>
        public void TryStartTutorial()
        {
            GetComponentInParent<PortalDialog>().TryStartTutorial();
        }

        public void OnInfoButtonClicked()
        {
            Main.Instance.GuiManager.ShowTooltip<PortalInfoTooltip>(GetComponentInParent<GuiBase>(), _infoButton.position);
        }

        /// <summary>
        /// Re-reads capacity and remaining value and refreshes only the carousel slots now visible.
        /// </summary>
        public override void OnStateChanged()
        {
            var portal = Main.Instance.TravelMap.Portal;
            _portalResourceProgress.SetProgress(
                portal.GetCapacityPortalResourceValue(),
                portal.GetRestPortalResourceValue());
            RefreshPortalResourcesLabel();
            _wavesCarousel.RefreshVisibleItems();
        }
    }
}
