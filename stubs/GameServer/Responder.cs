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
    public partial class Responder
    {
        private readonly PlayerState _state;
        private string _toldSession;
        private int _toldStop;
        private int _toldCaptcha;

        public Responder(PlayerState state)
        {
            _state = state;
        }

        /// <summary>Seconds the server's clock runs ahead of the machine's (none unless a test sets it).</summary>
        public static int ClockShift;

        public static int ServerTime
        {
            get { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + ClockShift; }
        }

        /// <summary>The answer to one POSTed request; its number is the request's.</summary>
        public BaseResponse Answer(BaseRequest request)
        {
            lock (_state)
            {
                BaseResponse answer = request.Type == RequestType.COMMANDS_PACK ? AnswerPack(request) : AnswerSingle(request);
                TellConditions(request);
                if (_state.Pushes.Count == 0)
                {
                    return answer;
                }
                // Pushed responses (numbered 0) follow the answer in a pack, or the answers of a pack in it.
                List<BaseResponse> responses = answer.Type == ResponseType.COMMANDS_PACK
                    ? new List<BaseResponse>(answer.GetExtension(CommandsPackResponse.Cmd).ResponsesList) : new List<BaseResponse> { answer };
                responses.AddRange(_state.Pushes);
                _state.Pushes.Clear();
                return Extended(ResponseType.COMMANDS_PACK, request.Number, CommandsPackResponse.Cmd, new CommandsPackResponse(responses));
            }
        }

        /// <summary>
        /// The planned stop (battles closing ten minutes before it) and the captcha's requirement, told (pushed) to a session
        /// once it sends with its id, and again whenever the state's settings change.
        /// </summary>
        private void TellConditions(BaseRequest request)
        {
            if (request.SessionId == null || request.SessionId != _state.SessionId)
            {
                return;
            }
            if (_toldSession != _state.SessionId)
            {
                _toldSession = _state.SessionId;
                _toldStop = 0;
                _toldCaptcha = 0;
            }
            if (_state.PlannedStop != _toldStop && _state.PlannedStop != 0)
            {
                _toldStop = _state.PlannedStop;
                _state.Pushes.Add(Extended(ResponseType.SERVER_STOP_PLANNED, 0, ServerStopPlannedResponse.Cmd, new ServerStopPlannedResponse(_toldStop, _toldStop - 600)));
            }
            if (_state.CaptchaQuestion != _toldCaptcha)
            {
                _toldCaptcha = _state.CaptchaQuestion;
                _state.Pushes.Add(Extended(ResponseType.CAPTCHA_STATE, 0, CaptchaStateResponse.Cmd, new CaptchaStateResponse(_toldCaptcha != 0, _toldCaptcha)));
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
                case RequestType.GET_CLIENT_VERSION_INFO:
                    ClientVersionInfoRequest version = request.GetExtension(ClientVersionInfoRequest.Cmd);
                    Version client, store;
                    return Extended(ResponseType.STATUS, number, ClientVersionInfoResponse.Cmd, new ClientVersionInfoResponse(version != null && Version.TryParse(version.Version, out client)
                        && Version.TryParse(_state.StoreVersion, out store) && store > client));
                case RequestType.PING:
                case RequestType.SET_OPEN_UDID:
                case RequestType.SET_PUSH_NOTIFICATION_TOKEN:
                case RequestType.SET_ADVERTISING_ID:
                case RequestType.CLIENT_STATISTICS:
                    return Plain(ResponseType.STATUS, number);
                case RequestType.AUTHORIZE:
                    _state.SessionId = Guid.NewGuid().ToString("N");
                    return Extended(ResponseType.STATUS, number, AuthorizationResponse.Cmd, new AuthorizationResponse(_state.CharacterId, _state.CharacterName, _state.SessionId, ByteString.CopyFrom(SettingsPackage.Build().ToByteArray()), _state.Rooms, _state.Features.Concat(SettingsPackage.PremiumFeatures.Where(feature => _state.PremiumEnd > ServerTime).Select(feature => new LocationFeatureState(feature, _state.PremiumEnd))).ToList(), _state.Amounts(), _state.Offers, new AchievementContainer(_state.Achievements), _state.UnitEntries(),
                        _state.StoredChests.Where(chest => chest.Value > 0).Select(chest => new StoredChestEntry(chest.Key, chest.Value)).ToList()));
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
                    if (_state.InvasionEnd > 0)
                    {
                        // The invasion's state comes unasked (number 0) after the travel map that lists its points.
                        _state.Pushes.Add(Extended(ResponseType.INVASION, 0, InvasionResponse.Cmd, new InvasionResponse(SettingsPackage.InvasionId, _state.InvasionEnd, ServerTime + 600, 1)));
                    }
                    return TravelMap(number);
                case RequestType.GET_PVP_POINT_INFO:
                case RequestType.CHANGE_PVP_OPPONENT:
                    return PvpPointInfo(request);
                case RequestType.SCOUT_PLAYER:
                    return ScoutPlayer(request);
                case RequestType.GET_ACTIVE_SEASON_EVENT:
                    return Extended(ResponseType.ACTIVE_SEASON_EVENT, number, ActiveSeasonEventResponse.Cmd, new ActiveSeasonEventResponse(new SeasonEventState(_state.SeasonEvent, ServerTime + 3600)));
                case RequestType.GET_TROPHY_STATE:
                    return Extended(ResponseType.TROPHY_STATE, number, TrophyStateResponse.Cmd, new TrophyStateResponse(new TrophiesInfo()));
                case RequestType.PUT_TROPHY_ON_PEDESTAL:
                case RequestType.REMOVE_TROPHY_FROM_PEDESTAL:
                case RequestType.BUY_TROPHY_PEDESTAL:
                case RequestType.CLAIM_ALL_TROPHIES_GRADES:
                    return Extended(ResponseType.TROPHY_CHANGES, number, TrophyStateResponse.Cmd, new TrophyStateResponse(new TrophiesInfo()));
                case RequestType.GET_FULL_TOURNEY_INFO:
                    return Extended(ResponseType.FULL_TOURNEY_INFO, number, FullTourneyInfoResponse.Cmd, new FullTourneyInfoResponse(CurrentTourneyState(), new CurrentTourneySeasonInfo(_state.TourneySeason), new TourneyShopEntry(), null));
                case RequestType.GET_TOURNEY_STATE:
                case RequestType.START_TOURNEY:
                case RequestType.LEAVE_TOURNEY:
                case RequestType.ACCEPT_TOURNEY_FINISH:
                    return Tourney(request);
                case RequestType.GET_TOURNEY_CURRENT_SEASON:
                    return Extended(ResponseType.TOURNEY_CURRENT_SEASON, number, TourneyCurrentSeasonResponse.Cmd, new TourneyCurrentSeasonResponse(new CurrentTourneySeasonInfo(_state.TourneySeason)));
                case RequestType.GET_TOURNEY_SEASON_TOP:
                    return SeasonTop(number, 0);
                case RequestType.GET_TOURNEY_SEASONS_HISTORY:
                    return Extended(ResponseType.TOURNEY_SEASONS_HISTORY, number, TourneySeasonsHistoryResponse.Cmd, new TourneySeasonsHistoryResponse());
                case RequestType.GET_TOURNEY_SHOP:
                case RequestType.UPDATE_TOURNEY_SHOP_REPLACEABLE_GOODS:
                    return Extended(ResponseType.TOURNEY_SHOP, number, TourneyShopResponse.Cmd, new TourneyShopResponse(new TourneyShopEntry()));
                case RequestType.ATTACK_TOURNEY_PARTICIPANT:
                    return AttackTourneyParticipant(request);
                case RequestType.SEND_CHAT_MESSAGE:
                    SendChatMessageRequest message = request.GetExtension(SendChatMessageRequest.Cmd);
                    if (message == null || message.Body == null)
                    {
                        return Plain(ResponseType.ERROR, number);
                    }
                    _state.ChatMessages.Add(message);
                    return Plain(ResponseType.STATUS, number);
                case RequestType.FIND_FRIENDS:
                    return FindFriends(request);
                case RequestType.SEND_FRIEND_GIFT:
                    return SendFriendGift(request);
                case RequestType.TAKE_FRIEND_GIFT:
                    return TakeFriendGift(request);
                case RequestType.OPEN_CHEST:
                case RequestType.OPEN_PERIODIC_CHEST:
                case RequestType.OPEN_ADS_CHEST:
                    return OpenChest(request);
                case RequestType.SEND_PRESENT:
                    return SendPresent(request);
                case RequestType.REMOVE_PRESENT:
                    RemovePresentRequest removed = request.GetExtension(RemovePresentRequest.Cmd);
                    return Plain(removed != null && removed.EntryId > 0 ? ResponseType.STATUS : ResponseType.ERROR, number);
                case RequestType.BUY_SHOP_GOOD:
                case RequestType.BUY_PORTAL_SHOP_GOOD:
                case RequestType.BUY_FESTIVAL_SHOP_GOOD:
                case RequestType.BUY_TOURNEY_SHOP_GOOD:
                    return !BuyShopGood(request) ? Plain(ResponseType.ERROR, number) : request.Type != RequestType.BUY_TOURNEY_SHOP_GOOD ? Plain(ResponseType.STATUS, number)
                        : Extended(ResponseType.TOURNEY_SHOP, number, TourneyShopResponse.Cmd, new TourneyShopResponse(new TourneyShopEntry()));
                case RequestType.GET_CLAN_INFO:
                    ClanInfoRequest info = request.GetExtension(ClanInfoRequest.Cmd);
                    return ClanInfo(number, info != null ? info.ClanId : 0);
                case RequestType.JOIN_CLAN:
                    return JoinClan(request);
                case RequestType.LEAVE_CLAN:
                    return LeaveClan(request);
                case RequestType.GET_CLAN_WAR_SQUADS_IN_POINT:
                    return SquadsInPoint(request);
                case RequestType.START_CRAFT:
                case RequestType.COMPLETE_CRAFT:
                    return Craft(request);
                case RequestType.GET_PORTAL_STATE:
                    return Extended(ResponseType.STATUS, number, GetPortalStateResponse.Cmd, new GetPortalStateResponse(new PortalState(_state.PortalEnd - 3600, _state.PortalEnd, 100, 100, 0, 1)));
                case RequestType.GET_FESTIVAL_CONTENT_STATE:
                    return FestivalContentStates(request);
                case RequestType.GET_QUEST_STATE:
                    // The tutorial's state comes unasked with the quests' state that the location's load asks for.
                    _state.Pushes.Add(TutorialState());
                    return Quests(request);
                case RequestType.CLAIM_QUEST_REWARD:
                    return Quests(request);
                case RequestType.SET_RATE_ME_STATE:
                    _state.RateMe = request.GetExtension(SetRateMeStateRequest.Cmd).State;
                    return Plain(_state.RateMe != null ? ResponseType.STATUS : ResponseType.ERROR, number);
                case RequestType.SET_CLAN_MESSAGE_OF_THE_DAY:
                    return SetMessageOfTheDay(request);
                case RequestType.APPLY_NOTIFICATION:
                    return ApplyNotification(request);
                case RequestType.GO_TO_TRAVEL_POINT:
                    return GoToTravelPoint(request);
                case RequestType.GET_RATING_TOP:
                    return RatingTop(number);
                case RequestType.GET_ATTACK_LOG:
                    return Extended(ResponseType.STATUS, number, AttackLogResponse.Cmd, new AttackLogResponse(_state.Attacks, _state.Defends));
                case RequestType.FINISH_BATTLE:
                    return FinishBattle(request);
                default:
                    return Plain(ResponseType.ERROR, number);
            }
        }

        /// <summary>The states of the running festival's contents that the request asks for (NONE: all; festival 0: any running one):
        /// each festival shop's one group on sale with the festival's goods, and the path's ad unwatched; a plain STATUS while none runs.</summary>
        private BaseResponse FestivalContentStates(BaseRequest request)
        {
            GetFestivalContentStateRequest data = request.GetExtension(GetFestivalContentStateRequest.Cmd);
            if (data == null || _state.FestivalEnd <= ServerTime || (data.FestivalId != 0 && data.FestivalId != SettingsPackage.FestivalId))
            {
                return Plain(ResponseType.STATUS, request.Number);
            }
            int start = _state.FestivalEnd - 3 * 24 * 3600;
            List<FestivalContentState> states = new List<FestivalContentState>();
            if (data.ContentType == Sh.Settings.FestivalContentType.NONE || data.ContentType == Sh.Settings.FestivalContentType.SHOP)
            {
                foreach (int shopId in new[] { SettingsPackage.MerchantShopId, SettingsPackage.PathShopId })
                {
                    FestivalContentState shop = new FestivalContentState(Sh.Settings.FestivalContentType.SHOP);
                    shop.SetExtension(FestivalShopContentState.Ext, new FestivalShopContentState(shopId, 1, true, null, new[] { SettingsPackage.FestivalGoodId, SettingsPackage.RotatedGoodId, SettingsPackage.RotatedGoodId + 1 }));
                    states.Add(shop);
                }
            }
            if (data.ContentType == Sh.Settings.FestivalContentType.NONE || data.ContentType == Sh.Settings.FestivalContentType.SHOW_ADS)
            {
                FestivalContentState ad = new FestivalContentState(Sh.Settings.FestivalContentType.SHOW_ADS);
                ad.SetExtension(FestivalAdsState.Ext, new FestivalAdsState(new FestivalAdsEntry(SettingsPackage.PathAdPlacement, 0, start)));
                states.Add(ad);
            }
            return Extended(ResponseType.FESTIVAL_CONTENT_STATE, request.Number, FestivalContentStateResponse.Cmd, new FestivalContentStateResponse(SettingsPackage.FestivalId, start, _state.FestivalEnd, states));
        }

        /// <summary>Takes the good's price of the settings and gives its resource rewards, or the premium's week; refused when the player lacks the price.</summary>
        private bool BuyShopGood(BaseRequest request)
        {
            BuyShopGoodRequest data = request.GetExtension(BuyShopGoodRequest.Cmd);
            Sh.Settings.ShopGood good = data == null ? null : SettingsPackage.ShopGoods.Concat(SettingsPackage.Build().Shop.GoodsList).FirstOrDefault(shopGood => shopGood.Id == data.ShopGoodId);
            if (good == null || good.Price == null || !_state.TrySpend(good.Price.ValuesList))
            {
                return false;
            }
            if (good.Type == Sh.Settings.ShopGood.Types.Type.PREMIUM_GOOD)
            {
                _state.PremiumEnd = Math.Max(_state.PremiumEnd, ServerTime) + good.GetExtension(Sh.Settings.PremiumGood.Ext).SmallPremium.Duration;
                return true;
            }
            _state.Give(good.GetExtension(Sh.Settings.RewardListGood.Ext).RewardsList);
            return true;
        }

        /// <summary>An applied purchase notification gives the offer's rewards, once.</summary>
        private BaseResponse ApplyNotification(BaseRequest request)
        {
            if (!_state.PurchasedOffers.Remove(request.GetExtension(ApplyNotificationRequest.Cmd).NotificationId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.Give(SettingsPackage.OfferRewards);
            return Plain(ResponseType.STATUS, request.Number);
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

        /// <summary>The other players who linked one of the social ids are found, the gifts' state pushed with them.</summary>
        private BaseResponse FindFriends(BaseRequest request)
        {
            FindFriendsRequest data = request.GetExtension(FindFriendsRequest.Cmd);
            if (data == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            List<FindFriendsResponse.Types.SocialFriend> friends = new List<FindFriendsResponse.Types.SocialFriend>();
            foreach (string socialId in data.SocialIdsList.Where(_state.SocialAccounts.ContainsKey))
            {
                // Each with the rating the players' top gives it.
                int id = _state.SocialAccounts[socialId];
                friends.Add(new FindFriendsResponse.Types.SocialFriend(data.AccountType, socialId, new CharacterWithClanInfo(new Character(id, PlayerInfo(id, null).Character.Name, rating: 10 * id))));
            }
            // The gifts between the player and its friends come with them.
            _state.RollGiftsInterval(ServerTime);
            _state.Pushes.Add(GiftsState(0));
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
            int throneLevel;
            if (data == null || _state.GiftTakesLeft <= 0 || !_state.InboundGifts.TryGetValue(data.DonorGameId, out throneLevel))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.InboundGifts.Remove(data.DonorGameId);
            _state.GiftTakesLeft--;
            // The gift of the donor's throne level, as the settings give it.
            foreach (Sh.Settings.FriendsGifts.Types.GiftByThroneLevel gift in SettingsPackage.Build().FriendsGifts.GiftsList.Where(gift => gift.ThroneLevel == throneLevel))
            {
                _state.Add(gift.Resources.ValuesList);
            }
            return GiftsState(request.Number);
        }

        /// <summary>
        /// A present of the settings goes to another player, its price in resources paid when the player has it; any other
        /// is reported unavailable.
        /// </summary>
        private BaseResponse SendPresent(BaseRequest request)
        {
            SendPresentRequest data = request.GetExtension(SendPresentRequest.Cmd);
            if (data == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            Sh.Settings.PresentSettings.Types.Present present = SettingsPackage.Build().PresentsSettings.GroupsList.SelectMany(group => group.PresentsList).FirstOrDefault(entry => entry.Id == data.PresentId);
            IList<Sh.Settings.Resources.Types.ResourceValue> price = present != null && present.HasResourcesPrice ? present.ResourcesPrice.ValuesList : new Sh.Settings.Resources.Types.ResourceValue[0];
            bool sent = data.RecipientId != _state.CharacterId && present != null && _state.TrySpend(price);
            return Extended(ResponseType.STATUS, request.Number, SendPresentResultResponse.Cmd, new SendPresentResultResponse(sent, sent ? null : new[] { data.PresentId }));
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
            if (data.TutorialId == SettingsPackage.MainTutorialId && data.StepId == SettingsPackage.MainTutorialSteps.Length)
            {
                // The main tutorial's last step ends it.
                _state.Pushes.Add(TutorialState());
            }
            return Extended(ResponseType.TUTORIAL_STEP_REWARD, request.Number, TutorialStepRewardResponse.Cmd, new TutorialStepRewardResponse());
        }

        /// <summary>The main tutorial is active until the player passed its last step.</summary>
        private BaseResponse TutorialState()
        {
            int step;
            _state.TutorialSteps.TryGetValue(SettingsPackage.MainTutorialId, out step);
            return Extended(ResponseType.TUTORIAL_STATE, 0, TutorialStateResponse.Cmd, new TutorialStateResponse(step < SettingsPackage.MainTutorialSteps.Length, SettingsPackage.MainTutorialId, step));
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
                pve.Add(new TravelMapResponse.Types.PvePoint(pointId, SettingsPackage.PointRewards(pointId), new[] { Mob(pointId) }));
            }
            List<TravelMapResponse.Types.PvpPoint> pvp = new List<TravelMapResponse.Types.PvpPoint>();
            foreach (int pointId in _state.PvpOpponents.Keys)
            {
                pvp.Add(new TravelMapResponse.Types.PvpPoint(pointId, Opponent(pointId)));
            }
            InvasionEntry[] invaded = _state.InvasionEnd > 0 ? new[] { new InvasionEntry(1) } : null;
            return Extended(ResponseType.TRAVEL_MAP, number, TravelMapResponse.Cmd, new TravelMapResponse(invaded, pve, pvp, _state.PassedPoints));
        }

        /// <summary>The opponent placed on a PvP point: named and levelled by its id.</summary>
        private CharacterWithClanInfo Opponent(int pointId)
        {
            int id = _state.PvpOpponents[pointId];
            return new CharacterWithClanInfo(new Character(id, "Opponent " + id, level: id));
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
            PvpPointInfo info = new PvpPointInfo(data.PointId, Opponent(data.PointId));
            return Extended(ResponseType.PVP_POINT_INFO, request.Number, PvpPointInfoResponse.Cmd, new PvpPointInfoResponse(info));
        }

        /// <summary>A point of the travel map, for its food price, starts its battle: the player's units against the PvE point's mob or the unit of the opponent
        /// on the PvP point, each fighter with its stats and its default attack.</summary>
        private BaseResponse GoToTravelPoint(BaseRequest request)
        {
            TravelPointRequest data = request.GetExtension(TravelPointRequest.Cmd);
            Sh.Settings.TravelPoint point = data == null ? null : SettingsPackage.Build().TravelMapList.SelectMany(zone => zone.TravelPointsList).FirstOrDefault(p => p.Id == data.PointId);
            bool pvp = point != null && _state.PvpOpponents.ContainsKey(point.Id);
            if (point == null || !_state.PvePoints.Contains(point.Id) && !pvp || !_state.TrySpend("food", point.FoodPrice))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            List<BattleObject> objects = _state.Units.Select(unit => Fighter(unit.Key, BattleObject.Types.Side.ATTACKER, unit.Key, SettingsPackage.UnitFighter,
                unit.Value.Stats.Select(stat => new Sh.Settings.UnitStatValue((Sh.Settings.UnitStat)stat.Key, stat.Value)))).ToList();
            if (!pvp)
            {
                objects.Add(Mob(point.Id));
                BattleInitialState pve = new BattleInitialState(Sh.Settings.BattleType.PVE_BATTLE_TYPE, objects, attacker: new BattleInitialState.Types.Participant(_state.CharacterId, _state.CharacterName), travelPointId: point.Id);
                return Extended(ResponseType.STATUS, request.Number, GoToBattleResponse.Cmd, new GoToBattleResponse(pve));
            }
            Character opponent = Opponent(point.Id).Character;
            objects.Add(Fighter(100, BattleObject.Types.Side.DEFENDER, 1, SettingsPackage.OpponentFighter));
            BattleInitialState battle = new BattleInitialState(Sh.Settings.BattleType.PVP_BATTLE_TYPE, objects, attacker: new BattleInitialState.Types.Participant(_state.CharacterId, _state.CharacterName),
                defender: new BattleInitialState.Types.Participant(opponent.Id, opponent.Name), travelPointId: point.Id);
            return Extended(ResponseType.STATUS, request.Number, GoToBattleResponse.Cmd, new GoToBattleResponse(battle));
        }

        /// <summary>The mob of a PvE point, as a fighter of the settings package.</summary>
        private static BattleObject Mob(int pointId)
        {
            return Fighter(pointId * 10, BattleObject.Types.Side.DEFENDER, pointId * 10, SettingsPackage.MobFighters[pointId * 10]);
        }

        /// <summary>A fighter of the battle: its health, speed, fighter level and armor with the given stats, and the settings' default attack with its damage.</summary>
        private static BattleObject Fighter(int id, BattleObject.Types.Side side, int unitId, int[] fighter, IEnumerable<Sh.Settings.UnitStatValue> stats = null)
        {
            Sh.Settings.AbilityEntry attack = new Sh.Settings.AbilityEntry(1);
            attack.SetExtension(Sh.Settings.DefaultAttackAbilityEntry.Ext, new Sh.Settings.DefaultAttackAbilityEntry(new[] { new Sh.Settings.VariableDamage(Sh.Settings.DamageType.PHYSICAL, new Sh.Settings.IntRange(fighter[1], fighter[1])) }));
            List<Sh.Settings.UnitStatValue> all = new List<Sh.Settings.UnitStatValue> { new Sh.Settings.UnitStatValue(Sh.Settings.UnitStat.HEALTH, fighter[0]), new Sh.Settings.UnitStatValue(Sh.Settings.UnitStat.SPEED, 2),
                new Sh.Settings.UnitStatValue(Sh.Settings.UnitStat.FIGHTER, fighter[2]) };
            all.AddRange(SettingsPackage.Armors(fighter[3]));
            all.AddRange(stats ?? new Sh.Settings.UnitStatValue[0]);
            return new BattleObject(id, side, new UnitEntry(all, id: unitId), abilities: new[] { new BattleObject.Types.ObjectAbility(1, null, attack) });
        }

        /// <summary>The end of a battle as the client played it: a won PvE point is passed and credits its rewards, which the answer lists; the rate-me state
        /// follows, for the client to ask for a rating when it decides to.</summary>
        private BaseResponse FinishBattle(BaseRequest request)
        {
            BattleResult result = request.GetExtension(BattleResult.Cmd);
            if (result == null || result.InitialState == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            int pointId = result.InitialState.TravelPointId;
            List<Sh.Settings.Reward> rewards = new List<Sh.Settings.Reward>();
            if (result.Result == Sh.Settings.BattleResultType.WIN && result.InitialState.BattleType == Sh.Settings.BattleType.PVE_BATTLE_TYPE && !_state.PassedPoints.Contains(pointId))
            {
                rewards.AddRange(SettingsPackage.PointRewards(pointId));
                _state.Give(rewards);
                _state.PassedPoints.Add(pointId);
            }
            BaseResponse rateMe = Plain(ResponseType.RATE_ME_STATE, 0);
            rateMe.SetExtension(RateMeStateResponse.Cmd, new RateMeStateResponse(_state.RateMe));
            _state.Pushes.Add(rateMe);
            return Extended(ResponseType.STATUS, request.Number, BattleChanges.Cmd, new BattleChanges(rewards));
        }

        /// <summary>The location of the opponent on the PvP point, named by its point; an empty point cannot be scouted.</summary>
        private BaseResponse ScoutPlayer(BaseRequest request)
        {
            TravelPointRequest data = request.GetExtension(TravelPointRequest.Cmd);
            if (data == null || !_state.PvpOpponents.ContainsKey(data.PointId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            return Extended(ResponseType.SCOUT_PLAYER, request.Number, ScoutPlayerResponse.Cmd, new ScoutPlayerResponse(ServerTime, data.PointId, _state.Rooms));
        }

        /// <summary>Only a player in no clan joins, and only an open clan, as a soldier.</summary>
        private BaseResponse JoinClan(BaseRequest request)
        {
            JoinClanRequest data = request.GetExtension(JoinClanRequest.Cmd);
            PlayerState.Clan clan;
            if (data == null || !_state.Clans.TryGetValue(data.ClanId, out clan) || clan.Policy != ClanInvitePolicy.OPEN
                || _state.Clans.Values.Any(c => c.Members.ContainsKey(_state.CharacterId)))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            clan.Members[_state.CharacterId] = Welrevel.ServerInteraction.ClanMemberRole.SOLDIER;
            return ClanInfo(request.Number, data.ClanId);
        }

        private BaseResponse LeaveClan(BaseRequest request)
        {
            LeaveClanRequest data = request.GetExtension(LeaveClanRequest.Cmd);
            PlayerState.Clan clan;
            if (data == null || !_state.Clans.TryGetValue(data.ClanId, out clan) || !clan.Members.Remove(_state.CharacterId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            return ClanInfo(request.Number, data.ClanId);
        }

        /// <summary>The clans keep a squad of each member on a point; the player's squad holds its units.</summary>
        private BaseResponse SquadsInPoint(BaseRequest request)
        {
            if (request.GetExtension(ClanWarSquadsInPointRequest.Cmd) == null)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            List<ClanWarSquadUnitsInPointResponse.Types.SquadsForClan> clans = _state.Clans.Select(clan => new ClanWarSquadUnitsInPointResponse.Types.SquadsForClan(clan.Key,
                clan.Value.Members.Keys.Select(id => new ClanWarSquadUnits(new Character(id), id == _state.CharacterId ? _state.Units.Keys.ToList() : null)).ToList())).ToList();
            return Extended(ResponseType.STATUS, request.Number, ClanWarSquadUnitsInPointResponse.Cmd, new ClanWarSquadUnitsInPointResponse(clans));
        }

        /// <summary>The clan with its members; emblem, locale and rating are those of the settings package's one of each.</summary>
        private BaseResponse ClanInfo(int number, int clanId)
        {
            PlayerState.Clan clan;
            if (!_state.Clans.TryGetValue(clanId, out clan))
            {
                return Plain(ResponseType.ERROR, number);
            }
            List<ClanMemberEntry> members = clan.Members.Select(member => new ClanMemberEntry(new Character(member.Key,
                PlayerInfo(member.Key, member.Key == _state.CharacterId ? _state.CharacterName : null).Character.Name, rating: 10 * member.Key,
                clanMember: new ClanMember(clanId, member.Value)), member.Key, 0)).ToList();
            ClanInfo info = new ClanInfo(clanId, clan.Name, 100 * clanId, clan.Policy, new ClanInfo.Types.ClanEmblem(1, 1, 1), "The " + clan.Name,
                membersCount: members.Count, localeId: 1, clanWarRating: 0, messageOfTheDay: clan.MessageOfTheDay);
            // A member gets the clan's feed: its members' messages, then those the player sent to the clan chat.
            ClanEventsView events = null;
            if (clan.Members.ContainsKey(_state.CharacterId))
            {
                List<BaseClanEvent> feed = new List<BaseClanEvent>();
                List<KeyValuePair<int, ChatMsgBody>> messages = clan.Messages.Where(message => clan.Members.ContainsKey(message.Key))
                    .Select(message => new KeyValuePair<int, ChatMsgBody>(message.Key, SimpleMessage(message.Value))).ToList();
                messages.AddRange(_state.ChatMessages.Where(message => message.ChatType == ChatType.CLAN).Select(message => new KeyValuePair<int, ChatMsgBody>(_state.CharacterId, message.Body)));
                foreach (KeyValuePair<int, ChatMsgBody> message in messages)
                {
                    BaseClanEvent clanEvent = new BaseClanEvent(feed.Count + 1, BaseClanEvent.Types.Type.CLAN_MSG, ServerTime);
                    clanEvent.SetExtension(ClanMessageEvent.Event, new ClanMessageEvent(new ClanEventMember(message.Key, clan.Members[message.Key]), message.Value));
                    feed.Add(clanEvent);
                }
                events = new ClanEventsView(feed, members.Select(member => member.Character).ToList());
            }
            // The map of the clan's war: a fort and a bridge, three slots each.
            List<ClanWarPoint> points = clan.ClanWarId == 0 ? null : new[] { "LID.ClanWars.Points.Fort", "LID.ClanWars.Points.Bridge" }.Select((name, i) =>
                new ClanWarPoint(i + 1, 10, 3, new ClanWarPointRestrictions(), new ClanWarPoint.Types.VisualSettings("point", name, new ClanWarPoint.Types.Coordinates(i * 10f, 0f, 0f)))).ToList();
            return Extended(ResponseType.STATUS, number, ClanInfoResponse.Cmd, new ClanInfoResponse(info, members, clan.ClanWarId, events, points));
        }

        private static ChatMsgBody SimpleMessage(string text)
        {
            ChatMsgBody body = new ChatMsgBody(ChatMsgBody.Types.Type.SIMPLE_CHAT_MSG);
            body.SetExtension(SimpleMsgBody.Ext, new SimpleMsgBody(text));
            return body;
        }

        /// <summary>The players the server knows (the player, the clans' members, the linked social accounts) and the clans, by rating.</summary>
        private BaseResponse RatingTop(int number)
        {
            IEnumerable<int> ids = new[] { _state.CharacterId }.Concat(_state.Clans.Values.SelectMany(clan => clan.Members.Keys)).Concat(_state.SocialAccounts.Values).Distinct();
            List<Character> characters = ids.Select(id => new Character(id, PlayerInfo(id, id == _state.CharacterId ? _state.CharacterName : null).Character.Name, level: id, rating: 10 * id))
                .OrderByDescending(character => character.Rating).ToList();
            List<ClanInfo> clans = _state.Clans.Keys.Select(id => ClanInfo(number, id).GetExtension(ClanInfoResponse.Cmd).ClanInfo).OrderByDescending(clan => clan.Rating).ToList();
            return Extended(ResponseType.STATUS, number, RatingTopResponse.Cmd, new RatingTopResponse(characters, clans));
        }

        /// <summary>The crafted item, kept in the player's storage: the first equipment of the element's rarity (else the first).</summary>
        private BaseResponse CompleteCraft(int number, int elementId)
        {
            Sh.Settings.Settings settings = SettingsPackage.Build();
            Sh.Settings.Rarity rarity = settings.CraftRulesList.SelectMany(rules => rules.ElementGroupsList).SelectMany(group => group.ElementsList).First(element => element.Id == elementId).Rarity;
            Sh.Settings.Equipment equipment = settings.EquipmentsList.FirstOrDefault(item => item.Rarity == rarity) ?? settings.EquipmentsList.First();
            Sh.Settings.EquipmentEntry crafted = new Sh.Settings.EquipmentEntry(equipment.Id, settings.EquipmentTiersList.First(tier => tier.Tag == equipment.TierTag).Id);
            _state.CraftedEquipment.Add(crafted);
            Sh.Settings.Reward reward = new Sh.Settings.Reward(Sh.Settings.Reward.Types.Type.EQUIPMENT_REWARD);
            reward.SetExtension(EquipmentReward.Ext, new EquipmentReward(crafted));
            return Extended(ResponseType.STATUS, number, CompleteCraftResponse.Cmd, new CompleteCraftResponse(new[] { reward }));
        }

        /// <summary>Only a member whose rank leads (head or substitution) sets the message of the day of the clan.</summary>
        private BaseResponse SetMessageOfTheDay(BaseRequest request)
        {
            KeyValuePair<int, PlayerState.Clan> clan = _state.Clans.FirstOrDefault(c => c.Value.Members.ContainsKey(_state.CharacterId));
            Welrevel.ServerInteraction.ClanMemberRole role = clan.Value != null ? clan.Value.Members[_state.CharacterId] : Welrevel.ServerInteraction.ClanMemberRole.SOLDIER;
            if (role != Welrevel.ServerInteraction.ClanMemberRole.HEAD && role != Welrevel.ServerInteraction.ClanMemberRole.SUBSTITUTION)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            clan.Value.MessageOfTheDay = request.GetExtension(SetClanMessageOfTheDayRequest.Cmd).Message;
            return ClanInfo(request.Number, clan.Key);
        }

        /// <summary>
        /// A stored chest (its item id is its chest's id) while the player has one; a periodic chest good once its period
        /// passed; an ads chest good once its ads are watched. Gives the chest's reward pack, its resources credited.
        /// </summary>
        private BaseResponse OpenChest(BaseRequest request)
        {
            Sh.Settings.Settings settings = SettingsPackage.Build();
            Sh.Settings.ShopGood good = null;
            int chestId = 0, left;
            switch (request.Type)
            {
                case RequestType.OPEN_CHEST:
                    chestId = request.GetExtension(OpenChestRequest.Cmd).ItemId;
                    if (!_state.StoredChests.TryGetValue(chestId, out left) || left == 0) return Plain(ResponseType.ERROR, request.Number);
                    _state.StoredChests[chestId] = left - 1;
                    break;
                case RequestType.OPEN_PERIODIC_CHEST:
                    good = settings.Shop.GoodsList.FirstOrDefault(g => g.Id == request.GetExtension(OpenPeriodicChestRequest.Cmd).GoodId && g.Type == Sh.Settings.ShopGood.Types.Type.PERIODIC_CHEST_GOOD);
                    if (good == null || _state.ChestsOpenedAt.TryGetValue(good.Id, out left) && ServerTime < left + good.GetExtension(Sh.Settings.PeriodicChestGood.Ext).PeriodSeconds) return Plain(ResponseType.ERROR, request.Number);
                    _state.ChestsOpenedAt[good.Id] = ServerTime;
                    chestId = good.GetExtension(Sh.Settings.PeriodicChestGood.Ext).ChestId;
                    break;
                case RequestType.OPEN_ADS_CHEST:
                    good = settings.Shop.GoodsList.FirstOrDefault(g => g.Id == request.GetExtension(OpenAdsChestRequest.Cmd).GoodId && g.Type == Sh.Settings.ShopGood.Types.Type.ADS_CHEST);
                    if (good == null || !_state.AdsWatched.TryGetValue(good.Id, out left) || left < good.GetExtension(Sh.Settings.AdsChestGood.Ext).WatchCount) return Plain(ResponseType.ERROR, request.Number);
                    _state.AdsWatched[good.Id] = 0;
                    chestId = good.GetExtension(Sh.Settings.AdsChestGood.Ext).ChestId;
                    break;
            }
            Sh.Settings.Chest chest = settings.ChestsList.First(c => c.Id == chestId);
            List<Sh.Settings.Reward> rewards = settings.RewardPacksList.First(p => p.Id == chest.RewardPackId).RewardPack.ElementsList.Select(e => e.Reward).ToList();
            _state.Give(rewards);
            return Extended(ResponseType.STATUS, request.Number, OpenChestResponse.Cmd, new OpenChestResponse(chestId, rewards));
        }

        /// <summary>Starts the element's craft in a workshop without one, for its resources; completing (forcing for the diamonds it names) clears it and gives the crafted item.</summary>
        private BaseResponse Craft(BaseRequest request)
        {
            bool start = request.Type == RequestType.START_CRAFT;
            int roomId = start ? request.GetExtension(StartCraftRequest.Cmd).RoomId : request.GetExtension(CompleteCraftRequest.Cmd).RoomId;
            RoomEntry room = _state.Rooms.FirstOrDefault(r => r.Id == roomId && r.GetExtension(WorkshopRoomEntry.Ext) != null);
            Sh.Settings.CraftRules.Types.CraftElement element = start ? SettingsPackage.Build().CraftRulesList.Where(rules => rules.WorkshopId == roomId)
                .SelectMany(rules => rules.ElementGroupsList).SelectMany(group => group.ElementsList).FirstOrDefault(e => e.Id == request.GetExtension(StartCraftRequest.Cmd).ElementId) : null;
            if (room == null || start == room.GetExtension(WorkshopRoomEntry.Ext).HasCraftState || start && (element == null || !_state.TrySpend(element.CraftResources.ValuesList))
                || !start && !_state.TrySpend(PlayerState.Diamonds, request.GetExtension(CompleteCraftRequest.Cmd).Price))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            int done = start ? 0 : room.GetExtension(WorkshopRoomEntry.Ext).CraftState.ElementId;
            room.SetExtension(WorkshopRoomEntry.Ext, new WorkshopRoomEntry(start ? new WorkshopRoomEntry.Types.CraftState(element.Id, element.Duration, null, null, new Sh.ContentLib.Model.RoomProcessPortion(ServerTime, 0)) : null));
            return start ? Plain(ResponseType.STATUS, request.Number) : CompleteCraft(request.Number, done);
        }

        /// <summary>
        /// The chapter's quests and the daily ones; a claim of a finished chapter quest removes it and gives its reward (10 gold),
        /// of a finished daily quest marks it claimed and gives its reward, with its premium reward while the player's premium lasts.
        /// </summary>
        private BaseResponse Quests(BaseRequest request)
        {
            ClaimQuestRewardRequest claim = request.GetExtension(ClaimQuestRewardRequest.Cmd);
            int progress;
            bool claimed = claim != null && _state.ChapterQuests.TryGetValue(claim.QuestId, out progress) && progress >= 1 && _state.ChapterQuests.Remove(claim.QuestId);
            List<Sh.Settings.Reward> rewards = claimed ? SettingsPackage.QuestRewards.ToList() : null;
            Sh.Settings.Quest daily = SettingsPackage.Build().QuestsList.FirstOrDefault(quest => claim != null && quest.Id == claim.QuestId && _state.DailyQuests.ContainsKey(quest.Id));
            if (daily != null && _state.DailyQuests[daily.Id] >= daily.Task.Limit && _state.ClaimedDailyQuests.Add(daily.Id))
            {
                rewards = daily.RewardsList.Concat(ServerTime < _state.PremiumEnd ? daily.AdditionalRewardsList : Enumerable.Empty<Sh.Settings.Reward>()).ToList();
            }
            if (rewards != null)
            {
                _state.Give(rewards);
            }
            QuestContainer quests = new QuestContainer(new ChapterEntry(SettingsPackage.ChapterId, false, null, _state.ChapterQuests.Select(quest => new QuestEntry(quest.Key, quest.Value, false)).ToList()),
                _state.DailyQuests.Select(quest => new QuestEntry(quest.Key, quest.Value, _state.ClaimedDailyQuests.Contains(quest.Key))).ToList());
            return Extended(ResponseType.STATUS, request.Number, QuestStateResponse.Cmd, new QuestStateResponse(quests, rewards: rewards));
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
