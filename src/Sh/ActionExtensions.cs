using System;

namespace Sh
{
    /// <summary>
    /// Raising an event that may have no listeners.
    /// </summary>
    public static class ActionExtensions
    {
        public static void Call(this Action action)
        {
            if (action != null)
            {
                action();
            }
        }

        public static void Call<T>(this Action<T> action, T value)
        {
            if (action != null)
            {
                action(value);
            }
        }
    }
}
