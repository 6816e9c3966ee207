/*
 * Exercises reusable UI components inside the running game: the rating carousel, skin providers,
 * input filtering, flying texts and reward icons, row alignment, raycast masking, multi-graphic
 * tinting and camera dragging. Each test builds its objects in code or from a Resources prefab.
 * Private serialized fields are set through JsonUtility.FromJsonOverwrite or reflection.
 * EngineLoop.RunFrame advances time so the components start and update, and the test asserts
 * before destroying what it made. The helpers at the end share the carousel setup, so carousel
 * tests compare the visible labels as strings.
 */
using System.Collections.Generic;
using System.Linq;
using Sh;
using Sh.ServerInteraction;
using ResourceType = Sh.Settings.ResourceType;
using Sh.UI.Helpers;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Welrevel.UnityUI;
using Xunit;
using RatingEntry = Sh.UnityUI.RatingTopCharacterContainerDefault.RatingEntry;

namespace Game.Tests
{
    /// <summary>The GUI building blocks in the running game: carousels, skins and UI helpers.</summary>
    [Collection("Engine")]
    public class GuiBuildingBlocksTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// Shared by every test in the class; RunUntil on it waits for a condition, named by the
        /// text passed with it.
        /// </summary>
        private readonly RunningGame _game;

        public GuiBuildingBlocksTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// Twenty entries scrolled to entries[9] show places 10 to 12, three 100 wide cells in a
        /// 300 wide view. Places 101 to 105 are then put in front, giving 25 entries. ScrollToBegin
        /// shows 101 to 103, and ScrollToEnd shows the last three. RememberRectIndex keeps index 9,
        /// which now holds place 5. RememberDataIndex follows place 10 to its new index 14.
        /// </summary>
        [Theory]
        [InlineData(CarouselRefreshStrategy.ScrollToBegin, "101,102,103")]
        [InlineData(CarouselRefreshStrategy.ScrollToEnd, "18,19,20")]
        [InlineData(CarouselRefreshStrategy.RememberRectIndex, "5,6,7")]
        [InlineData(CarouselRefreshStrategy.RememberDataIndex, "10,11,12")]
        public void CarouselShowsAViewForEachVisibleEntryAndRecyclesThemWhenRefreshed(CarouselRefreshStrategy strategy, string shown)
        {
            List<RatingEntry> entries = Entries(1, 20);
            CharactersRatingCarousel carousel = MakeCarousel(entries, entries[9]);
            Assert.Equal("10,11,12", string.Join(",", Shown(carousel)));
            PlayersRatingCarouselItem[] views = carousel.GetVisibleItems().ToArray();

            carousel.RefreshWithNewData(Entries(101, 5).Concat(entries).ToList(), strategy);
            EngineLoop.RunFrame(0.1f);
            EngineLoop.RunFrame(0.1f);
            Assert.Equal(shown, string.Join(",", Shown(carousel)));
            // Compared as sets: the same three view objects must now show the new entries, with
            // none created or dropped.
            Assert.True(views.ToHashSet().SetEquals(carousel.GetVisibleItems()), "the views are recycled");
        }

        /// <summary>
        /// A 250 leftward drag carries on after release and settles with place 5 first. A 100
        /// rightward drag past the start springs back so place 1 is first.
        /// </summary>
        [Theory]
        [InlineData(-250f, "5")]
        [InlineData(100f, "1")]
        public void DraggedCarouselScrollsOnOrSnapsBackToItsStartAndReportsWhereItIs(float dragBy, string firstShown)
        {
            CharactersRatingCarousel carousel = MakeCarousel(Entries(1, 20), null);
            CarouselScrollRect scroll = carousel.GetComponentInChildren<CarouselScrollRect>();
            List<Vector2> reported = new List<Vector2>();
            scroll.onValueChanged.AddListener(reported.Add);
            scroll.OnBeginDrag(new PointerEventData(EventSystem.current) { position = Vector2.zero });
            // The pointer moves from zero to dragBy on x, and one frame runs before the release so
            // the content follows the drag.
            scroll.OnDrag(new PointerEventData(EventSystem.current) { position = new Vector2(dragBy, 0) });
            EngineLoop.RunFrame(0.1f);
            scroll.OnEndDrag(new PointerEventData(EventSystem.current) { position = new Vector2(dragBy, 0) });
            _game.RunUntil(() => !scroll.IsScrollingNow(), "the carousel to stop");

            Assert.Equal(firstShown, Shown(carousel).First());
            // The last value sent through onValueChanged must match the resting position to three
            // decimals.
            Assert.Equal(scroll.horizontalNormalizedPosition, reported.Last().x, 3);
        }

