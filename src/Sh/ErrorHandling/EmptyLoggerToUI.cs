/*
 * Implements the UI logger by discarding every message, so nothing appears on screen.
 */
namespace Sh.ErrorHandling
{
    public class EmptyLoggerToUI : ILoggerToUI
    {
        public void Log(LogMessage message)
        {
        }
    }
}
