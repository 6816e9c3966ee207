namespace Sh.UnityUI.GuiSystem
{
    public class TutorialGuiManager : ITutorialGuiManager
    {
        private GuiBase _tutorialView;

        /// <summary>
        /// Makes view the shown tutorial view, stopping the previous one.
        /// </summary>
        public void SetTutorialView(GuiBase view)
        {
            if (_tutorialView != view)
            {
                StopTutorialView();
            }
            _tutorialView = view;
        }

        public Sh.UnityUI.Tutorial.TutorialViewController GetTutorialView()
        {
            return _tutorialView as Sh.UnityUI.Tutorial.TutorialViewController;
        }

        public void StopTutorialView()
        {
            if (_tutorialView != null)
            {
                _tutorialView.Hide(true);
            }
            _tutorialView = null;
        }
    }
}
