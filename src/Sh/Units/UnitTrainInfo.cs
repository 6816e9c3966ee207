using System;
using Sh.ServerInteraction.Commands;

namespace Sh.Units
{
    /// <summary>
    /// A unit's training cycle in its room: running, ended and waiting to be completed, or none.
    /// </summary>
    public class UnitTrainInfo
    {
        private readonly Unit _unit;
        private int? _cycleEndTime;

        public event Action OnTrainInfoActualize;

        public UnitTrainInfo(Unit unit)
        {
            _unit = unit;
        }

        public bool IsTraining
        {
            get { return _cycleEndTime.HasValue && GameTime.ServerTime < _cycleEndTime.Value; }
        }

        public bool CanCompeteTrainCycle
        {
            get { return _cycleEndTime.HasValue && GameTime.ServerTime >= _cycleEndTime.Value; }
        }

        /// <summary>
        /// A grown unit with no cycle of its own can start one.
        /// </summary>
        public bool CanTrainUnitInRoom()
        {
            return !_unit.IsChild() && !_cycleEndTime.HasValue;
        }

        /// <summary>
        /// Asks the server for the result of the ended cycle.
        /// </summary>
        public void CompleteCycle()
        {
            if (!CanCompeteTrainCycle)
                return;
            _cycleEndTime = null;
            TrainResultCommand.Send(_unit.Id);
            if (OnTrainInfoActualize != null)
                OnTrainInfoActualize();
        }
    }
}
