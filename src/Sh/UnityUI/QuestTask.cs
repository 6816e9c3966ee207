/*
 * Fills one quest row from an IQuestInfo and the quest system, reports clicks to a handler and
 * shows the reward state. It can also fade itself out as a coroutine.
 */
using System;
using System.Collections;
using Sh.Quests;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// One row of a quest list: the quest's task, its progress and its reward state.
    /// </summary>
    public class QuestTask : MonoBehaviour
    {
        [SerializeField] private Text _descriptionLabel;
        [SerializeField] private Text _progressLabel;
        [SerializeField] private Button _button;
        [SerializeField] private GameObject _checkedFrame;
        [SerializeField] private GameObject _prizeTag;
        [SerializeField] private GameObject _completeMark;
        [SerializeField] private CanvasGroup _canvasGroup;

        private Action<IQuestInfo> _clickHandler;

        public IQuestInfo QuestInfo { get; private set; }

        public void Init(IQuestInfo questInfo, Action<IQuestInfo> clickHandler, RewardCollectState state)
        {
            QuestInfo = questInfo;
            _clickHandler = clickHandler;
            _descriptionLabel.text = Localization.Get(questInfo.GetQuest().Task.Description);
            // Gives text such as "3/10" from the quest system's progress and limit.
            _progressLabel.text = Game.Instance.Location.Quests.GetProgress(questInfo) + "/"
                                  + Game.Instance.Location.Quests.GetLimit(questInfo);
            // Removing earlier listeners keeps a row that is initialised twice from invoking its
            // handler twice per click.
            _button.onClick.RemoveAllListeners();
            // A null handler makes clicks do nothing.
            _button.onClick.AddListener(() => _clickHandler?.Invoke(QuestInfo));
            SetChecked(false);
            SetPrizeClaimState(state);
        }

        public void SetChecked(bool isChecked)
        {
            _checkedFrame.SetActive(isChecked);
        }

        public void SetPrizeClaimState(RewardCollectState state)
        {
            // The prize tag stays up while a claim awaits its response, and the complete mark
            // shows only once the reward is collected; any other state hides both.
            _prizeTag.SetActive(state == RewardCollectState.Available || state == RewardCollectState.WaitForResponse);
            _completeMark.SetActive(state == RewardCollectState.Collected);
        }

        /// <summary>
        /// Fades the claimed row out over 0.3 s before the list is rebuilt with the next quest.
        /// </summary>
        public IEnumerator PlayNextQuestTaskAnimation()
        {
            const float duration = 0.3f;
            for (float time = 0; time < duration; time += Time.deltaTime)
            {
                // At time 0.15, the alpha is 0.5.
                _canvasGroup.alpha = 1f - time / duration;
                yield return null;
            }
            // The loop stops before time reaches 0.3, so alpha is set to 0 explicitly. The caller
            // must run this with StartCoroutine or yield it.
            _canvasGroup.alpha = 0;
        }
    }
}
