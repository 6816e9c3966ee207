/*
 * Restriction check for using equipment: rebuilt on demand, it reports the required stat and
 * value, whether checking is needed and passed, the unit, and uselessness.
 */
using Sh.Settings;
using Sh.Units;

namespace Sh.UnityUI
{
    public interface IEquipmentRestrictionsController
    {
        void Rebuild();

        bool IsRootVisible();

        UnitStat GetStat();
        string GetFormattedStatValue();

        bool CheckRestrictionsNeeded();
        bool IsPassed();

        Unit GetUnit();

        bool CheckItemUseless();
        string GetUselessDescription();
    }
}
