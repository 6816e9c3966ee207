namespace Sh.Animations
{
    /// <summary>
    /// An animation of a skeleton to play: its name and whether it loops.
    /// </summary>
    public class AnimationData
    {
        public static readonly AnimationData IDLE_HEAD = new AnimationData("idle_head", true);

        public AnimationData(string name, bool loop)
        {
            Name = name;
            Loop = loop;
        }

        public string Name { get; private set; }
        public bool Loop { get; private set; }
    }
}
