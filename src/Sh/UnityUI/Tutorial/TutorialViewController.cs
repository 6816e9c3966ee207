/*
 * Runs the tutorial overlay: an NPC portrait with a dialogue bubble and optional button, a
 * pointing arrow with a shadow circle centred on its target, a floating info text, and a
 * drag-and-drop hint made of a finger and a room selection frame. Focus requests wait one frame in
 * a coroutine, then find a UI element by name or a scene object and store it as the current
 * target. From then on Update calls CorrectArrowPos every frame so the arrow follows the target.
 * Init must run before the view is used. Shutdown re-shows anchored UI objects and stops
 * coroutines. Callers learn about button presses, NPC hiding and returning from battle through
 * events.
 */
using System; 
using System.Collections;
using System.Collections.Generic;
using Sh.Core.Localization;
using Sh.ResourceLoading.Icons;
using Sh.Rooms;
using Sh.Settings;
using Sh.Tutorial;
using Sh.UI;
using Sh.Units;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.LocationObjectsElements;
using Sh.UnityUI.LocationObjectsElements.BasicElements;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


namespace Sh.UnityUI.Tutorial
{
    public class TutorialViewController : GuiBase
    {
        [SerializeField] private RectTransform _arrow;
        [SerializeField] private RawImage _circle;

        [SerializeField] private RawIconLoader _leftNpc;
        [SerializeField] private RawIconLoader _rightNpc;

        [SerializeField] private Image _leftNpcImage;
        [SerializeField] private Image _rightNpcImage;
        [SerializeField] private global::Tutorial.TutorialBubble _leftBubble;
        [SerializeField] private global::Tutorial.TutorialBubble _rightBubble;

        [SerializeField] private Text _infoText;
        [SerializeField] private TutorialViewInputFilter _inputFilter;
        
        /// <summary>
        /// Height of the circle's uvRect. At 4, one texture span covers a quarter of the RawImage's
        /// height.
        /// </summary>
        private const float CircleZoneHeight = 4.0f;

        private GameObject _targetViewObject;
        private UIBehaviour _targetViewUi;
        private string _targetViewUiName = string.Empty;
        private Vector2 _targetUiOffset;
        /// <summary>
        /// Starts at infinity so the first distance check in CorrectArrowPos can never fall below
        /// the threshold, and the first tracked position always moves the arrow.
        /// </summary>
        private Vector2 _lastScreenTargetObjectPos = new Vector2(float.PositiveInfinity, float.PositiveInfinity);
        /// <summary>
        /// Smallest screen-space move of the target that repositions the arrow and circle. Smaller
        /// moves are ignored to avoid jitter.
        /// </summary>
        private const float TargetObjectDeltaPos = 4.0f;
        /// <summary>
        /// Offset from the target object's transform position to the point the arrow aims at: a
        /// unit's head, a room's centre, or the renderer bounds centre, plus any extra offset.
        /// </summary>
        private Vector3 _targetViewObjectPosOffset = Vector2.zero;

        private global::Tutorial.TutorialBubble _curBubble;
        private TutorialFinger _tutorialFinger;
        private GameObject _infoTextTarget;
        public TutorialViewInputFilter InputFilter => _inputFilter;

        public bool IsDisableInputNeeded { get; set; }

        public event Action OnButtonAction;
        public event Action OnHideNpcAction;
        public event Action OnReturnFromBattleAction;

