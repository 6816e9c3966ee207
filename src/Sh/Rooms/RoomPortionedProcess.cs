using System;
using Sh.ContentLib.Model;

namespace Sh.Rooms
{
    /// <summary>
    /// A room's timed process (a craft) run in portions whose length workers and features shorten.
    /// A portion starts at StartTime with PassedTime base seconds already done; the base seconds of
    /// the running portion pass faster by 1 / (1 - reduction).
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

        private const double MaxReduction = 0.99;

        private readonly IDataSupplier _dataSupplier;
        private int _startTime;
        private int _passedTime;

        private RoomPortionedProcess(IDataSupplier dataSupplier, int startTime, int passedTime)
        {
            _dataSupplier = dataSupplier;
            _startTime = startTime;
            _passedTime = passedTime;
        }

        public static RoomPortionedProcess CreateFromServer(IDataSupplier dataSupplier, RoomProcessPortion portion)
        {
            return new RoomPortionedProcess(dataSupplier, portion.StartTime, portion.PassedTime);
        }

        public RoomProcessPortion Save()
        {
            return new RoomProcessPortion(_startTime, _passedTime);
        }

        private double GetSpeedFactor()
        {
            return 1.0 - Math.Min(Math.Max(_dataSupplier.GetReductionCoefficient(), 0.0), MaxReduction);
        }

        private int GetBasePassedTime()
        {
            int realPassed = Math.Max(GameTime.ServerTime - _startTime, 0);
            return _passedTime + (int)(realPassed / GetSpeedFactor());
        }

        public int GetBaseLeftTime()
        {
            return Math.Max(_dataSupplier.GetBaseTime() - GetBasePassedTime(), 0);
        }

        public int GetRealLeftTime()
        {
            return (int)Math.Ceiling(GetBaseLeftTime() * GetSpeedFactor());
        }

        public int GetRealFullTime()
        {
            return (int)Math.Ceiling(_dataSupplier.GetBaseTime() * GetSpeedFactor());
        }

        public bool IsFinished()
        {
            return GetBaseLeftTime() <= 0;
        }

        /// <summary>
        /// Settles the base time done so far at the current reduction and starts a new portion now;
        /// called before the reduction changes.
        /// </summary>
        public void RecalculatePortion()
        {
            _passedTime = Math.Min(GetBasePassedTime(), _dataSupplier.GetBaseTime());
            _startTime = GameTime.ServerTime;
        }
    }
}
