using Sh.Settings;
using UnityEngine;

namespace Sh
{
    /// <summary>
    /// The icon of a chest: the sprite named like its prefab under Icons/Chests.
    /// </summary>
    public static class ChestExtensions
    {
        public static Sprite GetIcon(this Chest chest)
        {
            return UnityEngine.Resources.Load<Sprite>("Icons/Chests/" + chest.Prefab);
        }
    }
}
