namespace Sh.Rooms
{
    /// <summary>
    /// A room's timed process (a craft) run in portions whose length workers and features shorten.
    /// </summary>
    public class RoomPortionedProcess
    {
        /// <summary>
        /// Gives the process its base duration and the current share it is shortened by.
        /// </summary>
        public interface IDataSupplier
        {
            int GetBaseTime();

            double GetReductionCoefficient();
        }
    }
}
