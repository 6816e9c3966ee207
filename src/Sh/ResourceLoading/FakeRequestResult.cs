namespace Sh.ResourceLoading
{
    /// <summary>
    /// The result of a request that yields no value of its own (a preload, a bundle whose assets
    /// go to a callback): only its outcome counts.
    /// </summary>
    public sealed class FakeRequestResult
    {
        public static readonly FakeRequestResult Instance = new FakeRequestResult();

        private FakeRequestResult()
        {
        }
    }
}
