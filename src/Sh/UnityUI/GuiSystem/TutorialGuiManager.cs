/*
 * Manages the one tutorial view and its lifetime. ShowTutorialView reuses the stored view when it
 * is a TutorialViewController and builds one through createGui otherwise, then shows it before
 * calling Init on it. Setting a different view hides the old one immediately, and StopTutorialView
 * hides the stored view and forgets it.
 */
namespace Sh.UnityUI.GuiSystem
{
    public class TutorialGuiManager : ITutorialGuiManager
    {
        private readonly System.Func<System.Type, GuiBase> _createGui;
        private GuiBase _tutorialView;

        public TutorialGuiManager(System.Func<System.Type, GuiBase> createGui)
        {
            _createGui = createGui;
        }

        public Sh.UnityUI.Tutorial.TutorialViewController ShowTutorialView()
        {
            // A stored view of another GuiBase type counts as none, so a new controller is created
            // and the stored view is then stopped.
            var view = GetTutorialView() ?? (Sh.UnityUI.Tutorial.TutorialViewController)_createGui(typeof(Sh.UnityUI.Tutorial.TutorialViewController));
            SetTutorialView(view);
            // Show comes before Init on the view.
            view.Show();
            view.Init();
            return view;
        }

        /// <summary>
        /// Makes view the shown tutorial view, stopping the previous one.
        /// </summary>
        public void SetTutorialView(GuiBase view)
        {
            // Passing the view that is already stored does not stop it.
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
                // Hidden immediately, and the reference is dropped, so GetTutorialView returns
                // null afterwards.
                _tutorialView.Hide(true);
            }
            _tutorialView = null;
        }
    }
}