        /// <summary>
        /// Size given to the NPC image's rect once its portrait has loaded, keyed by the exact
        /// npcId. Every id passed to ShowNpc needs an entry here, or the dictionary lookup in the
        /// load callback throws.
        /// </summary>
        private readonly Dictionary<string, Vector2> _npcSizeMap = new Dictionary<string, Vector2>
        {
            { "Oldman", new Vector2(617, 1034) },
            { "OldmanAngry", new Vector2(617, 1034) },
            { "OldmanHappy", new Vector2(617, 1034) },
            { "OldmanScared", new Vector2(617, 1034) },

            { "EvilKnight", new Vector2(617, 894) },
            { "EvilKnightAngry", new Vector2(677, 905) },
            { "EvilKnightHappy", new Vector2(637, 913) },
            { "EvilKnightScared", new Vector2(547, 894) },

            { "Donald", new Vector2(617, 894) },
            { "DonaldAngry", new Vector2(617, 894) },
            { "DonaldHappy", new Vector2(617, 1010) },
            { "DonaldScared", new Vector2(617, 894) },

            { "Princess", new Vector2(617, 906) },
            { "PrincessAngry", new Vector2(617, 1034) },
            { "PrincessHappy", new Vector2(617, 1034) },
            { "PrincessScared", new Vector2(617, 1034) },

            { "OgreGrav", new Vector2(617, 1034) },
            { "Mortalis", new Vector2(617, 1034) },
            { "Frogus", new Vector2(617, 1034) },
            { "FireBaron", new Vector2(617, 1034) },
            { "EntShrum", new Vector2(617, 1034) },
            { "Dragon", new Vector2(617, 950) },
            { "Chawk", new Vector2(617, 950) },
            { "Bonedragon", new Vector2(617, 950) },
            { "OldmanChinese", new Vector2(617, 1034) },
            { "ChineseDragon", new Vector2(617, 1034) },
            { "BadSantaNY", new Vector2(684, 1027) },
            { "ShrumNY", new Vector2(707, 1027) }
        };

        /// <summary>
        /// Clears every visual before the input filter is set up, so the view never starts with
        /// leftover arrow, NPC or hint state.
        /// </summary>
        public void Init()
        {
            gameObject.SetActive(true);
            HideAll();
            InputFilter.Init();
            if (ScheduledTutorialEntity.IsHideAnchoredUiObjectsNeeded())
            {
                var hud = UIUtils.LocationUICanvas;
                foreach (var anchoredUiObject in hud.GetComponentsInChildren<AnchoredUiObject>())
                {
                    anchoredUiObject.OnHideInTutorial();
                }
            }
        }

        /// <summary>
        /// Does nothing while the application is quitting. Otherwise it re-shows anchored objects
        /// under the tutorial location canvas, skipping that step if the canvas is null.
        /// </summary>
        public void Shutdown()
        {
            if (Main.Instance.IsApplicationQuiting)
            {
                return;
            }
            
            var hud = UIUtils.TutorialLocationUICanvas;
            if (hud != null)
            {
                foreach (var anchoredUiObject in hud.GetComponentsInChildren<AnchoredUiObject>())
                {
                    anchoredUiObject.OnShowAfterTutorial();
                }
            }
            InputFilter.Shutdown();
            
            // StopAllCoroutines ends any pending FocusUi or FocusObject routine on this component,
            // so a late lookup cannot show the arrow after shutdown.
            ScheduledTutorialEntity.StopCoroutineWorkaround();
            StopAllCoroutines();
        }

        /// <summary>
        /// ORs the default with each current action's IsDisableInputNeeded. Input is re-enabled
        /// only on a change from true to false. Example: previously true, default false, all
        /// actions false gives false, so EnableInput is called. Going from false to true only sets
        /// the property here.
        /// </summary>
        public void RefreshDisableInput(bool defaultDisableInputNeeded)
        {
            var prevDisableInput = IsDisableInputNeeded;
            IsDisableInputNeeded = defaultDisableInputNeeded;
            foreach (var action in ScheduledTutorialEntity.GetCurrentActions())
            {
                IsDisableInputNeeded = IsDisableInputNeeded || action.IsDisableInputNeeded();
            }

            if (prevDisableInput && !IsDisableInputNeeded)
            {
                TutorialViewInputFilter.EnableInput();
            }
        }

