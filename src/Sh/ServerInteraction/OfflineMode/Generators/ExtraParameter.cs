namespace Sh.ServerInteraction.OfflineMode.Generators
{
    /// <summary>
    /// A candidate parameter with the weight it is drawn with among the others.
    /// </summary>
    public class ExtraParameter
    {
        public int Weight { get; private set; }

        public ExtraParameter(int weight)
        {
            Weight = weight;
        }
    }
}
