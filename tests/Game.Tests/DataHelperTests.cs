using System;
using System.Linq;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Units.Power;
using Xunit;
using BattleType = Sh.Settings.BattleType;
using EquipmentType = Sh.Settings.EquipmentType;
using ResourceType = Sh.Settings.ResourceType;

namespace Game.Tests
{
    /// <summary>
    /// This Load does not reset the engine loop, and each Load replaces what the previous one set,
    /// as the reload test checks.
    /// </summary>
    [Collection("Engine")]
    public class DataHelperTests
    {
        // The stand-in's package followed by the test's sections: the parser keeps the field it reads last.
        private static void Load(Settings sections)
        {
            DataHelper.LoadSettings(SettingsPackage.Build().ToByteArray().Concat(sections.ToByteArray()).ToArray());
        }

        /// <summary>
        /// When attack is given, it is added as the entry's default attack extension. The main-stat
        /// tests use this to mark a parameter as an attack.
        /// </summary>
        private static ParameterEntry Ability(int abilityId, DefaultAttackAbilityEntry attack = null)
        {
            var entry = new AbilityEntry(abilityId);
            if (attack != null) entry.SetExtension(DefaultAttackAbilityEntry.Ext, attack);
            var parameter = new ParameterEntry(ParameterEntry.Types.Type.ABILITY_PARAMETER);
            parameter.SetExtension(AbilityParameterEntry.Ext, new AbilityParameterEntry(entry));
            return parameter;
        }

        /// <summary>
        /// Sets the stat by an absolute amount.
        /// </summary>
        private static ParameterEntry Stat(UnitStat stat, int absolute)
        {
            var parameter = new ParameterEntry(ParameterEntry.Types.Type.STAT_PARAMETER);
            parameter.SetExtension(StatParameterEntry.Ext, new StatParameterEntry(new StatValueModifier(stat, new ValueModifier(absolute))));
            return parameter;
        }

        /// <summary>
        /// Physical damage spanning min to max.
        /// </summary>
        private static ParameterEntry Damage(int min, int max)
        {
            var parameter = new ParameterEntry(ParameterEntry.Types.Type.DAMAGE_PARAMETER);
            parameter.SetExtension(DamageParameterEntry.Ext, new DamageParameterEntry(new VariableDamage(DamageType.PHYSICAL, new IntRange(min, max))));
            return parameter;
        }

        [Fact]
        public void RoomsResourcesTravelChestsAndRewardPacksAnswerFromThePackage()
        {
            Load(new Settings());

            Assert.Equal(Room.Types.Type.STORAGE, DataHelper.GetRoom(SettingsPackage.StorageRoomId, 1, 1).Type);
            Assert.Equal("LID.Resources.Food", DataHelper.GetResourceDescription(ResourceType.FOOD).Name);
            // Point 101 is expected to be a PVP point, and its zone to be the very object returned
            // for zone 1.
            TravelPoint pvp = DataHelper.GetTravelPointById(101);
            Assert.Equal(TravelPoint.Types.Type.PVP, pvp.PointType);
            Assert.Same(DataHelper.GetZoneById(1), DataHelper.GetTravelZoneFromPoint(pvp));
            Assert.Equal(SettingsPackage.ChestRewardPackId, DataHelper.GetReusableRewardPack(DataHelper.GetChest(1).RewardPackId).Id);
        }

