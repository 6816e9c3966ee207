using Sh.Rooms;
using Sh.UnityUI.Screens;
using UnityEngine;

namespace Sh.LocationState
{
    /// <summary>
    /// A long press on a room, or the selected room's edit button, opens the location editor at
    /// that room; the state shows the editor's screen while the editor is open and goes back to
    /// the default state when it closes.
    /// </summary>
    public sealed class MainStateSwitchToEditor : MainStateBase
    {
        private readonly RoomBase _room;

        public MainStateSwitchToEditor(Vector2 pressPosition) : this(Game.Instance.Location.Rooms.GetInScreenPosition(pressPosition))
        {
        }

        public MainStateSwitchToEditor(RoomBase room)
        {
            _room = room;
            DefaultCameraMoveEnabled = false;
        }

        protected override bool HasMainButtons() => false;
        protected override bool SwitchToEditorAllowed() => false;

        public override bool DragAllowed => false;

        /// <summary>
        /// The editor stays open under a window.
        /// </summary>
        public override bool TryForceExitOnShowWindow()
        {
            return false;
        }

        public override void OnEnter()
        {
            base.OnEnter();
            DisableMainButtons();
            // Events in rooms can have started during the hold: the editor then stays closed.
            if (!CanOpenEditor(notifyAboutEvents: true))
            {
                Game.Instance.Location.SetState(MainStateDefault.Instance);
                return;
            }
            var editor = Game.Instance.Location.Editor;
            editor.Closed += OnEditorClosed;
            editor.Open(_room);
            ScreenManager.ShowScreen<LocationEditorScreen>();
        }

        public override void OnExit()
        {
            base.OnExit();
            var editor = Game.Instance.Location.Editor;
            editor.Closed -= OnEditorClosed;
            editor.Close();
        }

        void OnEditorClosed()
        {
            Game.Instance.Location.SetState(MainStateDefault.Instance);
        }
    }
}
