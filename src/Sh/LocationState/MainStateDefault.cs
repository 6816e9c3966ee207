/*
 * Shared default state with a private constructor. Clicks go through the TrySelectObject chain,
 * and the main buttons and editor hold are on. OnEnter shows the main screen before base enables
 * the buttons, and OnExit disables them.
 */
using Sh.UnityUI;
using UnityEngine;

namespace Sh.LocationState
{
    public sealed class MainStateDefault : MainStateBase
    {
        public static readonly MainStateBase Instance = new MainStateDefault();

        MainStateDefault()
        {
        }

        public override void OnLocationClick(Vector2 screenPosition)
        {
            TrySelectObject(screenPosition);
        }

        protected override bool HasMainButtons() => true;
        protected override bool SwitchToEditorAllowed() => true;

        public override void OnEnter()
        {
            ShowMainScreenOnly();
            base.OnEnter();
        }
        
        public override void OnExit()
        {
            base.OnExit();
            DisableMainButtons();
        }

        public override bool TryForceExitOnShowWindow()
        {
            return true;
        }
    }
}
