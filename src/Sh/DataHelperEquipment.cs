/*
 * Indexes equipment catalogue data by id and derives battle facts from equipment. SetData rebuilds
 * four dictionaries: tiers, default equipment, equipment and views. The getters look up by id, and
 * on a miss they log an error and return the type's DefaultInstance. Static helpers merge an
 * equipment entry's parameters with those from its socketed gemstones, then filter that list for
 * stat modifiers or extra damage. Battle class comes from weapon subrole or armor type, and a
 * view, and through it a tier, is found by preferring the entry's view id over the equipment's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using Sh.Settings;

namespace Sh {
    public class DataHelperEquipment : IDataHelperEquipment {
        private readonly Dictionary<int, EquipmentTier> _equipmentTiers = new Dictionary<int, EquipmentTier>();

        private readonly Dictionary<int, Equipment> _defaultEquipments = new Dictionary<int, Equipment>();

        private readonly Dictionary<int, Equipment> _equipments = new Dictionary<int, Equipment>();

        private readonly Dictionary<int, EquipmentView> _equipmentViews = new Dictionary<int, EquipmentView>();

        public void SetData(IList<EquipmentTier> equipmentTiersList, IList<Equipment> defaultEquipmentsList, IList<Equipment> equipmentsList, IList<EquipmentView> viewsList) {
            // Each dictionary is cleared before refilling, so ids missing from the new lists
            // disappear; with duplicate ids the last item in a list wins.
            _equipmentTiers.Clear();
            for (var i = 0; i < equipmentTiersList.Count; i++) {
                _equipmentTiers[equipmentTiersList[i].Id] = equipmentTiersList[i];
            }
            _defaultEquipments.Clear();
            for (var i = 0; i < defaultEquipmentsList.Count; i++) {
                _defaultEquipments[defaultEquipmentsList[i].Id] = defaultEquipmentsList[i];
            }
            _equipments.Clear();
            for (var i = 0; i < equipmentsList.Count; i++) {
                _equipments[equipmentsList[i].Id] = equipmentsList[i];
            }
            _equipmentViews.Clear();
            for (var i = 0; i < viewsList.Count; i++) {
                _equipmentViews[viewsList[i].Id] = viewsList[i];
            }
        }

        public Equipment GetDefaultEquipment(int id) {
            if (_defaultEquipments.TryGetValue(id, out var equipment))
                return equipment;
            PortableLog.Error("No default equipment for " + id);
            // A miss returns DefaultInstance rather than null, so callers that must tell missing
            // from present should test first and thus also avoid the error log.
            return Equipment.DefaultInstance;
        }

        public List<EquipmentTier> GetTiers(string tierTag) {
            var tiers = new List<EquipmentTier>();
            foreach (var tier in _equipmentTiers.Values) {
                // StartsWith(string) compares using the current culture, and an empty tierTag
                // matches every tier. Result order follows dictionary enumeration.
                if (tier.Tag.StartsWith(tierTag)) {
                    tiers.Add(tier);
                }
            }
            return tiers;
        }

        public EquipmentTier GetEquipmentTier(int id) {
            if (_equipmentTiers.TryGetValue(id, out var tier))
                return tier;
            PortableLog.Error("No equipment tier for " + id);
            return EquipmentTier.DefaultInstance;
        }

        public bool HasEquipment(int id) {
            // Presence test that, unlike GetEquipment, logs nothing on a miss.
            return _equipments.ContainsKey(id);
        }

        public IList<Equipment> GetEquipmentsList() {
            // Each call builds a new list, so changing it does not affect the index.
            return _equipments.Values.ToList();
        }

        public Equipment GetEquipment(int id) {
            if (_equipments.TryGetValue(id, out var equipment))
                return equipment;
            PortableLog.Error("No item description for " + id);
            return Equipment.DefaultInstance;
        }

        public EquipmentView GetEquipmentView(int id) {
            if (_equipmentViews.TryGetValue(id, out var equipmentView))
                return equipmentView;
            PortableLog.Error(string.Format("No equipmentView with id {0}", id));
            return EquipmentView.DefaultInstance;
        }

        public bool HasEquipmentView(int id) {
            return _equipmentViews.ContainsKey(id);
        }

        public static IList<ParameterEntry> GetFullEquipmentParameters(EquipmentEntry equipmentEntry, DataHelperGemstones gemstonesData) {
            // The entry's parameters are copied so that appending gemstone parameters leaves the
            // entry itself unchanged.
            var parameters = new List<ParameterEntry>(equipmentEntry.ParametersList);
            foreach (var gemstoneSlot in equipmentEntry.GemstonesList) {
                var gemstone = gemstonesData.GetGemstone(gemstoneSlot.Gemstone.GemstoneId);
                var gemstoneLevel = DataHelperGemstones.GetGemstoneLevel(gemstone, gemstoneSlot.Gemstone);
                // Each gemstone slot adds exactly one parameter: the one for that gemstone's
                // current level.
                parameters.Add(gemstoneLevel.Parameter);
            }
            return parameters;
        }

        public static List<UnitStatModifier> GetEquipmentStatModifier(IList<ParameterEntry> parameters, UnitStat stat) {
            var result = new List<UnitStatModifier>();
            // All stat modifiers are pulled from the parameters first, then only those for the
            // requested stat are kept, in parameter order.
            var modifiers = DataHelperStat.GetParametersStatModifiers(parameters);
            foreach (var it in modifiers) {
                if (it.Stat == stat) {
                    result.Add(it);
                }
            }
            return result;
        }

        public static List<VariableDamage> GetAdditionalDamages(IList<ParameterEntry> parameters) {
            var modifiers = new List<VariableDamage>();
            foreach (var it in parameters) {
                if (it.Type == ParameterEntry.Types.Type.DAMAGE_PARAMETER) {
                    // Only DAMAGE_PARAMETER entries carry a DamageParameterEntry extension, so
                    // other types are skipped.
                    modifiers.Add(it.GetExtension<DamageParameterEntry>(DamageParameterEntry.Ext).DamageModifier);
                }
            }
            return modifiers;
        }

        public BattleClassType ExtractBattleClass(WeaponSubRole weaponSubrole) {
            switch (weaponSubrole) {
                case WeaponSubRole.DAGGER:
                case WeaponSubRole.SWORD:
                case WeaponSubRole.MACE:
                case WeaponSubRole.AXE:
                    return BattleClassType.TANK;
                case WeaponSubRole.BOW:
                case WeaponSubRole.CROSSBOW:
                    return BattleClassType.RANGER;
                case WeaponSubRole.ROD:
                case WeaponSubRole.ORB:
                case WeaponSubRole.STICK:
                    return BattleClassType.MAGE;
                default:
                    // Subroles not listed above log an error and fall back to the unknown class
                    // instead of throwing.
                    PortableLog.Error(string.Format("unsupported weaponSubrole {0}", weaponSubrole));
                    return BattleClassType.UNKNOWN_BATTLE_CLASS_TYPE;
            }
        }

        public BattleClassType ExtractBattleClass(ArmorType armorType) {
            switch (armorType) {
                case ArmorType.LIGHT_ARMOR:
                    return BattleClassType.RANGER;
                case ArmorType.HEAVY_ARMOR:
                    return BattleClassType.TANK;
                case ArmorType.MAGIC_ARMOR:
                    return BattleClassType.MAGE;
                default:
                    // Armor types not listed above also log an error and map to the unknown class.
                    PortableLog.Error(string.Format("unsupported armorType {0}", armorType));
                    return BattleClassType.UNKNOWN_BATTLE_CLASS_TYPE;

            }
        }

        public EquipmentTier TryExtractTierFromView(Equipment equipment, EquipmentEntry entry) {
            var view = TryExtractEquipmentView(equipment, entry);
            // A tier is looked up only when a view was found. A view whose TierId is missing gives
            // DefaultInstance and an error log, not null.
            return view != null ? GetEquipmentTier(view.TierId) : null;
        }

        public EquipmentView TryExtractEquipmentView(Equipment equipment, EquipmentEntry entry) {
            // A view id on the entry overrides the one on the equipment. Either argument may be
            // null, and null is returned when neither has a view id.
            if (entry != null && entry.HasViewId)
                return GetEquipmentView(entry.ViewId);
            if (equipment != null && equipment.HasViewId)
                return GetEquipmentView(equipment.ViewId);
            return null;
        }
    }
}
