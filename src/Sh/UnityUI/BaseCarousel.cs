using System.Collections.Generic;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Carousel on a scroll rect that recycles item views made from one prefab.
    /// </summary>
    public abstract class BaseCarousel<TData, TItem> : MonoBehaviour where TItem : CarouselItem<TData>
    {
        [SerializeField] private Welrevel.UnityUI.CarouselScrollRect _scrollRect;
        [SerializeField] private TItem _itemPrefab;

        private readonly Stack<CarouselItem<TData>> _pool = new Stack<CarouselItem<TData>>();
        private Carousel<TData> _carousel;

        protected Carousel<TData> Carousel
        {
            get
            {
                if (_carousel == null)
                {
                    _carousel = new Carousel<TData>(_scrollRect, StoreElement, RestoreElement, OnElementViewed);
                    // The carousel clears an element before giving it its data, so what the element keeps is given after.
                    Welrevel.UnityUI.CarouselScrollRect.InitElementDelegate initElement = _scrollRect.InitElement;
                    _scrollRect.InitElement = (element, index) => { initElement(element, index); PrepareInitialisedElement(element.GetComponent<CarouselItem<TData>>()); };
                }
                return _carousel;
            }
        }

        /// <summary>
        /// The scroll rect gets the carousel's delegates on waking, so it updates as an empty carousel until Init.
        /// </summary>
        private void Awake()
        {
            _carousel = Carousel;
        }

        /// <summary>
        /// Shows the data, scrolled to the given element, or to the first one when it is absent.
        /// </summary>
        public virtual void Init(IList<TData> data, TData scrollToThisElement = default(TData))
        {
            int index = scrollToThisElement == null ? 0 : data.IndexOf(scrollToThisElement);
            Carousel.Init(data, Mathf.Max(0, index));
        }

        public void RefreshWithNewData(IList<TData> data, CarouselRefreshStrategy strategy)
        {
            Carousel.RefreshWithNewData(data, strategy);
        }

        public IList<TItem> GetVisibleItems()
        {
            return Carousel.GetVisibleItems<TItem>();
        }

        public IList<TData> GetDataList()
        {
            return Carousel.GetDataList();
        }

        protected void CenterHorizontallyIfContentIsSmall()
        {
            _scrollRect.CenterHorizontallyIfContentIsSmall();
        }

        protected virtual void OnElementViewed(TData element)
        {
        }

        protected virtual void PrepareRestoredElement(CarouselItem<TData> element)
        {
        }

        /// <summary>
        /// Called for each element once the carousel has cleared it and given it its data.
        /// </summary>
        protected virtual void PrepareInitialisedElement(CarouselItem<TData> element)
        {
        }

        private void StoreElement(CarouselItem<TData> element)
        {
            _pool.Push(element);
        }

        private CarouselItem<TData> RestoreElement(TData data)
        {
            CarouselItem<TData> element = _pool.Count > 0 ? _pool.Pop() : Instantiate(_itemPrefab, _scrollRect.content, false);
            PrepareRestoredElement(element);
            return element;
        }
    }
}