        [Fact]
        public void RoomsAreKeyedByIdGradeAndStackSize()
        {
            // Room 4 has grades 1 and 2 at stack 1 and only grade 1 at stack 3, and room 5 has
            // stacks 2 and 1 at grade 1. The indexes below rely on GetAllRooms keeping this order.
            Load(new Settings(rooms: new[] { new Room(4, 1, 1, Room.Types.Type.STORAGE), new Room(4, 2, 1, Room.Types.Type.STORAGE), new Room(4, 1, 3, Room.Types.Type.STORAGE), new Room(5, 1, 2, Room.Types.Type.BARRACKS), new Room(5, 1, 1, Room.Types.Type.BARRACKS) }));
            var rooms = DataHelper.GetAllRooms();

            // The highest grade is taken per id and stack: 2 for (4, 1, 1) but only 1 for (4, 1,
            // 3).
            Assert.Equal(2, DataHelper.GetRoomMaxGrade(rooms[0]).Grade);
            Assert.Equal(1, DataHelper.GetRoomMaxGrade(rooms[2]).Grade);
            Assert.True(DataHelper.HasNextGrade(rooms[0]));
            Assert.False(DataHelper.HasNextGrade(rooms[2]));
            Assert.True(DataHelper.HasRoomProtoForUnstack(rooms[2]));
            Assert.False(DataHelper.HasRoomProtoForUnstack(rooms[3]));
            // Room 4 has no grade 3, so null.
            Assert.Null(DataHelper.GetRoom(4, 3, 1));
        }

        [Fact]
        public void UnknownTravelPointThrowsWhileUnknownZoneIsNull()
        {
            Load(new Settings());
            Assert.Null(DataHelper.GetZoneById(9));
            Assert.Throws<ArgumentException>(() => DataHelper.GetTravelPointById(9));
        }

        [Fact]
        public void StatsAnswerFromThePackage()
        {
            Load(new Settings(unitStats: new[] { new UnitStatDescription(UnitStat.COOK, "cook", "LID.Stats.Cook") }));
            Assert.Equal("cook", DataHelper.StatData.GetUnitStatIcon(UnitStat.COOK));
            // FIGHTER has no description in the section, so the default instance is expected, not
            // null.
            Assert.Same(UnitStatDescription.DefaultInstance, DataHelper.StatData.GetUnitStatDescription(UnitStat.FIGHTER));
        }

        /// <summary>
        /// The table maps fighter 1 to 100 and fighter 10 to 500, with a step of 20 past its top.
        /// Fighter 13 gives 500 + 3 × 20 = 560, and fighter 5, between entries, expects the higher
        /// entry's 500.
        /// </summary>
        [Theory]
        [InlineData(1, 100)]
        [InlineData(10, 500)]
        [InlineData(13, 560)]
        [InlineData(5, 500)]
        public void HealthFromFighterTakesTheTableOrExtrapolatesFromItsTop(int fighter, int health)
        {
            var relation = new FighterToHealthRelation(new[] { new FighterToHealthRelation.Types.Relation(1, 100), new FighterToHealthRelation.Types.Relation(10, 500) }, 20);
            Load(new Settings(fighterToHealthRelation: relation));
            Assert.Equal(health, DataHelper.StatData.GetHealthFromFighter(fighter));
        }

        /// <summary>
        /// A fighter value of 1.2 expects level 1's cook 1, or -1 with anti, and 7 expects level
        /// 10's 5. A value of 0 gets nothing, and a HEALTH value is not the required stat, so it
        /// gets nothing too.
        /// </summary>
        [Theory]
        [InlineData(UnitStat.FIGHTER, 1.2f, false, 1)]
        [InlineData(UnitStat.FIGHTER, 1f, true, -1)]
        [InlineData(UnitStat.FIGHTER, 7f, false, 5)]
        [InlineData(UnitStat.FIGHTER, 0f, false, 0)]
        [InlineData(UnitStat.HEALTH, 1f, false, 0)]
        public void HiddenStatsFollowTheRequiredStatsValue(UnitStat stat, float value, bool anti, int cook)
        {
            // FIGHTER is the required stat, with values starting at 1 and at 10. Only level 1 has
            // an anti set, cook -1.
            var hidden = new HiddenStatsSettings(UnitStat.FIGHTER, new[]
            {
                new HiddenStatsSettings.Types.HiddenStatValues(1, new[] { new UnitStatValue(UnitStat.COOK, 1) }, new[] { new UnitStatValue(UnitStat.COOK, -1) }),
                new HiddenStatsSettings.Types.HiddenStatValues(10, new[] { new UnitStatValue(UnitStat.COOK, 5) }),
            });
            Load(new Settings(hiddenStatsSettings: hidden));
            // The values are summed, so no matching level and an empty list both read as 0.
            Assert.Equal(cook, DataHelper.StatData.GetHiddenStatValues(new UnitStatValue(stat, value), anti).Sum(v => v.Value));
        }

