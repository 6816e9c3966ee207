// The game server stand-in: computes the BaseResponse for each request type from the request and the player's state.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers;
using Sh.ServerInteraction;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using ResponseType = Sh.ServerInteraction.BaseResponse.Types.Type;

namespace ServerStandIn
{
    public class Responder
    {
        private readonly PlayerState _state;

        public Responder(PlayerState state)
        {
            _state = state;
        }

        public static int ServerTime
        {
            get { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }

        /// <summary>The answer to one POSTed request; its number is the request's.</summary>
        public BaseResponse Answer(BaseRequest request)
        {
            lock (_state)
            {
                if (request.Type == RequestType.COMMANDS_PACK)
                {
                    return AnswerPack(request);
                }
                return AnswerSingle(request);
            }
        }

        /// <summary>The answer to a GET of static/&lt;request type in lower case&gt; (SimpleGetRequest), or null for an unknown path.</summary>
        public BaseResponse AnswerGet(string path, int season)
        {
            string name = path.Trim('/');
            if (name == "static/" + RequestType.GET_TOURNEY_SEASON_TOP.ToString().ToLowerInvariant())
            {
                return SeasonTop(0, season);
            }
            if (name == "static/" + RequestType.GET_TOURNEY_SEASONS_HISTORY.ToString().ToLowerInvariant())
            {
                return Extended(ResponseType.TOURNEY_SEASONS_HISTORY, 0, TourneySeasonsHistoryResponse.Cmd, new TourneySeasonsHistoryResponse());
            }
            return null;
        }

        private BaseResponse AnswerPack(BaseRequest request)
        {
            CommandsPackRequest pack = request.GetExtension(CommandsPackRequest.Cmd);
            if (pack == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            List<BaseResponse> responses = new List<BaseResponse>();
            foreach (BaseRequest command in pack.CommandsList)
            {
                responses.Add(command.Type == RequestType.COMMANDS_PACK ? Plain(ResponseType.ERROR, command.Number) : AnswerSingle(command));
            }
            return Extended(ResponseType.COMMANDS_PACK, request.Number, CommandsPackResponse.Cmd, new CommandsPackResponse(responses));
        }

        private BaseResponse AnswerSingle(BaseRequest request)
        {
            int number = request.Number;
            switch (request.Type)
            {
                case RequestType.SET_ACCOUNT_DATA:
                    return SetAccountData(request);
                case RequestType.PING:
                case RequestType.GET_CLIENT_VERSION_INFO:
                case RequestType.SET_OPEN_UDID:
                case RequestType.SET_PUSH_NOTIFICATION_TOKEN:
                case RequestType.SET_ADVERTISING_ID:
                case RequestType.CLIENT_STATISTICS:
                    return Plain(ResponseType.STATUS, number);
                case RequestType.AUTHORIZE:
                    _state.SessionId = Guid.NewGuid().ToString("N");
                    return Extended(ResponseType.STATUS, number, AuthorizationResponse.Cmd, new AuthorizationResponse(_state.CharacterId, _state.CharacterName, _state.SessionId, ByteString.CopyFrom(SettingsPackage.Build().ToByteArray())));
                case RequestType.SET_CHARACTER_NAME:
                    return SetCharacterName(request);
                case RequestType.SET_UNIT_NAME:
                    return SetUnitName(request);
                case RequestType.SET_TUTORIAL_STEP:
                    return SetTutorialStep(request);
                case RequestType.CHANGE_TUTORIAL_ASSISTANTS:
                    return ChangeTutorialAssistants(request);
                case RequestType.TRAINING_COMPLETE:
                    return CompleteTraining(request);
                case RequestType.GET_UNIT_TRAIN_RESULT:
                    GetUnitTrainResult train = request.GetExtension(GetUnitTrainResult.Cmd);
                    return Plain(train != null && _state.Units.ContainsKey(train.UnitId) ? ResponseType.UNIT_TRAIN_RESULT : ResponseType.ERROR, number);
                case RequestType.GET_TRAVEL_MAP:
                    return TravelMap(number);
                case RequestType.GET_PVP_POINT_INFO:
                case RequestType.CHANGE_PVP_OPPONENT:
                    return PvpPointInfo(request);
                case RequestType.SCOUT_PLAYER:
                    return ScoutPlayer(request);
                case RequestType.GET_ACTIVE_SEASON_EVENT:
                    return Extended(ResponseType.ACTIVE_SEASON_EVENT, number, ActiveSeasonEventResponse.Cmd, new ActiveSeasonEventResponse(new SeasonEventState()));
                case RequestType.GET_TROPHY_STATE:
                    return Extended(ResponseType.TROPHY_STATE, number, TrophyStateResponse.Cmd, new TrophyStateResponse(new TrophiesInfo()));
                case RequestType.PUT_TROPHY_ON_PEDESTAL:
                case RequestType.REMOVE_TROPHY_FROM_PEDESTAL:
                case RequestType.BUY_TROPHY_PEDESTAL:
                case RequestType.CLAIM_ALL_TROPHIES_GRADES:
                    return Extended(ResponseType.TROPHY_CHANGES, number, TrophyStateResponse.Cmd, new TrophyStateResponse(new TrophiesInfo()));
                case RequestType.GET_FULL_TOURNEY_INFO:
                    return Extended(ResponseType.FULL_TOURNEY_INFO, number, FullTourneyInfoResponse.Cmd, new FullTourneyInfoResponse(new TourneyState(), new CurrentTourneySeasonInfo(), new TourneyShopEntry(), null));
                case RequestType.GET_TOURNEY_STATE:
                case RequestType.START_TOURNEY:
                case RequestType.LEAVE_TOURNEY:
                case RequestType.ACCEPT_TOURNEY_FINISH:
                    return Extended(ResponseType.TOURNEY_STATE, number, TourneyStateResponse.Cmd, new TourneyStateResponse(new TourneyState()));
                case RequestType.GET_TOURNEY_CURRENT_SEASON:
                    return Extended(ResponseType.TOURNEY_CURRENT_SEASON, number, TourneyCurrentSeasonResponse.Cmd, new TourneyCurrentSeasonResponse(new CurrentTourneySeasonInfo()));
                case RequestType.GET_TOURNEY_SEASON_TOP:
                    return SeasonTop(number, 0);
                case RequestType.GET_TOURNEY_SEASONS_HISTORY:
                    return Extended(ResponseType.TOURNEY_SEASONS_HISTORY, number, TourneySeasonsHistoryResponse.Cmd, new TourneySeasonsHistoryResponse());
                case RequestType.GET_TOURNEY_SHOP:
                case RequestType.UPDATE_TOURNEY_SHOP_REPLACEABLE_GOODS:
                case RequestType.BUY_TOURNEY_SHOP_GOOD:
                    return Extended(ResponseType.TOURNEY_SHOP, number, TourneyShopResponse.Cmd, new TourneyShopResponse(new TourneyShopEntry()));
                case RequestType.ATTACK_TOURNEY_PARTICIPANT:
                    // No response type names a tourney battle; the request's own delegate reads the extension.
                    return Extended(ResponseType.STATUS, number, TourneyBattleResponse.Cmd, new TourneyBattleResponse());
                case RequestType.FIND_FRIENDS:
                    return FindFriends(request);
                case RequestType.SEND_FRIEND_GIFT:
                    return SendFriendGift(request);
                case RequestType.TAKE_FRIEND_GIFT:
                    return TakeFriendGift(request);
                case RequestType.START_CRAFT:
                    StartCraftRequest start = request.GetExtension(StartCraftRequest.Cmd);
                    if (start == null || _state.Crafts.ContainsKey(start.RoomId)) return Plain(ResponseType.ERROR, number);
                    _state.Crafts[start.RoomId] = start.ElementId;
                    return Plain(ResponseType.STATUS, number);
                case RequestType.COMPLETE_CRAFT:
                    return CompleteCraft(request);
                default:
                    return Plain(ResponseType.ERROR, number);
            }
        }

        private BaseResponse SetCharacterName(BaseRequest request)
        {
            SetCharacterNameRequest data = request.GetExtension(SetCharacterNameRequest.Cmd);
            if (data == null || string.IsNullOrEmpty(data.Name))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.CharacterName = data.Name;
            return Plain(ResponseType.STATUS, request.Number);
        }

        private BaseResponse SetAccountData(BaseRequest request)
        {
            SetAccountDataRequest data = request.GetExtension(SetAccountDataRequest.Cmd);
            if (data == null || data.AccountData == null || string.IsNullOrEmpty(data.AccountData.Account))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.Accounts[data.AccountData.Type] = data.AccountData.Account;
            return Plain(ResponseType.STATUS, request.Number);
        }

        /// <summary>The one player this server knows is found when the player linked one of the ids.</summary>
        private BaseResponse FindFriends(BaseRequest request)
        {
            FindFriendsRequest data = request.GetExtension(FindFriendsRequest.Cmd);
            if (data == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            List<FindFriendsResponse.Types.SocialFriend> friends = new List<FindFriendsResponse.Types.SocialFriend>();
            string linked;
            if (_state.Accounts.TryGetValue(data.AccountType, out linked) && data.SocialIdsList.Contains(linked))
            {
                friends.Add(new FindFriendsResponse.Types.SocialFriend(data.AccountType, linked, PlayerInfo(_state.CharacterId, _state.CharacterName)));
            }
            return Extended(ResponseType.FIND_FRIENDS, request.Number, FindFriendsResponse.Cmd, new FindFriendsResponse(friends));
        }

        /// <summary>One gift a friend an interval; none to the player itself.</summary>
        private BaseResponse SendFriendGift(BaseRequest request)
        {
            SendFriendGiftRequest data = request.GetExtension(SendFriendGiftRequest.Cmd);
            _state.RollGiftsInterval(ServerTime);
            if (data == null || data.GameId == _state.CharacterId || _state.SentGifts.Contains(data.GameId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.SentGifts.Add(data.GameId);
            _state.GiftsSentInAll++;
            return GiftsState(request.Number);
        }

        /// <summary>Takes the donor's waiting gift while takes are left in the interval.</summary>
        private BaseResponse TakeFriendGift(BaseRequest request)
        {
            TakeFriendGiftRequest data = request.GetExtension(TakeFriendGiftRequest.Cmd);
            _state.RollGiftsInterval(ServerTime);
            if (data == null || _state.GiftTakesLeft <= 0 || !_state.InboundGifts.Remove(data.DonorGameId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.GiftTakesLeft--;
            return GiftsState(request.Number);
        }

        private BaseResponse GiftsState(int number)
        {
            List<GiftsStateResponse.Types.InboundGift> inbound = new List<GiftsStateResponse.Types.InboundGift>();
            foreach (KeyValuePair<int, int> gift in _state.InboundGifts)
            {
                inbound.Add(new GiftsStateResponse.Types.InboundGift(PlayerInfo(gift.Key, null), gift.Value));
            }
            int start = _state.GiftsIntervalStart;
            GiftsStateResponse state = new GiftsStateResponse(new List<int>(_state.SentGifts), inbound, _state.GiftTakesLeft,
                _state.GiftsSentInAll, start, start + PlayerState.GiftsIntervalSeconds);
            return Extended(ResponseType.GIFTS_STATE, number, GiftsStateResponse.Cmd, state);
        }

        private static CharacterWithClanInfo PlayerInfo(int id, string name)
        {
            return new CharacterWithClanInfo(new Character(id, string.IsNullOrEmpty(name) ? "Player " + id : name));
        }

        private BaseResponse SetUnitName(BaseRequest request)
        {
            SetUnitNameRequest data = request.GetExtension(SetUnitNameRequest.Cmd);
            PlayerState.Unit unit;
            if (data == null || string.IsNullOrEmpty(data.Name) || !_state.Units.TryGetValue(data.UnitId, out unit))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            unit.Name = data.Name;
            return Plain(ResponseType.STATUS, request.Number);
        }

        private BaseResponse SetTutorialStep(BaseRequest request)
        {
            SetTutorialStepRequest data = request.GetExtension(SetTutorialStepRequest.Cmd);
            if (data == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.TutorialSteps[data.TutorialId] = data.StepId;
            return Extended(ResponseType.TUTORIAL_STEP_REWARD, request.Number, TutorialStepRewardResponse.Cmd, new TutorialStepRewardResponse());
        }

        private BaseResponse ChangeTutorialAssistants(BaseRequest request)
        {
            ChangeTutorialAssistantsRequest data = request.GetExtension(ChangeTutorialAssistantsRequest.Cmd);
            if (data == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            foreach (TutorialAssistantEntry entry in data.AssistantsList)
            {
                if (!_state.TutorialAssistants.Contains(entry.Id))
                {
                    _state.TutorialAssistants.Add(entry.Id);
                }
            }
            List<TutorialAssistantEntry> assistants = new List<TutorialAssistantEntry>();
            foreach (int id in _state.TutorialAssistants)
            {
                assistants.Add(new TutorialAssistantEntry(id));
            }
            return Extended(ResponseType.TUTORIAL_ASSISTANTS_STATE, request.Number, TutorialAssistantsStateResponse.Cmd, new TutorialAssistantsStateResponse(assistants));
        }

        /// <summary>Sets the unit's stat; a paid (diamonds) completion is refused when the player lacks them.</summary>
        private BaseResponse CompleteTraining(BaseRequest request)
        {
            TrainingCompleteRequest data = request.GetExtension(TrainingCompleteRequest.Cmd);
            PlayerState.Unit unit;
            if (data == null || !_state.Units.TryGetValue(data.UnitId, out unit))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            if (data.HasDiamonds && !_state.TrySpend(PlayerState.Diamonds, data.Diamonds))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            unit.Stats[data.Stat] = data.Value;
            return Plain(ResponseType.TRAINING_COMPLETE, request.Number);
        }

        private BaseResponse TravelMap(int number)
        {
            List<TravelMapResponse.Types.PvePoint> pve = new List<TravelMapResponse.Types.PvePoint>();
            foreach (int pointId in _state.PvePoints)
            {
                pve.Add(new TravelMapResponse.Types.PvePoint(pointId));
            }
            List<TravelMapResponse.Types.PvpPoint> pvp = new List<TravelMapResponse.Types.PvpPoint>();
            foreach (int pointId in _state.PvpOpponents.Keys)
            {
                pvp.Add(new TravelMapResponse.Types.PvpPoint(pointId, new CharacterWithClanInfo()));
            }
            return Extended(ResponseType.TRAVEL_MAP, number, TravelMapResponse.Cmd, new TravelMapResponse(null, pve, pvp));
        }

        /// <summary>GET_PVP_POINT_INFO describes the point; CHANGE_PVP_OPPONENT first places a new opponent there.</summary>
        private BaseResponse PvpPointInfo(BaseRequest request)
        {
            TravelPointRequest data = request.GetExtension(TravelPointRequest.Cmd);
            if (data == null || !_state.PvpOpponents.ContainsKey(data.PointId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            if (request.Type == RequestType.CHANGE_PVP_OPPONENT)
            {
                _state.ChangeOpponent(data.PointId);
            }
            PvpPointInfo info = new PvpPointInfo(data.PointId, new CharacterWithClanInfo());
            return Extended(ResponseType.PVP_POINT_INFO, request.Number, PvpPointInfoResponse.Cmd, new PvpPointInfoResponse(info));
        }

        /// <summary>The location of the opponent on the PvP point, named by its point; an empty point cannot be scouted.</summary>
        private BaseResponse ScoutPlayer(BaseRequest request)
        {
            TravelPointRequest data = request.GetExtension(TravelPointRequest.Cmd);
            if (data == null || !_state.PvpOpponents.ContainsKey(data.PointId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            return Extended(ResponseType.SCOUT_PLAYER, request.Number, ScoutPlayerResponse.Cmd, new ScoutPlayerResponse(ServerTime, data.PointId));
        }

        /// <summary>The craft of the room gives the first equipment of its element's rarity.</summary>
        private BaseResponse CompleteCraft(BaseRequest request)
        {
            CompleteCraftRequest data = request.GetExtension(CompleteCraftRequest.Cmd);
            int elementId;
            if (data == null || !_state.Crafts.TryGetValue(data.RoomId, out elementId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.Crafts.Remove(data.RoomId);
            Sh.Settings.Settings settings = SettingsPackage.Build();
            Sh.Settings.Rarity rarity = settings.CraftRulesList.SelectMany(rules => rules.ElementGroupsList).SelectMany(group => group.ElementsList).First(element => element.Id == elementId).Rarity;
            Sh.Settings.Equipment equipment = settings.EquipmentsList.First(item => item.Rarity == rarity);
            Sh.Settings.Reward reward = new Sh.Settings.Reward(Sh.Settings.Reward.Types.Type.EQUIPMENT_REWARD);
            reward.SetExtension(EquipmentReward.Ext, new EquipmentReward(new Sh.Settings.EquipmentEntry(equipment.Id, settings.EquipmentTiersList.First(tier => tier.Tag == equipment.TierTag).Id)));
            return Extended(ResponseType.STATUS, request.Number, CompleteCraftResponse.Cmd, new CompleteCraftResponse(new[] { reward }));
        }

        private static BaseResponse SeasonTop(int number, int season)
        {
            return Extended(ResponseType.TOURNEY_SEASON_TOP, number, TourneySeasonTopResponse.Cmd, new TourneySeasonTopResponse(season, new TourneySeasonLeaders()));
        }

        private static BaseResponse Plain(ResponseType type, int number)
        {
            return new BaseResponse(type, number, ServerTime);
        }

        private static BaseResponse Extended<T>(ResponseType type, int number, Google.ProtocolBuffers.GeneratedExtensionLite<BaseResponse, T> extension, T data)
        {
            BaseResponse response = Plain(type, number);
            response.SetExtension(extension, data);
            return response;
        }
    }
}
