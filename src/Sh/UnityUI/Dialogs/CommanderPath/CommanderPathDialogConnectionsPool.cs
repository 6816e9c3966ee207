/*
 * Pools connection items by connection type. Get reuses an inactive item from that type's queue or
 * instantiates a prefab under this object. Release deactivates an item and queues it under the
 * type the item reports. The dictionary is created lazily on first use.
 */
using System.Collections.Generic;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.CommanderPath
{
    public class CommanderPathDialogConnectionsPool : UnityEngine.MonoBehaviour
    {
        [UnityEngine.SerializeField] private CommanderPathRewardNodeConnectionItem[] _prefabs;

        private Dictionary<CommanderPathRewardNodeConnectionItem.Type, Queue<CommanderPathRewardNodeConnectionItem>> _pool;

        public CommanderPathRewardNodeConnectionItem Get(CommanderPathRewardNodeConnectionItem.Type type)
        {
            LazyCreatePool();
            // Having no queue yet and having an empty queue are treated alike: a new item is
            // created.
            if (!_pool.ContainsKey(type) || _pool[type].Count == 0)
            {
                return Create(type);
            }
            var element = _pool[type].Dequeue();
            element.gameObject.SetActive(true);
            return element;
        }

        public void Release(CommanderPathRewardNodeConnectionItem item)
        {
            LazyCreatePool();
            // The queue key comes from the item's own type, not the type it was requested with.
            if (!_pool.ContainsKey(item.GetConnectionType()))
            {
                _pool[item.GetConnectionType()] = new Queue<CommanderPathRewardNodeConnectionItem>();
            }
            _pool[item.GetConnectionType()].Enqueue(item);
            item.gameObject.SetActive(false);
        }

        private void LazyCreatePool()
        {
            if (_pool != null)
            {
                return;
            }
            _pool = new Dictionary<CommanderPathRewardNodeConnectionItem.Type, Queue<CommanderPathRewardNodeConnectionItem>>();
        }

        private CommanderPathRewardNodeConnectionItem Create(CommanderPathRewardNodeConnectionItem.Type type)
        {
            for (int i = 0; i < _prefabs.Length; i++)
            {
                if (_prefabs[i].GetConnectionType() == type)
                {
                    var element = UnityEngine.Object.Instantiate(_prefabs[i], transform, false);
                    element.gameObject.SetActive(true);
                    return element;
                }
            }
            Logger.Error("CommanderPathDialogConnectionsPool.Create type not found: " + type);
            // When no prefab matches the type, the first prefab is used after an error is logged,
            // or null is returned if there are none. That fallback item reports the first prefab's
            // type, so on Release it goes into that type's queue.
            return _prefabs.Length > 0 ? UnityEngine.Object.Instantiate(_prefabs[0], transform, false) : null;
        }
    }
}
