using System;
using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.Screens;
using UnityEngine;
using BattleObject = Sh.ServerInteraction.BattleObject;
using Side = Sh.ServerInteraction.BattleObject.Types.Side;

namespace Sh.Battle
{
    /// <summary>
    /// The root of the battle scene, made in code once the scene is loaded: it builds the units of
    /// Main.Instance.BattleState's battle from its initial state with the settings, plays the
    /// emulation frame by frame under the battle screen, and once a side is beaten (or the battle's
    /// time is out, which the attacker loses) has the server finish the battle and shows the end
    /// screen with the server's changes. A replay shows the result it was recorded with.
    /// </summary>
    public class BattleScene : MonoBehaviour, IBattleSceneProvider, IBattleEvents
    {
        /// <summary>
        /// The distance between neighbouring units of a side, and from the middle of the field to
        /// each side's first unit.
        /// </summary>
        private const double UnitSpacing = 2;

        private readonly List<BattleUnit> _units = new List<BattleUnit>();
        private BattleData _data;
        private BattleCalculator _calculator;
        private float _timeout;
        private double _time;
        private bool _finished;

        private void Start()
        {
            _data = Main.Instance.BattleState.CurrentBattle;
            _calculator = new BattleCalculator(DataHelper.BattleDataProvider, this, 0, null, null);
            _timeout = DataHelper.BattleData.GetBattleTimeout(_data.InitialState);
            var units = new List<BattleUnit>();
            foreach (BattleObject battleObject in _data.InitialState.ObjectsList.Where(battleObject => battleObject.HasUnit))
            {
                units.Add(CreateUnit(battleObject, units.Count(unit => unit.Side == battleObject.Side)));
            }
            StartWave(units, delegate { });
            Main.Instance.ScreenManager.ShowScreen<BattleScreen>();
        }

        /// <summary>
        /// The unit of a battle object, with its stats, its health stat as its maximum health and its
        /// abilities, standing at its place in its side's line.
        /// </summary>
        private BattleUnit CreateUnit(BattleObject battleObject, int place)
        {
            var unit = new BattleUnit(_calculator);
            UnitStatValue health = battleObject.Unit.StatsList.FirstOrDefault(stat => stat.Type == UnitStat.HEALTH);
            unit.Init(battleObject.Id, battleObject.Unit.Id, 0, battleObject.Side, battleObject.AbilitiesList, battleObject.WaveNum, WeaponRole.UNKNOWN_ROLE,
                health != null ? (int)health.Value : 0, battleObject.Unit.StatsList, new VariableDamage[0], true, true, true);
            unit.SetPos(new Vector2d((place + 1) * UnitSpacing * (battleObject.Side == Side.ATTACKER ? -1 : 1), 0));
            return unit;
        }

        public void StartWave(IList<BattleUnit> units, Action onStarted)
        {
            foreach (BattleUnit unit in units)
            {
                _units.Add(unit);
                _calculator.AddObject(unit);
            }
            onStarted();
        }

        private void Update()
        {
            if (_calculator == null || _finished)
            {
                return;
            }
            _time += Time.deltaTime;
            _calculator.Process(_time);
            bool attackersStand = IsStanding(Side.ATTACKER);
            bool defendersStand = IsStanding(Side.DEFENDER);
            if (!defendersStand)
            {
                Finish(attackersStand ? BattleResultType.WIN : BattleResultType.ALL_DEFEAT);
            }
            else if (!attackersStand || _time >= _timeout)
            {
                Finish(BattleResultType.DEFEAT);
            }
        }

        private bool IsStanding(Side side)
        {
            return _calculator.GetActiveBattleUnitList().Concat(_calculator.GetUnitsToAddList()).Any(unit => unit.Side == side && unit.IsAlive() && !unit.IsDying());
        }

        private void Finish(BattleResultType resultType)
        {
            _finished = true;
            if (_data.GetReplayType() != BattleData.ReplayType.NoReplay)
            {
                ShowEndScreen();
                return;
            }
            var request = new ExtendedGameRequest<BattleResult>(BaseRequest.Types.Type.FINISH_BATTLE, BattleResult.Cmd, new BattleResult(resultType, _data.InitialState));
            request.SetAnyResponseCompleteDelegate(delegate(BaseResponse response)
            {
                // The battle has changed the player's location on the server (the price paid, the
                // rewards), so the next load of the location authorizes anew.
                AuthorizeTask.SetForcedAuthorizationNextTime();
                _data.BattleResult = new BattleResult(resultType, _data.InitialState, response.GetExtension(BattleChanges.Cmd));
                ShowEndScreen();
            }, delegate(string error)
            {
                ErrorHandler.CriticalError(ErrorType.FinishBattleError, "BattleScene: " + error);
            });
            ServerConnector.Instance.Send(request);
        }

        /// <summary>
        /// A lost battle played live offers the recovery of its losses, when the loss recovery is available.
        /// </summary>
        private void ShowEndScreen()
        {
            BattleEndScreen screen = Main.Instance.ScreenManager.ShowScreen<BattleEndScreen>();
            screen.Init(_data.BattleResult, _units, Side.ATTACKER, Replay);
            if (_data.BattleResult.Result != BattleResultType.WIN && _data.GetReplayType() == BattleData.ReplayType.NoReplay)
            {
                var lossRecovery = (LossRecoveryController)Main.Instance.Session.LossRecovery;
                lossRecovery.BattleShowed(_data);
                if (lossRecovery.IsAvailable(_data, _data.BattleResult, true))
                {
                    screen.ShowLossRecoveryContent(new BattleEndLossRecoveryPresenter(lossRecovery, _data, _data.BattleResult));
                }
            }
        }

        private void Replay()
        {
            Main.Instance.SceneController.GoToBattle(new BattleData(_data.InitialState, BattleData.ReplayType.SimpleReplay) { BattleResult = _data.BattleResult }, null);
        }

        public void MoveBegin(int objectId, Vector2d pos, Vector2d moveDir, double moveSpeed, bool teleport)
        {
        }

        public void MoveEnd(int objectId, Vector2d pos, bool teleport)
        {
        }

        public void AbilityUse(int objectId, BattleTarget target, BattleAbilityData abilityData)
        {
        }

        public void ApplyAbilityResultBegin(int objectId, BattleTarget target, BattleAbilityData abilityData)
        {
        }

        public void ApplyAbilityResult(int sourceId, int targetId, BattleAbilityData abilityData)
        {
        }

        public void ApplyDamageEffect(int sourceId, int targetId, BattleAbilityData abilityData, AbilityResultAction.Types.Result result, Damage damage)
        {
        }

        public void ApplyHealEffect(int sourceId, int targetId, BattleAbilityData abilityData, int healValue)
        {
        }

        public void UnitMaxHealthChanged(int objectId, int maxHealth)
        {
        }

        public void UnitSummoned(int objectId, int summonerId, Vector2d pos)
        {
        }

        public void UnitDie(int objectId)
        {
        }

        public void SpellRefunded(Side side, BattleAbilityData spellAbilityData)
        {
        }
    }
}
