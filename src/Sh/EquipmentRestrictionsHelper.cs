namespace Sh
{
    /// <summary>
    /// Text helpers for equipment restrictions shown in the equipment views.
    /// </summary>
    public static class EquipmentRestrictionsHelper
    {
        /// <summary>
        /// Marks a unique label with the star that points to the unique hint below it.
        /// </summary>
        public static string FormatUniqueFromShop(string text)
        {
            return string.Format("{0}<color=#EEF140FF>*</color>", text);
        }
    }
}
