using UnityEngine;

namespace Sh.VisualEffects
{
    /// <summary>
    /// The component of an effect instance. A pooled instance goes back to its pool when it is
    /// destroyed; the original of a fake effect is no instance and stays as it is.
    /// </summary>
    public abstract class EffectBase : MonoBehaviour, IVisualEffect
    {
        private GameObjectPool _pool;

        private bool _isOriginal;

        private float _destroyTime = -1f;

        public void SetPool(GameObjectPool pool)
        {
            _pool = pool;
        }

        /// <summary>
        /// Marks the template that instances are cloned from, so it is never released.
        /// </summary>
        public void SetIsOriginal()
        {
            _isOriginal = true;
        }

        public void SetParent(Transform parent)
        {
            transform.SetParent(parent, false);
        }

        public virtual EffectBase AsProjectile()
        {
            return null;
        }

        public void DestroyAfter(float seconds)
        {
            if (seconds <= 0f)
            {
                Release();
                return;
            }
            _destroyTime = Time.time + seconds;
        }

        protected virtual void Update()
        {
            if (_destroyTime >= 0f && Time.time >= _destroyTime)
            {
                Release();
            }
        }

        /// <summary>
        /// The instance goes back to its pool, or is destroyed when it has none.
        /// </summary>
        private void Release()
        {
            _destroyTime = -1f;
            if (_isOriginal)
            {
                return;
            }

            if (_pool != null)
            {
                _pool.Return(gameObject);
            }
            else
            {
                Destroy(gameObject);
            }
        }
    }
}
