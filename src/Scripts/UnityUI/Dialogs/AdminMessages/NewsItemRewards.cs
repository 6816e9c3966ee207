/*
 * Shows a news item's reward slots in a container and switches between the claim button and the
 * claimed label. Every Init or state change discards the old slots and asks RewardSlotGenerator
 * for new ones, passing the claimed flag.
 */
using System.Collections.Generic;
using Sh.Settings;
using Sh.UnityUI;
using UnityEngine;

namespace Scripts.UnityUI.Dialogs.AdminMessages
{
  /// <summary>
  /// The rewards of a news item, shown as received once they are claimed.
  /// </summary>
  public class NewsItemRewards : MonoBehaviour
  {
    [SerializeField]
    private RectTransform _container;
    [SerializeField]
    private GameObject _claimButton;
    [SerializeField]
    private GameObject _claimedLabel;

    private List<Reward> _rewards = new List<Reward>();
    private bool _claimed;

    public void Init(List<Reward> rewards)
    {
      _rewards = rewards;
      Rebuild();
    }

    public void SetRewardsClaimedState(bool claimed)
    {
      _claimed = claimed;
      _claimButton.SetActive(!claimed);
      _claimedLabel.SetActive(claimed);
      Rebuild();
    }

    private void Rebuild()
    {
      while (_container.childCount > 0)
      {
        var child = _container.GetChild(0);
        // Detaching drops childCount at once, while Destroy takes effect later; without it this
        // loop would never end.
        child.SetParent(null);
        Destroy(child.gameObject);
      }

      foreach (var slot in RewardSlotGenerator.CreateRewards(_rewards, _claimed))
      {
        slot.transform.SetParent(_container, false);
      }
    }
  }
}
