using Sh.UI;
using static Sh.Settings.CraftRules.Types;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// Opened for a workshop with nothing in craft, so the player picks a craft group first: a
    /// button for each group of the workshop's craft rules opens the craft dialog on the group's
    /// first element.
    /// </summary>
    public class SelectCraftGroupDialog : BaseRoomDialog
    {
        [SerializeField]
        private Text _description;

        [SerializeField]
        private RectTransform _groupsContainer;

        [SerializeField]
        private Button _groupTemplate;

        protected override void Init()
        {
            _description.text = Localization.Get(room.Room.LongDescription);
            _groupsContainer.DestroyChildren();
            foreach (CraftElementGroup group in room.GetWorkshop().ActiveCraftRules.ElementGroupsList)
            {
                Button button = Instantiate(_groupTemplate, _groupsContainer, false);
                button.gameObject.SetActive(true);
                button.GetComponentInChildren<Text>().text = Localization.Get(group.Description);
                button.onClick.AddListener(() => OnGroupSelected(group));
            }
        }

        private void OnGroupSelected(CraftElementGroup group)
        {
            Hide(true);
            GuiFactory.ShowCraftDialog(room, group.ElementsList[0]);
        }
    }
}
