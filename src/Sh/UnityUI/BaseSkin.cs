/*
 * Skin root that collects skin providers and activates them. Providers register through
 * AddSkinProvider. Activate runs once, activating every registered provider, and providers that
 * register later are activated immediately. On Start, a skin becomes active if any skin of the
 * same concrete type on its own object or a parent is already active.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Sh.UnityUI
{
    [ExecuteInEditMode]
    public class BaseSkin : MonoBehaviour
    {
        private bool _isActive;
        private readonly List<ISkinProvider> _skinProvidersCollection = new List<ISkinProvider>();

        protected void Start()
        {
            // GetType() limits the search to the concrete subclass, so only skins of the same kind
            // pass on their activation.
            Component[] skinProviders = gameObject.GetComponentsInParent(GetType());
            foreach (var baseSkin in skinProviders)
            {
                var skin = baseSkin as BaseSkin;
                if (skin == null || !skin._isActive)
                {
                    continue;
                }

                Activate();
                break;

            }
        }

        public void AddSkinProvider(ISkinProvider provider)
        {
            _skinProvidersCollection.Add(provider);

            if (_isActive)
            {
                // Если скин уже активирован, то добавится нужный элемент
                provider.Activate();
            }
        }

        public virtual void Activate()
        {
            if (_isActive)
            {
                return;
            }

            _isActive = true;

            foreach (var provider in _skinProvidersCollection)
            {
                provider.Activate();
            }
        }
    }
}
