namespace Sh.Animations
{
    /// <summary>
    /// The side a skeleton faces.
    /// </summary>
    public enum AnimationDirection
    {
        LEFT,
        RIGHT
    }
}
