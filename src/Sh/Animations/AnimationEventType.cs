namespace Sh.Animations
{
    /// <summary>
    /// What a skeleton animation tells its listeners.
    /// </summary>
    public enum AnimationEventType
    {
        COMPLETED
    }
}
