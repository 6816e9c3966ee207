using System.Collections.Generic;
using UnityEngine;

namespace Sh
{
    /// <summary>
    /// The graphics loads of the location's rooms that are still running; leaving the location
    /// stops them, so none finishes into a location that is gone.
    /// </summary>
    public class RoomGraphicsHolder
    {
        private static RoomGraphicsHolder _instance;

        private readonly List<IResourcesRequest<Object>> _loadings = new List<IResourcesRequest<Object>>();

        public static RoomGraphicsHolder Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RoomGraphicsHolder();
                }
                return _instance;
            }
        }

        public void StopAllLoading()
        {
            foreach (var loading in _loadings)
            {
                if (!loading.IsFinished())
                {
                    loading.Cancel();
                }
            }
            _loadings.Clear();
        }
    }
}
