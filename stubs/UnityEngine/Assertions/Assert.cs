// Part of the engine stand-in: runtime assertions that log instead of stopping the game.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
        public static void IsTrue(bool condition, string message = null)
        {
            if (!condition)
            {
                Debug.LogAssertion("Assertion failed. Value was False" + (message == null ? "" : "\n" + message));
            }
        }

        public static void IsNotNull(object value, string message = null)
        {
            bool isNull = value is Object o ? o == null : value == null;
            if (isNull)
            {
                Debug.LogAssertion("Assertion failed. Value was Null" + (message == null ? "" : "\n" + message));
            }
        }
    }
}
