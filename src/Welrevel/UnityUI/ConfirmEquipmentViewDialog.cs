/*
 * Shows a confirmation prompt before a stored equipment view is applied to a unit, and applies the
 * view when the player confirms. Init checks the pair through the unit's equipment container,
 * stores both and builds a localized sentence naming the view and the equipment it would go on.
 * OnConfirmClicked reuses the stored pair, so Init must have succeeded before it is called.
 */
using Sh;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Settings;
using Sh.Storage;
using Sh.Storage;
using Sh.Units;
using Sh.Utils;
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    public class ConfirmEquipmentViewDialog : BaseDialog
    {
        [SerializeField]
        private Text _descriptionLabel;

        private Unit _acceptor;
        private StoredEquipmentView _equipmentView;

        public void Init(StoredEquipmentView equipmentView, Unit acceptor)
        {
            string forbiddenReason;
            UnitEquipment candidate;
            // If there is no unit, or the container offers no candidate equipment for the view,
            // the dialog logs an error and hides instead of showing an empty prompt.
            // forbiddenReason is not used here.
            if (acceptor == null || (candidate = acceptor.GetEquipmentContainer().GetCandidateToUseCustomView(equipmentView, out forbiddenReason)) == null)
            {
                Welrevel.Utils.Log.Logger.Error("bad confirm equipment view");
                this.Hide(true);
                return;
            }

            _acceptor = acceptor;
            _equipmentView = equipmentView;

            StoredEquipment toUse = candidate.StoredEquipmentCandidate;

            string lbl = string.Format("<color=#00BBCAFF>{0}</color>", _equipmentView.GetName());
            // The replaced item's name is tinted with its rarity colour from the table for text on
            // a white background.
            string replacedLabel = string.Format("<color=#{0}>{1}</color>", ColorUtility.ToHtmlStringRGBA(RarityColors.TextOnWhiteBg[toUse.GetRarity()]), toUse.GetName());
            _descriptionLabel.text = Localization.Get("LID.EquipmentView.Confirm$1$2", lbl, replacedLabel);
        }

        public void OnConfirmClicked()
        {
            // The dialog closes whether or not applying succeeds. Only a successful apply asks an
            // open unit info dialog to play its apply effect.
            if (_acceptor.GetEquipmentContainer().TryApplyEquipmentView(this._equipmentView))
            {
                Main.Instance.GuiManager.TryPerformActionOnActiveDialog<UnitInfoDialog>(
                    unitInfoDialog => unitInfoDialog.PlayApplyEquipmentView(this._equipmentView));
            }
            Hide(false);
        }
    }
}
