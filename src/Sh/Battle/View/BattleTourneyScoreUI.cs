/*
 * A Unity component with no fields or behaviour of its own.
 */
using UnityEngine;

namespace Sh.Battle.View
{
    public class BattleTourneyScoreUI : MonoBehaviour
    {
    }
}
