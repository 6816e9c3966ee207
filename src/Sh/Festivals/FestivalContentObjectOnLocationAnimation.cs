/*
 * Plays a Spine skeleton for a festival object placed on a location. It starts in a looping idle
 * animation, and each time an animation completes it picks either a random animation whose name
 * begins with "fun" or idle again. Awake adds the animation component, OnEnable and OnDisable
 * attach and detach the completion listener, and Init configures the skeleton. Init also builds
 * one child object per attachment, each with its own instance of this component following a bone,
 * and passes the sorting order through them so each skeleton draws after the previous one.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Animations;
using Sh.Settings;
using UnityEngine;
using Spine.Unity;

namespace Sh.Festivals
{
    public class FestivalContentObjectOnLocationAnimation : MonoBehaviour
    {
        private const float FunChance = 0.6f;

        /// <summary>
        /// Shared looping idle animation, also used as the fallback when a chosen animation is
        /// missing from the skeleton.
        /// </summary>
        private static readonly AnimationData IdleAnimationData = new AnimationData("idle", true);
        SkeletonAnimationComponent _animation;
        List<AnimationData> _funAnimations;

        protected void Awake()
        {
            _animation = gameObject.AddComponent<SkeletonAnimationComponent>();
        }

        protected void OnEnable()
        {
            if (_animation != null)
            {
                _animation.AddListener(AnimationEventType.COMPLETED, OnAnimationCompleted);
            }
        }

        protected void OnDisable()
        {
            if (_animation != null)
            {
                _animation.RemoveListener(AnimationEventType.COMPLETED, OnAnimationCompleted);
            }
        }

        private void OnAnimationCompleted(AnimationEventType type)
        {
            if (_animation == null) return;
            AnimationData anim = GetNextAnimation();
            // Falls back to idle if the skeleton lacks the chosen animation, then forces an update
            // so the new animation shows immediately.
            _animation.SetAnimation(_animation.SkeletonHasAnimation(anim) ? anim : IdleAnimationData);
            _animation.ForceUpdateAnimation();
        }

        public void Init(ObjectOnLocationFestivalContent.Types.Visual visual, int sortingOrder,
            out int newSortingOrder, float parentScale)
        {
            SkeletonVisualState visualState = SkeletonVisualState.CreateForMob(visual.Settings);
            _animation.SetVisualState(visualState);
            _animation.SetAnimation(IdleAnimationData);
            _animation.SetDrawOrder(sortingOrder);
            // This skeleton takes the given order, and attachments start from the next one; each
            // nested Init returns the next free order. Example: called with 10 and two attachments
            // that have no attachments of their own, this skeleton uses 10, the attachments use 11
            // and 12, and newSortingOrder is 13.
            ++sortingOrder;

            float scale = visual.Settings.HasSkeletonScale ? visual.Settings.SkeletonScale : FunChance;
            // The scale is divided by the parent's scale because attachments are children of the
            // parent transform and inherit its scale. Nested calls pass this object's scale as
            // their parentScale.
            _animation.SetScale(scale / parentScale);
            _animation.ForceUpdateAnimation(false);
            _funAnimations = _animation.GetAllAnimations().Select(animationName => new AnimationData(animationName, true)).ToList();
            // Keeps only animations whose lowercased name starts with "fun"; if none remain,
            // GetNextAnimation always returns idle.
            _funAnimations.RemoveAll(anim => !anim.Name.ToLower().StartsWith("fun"));

            foreach (ObjectOnLocationFestivalContent.Types.AdditionalSkeleton additionalSkeleton in visual
                .AttachmentsList)
            {
                GameObject attachment = new GameObject("attachment");
                attachment.transform.SetParent(gameObject.transform);
                var attachmentSkeletonAnimation = attachment.AddComponent<FestivalContentObjectOnLocationAnimation>();
                attachmentSkeletonAnimation.Init(additionalSkeleton.Visual, sortingOrder, out sortingOrder, scale);
                BoneFollower boneFollower = attachment.AddComponent<BoneFollower>();
                boneFollower.boneName = additionalSkeleton.AttachBone;
                // The bone is looked up on this object's SkeletonAnimation, not on the
                // attachment's own skeleton.
                boneFollower.SkeletonRenderer = GetComponent<SkeletonAnimation>();
                boneFollower.followZPosition = false;
                ////z position for character mesh attachments, layerChanged event corrupts it

                attachment.transform.localPosition = new Vector3(0, 0, -0.1f);
                LayersHelper.SetLayerRecursively(LayerMask.NameToLayer(LayersHelper.LayerCharacters),
                    attachment); // layer chanded for character mesh renderer updater
            }

            newSortingOrder = sortingOrder;
        }

        private AnimationData GetNextAnimation()
        {
            // Random.value lies in [0, 1], so about 60% of completions pick a fun animation
            // uniformly. The int overload of Random.Range excludes the upper bound, so the index
            // stays valid.
            if (Random.value < FunChance && _funAnimations != null && _funAnimations.Count > 0)
            {
                return _funAnimations[Random.Range(0, _funAnimations.Count)];
            }

            return IdleAnimationData;
        }
    }
}