        [Fact]
        public void AbilitiesAndUnitPowerAnswerFromThePackage()
        {
            Load(new Settings(
                abilities: new[] { new Sh.Settings.Ability(1, Sh.Settings.Ability.Types.Type.DEFAULT_ATTACK), new Sh.Settings.Ability(2, Sh.Settings.Ability.Types.Type.BUFF) },
                hiddenStatsSettings: new HiddenStatsSettings(UnitStat.FIGHTER, new[] { new HiddenStatsSettings.Types.HiddenStatValues(3, power: 120) })));
            // Ability 3 is unknown and 2 is a buff, so the default attack is the third entry,
            // ability 1, with its critical multiplier of 1.5.
            var weapon = new[] { Ability(3), Ability(2), Ability(1, new DefaultAttackAbilityEntry(criticalMultiplier: 1.5f)) };

            Assert.Equal(1, DataHelper.AbilityData.GetDefaultAttackAbility(weapon).Id);
            Assert.Equal(1.5f, DataHelper.AbilityData.GetDefaultAttackAbilityEntry(weapon).CriticalMultiplier);
            Assert.Null(DataHelper.AbilityData.GetAbilityById(3));
            // A fighter value of 3 matches the hidden-stats entry at 3, whose power of 120 is
            // expected.
            Assert.Equal(120, PowerHelper.FromUnitEntry(new UnitEntry(new[] { new UnitStatValue(UnitStat.FIGHTER, 3) })));
        }

        /// <summary>
        /// Cooldown 2 wins over duration 5. With no cooldown, duration 2.5 is used, and with
        /// neither, one second.
        /// </summary>
        [Theory]
        [InlineData(2f, 5f, 2f)]
        [InlineData(0f, 2.5f, 2.5f)]
        [InlineData(0f, 0f, 1f)]
        public void AttackPeriodFallsBackFromCooldownToDurationToOneSecond(float cooldown, float duration, float period)
        {
            var ability = new Sh.Settings.Ability(1, Sh.Settings.Ability.Types.Type.DEFAULT_ATTACK, cooldown: cooldown, duration: duration);
            Assert.Equal(period, DataHelper.AbilityData.GetAttackAbilityPeriod(ability));
        }

        [Fact]
        public void EquipmentAnswersFromThePackage()
        {
            Load(new Settings(
                equipmentTiers: new[] { new EquipmentTier(1, "sword"), new EquipmentTier(2, "sword_long"), new EquipmentTier(3, "bow") },
                equipments: new[] { new Equipment(7, Equipment.Types.EquipmentType.WEAPON_EQUIPMENT, "sword", viewId: 4) },
                equipmentViews: new[] { new EquipmentView(4, 3), new EquipmentView(5, 2) }));
            Equipment sword = DataHelper.EquipmentData.GetEquipment(7);

            Assert.Equal("sword", sword.TierTag);
            // Equipment 1 is unknown and gives the default instance, not null.
            Assert.Same(Equipment.DefaultInstance, DataHelper.EquipmentData.GetEquipment(1));
            // Tiers 1 and 2 are expected for the sword tag, but not tier 3, tagged bow. The ids
            // are sorted because order is not asserted.
            Assert.Equal(new[] { 1, 2 }, DataHelper.EquipmentData.GetTiers("sword").Select(t => t.Id).OrderBy(id => id));
            // The sword's own view 4 points at tier 3. An entry carrying view 5 gives that view's
            // tier 2 instead.
            Assert.Equal(3, DataHelper.EquipmentData.TryExtractTierFromView(sword, new EquipmentEntry(7)).Id);
            Assert.Equal(2, DataHelper.EquipmentData.TryExtractTierFromView(sword, new EquipmentEntry(7, viewId: 5)).Id);
            // Equipment 8 has no view, and no entry is passed, so there is no tier.
            Assert.Null(DataHelper.EquipmentData.TryExtractTierFromView(new Equipment(8), null));
        }

