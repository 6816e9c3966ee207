using Sh.UI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Achievements
{
    /// <summary>
    /// The list of achievements of a location, the player's own or a visited one, with its
    /// progress.
    /// </summary>
    public class AchievementDialog : BaseDialog
    {
        [SerializeField] private Text _crownsLabel;
        [SerializeField] private AchievementDialogItem _itemPrefab;
        [SerializeField] private Transform _itemsParent;

        private AchievementsContainer _data;

        /// <summary>
        /// Shows the crowns gained of all there are and a row for each achievement.
        /// </summary>
        public void Init(AchievementsContainer data)
        {
            _data = data;
            _crownsLabel.text = _data.CurrentProgress + "/" + _data.TotalProgress;
            _itemsParent.DestroyChildren();
            foreach (AchievementData achievement in _data.AchievementList)
            {
                AchievementDialogItem item = Instantiate(_itemPrefab);
                item.Init(achievement);
                item.transform.SetParent(_itemsParent, false);
            }
        }
    }
}
