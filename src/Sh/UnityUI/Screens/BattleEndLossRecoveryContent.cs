/*
 * Binds the recover and cancel buttons to caller actions. Either button runs its action and then
 * deactivates this content.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Screens
{
    /// <summary>
    /// The battle end screen's offer to recover the battle's losses.
    /// </summary>
    public class BattleEndLossRecoveryContent : MonoBehaviour
    {
        [SerializeField] private Button _recoverButton;
        [SerializeField] private Button _cancelButton;

        public void Init(Action onRecover, Action onCancel)
        {
            // Clearing first stops repeated Init calls from stacking actions; both actions must be
            // non-null.
            _recoverButton.onClick.RemoveAllListeners();
            _recoverButton.onClick.AddListener(() => { onRecover(); gameObject.SetActive(false); });
            _cancelButton.onClick.RemoveAllListeners();
            _cancelButton.onClick.AddListener(() => { onCancel(); gameObject.SetActive(false); });
        }
    }
}
