/*
 * Holds the gemstone settings supplied through SetData and answers lookups over them: gemstones by
 * id, type or rarity, experience gained from dust resources, the level reached for an experience
 * total, slot ranges for equipment, and the distinct bonus parameters per rarity. SetData must run
 * before any instance method, since every list field stays null until then. Level math relies on
 * each gemstone's LevelsList being ordered by rising ExperienceLimit, and the render helper turns
 * a raw experience total into progress within the current level. Static helpers format slot ranges
 * and resolve stat icons and names through DataHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using BattleEmulation;
using Sh.ClientCore.Utility;

namespace Sh
{
    public class DataHelperGemstones
    {
        private IList<Gemstone> _gemstones;
        private IList<GemstoneSettings.Types.ResourceGemstoneExperience> _resourcesGemstones;
        private IList<GemstoneSettings.Types.ResourceGemScrollChance> _gemScrolls;
        private IList<CraftPieceDiffuseSettings> _craftPiecesSettings;
        private IList<ValueCost> _pieceCountTimesList;
        private IList<GemstoneSlotGenerationRule> _generationRules;

        internal void SetData(GemstoneSettings gemstoneSettings, IList<GemstoneSlotGenerationRule> generationRules)
        {
            _gemstones = gemstoneSettings.GemstonesList;
            _resourcesGemstones = gemstoneSettings.ResourceExperiencesList;
            _gemScrolls = gemstoneSettings.ScrollsList;
            _craftPiecesSettings = gemstoneSettings.CraftPieceDiffuseSettingsList;
            _pieceCountTimesList = gemstoneSettings.PieceCountTimesList;
            _generationRules = generationRules;
        }

        public IList<ValueCost> GetPieceCountTimes()
        {
            return _pieceCountTimesList;
        }

        public IList<CraftPieceDiffuseSettings> GetCraftPieceDiffuseSettings()
        {
            return _craftPiecesSettings;
        }

        internal int GetExperienceForGemDust(ResourceType dust, int count)
        {
            // Experience per unit for the given dust type times count, e.g. 5 per unit and 3 units
            // give 15; First throws if the dust type has no entry.
            return _resourcesGemstones.First(r => r.ResourceType == dust).Experience*count;
        }

        internal int GetMaxDustCountForExperience(int limmit, ResourceType dust)
        {
            // Smallest dust count whose experience reaches the limit, rounding up: limit 10 at 3
            // per unit gives 4.
            return (int)Math.Ceiling(limmit*1.0/_resourcesGemstones.First(r => r.ResourceType == dust).Experience);
        }

        internal static Resources GetExperienceResources(Dictionary<ResourceType, int> resources)
        {
            List<Resources.Types.ResourceValue> valuesList = new List<Resources.Types.ResourceValue>();
            foreach (KeyValuePair<ResourceType, int> pair in resources)
            {
                // Zero amounts are dropped so the result lists only resources actually used.
                if (pair.Value == 0) continue;
                valuesList.Add(new Resources.Types.ResourceValue(pair.Key, pair.Value));
            }
            return new Resources(valuesList);
        }

        internal static Resources.Types.ResourceValue GetExperiencePriceForGemstone(Gemstone gemstone, int experience)
        {
            // Only the first price entry is used, scaled by the experience amount, e.g. a price of
            // 2 for 30 experience gives 60 of that resource type.
            Resources.Types.ResourceValue experiencePrice = gemstone.ExperiencePrice.ValuesList.First();
            return new Resources.Types.ResourceValue(experiencePrice.Type, experiencePrice.Value*experience);
        }

        internal GemstoneSettings.Types.ResourceGemScrollChance GetGemScrollChance(ResourceType resource)
        {
            return _gemScrolls.First(s => s.ResourceType == resource);
        }

        public static Gemstone.Types.GemstoneLevel GetGemstoneLevel(Gemstone gemstone, GemstoneEntry gemstoneEntry)
        {
            return GetGemstoneLevel(gemstone, gemstoneEntry.Experience);
        }

        /// <summary>
        /// With limits 100, 250, 500, experience 120 yields the 250 level and 600 yields the last
        /// level; an empty LevelsList makes Last throw.
        /// </summary>
        public static Gemstone.Types.GemstoneLevel GetGemstoneLevel(Gemstone gemstone, int currentExperience)
        {
            return gemstone.LevelsList.FirstOrDefault(l=>l.ExperienceLimit > currentExperience) // take level with experience limit more than current experience
                   ?? gemstone.LevelsList.Last(); //if no such level (current experience is more than max experience) take last one
        }

        public static Gemstone.Types.GemstoneLevel GetLevel(Gemstone gemstone, GemstoneEntry gemstoneEntry)
        {
            return GetGemstoneLevel(gemstone, gemstoneEntry);
        }

        public bool HasGemstone(int id)
        {
            return _gemstones.Any(s => s.Id == id);
        }

        public IList<Gemstone> GetAllGemstones()
        {
            return _gemstones;
        }

        public Gemstone GetGemstone(int id)
        {
            // Linear scan; a missing id is logged and null is returned, so GetGemstoneRarity
            // throws a NullReferenceException on a missing id.
            for (int i = 0; i < _gemstones.Count; i++)
            {
                if (_gemstones[i].Id == id)
                {
                    return _gemstones[i];
                }
            }

            PortableLog.Error(string.Format("Gemstone for id: {0}  not found.", id));
            return null;
        }

        public Rarity GetGemstoneRarity(int id)
        {
            return GetGemstone(id).Rarity;
        }

        private static int GetPreviousLevelExperienceLimit(Gemstone gemstone, Gemstone.Types.GemstoneLevel currentLevel)
        {
            // Highest limit below the current one, or 0 when the current level is the first, so
            // the first level's progress starts from zero.
            var previousLevel = gemstone.LevelsList.LastOrDefault(level => level.ExperienceLimit < currentLevel.ExperienceLimit);
            return previousLevel != null ? previousLevel.ExperienceLimit : 0;
        }

        public static GemstoneExperienceForRender GetGemstoneExperienceForRender(Gemstone gemstone, int currentExperience)
        {
            var currentLevel = GetGemstoneLevel(gemstone, currentExperience);
            var previousLevelExperienceLimit = GetPreviousLevelExperienceLimit(gemstone, currentLevel);
            // With limits 100, 250, 500 and experience 120: previous limit 100, CurrentExperience
            // 20, CurrentLevelExperienceLimit 150, ExperienceLimitUnclamped 250.
            var experienceForRender = new GemstoneExperienceForRender()
            {
                CurrentExperience = currentExperience - previousLevelExperienceLimit,
                CurrentLevelExperienceLimit = currentLevel.ExperienceLimit - previousLevelExperienceLimit,
                PreviousLevelExperienceLimit = previousLevelExperienceLimit,
                ExperienceLimitUnclamped = currentLevel.ExperienceLimit,
                CurrentLevel = currentLevel.Level,
            };
            return experienceForRender;
        }

        /// <summary>
        /// Progress values for display: CurrentExperience and CurrentLevelExperienceLimit are
        /// relative to the previous level's limit, while the other two limits are absolute.
        /// </summary>
        public struct GemstoneExperienceForRender
        {
            public int CurrentLevel;
            public int CurrentExperience;
            public int ExperienceLimitUnclamped;
            public int CurrentLevelExperienceLimit;
            public int PreviousLevelExperienceLimit;
        }

        internal Gemstone GetNextGemstoneRarity(Gemstone origin)
        {
            for (int i = 0; i < _gemstones.Count; i++)
            {
                // Returns the first higher-rarity gemstone of the same type in list order, so
                // which rarity comes back depends on how the settings list is ordered.
                if (_gemstones[i].Rarity > origin.Rarity && _gemstones[i].Type == origin.Type)
                {
                    return _gemstones[i];
                }
            }

            PortableLog.Error(string.Format("Next gemstone for id: {0} not found.", origin.Id));
            return null;
        }

        internal Gemstone GetGemstoneByType(Gemstone.Types.GemstoneType type)
        {
            return _gemstones.FirstOrDefault(g => g.Type == type);
        }

        internal IntRange GetGemstoneSlotsRange(Equipment equipment)
        {
            // Null means no slot range: either the equipment has no rule id or no rule with that
            // id exists.
            if (!equipment.HasGemstoneSlotGenerationRuleId) return null;
            int id = equipment.GemstoneSlotGenerationRuleId;
            var rule = _generationRules.FirstOrDefault(element => element.Id == id);
            return rule == null? null: rule.SlotCount;
        }
        internal static string GetFormattedGemstoneSlotsRange(IntRange gemstones)
        {
            // A null range renders as empty text; otherwise the range is colour-tagged, inserted
            // into the localized string, and the result is prefixed by a tagged asterisk.
            if(gemstones == null) return string.Empty;
            var rangeString = string.Format("<color=#F9F634FF>{0}</color>", StringUtils.FormatRange(gemstones.Min, gemstones.Max));
            string key = "LID.RandomEquipmentInfoDialog.Gemstones$1";
            var str = Localization.Get(key, rangeString);
            return string.Format("<color=#F9F634FF>*</color>  {0}", str);
        }

        public List<ParameterEntry> GetAllParameters(Rarity rarity)
        {
            // Collects the first-level parameter of every gemstone of the given rarity, keeping
            // only the first of each parameter type in gemstone list order; gemstones without
            // levels are skipped.
            List<ParameterEntry> uniqueParameters = new List<ParameterEntry>();
            for (int i = 0; i < _gemstones.Count; i++)
            {
                var g = _gemstones[i];
                if (g.Rarity != rarity || g.LevelsNullOrEmpty) continue;
                var gemstoneLevel = g.LevelsList[0];
                ParameterEntry parameter = gemstoneLevel.Parameter;
                bool isUnique = false;
                for (int j = 0; j < uniqueParameters.Count; j++)
                {
                    ParameterEntry up = uniqueParameters[j];
                    if (IsParameterTypesEquals(parameter, up))
                    {
                        // Here the flag is set when a matching type is already collected, and the
                        // parameter is added only while it stays false.
                        isUnique = true;
                        break;
                    }
                }
                if (!isUnique)
                {
                    uniqueParameters.Add(parameter);
                }
            }

            return uniqueParameters;
        }

        private static bool IsParameterTypesEquals(ParameterEntry lhs, ParameterEntry rhs)
        {
            // Parameters match when both their kind and the inner modifier type agree.
            if (lhs.Type != rhs.Type) return false;

            switch (lhs.Type)
            {
                case ParameterEntry.Types.Type.STAT_PARAMETER:
                {
                    var lhsStatParameter = lhs.GetExtension<StatParameterEntry>(StatParameterEntry.Ext);
                    var rhsStatParameter = rhs.GetExtension<StatParameterEntry>(StatParameterEntry.Ext);                   
                    return lhsStatParameter.StatsModifier.Type == rhsStatParameter.StatsModifier.Type;
                }

                case ParameterEntry.Types.Type.DAMAGE_PARAMETER:
                {
                    var lhsDamageParameter = lhs.GetExtension<DamageParameterEntry>(DamageParameterEntry.Ext);
                    var rhsDamageParameter = rhs.GetExtension<DamageParameterEntry>(DamageParameterEntry.Ext);
                    return lhsDamageParameter.DamageModifier.Type == rhsDamageParameter.DamageModifier.Type;
                }
            }

            // Any other kind never matches, so GetAllParameters keeps every such parameter.
            return false;
        }

        internal static string GetStatIcon(ParameterEntry parameter)
        {
            // Resolves the icon through stat or damage-type descriptions in DataHelper; any other
            // parameter kind gets an empty string.
            switch (parameter.Type)
            {
                case ParameterEntry.Types.Type.STAT_PARAMETER:
                {
                    var param = parameter.GetExtension<StatParameterEntry>(StatParameterEntry.Ext);
                    return DataHelper.StatData.GetUnitStatDescription(param.StatsModifier.Type).Icon;
                }

                case ParameterEntry.Types.Type.DAMAGE_PARAMETER:
                {
                    var param = parameter.GetExtension<DamageParameterEntry>(DamageParameterEntry.Ext);
                    return DataHelper.GetDamageTypeDescription(param.DamageModifier.Type).Icon;
                }

            }

            return string.Empty;
        }

        internal static string GetStatName(ParameterEntry parameter)
        {
            // Same branching as GetStatIcon but returns the description's name.
            switch (parameter.Type)
            {
                case ParameterEntry.Types.Type.STAT_PARAMETER:
                {
                    var param = parameter.GetExtension<StatParameterEntry>(StatParameterEntry.Ext);
                    return DataHelper.StatData.GetUnitStatDescription(param.StatsModifier.Type).Name;
                }

                case ParameterEntry.Types.Type.DAMAGE_PARAMETER:
                {
                    var param = parameter.GetExtension<DamageParameterEntry>(DamageParameterEntry.Ext);
                    return DataHelper.GetDamageTypeDescription(param.DamageModifier.Type).Name;
                }
            }

            return string.Empty;
        }
    }
}
