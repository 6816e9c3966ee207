/*
 * Keeps a scrolling list of UI elements in which only a window of the data exists as child
 * transforms of the content rect. Elements are obtained, bound and handed back through delegates
 * that the host assigns. Each LateUpdate runs UpdateItems, which loops UpdateBounds, which calls
 * UpdateStartItems and UpdateEndItems to add or store one row per edge as the subclass edge tests
 * require. It then picks one motion source (smooth scroll, spin stop, free spin, or the correction
 * back into bounds) and moves the content by SmoothDamp or inertia. Whenever items are added or
 * stored, anchoredPosition, m_PrevPosition and m_ContentStartPosition are shifted together, so the
 * visible items, the drag and the velocity estimate stay continuous. The delegates are called
 * without null checks, so they must be set before the first frame that has content.
 */
using System;
using System.Collections.Generic;
using Sh.UI;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Logger = Welrevel.Utils.Log.Logger;

namespace Welrevel.UnityUI
{
    /// <summary>
    /// Abstract base: a subclass supplies the scroll axis (GetSize, GetDimension, GetVector,
    /// IsHorizontal/IsVertical) and the edge tests that decide when to add or store items. Here
    /// "visible" means an active child of content, not necessarily one on screen.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    [DisallowMultipleComponent]
    public abstract class CarouselScrollRect : 
        UIBehaviour,
        IInitializePotentialDragHandler, 
        IBeginDragHandler, 
        IEndDragHandler, 
        IDragHandler, 
        IScrollHandler, 
        ICanvasElement, 
        ILayoutElement, 
        ILayoutGroup,
        ILayoutController
    {
        #region Inspector fields

        /// <summary>
        /// When true the data order runs against the sibling order. The anchor becomes the last
        /// child, and the position is compensated when items are added or removed at the end
        /// instead of the start.
        /// </summary>
        [SerializeField] private bool _isReverse;
        /// <summary>
        /// When true, data indexes wrap: the item before index 0 is total-1 and the item after
        /// total-1 is 0. The checks that stop adding once every data element is shown are also
        /// skipped.
        /// </summary>
        [SerializeField] private bool _isCyclic;

        #endregion
        
        /// <summary>
        /// Callback signatures through which the host supplies, binds, recycles and counts data
        /// elements.
        /// </summary>
        public delegate MonoBehaviour RestoreOrCreateElementDelegate(int index);
        public delegate void StoreElementDelegate(Transform elementTransform);
        public delegate void InitElementDelegate(Transform elementTransform, int index);
        public delegate int IndexOfElementDelegate(Transform elementTransform);
        public delegate bool StoreElementNeededDelegate();
        public delegate int TotalElementsCountDelegate();
        public delegate void ScrollDragEnded();

        /// <summary>
        /// The returned behaviour's transform is reparented under content and then bound by
        /// InitElement. It needs a RectTransform, since InstantiateNextItem reads one from it.
        /// </summary>
        [HideInInspector] public RestoreOrCreateElementDelegate RestoreOrCreateElement;
        /// <summary>
        /// After StoreElement the transform must no longer count as visible, meaning it is
        /// deactivated or detached. DeleteItemAtStart/End and RecycleElements re-read the first or
        /// last active child, or step back with i--, on that assumption.
        /// </summary>
        [HideInInspector] public StoreElementDelegate StoreElement;
        /// <summary>
        /// When it returns false nothing is ever stored. Edge deletion is vetoed, RecycleElements
        /// leaves out-of-range children bound as they were, and ScrollToIndex instead pushes
        /// additions toward its target.
        /// </summary>
        [HideInInspector] public StoreElementNeededDelegate IsStoreElementNeeded;
        [HideInInspector] public InitElementDelegate InitElement;
        /// <summary>
        /// Maps an element transform back to its data index. Every index lookup and the start/end
        /// bookkeeping in this class go through it.
        /// </summary>
        [HideInInspector] public IndexOfElementDelegate GetDataIndexOfElement;
        [HideInInspector] public TotalElementsCountDelegate GetTotalDataElementsCount;
        /// <summary>
        /// Invoked from OnEndDrag for any left-button drag end.
        /// </summary>
        [HideInInspector] public ScrollDragEnded OnScrollDragEnded;
        
        /// <summary>
        /// Non-null only while ScrollToIndex runs UpdateItems. It lets item additions and position
        /// compensation run even at the data edges.
        /// </summary>
        private int? _scrollToIndex;
        /// <summary>
        /// Cached items-per-row count; 0 means not yet computed.
        /// </summary>
        private int _constraintCount;
        /// <summary>
        /// Elasticity captured in Awake, written back by ClearSmoothScroll.
        /// </summary>
        private float _initialElasticity;
        /// <summary>
        /// Optional per-axis cap on the velocity derived from a smooth scroll step. It is dropped
        /// by ClearSmoothScroll.
        /// </summary>
        private Vector2? _maxSmoothScrollSpeed;
        /// <summary>
        /// Per-frame offset limit for spinning. GetSpinOffset returns up to this many units each
        /// frame, and GetSpinStopOffset clamps to it.
        /// </summary>
        private const float MaxSpinSpeed = 80f;
        /// <summary>
        /// Free-spin state: CurrentSpeed ramps from 0 to 1 after StartTime.
        /// </summary>
        private struct SpinData 
        {
            public bool Enabled;
            public float CurrentSpeed;
            public float StartTime;
        }
        /// <summary>
        /// Decelerating stop onto a data index. TargetIndex -1 means inactive. CyclesLeft counts
        /// the full laps still to run, LastDistanceToTarget detects a wrap, and RandomDelta shifts
        /// the landing point.
        /// </summary>
        private struct SpinStopData
        {
            public int TargetIndex;
            public Action OnEnd;
            public float LastDistanceToTarget;
            public int CyclesLeft;
            public float RandomDelta;
        }
        private SpinData _spin;
        private SpinStopData _spinStop;
        /// <summary>
        /// Padding read once from the content's LayoutGroup and then reused.
        /// </summary>
        private RectOffset _padding;

        /// <summary>
        /// The content must carry a LayoutGroup when this is first read, because the value is taken
        /// from it and cached.
        /// </summary>
        public RectOffset padding
        {
            get
            {
                if (_padding != null)
                {
                    return _padding;
                }
                
                _padding = content.GetComponent<LayoutGroup>().padding;
                
                return _padding;
            }
        }

        /// <summary>
        /// Set to true in Awake. It gates OnScroll, OnBeginDrag and OnDrag, but not OnEndDrag or
        /// OnInitializePotentialDrag.
        /// </summary>
        public bool IsDragEnabled { get; set; }

        /// <summary>
        /// Unrestricted makes CalculateOffset return zero. Clamped adds the correction at once.
        /// Elastic lets the content overshoot with rubber banding and pulls it back in LateUpdate.
        /// </summary>
        public enum MovementType
        {
            Unrestricted,
            Elastic,
            Clamped
        }

        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] private RectTransform m_Content;
        public RectTransform content { get { return m_Content; } set { m_Content = value; } }

        [SerializeField] private MovementType m_MovementType = MovementType.Elastic;
        public MovementType movementType { get { return m_MovementType; } set { m_MovementType = value; } }

        /// <summary>
        /// SmoothDamp smooth time, in seconds, used in LateUpdate to pull the content back when
        /// Elastic.
        /// </summary>
        [SerializeField] private float m_Elasticity = 0.1f;
        public float elasticity { get { return m_Elasticity; } set { m_Elasticity = value; } }

        [SerializeField] private bool m_Inertia = true;
        public bool inertia { get { return m_Inertia; } set { m_Inertia = value; } }

        /// <summary>
        /// Fraction of velocity kept per second of inertia. 0.135 leaves 13.5% after one second.
        /// </summary>
        [SerializeField] private float m_DecelerationRate = 0.135f;
        public float decelerationRate { get { return m_DecelerationRate; } set { m_DecelerationRate = value; } }

        /// <summary>
        /// Multiplies the wheel delta in OnScroll.
        /// </summary>
        [SerializeField] private float m_ScrollSensitivity = 1.0f;
        public float scrollSensitivity { get { return m_ScrollSensitivity; } set { m_ScrollSensitivity = value; } }

