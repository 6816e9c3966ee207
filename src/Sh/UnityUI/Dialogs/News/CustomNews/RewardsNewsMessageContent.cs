using Sh.News;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  /// <summary>
  /// A news message view whose rewards are rebuilt into RewardsContainer on each refresh.
  /// </summary>
  public abstract class RewardsNewsMessageContent<TMessage> : CustomNewsMessageContent<TMessage> where TMessage : class, INewsMessage
  {
    [SerializeField]
    protected RectTransform RewardsContainer;

    protected override void RefreshContent()
    {
      while (RewardsContainer.childCount > 0)
      {
        var child = RewardsContainer.GetChild(0);
        child.SetParent(null);
        Destroy(child.gameObject);
      }

      CreateRewards();
    }

    protected abstract void CreateRewards();
  }
}
