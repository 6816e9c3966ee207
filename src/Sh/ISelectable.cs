using UnityEngine;

namespace Sh
{
    /// <summary>
    /// An object of the location that a tap selects, before units, rooms and obstacles are tried.
    /// </summary>
    public interface ISelectable
    {
        GameObject gameObject { get; }

        bool ContainsPoint(Vector2 screenPosition);

        void Select();
    }
}
