namespace Sh.Restrictions
{
    using System.Collections.Generic;

    /// <summary>
    /// The result of checking restrictions: met when none is left, with the descriptions of those not met.
    /// </summary>
    public class RestrictionsCheckResult
    {
        public RestrictionsCheckResult(IList<string> notCompletedData)
        {
            NotCompletedData = notCompletedData;
        }

        public IList<string> NotCompletedData { get; private set; }
    }
}
