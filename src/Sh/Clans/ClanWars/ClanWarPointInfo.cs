/*
 * Holds the client-side state of one clan war point: fixed data read from the server ClanWarPoint
 * at construction, plus battle state, lead message and per-clan squad units that change later.
 * Squads arrive through SetUnits, which replaces the per-clan map, notifies the updater and raises
 * SquadsReceived. MarkSquadsDirty clears them and flags the updater, and IsSquadsDirty reads that
 * flag. Battle queries combine the point's battle state, the map's battles for this point id and
 * server time. Text helpers join restriction and modifier descriptions with line breaks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sh.Clans.ClanWars.MapInfo;
using Sh.Clans.ClanWars.Restrictions;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.Clans.ClanWars
{
    public class ClanWarPointInfo
    {
        /// <summary>
        /// Kept so Clone can build a fresh instance from the same server data.
        /// </summary>
        private readonly ClanWarPoint _serialized;
        private readonly int _id;
        private readonly int _activityResource;
        private readonly int _maxSlotsCount;

        private readonly ClanWarPointRestrictionsCollection _restrictions;

        private readonly string _icon;
        private readonly string _pointName;
        private readonly Vector3 _coordinates;
        private readonly ClanWarMapInfo _mapInfo;

        /// <summary>
        /// Created for each instance with a reference back to this point; IsSquadsDirty reads its
        /// dirty flag.
        /// </summary>
        private readonly ClanWarPointInfoUpdater _updater;
        
        private ClanWarPointBattleState _battleState;

        private string _clanLeadMessage;

        /// <summary>
        /// Maps a clan id to that clan's squads; it is empty until SetUnits and cleared by
        /// MarkSquadsDirty. It is not readonly because Clone replaces it with the source's
        /// dictionary.
        /// </summary>
        private Dictionary<int, IList<ClanWarSquadUnits>> _units;
        private readonly IList<BattleModifier> _battleModifiers;

        /// <summary>
        /// Set by SetClansInPoint and read by HasClanInBattle; it starts empty, so the check is
        /// false until set.
        /// </summary>
        private IList<int> _claninBattleIds;

        public event Action SquadsReceived;

        public ClanWarPointInfo(ClanWarPoint serialized, ClanWarMapInfo mapInfo)
        {
            _serialized = serialized;
            _mapInfo = mapInfo;

            _id = serialized.Id;
            _activityResource = serialized.ActivityResource;
            _maxSlotsCount = serialized.MaxSlotsCount;

            _restrictions = new ClanWarPointRestrictionsCollection(serialized.Restrictions);

            _icon = serialized.VisualSettings.Icon;
            _pointName = serialized.VisualSettings.Name;
            _coordinates = new Vector3(serialized.VisualSettings.Coordinates.X, serialized.VisualSettings.Coordinates.Y, serialized.VisualSettings.Coordinates.Z);

            _battleState = serialized.BattleState;

            _clanLeadMessage = serialized.ClanLeadMessage;

            _units = new Dictionary<int, IList<ClanWarSquadUnits>>();
            _updater = new ClanWarPointInfoUpdater(this);
            
            _battleModifiers = serialized.BattleModifiersList;

            _claninBattleIds = new List<int>();
        }

        public bool IsSquadsDirty
        {
            get { return _updater.IsDirty; }
        }

        /// <summary>
        /// Clearing first means GetUnitsForClan returns empty lists and GetClans returns nothing
        /// until the next SetUnits.
        /// </summary>
        public void MarkSquadsDirty()
        {
            _units.Clear();
            _updater.MarkDirty();
        }

        public ClanWarMapInfo MapInfo { get { return _mapInfo; } }

        public int Id { get { return _id; } }

        public int ActivityResource { get { return _activityResource; } }

        public int MaxSlotsCount { get { return _maxSlotsCount; } }
        
        public string Icon { get { return _icon; } }

        public string PointName { get { return _pointName; } }

        public Vector3 Coordinates { get { return _coordinates; } }

        public ClanWarPointBattleState BattleState { get { return _battleState; } }

        public bool IsReadyInEditor
        {
            get;
            private set;
        }

        public void UpdateBattleState(ClanWarPointBattleState state)
        {
            _battleState = state;
        }

        /// <summary>
        /// Takes only the message from the changes; all other fields keep their values.
        /// </summary>
        public void UpdatePointChanges(ClanWarPointChanges changes)
        {
            _clanLeadMessage = changes.Message;
        }

        public bool CheckOnlyLocationRestrictions()
        {
            return _restrictions.CheckOnlyLocationRestrictions();
        }

        public string ClanLeadMessage
        {
            get { return _clanLeadMessage; }
        }

        /// <summary>
        /// Replaces every clan's squads at once; if two entries share a ClanId, the later one wins.
        /// The updater is notified before the event, and the event fires only when a handler is
        /// attached.
        /// </summary>
        public void SetUnits(IList<ClanWarSquadUnitsInPointResponse.Types.SquadsForClan> units)
        {
            _units.Clear();
            foreach (var unit in units)
            {
                _units[unit.ClanId] = unit.SquadsList;
            }

            _updater.SquadsReceived();
            
            if (SquadsReceived != null)
            {
                SquadsReceived();
            }
        }

        /// <summary>
        /// Matches the first squad entry whose Player.Id equals characterId, and logs an error in
        /// both miss cases.
        /// </summary>
        public ClanWarSquadUnits GetUnitsForCharacter(int clanId, int characterId)
        {
            if (!_units.ContainsKey(clanId))
            {
                Logger.Error("Can't find units for clan " + clanId);
                return null;
            }

            // Returns null when the clan is absent or has no entry for this character.
            var val = _units[clanId].FirstOrDefault(item => item.Player.Id == characterId);
            
            if (val == null)
            {
                Logger.Error("ClanWarPointInfo.GetUnitsForCharacter no data");
            }

            return val;
        }
        
        /// <summary>
        /// Returns a new empty list for an unknown clan instead of null, so callers can iterate
        /// without a check.
        /// </summary>
        public IList<ClanWarSquadUnits> GetUnitsForClan(int clanId)
        {
            if (!_units.ContainsKey(clanId))
            {
                return new List<ClanWarSquadUnits>();
            }

            return _units[clanId];
        }

        /// <summary>
        /// Follows the dictionary's key order; clans that have units but are missing from the map's
        /// Clans are skipped.
        /// </summary>
        public IList<IClanData> GetClans()
        {
            List<IClanData> result = new List<IClanData>();
            foreach (var id in _units.Keys)
            {
                if (_mapInfo.Clans.ContainsKey(id))
                {
                    result.Add(_mapInfo.Clans[id]);
                }
            }

            return result;
        }

        public bool HasClan(int clanId)
        {
            return _units.ContainsKey(clanId);
        }

        public int GetClansCount()
        {
            return _units.Keys.Count;
        }

        /// <summary>
        /// Returns no clans when there is no battle state, when the state is finished, or when
        /// exactly one clan has units.
        /// </summary>
        public IList<IClanData> GetClansWaitingForBattle()
        {
            if (_battleState == null || _battleState.Finished)
            {
                return new List<IClanData>();
            }

            List<int> clansWithUnits = _units.Keys.ToList();

            if (clansWithUnits.Count == 1)
            {
                return new List<IClanData>();
            }

            // Sorted with later start times first; see SortBattlesByStartTime.
            List<ClanWarBattleWrapper> battles = _mapInfo.GetBattlesInPoint(_id).ToList();
            battles.Sort(SortBattlesByStartTime);

            int lastStartTime = 0;

            for (int i = 0; i < battles.Count; i++)
            {
                var battle = battles[0];
                if (battle.StartTime > GameTime.ServerTime)
                {
                    battles.Remove(battle);
                    i--;
                    continue;
                }

                if (battle.StartTime > lastStartTime)
                {
                    lastStartTime = battle.StartTime;
                }
            }
            
            
            // Battles that started before lastStartTime remove each participant that is not the
            // winner; battles at lastStartTime remove both participants. List.Remove ignores ids
            // that are already gone. Example: clans 3, 7, 9 and 12, with an earlier battle 3 vs 7
            // won by 3 and a latest battle 3 vs 9, leave only 12.
            foreach (var battle in battles)
            {
                int participant1 = battle.Participant1;
                int participant2 = battle.Participant2;

                if (battle.StartTime < lastStartTime)
                {
                    if (participant1 != battle.WinnerId)
                    {
                        clansWithUnits.Remove(participant1);
                    }

                    if (participant2 != battle.WinnerId)
                    {
                        clansWithUnits.Remove(participant2);
                    }
                }
                else
                {
                    // FirstOrDefault yields 0 when the participant is not in the list, so 0 means
                    // not found here.
                    int foundedId1 = clansWithUnits.FirstOrDefault(item => item == battle.Participant1);
                    if (foundedId1 != 0)
                    {
                        clansWithUnits.Remove(foundedId1);
                    }

                    int foundedId2 = clansWithUnits.FirstOrDefault(item => item == battle.Participant2);
                    if (foundedId2 != 0)
                    {
                        clansWithUnits.Remove(foundedId2);
                    }
                }
            }

            // Unlike GetClans, this indexes Clans directly, so each remaining id must be present
            // in the map's clans.
            return clansWithUnits.Select(value => _mapInfo.Clans[value]).ToList();
        }

        /// <summary>
        /// Returns a positive value when battle2 starts later, so List.Sort puts later starts
        /// first; starts 100 and 250 sort as 250, 100.
        /// </summary>
        private int SortBattlesByStartTime(ClanWarBattleWrapper battle1, ClanWarBattleWrapper battle2)
        {
            return battle2.StartTime - battle1.StartTime;
        }

        /// <summary>
        /// The copy is rebuilt from the serialized point, so its battle state and lead message are
        /// the server values, not later updates. It also gets its own updater and no SquadsReceived
        /// handlers. It shares the same units dictionary object, so SetUnits or MarkSquadsDirty on
        /// either instance affects both. IsReadyInEditor records whether squads were not dirty at
        /// cloning.
        /// </summary>
        public ClanWarPointInfo Clone()
        {
            return new ClanWarPointInfo(_serialized, _mapInfo)
            {
                _units = _units,
                IsReadyInEditor = !IsSquadsDirty
            };
        }

        public void UpdateIfDirty(Action beforeRequestAction)
        {
            _updater.UpdateIfDirty(beforeRequestAction);
        }

        /// <summary>
        /// Joins localized modifier texts with a line break between entries and none at the end; no
        /// modifiers give an empty builder.
        /// </summary>
        private StringBuilder GetModifiersDescription()
        {
            StringBuilder sb = new StringBuilder();
            for (var i = 0; i < _battleModifiers.Count; i++)
            {
                string result = BattleModifiersLocalization.GetLocalization(_battleModifiers[i]);
                sb.Append(result);
                if (i < _battleModifiers.Count - 1)
                {
                    sb.AppendLine();
                }
            }

            return sb;
        }

        /// <summary>
        /// Concatenates location restrictions, modifiers and squad restrictions. A break follows
        /// non-empty location text, and a break goes before squad restrictions only when both the
        /// text so far and the squad text are non-empty.
        /// </summary>
        public string GetModifiersAndSquadRestrictionsLocalizedText()
        {
            var sb = new StringBuilder(GetLocationRestrictionsText());

            if (sb.Length > 0)
            {
                sb.AppendLine();
            }

            sb.Append(GetModifiersDescription());

            StringBuilder squadRestrictions = GetSquadRestrictionsText();

            if (sb.Length > 0 && squadRestrictions.Length > 0)
            {
                sb.AppendLine();
            }

            sb.Append(squadRestrictions);

            return sb.ToString();
        }
        
        private StringBuilder GetSquadRestrictionsText()
        {
            StringBuilder sb = new StringBuilder();
            IList<string> strings = _restrictions.GetSquadDescriptionsList();
            for (var i = 0; i < strings.Count; i++)
            {
                sb.Append(strings[i]);
                if (i < strings.Count - 1)
                {
                    sb.AppendLine();
                }
            }

            return sb;
        }

        /// <summary>
        /// Public so callers can show location restrictions alone; entries are joined the same way
        /// as in the other helpers.
        /// </summary>
        public string GetLocationRestrictionsText()
        {
            StringBuilder sb = new StringBuilder();
            IList<string> strings = _restrictions.GetOnlyLocationRestrictionText();
            for (var i = 0; i < strings.Count; i++)
            {
                sb.Append(strings[i]);
                if (i < strings.Count - 1)
                {
                    sb.AppendLine();
                }
            }

            return sb.ToString();
        }

        public int GetMaxUnitsInSquad()
        {
            return _restrictions.GetMaxUnitsInSquad();
        }

        public bool HasLocationRestrictions()
        {
            return _restrictions.HasLocationRestrictions();
        }

        /// <summary>
        /// True only when the state is finished and the latest battle start plus the configured
        /// battle duration is at or before server time. Example: with latest start 1000 and
        /// duration 300, it is false at 1299 and true at 1300. With no battles, the latest start is
        /// 0.
        /// </summary>
        public bool BattlesFinished()
        {
            if (_battleState == null || !_battleState.Finished)
            {
                return false;
            }

            List<ClanWarBattleWrapper> battles = _mapInfo.GetBattlesInPoint(_id).ToList();
            
            int lastStartTime = 0;

            foreach (var battle in battles)
            {
                if (battle.StartTime > lastStartTime)
                {
                    lastStartTime = battle.StartTime;
                }
            }

            return lastStartTime + DataHelper.ClanWars.ClanWarBattleDuration <= GameTime.ServerTime;
        }

        public ClanWarPointRestrictionsCollection GetRestrictions()
        {
            return _restrictions;
        }

        /// <summary>
        /// Stores the caller's list itself, so later changes to that list show up in
        /// HasClanInBattle.
        /// </summary>
        public void SetClansInPoint(IList<int> clanIds)
        {
            _claninBattleIds = clanIds;
        }

        public bool HasClanInBattle(int clanId)
        {
            return _claninBattleIds.IndexOf(clanId) >= 0;
        }

        /// <summary>
        /// Lets callers override the flag that Clone derived from the dirty state.
        /// </summary>
        public void SetReadyInEditor(bool ready)
        {
            IsReadyInEditor = ready;
        }
    }
}
