using System;
using System.Collections.Generic;
using BattleEmulation;

namespace Sh.Battle
{
    /// <summary>
    /// The battle scene a crusade keeps loaded between its waves.
    /// </summary>
    public interface IBattleSceneProvider
    {
        /// <summary>
        /// Starts the next wave's battle with these units; onStarted runs once it plays.
        /// </summary>
        void StartWave(IList<BattleUnit> units, Action onStarted);
    }
}
