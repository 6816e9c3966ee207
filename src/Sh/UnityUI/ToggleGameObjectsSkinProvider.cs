/*
 * Skin activation that deactivates every object in one list and then activates every object in the
 * other. An object listed in both ends up active, because showing runs second.
 */
namespace Sh.UnityUI
{
    using System.Collections.Generic;
    using UnityEngine;

    public class ToggleGameObjectsSkinProvider<TSkin> : BaseSkinProvider<TSkin>
        where TSkin : BaseSkin
    {
        [SerializeField] private List<GameObject> _gameObjectsToHide;

        [SerializeField] private List<GameObject> _gameObjectsToShow;

        public override void Activate()
        {
            foreach (var go in _gameObjectsToHide)
            {
                go.SetActive(false);
            }

            foreach (var go in _gameObjectsToShow)
            {
                go.SetActive(true);
            }
        }
    }
}
