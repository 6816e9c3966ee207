/*
 * Connects one present to its description dialog and its profile preview. Opening the description
 * marks the present viewed, shows the dialog and subscribes to the session's present changes. The
 * subscription lasts until the view reports it was destroyed. Removal asks for confirmation,
 * removes the present locally, and only then sends the server command.
 */
using System;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Welrevel.UnityUI;

namespace Sh {
  public class PresentPresenter : IPresentPresenter {
    readonly IPresentData _data;
    readonly IProfilePresentsData _profilePresentData;
    /// <summary>
    /// Non-null only while the dialog opened by HandleOpenPresentDescription is alive.
    /// </summary>
    IPresentDescriptionView _descriptionView;

    public PresentPresenter(IPresentData data, IProfilePresentsData profilePresentData) {
      _data = data;
      _profilePresentData = profilePresentData;
    }

    public IPresentData GetData() {
      return _data;
    }

    /// <summary>
    /// The sender tooltip handler is attached only when the sender name is visible. The remove
    /// handler is always attached, while the button's visibility comes from profile data.
    /// </summary>
    public void PrepareDescriptionView(IPresentDescriptionView view) {
      view.SetName(Localization.Get(_data.GetNameLid()));
      view.SetDescription(_data.GetDescription());
      view.SetIcon(_data.GetIconName());
      view.SetSender(_data.GetSender(), IsVisibleSenderName());
      view.SetLifeTime(_data.GetLifeTimeSeconds(), _data.GetSendTime());
      if (IsVisibleSenderName()) {
        view.SetPrepareSenderTooltipHandler(HandleOpenSenderInfo);
      }

      view.SetCanRemove(_profilePresentData.IsRemovePresentButtonVisible());
      view.SetRemoveClickHandler(HandleRemovePresent);

      // Unsubscribing from session changes is tied to the view's destruction.
      view.OnDestroyed += OnDescriptionViewDestroy;
    }

    public void PrepareProfilePreview(IPresentProfilePreview preview) {
      preview.SetIcon(_data.GetIconName());

      var presents = Main.Instance.Session.Presents;
      // Uses the recipient's id, so glow follows pending notifications on the owner's profile and
      // entry id 0 on other profiles.
      preview.SetGlowVisible(presents.IsNotViewedPresent(_profilePresentData.GetRecipient().Character.Id, _data));
    }

    public void HandleOpenPresentDescription() {
      var presents = Main.Instance.Session.Presents;
      // Marked viewed before the dialog is built, so the change dispatch fires before this
      // presenter subscribes.
      presents.TryMarkAsViewed(_data);
      _descriptionView = Main.Instance.GuiManager.ShowDialog<PresentDescriptionDialog>();
      PrepareDescriptionView(_descriptionView);

      Main.Instance.Session.Presents.OnPresentsChanged += OnPresentsChange;
    }

    void OnDescriptionViewDestroy() {
      Main.Instance.Session.Presents.OnPresentsChanged -= OnPresentsChange;
      _descriptionView = null;
    }

    /// <summary>
    /// Hides the tooltip when the sender is hidden or missing, or when the context has no buttons.
    /// </summary>
    void HandleOpenSenderInfo(CharacterTooltip tooltip) {
      if (!IsVisibleSenderName() || _data.GetSender() == null) {
        tooltip.Hide();
        return;
      }

      var context = CreateDefaultTooltip(_data.GetSender().Character);
      if (context != null && context.HasButtons()) {
        tooltip.Init(context);
      } else {
        tooltip.Hide();
      }
    }

    static CharacterTooltipContext CreateDefaultTooltip(Character character) {
      return new CharacterTooltipContext(CharacterTooltipContext.Type.Default, new TooltipCharacterInfo(character));
    }

    void HandleRemovePresent() {
      var dialog = Main.Instance.GuiManager.ShowDialog<SimpleDialog>();
      dialog.InitYesNoDialog(Localization.Get("LID.Presents.Description.Delete.Title"),
        Localization.Get("LID.Presents.Description.Delete.Description"),
        Localization.Get("LID.Presents.Description.Delete.Button.Ok"),
        Localization.Get("LID.Cancel"));

      dialog.OnYesNo = OnRemovePresentConfirm;
    }

    /// <summary>
    /// The dialog closes first. An already expired present is neither removed nor reported, and the
    /// server command goes out only after a successful local removal.
    /// </summary>
    void OnRemovePresentConfirm(bool confirm) {
      if (!confirm) return;

      CloseDescriptionDialog();

      if (Main.Instance.Session.Presents.IsExpired(_data)) return; // session away, present may already deleted.

      if (Main.Instance.Session.Presents.RemoveReceivedPresentInRuntime(Game.Id, _data)) {
        PresentCommands.SendRemovePresent(_data);
      }
    }

    /// <summary>
    /// The sender is hidden only on someone else's profile when the present is restricted to its
    /// recipient.
    /// </summary>
    bool IsVisibleSenderName() {
      if (!_profilePresentData.IsOurProfile() &&
          _data.GetSenderVisibilityState() == ReceievedPresentEntry.Types.VisibilityState.ONLY_RECIPIENT) {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Ignores which character changed and closes the dialog once this present has expired.
    /// </summary>
    void OnPresentsChange(int characterId, bool addedOrRemoved) {
      // if owner session open dialog from away location and when delete present, it`s still in dialog.
      if (Main.Instance.Session.Presents.IsExpired(_data)) {
        CloseDescriptionDialog();
      }
    }

    /// <summary>
    /// Clears the reference even when it is already null, so later calls do nothing more.
    /// </summary>
    void CloseDescriptionDialog() {
      if (_descriptionView != null) {
        _descriptionView.Hide(false);
      }
      _descriptionView = null;
    }
  }
}
