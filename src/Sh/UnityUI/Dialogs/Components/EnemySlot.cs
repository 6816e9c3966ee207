using Sh.ServerInteraction;
using Sh.Settings;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// One enemy of a battle in a dialog's enemy list, from a battle object or a mob's settings.
    /// </summary>
    public class EnemySlot : MonoBehaviour
    {
        public void SetEnemy(BattleObject enemy)
        {
            gameObject.name = "Enemy" + enemy.Id;
        }

        public void SetEnemy(MobSettings mobSettings)
        {
            gameObject.name = "Enemy" + mobSettings.Id;
        }
    }
}
