/*
 * Single-method contract that accepts a LogMessage for the user interface to log.
 */
namespace Sh.ErrorHandling {
    public interface ILoggerToUI {
        void Log(LogMessage message);
    }
}
