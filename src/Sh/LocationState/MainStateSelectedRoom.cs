using System;
using System.Collections.Generic;
using Sh.Rooms;
using Sh.Settings;
using Sh.UnityUI;
using UnityEngine;

namespace Sh.LocationState
{
    /// <summary>
    /// A room of the location is selected: the main buttons stay, and the room's context buttons
    /// (edit location, and castle customization for the throne room) are shown. A tap elsewhere
    /// selects what is there, or goes back to the default state.
    /// </summary>
    public sealed class MainStateSelectedRoom : MainStateBase
    {
        private readonly RoomBase _room;

        MainStateSelectedRoom(RoomBase room)
        {
            _room = room;
        }

        public static MainStateSelectedRoom Create(RoomBase room)
        {
            return new MainStateSelectedRoom(room);
        }

        protected override bool HasMainButtons() => true;
        protected override bool SwitchToEditorAllowed() => true;

        public override bool ContainsContextButtons()
        {
            return true;
        }

        public override bool TryForceExitOnShowWindow()
        {
            return true;
        }

        public override void OnEnter()
        {
            ShowMainScreenOnly();
            base.OnEnter();
            EnableContextButtons();
        }

        public override void OnExit()
        {
            base.OnExit();
            DisableContextButtons();
            DisableMainButtons();
        }

        public override void OnLocationClick(Vector2 screenPosition)
        {
            if (!TrySelectObject(screenPosition))
            {
                Game.Instance.Location.SetState(MainStateDefault.Instance);
            }
        }

        void EnableContextButtons()
        {
            MainScreen screen = Game.Instance.GetMainScreen();
            if (CanOpenEditor(notifyAboutEvents: false))
            {
                screen.EnableButton(ButtonType.EditLocation, new List<Action> { AnyButtonClick, EditLocation });
            }
            if (_room.Room != null && _room.Room.Type == Room.Types.Type.THRONE)
            {
                screen.EnableButton(ButtonType.CustomizeCastle, new List<Action> { AnyButtonClick, CustomizeCastle });
            }
        }
    }
}