        [Fact]
        public void ActivatedSkinSwitchesTheTextsAndImagesOfItsProvidersAndOfThoseStartedLater()
        {
            GameObject root = new GameObject("Skinned", typeof(RectTransform));
            BaseSkin skin = root.AddComponent<BaseSkin>();
            Text label = Child(root, "Label").AddComponent<Text>();
            // Red text and a forced outline, written straight into the provider's private
            // serialized fields.
            JsonUtility.FromJsonOverwrite("{\"_textColor\":{\"r\":1,\"g\":0,\"b\":0,\"a\":1},\"_forceOutline\":true}", label.gameObject.AddComponent<TextSkinProvider<BaseSkin>>());
            // The frame starts this provider before Activate, so this half checks a provider
            // already running when the skin switches.
            EngineLoop.RunFrame(0.1f);
            skin.Activate();
            Assert.Equal(Color.red, label.color);
            // The forced outline is an Outline component coloured black, though no outline colour
            // was given.
            Assert.Equal(Color.black, label.GetComponent<Outline>().effectColor);

            // This provider starts only after activation, yet the next frame must still apply the
            // active skin and turn the black image white.
            Image icon = Child(root, "Icon").AddComponent<Image>();
            icon.color = Color.black;
            icon.gameObject.AddComponent<ImageSkinProvider<BaseSkin>>();
            EngineLoop.RunFrame(0.1f);
            Assert.Equal(Color.white, icon.color);
            Object.Destroy(root);
        }

        [Fact]
        public void InputTextValidatorDropsSymbolsAndEmojiTheFontCannotShow()
        {
            GameObject go = new GameObject("NameInput", typeof(RectTransform), typeof(InputField));
            go.AddComponent<InputTextValidator>();
            InputField field = go.GetComponent<InputField>();
            // Append passes each character through the field's validation. Every character that is
            // appended but missing from the expected text must be dropped, and the order of the
            // rest is kept.
            field.Append("Ab \u263A1\u00A9\u2764\u00E9\uD83D\uDE00!");
            Assert.Equal("Ab 1\u00E9!", field.text);
            Object.Destroy(go);
        }

        [Fact]
        public void FlyingTextOverAnObjectRisesFadesAndIsGone()
        {
            GameObject anchor = new GameObject("Room");
            Sh.UI.CollectedResourcesFlight.ShowFlyingTextOnTransform(anchor.transform, "+5", Color.red);
            // Single: the call must create exactly one FlyingText in the scene.
            FlyingText flying = Object.FindObjectsOfType<FlyingText>().Single();
            Text text = flying.GetComponentInChildren<Text>();
            CanvasGroup group = flying.GetComponentInChildren<CanvasGroup>();
            Assert.Equal("+5", text.text);
            EngineLoop.RunFrame(0.1f);
            EngineLoop.RunFrame(0.1f);
            // After 0.2 s the text is mid-fade, with alpha strictly inside the range.
            Assert.InRange(group.alpha, 0.01f, 0.99f);
            // The component destroys itself, and Unity's overloaded == then compares it equal to
            // null.
            _game.RunUntil(() => flying == null, "the flying text to go");
            Object.Destroy(anchor);
        }

        /// <summary>
        /// Diamonds give one icon each, so 7 gives 7. Gold gives one per hundred with a part
        /// counted whole, so 250 gives 3 and 1500 gives 15. At 9000, 20 icons are expected rather
        /// than 90, so large amounts are held down.
        /// </summary>
        [Theory]
        [InlineData(ResourceType.DIAMOND, 7, 7)]
        [InlineData(ResourceType.GOLD, 250, 3)]
        [InlineData(ResourceType.GOLD, 1500, 15)]
        [InlineData(ResourceType.GOLD, 9000, 20)]
        public void CollectedRewardFliesOneIconPerDiamondOrPerHundredOfOtherResources(ResourceType type, int count, int icons)
        {
            GameObject gui = new GameObject("RewardDialog", typeof(RectTransform));
            GameObject source = Child(gui, "Reward");
            Sh.Settings.Reward reward = RewardsManager.CreateResourceReward(new Sh.Settings.Resources(values: new[] { new Sh.Settings.Resources.Types.ResourceValue(type: type, value: count) }));
            RewardsManager.PlayEffectsOnGui(source, new[] { reward }, gui);
            // Only direct children of gui named SpriteEffect are counted, so the icons must be
            // parented to the dialog root and not to the source.
            Assert.Equal(icons, gui.transform.Cast<Transform>().Count(child => child.name == "SpriteEffect"));
            Object.Destroy(gui);
        }

