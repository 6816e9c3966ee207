/*
 * Shows a single restriction entry for an equipment item, driven by a controller that is rebuilt
 * on every Init. When the controller hides the section, only the root is switched off. Otherwise
 * the container is emptied and refilled with one entry showing the stat and its formatted value,
 * coloured as passed, failed or unknown. A failed check also recolours the restrictions label. The
 * label's original colour is cached the first time this happens, so a later passing Init can
 * restore it.
 */
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Settings;
using Sh.Storage;
using Sh.UI;
using Sh.Units;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    public class EquipmentRestrictionsView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _root;
        [SerializeField]
        private RectTransform _container;
        [SerializeField]
        private OneClassRestriction _prefab;
        [SerializeField]
        private Text _restrictionsLabel;

        public void Init(IEquipmentRestrictionsController controller)
        {
            // Rebuild runs before any query, so the visibility and pass checks below read fresh
            // controller state.
            controller.Rebuild();
            if (!controller.IsRootVisible())
            {
                _root.SetActive(false);
                return;
            }
            _root.SetActive(true);
            UIUtils.DestroyChildren(_container);
            OneClassRestriction oneClassRestriction = Instantiate(_prefab, _container, false);
            oneClassRestriction.Init(controller.GetStat(), controller.GetFormattedStatValue());
            if (controller.CheckRestrictionsNeeded())
            {
                bool isPassed = controller.IsPassed();
                // With no unit there is nothing to compare against, so the entry gets the unknown
                // colour. The pass result still decides the label colour below.
                if (controller.GetUnit() != null)
                {
                    oneClassRestriction.SetPassed(isPassed);
                }
                else
                {
                    oneClassRestriction.SetUnknownParameterColor();
                }

                if (!isPassed)
                {
                    if (!_defaultLabelColor.HasValue)
                    {
                        _defaultLabelColor = _restrictionsLabel.color;
                    }
                    _restrictionsLabel.color = OneClassRestriction.downParameterColor;
                }
                else if (_defaultLabelColor.HasValue)
                {
                    _restrictionsLabel.color = _defaultLabelColor.Value;
                }
            }
            else
            {
                // When no check is needed the entry is always neutral, and the label keeps
                // whatever colour it already has.
                oneClassRestriction.SetUnknownParameterColor();
            }
            _root.GetComponent<RectTransform>().ForceRebuild();
        }

        /// <summary>
        /// Null until the label first switches to the failing colour. From then on it holds the
        /// label's earlier colour, so a passing result can put it back.
        /// </summary>
        private Color? _defaultLabelColor;
    }
}