        public void Update()
        {
            // Keeps the info text over its world target. The target's position is projected to the
            // screen and x is clamped so half the text width stays on screen. Example: sizeDelta.x
            // 400 at lossyScale 0.5 gives textOffset 100, so on a 1080-wide screen x is kept
            // within 100..980. The y value is not clamped.
            if (_infoTextTarget != null && _infoText.gameObject.activeSelf)
            {
                var screenPos = Camera.main.WorldToScreenPoint(_infoTextTarget.transform.position);
                var textRectTransform = _infoText.GetComponent<RectTransform>();
                var textOffset = textRectTransform.sizeDelta.x / 2 * textRectTransform.lossyScale.x;
                if (screenPos.x < textOffset)
                {
                    screenPos.x = textOffset;
                }

                if (screenPos.x > Screen.width - textOffset)
                {
                    screenPos.x = Screen.width - textOffset;
                }

                _infoText.transform.position = screenPos;
            }

            if (_arrow.gameObject.activeSelf)
            {
                CorrectArrowPos();
            }
        }

        public void HideAll()
        {
            HideNpc();
            HideArrow();
            StopDragAndDropEffect();
            _circle.gameObject.SetActive(false);
            _infoText.gameObject.SetActive(false);
            _infoTextTarget = null;
        }

        /// <summary>
        /// Stops any pending focus coroutine first, so a lookup still waiting for its frame cannot
        /// bring the arrow back. The circle object stays active and only its uvRect is reset.
        /// </summary>
        public void HideArrow()
        {
            if (_focusUiCoroutine != null)
            {
                StopCoroutine(_focusUiCoroutine);
            }

            _focusUiCoroutine = null;
            if (_focusObjectCoroutine != null)
            {
                StopCoroutine(_focusObjectCoroutine);
            }

            _focusObjectCoroutine = null;

            _infoText.gameObject.SetActive(false);
            _arrow.gameObject.SetActive(false);
            _circle.uvRect = new Rect();
            _infoTextTarget = null;
        }

        public void HideNpcFromTutorialAction()
        {
            if (OnHideNpcAction != null)
            {
                OnHideNpcAction();
            }
        }

        public void ReturnFromBattle()
        {
            if (OnReturnFromBattleAction != null)
            {
                OnReturnFromBattleAction();
            }
        }

        /// <summary>
        /// Clearing _curBubble makes ShowButton refuse to show a button until ShowNpc runs again.
        /// </summary>
        public void HideNpc()
        {
            _leftNpc.gameObject.SetActive(false);
            _rightNpc.gameObject.SetActive(false);
            _leftBubble.gameObject.SetActive(false);
            _rightBubble.gameObject.SetActive(false);
            _infoText.gameObject.SetActive(false);
            _infoTextTarget = null;
            _curBubble = null;
        }

        public void ShowInfoText(string info, GameObject targetObject)
        {
            _infoText.gameObject.SetActive(true);
            _infoText.text = info;
            _infoTextTarget = targetObject;
        }

        /// <summary>
        /// Hides any NPC already shown, then picks the left or right portrait, image and bubble
        /// set. npcAnchor must be LEFT or RIGHT, because the other branches leave the bubble and
        /// loader null. For Japanese the bubble text is always right-aligned. The name key is built
        /// from npcId. The portrait becomes visible only in the load callback, where its size is
        /// taken from _npcSizeMap.
        /// </summary>
        public void ShowNpc(string npcId, string textLid, TutorialShowNPC.Types.Anchor npcAnchor, bool skip=false)
        {
            HideNpc();

            Image curNpcImage = null;
            RawIconLoader curNpc = null;

            if (npcAnchor == TutorialShowNPC.Types.Anchor.LEFT)
            {
                curNpc = _leftNpc;
                curNpcImage = _leftNpcImage;
                _curBubble = _leftBubble;
            }
            else if (npcAnchor == TutorialShowNPC.Types.Anchor.RIGHT)
            {
                curNpc = _rightNpc;
                curNpcImage = _rightNpcImage;
                _curBubble = _rightBubble;
            }

            var isJp = (Localization.CurrentLocale.Code == "ja");
            _curBubble.SetTextAlign(isJp ? TutorialShowNPC.Types.Anchor.RIGHT : npcAnchor);
            _circle.gameObject.SetActive(true);
            _curBubble.gameObject.SetActive(true);
            
            _curBubble.SetDialog($"LID.Tutorial.NpcName.{npcId}", textLid, skip);
            curNpc.Load(curNpcImage, () =>
            {
                curNpc.gameObject.SetActive(true);
                curNpcImage.rectTransform.sizeDelta = _npcSizeMap[npcId];
            }, npcId);
        }

