using System.Linq;
using ServerStandIn;
using Sh;
using Sh.Rooms;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Storage;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.Craft;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Jobs: the craft dialog crafts an item from pieces with an additional piece; equipment, ability and unit
    /// dialogs show their item through the game's own classes.
    /// </summary>
    [Collection("Engine")]
    public class EquipmentAndCraftTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public EquipmentAndCraftTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>The workshop as the location would place it: the room's article, then its saved state.</summary>
        private static RoomBase Workshop()
        {
            RoomBase room = new GameObject("Workshop").AddComponent<RoomBase>();
            room.InitWithRoomProto(DataHelper.GetRoomAnySizeAndGrade(SettingsPackage.WorkshopRoomId));
            WorkshopRoomStateHolder workshop = room.gameObject.AddComponent<WorkshopRoomStateHolder>();
            workshop.InitWithRoomProto(room.Room);
            RoomEntry entry = new RoomEntry();
            entry.SetExtension(WorkshopRoomEntry.Ext, new WorkshopRoomEntry());
            workshop.Load(entry);
            return room;
        }

        private static T Active<T>() where T : Sh.UnityUI.GuiSystem.BaseDialog
        {
            T found = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<T>(dialog => found = dialog), typeof(T).Name + " shown");
            return found;
        }

        [Fact]
        public void CraftDialogCraftsAnItemFromPiecesWithAnAdditionalPiece()
        {
            RoomBase room = Workshop();
            Sh.Game.Instance.Location.Storage.Add(new StoredCraftPiece(DataHelper.GetCraftPiece(1), 2, default(StoredItemIndex)));
            Sh.Game.Instance.Location.Storage.Add(new StoredCraftPiece(DataHelper.GetCraftPiece(2), 1, default(StoredItemIndex)));
            CraftRules.Types.CraftElement element = DataHelper.GetCraftElement(1);
            GuiFactory.ShowCraftDialog(room, element);
            CraftDialog dialog = Active<CraftDialog>();
            // The prefab's success stat sits in its own row, which the dialog hides and shows.
            Transform layout = dialog.transform.Find("selectCraftElementLayout");
            GameObject statRow = new GameObject("StatRow");
            statRow.transform.SetParent(layout, false);
            layout.Find("CraftSuccessStat").SetParent(statRow.transform, false);
            layout.gameObject.SetActive(true);

            dialog.OnAdditionalCraftPieceClicked();
            AdditionalCraftPieceCarouselItem luck = Active<SelectAdditionalCraftPieceDialog>()
                .GetComponentsInChildren<AdditionalCraftPieceCarouselItem>().Single(item => item.Data.GetItemId() == 2);
            luck.OnClick();
            _game.Deliver(dialog.OnStartCraftClicked);

            StartCraftRequest start = _game.Requests.Last(r => r.Type == BaseRequest.Types.Type.START_CRAFT).GetExtension(StartCraftRequest.Cmd);
            Assert.Equal(new[] { SettingsPackage.WorkshopRoomId, 1, 2 }, new[] { start.RoomId, start.ElementId, start.AdditionalPieceId });
            Assert.Empty(Sh.Game.Instance.Location.Storage.CraftPieces);
            _game.RunUntil(room.GetWorkshop().CanCollectCraft, "the craft's end");

            _game.Deliver(dialog.OnCompleteCraft);
            Assert.Contains(Localization.Get("LID.Tiers.Sword"), dialog.GetComponentsInChildren<Text>(true).Select(text => text.text));
            Assert.Empty(_game.Server.State.Crafts);
        }
    }
}
