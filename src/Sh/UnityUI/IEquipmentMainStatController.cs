/*
 * Main equipment stat: name, formatted value, optional up or down difference, and hooks to
 * customize or click an EquipmentMainStatView.
 */
using UnityEngine;

namespace Sh.UnityUI
{
    public interface IEquipmentMainStatController
    {
        IMainStat GetMainStat();
        string GetLocalizedName();

        string GetFormattedValue();

        bool IsDifferenceVisible();
        DifferenceType GetDifferenceType();

        void CustomizeView(EquipmentMainStatView view);
        void ClickHandler(EquipmentMainStatView view);
    }
}