        /// <summary>
        /// Needs a bubble opened by ShowNpc. The existing button is hidden first, so a second call
        /// replaces it.
        /// </summary>
        public void ShowButton(string buttonLid, bool animate = false)
        {
            
            if (_curBubble == null)
            {
                Utils.Log.Logger.Warning("Can't show button without bubble");
                return;
            }
            _curBubble.HideButton();
            _curBubble.ShowButton(buttonLid, animate);
        }

        /// <summary>
        /// Only one hint can exist at a time, and a call made while a finger is present is ignored.
        /// The circle is hidden, a finger prefab is instantiated from Resources, and a selection
        /// frame is anchored to the room. The frame is placed at half the room's size, shifted 0.01
        /// toward negative z, sized to the room and animated.
        /// </summary>
        public void ShowDragAndDropEffect(Unit unit, RoomBase targetRoom)
        {
            if (_tutorialFinger != null)
            {
                return;
            }
            _circle.gameObject.SetActive(false);

            _tutorialFinger =
                Instantiate(UnityEngine.Resources.Load<TutorialFinger>("Gui/TutorialFinger/Baked/tutorialHand (default)"));
            _tutorialFinger.Init(unit, targetRoom);
            var roomSizeInMeters = targetRoom.GetSizeInMeters();
            _selectionFrame = Main.Instance.GuiFactory.CreateAnchoredUiObject<SelectedRoomGraphicsHolder>();
            _selectionFrame.GetAnchoredUiObject().Init(targetRoom.transform, roomSizeInMeters / 2 + new Vector3(0, 0, -0.01f), roomSizeInMeters);
            _selectionFrame.GetComponent().SetColor(ColorUtils.Selection);
            _selectionFrame.GetComponent().PlayTutorialAnimation();
        }

        /// <summary>
        /// Uninit runs before the finger is destroyed so it drops its unit and room references. The
        /// null checks let this run when no hint is shown, as HideAll does.
        /// </summary>
        public void StopDragAndDropEffect()
        {
            if (_tutorialFinger != null)
            {
                _tutorialFinger.Uninit();
                Destroy(_tutorialFinger.gameObject);
                _tutorialFinger = null;
            }

            if (_selectionFrame != null)
            {
                _selectionFrame.Destroy();
                _selectionFrame = null;
            }
        }

        /// <summary>
        /// Looks up the active view through the GUI manager. Returns null when there is no view,
        /// and also when no NPC bubble is shown.
        /// </summary>
        public static global::Tutorial.TutorialBubble GetCurrentBubble()
        {
            var tutorialView = Main.Instance.GuiManager.TutorialGui.GetTutorialView();
            return tutorialView != null ? tutorialView._curBubble : null;
        }

        /// <summary>
        /// Fires the handlers and then removes every subscriber, so each press consumes them.
        /// Callers must subscribe again for the next button.
        /// </summary>
        public void OnNpcButton()
        {
            if (OnButtonAction != null)
            {
                OnButtonAction();
            }

            OnButtonAction = null;
        }

        /// <summary>
        /// The routine is kept in a field so that HideArrow can stop it before it runs.
        /// </summary>
        public void FocusUi(string uiGameObjectName, ArrowOrientation orientation, bool isShadowNeeded, Vector2 offset, float arrowScale = 1.0f)
        {
            _focusUiCoroutine = FocusUiRoutined(uiGameObjectName, orientation, isShadowNeeded, offset, arrowScale);
            StartCoroutine(_focusUiCoroutine);
        }
        
