/*
 * Keeps the client-side, id-ordered list of events for the current clan and turns raw server
 * events into typed event objects. Server batches enter through Init or ProcessNewEvents.
 * GenerateNewEvents skips ids already held, builds objects through ClanEventsFactory and runs
 * PerformOnInit on each. AddNewEvents then merges them in and raises NewEvents. Removal paths
 * (expiry, type filters, per-player filters) all end in RemoveEventsIf, which raises
 * EventsRemoved. The factory looks up characters in the same view that carries the events, and
 * returns an EmptyClanEvent whenever extension data or a character is missing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Sh.Chat;
using Sh.Clans.Events;
using Sh.ClientCore.Scripts.Clans.Events;
using Sh.ServerInteraction;
using Sh.Utils.Log;
using Log = Sh.Utils.Log;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;

namespace Sh.Clans
{
    public class ClanEvents
    {
        /// <summary>
        /// Kept sorted by SortEventsById after every addition; GenerateNewEvents reads its last
        /// element as the highest id already held.
        /// </summary>
        private readonly List<IClanEvent> _events = new List<IClanEvent>();
        /// <summary>
        /// Null before the first batch and after LeaveClan. A change of value between batches means
        /// the stored events belong to another clan.
        /// </summary>
        private int? _lastClanId;

        private readonly ClanEventsFactory _factory;

        public ClanEvents()
        {
            _factory = new ClanEventsFactory();
        }

        /// <summary>
        /// Receives only the batch just added, not the whole list, and is not raised for an empty
        /// batch.
        /// </summary>
        public event Action<ReadOnlyCollection<IClanEvent>> NewEvents;

        /// <summary>
        /// Receives only the events removed by one RemoveEventsIf call, never an empty collection.
        /// </summary>
        public event Action<ReadOnlyCollection<IClanEvent>> EventsRemoved;

        /// <summary>
        /// Incremental path, used once a clan is known. Unlike Init, it drops expired events and
        /// runs PerformOnRuntime on the new ones.
        /// </summary>
        public void ProcessNewEvents(ClanEventPerformContext context, ClanEventsView events)
        {
            var clanId = context.ClanData.Id;
            // A first batch, or a batch for a different clan id, discards the stored list.
            // Otherwise the old clan's highest id would make GenerateNewEvents skip the new clan's
            // events.
            if (!_lastClanId.HasValue || clanId != _lastClanId.Value)
            {
                _events.Clear();
            }

            _lastClanId = clanId;

            // PerformOnInit has already run on every generated event, including ones the next line
            // then discards as expired.
            var allNewEvents = GenerateNewEvents(_lastClanId.Value, context, events);

            // Expired events get neither PerformOnRuntime nor a place in the list, so NewEvents
            // never reports them.
            allNewEvents.RemoveAll(e => e.IsExpired());

            foreach (var newEvent in allNewEvents)
            {
                // Runs in ascending id order, because GenerateNewEvents sorted the list.
                newEvent.PerformOnRuntime(context);
            }

            AddNewEvents(allNewEvents);
        }

        /// <summary>
        /// Full reload for the given clan id. Clearing first makes the lastEventId cutoff in
        /// GenerateNewEvents long.MinValue, so every event in the view is built.
        /// </summary>
        public void Init(int clanId, ClanEventPerformContext context, ClanEventsView events)
        {
            _events.Clear();
            _lastClanId = clanId;
            // No expiry filter and no PerformOnRuntime on this path; expired events stay until
            // Update removes them.
            AddNewEvents(GenerateNewEvents(_lastClanId.Value, context, events));
        }

        /// <summary>
        /// Returns a sorted list of events whose ids are above the highest stored id, after
        /// PerformOnInit has run on each. It does not modify _events.
        /// </summary>
        private List<IClanEvent> GenerateNewEvents(int clanId, ClanEventPerformContext context, ClanEventsView events)
        {
            var allNewEvents = new List<IClanEvent>();
            // With an empty list the cutoff is long.MinValue, so every server event passes. If the
            // last stored id is 40, server ids 38 and 40 are skipped with a warning and 41 is
            // kept.
            var lastEventId = _events.Count > 0 ? _events[_events.Count - 1].Id : long.MinValue;

            foreach (var eventServerData in events.EventsList)
            {
                // Server events are filtered against the stored list only, so duplicate ids inside
                // one batch are both kept.
                if (eventServerData.Id <= lastEventId)
                {
                    Log.Logger.Warning("skipping clan event by id");
                    continue;
                }

                var clanEvent = _factory.Create(eventServerData, events, clanId);
                allNewEvents.Add(clanEvent);
            }

            // Sorted before PerformOnInit so events act in id order, whatever order the server
            // sent them in.
            allNewEvents.Sort(SortEventsById);
            foreach (var newEvent in allNewEvents)
            {
                newEvent.PerformOnInit(context);
            }


            return allNewEvents;
        }

        /// <summary>
        /// Re-sorts the whole list because the merged batch may interleave with stored ids. Keeping
        /// it sorted holds the last-element cutoff used by GenerateNewEvents.
        /// </summary>
        private void AddNewEvents(List<IClanEvent> newEvents)
        {
            _events.AddRange(newEvents);
            _events.Sort(SortEventsById);
            // The event gets the caller's batch, not the merged list.
            if (NewEvents != null && newEvents.Count > 0)
            {
                NewEvents.Invoke(newEvents.AsReadOnly());
            }
        }

        /// <summary>
        /// Orders by ascending id using the sign of the difference. For ids 5 and 9 it returns -4,
        /// so 5 comes first.
        /// </summary>
        private int SortEventsById(IClanEvent x, IClanEvent y)
        {
            return (int) (x.Id - y.Id);
        }

        /// <summary>
        /// Clears state without raising EventsRemoved. The next ProcessNewEvents sees a null clan
        /// id and starts from an empty list.
        /// </summary>
        public void LeaveClan()
        {
            _lastClanId = null;
            _events.Clear();
        }

        /// <summary>
        /// AsReadOnly wraps the live list rather than copying it, so later additions and removals
        /// show through the returned collection.
        /// </summary>
        public ReadOnlyCollection<IClanEvent> GetAllEvents()
        {
            return _events.AsReadOnly();
        }

        /// <summary>
        /// Matches are gathered first and removed in a second pass, because removing from a
        /// List&lt;T&gt; while a foreach walks it throws InvalidOperationException.
        /// </summary>
        public void RemoveEventsIf(Predicate<IClanEvent> checkFunction)
        {
            var eventsToRemove = new List<IClanEvent>();
            foreach (var existingEvent in _events)
            {
                if (checkFunction(existingEvent))
                {
                    eventsToRemove.Add(existingEvent);
                }
            }

            // List.Remove deletes the first element equal to the given one, so each gathered
            // reference removes one entry.
            foreach (var e in eventsToRemove)
            {
                _events.Remove(e);
            }

            if (eventsToRemove.Count > 0 && EventsRemoved != null)
            {
                EventsRemoved.Invoke(eventsToRemove.AsReadOnly());
            }
        }

        /// <summary>
        /// Typed filter: only events of TEventType reach the predicate, and all other events are
        /// kept.
        /// </summary>
        private void RemoveEventsIf<TEventType>(Predicate<TEventType> checkFunction) where TEventType : IClanEvent
        {
            RemoveEventsIf(existingEvent => existingEvent is TEventType typedEvent && checkFunction(typedEvent));
        }

        /// <summary>
        /// Removes every event of the given type, and of types derived from it, because the test
        /// uses the is operator.
        /// </summary>
        public void RemoveEventsByType<TEventType>() where TEventType : IClanEvent
        {
            RemoveEventsIf(existingEvent => existingEvent is TEventType);
        }

        /// <summary>
        /// Removes donate requests made by the player with this game id. The matching duel methods
        /// below follow the same pattern for their own event types.
        /// </summary>
        public void RemoveDonateRequests(int gameId)
        {
            RemoveEventsIf<ClanEventRequestDonate>(existingEvent => existingEvent.Initiator.GameId == gameId);
        }

        public void RemoveDuelInitiateEvents(int gameId)
        {
            RemoveEventsIf<ClanEventDuelInitiate>(existingEvent => existingEvent.Initiator.GameId == gameId);
        }

        public void RemoveDuelAcceptEvents(int gameId)
        {
            RemoveEventsIf<ClanEventDuelAccept>(existingEvent => existingEvent.Initiator.GameId == gameId);
        }

        /// <summary>
        /// Each call removes the events whose IsExpired now returns true and reports them through
        /// EventsRemoved. Events added by Init are checked here for the first time.
        /// </summary>
        public void Update()
        {
            RemoveEventsIf(clanEvent => clanEvent.IsExpired());
        }

        /// <summary>
        /// Matches on the gift id carried inside the event's ClanGift, not on the event's own Id.
        /// </summary>
        public void RemoveClanGiftsById(int eventId)
        {
            RemoveEventsIf<ClanEventClanGift>(existingEvent => existingEvent.ClanGift.Id == eventId);
        }
    }

    /// <summary>
    /// Stateless mapper from server event records to typed IClanEvent objects. Each builder reads
    /// the type-specific extension and resolves member ids to characters through the events view.
    /// </summary>
    public class ClanEventsFactory
    {
        /// <summary>
        /// Never returns null: unknown types, INVALID, and any builder that lacks data all yield an
        /// EmptyClanEvent that wraps the server record.
        /// </summary>
        public IClanEvent Create(BaseClanEvent serverData, ClanEventsView eventsView, int clanId)
        {
            switch (serverData.Type)
            {
                case BaseClanEvent.Types.Type.JOIN_NEW_MEMBER:
                    // The three membership types share one builder, which receives the type again
                    // to choose the concrete class.
                    return CreateMemberChangedEvent(serverData, eventsView, serverData.Type, clanId);
                case BaseClanEvent.Types.Type.LEAVE:
                    return CreateMemberChangedEvent(serverData, eventsView, serverData.Type, clanId);
                case BaseClanEvent.Types.Type.KICK:
                    return CreateMemberChangedEvent(serverData, eventsView, serverData.Type, clanId);
                case BaseClanEvent.Types.Type.ROLE_CHANGED:
                    return CreateChangeRoleEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.CLAN_MSG:
                    return CreateClanChatEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.JOIN_REQUEST_RECEIVED:
                    return CreateRequestReceivedEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.JOIN_REQUEST_DISPATCHED:
                    return CreateRequestDispatchedEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.DONATE_BID:
                    return CreateRequestDonateEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.DUEL_BID:
                    return CreateDuelInitiatedEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.DUEL_BID_CANCELED:
                    return CreateDuelCanceledEvent(serverData);
                case BaseClanEvent.Types.Type.DUEL_RESULT:
                    return CreateDuelResultEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.START_SEARCHING_CLAN_WARS:
                    return CreateStartSearchingClanWarEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.CANCEL_SEARCHING_CLAN_WARS:
                    return CreateCancelSearchingClanWarEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.GIVE_OUT_CLAN_WAR_REWARD:
                    return CreateGiveOutEvent(serverData, eventsView);
                case BaseClanEvent.Types.Type.MESSAGE_OF_THE_DAY:
                    return new ClanEventMessageOfTheDay(serverData);
                case BaseClanEvent.Types.Type.CLAN_GIFT:
                    return CreateClanGiftEvent(serverData, eventsView);
                // INVALID is logged as a warning, while an unlisted enum value falls to default
                // and is logged as an error; both produce an EmptyClanEvent.
                case BaseClanEvent.Types.Type.INVALID:
                    Log.Logger.Warning("ClanEventsFactory.Create INVALID type (new server?)");
                    return new EmptyClanEvent(serverData);
                default:
                    Log.Logger.Error("ClanEventsFactory.Create unknown event type " + serverData.Type);
                    return new EmptyClanEvent(serverData);
            }
        }

        /// <summary>
        /// Each builder follows the same order: fetch its extension, resolve the characters it
        /// needs, then wrap them in participants. A miss at any step returns an EmptyClanEvent.
        /// </summary>
        private static IClanEvent CreateRequestDonateEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<DonateBidEvent>(DonateBidEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateRequestDonateEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            // GetCharacter logs the miss itself, so this branch only returns.
            var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId, "CreateRequestDonateEvent no initiator");
            if (initiatorCharacter == null)
            {
                return new EmptyClanEvent(serverData);
            }

            var participant = ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);
            return new ClanEventRequestDonate(extension, participant, serverData);
        }

        /// <summary>
        /// No character lookup here; the event carries ClanEventParticipant.Invalid as its
        /// participant.
        /// </summary>
        private static IClanEvent CreateClanGiftEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<ClanGiftEvent>(ClanGiftEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateClanGiftEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            return new ClanEventClanGift(extension, ClanEventParticipant.Invalid, serverData);
        }

        private static IClanEvent CreateRequestDispatchedEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<JoinRequestDispatchedEvent>(JoinRequestDispatchedEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateRequestDispatchedEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId, "CreateRequestDispatchedEvent no initiator");
            if (initiatorCharacter == null)
            {
                return new EmptyClanEvent(serverData);
            }

            var participant = ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);
            return new ClanEventJoinRequestDispatched(extension.TargetId, participant, serverData);
        }

        /// <summary>
        /// The character resolved here is the applicant named by CharacterId, not an initiator.
        /// </summary>
        private static IClanEvent CreateRequestReceivedEvent(BaseClanEvent serverData,
            ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<JoinRequestEvent>(JoinRequestEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateRequestReceivedEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var targetCharacter =
                GetCharacter(eventsView, extension.CharacterId, "CreateRequestReceivedEvent no character");
            if (targetCharacter == null)
            {
                return new EmptyClanEvent(serverData);
            }

            // The applicant gets a fixed SOLDIER role, because the extension carries no role for
            // it.
            var participant = ClanEventParticipant.CreateFromCharacter(targetCharacter, ClanMemberRole.SOLDIER);
            return new ClanEventJoinRequest(participant, serverData);
        }

        /// <summary>
        /// Resolves the sender first, then picks the event class from the chat body type. Each type
        /// reads its own body extension, and a missing body yields an EmptyClanEvent.
        /// </summary>
        private static IClanEvent CreateClanChatEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<ClanMessageEvent>(ClanMessageEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateClanChatEvent no extension or message");
                return new EmptyClanEvent(serverData);
            }

            var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId, "CreateClanChatEvent no initiator");
            if (initiatorCharacter == null)
            {
                return new EmptyClanEvent(serverData);
            }

            var participant = ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);
            var msgType = extension.Msg.Type;
            // Body types without a case, including ones added on the server side, fall to the
            // default branch and become EmptyClanEvent.
            switch (msgType)
            {
                case ChatMsgBody.Types.Type.SIMPLE_CHAT_MSG:
                    var simpleMsgBody = extension.Msg.GetExtension<SimpleMsgBody>(SimpleMsgBody.Ext);
                    if (simpleMsgBody == null)
                    {
                        Log.Logger.Error("CreateClanChatEvent no message body");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatMessage(participant, simpleMsgBody.Text, serverData);
                case ChatMsgBody.Types.Type.REPLAY_CHAT_MSG:
                    var replayMsgBody = extension.Msg.GetExtension<ReplayMsgBody>(ReplayMsgBody.Ext);
                    if (replayMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatReplayMessage(participant, serverData, replayMsgBody);

                case ChatMsgBody.Types.Type.EQUIPMENT_MSG:
                    var equipmentMsgBody = extension.Msg.GetExtension<EquipmentMsgBody>(EquipmentMsgBody.Ext);
                    if (equipmentMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatEquipmentMessage(participant, serverData, equipmentMsgBody);

                case ChatMsgBody.Types.Type.TOURNEY_WIN_MSG:
                    var tourneyWinMsgBody = extension.Msg.GetExtension<TourneyWinMsgBody>(TourneyWinMsgBody.Ext);
                    if (tourneyWinMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatTourneyWinMessage(participant, serverData, tourneyWinMsgBody);
                
                case ChatMsgBody.Types.Type.EQUIPMENT_VIEW_MSG:
                    var equipmentViewMsgBody = extension.Msg.GetExtension<EquipmentViewMsgBody>(EquipmentViewMsgBody.Ext);
                    if (equipmentViewMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatEquipmentViewMessage(participant, serverData, equipmentViewMsgBody);

                case ChatMsgBody.Types.Type.GEMSTONE_MSG:
                    var gemstoneMsgBody = extension.Msg.GetExtension<GemstoneMsgBody>(GemstoneMsgBody.Ext);
                    if (gemstoneMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatGemstoneMessage(participant, serverData, gemstoneMsgBody);

                case ChatMsgBody.Types.Type.RESOURCE_MSG:
                    var resourceMsgBody = extension.Msg.GetExtension<ResourceMsgBody>(ResourceMsgBody.Ext);
                    if (resourceMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatResourceMessage(participant, serverData, resourceMsgBody);

                case ChatMsgBody.Types.Type.CRAFTPIECE_MSG:
                    var craftPieceMsgBody = extension.Msg.GetExtension<CraftPieceMsgBody>(CraftPieceMsgBody.Ext);
                    if (craftPieceMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatCraftPieceMessage(participant, serverData, craftPieceMsgBody);

                case ChatMsgBody.Types.Type.RUNE_MSG:
                    var runeMsgBody = extension.Msg.GetExtension<RuneMsgBody>(RuneMsgBody.Ext);
                    if (runeMsgBody == null)
                    {
                        UnityEngine.Debug.LogError($"CreateClanChatEvent no message body for {msgType}");
                        return new EmptyClanEvent(serverData);
                    }

                    return new ClanEventChatRuneMessage(participant, serverData, runeMsgBody);
                default:
                    Log.Logger.Warning("CreateClanChatEvent unexpected type: " + extension.Msg.Type);
                    return new EmptyClanEvent(serverData);
            }
        }

        /// <summary>
        /// Both the target and the initiator must resolve; the participant built here is the
        /// initiator, and the target is passed as a Character.
        /// </summary>
        private static IClanEvent CreateChangeRoleEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<RoleChangedEvent>(RoleChangedEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateChangeRoleEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            // Both lookups run before the check, so a view missing both ids logs two errors.
            var targetCharacter = GetCharacter(eventsView, extension.TargetId, "CreateChangeRoleEvent no character");
            var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId, "CreateChangeRoleEvent no initiator");
            if (targetCharacter == null || initiatorCharacter == null)
            {
                return new EmptyClanEvent(serverData);
            }
            
            var participant = ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);
            return new ClanEventRoleChanged(targetCharacter, extension, participant, serverData);
        }

        /// <summary>
        /// type is the same value as serverData.Type; it picks which of the three membership
        /// classes is returned.
        /// </summary>
        private static IClanEvent CreateMemberChangedEvent(BaseClanEvent serverData, ClanEventsView eventsView,
            BaseClanEvent.Types.Type type, int clanId)
        {
            var extension = serverData.GetExtension<MembersChangedEvent>(MembersChangedEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateNewMemberEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var targetCharacter = GetCharacter(eventsView, extension.Target.MemberId, "no character");
            if (targetCharacter == null)
            {
                return new EmptyClanEvent(serverData);
            }

            // Keeps the known join time when the character is already a member of this clan;
            // otherwise the event's creation time stands in. A member of clan 7 with join time T
            // gives T for clanId 7, but gives CreateTime for clanId 3.
            var joinTime = targetCharacter.HasClanMember && targetCharacter.ClanMember.ClanId == clanId
                ? targetCharacter.ClanMember.JoinTime
                : serverData.CreateTime;
            var targetClanMember =
                new ServerInteraction.ClanMember(clanId, extension.Target.Role, joinTime);
            // Rebuilds the character as a member of this clan with the role from the event. Absent
            // optional fields stay null instead of taking protobuf defaults.
            targetCharacter = new Character(targetCharacter.Id, targetCharacter.Name,
                targetCharacter.HasLevel ? targetCharacter.Level : (int?) null,
                targetCharacter.HasRating ? targetCharacter.Rating : (int?) null,
                targetCharacter.HasThrone ? targetCharacter.Throne : (int?) null, targetClanMember, targetCharacter.IsOnline);
            
            // The target has already been rebuilt at this point, but a missing initiator still
            // discards the whole event.
            var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId, "no initiator");
            if (initiatorCharacter == null)
            {
                return new EmptyClanEvent(serverData);
            }


            var targetParticipant = ClanEventParticipant.CreateFromCharacter(targetCharacter, extension.Target.Role);
            var initiatorParticipant =
                ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);

            switch (type)
            {
                // Only the join case wraps the rebuilt character in a ClanMember; leave and kick
                // pass participants only.
                case BaseClanEvent.Types.Type.JOIN_NEW_MEMBER:
                    return new ClanEventNewMember(new ClanMember(extension.Target.Role, targetCharacter, null, targetClanMember.JoinTime),
                        initiatorParticipant, serverData);
                case BaseClanEvent.Types.Type.LEAVE:
                    return new ClanEventLeaveClan(targetParticipant, initiatorParticipant, serverData);
                case BaseClanEvent.Types.Type.KICK:
                    return new ClanEventKickFromClan(targetParticipant, initiatorParticipant, serverData);
                default:
                    Log.Logger.Error($"CreateMemberChangedEvent unknown type {type}");
                    return new EmptyClanEvent(serverData);
            }
        }

        /// <summary>
        /// One server type yields two classes. A bid without an acceptor becomes
        /// ClanEventDuelInitiate, and one with an acceptor becomes ClanEventDuelAccept.
        /// RemoveDuelInitiateEvents and RemoveDuelAcceptEvents rely on this split.
        /// </summary>
        private static IClanEvent CreateDuelInitiatedEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<DuelBidEvent>(DuelBidEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateDuelInitiatedEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId, "CreateDuelInitiatedEvent no initiator");
            if (initiatorCharacter == null)
            {
                Log.Logger.Error("CreateDuelInitiatedEvent no initiator");
                return new EmptyClanEvent(serverData);
            }


            Character acceptorCharacter = null;
            // When the acceptor is present it must resolve; a listed acceptor that is missing from
            // the view discards the event instead of downgrading it to an initiate event.
            if (extension.HasAcceptor)
            {
                acceptorCharacter =
                    GetCharacter(eventsView, extension.Acceptor.MemberId, "CreateDuelInitiatedEvent no acceptor");
                if (acceptorCharacter == null)
                {
                    Log.Logger.Error("CreateDuelInitiatedEvent no acceptor");
                    return new EmptyClanEvent(serverData);
                }
            }


            var initiatorParticipant = ClanEventParticipant.CreateFromCharacter(initiatorCharacter,
                extension.Initiator.Role);
            if (acceptorCharacter == null)
            {
                // initiator event only
                return new ClanEventDuelInitiate(serverData, initiatorParticipant);
            }

            var acceptorParticipant = ClanEventParticipant.CreateFromCharacter(acceptorCharacter,
                extension.Acceptor.Role);
            // event with both characters
            return new ClanEventDuelAccept(serverData, initiatorParticipant, acceptorParticipant);
        }

        /// <summary>
        /// Takes no events view: the cancel event keeps only the initiator's member id and resolves
        /// no character.
        /// </summary>
        private static IClanEvent CreateDuelCanceledEvent(BaseClanEvent serverData)
        {
            var extension = serverData.GetExtension<DuelBidCanceledEvent>(DuelBidCanceledEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateDuelCanceledEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            return new ClanEventDuelCancel(serverData, extension.Initiator.MemberId);
        }

        /// <summary>
        /// Both duelists must resolve. The winner flag, replay id and client-support flag are
        /// copied unchanged from the extension.
        /// </summary>
        private static IClanEvent CreateDuelResultEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension = serverData.GetExtension<DuelResultEvent>(DuelResultEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateDuelResultEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var initiatorCharacter =
                GetCharacter(eventsView, extension.Initiator.MemberId, "CreateDuelResultEvent no initiator");
            if (initiatorCharacter == null)
            {
                Log.Logger.Error("CreateDuelResultEvent no initiator");
                return new EmptyClanEvent(serverData);
            }

            var acceptorCharacter =
                GetCharacter(eventsView, extension.Acceptor.MemberId, "CreateDuelResultEvent no acceptor");
            if (acceptorCharacter == null)
            {
                Log.Logger.Error("CreateDuelResultEvent no acceptor");
                return new EmptyClanEvent(serverData);
            }


            var initiatorParticipant =
                ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);
            var acceptorParticipant =
                ClanEventParticipant.CreateFromCharacter(acceptorCharacter, extension.Acceptor.Role);
            var isAcceptorWin = extension.AcceptorWin;
            var supportedByClient = extension.SupportedByClient;
            var replayId = extension.ReplayId;
            return new ClanEventDuelResult(serverData, initiatorParticipant, acceptorParticipant, isAcceptorWin, replayId, supportedByClient);
        }

        /// <summary>
        /// The initiator is required here, unlike in the cancel builder below.
        /// </summary>
        private static IClanEvent CreateStartSearchingClanWarEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension =
                serverData.GetExtension<StartSearchingForClanWarEvent>(StartSearchingForClanWarEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateStartSearchingClanWarEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId,
                "CreateStartSearchingClanWarEvent no initiator");
            if (initiatorCharacter == null)
            {
                Log.Logger.Error("CreateStartSearchingClanWarEvent no initiator");
                return new EmptyClanEvent(serverData);
            }


            var initiatorParticipant =
                ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);
            return new ClanEventStartSearchingForClanWar(serverData, initiatorParticipant);
        }

        /// <summary>
        /// The initiator is optional. Without one the event keeps ClanEventParticipant.Invalid, but
        /// an initiator that is listed and cannot be resolved discards the event.
        /// </summary>
        private static IClanEvent CreateCancelSearchingClanWarEvent(BaseClanEvent serverData,
            ClanEventsView eventsView)
        {
            var extension =
                serverData.GetExtension<CancelSearchingForClanWarEvent>(CancelSearchingForClanWarEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateStartSearchingClanWarEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var initiatorParticipant = ClanEventParticipant.Invalid;
            if (extension.HasInitiator)
            {
                var initiatorCharacter = GetCharacter(eventsView, extension.Initiator.MemberId,
                    "CreateCancelSearchingClanWarEvent no initiator");
                if (initiatorCharacter == null)
                {
                    Log.Logger.Error("CreateCancelSearchingClanWarEvent no initiator");
                    return new EmptyClanEvent(serverData);
                }

                initiatorParticipant =
                    ClanEventParticipant.CreateFromCharacter(initiatorCharacter, extension.Initiator.Role);
            }

            return new ClanEventCancelSearchingForClanWar(serverData, initiatorParticipant, extension.Reason);
        }

        /// <summary>
        /// Linear search of the view's characters by id. It returns the first match or null, and on
        /// null it logs the caller's message, so callers need no log of their own.
        /// </summary>
        private static Character GetCharacter(ClanEventsView eventsView, int id, string errorMessage)
        {
            var character = eventsView.CharactersList.FirstOrDefault(candidate => candidate.Id == id);
            if (character == null)
            {
                Log.Logger.Error("ClanEventsFactory.GetCharacter: " + errorMessage);
            }

            return character;
        }

        /// <summary>
        /// The reward target is the awarded member, passed on as a Character rather than a
        /// participant.
        /// </summary>
        private static IClanEvent CreateGiveOutEvent(BaseClanEvent serverData, ClanEventsView eventsView)
        {
            var extension =
                serverData.GetExtension<GiveOutClanWarRewardEvent>(GiveOutClanWarRewardEvent.Event);
            if (extension == null)
            {
                Log.Logger.Error("CreateGiveOutEvent no extension");
                return new EmptyClanEvent(serverData);
            }

            var character = GetCharacter(eventsView, extension.AwardedMemberId,
                "CreateGiveOutEvent no target");
            if (character == null)
            {
                return new EmptyClanEvent(serverData);
            }

            return new ClanEventGiveOutClanReward(serverData, extension, character);
        }
    }
}
