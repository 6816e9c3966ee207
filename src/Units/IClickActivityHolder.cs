namespace Units
{
    /// <summary>
    /// A component of a unit on the location that does something of its own when the unit is
    /// tapped, instead of the unit's info dialog.
    /// </summary>
    public interface IClickActivityHolder
    {
        /// <summary>
        /// False while the holder has nothing to do on a tap; the tap then falls back to the info
        /// dialog.
        /// </summary>
        bool IsClickActivityActive { get; }

        void RealizeClickActivity();
    }
}
