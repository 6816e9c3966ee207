using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Achievements
{
    /// <summary>
    /// Row of the achievements dialog: the level reached of the achievement's levels, and the
    /// progress towards the next level's limit (the last one's once all are reached).
    /// </summary>
    public class AchievementDialogItem : MonoBehaviour
    {
        [SerializeField] private Text _levelLabel;
        [SerializeField] private Text _progressLabel;

        public AchievementData Data { get; private set; }

        public void Init(AchievementData data)
        {
            Data = data;
            var levels = data.Data.LevelsList;
            // A player without an entry has reached no level yet.
            int level = data.Entry != null ? data.Entry.Level : 0;
            int progress = data.Entry != null ? data.Entry.Progress : 0;
            _levelLabel.text = level + "/" + levels.Count;
            _progressLabel.text = levels.Count == 0 ? string.Empty : progress + "/" + levels[Mathf.Min(level, levels.Count - 1)].Limit;
        }
    }
}
