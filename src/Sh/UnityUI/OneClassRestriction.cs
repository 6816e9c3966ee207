using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// One stat an item requires of its unit: the stat's icon and name with the required value,
    /// coloured by whether the unit meets it.
    /// </summary>
    public class OneClassRestriction : MonoBehaviour
    {
        public static readonly Color upParameterColor = new Color(0.21f, 0.98f, 0.21f);
        public static readonly Color downParameterColor = new Color(0.93f, 0.25f, 0.25f);
        public static readonly Color unknownParameterColor = Color.white;

        [SerializeField] private Image _icon;
        [SerializeField] private Text _label;

        public void Init(UnitStat stat, string formattedValue)
        {
            UnitStatDescription description = DataHelper.StatData.GetUnitStatDescription(stat);
            _icon.sprite = Main.Instance.ResourcesManager.Icons.Get(description.Icon);
            _label.text = string.Format("{0} {1}", Localization.Get(description.Name), formattedValue);
        }

        public void SetPassed(bool isPassed)
        {
            _label.color = isPassed ? upParameterColor : downParameterColor;
        }

        public void SetUnknownParameterColor()
        {
            _label.color = unknownParameterColor;
        }
    }
}
