// Part of the engine stand-in: steps coroutines in the frame loop (yield null, seconds, end of frame, nested, operations).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class CoroutineRunner
    {
        internal enum Wait
        {
            None,
            NextFrame,
            Seconds,
            EndOfFrame,
            Coroutine,
            Operation
        }

        private static readonly List<Coroutine> s_Running = new List<Coroutine>();
        private static readonly Dictionary<MonoBehaviour, List<Coroutine>> s_ByOwner =
            new Dictionary<MonoBehaviour, List<Coroutine>>(ReferenceEqualityComparer.Instance);
        private static bool s_InEndOfFrame;

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine(owner, routine);
            s_Running.Add(co);
            if (!s_ByOwner.TryGetValue(owner, out List<Coroutine> owned))
            {
                owned = new List<Coroutine>();
                s_ByOwner[owner] = owned;
            }
            owned.Add(co);
            Step(co);
            return co;
        }

        private static void Step(Coroutine co)
        {
            while (!co.m_Done)
            {
                if (co.m_Stack.Count == 0)
                {
                    Complete(co);
                    return;
                }
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e, co.m_Owner);
                    End(co);
                    return;
                }
                if (co.m_Done)
                {
                    return;
                }
                if (!moved)
                {
                    co.m_Stack.Pop();
                    continue;
                }
                object yielded = top.Current;
                co.m_WaitFrame = Time.frameCount;
                switch (yielded)
                {
                    case IEnumerator nested:
                        co.m_Stack.Push(nested);
                        continue;
                    case Coroutine other:
                        if (other.m_Done)
                        {
                            continue;
                        }
                        co.m_Wait = Wait.Coroutine;
                        other.m_Waiters.Add(co);
                        return;
                    case WaitForSeconds seconds:
                        co.m_Wait = Wait.Seconds;
                        co.m_WaitUntil = Time.timeExact + seconds.m_Seconds;
                        return;
                    case WaitForEndOfFrame _:
                        co.m_Wait = Wait.EndOfFrame;
                        co.m_WaitFrame = EngineLoop.s_InFrame && !s_InEndOfFrame ? Time.frameCount : Time.frameCount + 1;
                        return;
                    case AsyncOperation operation:
                        co.m_Wait = Wait.Operation;
                        co.m_WaitTarget = operation;
                        return;
                    default:
                        co.m_Wait = Wait.NextFrame;
                        return;
                }
            }
        }

        private static void Complete(Coroutine co)
        {
            End(co);
            foreach (Coroutine waiter in co.m_Waiters.ToArray())
            {
                if (!waiter.m_Done && waiter.m_Wait == Wait.Coroutine)
                {
                    waiter.m_Wait = Wait.None;
                    Step(waiter);
                }
            }
            co.m_Waiters.Clear();
        }

        private static void End(Coroutine co)
        {
            co.m_Done = true;
            co.m_WaitTarget = null;
            if (s_ByOwner.TryGetValue(co.m_Owner, out List<Coroutine> owned))
            {
                owned.Remove(co);
                if (owned.Count == 0)
                {
                    s_ByOwner.Remove(co.m_Owner);
                }
            }
        }

        internal static void RunPhase(bool endOfFrame)
        {
            s_InEndOfFrame = endOfFrame;
            foreach (Coroutine co in s_Running.ToArray())
            {
                if (co.m_Done)
                {
                    continue;
                }
                MonoBehaviour owner = co.m_Owner;
                // Unity stops these coroutines as soon as the object is deactivated, but here they
                // end only when a phase finds the object inactive, so reactivating it before the
                // next phase keeps them running.
                if (owner.m_Destroyed || !owner.gameObject.activeInHierarchy)
                {
                    End(co);
                    continue;
                }
                if (IsReady(co, endOfFrame))
                {
                    co.m_Wait = Wait.None;
                    Step(co);
                }
            }
            s_Running.RemoveAll(co => co.m_Done);
            s_InEndOfFrame = false;
        }

        private static bool IsReady(Coroutine co, bool endOfFrame)
        {
            int frame = Time.frameCount;
            if (endOfFrame)
            {
                return co.m_Wait == Wait.EndOfFrame && frame >= co.m_WaitFrame;
            }
            switch (co.m_Wait)
            {
                case Wait.NextFrame:
                    return frame > co.m_WaitFrame;
                case Wait.Seconds:
                    return frame > co.m_WaitFrame && Time.timeExact >= co.m_WaitUntil;
                case Wait.Operation:
                    return frame > co.m_WaitFrame && ((AsyncOperation)co.m_WaitTarget).isDone;
                default:
                    return false;
            }
        }

        internal static void Stop(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine != null && s_ByOwner.TryGetValue(owner, out List<Coroutine> owned))
            {
                foreach (Coroutine co in owned.ToArray())
                {
                    if (ReferenceEquals(co.m_Routine, routine))
                    {
                        End(co);
                    }
                }
            }
        }

        internal static void Stop(MonoBehaviour owner, Coroutine co)
        {
            if (co != null && ReferenceEquals(co.m_Owner, owner))
            {
                End(co);
            }
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            if (s_ByOwner.TryGetValue(owner, out List<Coroutine> owned))
            {
                foreach (Coroutine co in owned.ToArray())
                {
                    End(co);
                }
            }
        }

        internal static void Reset()
        {
            s_Running.Clear();
            s_ByOwner.Clear();
            s_InEndOfFrame = false;
        }
    }
}
