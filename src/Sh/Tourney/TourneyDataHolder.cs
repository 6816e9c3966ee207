namespace Sh.Tourney
{
    /// <summary>
    /// The last piece of tourney data of one kind the server sent (season tops, history, ...).
    /// </summary>
    public class TourneyDataHolder<T> where T : class
    {
        public T Value { get; private set; }

        public void Process(T value)
        {
            Value = value;
        }
    }
}