        [Fact]
        public void AlignerCentresChildrenOfDifferentWidthsInItsRows()
        {
            GameObject box = new GameObject("Rewards", typeof(RectTransform));
            DifferentSizeContenAligner aligner = box.AddComponent<DifferentSizeContenAligner>();
            JsonUtility.FromJsonOverwrite("{\"_rowCount\":2,\"_spacing\":{\"x\":10,\"y\":10}}", aligner);
            // The three children are 40 high and fall into two rows. The first row holds 100 and
            // 60, which start from -(100+60)/2 = -80, giving centres -30 and -80+100+10+30 = 60.
            // The lone 80 wide child centres on 0. The two rows span 40+10+40 = 90, so their
            // centres sit at +25 and -25.
            RectTransform[] children = new[] { 100f, 60f, 80f }.Select(width =>
            {
                RectTransform child = (RectTransform)Child(box, "Reward").transform;
                child.sizeDelta = new Vector2(width, 40);
                return child;
            }).ToArray();
            aligner.AlignChildren();
            Assert.Equal(new[] { new Vector2(-30, 25), new Vector2(60, 25), new Vector2(0, -25) }, children.Select(child => child.anchoredPosition));
            Object.Destroy(box);
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void RaycastMaskTakesAHitOnAnOpaquePixelUnlessReadByBrightnessWhereWhiteIsEmpty(bool byBrightness, bool hit)
        {
            GameObject go = new GameObject("MapButton", typeof(RectTransform), typeof(Image));
            go.GetComponent<Image>().sprite = UnityEngine.Resources.Load<Sprite>("UI/MapButton");
            ((RectTransform)go.transform).sizeDelta = new Vector2(200, 100);
            RaycastMask mask = go.AddComponent<RaycastMask>();
            JsonUtility.FromJsonOverwrite("{\"_imageIsWhiteRGBWithoutAlpha\":" + (byBrightness ? "true" : "false") + "}", mask);
            EngineLoop.RunFrame(0.1f);
            // The same point is expected to hit when alpha is read, and to miss when brightness is
            // read with white as empty.
            Assert.Equal(hit, mask.IsRaycastLocationValid(new Vector2(10, 10), null));
            Object.Destroy(go);
        }

        [Fact]
        public void TextSetterSetsItsLabel()
        {
            UI.Helpers.TextSetter setter = UnityEngine.Resources.Load<GameObject>("UI/Caption").GetComponent<UI.Helpers.TextSetter>();
            setter.SetText("Caption");
            setter.SetColor(Color.red);
            Text label = setter.GetComponentInChildren<Text>();
            Assert.Equal("Caption", label.text);
            Assert.Equal(Color.red, label.color);
        }

        [Fact]
        public void MultiImageButtonTintsEveryGraphicUnderItWithTheColourOfItsState()
        {
            GameObject go = new GameObject("BuyButton", typeof(RectTransform));
            Graphic[] graphics = { Child(go, "Icon").AddComponent<Image>(), Child(go, "Label").AddComponent<Text>() };
            Sh.UI.MultiImageButton button = go.AddComponent<Sh.UI.MultiImageButton>();
            PointerEventData pointer = new PointerEventData(EventSystem.current);
            List<Color> tints = new List<Color>();
            // Runs the action, then records the distinct colours of both graphics. A state that
            // tinted them differently would add two entries and break the expected three-colour
            // list.
            System.Action<System.Action> tintAfter = act => { act(); tints.AddRange(graphics.Select(graphic => graphic.canvasRenderer.GetColor()).Distinct()); };
            tintAfter(() => button.OnPointerEnter(pointer));
            tintAfter(() => button.OnPointerDown(pointer));
            tintAfter(() => button.interactable = false);
            Assert.Equal(new[] { button.colors.highlightedColor, button.colors.pressedColor, button.colors.disabledColor }, tints);
            Object.Destroy(go);
        }

        [Fact]
        public void DraggingOneFingerOverTheLocationMovesItsCameraTheOtherWay()
        {
            // The location scene's camera, its view as high as twice its orthographic size.
            Camera camera = Camera.main;
            Vector3 start = camera.transform.position;
            // The first move past the drag threshold starts the drag, the next one moves the camera.
            foreach (int x in new[] { 100, 150, 250 })
            {
                EngineLoop.SetMouse(new Vector2(x, 100), true);
                EngineLoop.RunFrame(0.02f);
            }
            // Only the 150 to 250 step moves the camera. A pixel covers 2 * orthographicSize /
            // Screen.height world units, so with size 5 and height 1000 the camera moves -1.0 on
            // x.
            Assert.Equal(-100f * 2f * camera.orthographicSize / Screen.height, camera.transform.position.x - start.x, 3);
            Assert.Equal(start.y, camera.transform.position.y, 3);
            // Releasing the button and restoring the position leave the camera as later tests
            // expect it.
            EngineLoop.SetMouse(new Vector2(250, 100), false);
            EngineLoop.RunFrame(0.02f);
            camera.transform.position = start;
        }

        [Fact]
        public void ActivatedSkinHidesAndShowsTheObjectsItsToggleProviderLists()
        {
            GameObject root = new GameObject("Skinned", typeof(RectTransform));
            BaseSkin skin = root.AddComponent<BaseSkin>();
            ToggleGameObjectsSkinProvider<BaseSkin> provider = root.AddComponent<ToggleGameObjectsSkinProvider<BaseSkin>>();
            GameObject plain = Child(root, "Plain"), festive = Child(root, "Festive");
            festive.SetActive(false);
            // The provider's lists are private, so reflection fills each with one object: Plain to
            // hide, and Festive, inactive from the start, to show.
            foreach ((string list, GameObject go) in new[] { ("_gameObjectsToHide", plain), ("_gameObjectsToShow", festive) })
                typeof(ToggleGameObjectsSkinProvider<BaseSkin>).GetField(list, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(provider, new List<GameObject> { go });
            EngineLoop.RunFrame(0.1f);
            skin.Activate();
            Assert.Equal((false, true), (plain.activeSelf, festive.activeSelf));
            Object.Destroy(root);
        }

        private static GameObject Child(GameObject parent, string name)
        {
            GameObject child = new GameObject(name, typeof(RectTransform));
            // With false the child keeps its local position and scale instead of being moved to
            // keep its world placement.
            child.transform.SetParent(parent.transform, false);
            return child;
        }

        private static List<RatingEntry> Entries(int firstPlace, int count)
        {
            // Places run from firstPlace for count entries, with the character's id and name taken
            // from the place and a rating that falls as the place rises.
            return Enumerable.Range(firstPlace, count).Select(place => new RatingEntry(place, new Character(id: place, name: "p" + place, level: 1, rating: 1000 - place))).ToList();
        }

        private static IEnumerable<string> Shown(CharactersRatingCarousel carousel)
        {
            // Inactive pooled views are left out, and each label is the first Text under its view.
            return carousel.GetVisibleItems().Where(view => view.gameObject.activeSelf).Select(view => view.GetComponentInChildren<Text>().text);
        }

        /// <summary>
        /// The carousel from its prefab, laid out by its view: a 300 wide view, the content a one-row
        /// grid of 100 wide cells growing from its left edge.
        /// </summary>
        private static CharactersRatingCarousel MakeCarousel(List<RatingEntry> entries, RatingEntry scrollTo)
        {
            CharactersRatingCarousel carousel = Object.Instantiate(UnityEngine.Resources.Load<GameObject>("UI/CharactersRatingCarousel")).GetComponent<CharactersRatingCarousel>();
            // A frame before its data, as a dialog's carousel has, updates it as an empty one.
            List<string> errors = new List<string>();
            // Collects only exceptions, so warnings logged by the empty frame still pass.
            Application.LogCallback onLog = (text, stack, type) => { if (type == LogType.Exception) errors.Add(text); };
            Application.logMessageReceived += onLog;
            EngineLoop.RunFrame(0.1f);
            Application.logMessageReceived -= onLog;
            Assert.Empty(errors);
            // A frame after Init lets the views lay out before the caller reads them.
            carousel.Init(entries, scrollTo);
            EngineLoop.RunFrame(0.1f);
            return carousel;
        }
    }
}
