/*
 * Runs the craft process of one workshop room. It loads and saves the current craft through the
 * room entry's workshop extension. It decides whether a craft can start from a cached snapshot of
 * storage craft pieces and from the location's resources. It starts, collects or force-completes
 * the craft, deducting pieces, resources or diamonds locally and sending the matching craft
 * command. Progress lives in a WorkshopRoomCraftState built over a RoomPortionedProcess, whose
 * data supplier reads the base duration and a live reduction coefficient from this holder's
 * workers and the CRAFT_TIME_REDUCTION feature. Worker, clothes and feature callbacks recalculate
 * the portion before a change, game-time ticks check for completion, and events report each state
 * change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ContentLib.Model;
using Sh.QualityOfLife;
using Sh.Rooms.StateListeners;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Settings;
using static Sh.Settings.CraftRules;
using static Sh.Settings.CraftRules.Types;
using static Sh.Settings.LocationFeature.Types;
using static Sh.Settings.ProcessTimeCost.Types;
using Sh.Storage;
using Sh.UI;
using Sh.UI.Windows;
using Sh.UnityUI.GuiSystem;
using Sh.Units;
using UnityEngine.Assertions;
using Log = Sh.Utils.Log;

namespace Sh.Rooms
{
    public class WorkshopRoomStateHolder : TimeDependedBehaviour, IRoomStateHolder, IConstructionListener, IRoomStackListener,
        IAforeWorkerListener, IWorkerClothesListener, ILocationFeaturesStateListener
    {
        /// <summary>
        /// Raised after a craft is started, collected or force-completed, each time after
        /// _currentCraft has been updated.
        /// </summary>
        public event Action OnCraftStateChanged;
        /// <summary>
        /// Raised after a collect or forced completion has cleared the local craft.
        /// </summary>
        public event Action OnStartCompleteCraft;
        public event Action<CraftElement, IList<Reward>> OnCompleteCraft;

        /// <summary>
        /// The single location feature type this holder reports through GetTypesToListen; it is the
        /// same feature the data supplier adds into the reduction coefficient.
        /// </summary>
        private static readonly List<FeatureType> _dependedLocationFeatureTypes =
            new List<FeatureType> { FeatureType.CRAFT_TIME_REDUCTION };

        /// <summary>
        /// Resolved from the room id and grade, and refreshed on load, on construction start and
        /// completion, and on instant upgrade so grade changes pick up new elements.
        /// </summary>
        public CraftRules ActiveCraftRules { get; private set; }
        public RoomBase BaseRoom { get; private set; }
        /// <summary>
        /// Null means no craft. A craft that has finished stays here until it is collected or
        /// forced, so a non-null value covers both running and awaiting-collection states.
        /// </summary>
        private WorkshopRoomCraftState _currentCraft;
        private WorkersContainer _workers;
        /// <summary>
        /// Snapshot of the storage craft pieces, refilled on every storage OnItemsChanged. Start
        /// checks and piece removal read this list rather than the storage itself.
        /// </summary>
        private readonly List<StoredCraftPiece> _availableCraftPieces = new List<StoredCraftPiece>();


        /// <summary>
        /// Needs BaseRoom, which Awake assigns, because UpdateCraftRules reads its room id and
        /// grade.
        /// </summary>
        public virtual void Load(RoomEntry roomEntry)
        {
            WorkshopRoomEntry workshop = roomEntry.GetExtension<WorkshopRoomEntry>(WorkshopRoomEntry.Ext);
            // With no workshop extension the method returns early, leaving both the rules and any
            // current craft untouched.
            if (workshop == null)
            {
                Log.Logger.Error("Workshop is null!");
                return;
            }

            // Rules are refreshed before the craft is restored so GetActiveCraftElement can
            // resolve the stored element id against the current grade.
            UpdateCraftRules();
            if (workshop.HasCraftState)
            {
                _currentCraft =
                    WorkshopRoomCraftState.CreateFromState(
                        RoomPortionedProcess.CreateFromServer(
                            new PortionedProcessDataSupplier(this),
                            workshop.CraftState.CraftPortion),
                        workshop.CraftState);
            }
            else
            {
                _currentCraft = null;
            }
        }

        /// <summary>
        /// Feeds the portioned process from the holder on each call, so a recalculation sees the
        /// workers and features present at that moment.
        /// </summary>
        private class PortionedProcessDataSupplier : RoomPortionedProcess.IDataSupplier
        {
            private readonly WorkshopRoomStateHolder _holder;

            public PortionedProcessDataSupplier(WorkshopRoomStateHolder holder)
            {
                _holder = holder;
            }

            public int GetBaseTime()
            {
                return _holder.GetBaseCraftFullDuration();
            }

            public double GetReductionCoefficient()
            {
                // The coefficients add up: for example, 0.1 from workers plus 0.05 from the
                // integrated feature gives 0.15.
                double reductionCoefficient = BonusCoefficientManager.CalculateCraftTimeReductionCoefficient(_holder._workers);
                if (Main.Instance.Session.Features.HasFeature(FeatureType.CRAFT_TIME_REDUCTION))
                {
                    var integrator = Main.Instance.Session.Features.GetFeature<TimeReductionFeatureIntegrator>(FeatureType.CRAFT_TIME_REDUCTION);
                    reductionCoefficient += integrator.GetIntegratedTimeReduction();
                }
                return reductionCoefficient;
            }
        }


        public virtual void Save(RoomEntry builder)
        {
            // A finished but uncollected craft is still saved because HasActiveCraftElement only
            // checks for null; only with no craft is the state written as null.
            WorkshopRoomEntry info = new WorkshopRoomEntry(HasActiveCraftElement() ? _currentCraft.Save() : null);
            builder.SetExtension(WorkshopRoomEntry.Ext, info);
        }

        public virtual void InitWithRoomProto(Room roomProto)
        {
            // A missing workers container is only logged; the data supplier later passes _workers
            // to the bonus calculation as is.
            _workers = GetComponent<RoomBase>().GetWorkers();
            if (_workers == null)
            {
                Log.Logger.Error("WorkshopRoomStateHolder InitWithRoomProto no workers");
            }
        }

        public virtual void OnConstructionStarted()
        {
            UpdateCraftRules();
            // Subscribes and refills the piece snapshot here because Awake may have run while
            // Game.Instance was still null, in which case it never subscribed. The event adds a
            // listener only once, so a room that did subscribe in Awake is not called twice.
            Game.Instance.Location.Storage.OnItemsChanged.Add(OnItemStorageChanged);
            OnItemStorageChanged();
        }

        public virtual void OnConstructionComplete()
        {
            UpdateCraftRules();
        }

        public void OnInstantUpgrade()
        {
            UpdateCraftRules();
        }

        public void CancelGrade()
        {
        }

        /// <summary>
        /// The workshop refuses stacking, so any stack or unstack call throws.
        /// </summary>
        public virtual void OnStack(List<RoomBase> stackedRooms)
        {
            throw new Exception("Workshop is not stackable");
        }

        public virtual void OnUnstack(RoomBase unstackedRoom, bool isSource)
        {
            throw new Exception("Workshop is not stackable");
        }

        private void OnItemStorageChanged()
        {
            // The list is cleared and refilled rather than patched, so entries removed from
            // storage drop out of the snapshot.
            _availableCraftPieces.Clear();
            _availableCraftPieces.AddRange(Game.Instance.Location.Storage.CraftPieces);
        }

        protected override void Awake()
        {
            base.Awake();
            // Subscription is skipped when Game.Instance is null; OnConstructionStarted subscribes
            // again for that case.
            if (Game.Instance != null)
            {
                Game.Instance.Location.Storage.OnItemsChanged.Add(OnItemStorageChanged);
            }
            BaseRoom = gameObject.GetComponent<RoomBase>();
        }

        protected void Start()
        {
            // Each Start adds a new progress bar manager component bound to this holder.
            gameObject.AddComponent<WorkshopProgressBarManager>().Init(this);
        }

        protected override void OnDestroy()
        {
            // Unsubscribes only when the game and location still exist.
            if (Game.Instance != null && Game.Instance.Location != null)
            {
                Game.Instance.Location.Storage.OnItemsChanged.Remove(OnItemStorageChanged);
            }

            base.OnDestroy();
        }

        public override void UpdateGameTime()
        {
            // Only a running craft is checked on each tick; a finished one waits for collection.
            if (IsCraftPerformed())
            {
                _currentCraft.CheckForComplete();
            }
        }

        private void UpdateCraftRules()
        {
            ActiveCraftRules = DataHelper.GetCraftRules(BaseRoom.Room.Id, BaseRoom.Room.Grade);
        }

        /// <summary>
        /// Each requirement is matched against only the first snapshot entry with that item id. For
        /// example, if 3 pieces are needed and the first entry holds 2, the result is false even
        /// when a later entry holds more. An element with no required pieces always passes.
        /// </summary>
        public bool CanStartCraftByPieces(CraftElement craftElement)
        {
            foreach (var requiredCraftPiecePack in craftElement.CraftPiecesList)
            {
                StoredCraftPiece storedPiece = _availableCraftPieces.FirstOrDefault(piece => piece.GetItemId() == requiredCraftPiecePack.CraftPieceId);
                if (storedPiece == null || storedPiece.Count < requiredCraftPiecePack.Count)
                {
                    return false;
                }
            }

            return true;
        }

        private bool CanStartCraftByResources(CraftElement craftElement)
        {
            return Game.Instance.Location.OurResources.HasEnoughResources(ResourcesCollection.CreateFromData(craftElement.CraftResources));
        }

        /// <summary>
        /// Returns false while any craft exists (running or awaiting collection), for an id not
        /// found in the current rules, or when pieces or resources are short.
        /// </summary>
        public bool CanStartCraft(int craftElementId)
        {
            if (HasActiveCraftElement())
            {
                return false;
            }
            
            CraftElement craftElement = GetCraftElement(craftElementId);
            return craftElement != null && CanStartCraftByPieces(craftElement) && CanStartCraftByResources(craftElement);
        }

        public bool HasActiveCraftElement()
        {
            return _currentCraft != null;
        }

        /// <summary>
        /// Groups are searched in order and the first element with the id wins; returns null when
        /// the current rules do not contain it.
        /// </summary>
        private CraftElement GetCraftElement(int elementId)
        {
            foreach (var craftElementGroup in ActiveCraftRules.ElementGroupsList)
            {
                CraftElement craftElement = craftElementGroup.ElementsList.FirstOrDefault(element => element.Id == elementId);
                if (craftElement != null)
                {
                    return craftElement;
                }
            }

            return null;
        }

        public CraftElement GetActiveCraftElement()
        {
            // This can be null with a craft active if the rules no longer list the stored element
            // id.
            return HasActiveCraftElement() ? GetCraftElement(_currentCraft.ElementId) : null;
        }

        /// <summary>
        /// True only for a craft that exists and is not complete; CanCollectCraft covers the
        /// complete case. Both are false with no craft.
        /// </summary>
        public bool IsCraftPerformed()
        {
            return HasActiveCraftElement() && !_currentCraft.IsComplete();
        }

        public bool CanCollectCraft()
        {
            return HasActiveCraftElement() && _currentCraft.IsComplete();
        }

        public int GetRealCraftSecondsLeft()
        {
            // Returns 0 both with no craft and with a finished one.
            if (!IsCraftPerformed())
            {
                return 0;
            }

            return _currentCraft.GetRealLeftTime();
        }

        /// <summary>
        /// Base (unreduced) seconds left, which GetForcePrice uses instead of the real time.
        /// </summary>
        private int GetBaseCraftSecondsLeft()
        {
            if (!IsCraftPerformed())
            {
                return 0;
            }

            return _currentCraft.GetBaseLeftTime();
        }

        /// <summary>
        /// Reads from _currentCraft, so these two duration getters need a craft to exist.
        /// </summary>
        private int GetBaseCraftFullDuration()
        {
            return _currentCraft.BaseFullDuration;
        }

        public int GetRealCraftFullDuration()
        {
            return _currentCraft.GetRealFullTime();
        }

        public int GetForcePrice()
        {
            // The diamond price depends on base seconds left and the craft process type, and is 0
            // whenever nothing is running.
            return IsCraftPerformed() ? MoneyUtils.GetDiamondsToForce(GetBaseCraftSecondsLeft(), ProcessType.CRAFT_PROCESS) : 0;
        }

        private void CraftStateChanged()
        {
            if (OnCraftStateChanged != null)
            {
                OnCraftStateChanged();
            }
        }

        /// <summary>
        /// Validates first, then creates the local craft state, then deducts pieces, resources and
        /// the optional extra piece, then sends the command, and last raises the state-change
        /// event. CanStartCraft does not look at additionalCraftPiece.
        /// </summary>
        public void TryStartCraft(int elementId, StoredCraftPiece additionalCraftPiece)
        {
            if (!CanStartCraft(elementId))
            {
                return;
            }

            CraftElement craftElement = GetCraftElement(elementId);
            // The portion starts at the current server time with 0 done.
            RoomProcessPortion portion = new RoomProcessPortion(GameTime.ServerTime, 0);
            WorkshopRoomEntry.Types.CraftState craftState =
                (additionalCraftPiece == null)
                    ? new WorkshopRoomEntry.Types.CraftState(elementId, craftElement.Duration, null, null, portion)
                    : new WorkshopRoomEntry.Types.CraftState(elementId, craftElement.Duration,
                        additionalCraftPiece.Description.Id, null, portion);

            _currentCraft = WorkshopRoomCraftState.CreateFromState(
                RoomPortionedProcess.CreateFromServer(new PortionedProcessDataSupplier(this), craftState.CraftPortion),
                craftState);

            foreach (var pieceToReduce in craftElement.CraftPiecesList)
            {
                // Uses the same first-match lookup as CanStartCraftByPieces, so it removes from
                // the entry that passed the check.
                StoredCraftPiece piece = _availableCraftPieces.FirstOrDefault(element => element.GetItemId() == pieceToReduce.CraftPieceId);
                Log.Logger.LogFormat("[STORAGE_OPERATION] REMOVE StartCraft remove item {0}, index {1}",
                    piece.GetItemId(), piece.Index);
                Game.Instance.Location.Storage.Remove(piece.Index, pieceToReduce.Count);
            }

            // Invert turns the craft cost into a negative delta applied to our resources.
            Game.Instance.Location.OurResources.DeltaResources(ResourcesCollection.CreateFromData(craftElement.CraftResources).Invert());

            if (additionalCraftPiece != null)
            {
                StoredCraftPiece piece = _availableCraftPieces.FirstOrDefault(element => element.GetItemId() == additionalCraftPiece.GetItemId());
                Log.Logger.LogFormat("[STORAGE_OPERATION] REMOVE StartCraft remove item {0}, index {1}",
                    piece.GetItemId(), piece.Index);
                Game.Instance.Location.Storage.Remove(piece.Index, 1);
                CraftCommands.SendStartCraftWithAdditionalCraftPiece(BaseRoom.Id, elementId, additionalCraftPiece.Description.Id);
            }
            else
            {
                CraftCommands.SendStartCraft(BaseRoom.Id, elementId);
            }

            CraftStateChanged();
        }

        public void TryCollectCraft()
        {
            if (!CanCollectCraft())
            {
                return;
            }

            // The collect command goes out with a price of 0, and the craft is cleared locally
            // right after sending it.
            CraftCommands.SendCompeteCraft(BaseRoom.Id, this, 0);

            _currentCraft = null;
            CraftStateChanged();
            NotifyStartCompleteCraft();
        }

        public void TryForceCraft()
        {
            if (!IsCraftPerformed())
            {
                return;
            }

            // Confirming runs CompleteCraft. The last callback keeps the dialog valid while the
            // craft runs; once the craft has finished it collects normally and returns false.
            var buyWindow = ((IDialogsManager)Main.Instance.GuiManager).ShowDialog<BuyForResourceDialog>();
            buyWindow.InitBuyForResource(Localization.Get("LID.ForceCraft.Title"), Localization.Get("LID.ForceCraft.Descr"),
                ResourceType.DIAMOND, GetForcePrice(), CompleteCraft, () => GuiFactory.ShowCraftDialog(BaseRoom, null),
                () =>
                {
                    if (IsCraftPerformed())
                    {
                        return true;
                    }

                    TryCollectCraft();
                    return false;
                });
            // Keeps refreshing the diamond price while IsCraftPerformed holds, since the price
            // falls as time passes.
            buyWindow.ScheduleUpdatePrice(IsCraftPerformed, () =>
                new KeyValuePair<ResourceType, int>(ResourceType.DIAMOND, GetForcePrice()), true);
        }

        public bool HasAdditionalPieceId()
        {
            return HasActiveCraftElement() && _currentCraft.HasAdditionalPieceId;
        }

        public int GetAdditionalPieceId()
        {
            // Returns 0 after logging an error when there is no craft or it has no additional
            // piece.
            if (!HasAdditionalPieceId())
            {
                Log.Logger.Error("GetAdditionalPieceId no piece id");
                return 0;
            }
            return _currentCraft.AdditionalPieceId;
        }

        private void CompleteCraft()
        {
            // The price is computed again at confirm time, sent with the command and deducted
            // locally as diamonds.
            int price = GetForcePrice();
            ResourcesCollection priceCost = new ResourcesCollection(ResourceType.DIAMOND, price);
            CraftCommands.SendCompeteCraft(BaseRoom.Id, this, price);
            Game.Instance.Location.OurResources.DeltaResources(priceCost.Invert());
            _currentCraft = null;
            CraftStateChanged();
            NotifyStartCompleteCraft();
        }

        private void NotifyStartCompleteCraft()
        {
            if (OnStartCompleteCraft != null)
            {
                OnStartCompleteCraft();
            }
        }

        public void NotifyCompleteCraft(CraftElement craftElement, IList<Reward> completedCraft)
        {
            if (OnCompleteCraft != null)
            {
                OnCompleteCraft(craftElement, completedCraft);
            }
        }

        /// <summary>
        /// The worker and clothes callbacks run before the change, so the portion is recalculated
        /// while the supplier still returns the old coefficient.
        /// </summary>
        public void OnAddWorkerAfore(Unit unit)
        {
            RecalculateCompletedPortionIfNeeded();
        }

        public void OnRemoveWorkerAfore(Unit unit)
        {
            RecalculateCompletedPortionIfNeeded();
        }

        public void OnBeforeClothesChanged(Unit unit)
        {
            RecalculateCompletedPortionIfNeeded();
        }

        public void OnAfterClothesChanged(Unit unit)
        {
        }

        /// <summary>
        /// Only a running craft is recalculated; a finished or missing one is left alone.
        /// </summary>
        private void RecalculateCompletedPortionIfNeeded()
        {
            if (IsCraftPerformed())
            {
                _currentCraft.RecalculatePortion();
            }
        }

        public IList<FeatureType> GetTypesToListen()
        {
            return _dependedLocationFeatureTypes;
        }

        /// <summary>
        /// The recalculation runs before the feature changes, for the same reason as the worker
        /// callbacks.
        /// </summary>
        public void OnBeforeFeatureChange()
        {
            RecalculateCompletedPortionIfNeeded();
        }

        public void OnFeatureChanged()
        {
        }

        public void OnFeatureLoaded()
        {
        }
    }
}
