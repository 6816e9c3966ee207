using System;
using System.Collections.Generic;
using Scripts.UnityUI.Dialogs.Clans;
using Sh.Rooms;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI;
using UnityEngine;

namespace Sh.LocationState
{
    /// <summary>
    /// A room of the location is selected: the main buttons stay, and the room's context buttons
    /// are shown. A tap elsewhere selects what is there, or goes back to the default state.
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
            Game.Instance.Location.Editor.Opened += OnEditorOpened;
        }

        public override void RefreshMainButtons()
        {
            base.RefreshMainButtons();
            EnableContextButtons();
        }

        public override void OnExit()
        {
            base.OnExit();
            Game.Instance.Location.Editor.Opened -= OnEditorOpened;
            DisableContextButtons();
            DisableMainButtons();
        }

        /// <summary>
        /// The player's clan, or the finding of one to join.
        /// </summary>
        static void OpenClan()
        {
            if (Main.Instance.Session.ClanManager.IsPlayerInClan())
            {
                Main.Instance.GuiManager.ShowDialog<ClanDialog>().Init(true, null, null);
            }
            else
            {
                Main.Instance.GuiManager.ShowDialog<SelectClanRegionDialog>();
            }
        }

        /// <summary>
        /// The edit button opened the editor: it shows at this room.
        /// </summary>
        void OnEditorOpened()
        {
            Game.Instance.Location.SetState(new MainStateSwitchToEditor(_room));
        }

        public override void OnLocationClick(Vector2 screenPosition)
        {
            if (!TrySelectObject(screenPosition))
            {
                Game.Instance.Location.SetState(MainStateDefault.Instance);
            }
        }

        /// <summary>
        /// The room's info and, while a next grade exists, its upgrade; a workshop's craft; a clan hall's clan; the
        /// editor; the throne room's castle customization.
        /// </summary>
        void EnableContextButtons()
        {
            MainScreen screen = Game.Instance.GetMainScreen();
            screen.EnableButton(ButtonType.RoomInfo, new List<Action> { AnyButtonClick, () => GuiFactory.ShowRoomInfoDialog(_room) });
            if (DataHelper.GetRoomMaxGrade(_room.Room).Grade > _room.Room.Grade)
            {
                screen.EnableButton(ButtonType.UpgradeRoom, new List<Action> { AnyButtonClick, () => GuiFactory.ShowRoomUpgradeDialog(_room) });
            }
            if (_room.Room.Type == Room.Types.Type.WORKSHOP)
            {
                screen.EnableButton(ButtonType.Craft, new List<Action> { AnyButtonClick, () => GuiFactory.ShowCraftDialog(_room) });
            }
            if (_room.Room.Type == Room.Types.Type.CLAN_HALL)
            {
                screen.EnableButton(ButtonType.Clan, new List<Action> { AnyButtonClick, OpenClan });
            }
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
