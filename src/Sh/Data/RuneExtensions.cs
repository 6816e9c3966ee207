/*
 * Adds a Rune shortcut that looks up its transformation group by id.
 */
using Sh.Settings;

namespace Sh.Data
{
    public static class RuneExtensions
    {
        public static RuneTransformationGroup GetGroup(this Rune rune)
        {
            return DataHelper.Runes.GetGroup(rune.GroupId);
        }
    }
}
