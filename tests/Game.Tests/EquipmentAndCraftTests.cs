/*
 * Drives the running game through xUnit tests that tap its real UI objects and then check both the
 * client's state and the state of `_game.Server`. All tests share one `RunningGame` fixture in the
 * "Engine" collection, so each test closes the dialogs it opened and destroys the objects it
 * created. The craft test runs one long flow. It opens a chest into the storage, opens the
 * workshop's craft group and has an epic element refused. It then crafts a rare element with an
 * added piece, waits for the craft to end, completes it and claims it. The other tests build
 * entries with `Sword` and `Strike`, call `Init` on a dialog directly and check its labels,
 * textures and equipment views.
 */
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
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Crusade.Components;
using Sh.Units;
using Welrevel.UnityUI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Jobs: the workshop crafts an item from pieces with an additional piece; equipment, ability and unit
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

        /// <summary>
        /// Returns the active dialog of type T and fails with "&lt;T name&gt; shown" when none is
        /// active. The lambda stores the dialog it receives in `found`.
        /// </summary>
        private static T Active<T>() where T : Sh.UnityUI.GuiSystem.BaseDialog
        {
            T found = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<T>(dialog => found = dialog), typeof(T).Name + " shown");
            return found;
        }

        /// <summary>
        /// The iron chest opened from the storage gives the iron pieces; the workshop's Craft button opens its craft groups, the group's
        /// epic element is refused for too little mana, then the rare one is crafted for its mana from the pieces with an additional piece,
        /// and the crafted item goes to the storage.
        /// </summary>
        [Fact]
        public void TheWorkshopCraftsAGroupsElementFromPiecesIntoTheStorage()
        {
            // Opens the storage from the main screen's context button.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Storage).Value.button.gameObject);
            // Rows show raw localization keys, because a key missing from the loaded dictionary
            // comes back unchanged (see `GetName` returning "LID.Tiers.Sword" below). This picks
            // the first row whose key starts with the iron chest's.
            _game.Tap(Active<StorageDialog>().GetComponentsInChildren<Button>().First(row => row.GetComponentInChildren<Text>().text.StartsWith("LID.Chests.Iron")).gameObject);
            // Opening is wrapped in `Deliver`, so the chest's pieces have reached the storage
            // before the craft steps use them.
            _game.Deliver(() => _game.Tap(Active<ChestContentInfoDialog>().GetComponentsInChildren<Button>().Single(button => button.name == "openButton").gameObject));
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.TapRoom(Room.Types.Type.WORKSHOP);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Craft).Value.button.gameObject);
            // `Single` also asserts that the workshop offers exactly one craft group.
            _game.Tap(Active<SelectCraftGroupDialog>().transform.Find("groupsContainer").GetComponentsInChildren<Button>().Single().gameObject);
            CraftDialog dialog = Active<CraftDialog>();
            GameObject start = dialog.transform.Find("selectCraftElementLayout/StartCraftButton").gameObject;
            _game.Tap(dialog.GetComponentsInChildren<SelectCraftElement>().Single(slot => slot.Rarity == Rarity.EPIC).GetComponentInChildren<Button>().gameObject);
            // Counts the requests so far. If the count has not grown after tapping Start, the epic
            // craft was refused on the client with no request sent.
            int requests = _game.Requests.Count();
            _game.Tap(start);
            Assert.Equal(requests, _game.Requests.Count());
            Assert.Contains(Localization.Get("LID.Errors.NotEnoughResources"), Object.FindObjectsOfType<Text>().Select(text => text.text));
            _game.Tap(dialog.GetComponentsInChildren<SelectCraftElement>().Single(slot => slot.Rarity == Rarity.RARE).GetComponentInChildren<Button>().gameObject);
            // The mana read before the rare craft is the baseline for the check that exactly 50 is
            // spent.
            int mana = _game.Server.State.Resources["mana"];

            // Puts one craft piece with id 2 straight into the client storage at a default index.
            // That piece becomes the additional piece chosen below.
            Sh.Game.Instance.Location.Storage.Add(new StoredCraftPiece(DataHelper.GetCraftPiece(2), 1, default(StoredItemIndex)));
            _game.Tap(dialog.transform.Find("additionalCraftPieceLayout/Slot").gameObject);
            AdditionalCraftPieceCarouselItem luck = Active<SelectAdditionalCraftPieceDialog>()
                .GetComponentsInChildren<AdditionalCraftPieceCarouselItem>().Single(item => item.Data.GetItemId() == 2);
            // Calls the carousel item's `OnClick` directly instead of tapping it.
            luck.OnClick();
            _game.Deliver(() => _game.Tap(start));

            // The last START_CRAFT request must carry the workshop room, element 2 and additional
            // piece 2.
            StartCraftRequest started = _game.Requests.Last(r => r.Type == BaseRequest.Types.Type.START_CRAFT).GetExtension(StartCraftRequest.Cmd);
            Assert.Equal(new[] { SettingsPackage.WorkshopRoomId, 2, 2 }, new[] { started.RoomId, started.ElementId, started.AdditionalPieceId });
            Assert.Equal(mana - 50, _game.Server.State.Resources["mana"]);
            // Both the chest's pieces and the additional piece are spent, so no craft pieces
            // remain in the storage.
            Assert.Empty(Sh.Game.Instance.Location.Storage.CraftPieces);
            GameObject complete = dialog.transform.Find("selectCraftElementLayout/CompleteCraftButton").gameObject;
            // Runs frames until the Complete button shows; the text names what is being waited
            // for.
            _game.RunUntil(() => complete.activeInHierarchy, "the craft's end");

            // Completing shows the item's name in the dialog and puts exactly one equipment in the
            // storage. The server records one crafted item and clears the workshop's craft state.
            _game.Deliver(() => _game.Tap(complete));
            Assert.Contains(Localization.Get("LID.Tiers.Sword"), dialog.GetComponentsInChildren<Text>(true).Select(text => text.text));
            Assert.Equal("LID.Tiers.Sword", Sh.Game.Instance.Location.Storage.Equipments.Single().GetName());
            Assert.Single(_game.Server.State.CraftedEquipment);
            Assert.False(_game.Server.State.Rooms.Single(entry => entry.Id == SettingsPackage.WorkshopRoomId).GetExtension(WorkshopRoomEntry.Ext).HasCraftState);
            // Claiming the reward returns the dialog to its starting layout, with Start shown
            // again.
            _game.Tap(dialog.transform.Find("selectCraftElementLayout/ClaimRewardButton").gameObject);
            Assert.True(start.activeInHierarchy);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>
        /// Builds an equipment entry from the values 1 and 1 plus optional parameters. Its name
        /// appears as "LID.Tiers.Sword" in the unique item test.
        /// </summary>
        private static EquipmentEntry Sword(params ParameterEntry[] parameters)
        {
            return new EquipmentEntry(1, 1, parameters: parameters);
        }

        /// <summary>
        /// Builds ability 2 with the given use chance and a change-health extension holding one
        /// `UNKNOWN_DAMAGE` modifier of `damage`. `Strike(0.5f, 10)` is shown as 50% and 10.
        /// </summary>
        private static AbilityEntry Strike(float chance, int damage)
        {
            AbilityEntry entry = new AbilityEntry(2, useChance: chance);
            entry.SetExtension(ChangeHealthAbilityEntry.Ext, new ChangeHealthAbilityEntry(new[] { new DamageValueModifier(DamageType.UNKNOWN_DAMAGE, new ValueModifier(damage)) }));
            return entry;
        }

        [Fact]
        public void ChildBornDialogShowsTheParentsPhotosAndTheChildToName()
        {
            Sh.Units.Unit mother = new GameObject("Anna").AddComponent<Sh.Units.Unit>();
            mother.UnitName = "Anna";
            // The pregnancy is for a female child named "Lisa" by a father with id 99 named "Bob".
            UnitEntry.Types.PregnancyState pregnancy = new UnitEntry.Types.PregnancyState(Sex.FEMALE, "Lisa", new UnitEntry.Types.FatherInfo(99, "Bob", new[] { 2 }));

            Sh.UnityUI.Dialogs.ChildBornDialog dialog = Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.Dialogs.ChildBornDialog>();
            dialog.Init(mother, pregnancy);
            // One frame lets the dialog fill its names and take the photos.
            EngineLoop.RunFrame(0.1f);

            Assert.Equal(new[] { "Anna", "Bob" }, new[] { "motherName", "fatherName" }.Select(name => dialog.transform.Find(name).GetComponent<Text>().text));
            // A female child shows the girl's tape and hides the boy's.
            Assert.True(dialog.transform.Find("tapeGirl").gameObject.activeSelf && !dialog.transform.Find("tapeBoy").gameObject.activeSelf);
            Assert.Equal("Lisa", dialog.transform.Find("childName").GetComponent<InputField>().text);
            // Both parents are photographed; the father, banished from the location, only for his photo.
            Assert.All(new[] { "motherPhoto", "fatherPhoto" }, name => Assert.IsType<RenderTexture>(dialog.transform.Find(name).GetComponent<RawImage>().texture));
            Assert.DoesNotContain(Object.FindObjectsOfType<Sh.Units.Unit>(), unit => unit.name == "Bob");
            // Hides the dialog and destroys the mother so later tests in the shared scene do not
            // find them.
            dialog.Hide(true);
            Object.Destroy(mother.gameObject);
        }

        /// <summary>
        /// Rows: tier 2 with no view gets the view. Tier 1 is refused with NoSuitableEquipment.
        /// Tier 2 that already has view 1 yields a candidate but with the AlreadyApplied reason,
        /// and nothing changes.
        /// </summary>
        [Theory]
        [InlineData(2, null, null, true)]
        [InlineData(1, null, "LID.EquipmentView.NoSuitableEquipment", false)]
        [InlineData(2, 1, "LID.EquipmentView.AlreadyApplied", false)]
        public void ConfirmEquipmentViewDialogPutsTheViewOnTheUnitsFittingItem(int tierId, int? viewId, string forbidden, bool applied)
        {
            Sh.Units.Unit unit = new GameObject("Unit").AddComponent<Sh.Units.Unit>();
            unit.GetEquipmentContainer().Add(new Sh.Units.EquippedItem(new EquipmentEntry(1, tierId, viewId: viewId)));
            StoredEquipmentView view = StoredItemFactory.CreateEquipmentViewCandidate(DataHelper.EquipmentData.GetEquipmentView(1), 1);
            string reason;
            // Any tier-2 item returns a candidate, even in the AlreadyApplied row; `reason` tells
            // the rows apart.
            Assert.Equal(tierId == 2, unit.GetEquipmentContainer().GetCandidateToUseCustomView(view, out reason) != null);
            Assert.Equal(forbidden, reason);

            ConfirmEquipmentViewDialog dialog = Main.Instance.GuiManager.ShowDialog<ConfirmEquipmentViewDialog>();
            dialog.Init(view, unit);
            // Confirm is clicked for both tier-2 rows. In the AlreadyApplied row the view stays 1
            // and the stored view's count stays 1.
            if (tierId == 2)
            {
                Assert.Contains("LID.EquipmentView.Confirm$1$2", dialog.transform.Find("descriptionLabel").GetComponent<Text>().text);
                dialog.OnConfirmClicked();
            }

            // A missing view id is mapped to null so it compares with the row's `viewId`. In the
            // applied row the id becomes 1 and `view.Count` drops from 1 to 0.
            Assert.Equal(applied ? 1 : viewId, unit.GetEquipmentContainer()[0].EquipmentEntry.HasViewId ? unit.GetEquipmentContainer()[0].EquipmentEntry.ViewId : (int?)null);
            Assert.Equal(applied ? 0 : 1, view.Count);
            Object.Destroy(unit.gameObject);
        }

        [Fact]
        public void EquipmentViewRewardShowsTheViewOnAFakeUnitPreview()
        {
            Sh.Settings.Reward reward = new Sh.Settings.Reward(Sh.Settings.Reward.Types.Type.EQUIPMENT_VIEW_REWARD);
            reward.SetExtension(EquipmentViewReward.Ext, new EquipmentViewReward(1));

            // Shows the reward in the default context; the reward type makes an
            // `EquipmentViewInfoDialog` the active dialog.
            Sh.Rewards.RewardsHelper.ShowForReward(reward, Sh.Rewards.ShowRewardDialogContext.CreateDefault());

            EquipmentViewInfoDialog dialog = Active<EquipmentViewInfoDialog>();
            Assert.Equal("LID.Views.Golden", dialog.transform.Find("titleLabel").GetComponent<Text>().text);
            Assert.True(dialog.transform.Find("unitPreview").gameObject.activeSelf);
            // The preview renderer draws the view on a unit into a `RenderTexture`.
            Assert.IsType<RenderTexture>(dialog.GetComponentInChildren<EquipmentViewUnitRenderer>(true).transform.Find("unitPreviewRawImage").GetComponent<RawImage>().texture);
            dialog.Hide(true);
        }

        [Fact]
        public void UniqueItemDialogShowsTheRewardItemUnderItsTitleFormat()
        {
            Sh.Settings.Reward reward = new Sh.Settings.Reward(Sh.Settings.Reward.Types.Type.EQUIPMENT_REWARD);
            reward.SetExtension(EquipmentReward.Ext, new EquipmentReward(Sword()));
            UniqueItemDialog dialog = Main.Instance.GuiManager.ShowDialog<UniqueItemDialog>();
            // Loads only the title key, so the title formats as "Unique {0}" while the sword's
            // name stays a raw key.
            Localization.Load(new System.Collections.Generic.Dictionary<string, string> { { "LID.Unique.Title", "Unique {0}" } });
            try
            {
                dialog.Init(reward, new UniqueItemView(titleFormat: "LID.Unique.Title"));
            }
            finally
            {
                // Restores the empty dictionary even if `Init` throws, so other tests see raw keys
                // again. The title was already formatted during `Init`.
                Localization.Load(new System.Collections.Generic.Dictionary<string, string>());
            }
            Assert.Equal("Unique LID.Tiers.Sword", dialog.transform.Find("titleText").GetComponent<Text>().text);
            dialog.Hide(true);
        }

        [Fact]
        public void MercenaryFactoryMakesTheAbilitysDescriptionWithItsTypeIcon()
        {
            // The factory comes from the "MercenaryAbilities" prefab in Resources.
            MercenaryAbilityDescriptionFactory factory = UnityEngine.Resources.Load<GameObject>("MercenaryAbilities").GetComponent<MercenaryAbilityDescriptionFactory>();
            Transform container = new GameObject("Abilities").transform;

            AbilityDescription description = factory.CreateAbilityDescription(Strike(0.5f, 10), container);

            Assert.Same(container, description.transform.parent);
            // The type icon's sprite for this change-health ability is named "strike".
            Assert.Equal("strike", description.transform.Find("abilityTypeIcon").GetComponent<Image>().sprite.name);
        }

        [Fact]
        public void AbilityDescriptionWritesTheAbilitysTextWithItsValues()
        {
            Localization.Load(new System.Collections.Generic.Dictionary<string, string> { { "LID.Abilities.Strike", "Strikes {0} of the time for {1}" } });
            AbilityDescription description = Object.Instantiate(UnityEngine.Resources.Load<GameObject>("AbilityDescription")).GetComponent<AbilityDescription>();
            try
            {
                // Merges two strikes with the "{0}-{1}" format. Chances 0.5 and 0.6 become 50% and
                // 60%, damages are 10 and 12. Each value is wrapped in a color tag, each pair
                // joined by a dash and put into the loaded text.
                description.InitMerged(Strike(0.5f, 10), Strike(0.6f, 12), "{0}-{1}");
            }
            finally
            {
                Localization.Load(new System.Collections.Generic.Dictionary<string, string>());
            }
            Assert.Equal("Strikes <color=#FFFB36FF>50%</color>-<color=#FFFB36FF>60%</color> of the time for <color=#FFFB36FF>10</color>-<color=#FFFB36FF>12</color>", description.transform.Find("textLabel").GetComponent<Text>().text);
        }
    }
}
