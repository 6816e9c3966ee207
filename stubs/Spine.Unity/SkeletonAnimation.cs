// Part of the Spine runtime stand-in: a skeleton playing one animation. Time passes in Update; when a
// track's duration passes, Complete is raised (and a looping track starts over).
using System;
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonAnimation : SkeletonRenderer
    {
        /// <summary>Length of every animation of the stand-in, in seconds.</summary>
        public const float AnimationDuration = 1f;

        public string AnimationName;
        public bool loop;
        public float timeScale = 1f;
        public float trackTime;

        public event Action<SkeletonAnimation> Complete;

        public void SetAnimation(string animationName, bool isLoop)
        {
            AnimationName = animationName;
            loop = isLoop;
            trackTime = 0f;
        }

        public void Update()
        {
            if (string.IsNullOrEmpty(AnimationName))
            {
                return;
            }
            trackTime += Time.deltaTime * timeScale;
            if (trackTime < AnimationDuration)
            {
                return;
            }
            trackTime = loop ? trackTime - AnimationDuration : AnimationDuration;
            if (Complete != null)
            {
                Complete(this);
            }
        }
    }
}
