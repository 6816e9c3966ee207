namespace Sh.Units
{
    /// <summary>
    /// How a unit's photo is taken: facing right or not, and whether the unit is destroyed after.
    /// </summary>
    public class UnitPhotoSettings
    {
        /// <summary>
        /// Fresh settings each time, so a chained change does not alter the default.
        /// </summary>
        public static UnitPhotoSettings Default
        {
            get { return new UnitPhotoSettings(); }
        }

        public bool IsTurnRight { get; private set; }
        public bool IsDestroyUnit { get; private set; }

        public UnitPhotoSettings TurnRight()
        {
            IsTurnRight = true;
            return this;
        }

        public UnitPhotoSettings DestroyUnit()
        {
            IsDestroyUnit = true;
            return this;
        }
    }
}
