/*
 * Adapts a caller-supplied data list to a CarouselScrollRect. The constructor hooks private
 * callbacks into the scroll rect so it can ask for the item count and data indices, and have views
 * created, filled and recycled. Views come from the caller through the restore delegate and go
 * back through the store delegate. Public methods take data indices and map them through
 * GetCorrectIndex, which mirrors them when the scroll rect reports reverse order. Init or
 * RefreshWithNewData must supply the list before any index-based call, since those calls read
 * _data.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.UnityUI;
using Log = Sh.Utils.Log.Logger;

namespace Sh.UnityUI
{
    public class Carousel<TData>
    {
        public delegate void OnElementViewedDelegate(TData element);

        public delegate int DataIndexer(TData data);

        public delegate CarouselItem<TData> RestoreElementDelegate(TData data);

        public delegate void StoreElementDelegate(CarouselItem<TData> element);

        private readonly CarouselScrollRect _scroll;
        private IList<TData> _data;
        private readonly StoreElementDelegate _storeElement;
        private readonly RestoreElementDelegate _restoreElement;
        private readonly OnElementViewedDelegate _onElementViewed;
        private DataIndexer _dataIndexer;
        private System.Action _onEndDrag;

        public Carousel(CarouselScrollRect scroll,
                        StoreElementDelegate storeElement,
                        RestoreElementDelegate restoreElement,
                        OnElementViewedDelegate elementViewed)
        {
            _scroll = scroll;
            _storeElement = storeElement;
            _restoreElement = restoreElement;
            _onElementViewed = elementViewed;
            // The default indexer uses the list's own IndexOf. With a List this returns the first
            // match, so duplicate entries all map to one index. SetCustomIndexer can replace it.
            _dataIndexer = IndexOf;
            _scroll.RestoreOrCreateElement = RestoreOrCreateElement;
            _scroll.IsStoreElementNeeded = IsStoreElementNeeded;
            _scroll.StoreElement = StoreElement;
            _scroll.InitElement = InitElement;
            _scroll.GetDataIndexOfElement = GetIndexOfElement;
            _scroll.GetTotalDataElementsCount = GetTotalElementCount;
            _scroll.OnScrollDragEnded = OnScrollDragEnded;
        }

        public void SetCustomIndexer(DataIndexer customDataIndexer)
        {
            _dataIndexer = customDataIndexer;
        }

        private void OnScrollDragEnded()
        {
            _onEndDrag?.Invoke();
        }

        public void SetOnEnddragAction(System.Action action)
        {
            _onEndDrag = action;
        }

        public void Init(IList<TData> data, int scrollToIndex)
        {
            // This must come before the scroll call, because GetCorrectIndex reads _data.Count
            // when the order is reversed.
            _data = data;
            _scroll.ScrollToIndex(GetCorrectIndex(scrollToIndex), true);
        }

        public bool IsInitializeComplete()
        {
            return _data != null;
        }

        public bool IsElementVisible(int index, bool full = false )
        {
            return _scroll.IsElementVisible(GetCorrectIndex(index), full);
        }

        public void ScrollTo(int index, bool force)
        {
            // A negative index means "don't move". The scroll rect is refreshed in place and keeps
            // its current position.
            if (index >= 0)
            {
                _scroll.ScrollToIndex(GetCorrectIndex(index), force);
            }
            else
            {
                _scroll.Refresh(CarouselRefreshStrategy.RememberRectIndex);
            }
        }

        public void SmoothScrollTo(int index, Vector2 maxScrollSpeed)
        {
            _scroll.SetMaxSmoothScrollSpeed(maxScrollSpeed);
            _scroll.SmoothScrollToIndex(GetCorrectIndex(index));
        }

        public void SmoothScrollTo(int index)
        {
            _scroll.SmoothScrollToIndex(GetCorrectIndex(index));
        }

        public bool IsSmoothScrollingNow()
        {
            return _scroll.IsSmoothScrollingNow();
        }

        public void Refresh(CarouselRefreshStrategy strategy)
        {
            _scroll.Refresh(strategy);
        }

        public void RefreshWithNewData(IList<TData> data, CarouselRefreshStrategy strategy)
        {
            _data = data;
            _scroll.Refresh(strategy);
        }

        /// <summary>
        /// Inactive children, such as views deactivated by StoreElement, are skipped by
        /// GetComponentsInChildren's default.
        /// </summary>
        public IList<T> GetVisibleItems<T>()
        {
            return _scroll.content.GetComponentsInChildren<T>();
        }

        [CanBeNull]
        public IList<TData> GetDataList()
        {
            return _data;
        }

        protected void ElementViewed(TData element)
        {
            _onElementViewed?.Invoke(element);
        }

        private int GetIndexOfElement(Transform elementTransform)
        {
            // Both failure paths log the problem and return -1 instead of throwing.
            if (elementTransform == null)
            {
                Log.Error("elementTransform can't be null!");
                return -1;
            }

            CarouselItem<TData> item = elementTransform.GetComponent<CarouselItem<TData>>();
            if (item == null)
            {
                Log.Error("elementTransform must contains CarouselItem<TData> component!");
                return -1;
            }

            // The indexer gives a data index, which is mirrored back into a scroll position. The
            // same mapping also turns a scroll position into a data index.
            return GetCorrectIndex(_dataIndexer(item.Data));
        }

        private int IndexOf(TData data)
        {
            return _data.IndexOf(data);
        }

        /// <summary>
        /// With no list yet the scroll rect sees an empty carousel instead of failing.
        /// </summary>
        private int GetTotalElementCount()
        {
            return _data != null ? _data.Count : 0;
        }

        private TData GetData(int index)
        {
            return _data[GetCorrectIndex(index)];
        }

        private int GetCorrectIndex(int rawIndex)
        {
            // Mirrors an index in reverse mode. For example, with 5 items, 0 becomes 4 and 4
            // becomes 0. Applying it twice gives the original index back.
            return _scroll.IsReverse() ? _data.Count - rawIndex - 1 : rawIndex;
        }

        private bool IsStoreElementNeeded()
        {
            // Every element leaving the view is handed to StoreElement.
            return true;
        }

        private void StoreElement(Transform elementTransform)
        {
            // The view is deactivated before it goes back to the caller. RestoreOrCreateElement
            // turns it on again when it is reused.
            elementTransform.gameObject.SetActive(false);
            elementTransform.gameObject.name = "UNUSED";
            _storeElement(elementTransform.GetComponent<CarouselItem<TData>>());
        }

        private MonoBehaviour RestoreOrCreateElement(int index)
        {
            TData data = GetData(index);
            CarouselItem<TData> res = _restoreElement(data);
            // This undoes the deactivation done in StoreElement.
            res.gameObject.SetActive(true);
            _onElementViewed(data);
            return res;
        }

        private void InitElement(Transform elementTransform, int index)
        {
            CarouselItem<TData> item = elementTransform.GetComponent<CarouselItem<TData>>();
            // Clear runs before Init so state left from the view's previous data doesn't carry
            // over.
            item.Clear();
            item.Init(GetData(index));
        }
    }
}
