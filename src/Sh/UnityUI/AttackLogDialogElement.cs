using Sh.ClientCore.Utility;
using Sh.ServerInteraction;
using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Row of the attack log: the opponent's name and level, the outcome for the player and the
    /// rating it brought.
    /// </summary>
    public class AttackLogDialogElement : MonoBehaviour
    {
        [SerializeField] private Text _name;
        [SerializeField] private Text _level;
        [SerializeField] private Text _result;
        [SerializeField] private Text _ratingDelta;

        public AttackLogResponse.Types.Battle Data { get; private set; }

        public void Init(AttackLogResponse.Types.Battle battle, AttackLogPageType page)
        {
            Data = battle;
            _name.text = battle.Opponent.Name;
            _level.text = battle.Opponent.Level.ToString();
            // The result is the attacker's, so a defence is won when the attacker was defeated.
            bool won = page == AttackLogPageType.Attack ? battle.Result == BattleResultType.WIN : battle.Result == BattleResultType.DEFEAT;
            _result.text = Localization.Get(won ? "LID.AttackLog.Victory" : "LID.AttackLog.Lose");
            _ratingDelta.text = (battle.RatingDelta > 0 ? "+" : string.Empty) + StringUtils.FormatInt(battle.RatingDelta);
        }
    }
}
