using System.Collections.Generic;
using BattleEmulation;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.BattleStatistic
{
    /// <summary>
    /// One side's casualties on the battle end screen: how many of its units fell.
    /// </summary>
    public class CasualtiesPanel : MonoBehaviour
    {
        [SerializeField] private Text _casualtiesLabel;

        private readonly List<BattleUnit> _units = new List<BattleUnit>();

        public void AddUnit(BattleUnit unit)
        {
            _units.Add(unit);
            gameObject.SetActive(true);
            _casualtiesLabel.text = string.Format("{0}/{1}", _units.FindAll(u => u.IsDead()).Count, _units.Count);
        }
    }
}
