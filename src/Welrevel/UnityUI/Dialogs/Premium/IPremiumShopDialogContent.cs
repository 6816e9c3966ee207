using Sh;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI.Dialogs.Premium
{
    /// <summary>
    /// One content variant of the premium shop dialog: its castle icon and how it shows a premium good.
    /// </summary>
    public interface IPremiumShopDialogContent
    {
        GameObject CastleThrobber { get; }

        Image CastleImage { get; }

        void SetVisible(bool visible, PremiumGoodEntity shopGood);
    }
}
