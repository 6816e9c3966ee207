/*
 * A component with no fields or behaviour of its own.
 */
using UnityEngine;

namespace Sh.UnityUI.LocationObjectsElements
{
    public class TrainingCompleteIcon : MonoBehaviour
    {
    }
}
