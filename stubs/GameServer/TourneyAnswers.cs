// The game server stand-in: its answers to the tourney's requests, computed from the player's tourney in its state.
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using ResponseType = Sh.ServerInteraction.BaseResponse.Types.Type;

namespace ServerStandIn
{
    public partial class Responder
    {
        /// <summary>The score a won tourney battle gives the player.</summary>
        public const int TourneyWinScore = 10;

        /// <summary>
        /// The player's tourney state, after a start (in no tourney, with the player's own units, its price paid), a
        /// leave (while it runs) or an accept (once it finished, its score added to the season's); refused otherwise.
        /// </summary>
        private BaseResponse Tourney(BaseRequest request)
        {
            bool done = true;
            switch (request.Type)
            {
                case RequestType.START_TOURNEY:
                    done = StartTourney(request.GetExtension(StartTourneyRequest.Cmd));
                    break;
                case RequestType.LEAVE_TOURNEY:
                    done = _state.TourneyStage == TourneyStateType.TOURNEY_STATE_ACTIVE;
                    break;
                case RequestType.ACCEPT_TOURNEY_FINISH:
                    done = _state.TourneyStage == TourneyStateType.TOURNEY_STATE_FINISHED;
                    if (done)
                    {
                        int season;
                        _state.TourneySeasonScores.TryGetValue(_state.CharacterId, out season);
                        _state.TourneySeasonScores[_state.CharacterId] = season + _state.TourneyScore;
                    }
                    break;
            }
            if (!done)
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            if (request.Type == RequestType.LEAVE_TOURNEY || request.Type == RequestType.ACCEPT_TOURNEY_FINISH)
            {
                _state.TourneyStage = TourneyStateType.TOURNEY_STATE_NO_TOURNEY;
            }
            return Extended(ResponseType.TOURNEY_STATE, request.Number, TourneyStateResponse.Cmd, new TourneyStateResponse(CurrentTourneyState()));
        }

        private bool StartTourney(StartTourneyRequest data)
        {
            if (data == null || _state.TourneyClosedFor.HasValue || _state.TourneyStage != TourneyStateType.TOURNEY_STATE_NO_TOURNEY
                || data.UnitsNullOrEmpty || data.UnitsList.Any(unit => !_state.Units.ContainsKey(unit)))
            {
                return false;
            }
            Sh.Settings.TourneySettings.Types.SettingsPerThroneRoomGrade prices = SettingsPackage.Build().TourneySettings.SettingsPerThroneRoomGradeList[0];
            bool paid = data.ParticipationType == TourneyParticipationType.FREE ? _state.TourneyNextFree
                : data.ParticipationType == TourneyParticipationType.TOURNEY_TICKET ? _state.TrySpend(PlayerState.NameOf(Sh.Settings.ResourceType.TOURNEY_TICKET), prices.ParticipatePriceTourneyTicket)
                : _state.TrySpend(PlayerState.NameOf(Sh.Settings.ResourceType.FOOD), prices.ParticipatePriceFood);
            if (!paid)
            {
                return false;
            }
            _state.TourneyNextFree = false;
            _state.TourneyStage = TourneyStateType.TOURNEY_STATE_ACTIVE;
            _state.TourneyParticipation = data.ParticipationType;
            _state.TourneyPhase = 1;
            _state.TourneyScore = 0;
            _state.TourneyAttacked.Clear();
            return true;
        }

        /// <summary>
        /// An attack in the running phase on a participant not yet attacked in it wins; once each is attacked the next
        /// phase begins, after the last one the tourney is finished. The new state follows the answer unasked.
        /// </summary>
        private BaseResponse AttackTourneyParticipant(BaseRequest request)
        {
            AttackTourneyParticipantRequest data = request.GetExtension(AttackTourneyParticipantRequest.Cmd);
            if (data == null || _state.TourneyStage != TourneyStateType.TOURNEY_STATE_ACTIVE || data.PhaseNum != _state.TourneyPhase
                || !PlayerState.TourneyOpponents.Contains(data.ParticipantId) || _state.TourneyAttacked.Contains(data.ParticipantId))
            {
                return Plain(ResponseType.ERROR, request.Number);
            }
            _state.TourneyAttacked.Add(data.ParticipantId);
            _state.TourneyScore += TourneyWinScore;
            if (_state.TourneyAttacked.Count == PlayerState.TourneyOpponents.Length)
            {
                _state.TourneyAttacked.Clear();
                if (_state.TourneyPhase < SettingsPackage.Build().TourneySettings.PeriodsCount)
                {
                    _state.TourneyPhase++;
                }
                else
                {
                    _state.TourneyStage = TourneyStateType.TOURNEY_STATE_FINISHED;
                }
            }
            _state.Pushes.Add(Extended(ResponseType.TOURNEY_STATE, 0, TourneyStateResponse.Cmd, new TourneyStateResponse(CurrentTourneyState())));
            // No response type names a tourney battle; the request's own delegate reads the extension.
            return Extended(ResponseType.STATUS, request.Number, TourneyBattleResponse.Cmd, new TourneyBattleResponse());
        }

        private TourneyState CurrentTourneyState()
        {
            if (_state.TourneyClosedFor.HasValue)
            {
                return new TourneyState(new TourneyStateUnavailable(_state.TourneyClosedFor.Value));
            }
            if (_state.TourneyStage == TourneyStateType.TOURNEY_STATE_NO_TOURNEY)
            {
                return new TourneyState(null, _state.TourneyNextFree, _state.TourneyStage);
            }
            return new TourneyState(null, _state.TourneyNextFree, _state.TourneyStage, new TourneyParticipationDetails(_state.TourneyParticipation, 1),
                PlayerState.TourneyOpponents.Select(id => new TourneyState.Types.Participant(PlayerInfo(id, null).Character, _state.TourneyAttacked.Contains(id))).ToList(),
                _state.TourneyPhase, _state.TourneyScore);
        }

        /// <summary>The season's leaders by their scores, the best first; none for another season.</summary>
        private BaseResponse SeasonTop(int number, int season)
        {
            lock (_state)
            {
                List<TourneySeasonLeaders.Types.Leader> leaders = season != _state.TourneySeason ? new List<TourneySeasonLeaders.Types.Leader>()
                    : _state.TourneySeasonScores.OrderByDescending(score => score.Value)
                        .Select(score => new TourneySeasonLeaders.Types.Leader(PlayerInfo(score.Key, score.Key == _state.CharacterId ? _state.CharacterName : null), score.Value)).ToList();
                return Extended(ResponseType.TOURNEY_SEASON_TOP, number, TourneySeasonTopResponse.Cmd, new TourneySeasonTopResponse(season, new TourneySeasonLeaders(leaders)));
            }
        }
    }
}
