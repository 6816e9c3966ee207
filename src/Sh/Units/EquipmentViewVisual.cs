using Sh.Animations;
using Sh.Storage;

namespace Sh.Units
{
    /// <summary>
    /// An equipment view as a look a unit preview wears.
    /// </summary>
    public class EquipmentViewVisual : IEquipmentVisual
    {
        public EquipmentViewVisual(StoredEquipmentView view)
        {
            View = view;
        }

        public StoredEquipmentView View { get; private set; }
    }
}