        [Fact]
        public void MainStatSumsDamageOfAttackAbilitiesAndDamageParameters()
        {
            Load(new Settings(abilities: new[] { new Sh.Settings.Ability(6, Sh.Settings.Ability.Types.Type.ATTACK) }));
            var attack = new DefaultAttackAbilityEntry(new[] { new VariableDamage(DamageType.PHYSICAL, new IntRange(5, 10)) });

            // The attack ability's 5 to 10 and the damage parameter's 2 to 3 add up to 7 to 13,
            // and the cook stat adds no damage.
            IntRange physical = DataHelper.MainStat.GetDamageRanges(new[] { Ability(6, attack), Damage(2, 3), Stat(UnitStat.COOK, 1) })[DamageType.PHYSICAL];

            Assert.Equal(7, physical.Min);
            Assert.Equal(13, physical.Max);
        }

        /// <summary>
        /// The rows show the order of the checks. An attack ability makes damage even on armour.
        /// Health counts only on armour. A weapon with health alone is empty, but with cook it is
        /// production.
        /// </summary>
        [Theory]
        [InlineData("attack", EquipmentType.WEAPON_EQUIPMENT, typeof(MainStatDamage))]
        [InlineData("attack health", EquipmentType.ARMOR_EQUIPMENT, typeof(MainStatDamage))]
        [InlineData("health", EquipmentType.ARMOR_EQUIPMENT, typeof(MainStatHealth))]
        [InlineData("health", EquipmentType.WEAPON_EQUIPMENT, typeof(MainStatEmpty))]
        [InlineData("health cook", EquipmentType.WEAPON_EQUIPMENT, typeof(MainStatProduction))]
        public void MainStatIsTheFirstKindThatMatches(string parameters, EquipmentType type, Type mainStat)
        {
            Load(new Settings());
            // Each word becomes one parameter: attack becomes ability 1 with a default attack
            // entry, health a HEALTH stat of 5, and any other word a COOK stat of 5.
            var list = parameters.Split(' ').Select(p => p == "attack" ? Ability(1, new DefaultAttackAbilityEntry()) : Stat(p == "health" ? UnitStat.HEALTH : UnitStat.COOK, 5)).ToList();
            Assert.IsType(mainStat, DataHelper.MainStat.GetMainStat(list, type));
        }

        [Fact]
        public void GemstonesAnswerFromThePackageAndAddTheirLevelsParameter()
        {
            // Level 1 is bounded at 100 experience and level 2 at 250, each with its own health
            // parameter.
            var levels = new[] { new Gemstone.Types.GemstoneLevel(1, 100, Stat(UnitStat.HEALTH, 10)), new Gemstone.Types.GemstoneLevel(2, 250, Stat(UnitStat.HEALTH, 20)) };
            Load(new Settings(gemstoneSettings: new GemstoneSettings(new[] { new Gemstone(3, rarity: Rarity.RARE, levels: levels) })));
            // The slot's gemstone 3 has 120 experience, past 100, so level 2's parameter is
            // expected after the equipment's own damage.
            var entry = new EquipmentEntry(7, parameters: new[] { Damage(1, 2) }, gemstones: new[] { new EquipmentEntry.Types.GemstoneSlot(new GemstoneEntry(3, 120)) });

            Assert.Equal(Rarity.RARE, DataHelper.Gemstones.GetGemstoneRarity(3));
            Assert.Null(DataHelper.Gemstones.GetGemstone(4));
            Assert.Equal(new[] { Damage(1, 2), levels[1].Parameter }, DataHelperEquipment.GetFullEquipmentParameters(entry, DataHelper.Gemstones));
        }

