/*
 * Fills the "best rewards" panel of the commander path dialog: an optional localized caption, one
 * reward slot per node and a header image loaded asynchronously. Init chooses between two prepared
 * layouts by node count. CreateSlotForNode builds each slot and wires its click to open the reward
 * info dialog. OnImageLoaded is the completion callback of the icon load. It is the only place
 * that reveals the image and hides the throbber.
 */
using System.Collections.Generic;
using Sh.CommanderPath;
using Sh.ResourceLoading.Icons;
using Sh.Rewards;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Sh.Utils.Log;

namespace Sh.UnityUI
{
    public class CommanderPathBestRewardsBlock : UnityEngine.MonoBehaviour
    {
        [UnityEngine.SerializeField] private UnityEngine.UI.Text _label;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _throbber;
        [UnityEngine.SerializeField] private UnityEngine.UI.Image _image;
        
        [UnityEngine.SerializeField] private UnityEngine.GameObject _rewardsContainer;
        [UnityEngine.SerializeField] private UnityEngine.GameObject _sixRewardsContainer;
        [UnityEngine.SerializeField] private UnityEngine.Transform _rewardsLayout;
        [UnityEngine.SerializeField] private UnityEngine.Transform _sixRewardsLayout;
        [UnityEngine.SerializeField] private UnityEngine.Transform _sixRewardsTopLeft;
        [UnityEngine.SerializeField] private UnityEngine.Transform _sixRewardsTopRight;

        public void Init(string labelLid,
            IList<CommanderPathController.CommanderPathNodeWrapper> nodes,
            string iconId)
        {
            // An empty or null id hides the caption object entirely instead of showing an empty
            // text.
            if (string.IsNullOrEmpty(labelLid))
            {
                _label.gameObject.SetActive(false);
            }
            else
            {
                _label.gameObject.SetActive(true);
                _label.text = Localization.Get(labelLid);
            }

            var options = SlotVisualOptions.CommanderPathReward;

            // Up to five nodes use the plain row. An empty list still shows that container, just
            // with no slots.
            if (nodes.Count <= 5)
            {
                _rewardsContainer.gameObject.SetActive(true);
                _sixRewardsContainer.gameObject.SetActive(false);
                foreach (var node in nodes)
                {
                    CreateSlotForNode(node, _rewardsLayout, options);
                }
            }
            else
            {
                _rewardsContainer.gameObject.SetActive(false);
                _sixRewardsContainer.gameObject.SetActive(true);
                // With six or more nodes the first slot goes to the top-left anchor and the last
                // to the top-right, with the rest in the shared layout. For example, with 6 nodes,
                // index 0 goes top-left, index 5 goes top-right and 1 to 4 go to
                // _sixRewardsLayout.
                for (int i = 0; i < nodes.Count; i++)
                {
                    var parent = _sixRewardsLayout;
                    if (i == 0)
                    {
                        parent = _sixRewardsTopLeft;
                    } else if (i == nodes.Count - 1)
                    {
                        parent = _sixRewardsTopRight;
                    }
                    CreateSlotForNode(nodes[i], parent, options);
                }
            }
            
            // The loader is fetched or attached even when there is no icon id. With no id, Load is
            // not called, so OnImageLoaded never runs and the image and throbber keep their prefab
            // state.
            var rawIconLoader = RawIconLoader.GetOrCreate(_image.gameObject);
            if (!string.IsNullOrEmpty(iconId))
            {
                rawIconLoader.Load(_image, OnImageLoaded, iconId);
            }
        }
        
        private void OnImageLoaded()
        {
            _image.gameObject.SetActive(true);
            _throbber.gameObject.SetActive(false);
            _image.preserveAspect = true;
            _image.enabled = true;
        }

        private void CreateSlotForNode(CommanderPathController.CommanderPathNodeWrapper node,
            UnityEngine.Transform parent, SlotVisualOptions options)
        {
            // Random-reward nodes get no slot here. An error is logged and that node is skipped,
            // so fewer slots than nodes may appear.
            if (node.IsRandomReward)
            {
                Logger.Error("Not implemented for best rewards");
                return;
            }
            var reward = node.GetReward();
            var slot = RewardSlotGenerator.CreateSlotForCommanderPath(node, options);
            // The reward is read once, when the slot is built, and the handler reuses that value
            // on every click.
            slot.SetUniqueClickHandler(_ =>
            {
                RewardsHelper.ShowForReward(reward, ShowRewardDialogContext.CreateForCommanderPath(node));
            });
            // Passing false keeps the slot's local layout values instead of preserving its world
            // position. The scale is then reset to one, so the new parent's scale does not distort
            // it.
            slot.transform.SetParent(parent, false);
            slot.transform.localScale = UnityEngine.Vector3.one;
        }
    }
}
