/*
 * Enum of points at which a permission request is made; Unknown is the zero value.
 */
namespace Sh.UI {
  public enum PermissionRequestPoint {
    Unknown,
    TrainingStarted,
    TrainingFinished
  }
}
