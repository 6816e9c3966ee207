using JetBrains.Annotations;

namespace Sh.Checkers
{
    /// <summary>
    /// Holds while the player's location has at least the given resources (a price about to be
    /// taken off).
    /// </summary>
    public class HasEnoughResourcesCheckerCase : CheckerCase
    {
        private const string DefaultFailMessageLid = "LID.Errors.NotEnoughResources";

        private readonly ResourcesCollection _resources;
        [CanBeNull]
        private readonly string _failMessageLid;

        public HasEnoughResourcesCheckerCase(ResourcesCollection resources, [CanBeNull] string failMessageLid)
        {
            _resources = resources;
            _failMessageLid = failMessageLid;
        }

        public override bool Check()
        {
            if (_resources == null)
                return false;
            return Game.Instance.Location.OurResources.HasEnoughResources(_resources);
        }

        /// <summary>
        /// The caller's message, or the common one when the caller gave none.
        /// </summary>
        public override string GetFailMessageLid()
        {
            return _failMessageLid ?? DefaultFailMessageLid;
        }
    }
}
