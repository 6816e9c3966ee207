/*
 * Shows a chain over the slot while premium is inactive. A premium change to active hides the
 * chain, and the chain reappears after the remaining premium time has passed.
 */
using System.Collections;
using Sh;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    public class PremiumSlot : MonoBehaviour
    {
        [SerializeField] private Image _chain;
        
        private Coroutine _coroutine;
        
        public void Init(bool isPremiumActive)
        {
            _chain.gameObject.SetActive(!isPremiumActive);
        }

        private void OnEnable()
        {
            Main.Instance.Session.PremiumState.PremiumChanged += PremiumChangedHandler;
            // On each enable, a wait of the current remaining premium seconds starts; when it
            // ends, the chain is shown.
            _coroutine = StartCoroutine(PremiumCooldown());
        }
        
        private void OnDisable()
        {
            Main.Instance.Session.PremiumState.PremiumChanged -= PremiumChangedHandler;
        }

        private void PremiumChangedHandler()
        {
            // Only a change to active is handled: the wait restarts with the new remaining time. A
            // change to inactive leaves the chain as it is.
            if (Main.Instance.Session.PremiumState.IsPremiumActive())
            {
                _chain.gameObject.SetActive(false);
                if (_coroutine != null) StopCoroutine(_coroutine);
                _coroutine = StartCoroutine(PremiumCooldown());
            }
        }
        
        private IEnumerator PremiumCooldown()
        {
            yield return new WaitForSeconds(Main.Instance.Session.PremiumState.GetTimeToEnd());
            _chain.gameObject.SetActive(true);
        }
    }
}
