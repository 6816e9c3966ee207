/*
 * A prefab piece that shows a text value and activates its own game object, or hides it;
 * GetCounterType lets RewardSlotCollection pick counters by their serialized type.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Components.Rewards
{
    public class RewardSlotCounter : MonoBehaviour
    {
        [SerializeField] private SlotCounterType _type;
        [SerializeField] private Text _text;

        public void Display(string value)
        {
            _text.text = value;
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        public SlotCounterType GetCounterType()
        {
            return _type;
        }
    }
}
