/*
 * Keeps, for each character id, the list of received presents. It also holds the session owner's
 * reserved presents and a map of the owner's presents that have not been viewed yet. Server loads
 * replace a character's whole list, while runtime adds and removes keep the list free of duplicate
 * non-zero entry ids and sorted newest first. Each change raises OnPresentsChanged with the
 * character id and a flag. The flag is true for loads and additions, and false for removals and
 * view marks. Sending picks a resource path or a real-purchase path, and the server response feeds
 * the sent present back into the recipient's list. UpdateGameTime, run as a session time-dependent
 * behaviour, removes presents whose lifetime has ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Checkers;
using Sh.Rewards;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;

namespace Sh {
  public class PresentController : IPresentsController, ITimeDependentBehaviour {
    public event PresentsChangedDelegate OnPresentsChanged;
    /// <summary>
    /// Lists are created lazily by GetOrCreatePresents and are never taken out of the dictionary;
    /// only their contents change.
    /// </summary>
    readonly Dictionary<int, List<IPresentData>> _presentsContainer = new Dictionary<int, List<IPresentData>>();
    /// <summary>
    /// Session owner's reserved presents, matched by GetId rather than by entry id.
    /// </summary>
    readonly List<IPresentData> _sessionOwnerReservedPresents = new List<IPresentData>();
    /// <summary>
    /// Maps a present entry id to its notification id. A key being present means the owner has not
    /// viewed that present yet.
    /// </summary>
    readonly Dictionary<int, int> _sessionOwnerNotifications = new Dictionary<int, int>();

    /// <summary>
    /// The null check keeps a raise with no subscribers from throwing.
    /// </summary>
    void DispatchChanges(int characterId, bool addedOrRemoved) {
      if (OnPresentsChanged != null) {
        OnPresentsChanged.Invoke(characterId, addedOrRemoved);
      }
    }

    /// <summary>
    /// Hands back the live list, so even a read for an unknown character leaves an empty entry
    /// behind, and callers see later in-place changes.
    /// </summary>
    List<IPresentData> GetOrCreatePresents(int characterId) {
      List<IPresentData> container;
      if (!_presentsContainer.TryGetValue(characterId, out container)) {
        container = new List<IPresentData>();
        _presentsContainer[characterId] = container;
      }

      return container;
    }

    /// <summary>
    /// Replaces the list outright, skipping presents already expired at this moment. It sorts and
    /// dispatches even if nothing is left.
    /// </summary>
    public void SetReceivedPresents(int characterId, IEnumerable<IPresentData> presents) {
      var container = GetOrCreatePresents(characterId);
      container.Clear();
      foreach (var present in presents) {
        if (IsExpired(present)) continue;
        container.Add(present);
      }

      container.Sort(ReceivedPresentsComparator);
      DispatchChanges(characterId, true);
    }

    /// <summary> Add new present from notification. </summary>
    public void AddReceivedPresentFromNotification(IPresentData present, int notificationId) {
      if (IsExpired(present)) {
        Logger.Warning("PresentController.AddReceivedPresentFromNotification: present is expired");
        return;
      }

      if (present.GetEntryId() == 0) { // present data is fake
        Logger.Error("PresentController.AddReceivedPresentFromNotification: present.GetEntryId() == 0");
        return;
      }

      // Recorded before the add, so listeners reacting to the dispatch already see this present as
      // not viewed. It always targets the session owner, Game.Id.
      _sessionOwnerNotifications[present.GetEntryId()] = notificationId;
      AddReceivedPresentInRuntime(Game.Id, present);
    }

    public void AddReceivedPresentInRuntime(int characterId, IPresentData present) {
      var container = GetOrCreatePresents(characterId);
      // An older copy with the same entry id is replaced only when that id is non-zero, so
      // entry-id-0 presents can pile up side by side.
      var oldPresent = container.Find(e => e.GetEntryId() == present.GetEntryId());
      if (oldPresent != null && oldPresent.GetEntryId() != 0) { // present data is not fake
        container.Remove(oldPresent);  // ban copies
      }

      container.Add(present);
      container.Sort(ReceivedPresentsComparator);
      DispatchChanges(characterId, true);
    }

    /// <summary>
    /// Orders descending: a later send time comes first, ties go to the larger entry id, then to
    /// the larger id. Example: send times 100 and 200 give 200 - 100 = 100 &gt; 0, so the 200
    /// present sorts ahead.
    /// </summary>
    static int ReceivedPresentsComparator(IPresentData lhs, IPresentData rhs) {
      if (rhs.GetSendTime() == lhs.GetSendTime()) {
        if (rhs.GetEntryId() == lhs.GetEntryId()) {
          return rhs.GetId() - lhs.GetId();
        }

        return rhs.GetEntryId() - lhs.GetEntryId();
      }

      return rhs.GetSendTime() - lhs.GetSendTime();
    }

    /// <summary>
    /// Fails and logs when there is no entry-id match, when the match has entry id 0, or when
    /// Remove returns false. It dispatches only on success.
    /// </summary>
    public bool RemoveReceivedPresentInRuntime(int characterId, IPresentData present) {
      var container = GetOrCreatePresents(characterId);
      var toDelete = container.Find(e => e.GetEntryId() == present.GetEntryId());
      if (toDelete != null && toDelete.GetEntryId() != 0 && container.Remove(toDelete)) {
        DispatchChanges(characterId, false);
        return true;
      }

      Logger.Error("PresentController.RemoveReceivedPresentInRuntime: can not remove present by entryId!");
      return false;
    }

    /// <summary>
    /// Returns the live sorted list, not a snapshot.
    /// </summary>
    public IEnumerable<IPresentData> GetReceivedPresents(int characterId) {
      return GetOrCreatePresents(characterId);
    }

    public IEnumerable<IPresentData> GetReservedPresents() {
      return _sessionOwnerReservedPresents; // Из-за присутствующих InAppPurchase, должно быть и у сессии владельца.
    }

    /// <summary>
    /// Matches by GetId, so any reserved present of the same kind counts.
    /// </summary>
    public bool IsReservedPresent(IPresentData present) {
      return _sessionOwnerReservedPresents.Find(e => e.GetId() == present.GetId()) != null;
    }

    /// <summary>
    ///   Buy and send present.
    ///   If present are not bought and not reserved buy it.
    ///   If present are bought or reserved just send to another character
    /// </summary>
    public void TryBuyOrSendPresent(IPresentData present, int recipientId,
      ReceievedPresentEntry.Types.VisibilityState visibilityState, string description) {
      // A location is required because the resource path deducts from the location's resources.
      if (!Game.LocationExists()) {
        Logger.Error("PresentController.TryBuyOrSendPresent: !Game.LocationExists()");
        return;
      }

      // The two price checks are independent: a present carrying both prices goes through both
      // paths.
      if (present.GetResourcesPrice() != null) {
        TrySendForResources(present, recipientId, visibilityState, description);
      }

      if (present.GetRealPurchasePrice() != null) {
        TryBuyOrSendForRealPurchase(present, recipientId, visibilityState, description);
      }
    }

    void TrySendForResources(IPresentData present, int recipientId,
      ReceievedPresentEntry.Types.VisibilityState visibilityState, string description) {
      var resources = present.GetResourcesPrice();
      if (resources == null) return;

      // On a failed check, the dialog gets a callback that re-enters this method and reruns the
      // whole check.
      var checkCredits = CheckerCaseFactory.CreateForHasEnoughResources(resources, null);
      if (!ComplexChecker.CheckAndShowDialog(checkCredits, () => TrySendForResources(present, recipientId, visibilityState, description))) return;
      // Resources are deducted locally before the send request is made.
      Game.Instance.Location.OurResources.DeltaResources(resources.Invert());
      SendPresent(present, recipientId, visibilityState, description, success => { });
    }

    void TryBuyOrSendForRealPurchase(IPresentData present, int recipientId,
      ReceievedPresentEntry.Types.VisibilityState visibilityState, string description) {
      // Nothing happens while a diamond purchase is pending, apart from the in-progress message.
      if (ShopManager.DiamondPurchaseInProgress) {
        MRGSWrapper.DisplayTransactionInProgressMessage();
        return;
      }

      // A reserved present is consumed right away and dispatched for the owner. It is put back
      // into the list only if the server reports failure.
      var candidate = _sessionOwnerReservedPresents.Find(e => e.GetId() == present.GetId());
      if (candidate != null) {
        _sessionOwnerReservedPresents.Remove(candidate);
        DispatchChanges(Game.Id, false);
        SendPresent(present, recipientId, visibilityState, description, success => {
          if (!success) {
            _sessionOwnerReservedPresents.Add(candidate);
          }
        });

        return;
      }

      var realPurchase = present.GetRealPurchasePrice();
      // The purchase callback only shows a message; this path sends nothing itself.
      MRGSWrapper.Buy(new BuyablePresentWrapper(realPurchase, () => {
        Main.Instance.GuiManager.ShowMessage(
          Localization.Get("LID.Presents.Payment.Got", PresentsPurchasePresenter.GetLocalizedName(present)));
      }));
    }

    void SendPresent(IPresentData present, int recipientId,
      ReceievedPresentEntry.Types.VisibilityState visibilityState, string description, Action<bool> onResult) {
      // The entry has entry id 0, the owner as sender and the current server time. It is used only
      // to build the recipient-side copy after success.
      var entry = new ReceievedPresentEntry(0, present.GetId(), Main.Instance.Session.Owner.AsCharacterWithClanProto(), visibilityState, GameTime.ServerTime, description);
      PresentCommands.SendPresent(present, recipientId, description, visibilityState, response => {
        HandleSendPresentResult(recipientId, entry, response);
        if (onResult != null) {
          onResult(response.Success);
        }
      });
    }

    /// <summary>
    /// First refreshes the recipient's unavailable presents in the profile, when a location exists.
    /// On success, only presents with view data are added to the recipient's list, through the
    /// session controller.
    /// </summary>
    static void HandleSendPresentResult(int characterId, ReceievedPresentEntry entry, SendPresentResultResponse response) {
      if (Game.LocationExists()) {
        Game.Instance.Location.GetProfile(characterId, null, profileData => {
          profileData.Presents.UpdateUnavailablePresents(response.UnAvailablePresentsList);
        });
      }

      var present = DataHelper.Presents.GetPresent(entry.PresentId);
      if (present == null) {
        Logger.Error("PresentsPurchasePresenter.HandleSendPresentResult: present == null");
        return;
      }

      var protoPresent = present.ToProto();
      if (response.Success) {
        if (protoPresent.HasViewData) { // для тех, что без моделек и поздравлений в архив не добавляем
          Main.Instance.Session.Presents.AddReceivedPresentInRuntime(characterId, new PresentData(protoPresent, entry));
        }

        Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.PresentsPurchase.PresentWasSended"));
      } else {
        Main.Instance.GuiManager.ShowMessage(Localization.Get(PresentsPurchasePresenter.GetRestrictionFailLid(protoPresent)));
      }
    }

    /// <summary>
    /// Replaces the reserved list and always dispatches for Game.Id as an addition, even when the
    /// new list is empty.
    /// </summary>
    public void SetReservedPresents(IEnumerable<IPresentData> presents) {
      _sessionOwnerReservedPresents.Clear();
      _sessionOwnerReservedPresents.AddRange(presents);
      DispatchChanges(Game.Id, true);
    }

    public void AddReservedPresentInRuntime(IPresentData present) {
      _sessionOwnerReservedPresents.Add(present);
      DispatchChanges(Game.Id, true);
    }

    public void Dispose() { }

    /// <summary>
    /// Expired presents are gathered first with FindAll, so removing them never alters the list
    /// being scanned. Each affected character gets a single dispatch. Notification entries are left
    /// alone here.
    /// </summary>
    public void UpdateGameTime() {
      foreach (var pair in _presentsContainer) {
        var expiredPresents = pair.Value.FindAll(IsExpired);
        if (expiredPresents.Count > 0) {
          foreach (var present in expiredPresents) {
            pair.Value.Remove(present);
          }

          DispatchChanges(pair.Key, false);
        }
      }
    }

    /// <summary>
    /// Presents without a lifetime never expire. Example: send time 1000, lifetime 3600, server
    /// time 4600 gives 1000 + 3600 - 4600 = 0 seconds left, so it is expired.
    /// </summary>
    public bool IsExpired(IPresentData presentData) {
      var lifeTime = presentData.GetLifeTimeSeconds();
      if (lifeTime != null) {
        var secondsLeft = presentData.GetSendTime() + lifeTime.Value - GameTime.ServerTime;
        if (secondsLeft <= 0) {
          return true;
        }
      }

      return false;
    }

    public TimeDependentType GetTimeDependentType() {
      return TimeDependentType.SessionBehaviour;
    }

    public int GetTimeDependentId() {
      return 25;
    }

    /// <summary>
    /// Returns false outside the owner's normal location. Otherwise it is true when any pending
    /// notification matches a present still in the owner's list that has not expired.
    /// </summary>
    public bool HasAnyNotViewedPresents() {
      if (!Game.IsOurNormalLocation()) {
        return false;
      }

      var presents = GetOrCreatePresents(Game.Id);
      foreach (var present in _sessionOwnerNotifications) {
        if (presents.Any(p => p.GetEntryId() == present.Key && !IsExpired(p))) {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// For other characters only entry-id-0 presents count as not viewed. For the owner, not viewed
    /// means a pending notification exists.
    /// </summary>
    public bool IsNotViewedPresent(int characterId, IPresentData present) {
      if (characterId != Game.Id) {
        // он либо просмотрен, либо просмотр еще не требуется (вообще не требуется, но GetEntryId() == 0 только у 2 в одном)
        return present.GetEntryId() == 0;
      }

      return _sessionOwnerNotifications.ContainsKey(present.GetEntryId());
    }

    /// <summary>
    /// The notification is applied on the server only for presents without a reward. The local
    /// entry is dropped in either case.
    /// </summary>
    public void TryMarkAsViewed(IPresentData present) {
      int notificationId;
      if (_sessionOwnerNotifications.TryGetValue(present.GetEntryId(), out notificationId)) {
        if (present.GetReward() == null) {
          NotificationCommand.Apply(notificationId);
        }
        _sessionOwnerNotifications.Remove(present.GetEntryId());
        DispatchChanges(Game.Id, false);
      }
    }

    /// <summary>
    /// Goes through Main.Instance.Session.Presents to decide whether to apply anything. It applies
    /// notifications only for matched presents without a reward, then clears the whole map without
    /// dispatching.
    /// </summary>
    public void MarkAllPresentsAsViewed() {
      var presents = GetOrCreatePresents(Game.Id);
      if (Main.Instance.Session.Presents.HasAnyNotViewedPresents()) {
        foreach (KeyValuePair<int, int> present in _sessionOwnerNotifications) {
          IPresentData presentData = presents.Find(e => e.GetEntryId() == present.Key);
          if (presentData != null && presentData.GetReward() == null) {
            NotificationCommand.Apply(present.Value);
          }

        }
      }

      _sessionOwnerNotifications.Clear();
    }
  }
}
