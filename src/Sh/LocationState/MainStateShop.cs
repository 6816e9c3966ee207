using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.LocationState
{
    /// <summary>
    /// The shop is open over the location: the main buttons are hidden and the location is not
    /// edited; closing the shop, or a tap on the location, goes back to the default state.
    /// </summary>
    public sealed class MainStateShop : MainStateBase
    {
        private ShopDialog _dialog;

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
            _dialog = Main.Instance.GuiManager.ShowDialog<ShopDialog>();
            _dialog.OnHidden += OnShopHidden;
        }

        public override void OnExit()
        {
            base.OnExit();
            _dialog.OnHidden -= OnShopHidden;
            _dialog.Hide();
        }

        void OnShopHidden(GuiBase dialog)
        {
            Game.Instance.Location.SetState(MainStateDefault.Instance);
        }

        public override void OnLocationClick(Vector2 screenPosition)
        {
            Game.Instance.Location.SetState(MainStateDefault.Instance);
        }
    }
}
