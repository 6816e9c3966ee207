/*
 * Base for carousel views that hold one data value, filled by Init and reset by Clear.
 */
using UnityEngine;

namespace Sh.UnityUI
{
    public abstract class CarouselItem<TData> : MonoBehaviour
    {
        public abstract TData Data
        {
            get;
            protected set;
        }

        public abstract void Init(TData data);

        public abstract void Clear();
    }
}
