namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// A worker place of a training room.
    /// </summary>
    public class UnitTrainSlot : UnitSlot
    {
    }
}
