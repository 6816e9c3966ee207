using System.Collections.Generic;
using System.Linq;
using Sh.Animations;
using Sh.ServerInteraction;
using Sh.Units.Stats;
using UnityEngine;

namespace Sh.Units
{
    /// <summary>
    /// A unit of the location, the component on the unit's object, made from the entry the server
    /// sends: its default equipment, the equipment in its slots, and its stats.
    /// </summary>
    public class Unit : MonoBehaviour
    {
        private List<EquippedItem> _defaultEquipment = new List<EquippedItem>();
        private List<EquippedItem> _equipment = new List<EquippedItem>();
        private UnitStats _stats;
        private int? _grownUpTime;
        private UnitTrainInfo _trainInfo;
        private UnitMovementStrategy _movement = new UnitMovementStrategy(UnitMovementStrategy.Type.WALK);

        // The height of a unit's head above its position, in meters.
        private const float HeadHeight = 1.5f;

        public int Id { get; private set; }

        public string UnitName { get; set; }

        /// <summary>
        /// A worker is inactive while its room has nothing for it to do.
        /// </summary>
        public bool IsInactive { get; private set; }

        public UnitTrainInfo TrainInfo
        {
            get { return _trainInfo ?? (_trainInfo = new UnitTrainInfo(this)); }
        }

        public Sh.Settings.Sex Sex { get; set; }

        public UnitVisualController VisualController
        {
            get
            {
                var visualController = GetComponent<UnitVisualController>();
                return visualController != null ? visualController : gameObject.AddComponent<UnitVisualController>();
            }
        }

        public SkeletonAnimationComponent SkeletonAnimation
        {
            get
            {
                var skeletonAnimation = GetComponent<SkeletonAnimationComponent>();
                return skeletonAnimation != null ? skeletonAnimation : gameObject.AddComponent<SkeletonAnimationComponent>();
            }
        }

        public void Init(UnitEntry entry, DataHelperStat statData)
        {
            _defaultEquipment = entry.BaseEquipmentsList.Select(equipment => new EquippedItem(equipment)).ToList();
            _equipment = entry.SlotsList.Select(slot => new EquippedItem(slot.Equipment)).ToList();
            _stats = UnitStats.CreateFromEntry(entry, statData);
            _grownUpTime = entry.HasGrownUpTime ? entry.GrownUpTime : (int?)null;
            Id = entry.Id;
            UnitName = entry.Name;
        }

        public void SetInactive(bool inactive)
        {
            IsInactive = inactive;
        }

        public bool IsTraining()
        {
            return TrainInfo.IsTraining;
        }

        public UnitMovementStrategy GetMovement()
        {
            return _movement;
        }

        public Vector3 GetHeadPos()
        {
            return transform.position + new Vector3(0, HeadHeight, 0);
        }

        public IList<EquippedItem> GetDefaultEquipmentContainer()
        {
            return _defaultEquipment;
        }

        public IList<EquippedItem> GetEquipmentContainer()
        {
            return _equipment;
        }

        public UnitStats GetStats()
        {
            return _stats;
        }

        /// <summary>
        /// A born child stays a child until its grown-up time, in server-time seconds, has come.
        /// </summary>
        public bool IsChild()
        {
            return _grownUpTime.HasValue && GameTime.ServerTime < _grownUpTime.Value;
        }
    }
}
