using System;
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;

namespace Sh.VisualEffects
{
    /// <summary>
    /// Inactive copies of one object kept under a root, so they are reused instead of made anew.
    /// Objects handed out are not tracked; they come back through Return.
    /// </summary>
    public class GameObjectPool
    {
        private readonly Stack<GameObject> _free = new Stack<GameObject>();

        private Func<GameObject> _create;

        private Transform _root;

        private string _name;

        /// <summary>
        /// Makes initialSize objects at once, so the first Gets need not make any.
        /// </summary>
        public void Init(Func<GameObject> create, int initialSize, string name, Transform root)
        {
            _create = create;
            _name = name;
            _root = root;

            for (int i = 0; i < initialSize; i++)
            {
                Return(Create());
            }
        }

        /// <summary>
        /// A free object, or a new one when none is free; activated when asked.
        /// </summary>
        public GameObject Get(bool activate)
        {
            GameObject result = null;
            // Objects destroyed by others while in the pool are skipped.
            while (result == null && _free.Count > 0)
            {
                result = _free.Pop();
            }

            if (result == null)
            {
                result = Create();
            }

            if (activate)
            {
                result.SetActive(true);
            }

            return result;
        }

        public void Return(GameObject pooledObject)
        {
            pooledObject.SetActive(false);
            pooledObject.transform.SetParent(_root, false);
            _free.Push(pooledObject);
        }

        /// <summary>
        /// Destroys the free objects. Unless keepFactory is set, the pool also forgets how to make
        /// new ones, e.g. when the bundle its prefab came from is unloaded.
        /// </summary>
        public void Clear(bool keepFactory)
        {
            while (_free.Count > 0)
            {
                var pooledObject = _free.Pop();
                if (pooledObject != null)
                {
                    Object.Destroy(pooledObject);
                }
            }

            if (!keepFactory)
            {
                _create = null;
            }
        }

        private GameObject Create()
        {
            if (_create == null)
            {
                throw new InvalidOperationException("GameObjectPool '" + _name + "' was cleared and makes no more objects");
            }

            var result = _create();
            result.name = _name;
            return result;
        }
    }
}
