/*
 * Declares a predicate over RoomEntry values and a listener told when a breeder pair is added,
 * starts kissing, becomes pregnant or is removed.
 */
namespace Sh.Rooms
{
    public delegate bool CanBeAppliedToEntry(Sh.ServerInteraction.RoomEntry roomEntry);

    public interface ILivingRoomStateHolderListener
    {
        void OnAddBreedersPair(BreedersPair breeders);
        void OnBeginKissing(BreedersPair breeders);
        void OnBeginPregnancy(Sh.Units.Unit female);
        void OnRemoveBreedersPair(BreedersPair breeders);
    }
}
