/*
 * Shows a spell's level in a tooltip and stores the spell and info flag it was given; two calls
 * hide the grade and use-in-battle labels.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.SpellFactories
{
    public class SpellFactoryInfoTooltip : BaseTooltip
    {
        [SerializeField] private Text _levelLabel;
        [SerializeField] private GameObject _gradeLabel;
        [SerializeField] private GameObject _useInBattleLabel;

        private ISpellProvider _spell;
        private bool _infoOnly;

        /// <summary>
        /// Describes the spell at the given level, without the factory's actions when infoOnly.
        /// </summary>
        public void InitAsInfo(ISpellProvider spell, int level, bool infoOnly)
        {
            _spell = spell;
            _infoOnly = infoOnly;
            _levelLabel.text = level.ToString();
        }

        /// <summary>
        /// Nothing in this class shows the label again, so hiding lasts for the life of this
        /// tooltip object.
        /// </summary>
        public void HideGradeLabel()
        {
            _gradeLabel.SetActive(false);
        }

        public void HideUseInBattleLabel()
        {
            _useInBattleLabel.SetActive(false);
        }
    }
}
