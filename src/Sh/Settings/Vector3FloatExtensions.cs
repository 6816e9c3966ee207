namespace Sh.Settings
{
    /// <summary>
    /// Conversions of the settings' vectors to the engine's.
    /// </summary>
    public static class Vector3FloatExtensions
    {
        public static UnityEngine.Vector3 ToUnity(this Vector3Float vector)
        {
            return new UnityEngine.Vector3(vector.X, vector.Y, vector.Z);
        }
    }
}
