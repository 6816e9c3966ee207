using Sh.UI;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The abilities block of an equipment info view, filled by its controller with descriptions from the factory.
    /// </summary>
    public class EquipmentAbilitiesView : MonoBehaviour
    {
        [SerializeField] private MercenaryAbilityDescriptionFactory _abilityDescriptionFactory;
        [SerializeField] private RectTransform _container;

        public void Init(IEquipmentAbilityController controller)
        {
            UIUtils.DestroyChildren(_container);
            controller.InitView(_abilityDescriptionFactory, _container);
        }
    }
}
