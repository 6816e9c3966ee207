/*
 * Holds one workshop craft: the crafted element, its base duration, an optional extra piece and a
 * completion flag, with timing delegated to a RoomPortionedProcess. CreateFromState restores it
 * from the saved proto, and Save writes it back in the same shape. CheckForComplete must be called
 * for the flag to follow the process; IsComplete only reads the flag.
 */
using Sh.ServerInteraction;

namespace Sh.Rooms
{
    /// <summary>
    /// The craft a workshop runs: its element, process and completion.
    /// </summary>
    public class WorkshopRoomCraftState
    {
        private readonly RoomPortionedProcess _process;
        private bool _isComplete;

        public int ElementId { get; private set; }
        public int BaseFullDuration { get; private set; }
        public bool HasAdditionalPieceId { get; private set; }
        public int AdditionalPieceId { get; private set; }

        /// <summary>
        /// Private, so instances come only through CreateFromState.
        /// </summary>
        private WorkshopRoomCraftState(RoomPortionedProcess process)
        {
            _process = process;
        }

        public static WorkshopRoomCraftState CreateFromState(RoomPortionedProcess process, WorkshopRoomEntry.Types.CraftState state)
        {
            var craft = new WorkshopRoomCraftState(process);
            craft.ElementId = state.ElementId;
            craft.BaseFullDuration = state.Duration;
            craft.HasAdditionalPieceId = state.HasAdditionalPieceId;
            craft.AdditionalPieceId = state.AdditionalPieceId;
            // Counts as complete only when the flag is present and true.
            craft._isComplete = state.HasCompleted && state.Completed;
            return craft;
        }

        public WorkshopRoomEntry.Types.CraftState Save()
        {
            // The piece id is saved as null when absent, so a save and reload keep
            // HasAdditionalPieceId false.
            return new WorkshopRoomEntry.Types.CraftState(ElementId, BaseFullDuration,
                HasAdditionalPieceId ? AdditionalPieceId : (int?)null, _isComplete, _process.Save());
        }

        public void CheckForComplete()
        {
            // Once set, the flag stays true and the process is not consulted again.
            if (!_isComplete && _process.IsFinished())
            {
                _isComplete = true;
            }
        }

        public bool IsComplete()
        {
            return _isComplete;
        }

        public int GetRealLeftTime()
        {
            return _process.GetRealLeftTime();
        }

        public int GetBaseLeftTime()
        {
            return _process.GetBaseLeftTime();
        }

        public int GetRealFullTime()
        {
            return _process.GetRealFullTime();
        }

        public void RecalculatePortion()
        {
            _process.RecalculatePortion();
        }
    }
}
