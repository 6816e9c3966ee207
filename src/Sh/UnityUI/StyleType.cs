namespace Sh.UnityUI
{
    /// <summary>
    /// GUI styles pushed by dialogs that restyle the shared GUI while they are open.
    /// </summary>
    public enum StyleType
    {
        Default,
        Portal,
        CommanderPath
    }
}
