/*
 * Represents a shop offer that sets the portal's current soul modifier to a configured value. It
 * stays hidden unless the portal reports that value as visible, and it shows a dedicated info
 * dialog. Its purchase action changes the portal locally and announces the result with a localized
 * message, with no server call of its own.
 */
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh
{
  public class SoulModifierGoodEntity : BaseShopGoodEntity<SoulModifierGood, SoulModifierGoodEntity>
  {
    protected override IPurchaseAction CreatePurchaseAction()
    {
      return new SoulModifierGoodEntity.PurchaseAction(this);
    }

    protected override SoulModifierGood GetExtension(ShopGood shopGood)
    {
      return shopGood.GetExtension<SoulModifierGood>(SoulModifierGood.Ext);
    }

    protected override IPurchaseInfoDialog ShowDefaultPurchaseInfo()
    {
      SoulModifierInfoDialog soulModifierInfoDialog = ((IDialogsManager) Main.Instance.GuiManager).ShowDialog<SoulModifierInfoDialog>();
      soulModifierInfoDialog.Init(this);
      return (IPurchaseInfoDialog) soulModifierInfoDialog;
    }

    public override ShopGoodContentType GetShopGoodType()
    {
      return ShopGoodContentType.SoulModifier;
    }

    public override int GetCount()
    {
      return 1;
    }

    /// <summary>
    /// Compares within float.Epsilon, the smallest positive float, so in practice only equal values
    /// match unless both lie next to zero.
    /// </summary>
    public bool IsActiveSoulModifier()
    {
      return Mathf.Abs(this.GetSoulModifierValue() - Main.Instance.TravelMap.Portal.GetCurrentSoulModifier()) <= float.Epsilon;
    }

    public float GetSoulModifierValue()
    {
      return this.ShopGoodExtension.SoulModifier;
    }

    /// <summary>
    /// Shows at most one decimal digit and drops a trailing zero, so 2 gives "2" and 1.5 gives
    /// "1.5". The decimal separator follows the current culture.
    /// </summary>
    public string GetSoulModifierFormatedString()
    {
      return string.Format("{0:0.#}", this.GetSoulModifierValue());
    }

    public string GetName()
    {
      return Localization.Get(this.ShopGoodExtension.Name);
    }

    /// <summary>
    /// Portal visibility is checked first, and the base rules apply only when it passes.
    /// </summary>
    public override bool IsVisibleGood()
    {
      if (!Main.Instance.TravelMap.Portal.IsSoulModifierVisible(this.GetSoulModifierValue()))
        return false;
      return base.IsVisibleGood();
    }

    public override bool ContainsResources(ResourceType resourceType)
    {
      return false;
    }

    /// <summary>
    /// Runs the purchase locally: SendPurchaseToServer does nothing, applying sets the portal
    /// modifier, and notifying shows the formatted value in a localized message.
    /// </summary>
    private class PurchaseAction : Sh.PurchaseAction
    {
      private readonly SoulModifierGoodEntity _shopGood;

      public PurchaseAction(SoulModifierGoodEntity shopGood)
      {
        this._shopGood = shopGood;
      }

      public override void SendPurchaseToServer()
      {
      }

      public override void ApplyChangesAfterPurchase()
      {
        Main.Instance.TravelMap.Portal.SetCurrenSoulModifier(this._shopGood.GetSoulModifierValue());
      }

      public override void NotifyAboutPurchase()
      {
        ((IScreenMessagesManager) Main.Instance.GuiManager).ShowMessage(Localization.Get("LID.Portal.Shop.Complete.Purchase.SoulModifier", this._shopGood.GetSoulModifierFormatedString()));
      }
    }
  }
}
