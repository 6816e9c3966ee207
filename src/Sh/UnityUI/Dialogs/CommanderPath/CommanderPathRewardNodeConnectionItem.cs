using UnityEngine;

namespace Sh.UnityUI.Dialogs.CommanderPath
{
    /// <summary>
    /// The line drawn between two reward nodes of the commander path; its prefab says which kind of line it is.
    /// </summary>
    public class CommanderPathRewardNodeConnectionItem : MonoBehaviour
    {
        public enum Type
        {
            Straight,
            Corner
        }

        [SerializeField] private Type _type;

        public Type GetConnectionType()
        {
            return _type;
        }
    }
}