        /// <summary>
        /// Experience is counted from the previous level's bound. 180 is level 2 with 180 − 100 =
        /// 80 of 250 − 100 = 150, and 300, past the last bound, stays at level 2 with 200 of 150.
        /// </summary>
        [Theory]
        [InlineData(50, 1, 50, 100)]
        [InlineData(180, 2, 80, 150)]
        [InlineData(300, 2, 200, 150)]
        public void GemstoneProgressIsCountedWithinItsLevel(int experience, int level, int current, int limit)
        {
            var gemstone = new Gemstone(3, levels: new[] { new Gemstone.Types.GemstoneLevel(1, 100), new Gemstone.Types.GemstoneLevel(2, 250) });
            var render = DataHelperGemstones.GetGemstoneExperienceForRender(gemstone, experience);
            Assert.Equal((level, current, limit), (render.CurrentLevel, render.CurrentExperience, render.CurrentLevelExperienceLimit));
        }

        [Fact]
        public void RunesReplaceTheAbilitiesTheirGroupTransforms()
        {
            var group = new RuneTransformationGroup(2, new[] { new RuneTransformationGroup.Types.Transformation(10, 11) });
            // Rune 1 belongs to group 2, which turns ability 10 into 11.
            Load(new Settings(runeSettings: new RuneSettings(new[] { new Rune(1, 2) }, new[] { group })));
            Assert.Equal(11, DataHelper.Runes.GetAbilityReplacement(1, 10));
            // Ability 12 has no transformation, so -1 is returned.
            Assert.Equal(-1, DataHelper.Runes.GetAbilityReplacement(1, 12));
            // 2 is the group's id, not a rune's.
            Assert.False(DataHelper.Runes.HasRune(2));
        }

        [Fact]
        public void TrophiesAndPedestalsAnswerFromThePackage()
        {
            Load(new Settings(trophySettings: new TrophySettings(new[] { new Trophy(4) }, new[] { new Pedestal(2) })));
            Assert.Equal(4, DataHelper.Trophy.GetTrophyById(4).Id);
            Assert.Null(DataHelper.Trophy.GetTrophyById(5));
            Assert.Equal(2, DataHelper.Trophy.GetPedestalById(2).Id);
            // An unknown trophy gives null, but an unknown pedestal throws
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => DataHelper.Trophy.GetPedestalById(3));
        }

        /// <summary>
        /// Warning levels sit at 1 and 3 refunds, and large payers have their own level, 99. Three
        /// refunds reach level 3 and two reach only level 1, while a large payer gets 99 whatever
        /// the count.
        /// </summary>
        [Theory]
        [InlineData(3, false, 3)]
        [InlineData(2, false, 1)]
        [InlineData(1, true, 99)]
        public void RefundWarningIsTheHighestLevelReachedElseTheFirstAndLargePayersGetTheirOwn(int refunds, bool largePayer, int level)
        {
            var levels = new[] { new RefundSettings.Types.RefundWarningLevel(1), new RefundSettings.Types.RefundWarningLevel(3) };
            Load(new Settings(refundSettings: new RefundSettings(new RefundSettings.Types.RefundWarningLevel(99), levels)));
            Assert.Equal(level, DataHelper.Refunds.GetWarningLevel(refunds, largePayer).RefundCount);
        }

        [Fact]
        public void LocalesAnswerFromThePackageAndFallBackToTheFirst()
        {
            Load(new Settings(locales: new[] { new Locale(5, "LID.En"), new Locale(7, "LID.Ru") }));
            Assert.True(DataHelper.Locales.HasLocale(7));
            Assert.Equal("LID.Ru", DataHelper.Locales.GetLocale(7).Lid);
            // Locale 9 is unknown, so the first, 5, is returned.
            Assert.Equal("LID.En", DataHelper.Locales.GetLocale(9).Lid);
        }

