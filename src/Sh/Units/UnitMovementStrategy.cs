namespace Sh.Units
{
    /// <summary>
    /// How a unit moves on the location: walking about, or leaving it for good (deportation).
    /// </summary>
    public class UnitMovementStrategy
    {
        public enum Type
        {
            WALK,
            DEPORTATION
        }

        private readonly Type _type;

        public UnitMovementStrategy(Type type)
        {
            _type = type;
        }

        public Type GetMovementType()
        {
            return _type;
        }
    }
}
