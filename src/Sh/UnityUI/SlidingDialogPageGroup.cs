namespace Sh.UnityUI
{
    /// <summary>
    /// The pages a sliding dialog switches between; Invalid is first, so an unset group reads as Invalid.
    /// </summary>
    public enum SlidingDialogPageGroup
    {
        Invalid,
        Default,
        Shop,
        Leaders
    }
}
