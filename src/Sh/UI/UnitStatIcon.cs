using Sh.Settings;
using UnityEngine;

namespace Sh.UI
{
    /// <summary>
    /// Icon set for unit stats, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class UnitStatIcon : MonoBehaviour
    {
        /// <summary>
        /// The icon the stat's settings description names.
        /// </summary>
        public Sprite GetSpriteByStat(UnitStat stat)
        {
            return Main.Instance.ResourcesManager.Icons.Get(DataHelper.StatData.GetUnitStatDescription(stat).Icon);
        }
    }
}
