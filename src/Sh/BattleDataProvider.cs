/*
 * Holds the battle data helpers and mob settings in one object that battle code can query. SetData
 * stores each helper as given and builds one list of regular mobs followed by summons; the
 * properties and getters then hand these back. SetData must run before any getter is used, because
 * until then every field is null.
 */
using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using Sh.Settings;

namespace Sh {
    public class BattleDataProvider : IBattleDataProvider {
        private        DataHelperBattle       _battleData;
        private        DataHelperAbility      _abilityData;
        private        DataHelperDefence      _defenceData;
        private        DataHelperEquipment    _equipmentData;
        private        DataHelperStat         _statData;
        private        DataHelperGemstones    _gemstonesData;
        private        IList<MobSettings>     _mobSettingsList;
        private        DataHelperRunes        _runesData;

        public void SetData(DataHelperBattle battleData, DataHelperAbility abilityData, DataHelperDefence defenceData, DataHelperEquipment equipmentData,
                            DataHelperStat statData, IList<MobSettings> mobSettings, IList<MobSettings> summonsSettings, DataHelperGemstones gemstonesData,
                            DataHelperRunes runesData) {
            _battleData    = battleData;
            _abilityData   = abilityData;
            _defenceData   = defenceData;
            _equipmentData = equipmentData;
            _statData      = statData;
            // The new list copies the mob entries, so appending summons leaves the caller's list
            // untouched and later additions to either source list are not seen here.
            var mobSettingsList = new List<MobSettings>(mobSettings);
            // Summons go after mobs, so when a mob and a summon share an Id, GetMobSettings finds
            // the mob.
            mobSettingsList.AddRange(summonsSettings);
            _mobSettingsList = mobSettingsList;
            _gemstonesData = gemstonesData;
            _runesData     = runesData;
        }

        public IList<MobSettings> GetMobSettingsList() {
            return _mobSettingsList;
        }

        /// <summary>
        /// Linear scan that returns the first entry with a matching Id, or the default value when
        /// nothing matches.
        /// </summary>
        public MobSettings GetMobSettings(int id) {
            return _mobSettingsList.FirstOrDefault(mobSettings => mobSettings.Id == id);
        }

        public DataHelperGemstones GemstonesData => _gemstonesData;
        public DataHelperAbility AbilityData => _abilityData;
        public DataHelperDefence Defence => _defenceData;
        public DataHelperEquipment EquipmentData => _equipmentData;
        public DataHelperStat StatData => _statData;
        public DataHelperBattle BattleData => _battleData;
        public DataHelperRunes RunesData => _runesData;
    }
}
