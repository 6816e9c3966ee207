namespace Sh.UnityUI
{
    /// <summary>
    /// A room's upgrade dialog: the subclass fills in what the next grade changes.
    /// </summary>
    public abstract class BaseUpgradeRoomDialog : BaseRoomDialog
    {
        protected override void Init()
        {
            InitUpgradeRoom();
        }

        protected abstract void InitUpgradeRoom();
    }
}
