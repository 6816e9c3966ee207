/*
 * Battle map point view exposing its icon, icon offset, title transform and active state, and
 * handling clicks.
 */
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Sh.UI.BattleMap
{
    public interface IMapPointConcreteView
    {
        void HandleClick();
        Image Icon { get; }
        Vector2 IconOffset { get; }
        bool IsActive();
        RectTransform TitleTransform { get; }
    }
}
