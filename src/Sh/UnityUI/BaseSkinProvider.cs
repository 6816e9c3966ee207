/*
 * Base for components that apply a skin. On Start it looks for the TSkin on its own object, then
 * on a parent, and registers with it so the skin can call Activate later. If no skin is found, it
 * only logs a warning and never activates.
 */
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI
{
    [ExecuteInEditMode]
    public abstract class BaseSkinProvider<TSkin> : MonoBehaviour, ISkinProvider where TSkin : BaseSkin
    {
        private TSkin _skin;

        protected virtual void Start()
        {
            _skin = GetComponent<TSkin>();
            if (_skin == null)
                _skin = GetComponentInParent<TSkin>();
            if (_skin == null)
            {
                Logger.Warning("Skin is null. Activate SkinProvider not available!");
                return;
            }

            _skin.AddSkinProvider(this);
        }

        public abstract void Activate();
    }
}
