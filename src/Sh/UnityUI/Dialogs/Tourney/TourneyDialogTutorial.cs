/*
 * Runs a one-time, click-driven tourney tutorial over the tourney dialog. TryStartTutorial
 * activates the object only if the tourney state allows it, the account has no shown-flag and the
 * next tourney is not free. Start then builds four steps (rewards, slider, seasons, shop) and runs
 * the first. Each step clears the highlight container, places the NPC portrait or a throbber, sets
 * the tooltip and copies one part of the dialog over its original position, and OnClick advances
 * the step. Passing the last step, or a free next tourney, saves the flag, hides the object and
 * destroys this component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.Dialogs.Tourney
{
    public class TourneyDialogTutorial : MonoBehaviour
    {
        [SerializeField]
        private Image _npcImage = null;
        [SerializeField]
        private Image _shopButtonIcon = null;
        [SerializeField]
        private Image _seasonButtonIcon = null;
        [SerializeField]
        private RectTransform _elementsContainer = null;
        [SerializeField]
        private Text _tooltipText = null;
        [SerializeField]
        private Animator _tooltipAnimation = null;
        [SerializeField]
        private RectTransform _tooltipBack = null;
        [SerializeField]
        private GameObject _throbber = null;
        [SerializeField]
        private RectTransform _npcMask = null;
        [SerializeField]
        private RectTransform _bagesTransform = null;

        /// <summary>
        /// Account-scoped key; its presence in SharedData marks the tutorial as done, and
        /// FinishTutorial writes it.
        /// </summary>
        public static readonly string TourneyTutorialShowed = "TourneyTutorialShowed";

        /// <summary>
        /// Index into _steps; it starts at 0 and only OnClick changes it, by incrementing.
        /// </summary>
        private int _currentStep;
        private List<Action> _steps;

        public void TryStartTutorial()
        {
            if (!Main.Instance.Session.TourneyManager.GetState().GetUiHelper().CanStartTourneyTutorial())
            {
                return;
            }

            // Any stored value under the key counts as shown, because only its presence is
            // checked.
            if (SharedData.AccountDependent.Contains(TourneyTutorialShowed))
            {
                return;
            }

            // A free next tourney ends the tutorial for good: the flag is saved, so the tutorial
            // is not offered again.
            if (CannotStartByCustomReasons())
            {
                FinishTutorial();
                return;
            }

            // Activating the object lets Unity run Start, which builds the steps.
            gameObject.SetActive(true);
        }

        private static bool CannotStartByCustomReasons()
        {
            return Main.Instance.Session.TourneyManager.Common.NextTourneyIsFree();
        }

        public void NpcIconLoaded()
        {
            // Rebuilds the portrait only while the tutorial is visible and has steps; the this !=
            // null test uses Unity's equality, which is false once the component is destroyed.
            if (this != null && gameObject.activeInHierarchy && _steps != null && _steps.Count > 0)
            {
                CreateNpcIcon();
            }
        }

        private void FinishTutorial()
        {
            SharedData.AccountDependent.SaveBool(TourneyTutorialShowed, true);
            gameObject.SetActive(false);
            // Only this component is destroyed; its GameObject stays in the scene, inactive.
            Destroy(this);
        }

        protected void Start()
        {
            Begin();
        }

        private void Begin()
        {
            _tooltipBack.gameObject.SetActive(true);
            // The list order is the order the player sees: index 0 shows the rewards and index 3
            // shows the shop.
            _steps = new List<Action>
            {
                ShowRewards,
                ShowSlider,
                ShowSeasons,
                ShowShop
            };

            PerformStep();
        }

        private void ShowSeasons()
        {
            ClearPrevious();
            CreateNpcIcon();
            ShowTooltip("LID.Tourney.Tutorial.Step4");
            CreateSeasonsButton();
        }

        private void CreateSeasonsButton()
        {
            // The copy gets centred anchors and the source's rendered size, and SetParent with
            // worldPositionStays false keeps those local values; setting the world position
            // afterwards lays it exactly over the original.
            GameObject button = Instantiate(_seasonButtonIcon.gameObject);

            (button.transform as RectTransform).anchorMin = new Vector2(0.5f, 0.5f);
            (button.transform as RectTransform).anchorMax = new Vector2(0.5f, 0.5f);
            (button.transform as RectTransform).sizeDelta = _seasonButtonIcon.rectTransform.rect.size;

            button.transform.SetParent(_elementsContainer, false);
            button.transform.position = _seasonButtonIcon.transform.position;
        }

        private void ShowShop()
        {
            ClearPrevious();
            CreateNpcIcon();
            ShowTooltip("LID.Tourney.Tutorial.Step3");
            CreateShopButton();
        }

        private void ShowSlider()
        {
            ClearPrevious();
            CreateNpcIcon();
            ShowTooltip("LID.Tourney.Tutorial.Step2");
            CreateSlider();
        }

        private void CreateSlider()
        {
            // Searches the active RectTransforms under the parent dialog (inactive ones are
            // skipped by default) for the first one named Slider, then copies it the same way as
            // the season button.
            RectTransform[] componentsInChildren = transform.parent.gameObject.GetComponentsInChildren<RectTransform>();
            RectTransform slider = componentsInChildren.FirstOrDefault(item => item.name == "Slider");
            if (slider == null)
            {
                Logger.Error("can't find slider block in TourneyDialog!");
            }

            GameObject shopButtonObject = Instantiate(slider.gameObject);

            (shopButtonObject.transform as RectTransform).anchorMin = new Vector2(0.5f, 0.5f);
            (shopButtonObject.transform as RectTransform).anchorMax = new Vector2(0.5f, 0.5f);
            (shopButtonObject.transform as RectTransform).sizeDelta = slider.rect.size;

            shopButtonObject.transform.SetParent(_elementsContainer, false);
            shopButtonObject.transform.position = slider.transform.position;
        }

        private void ShowRewards()
        {
            ClearPrevious();
            CreateNpcIcon();
            ShowTooltip("LID.Tourney.Tutorial.Step1");
            CreateRewards();
        }

        private void CreateRewards()
        {
            // Found by name like the slider; the first match named RewardsBlock is copied and
            // overlaid.
            RectTransform[] componentsInChildren = transform.parent.gameObject.GetComponentsInChildren<RectTransform>();
            RectTransform rewards = componentsInChildren.FirstOrDefault(item => item.name == "RewardsBlock");
            if (rewards == null)
            {
                Logger.Error("can't find rewards block in TourneyDialog!");
            }

            GameObject shopButtonObject = Instantiate(rewards.gameObject);

            (shopButtonObject.transform as RectTransform).anchorMin = new Vector2(0.5f, 0.5f);
            (shopButtonObject.transform as RectTransform).anchorMax = new Vector2(0.5f, 0.5f);
            (shopButtonObject.transform as RectTransform).sizeDelta = rewards.rect.size;

            shopButtonObject.transform.SetParent(_elementsContainer, false);
            shopButtonObject.transform.position = rewards.transform.position;
        }

        private void CreateShopButton()
        {
            GameObject shopButtonObject = Instantiate(_shopButtonIcon.gameObject);

            (shopButtonObject.transform as RectTransform).anchorMin = new Vector2(0.5f, 0.5f);
            (shopButtonObject.transform as RectTransform).anchorMax = new Vector2(0.5f, 0.5f);
            (shopButtonObject.transform as RectTransform).sizeDelta = _shopButtonIcon.rectTransform.rect.size;

            shopButtonObject.transform.SetParent(_elementsContainer, false);
            shopButtonObject.transform.position = _shopButtonIcon.transform.position;

            // The shop step also overlays a copy of the badge block, positioned the same way as
            // the button.
            GameObject badgesObject = Instantiate(_bagesTransform.gameObject);

            (badgesObject.transform as RectTransform).anchorMin = new Vector2(0.5f, 0.5f);
            (badgesObject.transform as RectTransform).anchorMax = new Vector2(0.5f, 0.5f);
            (badgesObject.transform as RectTransform).sizeDelta = _bagesTransform.rect.size;

            badgesObject.transform.SetParent(_elementsContainer, false);
            badgesObject.transform.position = _bagesTransform.position;
        }

        private void ShowTooltip(string value)
        {
            _tooltipText.text = Localization.Get(value);
        }

        private void CreateNpcIcon()
        {
            // Without a sprite yet, a throbber copy is placed above the portrait by half its
            // sizeDelta height, so a height of 300 gives an offset of 150; once a sprite exists,
            // the throbber template is hidden and a copy of the portrait goes under the mask.
            if (_npcImage.sprite == null)
            {
                GameObject throbberObject = Instantiate(_throbber);
                throbberObject.transform.SetParent(_elementsContainer, false);
                throbberObject.transform.position = _npcImage.transform.position + new Vector3(0, _npcImage.rectTransform.sizeDelta.y / 2);
                _throbber.gameObject.SetActive(true);
            }
            else
            {
                _throbber.SetActive(false);
                Image tutorialIcon = Instantiate(_npcImage);
                tutorialIcon.transform.SetParent(_npcMask, false);
                tutorialIcon.transform.position = _npcImage.transform.position;
                // Clearing the material makes the copy render with the default UI material instead
                // of the source's material.
                tutorialIcon.material = null;
            }

        }

        private void PerformStep()
        {
            // An index outside the list, which includes the click after the last step, or a next
            // tourney that has become free, ends the tutorial instead of running a step.
            if (_currentStep < 0 || _currentStep >= _steps.Count || CannotStartByCustomReasons())
            {
                FinishTutorial();
                return;
            }

            _steps[_currentStep]();
        }

        private void ClearPrevious()
        {
            _elementsContainer.DetachChildren();
        }

        public void OnClick()
        {
            // A click on the fourth step moves the index to 4, so PerformStep finishes the
            // tutorial.
            _currentStep++;
            PerformStep();

            // Rebind resets the Animator so that TutorialPortalAnimation replays from the start
            // for each new step.
            _tooltipAnimation.Rebind();
            _tooltipAnimation.StopPlayback();
            _tooltipAnimation.Play("TutorialPortalAnimation");
        }
    }
}
