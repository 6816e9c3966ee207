using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Greying out an object through its Desaturation.
    /// </summary>
    public static class DesaturationExtensions
    {
        public static void SetDesaturated(this GameObject target, bool desaturate)
        {
            Desaturation.SetDesaturated(target, desaturate);
        }
    }
}
