using Sh.CommanderPath;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.CommanderPath
{
    /// <summary>
    /// Commander path purchase content for an item dialog, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class CommanderPathItemPurchaseContent : MonoBehaviour
    {
        private CommanderPathController.CommanderPathNodeWrapper _node;

        /// <summary>
        /// Adds the node's purchase content to an info dialog or tooltip: at the bottom of a dialog
        /// that hosts bottom content, otherwise under the target itself.
        /// </summary>
        public static CommanderPathItemPurchaseContent Decorate(MonoBehaviour target, CommanderPathController.CommanderPathNodeWrapper node)
        {
            CommanderPathItemPurchaseContent content = Instantiate(Main.Instance.SpriteStorages.CommanderPathItemPurchaseContentPrefab);
            content._node = node;
            var dialogWithBottomContent = target as IDialogWithBottomContent;
            if (dialogWithBottomContent != null)
            {
                dialogWithBottomContent.SetCustomContent(content.transform);
            }
            else
            {
                content.transform.SetParent(target.transform, false);
            }
            return content;
        }
    }
}
