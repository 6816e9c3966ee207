/*
 * Runs the dialog for choosing a present and sending it to a recipient. ShowDialog creates a
 * presenter whose constructor opens the dialog, then PrepareView fills it, then handlers are
 * subscribed. The selected present, description and visibility are held in fields. Sending checks
 * send restrictions and asks for confirmation for resource-priced or reserved presents. It then
 * hands off to the session's present controller. Cancelling the resource confirmation builds a new
 * presenter that carries the same choices.
 */
using System.Linq;
using Sh.Checkers;
using Sh.Rewards;
using Sh.ServerInteraction;
using Sh.Settings;
using static Sh.Settings.PresentSettings.Types;
using Sh.UI;
using Sh.UI.Windows;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;

namespace Sh {
  public class PresentsPurchasePresenter {
    /// <summary>
    /// Set to null after a send closes the dialog; handlers check for null before using it.
    /// </summary>
    PresentsPurchaseDialog _dialog;
    readonly IProfilePresentsData _data;
    IPresentData _currentPresent;
    string _description;
    /// <summary>
    /// Holds the enum's default until OnVisibilityStateChanged fires.
    /// </summary>
    ReceievedPresentEntry.Types.VisibilityState _visibilityState;

    /// <summary>
    /// Opens the dialog immediately; only ShowDialog and RestoreDialogFromSource create instances.
    /// </summary>
    PresentsPurchasePresenter(IProfilePresentsData data) {
      _data = data;
      _dialog = Main.Instance.GuiManager.ShowDialog<PresentsPurchaseDialog>();
    }

    void PrepareView() {
      _dialog.SetTitle(Localization.Get("LID.PresentsPurchase.Title"));
      _dialog.SetDescriptionPlaceholder(Localization.Get("LID.PresentsPurchase.DescriptionPlaceHolder"));
      _dialog.SetChangeVisibilityDescription(Localization.Get("LID.PresentsPurchase.ChangeVisibilityDescription"));
      _dialog.SetRealPurchaseDesription(Localization.Get("LID.PresentsPurchase.RealPurchaseDescription"));
      _dialog.SetLifeTimeDescription(Localization.Get("LID.PresentsPurchase.LifeTimeDescription"));
      _dialog.SetAdditionalPresentText(Localization.Get("LID.PresentsPurchase.AdditionalPresent"));
      _dialog.SetSendPresentHandler(Localization.Get("LID.PresentsPurchase.Send"), SendCurrentPresent);
      _dialog.SetRecipientName(_data.GetRecipient().Character.Name);
      _dialog.SetCurrentPresentName(string.Empty);
      _dialog.SetSelectElementHandler(SetCurrentPresent);
      _dialog.SetAdditionalPresentPanelVisible(false);
      _dialog.SetLifeTimePanelVisible(false);
      // Reuses the change handler to fill the present lists and reapply the selection on first
      // show.
      OnPresentsChanged(Game.Id, true);
    }

    void SubscribeHandlers() {
      Main.Instance.Session.Presents.OnPresentsChanged += OnPresentsChanged;
      _dialog.OnDescriptionChanged += OnDescriptionChanged;
      _dialog.OnVisibilityStateChanged += OnVisibilityStateChanged;
      // Dispose only detaches the session event, so the presenter stops reacting once the dialog
      // is destroyed.
      _dialog.OnDestroyed += Dispose;
    }

    void Dispose() {
      Main.Instance.Session.Presents.OnPresentsChanged -= OnPresentsChanged;
    }

    /// <summary>
    /// Only the owner's changes matter here. Tabs appear only when paid presents exist, and their
    /// click handlers are empty.
    /// </summary>
    void OnPresentsChanged(int characterId, bool addedOrRemoved) {
      if (characterId != Game.Id || _dialog == null) {
        return;
      }

      var presents = DataHelper.Presents.GetPresentsForResources(_data.GetAvailableGroups());
      _dialog.SetPresentsForResources(presents);
      var paidPresents = DataHelper.Presents.GetPresentsForRealPurchase(_data.GetAvailableGroups());
      if (paidPresents.Count > 0) {
        _dialog.SetPresentsForRealPurchase(paidPresents);
        _dialog.SetTabsVisible(true);
        _dialog.SetResourcesTabClickHandler(() => { });
        _dialog.SetRealPurchaseTabClickHandler(() => { });
      } else {
        _dialog.SetTabsVisible(false);
      }

      // Reapplies the selection so the Send/Buy label tracks changes to the reserved list.
      SetCurrentPresent(_currentPresent);
    }

    public static void ShowDialog(IProfilePresentsData data) {
      var presenter = new PresentsPurchasePresenter(data);
      presenter.PrepareView();
      presenter.SubscribeHandlers();
    }

    /// <summary>
    /// Does nothing when no present was chosen. Otherwise a fresh presenter copies the data,
    /// description, selection and visibility, then opens a new dialog.
    /// </summary>
    static void RestoreDialogFromSource(PresentsPurchasePresenter source) {
      if (source._currentPresent == null) {
        return;
      }

      var presenter = new PresentsPurchasePresenter(source._data);
      presenter._description = source._description;
      presenter._currentPresent = source._currentPresent;
      presenter._visibilityState = source._visibilityState;
      presenter.PrepareView();
      presenter.SubscribeHandlers();
    }

