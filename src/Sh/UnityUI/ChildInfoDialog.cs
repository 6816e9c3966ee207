using Sh.Units;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// The info of a child unit of the location: opened by a tap on it, in place of UnitInfoDialog.
    /// </summary>
    public class ChildInfoDialog : BaseDialog
    {
        private Unit _unit;

        public void Init(Unit unit)
        {
            _unit = unit;
        }
    }
}
