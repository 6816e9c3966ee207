using UnityEngine;

namespace Sh.LocationState
{
    /// <summary>
    /// The shop is open over the location: the main buttons are hidden and the location is not
    /// edited; a tap on the location goes back to the default state.
    /// </summary>
    public sealed class MainStateShop : MainStateBase
    {
        protected override bool HasMainButtons() => false;
        protected override bool SwitchToEditorAllowed() => false;

        public override bool TryForceExitOnShowWindow()
        {
            return true;
        }

        public override void OnEnter()
        {
            base.OnEnter();
            DisableMainButtons();
        }

        public override void OnLocationClick(Vector2 screenPosition)
        {
            Game.Instance.Location.SetState(MainStateDefault.Instance);
        }
    }
}
