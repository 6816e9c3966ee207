using Sh.Units;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// The info of a unit of the location: opened by a tap on the unit.
    /// </summary>
    public class UnitInfoDialog : BaseDialog
    {
        private Unit _unit;

        public void Init(Unit unit)
        {
            _unit = unit;
        }
    }
}
