using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Purchase button of a shop good, shown by the purchase info dialogs.
    /// </summary>
    public class BuyShopGoodEntityButton : MonoBehaviour
    {
    }
}
