// Part of the engine stand-in: a background operation that the frame loop completes over a few frames.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        private readonly int m_TotalFrames;
        private readonly Action m_OnComplete;
        private int m_FramesDone;

        internal AsyncOperation(int frames, Action onComplete)
        {
            // Done after a fixed count of frame ticks, at least one, whereas Unity's operation
            // finishes when its real work does.
            m_TotalFrames = Math.Max(1, frames);
            m_OnComplete = onComplete;
            Engine.AddOperation(this);
        }

        public bool isDone { get; private set; }

        public float progress
        {
            get { return isDone ? 1f : 0.9f * m_FramesDone / m_TotalFrames; }
        }

        internal void Tick()
        {
            if (isDone)
            {
                return;
            }
            m_FramesDone++;
            if (m_FramesDone >= m_TotalFrames)
            {
                isDone = true;
                m_OnComplete?.Invoke();
            }
        }
    }
}
