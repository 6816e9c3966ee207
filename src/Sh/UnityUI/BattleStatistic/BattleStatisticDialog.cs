/*
 * Fills the attacker and defender labels from two inputs. The battle's initial objects decide each
 * unit's side by id, and the stats give each unit's damage and whether it died. Init runs the same
 * Show routine once per side.
 */
using System.Linq;
using Sh.ClientCore.Utility;
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.BattleStatistic
{
    /// <summary>
    /// The statistic of a finished battle: for each side, the damage its units dealt and how many of them fell.
    /// </summary>
    public class BattleStatisticDialog : BaseDialog
    {
        [SerializeField] private Text _attackerDamageLabel;
        [SerializeField] private Text _defenderDamageLabel;
        [SerializeField] private Text _attackerLossesLabel;
        [SerializeField] private Text _defenderLossesLabel;
        [SerializeField] private GameObject _homeButton;

        public void Init(BattleInitialState initialState, BattleStats stats)
        {
            Show(initialState, stats, BattleObject.Types.Side.ATTACKER, _attackerDamageLabel, _attackerLossesLabel);
            Show(initialState, stats, BattleObject.Types.Side.DEFENDER, _defenderDamageLabel, _defenderLossesLabel);
        }

        public void HideHomeButton()
        {
            _homeButton.SetActive(false);
        }

        private static void Show(BattleInitialState initialState, BattleStats stats, BattleObject.Types.Side side, Text damageLabel, Text lossesLabel)
        {
            // A stats entry counts for a side only if its ObjectId is among that side's initial
            // objects, so units missing from the initial state are left out of both sides.
            var ids = initialState.ObjectsList.Where(o => o.Side == side).Select(o => o.Id).ToList();
            var units = stats.UnitsList.Where(u => ids.Contains(u.ObjectId)).ToList();
            damageLabel.text = StringUtils.FormatInt(units.Sum(u => u.DamageDealt));
            // Losses read dead over listed. Example: 3 of 8 units dead gives "3/8", and a side
            // with no units shows "0/0".
            lossesLabel.text = string.Format("{0}/{1}", units.Count(u => u.Dead), units.Count);
        }
    }
}
