/*
 * Wraps a Spine SkeletonAnimation on the same object. The Skeleton property finds or adds the
 * component on first use and subscribes to its Complete event, so any call that touches Skeleton
 * also arms the listeners. Listeners are kept per event type as combined delegates, and only
 * COMPLETED is ever raised, from OnComplete. Direction and scale act on the transform; the other
 * methods act on the skeleton.
 */
using System;
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

namespace Sh.Animations
{
    /// <summary>
    /// Plays animations on the object's Spine skeleton and tells listeners of their events.
    /// </summary>
    public class SkeletonAnimationComponent : MonoBehaviour
    {
        /// <summary>
        /// Each value is a multicast delegate; removing the last listener leaves null under the key
        /// rather than removing the key.
        /// </summary>
        private readonly Dictionary<AnimationEventType, Action<AnimationEventType>> _listeners =
            new Dictionary<AnimationEventType, Action<AnimationEventType>>();
        private SkeletonAnimation _skeleton;

        private SkeletonAnimation Skeleton
        {
            get
            {
                // Subscribing only when the cache is empty keeps OnComplete from being attached
                // more than once.
                if (_skeleton == null)
                {
                    _skeleton = GetComponent<SkeletonAnimation>();
                    if (_skeleton == null)
                    {
                        _skeleton = gameObject.AddComponent<SkeletonAnimation>();
                    }
                    _skeleton.Complete += OnComplete;
                }
                return _skeleton;
            }
        }

        public void AddListener(AnimationEventType type, Action<AnimationEventType> listener)
        {
            Action<AnimationEventType> listeners;
            _listeners.TryGetValue(type, out listeners);
            // TryGetValue leaves listeners null for a new type, and null plus listener is just
            // listener.
            _listeners[type] = listeners + listener;
        }

        public void RemoveListener(AnimationEventType type, Action<AnimationEventType> listener)
        {
            Action<AnimationEventType> listeners;
            if (_listeners.TryGetValue(type, out listeners))
            {
                _listeners[type] = listeners - listener;
            }
        }

        public void SetVisualState(SkeletonVisualState state)
        {
            Skeleton.skeletonName = state.SkeletonName;
        }

        /// <summary>
        /// Skeletons are drawn facing right; facing left mirrors the object.
        /// </summary>
        public void SetDirection(AnimationDirection direction)
        {
            Vector3 scale = transform.localScale;
            // Only the sign of x changes, so a scale of 2 becomes -2 when facing left and keeps
            // its size.
            scale.x = direction == AnimationDirection.LEFT ? -Mathf.Abs(scale.x) : Mathf.Abs(scale.x);
            transform.localScale = scale;
        }

        public void SetAnimation(AnimationData animation)
        {
            Skeleton.SetAnimation(animation.Name, animation.Loop);
        }

        public bool SkeletonHasAnimation(AnimationData animation)
        {
            return Skeleton.animationNames.Contains(animation.Name);
        }

        public IEnumerable<string> GetAllAnimations()
        {
            return Skeleton.animationNames;
        }

        /// <summary>
        /// Applies the current animation at once; the stand-in's skeleton has no mesh to update.
        /// </summary>
        public void ForceUpdateAnimation(bool updateMesh = true)
        {
            Skeleton.trackTime = 0f;
        }

        public void SetDrawOrder(int sortingOrder)
        {
            Skeleton.sortingOrder = sortingOrder;
        }

        public void SetScale(float scale)
        {
            // The transform scale is set positive here, which undoes a left-facing SetDirection,
            // so SetDirection must come after SetScale.
            Skeleton.scale = scale;
            transform.localScale = new Vector3(scale, scale, 1f);
        }

        private void OnComplete(SkeletonAnimation skeleton)
        {
            Action<AnimationEventType> listeners;
            // The value can be null once its last listener was removed, hence the null check.
            if (_listeners.TryGetValue(AnimationEventType.COMPLETED, out listeners) && listeners != null)
            {
                listeners(AnimationEventType.COMPLETED);
            }
        }
    }
}
