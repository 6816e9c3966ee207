/*
 * Declares a MonoBehaviour component that adds no fields or behaviour.
 */
using UnityEngine;

namespace Sh.UnityUI.AutoClicker
{
    public class AutoClickerContractDisplay : MonoBehaviour
    {
    }
}
