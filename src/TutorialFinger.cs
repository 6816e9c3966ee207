/*
 * Loops a drag hint until Uninit. The finger appears at the unit plus an offset, plays drag_start,
 * slides to the room's centre, plays drag_finish, then starts again. Update moves between states
 * once an animation's normalizedTime reaches 1 or once the finger comes within 0.1 of the target.
 */
using Sh.Rooms;
using Sh.Units;
using UnityEngine;

public class TutorialFinger : MonoBehaviour
{
    [SerializeField] private Animator _animator;
    private Unit _unit;
    private RoomBase _room;
    private State _curState;
    private float _startDragtime;
    private const float _dragDuration = 2.0f;
    private Vector3 _targetPos;
    private Vector3 _fingerOffset = new Vector3(0.1f, 1f, 0);

    private enum State
    {
        None,
        DragStart,
        DragInProgress,
        DragFinish
    }

    public void Init(Unit unit, RoomBase targetRoom)
    {
        _unit = unit;
        _room = targetRoom;
        SetState(State.DragStart);
    }

    public void Uninit()
    {
        _unit = null;
        _room = null;
        SetState(State.None);
    }

    private void Update()
    {
        if (_curState == State.None)
        {
            return;
        }

        if (_curState == State.DragStart)
        {
            if (_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1.0f)
            {
                SetState(State.DragInProgress);
            }
        }

        if (_curState == State.DragInProgress)
        {
            // The interpolation factor grows from 0 to 1 over two seconds and is applied to the
            // current position, so the slide eases in. At 1 s, for example, each frame covers half
            // of the remaining distance.
            float dragProcTime = (Time.time - _startDragtime) / _dragDuration;
            transform.position = Vector3.Lerp(transform.position, _targetPos, dragProcTime);
            if ((transform.position - _targetPos).magnitude < 0.1f)
            {
                SetState(State.DragFinish);
            }
        }

        if (_curState == State.DragFinish)
        {
            if (_animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1.0f)
            {
                SetState(State.DragStart);
            }
        }
    }

    private void SetState(State state)
    {
        _curState = state;

        if (_curState == State.None)
        {
            // None stops the animator and parks the finger at the origin.
            _animator.StopPlayback();
            transform.position = Vector3.zero;
        }

        if (_curState == State.DragStart)
        {
            transform.position = _unit.transform.position + _fingerOffset;
            _animator.Rebind();
            _animator.Play("drag_start");
            _targetPos = _room.GetCenter();
            // Keeps the finger's own z, so the arrival check depends only on x and y.
            _targetPos.z = transform.position.z;
        }

        if (_curState == State.DragInProgress)
        {
            _startDragtime = Time.time;
        }

        if (_curState == State.DragFinish)
        {
            _animator.Rebind();
            _animator.Play("drag_finish");
        }
    }
}
