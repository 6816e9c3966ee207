using Sh.UnityUI.GuiSystem;
using Sh.CommanderPath;

namespace Sh.UnityUI
{
    public class ItemsInfoDialog : BaseDialog
    {
        private CommanderPathController.CommanderPathNodeWrapper _node;

        /// <summary>
        /// Shows the item of a commander path node.
        /// </summary>
        public void Init(CommanderPathController.CommanderPathNodeWrapper node)
        {
            _node = node;
        }
    }
}
