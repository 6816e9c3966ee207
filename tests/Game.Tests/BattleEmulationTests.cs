/*
 * Tests battle logic by running BattleCalculator on units placed along the x axis. The abilities
 * come from settings that the constructor loads fresh for each test: a fixed id set, each cast
 * with certainty and, apart from the attack, a long cooldown. Each test builds a calculator, adds
 * units through Unit with the ability entries they carry, and calls Process with a growing
 * absolute time in steps of 0.1. Outcomes are read from the units and from the Events recorder,
 * which keeps deaths, ability results and spell refunds. The last test instead opens the attack
 * fail dialog through the game's GUI manager.
 */
using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Screens;
using Xunit;
using AbilityType = Sh.Settings.Ability.Types.Type;
using BattleObject = Sh.ServerInteraction.BattleObject;
using Side = Sh.ServerInteraction.BattleObject.Types.Side;
using BattleType = Sh.Settings.BattleType;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>
    /// Armies built from the running game's settings (the stand-in's package and a section of battle abilities)
    /// fight in BattleCalculator; the attack fail dialog opens through the GUI system.
    /// </summary>
    [Collection("Engine")]
    public class BattleEmulationTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// The same id names the default-attack ability in the settings and the entry that
        /// AttackEntry gives every unit, which ties each unit's attack to that definition.
        /// </summary>
        private const int Attack = 10;
        private readonly RunningGame _game;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with empty event lists.
        /// </summary>
        private readonly Events _events = new Events();

        public BattleEmulationTests(RunningGame game)
        {
            _game = game;
            // The attack reaches 1.5 and has a cooldown of 1. Units that cannot move and stand 4
            // or 5 apart can therefore never attack, which forces them to use their abilities.
            Ability attack = new Ability(Attack, AbilityType.DEFAULT_ATTACK, useChance: 1f, cooldown: 1f, distance: 1.5f, targetSettings: new[] { Targets(TargetTypeTeam.ENEMY) });
            attack.SetExtension(DefaultAttackAbility.Ext, new DefaultAttackAbility());
            Ability buff = new Ability(14, AbilityType.BUFF, useChance: 1f, cooldown: 9f, targetSettings: new[] { Targets(TargetTypeTeam.TEAMMATES) });
            buff.SetExtension(BuffAbility.Ext, new BuffAbility(buffDuration: 5f));
            Ability damage = new Ability(11, AbilityType.CHANGE_HEALTH, useChance: 1f, cooldown: 9f, targetSettings: new[] { Targets(TargetTypeTeam.ENEMY) });
            damage.SetExtension(ChangeHealthAbility.Ext, new ChangeHealthAbility());
            // Only the heal has priority 1, which the priority test relies on when it places the
            // heal after the damage ability.
            Ability heal = new Ability(12, AbilityType.CHANGE_HEALTH, useChance: 1f, cooldown: 9f, priority: 1, targetSettings: new[] { Targets(TargetTypeTeam.TEAMMATES) });
            heal.SetExtension(ChangeHealthAbility.Ext, new ChangeHealthAbility());
            // Cast gives use chance 1 and cooldown 9, longer than the roughly 2 of battle time
            // most tests run, so each ability is cast at most about once.
            Ability shield = Cast(15, AbilityType.SHIELD, TargetTypeTeam.TEAMMATES);
            shield.SetExtension(ShieldAbility.Ext, new ShieldAbility(shieldDuration: 5f));
            Ability teleport = Cast(17, AbilityType.TELEPORT, TargetTypeTeam.TEAMMATES);
            teleport.SetExtension(TeleportAbility.Ext, new TeleportAbility(teleportDuration: 5f));
            // The revive targets dead teammates, unlike the default target type the other
            // abilities use.
            Ability revive = new Ability(24, AbilityType.REVIVE, useChance: 1f, cooldown: 9f, targetSettings: new[] { new TargetSettings(TargetType.DEAD, TargetTypeTeam.TEAMMATES) });
            revive.SetExtension(ReviveAbility.Ext, new ReviveAbility(reviveDuration: 0.5f));
            // The start delay of 99 is past every test's end time. Together with the
            // parent-subjects target, this means the ability goes off only when a parent ability
            // sets it off.
            Ability subDamage = new Ability(29, AbilityType.CHANGE_HEALTH, useChance: 1f, startDelay: 99f, targetSettings: new[] { new TargetSettings(TargetType.PARENT_ABILITY_SUBJECTS, TargetTypeTeam.ENEMY) });
            subDamage.SetExtension(ChangeHealthAbility.Ext, new ChangeHealthAbility());
            // The hop reach of 3 is what the chain test measures against. With enemies at 3, 5.5
            // and 12, the hop from 3 to 5.5 is 2.5, within reach, while the hop to 12 is 6.5, out
            // of reach.
            Ability chain = new Ability(28, AbilityType.CHAIN_PROJECTILE, useChance: 1f, cooldown: 9f, distance: 3f, targetSettings: new[] { Targets(TargetTypeTeam.ENEMY) });
            // The refund is fired by an ability start with player set, not by a target coming into
            // reach.
            Ability refund = new Ability(30, AbilityType.REFUND_SPELL, useChance: 1f, cooldown: 9f, targetSettings: new[] { Targets(TargetTypeTeam.TEAMMATES) },
                activateTrigger: new ActivateTrigger(ActivateType.ON_ABILITY_START, player: true));
            Sh.Settings.Settings abilities = new Sh.Settings.Settings(abilities: new[] { attack, buff, damage, heal, Cast(13, AbilityType.DISABLE, TargetTypeTeam.ENEMY), shield,
                Cast(16, AbilityType.SILENCE, TargetTypeTeam.ENEMY), teleport, Cast(18, AbilityType.CHANGE_ATTACK_TARGET, TargetTypeTeam.ENEMY), Cast(19, AbilityType.INVERT_UNIT_SIDE, TargetTypeTeam.ENEMY),
                Cast(20, AbilityType.REVIVE_BAN, TargetTypeTeam.ENEMY, 5f), Cast(21, AbilityType.FATAL_BONDS, TargetTypeTeam.ENEMY), Cast(22, AbilityType.EMPTY, TargetTypeTeam.TEAMMATES, 5f),
                Cast(23, AbilityType.STOP_EFFECTS, TargetTypeTeam.ENEMY), revive, Cast(25, AbilityType.SUMMON, TargetTypeTeam.TEAMMATES),
                Cast(26, AbilityType.SUBABILITY_WAVES, TargetTypeTeam.ENEMY), Cast(27, AbilityType.SUBABILITY_CUSTOM_APPLY, TargetTypeTeam.ENEMY), chain, subDamage, refund });
            // The bytes of the package and of the abilities section are joined and loaded as one
            // settings blob, so the abilities here sit alongside the package's data.
            DataHelper.LoadSettings(SettingsPackage.Build().ToByteArray().Concat(abilities.ToByteArray()).ToArray());
        }

        [Fact]
        public void TwoSmallArmiesFightUntilOneSideIsDead()
        {
            // A null fourth argument means this battle has no way to create summoned units. Only
            // the summon test passes a factory.
            BattleCalculator battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, null, null);
            // Attackers start at −3 and −3.5 and defenders at 3 and 3.5. With an attack reach of
            // 1.5, both sides must walk, at speed 2, before anyone hits. The attackers have 100
            // health and deal 20, while the defenders have 20 health and deal 5.
            BattleUnit[] attackers = { Unit(battle, 1, Side.ATTACKER, -3, 100, 100, true, AttackEntry(20)), Unit(battle, 2, Side.ATTACKER, -3.5, 100, 100, true, AttackEntry(20)) };
            BattleUnit[] defenders = { Unit(battle, 3, Side.DEFENDER, 3, 20, 20, true, AttackEntry(5)), Unit(battle, 4, Side.DEFENDER, 3.5, 20, 20, true, AttackEntry(5)) };

            double time = 0;
            // Process takes the total elapsed time, not a step. The cap of 120 ends the loop if
            // the defenders never die, and the test then fails on the assertions.
            while (defenders.Any(unit => !unit.IsDead()) && time < 120)
            {
                battle.Process(time += 0.1);
            }

            Assert.All(defenders, unit => Assert.True(unit.IsDead()));
            Assert.All(attackers, unit => Assert.True(unit.IsAlive()));
            // Deaths are sorted because the order in which the two defenders die is not part of
            // the check.
            Assert.Equal(new[] { 3, 4 }, _events.Dead.OrderBy(id => id));
        }

        /// <summary>A unit that cannot reach anyone with its attack casts its ability on the nearest unit of the ability's team.</summary>
        [Theory]
        [InlineData(11, false)]
        [InlineData(12, true)]
        [InlineData(13, false)]
        [InlineData(14, true)]
        [InlineData(15, true)]
        [InlineData(16, false)]
        [InlineData(17, true)]
        [InlineData(18, false)]
        [InlineData(19, false)]
        [InlineData(20, false)]
        [InlineData(21, false)]
        [InlineData(22, true)]
        [InlineData(23, false)]
        public void AbilityActsOnTheNearestUnitOfItsTeam(int abilityId, bool onTeammate)
        {
            BattleCalculator battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, null, null);
            // One entry carries the extension of every tested ability type, so the same setup
            // serves every abilityId whatever its type reads.
            AbilityEntry entry = new AbilityEntry(abilityId);
            entry.SetExtension(ChangeHealthAbilityEntry.Ext, new ChangeHealthAbilityEntry(new[] { new DamageValueModifier(DamageType.MAGICAL, new ValueModifier(absolute: 30)) }, new ValueModifier(absolute: 30)));
            entry.SetExtension(DisableAbilityEntry.Ext, new DisableAbilityEntry(5f));
            entry.SetExtension(BuffAbilityEntry.Ext, new BuffAbilityEntry(new[] { new StatValueModifier(UnitStat.PHYSICAL_ARMOR, new ValueModifier(absolute: 5)) }));
            entry.SetExtension(ShieldAbilityEntry.Ext, new ShieldAbilityEntry(new[] { new DamageValueModifier(DamageType.PHYSICAL, new ValueModifier(absolute: 30)) }));
            entry.SetExtension(SilenceAbilityEntry.Ext, new SilenceAbilityEntry(5f));
            entry.SetExtension(ChangeAttackTargetAbilityEntry.Ext, new ChangeAttackTargetAbilityEntry(5f));
            entry.SetExtension(InvertUnitSideAbilityEntry.Ext, new InvertUnitSideAbilityEntry(5f));
            // The caster stands at 0 and cannot move. The teammate at −4 and the enemy at 5 are
            // both beyond the attack reach of 1.5, so only the ability can act, and it must pick
            // by the ability's team.
            Unit(battle, 1, Side.ATTACKER, 0, 100, 100, false, AttackEntry(1), new BattleObject.Types.ObjectAbility(2, null, entry));
            // The teammate starts at 50 of 100 health so that the heal (12) has room to raise it.
            BattleUnit teammate = Unit(battle, 3, Side.ATTACKER, -4, 50, 100, false, AttackEntry(1));
            BattleUnit enemy = Unit(battle, 4, Side.DEFENDER, 5, 100, 100, false, AttackEntry(1));
            BattleUnit target = onTeammate ? teammate : enemy;

            // The loop runs about 2 of battle time in steps of 0.1, enough for the first cast and
            // its result.
            for (double time = 0.1; time < 2; time += 0.1)
            {
                battle.Process(time);
            }

            // Results hold (source, target, ability id) as reported by ApplyAbilityResult.
            Assert.Contains((1, target.Id, abilityId), _events.Results);
            switch (abilityId)
            {
                case 11: Assert.True(target.GetCurStat(UnitStat.HEALTH) < 100); break;
                case 12: Assert.True(target.GetCurStat(UnitStat.HEALTH) > 50); break;
                case 13: Assert.True(target.IsDisabled()); break;
                // Units start without armor because Unit gives them only health and speed, so
                // after the buff of 5 the armor reads exactly 5.
                case 14: Assert.Equal(5, target.GetCurStat(UnitStat.PHYSICAL_ARMOR)); break;
                // The shield of 30 physical takes 30 of a 40-point physical hit, so Damage must
                // report the 10 that remains (40 − 30).
                case 15: Assert.Equal(10, target.Damage(enemy, enemy.GetDefaultAttackAbility(), new DamageEntry(DamageType.PHYSICAL, 40, false, true, false))); break;
                case 17: Assert.True(target.IsTeleport()); break;
                // The enemy started as a defender, so reading ATTACKER shows that its side was
                // inverted.
                case 19: Assert.Equal(Side.ATTACKER, target.Side); break;
                case 20: Assert.True(target.IsReviveBanned); break;
                // For fatal bonds and stop effects only the result event is checked.
                case 21: case 23: break;
                // Silence, change attack target and the empty ability are checked by their effect
                // being active or still pending on the target.
                default: Assert.Contains(target.GetEffectAbilities().Concat(target.GetPendingEffectAbilities()), effect => effect.AbilityData.Ability.Id == abilityId); break;
            }
        }

        [Fact]
        public void TheAbilityOfHigherPriorityIsCastFirstWhateverItsPlace()
        {
            BattleCalculator battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, null, null);
            // The damage ability (11) comes first in the list and the heal (12) second. Only the
            // heal's priority of 1 can make it the first ability cast.
            Unit(battle, 1, Side.ATTACKER, 0, 100, 100, false, AttackEntry(1), ChangeHealth(2, 11), ChangeHealth(3, 12));
            Unit(battle, 3, Side.ATTACKER, -4, 50, 100, false, AttackEntry(1));
            Unit(battle, 4, Side.DEFENDER, 5, 100, 100, false, AttackEntry(1));

            for (double time = 0.1; time < 2; time += 0.1)
            {
                battle.Process(time);
            }

            // Item1 is the source, so this is the first result of the caster's own abilities,
            // whatever the list order.
            Assert.Equal(12, _events.Results.First(result => result.Item1 == 1).Item3);
        }

        [Fact]
        public void ReviveRaisesADeadTeammateWithItsReviveHealth()
        {
            BattleCalculator battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, null, null);
            AbilityEntry entry = new AbilityEntry(24);
            // A relative 0.5 revives at half of the maximum health of 100, which is 50.
            entry.SetExtension(ReviveAbilityEntry.Ext, new ReviveAbilityEntry(new ValueModifier(relative: 0.5f)));
            Unit(battle, 1, Side.ATTACKER, 0, 100, 100, false, AttackEntry(1), new BattleObject.Types.ObjectAbility(2, null, entry));
            BattleUnit dead = Unit(battle, 3, Side.ATTACKER, -4, 100, 100, false, AttackEntry(1));
            Unit(battle, 4, Side.DEFENDER, 5, 100, 100, false, AttackEntry(1));
            // The teammate is killed before the battle runs, so the revive finds a dead target
            // from the start.
            dead.SuddenDeath(null, null, true);

            for (double time = 0.1; time < 2; time += 0.1)
            {
                battle.Process(time);
            }

            Assert.True(dead.IsAlive());
            Assert.Equal(50, dead.GetCurStat(UnitStat.HEALTH));
        }

        [Fact]
        public void SummonPutsItsMobsOnTheFieldBesideTheTarget()
        {
            // The variable is declared first so that the factory lambda can capture it and create
            // mobs bound to the same calculator.
            BattleCalculator battle = null;
            battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, (id, summonerId, summoner, info) =>
            {
                BattleUnit mob = new BattleUnit(battle);
                // Summoned mobs get the summoner's side and a health of 10, and the calculator
                // supplies their id.
                mob.Init(id, info.MobId, summonerId, summoner.Side, new[] { AttackEntry(1) }, 0, WeaponRole.UNKNOWN_ROLE, 10, new[] { new UnitStatValue(UnitStat.HEALTH, 10) }, new VariableDamage[0], false, false, true);
                return mob;
            }, null);
            AbilityEntry entry = new AbilityEntry(25);
            // A count of 2 must put two mobs on the field.
            entry.SetExtension(SummonAbilityEntry.Ext, new SummonAbilityEntry(new[] { new SummonInfo(mobId: 9, mobCount: 2) }));
            Unit(battle, 1, Side.ATTACKER, 0, 100, 100, false, AttackEntry(1), new BattleObject.Types.ObjectAbility(2, null, entry));
            Unit(battle, 3, Side.ATTACKER, -4, 100, 100, false, AttackEntry(1));
            Unit(battle, 4, Side.DEFENDER, 5, 100, 100, false, AttackEntry(1));

            for (double time = 0.1; time < 2; time += 0.1)
            {
                battle.Process(time);
            }

            // The test's own units use ids 1, 3 and 4, so any active unit with an id above 4 is a
            // summoned mob.
            List<BattleUnit> mobs = battle.GetActiveBattleUnitList().Where(unit => unit.Id > 4).ToList();
            Assert.Equal(new[] { 5, 6 }, mobs.Select(mob => mob.Id));
            Assert.All(mobs, mob => Assert.Equal(Side.ATTACKER, mob.Side));
            // The summon targets the nearest teammate, the unit at −4, and both mobs must stand at
            // its x.
            Assert.All(mobs, mob => Assert.Equal(-4, mob.CurPos.x));
        }

        /// <summary>A wave sets off the caster's sub-abilities on its target at once; a delayed charge when its duration has run out.</summary>
        [Theory]
        [InlineData(26, 0.0, 0.5)]
        [InlineData(27, 1.0, 1.5)]
        public void SubAbilitiesGoOffOnTheTargetOfTheirParent(int abilityId, double earliest, double latest)
        {
            BattleCalculator battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, null, null);
            // The parent entry carries ability 29 as its child.
            AbilityEntry entry = new AbilityEntry(abilityId, new[] { new AbilityEntry(29) });
            // The custom-apply extension of 1 is what puts the first damage of ability 27 between
            // 1.0 and 1.5. The wave (26) is expected within 0.5.
            entry.SetExtension(SubabilityCustomApplyAbilityEntry.Ext, new SubabilityCustomApplyAbilityEntry(1f));
            // SubDamage(2) attaches object ability 3 under object ability 2, the parent entry
            // given just before it.
            Unit(battle, 1, Side.ATTACKER, 0, 100, 100, false, AttackEntry(1), new BattleObject.Types.ObjectAbility(2, null, entry), SubDamage(2));
            BattleUnit enemy = Unit(battle, 4, Side.DEFENDER, 5, 100, 100, false, AttackEntry(1));

            double time = 0;
            // The parent abilities deal no damage themselves, so the first drop from 100 health
            // marks the moment the child went off. The loop stops at 3 if it never does.
            while (enemy.GetCurStat(UnitStat.HEALTH) == 100 && time < 3)
            {
                battle.Process(time += 0.1);
            }

            Assert.Contains((1, enemy.Id, abilityId), _events.Results);
            Assert.Contains((1, enemy.Id, 29), _events.Results);
            // The time is the step at which health first dropped.
            Assert.InRange(time, earliest, latest);
        }

        /// <summary>A chain projectile hits its target and hops to each enemy within its distance of the last one hit, setting off its sub-abilities on each.</summary>
        [Fact]
        public void ChainProjectileHopsFromEnemyToEnemyWithinItsDistance()
        {
            BattleCalculator battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, null, null);
            AbilityEntry entry = new AbilityEntry(28, new[] { new AbilityEntry(29) });
            // The caster cannot move, so the first target must lie within the chain's own reach of
            // 3. The enemy at 3 is just at that reach.
            Unit(battle, 1, Side.ATTACKER, 0, 100, 100, false, AttackEntry(1), new BattleObject.Types.ObjectAbility(2, null, entry), SubDamage(2));
            BattleUnit[] enemies = { Unit(battle, 4, Side.DEFENDER, 3, 100, 100, false, AttackEntry(1)), Unit(battle, 5, Side.DEFENDER, 5.5, 100, 100, false, AttackEntry(1)),
                Unit(battle, 6, Side.DEFENDER, 12, 100, 100, false, AttackEntry(1)) };

            for (double time = 0.1; time < 2; time += 0.1)
            {
                battle.Process(time);
            }

            // Only the enemies at 3 and 5.5 may be hit, in that order. The enemy at 12 is more
            // than 3 from the last one hit.
            Assert.Equal(new[] { 4, 5 }, _events.Results.Where(result => result.Item3 == 28).Select(result => result.Item2));
            // Each hit enemy loses health through the child ability (29), which shows that the
            // child went off on each hop.
            Assert.Equal(new[] { true, true, false }, enemies.Select(enemy => enemy.GetCurStat(UnitStat.HEALTH) < 100));
        }

        /// <summary>A spell (an ability of the side's own object, id 0) fires the side's refund trigger, which gives it back; a unit's ability does not.</summary>
        [Theory]
        [InlineData(0, true)]
        [InlineData(5, false)]
        public void UsedSpellIsRefundedThroughTheSideTrigger(int casterId, bool refunded)
        {
            BattleCalculator battle = new BattleCalculator(DataHelper.BattleDataProvider, _events, 7, null, null);
            AbilityEntry spell = new AbilityEntry(11);
            spell.SetExtension(ChangeHealthAbilityEntry.Ext, new ChangeHealthAbilityEntry(new[] { new DamageValueModifier(DamageType.MAGICAL, new ValueModifier(absolute: 30)) }));
            AbilityEntry refund = new AbilityEntry(30);
            refund.SetExtension(RefundSpellAbilityEntry.Ext, new RefundSpellAbilityEntry(1f));
            // Id 0 makes the caster the side's own object. Per the class comment, only that
            // object's abilities count as spells.
            Unit(battle, casterId, Side.ATTACKER, 0, 100, 100, false, AttackEntry(1), new BattleObject.Types.ObjectAbility(2, null, spell));
            // The refund ability sits on a teammate and reacts to ability starts on its side.
            Unit(battle, 3, Side.ATTACKER, -4, 100, 100, false, AttackEntry(1), new BattleObject.Types.ObjectAbility(2, null, refund));
            Unit(battle, 4, Side.DEFENDER, 5, 100, 100, false, AttackEntry(1));

            for (double time = 0.1; time < 2; time += 0.1)
            {
                battle.Process(time);
            }

            // The spell must come back once for the attacking side as ability 11. A unit's cast,
            // with caster id 5, must add no refund.
            Assert.Equal(refunded ? new[] { (Side.ATTACKER, 11) } : new (Side, int)[0], _events.Refunds);
        }

        [Theory]
        [InlineData(EAttackFailReason.PLAYER_ONLINE, "LID.Attack.Fail.Reason.Player.Online", "LID.Ok")]
        [InlineData(EAttackFailReason.CONCURRENT_MODIFICATIONS, "LID.Attack.Fail.Reason.Concurent.Modifications.Description", "LID.Attack.Fail.Reason.Concurent.Modifications.Ok")]
        [InlineData(EAttackFailReason.UNKNOWN_FAIL, "LID.Attack.Fail.Reason.Player.Unknown.Error", "LID.Ok")]
        public void PvpFailDialogShowsWhyTheAttackFailed(EAttackFailReason reason, string description, string button)
        {
            // The dialog is opened through the GUI manager like any other dialog, and Init then
            // fills its texts from the reason.
            PvpFailDialog dialog = Main.Instance.GuiManager.ShowDialog<PvpFailDialog>();
            dialog.Init(reason);

            // The expected strings are the localization keys themselves.
            Assert.Equal(description, Field<UnityEngine.UI.Text>(dialog, "_description").text);
            Assert.Equal(button, Field<UnityEngine.UI.Text>(dialog, "_buttonLabel").text);
            // Hiding the dialog keeps it from staying open in the shared game for later tests.
            dialog.Hide(false);
        }

        /// <summary>
        /// Cast abilities use the default target type, useChance 1 and cooldown 9. The duration is
        /// 0 unless a test needs a lasting effect.
        /// </summary>
        private static Ability Cast(int id, AbilityType type, TargetTypeTeam team, float duration = 0f)
        {
            return new Ability(id, type, useChance: 1f, cooldown: 9f, duration: duration, targetSettings: new[] { Targets(team) });
        }

        private static TargetSettings Targets(TargetTypeTeam team)
        {
            return new TargetSettings(TargetType.DEFAULT, team);
        }

        private static BattleObject.Types.ObjectAbility AttackEntry(int damage)
        {
            // The damage range runs from damage to damage, so every hit deals exactly that
            // physical amount. The entry is object ability 1 on its unit.
            AbilityEntry entry = new AbilityEntry(Attack);
            entry.SetExtension(DefaultAttackAbilityEntry.Ext, new DefaultAttackAbilityEntry(new[] { new VariableDamage(DamageType.PHYSICAL, new IntRange(damage, damage)) }));
            return new BattleObject.Types.ObjectAbility(1, null, entry);
        }

        private static BattleObject.Types.ObjectAbility ChangeHealth(int objectAbilityId, int abilityId)
        {
            // The entry carries both modifiers of 30, so it serves the damage ability (11) and the
            // heal (12) alike.
            AbilityEntry entry = new AbilityEntry(abilityId);
            entry.SetExtension(ChangeHealthAbilityEntry.Ext, new ChangeHealthAbilityEntry(new[] { new DamageValueModifier(DamageType.MAGICAL, new ValueModifier(absolute: 30)) }, new ValueModifier(absolute: 30)));
            return new BattleObject.Types.ObjectAbility(objectAbilityId, null, entry);
        }

        private static BattleObject.Types.ObjectAbility SubDamage(int parentId)
        {
            AbilityEntry entry = new AbilityEntry(29);
            entry.SetExtension(ChangeHealthAbilityEntry.Ext, new ChangeHealthAbilityEntry(new[] { new DamageValueModifier(DamageType.MAGICAL, new ValueModifier(absolute: 30)) }));
            // Object ability 3 is tied to its parent's object ability id, which is how a parent
            // finds its child.
            return new BattleObject.Types.ObjectAbility(3, parentId, entry);
        }

        private static BattleUnit Unit(BattleCalculator battle, int id, Side side, double x, int health, int maxHealth, bool canMove, params BattleObject.Types.ObjectAbility[] abilities)
        {
            BattleUnit unit = new BattleUnit(battle);
            // The id is passed twice to Init. Stats are only health and speed 2, and the maximum
            // health is given apart from the current health, so a unit can start wounded.
            unit.Init(id, id, 0, side, abilities, 0, WeaponRole.UNKNOWN_ROLE, maxHealth, new[] { new UnitStatValue(UnitStat.HEALTH, health), new UnitStatValue(UnitStat.SPEED, 2) }, new VariableDamage[0], canMove, true, true);
            // Every unit stands at y = 0, so the distance between two units is the difference of
            // their x values.
            unit.SetPos(new Vector2d(x, 0));
            battle.AddObject(unit);
            return unit;
        }

        /// <summary>What the battle view would play: deaths and the results of abilities.</summary>
        private sealed class Events : IBattleEvents
        {
            /// <summary>
            /// Units are added here in the order they die.
            /// </summary>
            public readonly List<int> Dead = new List<int>();
            public readonly List<(int, int, int)> Results = new List<(int, int, int)>();
            /// <summary>
            /// Only deaths, ability results and refunds are recorded. The other callbacks are left
            /// empty because no test reads them.
            /// </summary>
            public void MoveBegin(int objectId, Vector2d pos, Vector2d moveDir, double moveSpeed, bool teleport) { }
            public void MoveEnd(int objectId, Vector2d pos, bool teleport) { }
            public void AbilityUse(int objectId, BattleTarget target, BattleAbilityData abilityData) { }
            public void ApplyAbilityResultBegin(int objectId, BattleTarget target, BattleAbilityData abilityData) { }
            public void ApplyAbilityResult(int sourceId, int targetId, BattleAbilityData abilityData) { Results.Add((sourceId, targetId, abilityData.Ability.Id)); }
            public void ApplyDamageEffect(int sourceId, int targetId, BattleAbilityData abilityData, AbilityResultAction.Types.Result result, Damage damage) { }
            public void ApplyHealEffect(int sourceId, int targetId, BattleAbilityData abilityData, int healValue) { }
            public void UnitMaxHealthChanged(int objectId, int maxHealth) { }
            public void UnitSummoned(int objectId, int summonerId, Vector2d pos) { }
            public void UnitDie(int objectId) { Dead.Add(objectId); }
            public readonly List<(Side, int)> Refunds = new List<(Side, int)>();
            public void SpellRefunded(Side side, BattleAbilityData spellAbilityData) { Refunds.Add((side, spellAbilityData.Ability.Id)); }
        }
    }
}
