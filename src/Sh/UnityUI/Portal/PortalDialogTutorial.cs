/*
 * Runs the portal tutorial once per account as an overlay built from copies of real UI pieces.
 * TryStartTutorial activates the object unless the account already stores PortalTutorialShowed.
 * Start then builds four step actions and runs the first, and each overlay click advances the
 * index. Each step clears earlier copies, draws the portal master icon (or a throbber while it
 * loads) and sets the tooltip text; the first three also copy the highlighted element. Stepping
 * past the list saves the flag and removes the component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ResourceLoading.Icons;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Sh.UnityUI.Portal
{
    public class PortalDialogTutorial : MonoBehaviour
    {
        [SerializeField] private Image _portalMasterIcon;
        [SerializeField] private Image _shopButtonIcon;
        [SerializeField] private Image _ratingButtonIcon;

        [SerializeField] private RectTransform _elementsContainer;
        [SerializeField] private Text _tooltipText;
        [SerializeField] private Animator _tooltipAnimation;
        [SerializeField] private RectTransform _tooltipBack;
        [SerializeField] private GameObject _throbber;

        [SerializeField] private RectTransform _npcMask;

        /// <summary>
        /// Account-scoped key whose presence alone marks the tutorial as done, whatever value is
        /// stored.
        /// </summary>
        public static readonly string PortalTutorialShowed = "PortalTutorialShowed";

        /// <summary>
        /// Index into _steps; it starts at 0 and only grows.
        /// </summary>
        private int _currentStep;
        private List<Action> _steps;
        private GameObject _throbberCopy;

        /// <summary>
        /// Activating the object is what starts the tutorial, since Start runs on first activation.
        /// </summary>
        public void TryStartTutorial()
        {
            if (SharedData.AccountDependent.Contains(PortalTutorialShowed))
            {
                return;
            }
            gameObject.SetActive(true);
        }
        
        /// <summary>
        /// Destroys only this component, leaving the GameObject in place but inactive.
        /// </summary>
        private void FinishTutorial()
        {
            SharedData.AccountDependent.SaveBool(PortalTutorialShowed, true);
            gameObject.SetActive(false);
            Object.Destroy(this);
        }

        protected void Start()
        {
            Begin();
        }

        private void Begin()
        {
            _tooltipBack.gameObject.SetActive(true);
            _steps = new List<Action>
            {
                ShowLevel,
                ShowShop,
                ShowRating,
                ShowOnlyPortalMaster,
            };
            PerformStep();
        }

        /// <summary>
        /// An index outside the list ends the tutorial, so the click after the fourth step finishes
        /// it.
        /// </summary>
        private void PerformStep()
        {
            if (_currentStep < 0 || _currentStep >= _steps.Count)
            {
                FinishTutorial();
                return;
            }
            _steps[_currentStep].Invoke();
        }

        private void ShowOnlyPortalMaster()
        {
            ClearPrevious();
            CreatePortalMaster();
            ShowTooltip("LID.PortalTutorial.Step4");
        }

        private void ShowLevel()
        {
            ClearPrevious();
            CreatePortalMaster();
            ShowTooltip("LID.PortalTutorial.Step1");
            TryShowPortalLevel();
        }

        private void ShowRating()
        {
            ClearPrevious();
            CreatePortalMaster();
            ShowTooltip("LID.PortalTutorial.Step3");
            var button = Instantiate(_ratingButtonIcon);
            button.transform.SetParent(_elementsContainer, false);
            button.transform.position = _ratingButtonIcon.transform.position;
        }

        private void ShowShop()
        {
            ClearPrevious();
            CreatePortalMaster();
            ShowTooltip("LID.PortalTutorial.Step2");
            var button = Instantiate(_shopButtonIcon);
            button.transform.SetParent(_elementsContainer, false);
            button.transform.position = _shopButtonIcon.transform.position;
        }

        private void ShowTooltip(string value)
        {
            _tooltipText.text = Localization.Get(value);
        }

        public void NpcIconLoaded()
        {
            // Acts only once Begin has built the steps and the overlay is active; before that, the
            // first step draws the icon itself.
            if (gameObject.activeInHierarchy && _steps != null && _steps.Count > 0)
            {
                CreatePortalMaster();
            }
        }

        /// <summary>
        /// With no sprite yet, a throbber copy is placed over the icon. Once a sprite exists, all
        /// throbbers are hidden and a copy of the icon is placed under the NPC mask with its
        /// material cleared.
        /// </summary>
        private void CreatePortalMaster()
        {
            if (_portalMasterIcon.sprite == null)
            {
                var throbber = Instantiate(_throbber);
                throbber.transform.SetParent(_elementsContainer, false);
                // Lifts the throbber by half the icon height in world units; for example, height
                // 200 at lossy scale 0.5 lifts it by 50.
                throbber.transform.position = _portalMasterIcon.transform.position + new Vector3(0, _portalMasterIcon.rectTransform.sizeDelta.y / 2) * _portalMasterIcon.rectTransform.lossyScale.y;
                _throbberCopy = throbber;
                throbber.SetActive(true);
            }
            else
            {
                _throbber.SetActive(false);
                if (_throbberCopy != null)
                {
                    _throbberCopy.SetActive(false);
                }
                var image = Instantiate(_portalMasterIcon);
                image.transform.SetParent(_npcMask, false);
                image.transform.position = _portalMasterIcon.transform.position;
                image.material = null;
            }
        }

        private void ClearPrevious()
        {
            // Unparents the previous step's copies from the container without destroying them.
            _elementsContainer.DetachChildren();
        }

        public void OnClick()
        {
            _currentStep++;
            PerformStep();
            // The tooltip animation restarts from its first frame for every step.
            _tooltipAnimation.Rebind();
            _tooltipAnimation.StopPlayback();
            _tooltipAnimation.Play("TutorialPortalAnimation");
        }

        private void TryShowPortalLevel()
        {
            // Finds the sibling slot showing the last available level and copies it with
            // worldPositionStays true, so the copy stays over the original. The copy's Localizator
            // components are disabled, and nothing is added if no slot matches.
            var currentLevel = Main.Instance.TravelMap.Portal.GetLastAvailableLevel();
            var levels = transform.parent.gameObject.GetComponentsInChildren<PortalLevelSlot>();
            var currentLevelSlot = levels.FirstOrDefault(element => element.Data == currentLevel);
            if (currentLevelSlot != null)
            {
                var slot = Instantiate(currentLevelSlot, _elementsContainer, true);
                foreach (var localizator in slot.GetComponentsInChildren<Localizator>())
                {
                    localizator.enabled = false;
                }
            }
        }
    }
}
