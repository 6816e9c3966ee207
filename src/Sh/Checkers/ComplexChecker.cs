using System;

namespace Sh.Checkers
{
    /// <summary>
    /// Runs a CheckerCase; CheckAndShowDialog also tells the player why the action cannot run.
    /// </summary>
    public static class ComplexChecker
    {
        public static bool Check(CheckerCase caseObject)
        {
            return caseObject != null && caseObject.Check();
        }

        /// <summary>
        /// On a failed check shows the case's message through the GUI system and returns false;
        /// onRetry is the caller's action to run again once the player has met the condition.
        /// </summary>
        public static bool CheckAndShowDialog(CheckerCase caseObject, Action onRetry)
        {
            if (Check(caseObject))
                return true;
            if (caseObject != null)
                Main.Instance.GuiManager.ShowMessage(Localization.Get(caseObject.GetFailMessageLid()));
            return false;
        }
    }
}