        [SerializeField] private RectTransform m_Viewport;
        /// <summary>
        /// Changing the viewport re-registers for a layout rebuild.
        /// </summary>
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; SetDirtyCaching(); } }

        [SerializeField]
        private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        private RectTransform m_ViewRect;

        /// <summary>
        /// Falls back to this component's own RectTransform when no viewport is assigned, and
        /// caches the result in m_ViewRect. All bounds are expressed in this rect's local space.
        /// </summary>
        protected RectTransform viewRect
        {
            get
            {
                if (m_ViewRect == null)
                {
                    m_ViewRect = m_Viewport;
                }
                if (m_ViewRect == null)
                {
                    m_ViewRect = (RectTransform)transform;
                }
                return m_ViewRect;
            }
        }

        /// <summary>
        /// Drag baseline: OnDrag places content at m_ContentStartPosition plus the pointer movement
        /// since m_PointerStartLocalCursor.
        /// </summary>
        private Vector2 m_PointerStartLocalCursor = Vector2.zero;
        private Vector2 m_ContentStartPosition = Vector2.zero;

        /// <summary>
        /// Bounds in viewRect local space. After UpdateBounds, m_ContentBounds is widened to the
        /// view size on any axis where the content is smaller.
        /// </summary>
        private Bounds m_ContentBounds;
        private Bounds m_ViewBounds;

        /// <summary>
        /// Units per second; LateUpdate multiplies it by deltaTime.
        /// </summary>
        private Vector2 m_Velocity;
        public Vector2 velocity { get { return m_Velocity; } set { m_Velocity = value; } }

        private bool m_Dragging;

        /// <summary>
        /// Position and bounds at the last sync. LateUpdate derives drag velocity from
        /// m_PrevPosition and fires onValueChanged when any of the three differ.
        /// </summary>
        private Vector2 m_PrevPosition = Vector2.zero;
        private Bounds m_PrevContentBounds;
        private Bounds m_PrevViewBounds;
        /// <summary>
        /// Set by the PostLayout rebuild and cleared on disable. Until it is set,
        /// EnsureLayoutHasRebuilt forces a canvas update.
        /// </summary>
        [NonSerialized]
        private bool m_HasRebuiltLayout = false;

        [NonSerialized]
        private RectTransform m_Rect;
        private RectTransform rectTransform
        {
            get
            {
                if (m_Rect == null)
                {
                    m_Rect = GetComponent<RectTransform>();
                }
                return m_Rect;
            }
        }

        /// <summary>
        /// Reused by GetBounds for every GetWorldCorners call.
        /// </summary>
        private readonly Vector3[] m_Corners = new Vector3[4];

        /// <summary>
        /// Gets the rect transform size in the scroll direction
        /// </summary>
        protected abstract float GetSize(RectTransform item);

        /// <summary>
        /// Projects a vector onto the scroll axis as a signed scalar; GetVector builds the vector
        /// back from that scalar.
        /// </summary>
        protected abstract float GetDimension(Vector2 vector);

        protected abstract Vector2 GetVector(float value);

        /// <summary>
        /// Data index used to seed items when content has no active child, and the first index
        /// RecycleElements binds. -1 until a refresh or scroll sets it.
        /// </summary>
        private int _newItemCandidate = -1;

        /// <summary>
        /// Data indexes of the first and last active child, or -1 when there are none. They are
        /// kept current by UpdateVisibleBoundsIndexes after every add, store or rebind.
        /// </summary>
        private int _startItemIndex = -1;
        private int _endItemIndex = -1;

        /// <summary>
        /// Target of an ongoing smooth scroll; -1 means none.
        /// </summary>
        private int _smoothScrollIndex = -1;

        protected abstract void UpdateContentRectTransform(bool fromInit);

        /// <summary>
        /// -666 marks the spacing as not yet read; GetSpacing replaces it on first use.
        /// </summary>
        private float _spacing = -666;

        /// <summary>
        /// When false, OnDrag adds no bounds correction or rubber banding, so the content follows
        /// the pointer freely.
        /// </summary>
        private bool _useDragCounterForce = true;

        protected float DeleteItemThresholdMultiplier = 1.2f;
        
        /// <summary>
        /// flexibleWidth has only a private setter, so this is its only assignment. The other
        /// layout values are fixed getters.
        /// </summary>
        protected CarouselScrollRect() : base()
        {
            this.flexibleWidth = -1;
        }

        public bool IsDragging()
        {
            return m_Dragging;
        }

        /// <summary>
        /// TargetIndex would otherwise default to 0, which IsStopSpinningNow would read as an
        /// active stop on index 0.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            _spinStop.TargetIndex = -1;
            _initialElasticity = m_Elasticity;
            IsDragEnabled = true;
        }

        /// <summary>
        /// The first call fixes the value. A HorizontalOrVerticalLayoutGroup's spacing wins,
        /// otherwise a grid's spacing projected on the scroll axis, otherwise 0. Later layout
        /// changes are not seen.
        /// </summary>
        protected float GetSpacing()
        {
            if (_spacing != -666f)
            {
                return _spacing;
            }
            
            _spacing = 0;
            if (content == null)
            {
                return _spacing;
            }
            
            var horizontalOrVerticalLayout = content.GetComponent<HorizontalOrVerticalLayoutGroup>();
            if (horizontalOrVerticalLayout != null)
            {
                _spacing = horizontalOrVerticalLayout.spacing;
                return _spacing;
            }
                
            var gridLayout = content.GetComponent<GridLayoutGroup>();
            if (gridLayout != null)
            {
                _spacing = GetDimension(gridLayout.spacing);
            }

            return _spacing;
        }

        /// <summary>
        /// Items per row across the scroll axis: 1 without a grid, the grid's fixed count, or how
        /// many cells fit for a Flexible grid.
        /// </summary>
        protected int GetConstraintCount()
        {
            // A result of 0 (for example, measured before the rect has a size) is not treated as
            // cached, so the count is recomputed on the next call.
            if (_constraintCount > 0)
            {
                return _constraintCount;
            }
           
            _constraintCount = 1;
            
            if (content != null)
            {
               var gridLayout = content.GetComponent<GridLayoutGroup>();
               if (gridLayout != null)
               {
                   if (gridLayout.constraint == GridLayoutGroup.Constraint.Flexible)
                   {
                       bool isVertical = this is HorizontalCarouselScrollRect;
                       var layoutRectTransform = gridLayout.GetComponent<RectTransform>();
                       float width = layoutRectTransform.rect.width;
                       float height = layoutRectTransform.rect.height;
                       // Cells that fit across: (size - padding + spacing) / (cell + spacing),
                       // truncated. Example: width 500, padding 10+10, spacing 20, cell 100 gives
                       // (500-20+20)/120 = 4.16, so 4.
                       _constraintCount = (int) (isVertical ? 
                               (height - gridLayout.padding.top - gridLayout.padding.bottom + gridLayout.spacing.y) /
                               (gridLayout.cellSize.y + gridLayout.spacing.y) :
                               (width - gridLayout.padding.left - gridLayout.padding.right + gridLayout.spacing.x) /
                               (gridLayout.cellSize.x + gridLayout.spacing.x));
                   }
                   else
                   {
                       _constraintCount = gridLayout.constraintCount;
                   }
               }
            }
            
            return _constraintCount;
        }

        /// <summary>
        /// Both axis tests default to false. If a subclass overrides neither,
        /// SetContentAnchoredPosition never moves the content and CalculateOffset never corrects.
        /// </summary>
        protected virtual bool IsHorizontal()
        {
            return false;
        }
        
        protected virtual bool IsVertical()
        {
            return false;
        }
        
        public bool IsReverse()
        {
            return _isReverse;
        }

        /// <summary>
        /// Rebuilds and remeasures first so the width comparison uses current layout. If the
        /// content is narrower than the view, it is pivoted at its center and placed through the
        /// horizontal normalized setter.
        /// </summary>
        public void CenterHorizontallyIfContentIsSmall()
        {
            rectTransform.ForceRebuild();
            
            m_ViewBounds = GetBounds(viewRect);
            m_ContentBounds = GetBounds(m_Content);

            if (m_ContentBounds.size.x < m_ViewBounds.size.x)
            {
                content.pivot = new Vector2(0.5f, content.pivot.y);
                horizontalNormalizedPosition = 0f;
            }
        }

        /// <summary>
        /// Undoes the centering by pinning the pivot to the top corner on the start side: right in
        /// reverse, left otherwise.
        /// </summary>
        public void RestoreHorizontalPivot()
        {
            rectTransform.ForceRebuild();
            
            if (IsReverse())
            {
                content.pivot = new Vector2(1, 1);
            }
            else
            {
                content.pivot = new Vector2(0, 1);
            }
        }

        /// <summary>
        /// Counts active children only, so stored elements that stay parented but inactive are
        /// ignored. The cost grows linearly with child count and is paid on almost every call in
        /// this class.
        /// </summary>
        protected int GetVisibleTransformsCount()
        {
            int count = 0;
            for (int i = 0; i < content.childCount; i++)
            {
                if (content.GetChild(i).gameObject.activeSelf)
                {
                    count++;
                }
            }
            
            return count;
        }
        
        /// <summary>
        /// Lazily yields active children in sibling order.
        /// </summary>
        public IEnumerable<RectTransform> GetVisibleTransforms()
        {
            for (var i = 0; i < content.childCount; i++)
            {
                var child = content.GetChild(i);
                if (!child.gameObject.activeSelf)
                {
                    continue;
                }
                
                yield return child as RectTransform;
            }
        }

        /// <summary>
        /// Returns the index-th active child, or null when there are fewer than index+1.
        /// </summary>
        private RectTransform GetVisibleTransform(int index)
        {
            var visibleElementIndex = 0;
            for (int i = 0; i < content.childCount; i++)
            {
                var child = content.GetChild(i);
                
                if (!child.gameObject.activeSelf)
                {
                    continue;
                }
                
                if (visibleElementIndex == index)
                {
                    return child as RectTransform;
                }
                
                visibleElementIndex++;
            }
            
            return null;
        }
        
        /// <summary>
        /// Linear search by data index; null when no active child carries it.
        /// </summary>
        private RectTransform GetVisibleTransformByData(int dataIndex)
        {
            foreach (var visibleTransform in GetVisibleTransforms())
            {
                if (GetDataIndexOfElement(visibleTransform) == dataIndex)
                {
                    return visibleTransform;
                }
            }

            return null;
        }

        /// <summary>
        /// Falls back to 0 when content has no active child.
        /// </summary>
        private int GetStartVisibleIndex()
        {
            var visibleTransform = GetVisibleTransform(0);
            if (visibleTransform != null)
            {
                return GetDataIndexOfElement(visibleTransform);
            }

            return 0;
        }
        
        private RectTransform GetStartVisibleTransform()
        {
            return GetVisibleTransform(0);
        }

        /// <summary>
        /// Cyclic mode reads the last child's index directly, since wrapped indexes are not
        /// contiguous. Otherwise the index is start + count - 1 clamped to [0, total-1]; example:
        /// start 5, 4 active, 7 total gives min(6, 8) = 6.
        /// </summary>
        private int GetEndVisibleIndex()
        {
            if (_isCyclic)
            {
                var index = GetDataIndexOfElement(GetEndVisibleTransform());
                return index;
            }
            else
            {
                var visibleTransformsCount = GetVisibleTransformsCount();
                if (visibleTransformsCount == 0)
                {
                    return 0;
                }
                
                return Math.Min(GetTotalDataElementsCount() - 1, Math.Max(GetStartVisibleIndex() + visibleTransformsCount - 1, 0));
            }
        }

        private RectTransform GetEndVisibleTransform()
        {
            return GetVisibleTransform(GetVisibleTransformsCount() - 1);
        }

        /// <summary>
        /// Data index at the far end in scroll order. ScrollToIndex checks its visibility to tell
        /// whether the window already touches the end of the data.
        /// </summary>
        private int GetOutDataIndex()
        {
            return IsReverse() ? 0 : GetTotalDataElementsCount() - 1;
        }

        private void UpdateVisibleBoundsIndexes()
        {
            var visibleTransformsCount = GetVisibleTransformsCount();
            _startItemIndex = (visibleTransformsCount > 0) ? GetDataIndexOfElement(GetStartVisibleTransform()) : -1;
            _endItemIndex = (visibleTransformsCount > 0) ? GetDataIndexOfElement(GetEndVisibleTransform()) : -1;
        }

        /// <summary>
        /// Index for the next item before the first child. Cyclic wraps 0 to total-1. Non-cyclic
        /// may return -1, which NewItemAtStart treats as stop. With no children it falls back to
        /// _newItemCandidate.
        /// </summary>
        private int GetNewItemAtStartCandidate()
        {
            if (_isCyclic)
            {
                if (GetVisibleTransformsCount() > 0)
                {
                    var start = GetStartVisibleIndex();
                    if (start == 0)
                    {
                        start = GetTotalDataElementsCount();
                    }
                    
                    return start - 1;
                }
            }
            else
            {
                if (GetVisibleTransformsCount() > 0)
                {
                    return GetStartVisibleIndex() - 1;
                }
            }

            return _newItemCandidate;
        }

        /// <summary>
        /// Spawns required amount of new items at the start
        /// </summary>
        protected float NewItemAtStart()
        {
            // Returns the row size added, 0 meaning nothing changed; callers use that to decide
            // whether to loop again. Each item becomes the first sibling, so the next candidate is
            // read from the item just inserted.
            if (!_isCyclic)
            {
                if (GetTotalDataElementsCount() == 0 || GetVisibleTransformsCount() == GetTotalDataElementsCount())
                {
                    return 0f;
                }
            }

            var itemSize = 0.0f;
            var constraintCount = GetConstraintCount();
            for (var item = 0; item < constraintCount; ++item)
            {
                if (!_isCyclic && GetVisibleTransformsCount() == GetTotalDataElementsCount())
                {
                    break;
                }

                var newItemIndex = GetNewItemAtStartCandidate();
                if (newItemIndex < 0 || newItemIndex >= GetTotalDataElementsCount())
                {
                    break;
                }

                var newItem = InstantiateNextItem(newItemIndex);
                // The item is rebuilt before GetSize reads it, and the row size is the largest
                // item in the row.
                newItem.ForceRebuild();
                
                newItem.SetAsFirstSibling();
                itemSize = Mathf.Max(GetSize(newItem), itemSize);
            }

            // In forward order, prepending pushes the existing children along the axis, so the
            // content moves by the row size to keep them where they were. The same shift goes into
            // m_PrevPosition and m_ContentStartPosition. Otherwise LateUpdate would read the jump
            // as drag velocity and OnDrag would snap back by a row.
            if (!IsReverse())
            {
                var offset = GetVector(itemSize);
                content.anchoredPosition += offset;
                m_PrevPosition += offset;
                m_ContentStartPosition += offset;
            }

            UpdateVisibleBoundsIndexes();
            
            return itemSize;
        }

        private float GetPaddingStart()
        {
            return IsHorizontal() ? padding.left : padding.top;
        }

        /// <summary>
        /// Size of the first active child plus leading padding. It also serves as the per-item step
        /// in the distance estimates used by scrolling and spinning. Example: 100-unit item with
        /// top padding 10 gives 110.
        /// </summary>
        protected float GetSizeStart()
        {
            var firstItemSize = GetVisibleTransformsCount() == 0 ? 0 : GetSize(GetStartVisibleTransform());
            firstItemSize += GetPaddingStart();
            return firstItemSize;
        }

        /// <summary>
        /// Destroys required amount of items at the start
        /// </summary>
        protected float DeleteItemAtStart()
        {
            // At least two active children are required, so trimming never starts from the last
            // anchor item.
            if (GetTotalDataElementsCount() == 0 || GetVisibleTransformsCount() <= 1)
            {
                return 0f;
            }

            var itemSize = 0f;
            var constraintCount = GetConstraintCount();
            
            for (var item = 0; item < constraintCount; ++item)
            {
                if (GetVisibleTransformsCount() == 0)
                {
                    break;
                }

                var oldItem = GetVisibleTransform(0);
                itemSize = Mathf.Max(GetSize(oldItem), itemSize);
                // The loop re-reads child 0 on each pass, which relies on StoreElement removing it
                // from the active children.
                StoreElement(oldItem);
            }

            // Mirrors NewItemAtStart: removing leading items shifts the rest back, so the content
            // is moved the other way by the same row size.
            if (!IsReverse())
            {
                var offset = GetVector(itemSize);
                content.anchoredPosition -= offset;
                m_PrevPosition -= offset;
                m_ContentStartPosition -= offset;
            }
            
            UpdateVisibleBoundsIndexes();
            
            return itemSize;
        }
        
        /// <summary>
        /// Index for the next item after the last child. Cyclic wraps total-1 to 0. Non-cyclic may
        /// return total, which NewItemAtEnd rejects.
        /// </summary>
        private int GetNewItemAtEndCandidate()
        {
            if (_isCyclic)
            {
                if (GetVisibleTransformsCount() > 0)
                {
                    var end = GetEndVisibleIndex();
                    if (end == GetTotalDataElementsCount() - 1)
                    {
                        return 0;
                    }
                    
                    return end + 1;
                }
            }
            else
            {
                var visibleTransformsCount = GetVisibleTransformsCount();
                if (visibleTransformsCount > 0)
                {
                    return GetEndVisibleIndex() + 1;
                }
            }

            return _newItemCandidate;
        }

        /// <summary>
        /// Spawns required amount of new items at the end
        /// </summary>
        protected float NewItemAtEnd()
        {
            if (!_isCyclic)
            {
                if (GetTotalDataElementsCount() == 0 || GetVisibleTransformsCount() == GetTotalDataElementsCount())
                {
                    return 0f;
                }
            }

            float itemSize = 0;
            // Only the gap in the last row is filled. Example: 3 per row and 7 active gives 7 % 3
            // = 1, so 2 items are added; with 6 active a full row of 3 is added.
            int visibleConstrainCount = GetVisibleTransformsCount() % GetConstraintCount();
            int constraintCount = GetConstraintCount() - visibleConstrainCount;

            for (int i = 0; i < constraintCount; ++i)
            {
                if (!_isCyclic && GetVisibleTransformsCount() == GetTotalDataElementsCount())
                {
                    break;
                }
                
                int newItemIndex = GetNewItemAtEndCandidate();
                if (newItemIndex < 0 || newItemIndex >= GetTotalDataElementsCount())
                {
                    break;
                }

                var newItem = InstantiateNextItem(newItemIndex);
                newItem.SetAsLastSibling();
                newItem.ForceRebuild();

                itemSize = Mathf.Max(GetSize(newItem), itemSize);
            }

            // In reverse order the end is the growing side, so appending needs the compensation
            // that NewItemAtStart applies in forward order.
            if (IsReverse())
            {
                var offset = GetVector(itemSize);
                content.anchoredPosition -= offset;
                m_PrevPosition -= offset;
                m_ContentStartPosition -= offset;
            }

            UpdateVisibleBoundsIndexes();

            return itemSize;
        }

        private float GetPaddingEnd()
        {
            return IsHorizontal() ? padding.right : padding.bottom;
        }

        /// <summary>
        /// Size of the last active child plus trailing padding; it is the per-item step for targets
        /// before the window.
        /// </summary>
        protected float GetSizeEnd()
        {
            var firstItemSize = GetVisibleTransformsCount() == 0 ? 0 : GetSize(GetEndVisibleTransform());
            firstItemSize += GetPaddingEnd();

            return firstItemSize;
        }

        /// <summary>
        /// Destroys required amount of items at the end
        /// </summary>
        protected float DeleteItemAtEnd()
        {
            if (GetTotalDataElementsCount() == 0 || GetVisibleTransformsCount() <= 1)
            {
                return 0f;
            }

            var itemSize = 0f;
            // The last row may be partial, so only its items are removed. Example: 3 per row and 7
            // active removes 1; with 6 active it removes 3.
            int visibleConstrainCount = GetVisibleTransformsCount() % GetConstraintCount();
            int constraintCount  = visibleConstrainCount == 0 ? GetConstraintCount() : visibleConstrainCount;
            
            for (var item = 0; item < constraintCount; ++item)
            {
                if (GetVisibleTransformsCount() == 0)
                {
                    break;
                }
                
                var oldItem = GetEndVisibleTransform();
                itemSize = Mathf.Max(GetSize(oldItem), itemSize);
                StoreElement(oldItem);
            }

            if (IsReverse())
            {
                var offset = GetVector(itemSize);
                content.anchoredPosition += offset;
                m_PrevPosition += offset;
                m_ContentStartPosition += offset;
            }

            UpdateVisibleBoundsIndexes();
            
            return itemSize;
        }

        /// <summary>
        /// SetParent with worldPositionStays false keeps the element's local layout values under
        /// content. Binding happens after reparenting.
        /// </summary>
        private RectTransform InstantiateNextItem(int index)
        {
            var nextItem = RestoreOrCreateElement(index);

            nextItem.transform.SetParent(content, false);
            InitElement(nextItem.transform, index);

            return nextItem.GetComponent<RectTransform>();
        }

        /// <summary>
        /// The four edge tests default to false, so this class alone never adds or stores items at
        /// the edges.
        /// </summary>
        protected virtual bool IsNewItemAtStartNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            return false;
        }

        protected virtual bool IsDeleteItemAtStartNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            return false;
        }

        protected virtual bool IsNewItemAtEndNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            return false;
        }

        protected virtual bool IsDeleteItemAtEndNeeded(Bounds viewBounds, Bounds contentBounds)
        {
            return false;
        }

        /// <summary>
        /// Deletion needs storing enabled, at least one active child, and the subclass edge test to
        /// agree.
        /// </summary>
        private bool CheckDeleteItemsConditions(bool start)
        {
            if (!IsStoreElementNeeded())
            {
                return false;
            }

            if (GetVisibleTransformsCount() == 0)
            {
                return false;
            }

            if (start)
            {
                if (!IsDeleteItemAtStartNeeded(m_ViewBounds, m_ContentBounds))
                {
                    return false;
                }
            }
            else
            {
                if (!IsDeleteItemAtEndNeeded(m_ViewBounds, m_ContentBounds))
                {
                    return false;
                }
            }
            
            // The veto below applies when the content is currently out of range by more than about
            // 4.5 units (squared length over 20), there is more than one element, and the far end
            // of the data is on screen: the last element when trimming the start, element 0 when
            // trimming the end.
            bool isCorrected = CalculateOffset(Vector2.zero).sqrMagnitude > 20;
            bool increase = GetTotalDataElementsCount() > 1 && GetVisibleTransformsCount() > 1;
            bool moveFromTarget = ((start && IsElementVisible(GetTotalDataElementsCount() - 1)) ||
                                     (!start && IsElementVisible(0)));
            if (isCorrected && increase && moveFromTarget)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// False with no data. While ScrollToIndex runs with storing disabled, additions are forced
        /// on a side whenever the target lies that way from _startItemIndex, whatever the edge test
        /// says.
        /// </summary>
        private bool CheckNewItemsConditions(bool start)
        {
            var isDataLoaded = GetTotalDataElementsCount() > 0;
            if (!isDataLoaded)
            {
                return false;
            }

            if (_scrollToIndex.HasValue && !IsStoreElementNeeded())
            {
                if (start && _scrollToIndex.Value < _startItemIndex)
                {
                    return true;    
                }
                
                if (!start && _scrollToIndex.Value > _startItemIndex)
                {
                    return true;
                }
            }
            
            if (start)
            {
                if (!IsNewItemAtStartNeeded(m_ViewBounds, m_ContentBounds))
                {
                    return false;
                }
            }
            else
            {
                if (!IsNewItemAtEndNeeded(m_ViewBounds, m_ContentBounds))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adding wins over deleting, and at most one row changes per call. A true result makes
        /// UpdateBounds remeasure and UpdateItems loop again.
        /// </summary>
        protected bool UpdateStartItems()
        {
            if (CheckNewItemsConditions(true))
            {
                return NewItemAtStart() > 0f;
            }
                
            if (CheckDeleteItemsConditions(true))
            {
               return DeleteItemAtStart() > 0f;
            }
                
            return false;
        }

        protected bool UpdateEndItems()
        {
            if (CheckNewItemsConditions(false))
            {
                return NewItemAtEnd() > 0;
            }
                
            if (CheckDeleteItemsConditions(false))
            {
                return DeleteItemAtEnd() > 0;
            }

            return false;
        }

        protected virtual Vector2 GetStartVisibleTransformOffset(Bounds viewBounds, Bounds contentBounds)
        {
            return Vector2.zero;
        }

        protected virtual Vector2 GetEndVisibleTransformOffset(Bounds viewBounds, Bounds contentBounds)
        {
            return Vector2.zero;
        }

        /// <summary>
        /// Tested against m_ViewBounds as last computed. With full both corners of the child must
        /// lie inside the view; otherwise any overlap counts. Only the first matching child
        /// decides, and a missing index yields false.
        /// </summary>
        public bool IsElementVisible(int index, bool full = false)
        {
            foreach (var visibleTransform in GetVisibleTransforms())
            {
                if (GetDataIndexOfElement(visibleTransform) != index)
                {
                    continue;
                }
                
                var childBounds = GetBounds(visibleTransform);

                if (full)
                {
                    return m_ViewBounds.Contains(childBounds.min) && m_ViewBounds.Contains(childBounds.max);
                }
                else
                {
                    return m_ViewBounds.Intersects(childBounds);
                }
            }
            
            return false;
        }

        /// <summary>
        /// Trims off-screen items from both ends. Both loops draw on one counter of 100, so an edge
        /// test that never turns false cannot hang, although each deletion runs before the counter
        /// is tested.
        /// </summary>
        public void StoreInvisible()
        {
            int attemptsLeft = 100;

            while (CheckDeleteItemsConditions(true) && DeleteItemAtStart() > 0f && attemptsLeft-- > 0)
            {
            }

            while (CheckDeleteItemsConditions(false) && DeleteItemAtEnd() > 0f && attemptsLeft-- > 0)
            {
            }
        }

        /// <summary>
        /// Rebinds existing children in place instead of creating new ones, starting at
        /// _newItemCandidate. Forward: child i gets candidate+i. Reverse: counting from the last
        /// child, they get candidate, candidate-1, and so on. Example: candidate 10 with 3 children
        /// binds 10, 11, 12.
        /// </summary>
        private void RecycleElements()
        {
            for (var i = 0; i < GetVisibleTransformsCount(); i++)
            {
                var index = IsReverse() ? (_newItemCandidate - i) : (_newItemCandidate + i);
                var transformIndex = IsReverse() ? (GetVisibleTransformsCount() - i - 1) : i;
                
                if (index >= 0 && index < GetTotalDataElementsCount())
                {
                    InitElement(GetVisibleTransform(transformIndex), index);
                }
                else
                {
                    // Out-of-range slots stay bound as they were when storing is disabled.
                    if (!IsStoreElementNeeded())
                    {
                        continue;
                    }
                    var item = GetVisibleTransform(transformIndex);
                    var itemSize = GetSize(item);
                    StoreElement(item);

                    // Storing removes the child from the active list, so i is stepped back to
                    // revisit the same slot, and the candidate advances to keep later indexes
                    // aligned.
                    i--;

                    _newItemCandidate += IsReverse() ? -1 : 1;

                    // Only during ScrollToIndex is the content shifted by the stored item's size.
                    // Direction depends on which end the removal compacts.
                    if (!IsScrollToNow())
                    {
                        continue;
                    }
                    
                    if (IsReverse())
                    {
                        var offset1 = GetVector(itemSize);
                        content.anchoredPosition += offset1;
                        m_PrevPosition += offset1;
                        m_ContentStartPosition += offset1;
                    }
                    else
                    {
                        var offset = GetVector(itemSize);
                        content.anchoredPosition -= offset;
                        m_PrevPosition -= offset;
                        m_ContentStartPosition -= offset;
                    }
                }
            }
            
            // Runs after recycling in case every child was stored because the candidate pointed
            // past the data.
            RecycleWorkaround();

            UpdateVisibleBoundsIndexes();
        }

        private void RecycleWorkaround()
        {
            int dataElementsCount = GetTotalDataElementsCount();
            // Applies only when data exists, no child is active and the candidate is at or beyond
            // the element count.
            var isRecycleWorkaroundNeeded = dataElementsCount > 0 && GetVisibleTransformsCount() == 0 && _newItemCandidate >= dataElementsCount;
            if (!isRecycleWorkaroundNeeded)
            {
                return;
            }

            // The candidate is reset before the null check, so the next fill starts from a valid
            // index even if it cannot refill here. The check reads m_ViewRect directly, which
            // stays null until the viewRect getter has run once.
            _newItemCandidate = IsReverse() ? GetTotalDataElementsCount() - 1 : 0;
            if (m_ViewRect == null || m_Content == null)
            {
                return;
            }
            m_ViewRect.ForceRebuild();
            m_ViewBounds = GetBounds(viewRect);
            m_ContentBounds = GetBounds(m_Content);
            UpdateStartItems();
            UpdateEndItems();
        }

        /// <summary>
        /// Maps a refresh strategy to the first index to bind. RememberRectIndex reuses the cached
        /// start or end index, raised to 0 when none exists. RememberDataIndex reads the current
        /// anchor child. Unknown values log a warning and behave like RememberDataIndex.
        /// </summary>
        private int GetNewItemCandidate(CarouselRefreshStrategy strategy)
        {
            switch (strategy)
            {
                case CarouselRefreshStrategy.ScrollToBegin:
                    return IsReverse() ? GetTotalDataElementsCount() - 1 : 0;
                case CarouselRefreshStrategy.ScrollToEnd:
                    return IsReverse() ? 0 : GetTotalDataElementsCount() - 1;
                case CarouselRefreshStrategy.RememberRectIndex:
                    return Math.Max(IsReverse() ? _endItemIndex : _startItemIndex, 0);
                case CarouselRefreshStrategy.RememberDataIndex:
                    return GetVisibleTransformsCount() > 0
                        ? GetDataIndexOfElement(IsReverse() ? GetEndVisibleTransform() : GetStartVisibleTransform())
                        : 0;
                default:
                    Logger.WarningFormat("Unknown RefreshStrategy {0}", strategy);
                    return GetVisibleTransformsCount() > 0
                        ? GetDataIndexOfElement(IsReverse() ? GetEndVisibleTransform() : GetStartVisibleTransform())
                        : 0;
            }
        }

        /// <summary>
        /// Begin/End strategies become a forced ScrollToIndex. The others rebind the existing
        /// children from the chosen index, fill any shortfall, and sync the previous data, so the
        /// rebinding is not reported as movement.
        /// </summary>
        public void Refresh(CarouselRefreshStrategy strategy)
        {
            _newItemCandidate = GetNewItemCandidate(strategy);
            
            if (strategy == CarouselRefreshStrategy.ScrollToBegin || strategy == CarouselRefreshStrategy.ScrollToEnd)
            {
                ScrollToIndex(_newItemCandidate, true);
                return;
            }
            
            if (GetVisibleTransformsCount() > 0)
            {
                RecycleElements();
            }

            UpdateItems();

            UpdatePrevData();
        }

        private bool IsScrollToNow()
        {
            return _scrollToIndex.HasValue;
        }

        /// <summary>
        /// Jumps to a data index without animation, cancelling any smooth scroll first.
        /// </summary>
        public void ScrollToIndex(int index, bool force)
        {
            ClearSmoothScroll();
            
            var totalDataElementCount = GetTotalDataElementsCount();
            var visibleTransformsCount = GetVisibleTransformsCount();
            
            // If the far end of the data is already on screen, the candidate is backed off so the
            // rebound window ends at index. Example: forward, 4 active, index 9 gives candidate 6,
            // binding 6..9.
            if (IsElementVisible(GetOutDataIndex()))
            {
                _newItemCandidate = IsReverse() ? (index + visibleTransformsCount - 1) : (index - visibleTransformsCount + 1);
            }
            else
            {
                _newItemCandidate = index;
            }

            // Clamped to [0, total-1]; with no data this yields 0.
            if (_newItemCandidate >= totalDataElementCount)
            {
                _newItemCandidate = totalDataElementCount - 1;
            }
            if (_newItemCandidate < 0)
            {
                _newItemCandidate = 0;
            }

            var scrollToIndex = _newItemCandidate;
            
            RecycleElements();

            // Without force nothing moves when the candidate is already on screen. With no data
            // the method returns after recycling.
            if (totalDataElementCount == 0 || (!force && IsElementVisible(_newItemCandidate)))
            {
                return;
            }
                
            // The content restarts from zero, and _scrollToIndex is set only around UpdateItems.
            // That lets additions and compensations reach the target, after which the remaining
            // offset aligns it with the anchor.
            PrepareAnchoredPosition();
            _scrollToIndex = scrollToIndex;
            UpdateItems();
            _scrollToIndex = null;
            UpdateAnchoredPositionAfterScrollTo(scrollToIndex);

            // Velocity is stopped and previous data synced, so the jump is neither carried on as
            // inertia nor reported as drag movement.
            m_Velocity = Vector2.zero;
            UpdatePrevData();
        }

        private void PrepareAnchoredPosition()
        {
            Vector3 zeroPosition = Vector3.zero;
            content.anchoredPosition = zeroPosition;
            m_PrevPosition = zeroPosition;
            m_ContentStartPosition = zeroPosition;
        }

        private void UpdateAnchoredPositionAfterScrollTo(int index)
        {
            if (GetVisibleTransformsCount() <= 0)
            {
                return;
            }
            
            // The viewport is rebuilt first so GetScrollOffset measures current child bounds.
            // Offsets with squared length up to float.Epsilon are ignored.
            viewport.ForceRebuild();

            var scrollOffset = GetScrollOffset(index);
            if (!(scrollOffset.sqrMagnitude > float.Epsilon))
            {
                return;
            }

            content.anchoredPosition += scrollOffset;
            m_PrevPosition += scrollOffset;
            m_ContentStartPosition += scrollOffset;
        }

        /// <summary>
        /// The cap lasts until ClearSmoothScroll, which runs when a smooth scroll arrives, on
        /// ScrollToIndex and on pointer press.
        /// </summary>
        public void SetMaxSmoothScrollSpeed(Vector2 maxScrollSpeed)
        {
            _maxSmoothScrollSpeed = maxScrollSpeed;
        }

        /// <summary>
        /// Needs at least one active child and some data. The target is clamped into range, and
        /// LateUpdate then moves toward it a fraction at a time.
        /// </summary>
        public void SmoothScrollToIndex(int index)
        {
            if (GetVisibleTransformsCount() == 0 || GetTotalDataElementsCount() == 0)
            {
                return;
            }
            
            _smoothScrollIndex = Mathf.Clamp(index, 0, GetTotalDataElementsCount() - 1);
            m_Velocity = Vector2.zero;
            UpdatePrevData();
        }

        private void ClearSmoothScroll()
        {
            m_Elasticity = _initialElasticity;
            _smoothScrollIndex = -1;
            _maxSmoothScrollSpeed = null;
        }

        public bool IsSmoothScrollingNow()
        {
            return _smoothScrollIndex != -1;
        }

        public bool IsScrollingNow()
        {
            return m_Velocity != Vector2.zero;
        }

        public void StopScrolling()
        {
            m_Velocity = Vector2.zero;
        }

        /// <summary>
        /// Returns this frame's step toward the target. LateUpdate turns it into velocity, so the
        /// existing velocity is zeroed here.
        /// </summary>
        private Vector2 GetSmoothScrollOffset(int scrollIndex)
        {
            if (scrollIndex == -1)
            {
                return Vector2.zero;
            }

            m_Velocity = Vector2.zero;
            
            Vector2 offset = GetScrollOffset(scrollIndex);
            // Within one unit the smooth scroll ends, but this frame's final step is still
            // returned.
            if (offset.sqrMagnitude < 1f)
            {
                ClearSmoothScroll();
            }

            // Each frame covers 20% of the remaining distance, capped at a quarter of the view per
            // axis. Example: 400 remaining gives 80; 2000 remaining in a 600-unit view gives 400,
            // capped to 150.
            offset *= 0.2f;
            
            var viewSize = m_ViewBounds.size;
            float maxX = viewSize.x / 2 / 2;
            offset.x = Mathf.Clamp(offset.x, -maxX, maxX);
            float maxY = viewSize.y / 2 / 2;
            offset.y = Mathf.Clamp(offset.y, -maxY, maxY);

            return offset;
        }
        
        /// <summary>
        /// Per-frame step of a decelerating stop onto _spinStop.TargetIndex.
        /// </summary>
        private Vector2 GetSpinStopOffset()
        {
            if (_spinStop.TargetIndex == -1)
            {
                return Vector2.zero;
            }

            m_Velocity = Vector2.zero;
            float distance = GetDistanceToElement(_spinStop.TargetIndex, _spinStop.RandomDelta);

            // A distance larger than last frame's means the target wrapped behind the view, so one
            // lap is consumed.
            if (_spinStop.LastDistanceToTarget < distance)
            {
                _spinStop.CyclesLeft = Mathf.Max(0, _spinStop.CyclesLeft - 1);
            }
            _spinStop.LastDistanceToTarget = distance;
            
            // Remaining laps are added as whole data lengths. Each step is 2.5% of the distance,
            // capped at MaxSpinSpeed; example: 1000 gives 25, 4000 gives 80. The stop completes
            // within 5 units.
            distance += _spinStop.CyclesLeft * GetTotalDataElementsCount() * GetSizeStart();
            var stop = Mathf.Abs(distance) < 5f;

            var offset = GetVector(Mathf.Min(MaxSpinSpeed, distance * 0.025f));
            
            if (stop)
            {
                ClearSpinStop();
            }

            var viewSize = m_ViewBounds.size;
            float maxX = Mathf.Min(viewSize.x / 2 / 2, MaxSpinSpeed);
            offset.x = Mathf.Clamp(offset.x, -maxX, maxX);
            float maxY = Mathf.Min(viewSize.y / 2 / 2, MaxSpinSpeed);
            offset.y = Mathf.Clamp(offset.y, -maxY, maxY);
            
            return offset;
        }

        /// <summary>
        /// Offset that brings scrollIndex to the anchor position.
        /// </summary>
        private Vector2 GetScrollOffset(int scrollIndex)
        {
            // Outside the window the offset is estimated from item counts. Example: window 10..14,
            // target 20 gives +6 × GetSizeStart(); target 7 gives -3 × GetSizeEnd().
            if (scrollIndex < _startItemIndex || scrollIndex > _endItemIndex)
            {
                float direction = scrollIndex - _startItemIndex < 0 ? -1f : 1f;
                float offset = direction > 0 ? GetSizeStart() : GetSizeEnd();
                offset *= scrollIndex < _startItemIndex
                    ? _startItemIndex - scrollIndex
                    : scrollIndex - _endItemIndex;
                    
                return GetVector(direction * offset);
            }
            
            // Inside the window it uses the axis difference between the anchor child's center and
            // the target's center, less the content's anchored position. If no child carries the
            // index, GetBounds returns an empty Bounds at the origin.
            var child = GetVisibleTransformByData(scrollIndex);
            var childBounds = GetBounds(child);
            var anchorTransform = IsReverse() ? GetEndVisibleTransform() : GetStartVisibleTransform();
            var contentFirstChildBounds = GetBounds(anchorTransform);
            
            var positionOffset = GetVector(GetDimension(contentFirstChildBounds.center - (Vector3)m_Content.anchoredPosition - childBounds.center));
            
            if (IsHorizontal())
            {
                positionOffset.x *= -1;
            }

            // CalculateOffset adds whatever correction keeps the content in range after the move,
            // so targets near the data edges stop at the edge.
            positionOffset += CalculateOffset(positionOffset);
            
            return positionOffset;
        }
        
        /// <summary>
        /// Signed axis distance from the target's center, shifted by offset along the axis, to the
        /// view center.
        /// </summary>
        private float GetDistanceToElement(int scrollIndex, float offset)
        {
            float? result = null;

            foreach (var visibleChild in GetVisibleTransforms())
            {
                if (GetDataIndexOfElement(visibleChild) != scrollIndex)
                {
                    continue;
                }
                
                var childBounds = GetBounds(visibleChild);
                float distance = GetDimension(childBounds.center + (Vector3)GetVector(offset) - m_ViewBounds.center);
                // A copy more than 50 units behind the center is skipped, so in cyclic mode the
                // copy ahead is chosen; among the remaining copies the nearest wins.
                if (distance < -50)
                {
                    continue;
                }

                if (result == null || Mathf.Abs(distance) < Mathf.Abs(result.Value))
                {
                    result = distance;
                }
            }

            if (result == null)
            {
                // With no matching child the distance is estimated from the items past the last
                // active one, wrapping by the total for indexes at or before it. Example: end 12,
                // target 3, total 20, step 100, view 600 gives 11×100 + 300 + offset.
                float distance = scrollIndex > _endItemIndex
                    ? scrollIndex - _endItemIndex
                    : scrollIndex - _endItemIndex + GetTotalDataElementsCount();
                result = distance * GetSizeStart() + GetDimension(m_ViewBounds.size)  / 2 + offset;
            }
            
            return result.Value;
        }
        
        /// <summary>
        /// Ends any drag in progress and starts the speed ramp from now.
        /// </summary>
        public void SpinCyclically()
        {
            m_Dragging = false;
            
            _spin.Enabled = true;
            _spin.CurrentSpeed = 0;
            _spin.StartTime = Time.time;
        }

        public void StopSpin()
        {
            _spin.Enabled = false;
        }

        /// <summary>
        /// Smoothly stops spinning on first target date element index using specified delta to 
        /// specified virtual dimension 
        /// </summary>
        public void StopSpinOnTarget(int itemIndex, Action onEnd)
        {
            // Free spinning stops and the decelerating stop takes over in LateUpdate.
            StopSpin();
            
            _spinStop.TargetIndex = itemIndex;
            _spinStop.OnEnd = onEnd;
            // The landing point is jittered by up to ±40% of one item step.
            _spinStop.RandomDelta = GetSizeStart() * UnityEngine.Random.Range(-1f, 1f) * 0.4f;
            float distance = GetDistanceToElement(itemIndex, _spinStop.RandomDelta);
            _spinStop.LastDistanceToTarget = distance;

            // Extra laps are counted until the distance reaches at least 750, so the stop has room
            // to slow down. Example: distance 200 and lap length 2000 gives one lap.
            // GetSpinStopOffset re-adds these laps each frame.
            float fullLength = GetTotalDataElementsCount() * GetSizeStart();
            _spinStop.CyclesLeft = 0;
            while (distance < 750)
            {
                distance += fullLength;
                _spinStop.CyclesLeft++;
            }
        }

        /// <summary>
        /// Speed ramps linearly to full over 0.66 s of Time.time. Example: at 0.33 s it returns
        /// half of MaxSpinSpeed, 40 units.
        /// </summary>
        private Vector2 GetSpinOffset()
        {
            float time = Time.time - _spin.StartTime;
            _spin.CurrentSpeed = time > 0.66f ? 1f : time / 0.66f;
            
            return GetVector(MaxSpinSpeed * _spin.CurrentSpeed);
        }

        /// <summary>
        /// Marks the stop inactive, then invokes the completion callback once and drops it.
        /// </summary>
        private void ClearSpinStop()
        {
            _spinStop.TargetIndex = -1;
            if (_spinStop.OnEnd != null)
            {
                _spinStop.OnEnd();
                _spinStop.OnEnd = null;
            }
        }

        private bool IsStopSpinningNow()
        {
            return _spinStop.TargetIndex != -1;
        }

        /// <summary>
        /// After layout, bounds are remeasured without adding or storing items and the previous
        /// data is synced. Layout-driven changes are therefore not treated as scrolling.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate executing)
        {
            if (executing == CanvasUpdate.PostLayout)
            {
                UpdateBounds(false);
                UpdatePrevData();

                m_HasRebuiltLayout = true;
            }
        }

        public virtual void LayoutComplete()
        { }

        public virtual void GraphicUpdateComplete()
        { }

        /// <summary>
        /// Registration makes Rebuild receive the PostLayout pass.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();
            CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(this);
        }
        
        /// <summary>
        /// The cleared rebuild flag makes the next use force a canvas update. Motion and drag stop,
        /// so nothing resumes on re-enable.
        /// </summary>
        protected override void OnDisable()
        {
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);

            m_HasRebuiltLayout = false;
            m_Velocity = Vector2.zero;
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            m_Dragging = false;
            base.OnDisable();
        }

        /// <summary>
        /// Without content the component counts as inactive, which the input handlers and SetDirty
        /// check.
        /// </summary>
        public override bool IsActive()
        {
            return base.IsActive() && m_Content != null;
        }

        /// <summary>
        /// Forces one canvas update before the first PostLayout pass, unless a layout rebuild is
        /// already running.
        /// </summary>
        private void EnsureLayoutHasRebuilt()
        {
            if (!m_HasRebuiltLayout && !CanvasUpdateRegistry.IsRebuildingLayout())
                Canvas.ForceUpdateCanvases();
        }

        /// <summary>
        /// Wheel input is ignored during spin or spin stop.
        /// </summary>
        public virtual void OnScroll(PointerEventData data)
        {
            if (IsSpinCyclicallyNow() || IsStopSpinningNow())
            {
                return;
            }
            
            if (!IsDragEnabled)
            {
                return;
            }

            if (!IsActive())
            {
                return;
            }
            
            EnsureLayoutHasRebuilt();
            UpdateBounds();
            
            var delta = data.scrollDelta;
            delta.y *= -1; // Down is positive for scroll events, while in UI system up is positive.
            // A single-axis carousel folds the dominant wheel axis onto its own. Example: vertical
            // with delta (3, -1) after the flip gets y = 3, x = 0.
            if (IsVertical() && !IsHorizontal())
            {
                if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
                {
                    delta.y = delta.x;
                }
                delta.x = 0;
            }
            if (IsHorizontal() && !IsVertical())
            {
                if (Mathf.Abs(delta.y) > Mathf.Abs(delta.x))
                {
                    delta.x = delta.y;
                }
                delta.y = 0;
            }
            var position = m_Content.anchoredPosition;
            position += delta*m_ScrollSensitivity;

            // Only Clamped corrects immediately; Elastic and Unrestricted may overshoot, and
            // Elastic is pulled back in LateUpdate.
            if (m_MovementType == MovementType.Clamped)
            {
                position += CalculateOffset(position - m_Content.anchoredPosition);
            }
                
            SetContentAnchoredPosition(position);
            
            UpdateBounds();
        }

        /// <summary>
        /// Any left-button press stops inertia and cancels a smooth scroll, even while dragging is
        /// disabled.
        /// </summary>
        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }

            m_Velocity = Vector2.zero;
            ClearSmoothScroll();
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (IsSpinCyclicallyNow() || IsStopSpinningNow())
            {
                return;
            }
            
            if (!IsDragEnabled)
            {
                return;   
            }
            
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }

            if (!IsActive())
            {
                return;
            }

            // Bounds are refreshed before the baseline is taken, since that may add or store items
            // and shift the content.
            UpdateBounds();
            
            m_PointerStartLocalCursor = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);
            m_ContentStartPosition = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        /// <summary>
        /// Unlike the other handlers this is not gated by IsDragEnabled or spin state.
        /// OnScrollDragEnded therefore fires for every left-button drag end.
        /// </summary>
        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }

            if (OnScrollDragEnded != null)
            {
                OnScrollDragEnded();
            }
            
            m_Dragging = false;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (IsSpinCyclicallyNow() || IsStopSpinningNow())
            {
                return;
            }
            
            if (!IsDragEnabled)
            {
                return;   
            }
            
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            
            if (!IsActive())
            {
                return;
            }

            Vector2 localCursor;
            // If the pointer cannot be projected into the view, the event is ignored.
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out localCursor))
            {
                return;
            }

            UpdateBounds();

            var pointerDelta = localCursor - m_PointerStartLocalCursor;
            // The position is absolute from the drag start rather than accumulated per event. That
            // is why item insertion shifts m_ContentStartPosition.
            Vector2 position = m_ContentStartPosition + pointerDelta;

            // Offset to get content into place in the view.
            var offset = _useDragCounterForce ? CalculateOffset(position - m_Content.anchoredPosition) : Vector2.zero;
            position += offset;
            // In Elastic mode the full correction is applied and then part of the overshoot is
            // restored through RubberDelta, so resistance grows with distance.
            if (m_MovementType == MovementType.Elastic)
            {
                if (offset.x != 0)
                    position.x = position.x - RubberDelta(offset.x, m_ViewBounds.size.x);
                if (offset.y != 0)
                    position.y = position.y - RubberDelta(offset.y, m_ViewBounds.size.y);
            }

            SetContentAnchoredPosition(position);
        }

        /// <summary>
        /// Axes the carousel does not scroll keep their current value. Bounds are refreshed only on
        /// a real change, and that refresh may add or store items.
        /// </summary>
        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!IsHorizontal())
            {
                position.x = m_Content.anchoredPosition.x;
            }
            
            if (!IsVertical())
            {
                position.y = m_Content.anchoredPosition.y;
            }

            if (position != m_Content.anchoredPosition)
            {
                m_Content.anchoredPosition = position;

                UpdateBounds();
            }
        }

        /// <summary>
        /// Fills the content until the edge tests are satisfied, with at most 100 passes. Returns
        /// whether any pass ran.
        /// </summary>
        private bool UpdateItems()
        {
            var result = false;
            var currentIteration = 0;
            Func<bool> additionalConditions = () => GetVisibleTransformsCount() < GetTotalDataElementsCount();
            var updateBounds = false;
            var additionalConditionsResult = additionalConditions();
            // The assignment records whether the bounds pass changed items. Content-bounds
            // widening is skipped while more data exists than active children.
            while (currentIteration < 100 && ((updateBounds = UpdateBounds(true, !additionalConditionsResult)) || additionalConditionsResult))
            {
                // When the bounds pass changed nothing but data remains, growth is tried on the
                // trailing side (start in reverse, end otherwise). It stops when the edge test
                // refuses or the data edge is already shown, unless a scroll-to is running.
                if (!updateBounds && additionalConditionsResult)
                {
                    if (IsReverse())
                    {
                        if (!CheckNewItemsConditions(true))
                        {
                            break;
                        }

                        if (_startItemIndex == 0 && !IsScrollToNow())
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (!CheckNewItemsConditions(false))
                        {
                            break;
                        }
                        
                        if (_endItemIndex == GetTotalDataElementsCount() - 1 && !IsScrollToNow())
                        {
                            break;
                        }
                    }
                    
                    if (GetVisibleTransformsCount() == GetTotalDataElementsCount() || GetTotalDataElementsCount() == 0)
                    {
                        break;
                    }

                    // With no anchor, filling is seeded from the first index in scroll order.
                    // Otherwise the children are rebound from one index before the anchor (after
                    // it in reverse).
                    var anchor = IsReverse() ? GetEndVisibleTransform() : GetStartVisibleTransform();
                    if (anchor == null)
                    {
                        _newItemCandidate = IsReverse() ? (GetTotalDataElementsCount() - 1) : 0;
                        UpdateStartItems();
                        UpdateEndItems();
                        UpdateVisibleBoundsIndexes();
                    }
                    else
                    {
                        _newItemCandidate = IsReverse() ? GetDataIndexOfElement(anchor) + 1 : GetDataIndexOfElement(anchor) - 1;
                        RecycleElements();
                    }
                }

                result = true;
                additionalConditionsResult = additionalConditions();

                currentIteration++;
            }

            return result;
        }

        /// <summary>
        /// Per-frame step: fill items, pick one motion source, move the content unless dragging,
        /// estimate drag velocity, then report changes.
        /// </summary>
        protected virtual void LateUpdate()
        {
            if (!m_Content)
            {
                return;
            }

            EnsureLayoutHasRebuilt();
            
            var needUpdateElements = UpdateItems();

            float deltaTime = Time.unscaledDeltaTime;
            Vector2 offset;
            if (IsSmoothScrollingNow())
            {
                offset = GetSmoothScrollOffset(_smoothScrollIndex);
                // Velocity is derived from the step, so the movement code below applies it. It is
                // then capped per axis, keeping its sign.
                m_Velocity = offset / deltaTime;
                if (_maxSmoothScrollSpeed != null)
                {
                    if (Math.Abs(m_Velocity.x) > _maxSmoothScrollSpeed.Value.x)
                    {
                        m_Velocity.x = Math.Sign(m_Velocity.x) * _maxSmoothScrollSpeed.Value.x;
                    }
                    
                    if (Math.Abs(m_Velocity.y) > _maxSmoothScrollSpeed.Value.y)
                    {
                        m_Velocity.y = Math.Sign(m_Velocity.y) * _maxSmoothScrollSpeed.Value.y;
                    }
                }
            }
            else if (IsStopSpinningNow())
            {
                offset = GetSpinStopOffset();
                // When the stop arrives this frame, velocity is cleared so the content does not
                // drift past the target.
                if (!IsStopSpinningNow())
                {
                    m_Velocity = Vector2.zero;
                }
                else
                {
                    m_Velocity = offset / deltaTime;
                }
            }
            else if(IsSpinCyclicallyNow())
            {
                offset = GetSpinOffset();
                m_Velocity = offset / deltaTime;
            }
            else
            {
                // Otherwise the offset is the correction back into range, which is zero for
                // Unrestricted.
                offset = CalculateOffset(Vector2.zero);
            }
            
            if (!m_Dragging)
            {
                // A pending correction is applied only in frames where UpdateItems changed
                // nothing. Remaining velocity always moves the content.
                if ((!needUpdateElements && offset != Vector2.zero) || m_Velocity != Vector2.zero)
                {
                    Vector2 position = m_Content.anchoredPosition;
                    for (var axis = 0; axis < 2; axis++)
                    {
                        if (m_MovementType == MovementType.Elastic && offset[axis] != 0)
                        {
                            var speed = m_Velocity[axis];
                            var newPosition = m_Content.anchoredPosition[axis] + offset[axis];
                            // When moving fast with an offset smaller than deltaTime, the target
                            // is pushed on by speed×dt so the damping does not stall on a tiny
                            // offset.
                            if (Math.Abs(speed) > 1f && Mathf.Abs(offset[axis]) < deltaTime)
                            {
                                newPosition = m_Content.anchoredPosition[axis] + speed * deltaTime;
                            }

                            // SmoothDamp updates speed in place, and it is written back as the new
                            // velocity. Unscaled time keeps this running when Time.timeScale is 0.
                            position[axis] = Mathf.SmoothDamp(m_Content.anchoredPosition[axis], newPosition, ref speed, m_Elasticity, float.PositiveInfinity, deltaTime);
                            m_Velocity[axis] = speed;
                        }
                        else if (m_Inertia)
                        {
                            // Exponential decay. Example: rate 0.135 and dt 0.016 gives a factor
                            // of about 0.968 per frame. Below 1 unit per second the velocity snaps
                            // to zero.
                            m_Velocity[axis] *= Mathf.Pow(m_DecelerationRate, deltaTime);
                            
                            if (Mathf.Abs(m_Velocity[axis]) < 1)
                            {
                                m_Velocity[axis] = 0;
                            }
                            
                            position[axis] += m_Velocity[axis] * deltaTime;
                        }
                        else
                        {
                            m_Velocity[axis] = 0;
                        }
                    }

                    if (m_Velocity != Vector2.zero)
                    {
                        // Clamped mode folds the correction into the inertia step so the content
                        // never leaves range.
                        if (m_MovementType == MovementType.Clamped)
                        {
                            offset = CalculateOffset(position - m_Content.anchoredPosition);
                            position += offset;
                        }

                        SetContentAnchoredPosition(position);
                    }
                }
            }

            if (m_Dragging && m_Inertia)
            {
                // While dragging, velocity is eased toward the observed displacement per second,
                // with a blend of 10×dt (about 0.16 at 60 fps).
                var newVelocity = (m_Content.anchoredPosition - m_PrevPosition) / deltaTime;
                m_Velocity = Vector3.Lerp(m_Velocity, newVelocity, deltaTime * 10);
            }

            // Listeners get the normalized position only when position or bounds changed since the
            // last sync.
            if (m_ViewBounds != m_PrevViewBounds || m_ContentBounds != m_PrevContentBounds || m_Content.anchoredPosition != m_PrevPosition)
            {
                m_OnValueChanged.Invoke(normalizedPosition);
                UpdatePrevData();
            }
        }

        private bool IsSpinCyclicallyNow()
        {
            return _spin.Enabled;
        }

        private void UpdatePrevData()
        {
            if (m_Content == null)
            {
                m_PrevPosition = Vector2.zero;
            }
            else
            {
                m_PrevPosition = m_Content.anchoredPosition;
            }

            m_PrevViewBounds = m_ViewBounds;
            m_PrevContentBounds = m_ContentBounds;
        }

        /// <summary>
        /// Setting applies the x axis first, then y.
        /// </summary>
        public Vector2 normalizedPosition
        {
            get
            {
                return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition);
            }
            set
            {
                SetNormalizedPosition(value.x, 0);
                SetNormalizedPosition(value.y, 1);
            }
        }

        /// <summary>
        /// Reading runs UpdateBounds, which can add or store items. With no data it returns 0.5.
        /// </summary>
        public float horizontalNormalizedPosition
        {
            get
            {
                UpdateBounds();
                var totalDataElementsCount = GetTotalDataElementsCount();
                if (totalDataElementsCount <= 0)
                {
                    return 0.5f;
                }

                // The full data length is estimated from the average active child width. Example:
                // 5 active over 500 units gives ratio 100 and, with 20 elements, length 2000.
                // Start index 8 and content min -300 give a virtual start of -1100. View min -200,
                // width 400 gives 900/1600 = 0.5625.
                float ratio = m_ContentBounds.size.x / GetVisibleTransformsCount();
                var axisSize = ratio * GetTotalDataElementsCount();
                
                float axisStartOfContent = m_ContentBounds.min.x - ratio * GetStartVisibleIndex();
                
                // When all data fits, the result is only 0 or 1.
                if (axisSize <= m_ViewBounds.size.x)
                {
                    return m_ViewBounds.min.x > axisStartOfContent ? 1 : 0;
                }
                else
                {
                    return (m_ViewBounds.min.x - axisStartOfContent) / (axisSize - m_ViewBounds.size.x);
                }
            }
            set
            {
                SetNormalizedPosition(value, 0);
            }
        }

        public float verticalNormalizedPosition
        {
            get
            {
                UpdateBounds();
                var totalDataElementsCount = GetTotalDataElementsCount();
                if (totalDataElementsCount <= 0)
                {
                    return 0.5f;
                }
                
                float ratio = m_ContentBounds.size.y / GetVisibleTransformsCount();
                var axisSize = ratio * GetTotalDataElementsCount();
                
                // Measured from the top: the virtual start lies above the content by the items
                // before the first active child. 0 means scrolled to the top edge.
                float axisStartOfContent = m_ContentBounds.max.y + ratio * GetStartVisibleIndex();

                if (axisSize <= m_ViewBounds.size.y)
                {
                    return axisStartOfContent > m_ViewBounds.max.y ? 1 : 0;
                }
                else
                {
                    return (axisStartOfContent - m_ViewBounds.max.y) / (axisSize - m_ViewBounds.size.y);
                }
            }
            set
            {
                SetNormalizedPosition(value, 1);
            }
        }

        /// <summary>
        /// Inverse of the getters: localPosition moves by the gap between the current and desired
        /// virtual start. Values are not clamped to 0..1, moves under 0.01 are skipped, and that
        /// axis's velocity is zeroed.
        /// </summary>
        private void SetNormalizedPosition(float value, int axis)
        {
            if (GetTotalDataElementsCount() <= 0)
            {
                return;
            }

            EnsureLayoutHasRebuilt();
            UpdateBounds();

            var localPosition = m_Content.localPosition;
            var rawPosition = localPosition[axis];

            if (axis == 0)
            {
                float ratio = m_ContentBounds.size.x / GetVisibleTransformsCount();
                var axisSize = ratio * GetTotalDataElementsCount();
                
                float axisStartOfContent = m_ContentBounds.min.x - ratio * GetStartVisibleIndex();

                rawPosition += (m_ViewBounds.min.x - value * (axisSize - m_ViewBounds.size[axis]) - axisStartOfContent);
            }
            else if (axis == 1)
            {
                float ratio = m_ContentBounds.size.y / GetVisibleTransformsCount();
                var axisSize = ratio * GetTotalDataElementsCount();
                
                float axisStartOfContent = m_ContentBounds.max.y + ratio * GetStartVisibleIndex();
                
                rawPosition -= axisStartOfContent - value * (axisSize - m_ViewBounds.size.y) - m_ViewBounds.max.y;
            }

            if (Mathf.Abs(localPosition[axis] - rawPosition) > 0.01f)
            {
                localPosition[axis] = rawPosition;
                m_Content.localPosition = localPosition;
                m_Velocity[axis] = 0;
                UpdateBounds();
            }
        }

        /// <summary>
        /// Damped overshoot. Example: overshoot 100 in a 500-unit view gives (1 - 1/1.11) × 500 ≈
        /// 49.5, and the result approaches viewSize as the overshoot grows.
        /// </summary>
        private static float RubberDelta(float overStretching, float viewSize)
        {
            return (1 - (1 / ((Mathf.Abs(overStretching) * 0.55f / viewSize) + 1))) * viewSize * Mathf.Sign(overStretching);
        }

        /// <summary>
        /// Size changes mark the layout for rebuild, which leads to Rebuild(PostLayout).
        /// </summary>
        protected override void OnRectTransformDimensionsChange()
        {
            SetDirty();
        }

        public virtual void CalculateLayoutInputHorizontal() { }

        public virtual void CalculateLayoutInputVertical() { }

        /// <summary>
        /// A value of -1 leaves these layout properties unset.
        /// </summary>
        public virtual float minWidth { get { return -1; } }

        public virtual float preferredWidth { get { return -1; } }

        public virtual float flexibleWidth { get; private set; }

        public virtual float minHeight { get { return -1; } }

        public virtual float preferredHeight { get { return -1; } }

        public virtual float flexibleHeight { get { return -1; } }

        public virtual int layoutPriority { get { return -1; } }

        /// <summary>
        /// During layout passes the raw bounds are refreshed without touching items or widening
        /// content bounds.
        /// </summary>
        public virtual void SetLayoutHorizontal()
        {
            m_ViewBounds = GetBounds(viewRect);
            m_ContentBounds = GetBounds(m_Content);
        }
        
        public virtual void SetLayoutVertical()
        {
            m_ViewBounds = GetBounds(viewRect);
            m_ContentBounds = GetBounds(m_Content);
        }

        /// <summary>
        /// Updates view and content bounds if it's required
        /// </summary>
        private bool UpdateBounds(bool updateItems = true, bool updateContentBounds = true)
        {
            // Returns whether items were added or stored. Bounds are read before the null check,
            // and GetBounds(null) gives an empty Bounds.
            var result = false;
            
            m_ViewBounds = GetBounds(viewRect);
            m_ContentBounds = GetBounds(m_Content);

            // happens then carousel is suddenly destroyed
            if (m_Content == null)
            {
                return result;
            }

            if (Application.isPlaying && updateItems) 
            {
                if (UpdateStartItems())
                {
                    // Start changes are remeasured at once so the end test sees the new content
                    // bounds.
                    m_ContentBounds = GetBounds(m_Content);
                    result = true;
                }

                // The canvas is forced to update whenever either side changed, so new children are
                // laid out before the content is measured.
                if (UpdateEndItems() || result)
                {
                    Canvas.ForceUpdateCanvases();
                    m_ContentBounds = GetBounds(m_Content);
                    result = true;
                }
            }

            if (!updateContentBounds)
            {
                return result;
            }

            // On an axis where content is smaller than the view, its bounds become view-sized and
            // stay anchored at the pivot side. Example: view 600, content 400, pivot y 1 moves the
            // center down 100 and keeps the top edge.
            var size = m_ContentBounds.size;
            var center = m_ContentBounds.center;
            var excess = m_ViewBounds.size - size;
            if (excess.x > 0)
            {
                center.x -= excess.x * (m_Content.pivot.x - 0.5f);
                size.x = m_ViewBounds.size.x;
            }
            if (excess.y > 0)
            {
                center.y -= excess.y * (m_Content.pivot.y - 0.5f);
                size.y = m_ViewBounds.size.y;
            }

            m_ContentBounds.size = size;
            m_ContentBounds.center = center;

            return result;
        }

        /// <summary>
        /// Axis-aligned box around the rect's four world corners in viewRect local space, so view
        /// and content compare in one frame. Null gives an empty Bounds at the origin.
        /// </summary>
        Bounds GetBounds(RectTransform rectTransform)
        {
            if (rectTransform == null)
            {
                return new Bounds();
            }
            
            var vMin = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
            var vMax = new Vector3(float.MinValue, float.MinValue, float.MinValue);
            Matrix4x4 toLocal = viewRect.worldToLocalMatrix;

            rectTransform.GetWorldCorners(m_Corners);

            for (int j = 0; j < 4; j++)
            {
                Vector3 v = toLocal.MultiplyPoint3x4(m_Corners[j]);
                vMin = Vector3.Min(v, vMin);
                vMax = Vector3.Max(v, vMax);
            }

            var bounds = new Bounds(vMin, Vector3.zero);
            bounds.Encapsulate(vMax);

            return bounds;
        }

        /// <summary>
        /// Correction that keeps content covering the view after moving by delta. Example: view x
        /// [-200, 200], content [-150, 800] and delta 0 give offset.x = -50.
        /// </summary>
        private Vector2 CalculateOffset(Vector2 delta)
        {
            var offset = Vector2.zero;
            if (m_MovementType == MovementType.Unrestricted)
            {
                return offset;
            }
            
            Vector2 min = m_ContentBounds.min;
            Vector2 max = m_ContentBounds.max;

            if (IsHorizontal())
            {
                min.x += delta.x;
                max.x += delta.x;

                if (min.x > m_ViewBounds.min.x)
                {
                    offset.x = m_ViewBounds.min.x - min.x;
                }
                else if (max.x < m_ViewBounds.max.x)
                {
                    offset.x = m_ViewBounds.max.x - max.x;
                }
            }
            
            if (IsVertical())
            {
                min.y += delta.y;
                max.y += delta.y;

                // The vertical test checks the top edge first, while the horizontal test checks
                // the left edge first.
                if (max.y < m_ViewBounds.max.y)
                {
                    offset.y = m_ViewBounds.max.y - max.y;
                }
                else if (min.y > m_ViewBounds.min.y)
                {
                    offset.y = m_ViewBounds.min.y - min.y;
                }
            }

            return offset;
        }

        /// <summary>
        /// Marks layout for rebuild only while active.
        /// </summary>
        protected void SetDirty()
        {
            if (!IsActive())
            {
                return;
            }

            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }

        /// <summary>
        /// Also re-registers this element so Rebuild(PostLayout) runs again.
        /// </summary>
        protected void SetDirtyCaching()
        {
            if (!IsActive())
            {
                return;
            }

            CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(this);
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }

        /// <summary>
        /// One-way switch: nothing in this class turns the drag correction back on.
        /// </summary>
        public void DisableDragCounterForce()
        {
            _useDragCounterForce = false;
        }

        /// <summary>
        /// Explicit interface members forward to the component's own transform and destroyed state.
        /// </summary>
        Transform ICanvasElement.transform
        {
            get { return transform; }
        }

        bool ICanvasElement.IsDestroyed()
        {
            return IsDestroyed();
        }
    }
}