    void OnDescriptionChanged(string text) {
      _description = text;
    }

    void OnVisibilityStateChanged(bool state) {
      _visibilityState =
        state ? ReceievedPresentEntry.Types.VisibilityState.ALL_CHARACTERS
        : ReceievedPresentEntry.Types.VisibilityState.ONLY_RECIPIENT;
    }

    /// <summary>
    /// A reward's full name replaces the lid name, a null lid gives an empty string, and newlines
    /// are trimmed from both ends.
    /// </summary>
    public static string GetLocalizedName(IPresentData present) {
      var lid = present.GetNameLid();
      var fullName = lid != null ? Localization.Get(lid) : string.Empty;
      var reward = present.GetReward();
      if (reward != null) {
        fullName = RewardsHelper.GetLocalizedFullName(reward);
      }

      return fullName.Trim('\n');
    }

    /// <summary>
    /// Falls back to the default failure lid when the present defines none.
    /// </summary>
    public static string GetRestrictionFailLid(Present presentData) {
      return string.IsNullOrEmpty(presentData.RestrictionFailLid)
        ? "LID.PresentsPurchase.SendFail.Default"
        : presentData.RestrictionFailLid;
    }

    /// <summary>
    /// A null selection clears the name and hides both panels. The label reads Send for
    /// resource-priced or reserved presents, and Buy otherwise.
    /// </summary>
    void SetCurrentPresent(IPresentData present) {
      if (_dialog == null) {
        return;
      }

      _currentPresent = present;
      if (present == null) {
        _dialog.SetCurrentPresentName(string.Empty);
        _dialog.SetLifeTimePanelVisible(false);
        _dialog.SetAdditionalPresentPanelVisible(false);
        return;
      }

      var presents = Main.Instance.Session.Presents;
      _dialog.SetCurrentPresentName(GetLocalizedName(_currentPresent));
      _dialog.SetSendPresentText(present.GetResourcesPrice() != null || presents.IsReservedPresent(present)
        ? Localization.Get("LID.PresentsPurchase.Send")
        : Localization.Get("LID.PresentsPurchase.Buy"));
      var lifeTimeSeconds = present.GetLifeTimeSeconds();
      if (lifeTimeSeconds != null) {
        _dialog.SetLifeTimePanelVisible(true);
        _dialog.SetLifeTime(lifeTimeSeconds.Value);
      } else {
        _dialog.SetLifeTimePanelVisible(false);
      }

      // The additional panel shows only when the present has both a reward and view data.
      _dialog.SetAdditionalPresentPanelVisible(_currentPresent.GetReward() != null && _currentPresent.HasViewData());
    }

    /// <summary>
    ///   Проверяем подарки на отправляемость.
    /// </summary>
    void SendCurrentPresent() {
      if (_currentPresent == null) return;

      // Restrictions are checked only when the present lists any; on failure the present's
      // restriction message is shown.
      if (!_currentPresent.ToProto().SendRestrictionsNullOrEmpty) {
        if (_data.CheckSendRestrictions(_currentPresent)) {
          ConfirmSendPresent();
        }
        else {
          Main.Instance.GuiManager.ShowMessage(
            Localization.Get(GetRestrictionFailLid(_currentPresent.ToProto())));
        }
      } else {
        ConfirmSendPresent();
      }
    }

    void ConfirmSendPresent() {
      if (_currentPresent == null) {
        return;
      }

      // Resource-priced presents confirm using the first price entry's key and amount, with cancel
      // rebuilding the dialog. Reserved presents get a yes/no prompt. Other presents send with no
      // confirmation here.
      var resources = _currentPresent.GetResourcesPrice();
      if (resources != null) {
        var item = resources.First();
        var components = Main.Instance.GuiManager.ShowDialog<BuyForResourceDialog>() as BuyForResourceDialog;
        components.InitBuyForResource(Localization.Get("LID.PresentsPurchase.Confirm.Title"), Localization.Get("LID.PresentsPurchase.Confirm.$1.$2",
          GetLocalizedName(_currentPresent), _data.GetRecipient().Character.Name), item.Key, item.Value,
          CompleteSendPresent, () => { RestoreDialogFromSource(this); }, () => true);
      } else if (Main.Instance.Session.Presents.IsReservedPresent(_currentPresent)) {
        var components = Main.Instance.GuiManager.ShowDialog<SimpleDialog>();
        components.InitYesNoDialog(Localization.Get("LID.PresentsPurchase.Confirm.Title"), Localization.Get("LID.PresentsPurchase.Confirm.$1.$2",
          GetLocalizedName(_currentPresent), _data.GetRecipient().Character.Name), Localization.Get("LID.Yes"), Localization.Get("LID.No"));
        components.OnYesNo += (result) => {
          if (result)
            CompleteSendPresent();
        };
      } else {
        CompleteSendPresent();
      }
    }

    void CompleteSendPresent() {
      if (_currentPresent == null) {
        return;
      }

      Main.Instance.Session.Presents.TryBuyOrSendPresent(_currentPresent, _data.GetRecipient().Character.Id, _visibilityState, _description);
      // The dialog stays open if a diamond purchase is still in progress after the call.
      if (_dialog != null && !ShopManager.DiamondPurchaseInProgress) {
        _dialog.Hide(false);
        _dialog = null;
      }
    }
  }
}
