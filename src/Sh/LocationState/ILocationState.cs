using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.LocationState
{
    /// <summary>
    /// A mode of the location (home base, editor, battle map, …) that gets the location's input
    /// while it is the current state of Game.Instance.Location.
    /// </summary>
    public interface ILocationState
    {
        bool DragAllowed { get; }

        bool DefaultCameraZoomEnabled { get; }

        bool DefaultCameraMoveEnabled { get; }

        /// <summary>
        /// Called before OnEnter with the screens the state may show.
        /// </summary>
        void Init(IMutableScreenManager screenManager);

        void OnEnter();

        void OnExit();

        void Update();

        void OnStartPress(Vector2 screenPosition, int touchId);

        void OnEndPress(Vector2 screenPosition, int touchId);

        void OnLocationClick(Vector2 screenPosition);

        void OnLocationDoubleClick(Vector2 screenPosition);

        void StartDrag(Vector3 position, Vector2 screenPosition, int touchId);

        void ContinueDrag(Vector3 position, Vector2 screenPosition, int touchId);

        void EndDrag(Vector3 worldPosition, Vector2 screenPosition, int touchId);
    }
}
