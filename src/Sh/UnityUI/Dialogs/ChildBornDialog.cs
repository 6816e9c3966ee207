/*
 * Shows the newborn dialog with the parents' photos and names, the baby's sex ribbon, and a name
 * field seeded from the pregnancy state. Init fills in the parents and a placeholder child, then
 * subscribes to the static new-born event; when PregnancyCommands reports the child unit, its
 * photo replaces the throbber. Confirm is also reached through the back action. It hides the
 * dialog, filters and checks the typed name, sends a rename only when a child exists and the name
 * changed, and schedules a tutorial arrow on the child. OnDestroy drops the event subscription.
 */
using System;
using Common;
using Sh.ServerInteraction;
using Sh.ServerInteraction.OfflineMode;
using static Sh.ServerInteraction.UnitEntry.Types;
using Sh.Settings;
using Sh.Tutorial;
using Sh.Units;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs
{
    public class ChildBornDialog : BaseDialog
    {
        [SerializeField]
        private InputField _childName;
        [SerializeField]
        private RawImage _childPhoto;
        [SerializeField]
        private ThrobberRotation _childThrobber;
        [SerializeField]
        private RawImage _motherPhoto;
        [SerializeField]
        private RawImage _fatherPhoto;
        [SerializeField]
        private GameObject _tapeBoy;
        [SerializeField]
        private GameObject _tapeGirl;
        [SerializeField]
        private Text _motherName;
        [SerializeField]
        private Text _fatherName;

        private PregnancyState _pregnancy;
        private Unit _mother;
        private Unit _child;
        /// <summary>
        /// Name from the pregnancy state. It serves as the fallback after a too-short entry and as
        /// the baseline for deciding whether a rename is sent.
        /// </summary>
        private String _childNameString;
        /// <summary>
        /// Set by Confirm and consumed by the next Update, which makes the field non-interactive
        /// and ends its editing.
        /// </summary>
        private bool _deselectUnitName;

        public void Init(Unit mother, PregnancyState state)
        {
            _mother = mother;
            _pregnancy = state;

            CreateMother();
            CreateFather();
            CreateChild();
            _childName.interactable = false;
            // The event is static, so this handler stays attached until OnDestroy removes it.
            PregnancyCommands.OnProcessNewBorn += OnProcessNewBorn;
        }

        private void OnDestroy()
        {
            PregnancyCommands.OnProcessNewBorn -= OnProcessNewBorn;
        }
        
        private void CreateChild()
        {
            _tapeBoy.SetActive(_pregnancy.Sex == Sex.MALE);
            _tapeGirl.SetActive(_pregnancy.Sex == Sex.FEMALE);
            _childPhoto.gameObject.SetActive(false);
            _childThrobber.gameObject.SetActive(true);            
            _childNameString = _pregnancy.Name;
            _childName.text = _childNameString;
        }

        /// <summary>
        /// Until this runs, _child stays null, so a Confirm before it sends no rename and schedules
        /// no tutorial.
        /// </summary>
        private void OnProcessNewBorn(Unit child)
        {
            _child = child;
            _childPhoto.gameObject.SetActive(true);
            _childThrobber.gameObject.SetActive(false);
            UnitPhotoComponent.Apply(_childPhoto, child);
        }

        protected void Update()
        {
            if (_deselectUnitName)
            {
                _childName.interactable = false;
                _childName.DeactivateInputField();
                _deselectUnitName = false;
            }
        }
        
        private void CreateFather()
        {
            FatherInfo fatherInfo = _pregnancy.FatherInfo;
            Unit father = Game.Instance.Location.Units.GetUnitById(fatherInfo.Id);
            // If the father is not among the location's units, a unit is generated from the stored
            // name and base equipment. The photo settings then ask for that generated unit to be
            // destroyed.
            if (father)
            {
                UnitPhotoComponent.Apply(_fatherPhoto, father);
            }
            else
            {
                father = OfflineUnitGenerator.CreateBanishedFather(fatherInfo.Name, fatherInfo.BaseEquipmentIdsList);
                UnitPhotoComponent.Apply(_fatherPhoto, father, UnitPhotoSettings.Default.DestroyUnit());
            }

            _fatherPhoto.transform.localScale = new Vector3(1.5f, 1.5f);
            _fatherName.text = fatherInfo.Name;
        }
        private void CreateMother()
        {
            _motherPhoto.transform.localScale = new Vector3(1.5f, 1.5f);
            UnitPhotoComponent.Apply(_motherPhoto, _mother, UnitPhotoSettings.Default.TurnRight());
            _motherName.text = _mother.UnitName;
        }        
        
        public void Confirm()
        {
            Hide(false);

            _deselectUnitName = true;

            // Trimmed and bad-word filtered before the length check, so a whitespace-only entry
            // trims to length 0 and is rejected.
            string currentName = BadWordsFilter.ReplaceBadWords(_childName.text.Trim());
            _childName.text = currentName;
            _childName.textComponent.horizontalOverflow = HorizontalWrapMode.Wrap;
            if (currentName.Length < GameSettings.UnitNameMinCharactersCount)
            {
                ((IScreenMessagesManager)Main.Instance.GuiManager).ShowMessage(Localization.Get("LID.UnitName.CharactersLimit", GameSettings.UnitNameMinCharactersCount));
                // The dialog was already hidden above; this only restores the field to the child's
                // current name, or to the pregnancy name if the child has not arrived.
                _childName.text = _child != null ? _child.UnitName : _childNameString;
                return;
            }

            if (_child != null && currentName != _childNameString)
            {
                _child.UnitName = currentName;
                UnitNameCommand.Send(_child.Id, currentName);
            }

            if (_child != null)
            {
                Main.Instance.Session.Tutorial.ScheduleSubtutorial(TutorialStepBuilder.Create().AddActionShowArrowOnUnit(_child.Id).Build());
            }
        }

        public override bool IsModal()
        {
            return true;
        }

        public void OnEditNameClicked()
        {
            _childName.interactable = true;
            _childName.caretPosition = 0;
            _childName.selectionFocusPosition = 0;
            _childName.ActivateInputField();
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(_childName.gameObject, null);
        }

        public override void HandleBack()
        {
            Confirm();
        }
    }
}
