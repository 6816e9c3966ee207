/*
 * Declares a MonoBehaviour with no members of its own.
 */
using UnityEngine;

namespace Scripts.UnityUI.LocationObjectsElements
{
    public class TrainFighterHint : MonoBehaviour
    {
    }
}