        private IEnumerator FocusUiRoutined(string uiGameObjectName, ArrowOrientation orientation, bool isShadowNeeded, Vector2 offset, float arrowScale)
        {
            // Waits one frame before searching, then clears the previous target so CorrectArrowPos
            // cannot keep following it.
            yield return null;
            _targetViewObject = null;
            _targetViewUi = null;
            _targetViewUiName = string.Empty;
            _lastScreenTargetObjectPos = new Vector2(float.PositiveInfinity, float.PositiveInfinity);
            _targetViewObjectPosOffset = Vector3.zero;
            _targetUiOffset = offset;
            // The first UI behaviour whose GameObject name matches wins. If none matches, no arrow
            // is shown and the tracking fields stay cleared.
            var uiBehaviours = TutorialViewInputFilter.GetAllUiIBehaviours(true);
            foreach (var uiBehaviour in uiBehaviours)
            {
                if (uiBehaviour.gameObject.name == uiGameObjectName)
                {
                    _targetViewUi = uiBehaviour;
                    _targetViewUiName = uiGameObjectName;
                    
                    var rectTransform = uiBehaviour.transform as RectTransform;
                    var corners = new Vector3[4];
                    rectTransform.GetWorldCorners(corners);
                    // Builds the world rect from the bottom-left corner (index 0) and top-right
                    // corner (index 2). The initial arrow uses the raw offset from the rect
                    // centre. The tracked offset is scaled by localScale for CorrectArrowPos,
                    // which applies it in the rect's local space through TransformPoint.
                    var rect = new Rect(corners[0], corners[2] - corners[0]);
                    _targetUiOffset.Scale(rectTransform.localScale);
                    ShowArrow(rect.center + offset, orientation, isShadowNeeded, arrowScale);
                    break;
                }
            }

            _focusUiCoroutine = null;
        }

        public void FocusObject(string sceneGameObjectName, ArrowOrientation orientation, bool isShadowNeeded=true, float arrowScale = 1.0f, Vector3Float offset=null)
        {
            _focusObjectCoroutine = FocusObjectRoutined(sceneGameObjectName, orientation, isShadowNeeded, arrowScale, offset);
            StartCoroutine(_focusObjectCoroutine);
        }

        /// <summary>
        /// GameObject.Find returns only active objects. The aim offset is chosen in order: a Unit's
        /// head, then a RoomBase centre (which wins if both exist), then the renderer bounds centre
        /// only if the offset is still zero. Any extra offset is added last.
        /// </summary>
        private IEnumerator FocusObjectRoutined(string sceneGameObjectName, ArrowOrientation orientation, bool isShadowNeeded, float arrowScale, Vector3Float offset)
        {
            yield return null;
            _targetViewObject = GameObject.Find(sceneGameObjectName);
            _targetViewUi = null;
            _targetViewUiName = string.Empty;
            _lastScreenTargetObjectPos = new Vector2(float.PositiveInfinity, float.PositiveInfinity);
            _targetViewObjectPosOffset = Vector3.zero;
            if (_targetViewObject == null)
            {
                Utils.Log.Logger.Error($"Can't find scene object width name : {sceneGameObjectName}");
                yield break;
            }

            var curUnit = _targetViewObject.GetComponent<Unit>();

            if (curUnit != null)
            {
                _targetViewObjectPosOffset = curUnit.GetHeadPos() - _targetViewObject.transform.position;
            }
            
            var curBase = _targetViewObject.GetComponent<RoomBase>();

            if (curBase != null)
            {
                _targetViewObjectPosOffset = curBase.GetCenter() - _targetViewObject.transform.position;
            }

            // The offset is also exactly zero when a head or room centre sits on the transform
            // position, so the renderer bounds are used in that case too.
            if (_targetViewObjectPosOffset == Vector3.zero)
            {
                var renderer = _targetViewObject.GetComponent<Renderer>();
                if (renderer != null)
                {
                    _targetViewObjectPosOffset = renderer.bounds.center - _targetViewObject.transform.position;
                }
            }

            if (offset != null)
            {
                _targetViewObjectPosOffset += offset.ToUnity();
            }

            var objPos = Camera.main.WorldToScreenPoint(_targetViewObject.transform.position + _targetViewObjectPosOffset);

            ShowArrow(new Vector2(objPos.x, objPos.y), orientation, isShadowNeeded, arrowScale);
            _focusObjectCoroutine = null;
        }

