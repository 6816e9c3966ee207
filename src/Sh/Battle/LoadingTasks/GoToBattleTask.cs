namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// The first half of going to a battle: getting the battle from the server, which fills the
    /// progress bar up to the middle. SceneController.GoToBattle then loads the battle itself.
    /// </summary>
    public abstract class GoToBattleTask : LoadingBaseTask
    {
    }
}