        [Fact]
        public void VotingsLossRecoveryAnimalsAndCaptchaAnswerFromThePackage()
        {
            Load(new Settings(
                votingsSettings: new[] { new Voting(3) },
                lossRecoverySettings: new LossRecoverySettings("sku.recovery"),
                animals: new[] { new Welrevel.Settings.Animal(4), new Welrevel.Settings.Animal(6) },
                captcha: new Welrevel.Settings.CaptchaSettings(3, 60, new[] { new Welrevel.Settings.Questions(1, "LID.Q1"), new Welrevel.Settings.Questions(2, "LID.Q2") })));

            Assert.Equal(3, DataHelper.Voting.GetVoteSetting(3).Id);
            Assert.Null(DataHelper.Voting.GetVoteSetting(4));
            Assert.Equal("sku.recovery", DataHelper.LossRecovery.GetAndroidSku());
            Assert.Equal(6, DataHelper.Animals.GetById(6).Id);
            // Unknown animal 9 falls back to the first animal, 4. Likewise, unknown question 9
            // gives the first question's key.
            Assert.Equal(4, DataHelper.Animals.GetById(9).Id);
            Assert.Equal((3, 60), (DataHelper.CaptchaData.AttemptsCount, DataHelper.CaptchaData.SolveCaptchaCooldown));
            Assert.Equal("LID.Q2", DataHelper.CaptchaData.GetLID(2));
            Assert.Equal("LID.Q1", DataHelper.CaptchaData.GetLID(9));
        }

        [Fact]
        public void AutoClickerTargetsAnswerFromThePackageWithIdleAndLastDefaults()
        {
            var target = new Welrevel.Settings.AutoClicker.Types.Target(Welrevel.Settings.AutoClicker.Types.TargetType.UNIT, "attack", 1);
            Load(new Settings(autoClickers: new[] { new Welrevel.Settings.AutoClicker(2, new[] { target }) }));
            Assert.Equal("attack", DataHelper.AutoClicker.GetAnimation(2, Welrevel.Settings.AutoClicker.Types.TargetType.UNIT));
            Assert.Equal(1, DataHelper.AutoClicker.GetPriority(2, Welrevel.Settings.AutoClicker.Types.TargetType.UNIT));
            // Clicker 2 has no ROOM target, so it plays idle. Unknown clicker 3 gets priority
            // int.MaxValue.
            Assert.Equal("idle", DataHelper.AutoClicker.GetAnimation(2, Welrevel.Settings.AutoClicker.Types.TargetType.ROOM));
            Assert.Equal(int.MaxValue, DataHelper.AutoClicker.GetPriority(3, Welrevel.Settings.AutoClicker.Types.TargetType.UNIT));
        }

        /// <summary>
        /// Each icon is paired with the bound at its position among 0.5, 2 and 10, so at most three
        /// icons fit.
        /// </summary>
        private static Settings Aggressions(params string[] icons)
        {
            var tiers = icons.Select((icon, i) => new Aggression(new[] { 0.5f, 2f, 10f }[i], icon)).ToList();
            return new Settings(profileSettings: new ProfileSettings(10, 10, tiers, new ProfileSettings.Types.TourneyAchievementSettings("cup1", "cup2", "cup3")));
        }

        /// <summary>
        /// One attack to four defences is a ratio of 0.25, expected calm. No fights expect bold,
        /// and six attacks without defences expect fierce. Twenty attacks to one defence is past
        /// the last bound of 10 and expects calm again.
        /// </summary>
        [Theory]
        [InlineData(1, 4, "calm")]
        [InlineData(0, 0, "bold")]
        [InlineData(6, 0, "fierce")]
        [InlineData(20, 1, "calm")]
        public void AggressionIsTheTierOfTheAttackToDefenceRatio(int attacks, int defences, string icon)
        {
            Load(Aggressions("calm", "bold", "fierce"));
            Assert.Equal(icon, DataHelper.Profile.GetAggression(attacks, defences).Icon);
        }

        [Fact]
        public void AReloadedPackageReplacesThePreviousAnswers()
        {
            Load(Aggressions("calm", "bold"));
            Load(Aggressions("meek", "brave"));
            // One attack to one defence falls in the second tier, so the reloaded icons give
            // brave, and neither calm nor bold is left.
            Assert.Equal("brave", DataHelper.Profile.GetAggression(1, 1).Icon);
        }