        /// <summary>
        /// A scene object target takes precedence over a UI target. A UI target whose GameObject
        /// name no longer matches the stored name is not followed. Example: last position (100,200)
        /// and new (102,203) give a distance of about 3.6, so nothing moves; (103,204) gives 5, so
        /// the arrow moves.
        /// </summary>
        private void CorrectArrowPos()
        {
            if ((_targetViewObject == null) && (_targetViewUi == null))
            {
                return;
            }
            if ((_targetViewUi != null) && (_targetViewUi.gameObject.name != _targetViewUiName))
            {
                return;
            }
            var newPos = _targetViewObject != null ? Camera.main.WorldToScreenPoint(_targetViewObject.transform.position + _targetViewObjectPosOffset) :
                (_targetViewUi.transform as RectTransform).TransformPoint((_targetViewUi.transform as RectTransform).rect.center + _targetUiOffset);
            var screenPos = new Vector2(newPos.x, newPos.y);
            if ((screenPos - _lastScreenTargetObjectPos).magnitude < TargetObjectDeltaPos)
            {
                return;
            }
            SetArrowPos(new Vector2(newPos.x, newPos.y));
        }

        /// <summary>
        /// Moves the circle texture's centre onto screenPos, assuming the RawImage fills the
        /// screen. At image fraction u across the width the UV is (u - x/W)*ratio + 0.5, which is
        /// 0.5 exactly at the target. Multiplying by W/H keeps one texture span at H/4 pixels on
        /// both axes, so the circle stays round. Example for 1920x1080 at the centre: ratio 7.11
        /// and rect origin (-3.06, -1.5).
        /// </summary>
        private void SetArrowPos(Vector2 screenPos)
        {
            _lastScreenTargetObjectPos = screenPos;
            _arrow.position = _lastScreenTargetObjectPos;
            var ratio = CircleZoneHeight * Screen.width / Screen.height;
            _circle.uvRect = new Rect(-screenPos.x / Screen.width * ratio + 0.5f, -screenPos.y / Screen.height * CircleZoneHeight + 0.5f, ratio, CircleZoneHeight);
        }
        
        /// <summary>
        /// shadow can only switch the circle on, never off. Each orientation maps to a z rotation:
        /// DOWN 0, UP 180, LEFT 270, RIGHT 90. Any other value keeps the previous rotation.
        /// </summary>
        private void ShowArrow(Vector2 screenPos, ArrowOrientation orientation, bool shadow, float scale)
        {
            if (shadow)
            {
                _circle.gameObject.SetActive(true);
            }
            
            SetArrowPos(screenPos);
            
            switch (orientation)
            {
                case ArrowOrientation.DOWN:
                    _arrow.eulerAngles = new Vector3(0,0,0);
                    break;
                case ArrowOrientation.UP:
                    _arrow.eulerAngles = new Vector3(0,0,180);
                    break;
                case ArrowOrientation.LEFT:
                    _arrow.eulerAngles = new Vector3(0,0,270);
                    break;
                case ArrowOrientation.RIGHT:
                    _arrow.eulerAngles = new Vector3(0,0,90);
                    break;
            }

            _arrow.localScale = new Vector3(scale, scale, scale);
            _arrow.gameObject.SetActive(true);
        }
        /// <summary>
        /// Handles of the pending focus routines, used by HideArrow to stop them. Each routine sets
        /// its field to null when it finishes.
        /// </summary>
        private IEnumerator _focusUiCoroutine;
        private IEnumerator _focusObjectCoroutine;
        /// <summary>
        /// Selection frame around the target room while the drag hint is shown.
        /// </summary>
        private AnchoredUiObjectWithComponent<SelectedRoomGraphicsHolder> _selectionFrame;
    }
}
