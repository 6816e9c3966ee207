using System.Collections.Generic;
using BattleEmulation;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Starts the next wave of a crusade battle in the battle scene that is already loaded.
    /// </summary>
    public class CrusadeWaveTask : LoadingBaseTask
    {
        private readonly IBattleSceneProvider _battleScene;
        private readonly IList<BattleUnit> _units;

        public CrusadeWaveTask(IBattleSceneProvider battleScene, IList<BattleUnit> units)
        {
            _battleScene = battleScene;
            _units = units;
        }

        public override bool IsTimeCrucial()
        {
            return true;
        }

        protected override void OnStart()
        {
            _battleScene.StartWave(_units, Complete);
        }
    }
}
