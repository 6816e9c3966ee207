/*
 * News message for an offer tied to a unit; it carries no rewards. The unit is found through the
 * offer's state extension, chosen by the settings offer type. The message counts as expired once
 * that unit is missing or being deported. Read state is stored in account-dependent shared data
 * under a key combining offer id, notification id and unit id, and the key is deleted when the
 * message is removed. While the key is unset, ShowWindowIfNeeded queues a purchase-complete dialog
 * whose OK handler marks the message read and opens it in the location news.
 */
using System;
using System.Collections.Generic;
using Sh.Offers;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Units;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  using Offer = Sh.Offers.Offer;

  public class OfferUnitMessage : CustomNewsMessage
  {
    private readonly int _distributePeriodStartTime;
    private readonly int _unitId;
    private readonly int _notificationId;
    private readonly Offer _offer;
    private readonly NewsMessage _settings;

    public OfferUnitMessage(Offer offer, Notification notification, bool offerWasApplied)
    {
      _offer = offer;
      _notificationId = notification.Id;
      _settings = _offer.Settings.Display.NewsMessage;
      _distributePeriodStartTime = notification.OperationTime;
      var unit = GetUnit(_offer);
      // A missing unit at construction puts 0 in the storage key; for example, offer 7 with
      // notification 42 and no unit gives a key ending in 7_42_0.
      _unitId = unit != null ? unit.Id : 0;
      WasRead = SharedData.AccountDependent.LoadBool(WasReadSharedDataKey);
    }

    public Unit GetUnit()
    {
      return GetUnit(_offer);
    }

    private Unit GetUnit(Offer offer)
    {
      var settingsOffer = DataHelper.Offers.GetById(offer.GetId());      
      // Upgrade-settler-potential offers keep the unit id in their own state extension. Every
      // other type is read as train-unit-for-equipment state.
      if (settingsOffer.Type == Settings.Offer.Types.Type.UPGRADE_SETTLER_POTENTIAL)
        return Game.Instance.Location.Units.GetUnitById(GetSettlerPotentialState(offer).UnitId);
      else
        return Game.Instance.Location.Units.GetUnitById(GetTrainUnitForEquipmentState(offer).UnitId);
    }

    private TrainUnitForEquipmentOfferState GetTrainUnitForEquipmentState(Offer offer)
    {
      return offer.State.GetExtension(TrainUnitForEquipmentOfferState.Ext);
    }

    private UpgradeSettlerPotentialOfferState GetSettlerPotentialState(Offer offer)      
    {
      return offer.State.GetExtension(UpgradeSettlerPotentialOfferState.Ext);
    }

    public bool UnitIsGone()
    {
      var unit = GetUnit(_offer);
      // A unit being deported counts as gone even though it still exists.
      return unit == null || unit.GetMovement().GetMovementType() == UnitMovementStrategy.Type.DEPORTATION;
    }

    public override string LocalizedHeader
    {
      get { return Localization.Get(_settings.Title); }
    }

    public override string LocalizedText
    {
      get { return Localization.Get(_settings.Description, _offer.GetOptionalTextParams()); }
    }

    public override string Image
    {
      get { return _offer.Settings.Display.NewsMessage.Image; }
    }

    public override IList<Reward> Rewards
    {
      // Always empty, so IsValuable depends only on the read flag.
      get { return new List<Reward>(); }
    }

    private string WasReadSharedDataKey
    {
      get { return "OfferUnitMessage.WasReadSharedDataKey_" + _offer.GetId() + "_" + _notificationId + "_" + _unitId; }
    }

    public override void SetWasRead()
    {
      if (!WasRead)
      {
        SharedData.AccountDependent.SaveBool(WasReadSharedDataKey, true);
      }
      WasRead = true;
    }

    public override void CollectRewards()
    {
    }

    public override int ReceptionTime
    {
      get { return _distributePeriodStartTime; }
    }

    public override Type GetMessageType()
    {
      return typeof(ShowUnitNewsMessageContent);
    }

    public override bool IsExpired()
    {
      return UnitIsGone();
    }

    public override void OnRemove()
    {
      SharedData.AccountDependent.Delete(WasReadSharedDataKey);
    }

    public void ShowWindowIfNeeded()
    {
      // Skipped once the message is read; the same key is set by SetWasRead and by the OK handler
      // below.
      if (SharedData.AccountDependent.LoadBool(WasReadSharedDataKey))
        return;

      // Only one SimpleDialog may be queued. If one is already queued, this call logs a warning
      // and queues nothing.
      if (Main.Instance.GuiManager.DialogsQueue.HasQueuedDialog<SimpleDialog>())
      {
        Logger.Warning("OfferUnitMessage.ShowWindowIfNeeded dialog already scheduled");
        return;
      }

      Main.Instance.GuiManager.DialogsQueue.ShowQueuedDialog<SimpleDialog>(delegate(BaseDialog baseDialog)
      {
        var dialog = baseDialog as SimpleDialog;

        if (dialog == null)
        {
          Logger.Error("OfferUnitMessage.ShowWindowIfNeeded dialog is not simple dialog");
          return;
        }

        dialog.InitOkDialog(Localization.Get("LID.Offers.PurchaseComplete.Caption"),
          Localization.Get("LID.Offers.PurchaseComplete.Description"),
          Localization.Get("LID.Offers.PurchaseComplete.Button"));

        dialog.EnableCloseButton(true);

        // The key is set only here. If the dialog closes without OnOk running, the key stays unset
        // and a later call can queue the dialog again.
        dialog.OnOk = () =>
        {
          SharedData.AccountDependent.SaveBool(WasReadSharedDataKey, true);
          Game.Instance.Location.News.ShowMessage(this);
        };
      });
    }
  }
}