        [Fact]
        public void ArsenalGetsEachSubtypeAtTheHighestGradeTheRoomAllows()
        {
            // An arsenal at grade 2 whose article lists defence type 5.
            var arsenal = new Room(9, 2, 1, Room.Types.Type.ARSENAL);
            arsenal.SetExtension(ArsenalRoomArticle.Ext, new ArsenalRoomArticle(new[] { 5 }));
            var grades = new[] { new DefenceType.Types.DefenceTypeGrade(1, 1), new DefenceType.Types.DefenceTypeGrade(2, 2), new DefenceType.Types.DefenceTypeGrade(3, 3) };
            // Type 5 has grades 1 to 3 and subtypes 50 and 51, and 51 requires grade 3.
            Load(new Settings(rooms: new[] { arsenal }, defences: new DefencesSettings(new[] { new DefenceType(5, grades, new[] { 50, 51 }) }, new[] { new DefenceSubtype(50), new DefenceSubtype(51, requiredGrade: 3) })));

            // Asked for grade 2, subtype 51 is left out because it requires grade 3, and 50 gets
            // the highest grade allowed, 2.
            var subtypeGrades = DataHelper.DefenceData.GenerateMaximumSubtypeToGrade(DataHelper.GetAllRooms()[0], 2);

            Assert.Equal(new[] { 50 }, subtypeGrades.Keys);
            Assert.Equal(2, subtypeGrades[50]);
            Assert.Equal(5, DataHelper.DefenceData.GetTypeForSubtype(51).Id);
        }

        [Theory]
        [InlineData(BattleType.PVE_BATTLE_TYPE, 0f, 90f)]
        [InlineData(BattleType.PVP_BATTLE_TYPE, 0f, 60f)]
        [InlineData(BattleType.CLAN_BATTLE_TYPE, 0f, 60f)]
        [InlineData(BattleType.PVP_BATTLE_TYPE, 45f, 45f)]
        public void BattleTimeoutIsTheTypesDurationScaledBySquadsForClansUnlessOverridden(BattleType type, float overrideTime, float timeout)
        {
            // PVP battles last 60 and clan battles 30, and any other type gets the default of 90.
            var durations = new[] { new BattleSettings.Types.BattleDuration(BattleType.PVP_BATTLE_TYPE, 60), new BattleSettings.Types.BattleDuration(BattleType.CLAN_BATTLE_TYPE, 30) };
            Load(new Settings(battleSettings: new BattleSettings(durations, 90)));
            var unit = new UnitEntry();
            // Attackers sit in squads 1 (twice), 2 and 3, but squad 3's object has no unit. The
            // one defender is in squad 1. The clan row expects 60, which is 30 × 2.
            var objects = new[]
            {
                new BattleObject(1, BattleObject.Types.Side.ATTACKER, unit, 1), new BattleObject(2, BattleObject.Types.Side.ATTACKER, unit, 1),
                new BattleObject(3, BattleObject.Types.Side.ATTACKER, unit, 2), new BattleObject(4, BattleObject.Types.Side.ATTACKER, null, 3),
                new BattleObject(5, BattleObject.Types.Side.DEFENDER, unit, 1),
            };
            var modifiers = new BattleModifier[0];
            // The modifier is added only for a positive override, and 45 then replaces PVP's 60.
            if (overrideTime > 0)
            {
                var modifier = new BattleModifier(BattleModifier.Types.BattleModifierType.OVERRIDE_BATTLE_TIME);
                modifier.SetExtension(OverrideBattleTimeModifier.Ext, new OverrideBattleTimeModifier(overrideTime));
                modifiers = new[] { modifier };
            }

            Assert.Equal(timeout, DataHelper.BattleData.GetBattleTimeout(new BattleInitialState(type, objects, modifiers)));
        }
    }
}
