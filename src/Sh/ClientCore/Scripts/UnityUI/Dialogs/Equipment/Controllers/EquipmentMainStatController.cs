using System.Linq;
using Sh.ClientCore.Utility;
using Sh.UnityUI;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers
{
    /// <summary>
    /// The main stat of a single item: no comparison with another item, so no difference arrow.
    /// </summary>
    public class EquipmentMainStatController : IEquipmentMainStatController
    {
        private readonly IMainStat _mainStat;

        public EquipmentMainStatController(IMainStat mainStat)
        {
            _mainStat = mainStat;
        }

        public IMainStat GetMainStat()
        {
            return _mainStat;
        }

        /// <summary>
        /// Named after the kind: LID.EquipmentInfo.MainStat.Damage, .Health, .Production, .TimeReduction or .Empty.
        /// </summary>
        public string GetLocalizedName()
        {
            return Localization.Get("LID.EquipmentInfo.MainStat." + _mainStat.GetType().Name.Substring("MainStat".Length));
        }

        /// <summary>
        /// Damage as its summed range; health and production as their summed absolute bonus.
        /// </summary>
        public string GetFormattedValue()
        {
            if (_mainStat is MainStatDamage)
            {
                var damage = DataHelper.MainStat.GetDefaultAttackAbilityEntry(_mainStat.Parameters).DamageList;
                return StringUtils.FormatRange(damage.Sum(d => d.ValueRange.Min), damage.Sum(d => d.ValueRange.Max));
            }
            var stats = _mainStat is MainStatHealth
                ? DataHelper.MainStat.GetHealthStatParameters(_mainStat.Parameters)
                : _mainStat is MainStatProduction ? DataHelper.MainStat.GetProductionStatParameters(_mainStat.Parameters) : null;
            return stats != null ? StringUtils.FormatInt(stats.Sum(s => s.StatsModifier.StatModifier.Absolute)) : string.Empty;
        }

        public bool IsDifferenceVisible()
        {
            return false;
        }

        public DifferenceType GetDifferenceType()
        {
            return DifferenceType.None;
        }

        public void CustomizeView(EquipmentMainStatView view)
        {
        }

        public void ClickHandler(EquipmentMainStatView view)
        {
        }
    }
}
