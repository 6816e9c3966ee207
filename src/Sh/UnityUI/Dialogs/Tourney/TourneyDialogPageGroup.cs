/*
 * Page groups for the tourney dialog; Invalid is the zero default.
 */
namespace Sh.UnityUI.Dialogs.Tourney {
  public enum TourneyDialogPageGroup {
    Invalid,
    Shop,
    Leaders,
    Default
  }
}
