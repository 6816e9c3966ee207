namespace Sh.Festivals.RatingTop
{
    /// <summary>
    /// One row of a festival rating top: the place and the score that earned it.
    /// </summary>
    public interface IRatingTopRecord
    {
        int Place { get; }
        int Score { get; }
    }
}
