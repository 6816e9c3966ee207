/*
 * Looks up auto clicker settings by id, along with per-target animation and priority values. An
 * unknown id resolves to the default instance, and a target type that is not listed gets a fixed
 * fallback value.
 */
using System.Collections.Generic;
using System.Linq;

using Welrevel.Settings;

namespace Welrevel
{
    public class DataHelperAutoClicker
    {
        #region Fields
        private IList<AutoClicker> _autoClickersList;
        #endregion Fields


        #region Init
        public void SetData
        (
            IList<AutoClicker> autoClickers
        )
        {
            _autoClickersList = autoClickers;
        }
        public AutoClicker Get(int id)
        {
            AutoClicker autoClicker = _autoClickersList.FirstOrDefault(element => element.Id == id);
            // Get never returns null, so the two lookups below can read TargetsList without a
            // check.
            return autoClicker == null ? AutoClicker.DefaultInstance : autoClicker;
        }

        public string GetAnimation(int id, AutoClicker.Types.TargetType targetType)
        {
            AutoClicker.Types.Target target = Get(id).TargetsList.FirstOrDefault(element => element.Type == targetType);
            // The first target of the requested type supplies the animation, and "idle" is used
            // when there is none.
            return target != null ? target.Animation : "idle";
        }

        public int GetPriority(int id, AutoClicker.Types.TargetType targetType)
        {
            AutoClicker.Types.Target target = Get(id).TargetsList.FirstOrDefault(element => element.Type == targetType);
            // A missing target type yields int.MaxValue instead of a configured priority.
            return target != null ? target.Priority : int.MaxValue;
        }
        #endregion Init
    }
}
