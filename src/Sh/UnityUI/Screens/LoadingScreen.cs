using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// Screen shown while the loading tasks run, with their progress from 0 to 1.
    /// </summary>
    public class LoadingScreen : BaseScreen
    {
        public float Progress { get; private set; }

        public void SetProgress(float progress)
        {
            Progress = Mathf.Clamp01(progress);
        }

        public void ClearProgress()
        {
            Progress = 0f;
        }

        public override bool ShouldBeCached()
        {
            return true;
        }
    }
}
