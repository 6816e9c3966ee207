/*
 * Makes a festival object clickable: Refresh stores the click callback and adds a MeshCollider to
 * every object with a Renderer beneath it, ContainsPoint raycasts from the main camera through the
 * screen point and reports a hit on any collider under this transform, and Select invokes the
 * stored callback when one is set.
 */
using System;
using System.Linq;
using UnityEngine;

namespace Sh.Festivals
{
    public class FestivalContentObjectOnLocationClickHandler : MonoBehaviour, ISelectable
    {
        private Action _onClick;

        public void Select()
        {
            if (_onClick != null)
            {
                _onClick();
            }
        }

        public bool ContainsPoint(Vector2 screenPosition)
        {
            Ray ray = Camera.main.ScreenPointToRay(screenPosition);
            RaycastHit[] raycastHits = Physics.RaycastAll(ray);
            return raycastHits != null && raycastHits.Any(hit => hit.transform.IsChildOf(transform));
        }

        public void Refresh(Action onClick)
        {
            _onClick = onClick;

            Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>();

            foreach (Renderer child in renderers)
            {
                child.gameObject.AddComponent<MeshCollider>();
            }
        }

        GameObject ISelectable.gameObject
        {
            get { return gameObject; }
        }
    }
}
