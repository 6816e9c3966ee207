/*
 * Lets one touch drag a pressed unit across the location, then hands control back to the default
 * state. StartDrag from the pressing touch sets the dragging flag, and ContinueDrag moves the unit
 * only once that flag is set. EndDrag, CancelDrag and a tap from that touch all switch back to
 * MainStateDefault.
 */
using Sh.Units;
using UnityEngine;

namespace Sh.LocationState
{
    /// <summary>
    /// A unit is pressed. A drag by the same touch carries the unit over the location, and the
    /// camera stays still meanwhile; a release without a drag is a tap, handled as in the default
    /// state.
    /// </summary>
    public sealed class MainStatePreDragUnit : MainStateBase
    {
        private readonly Unit _unit;
        private readonly int _touchId;
        private readonly Vector2 _pressPosition;
        /// <summary>
        /// Set only by StartDrag from the pressing touch, and never cleared, since this state is
        /// left once the drag ends.
        /// </summary>
        private bool _dragging;

        public MainStatePreDragUnit(Unit unit, int touchId, Vector2 pressPosition)
        {
            _unit = unit;
            _touchId = touchId;
            _pressPosition = pressPosition;
            DefaultCameraMoveEnabled = false;
        }

        protected override bool HasMainButtons() => true;
        protected override bool SwitchToEditorAllowed() => false;

        public override bool TryForceExitOnShowWindow()
        {
            return true;
        }

        public override void OnExit()
        {
            base.OnExit();
            DisableMainButtons();
        }

        public override void OnLocationClick(Vector2 screenPosition)
        {
            Game.Instance.Location.SetState(MainStateDefault.Instance);
            // The default state is made current before it gets the tap, so it handles the tap as
            // it would any tap of its own.
            MainStateDefault.Instance.OnLocationClick(screenPosition);
        }

        public override void StartDrag(Vector3 position, Vector2 screenPosition, int touchId)
        {
            base.StartDrag(position, screenPosition, touchId);
            // A drag by another touch, such as a second finger, leaves the flag unset, so the unit
            // ignores it.
            if (touchId == _touchId && _unit != null)
            {
                _dragging = true;
            }
        }

        public override void ContinueDrag(Vector3 position, Vector2 screenPosition, int touchId)
        {
            if (_dragging && touchId == _touchId && _unit != null)
            {
                // The unit takes the given world position as it is, with no offset kept from where
                // it was grabbed.
                _unit.transform.position = position;
            }
        }

        public override void EndDrag(Vector3 worldPosition, Vector2 screenPosition, int touchId)
        {
            if (touchId == _touchId)
            {
                // The unit stays where the last ContinueDrag put it.
                Game.Instance.Location.SetState(MainStateDefault.Instance);
            }
        }

        /// <summary>
        /// A cancelled drag puts the unit back where it was pressed.
        /// </summary>
        public override void CancelDrag(Vector3 position, Vector2 screenPosition, int touchId)
        {
            if (touchId != _touchId)
            {
                return;
            }
            if (_dragging && _unit != null && Camera.main != null)
            {
                // The press point is projected back at the unit's current depth from the camera,
                // so the unit returns within the same depth plane.
                Vector3 start = Camera.main.ScreenToWorldPoint(new Vector3(_pressPosition.x, _pressPosition.y, Camera.main.WorldToScreenPoint(_unit.transform.position).z));
                _unit.transform.position = start;
            }
            // Reached also when no drag began or there is no main camera; the unit then stays
            // where it is.
            Game.Instance.Location.SetState(MainStateDefault.Instance);
        }
    }
}
