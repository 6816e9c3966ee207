using Sh.UI;
using UnityEngine;

namespace Sh.UnityUI.LocationObjectsElements
{
    /// <summary>
    /// A copy of a registered anchored template, placed on the location's UI canvas, with its component and its AnchoredUiObject.
    /// </summary>
    public class AnchoredUiObjectWithComponent<T> where T : MonoBehaviour
    {
        private readonly T _component;
        private readonly AnchoredUiObject _anchoredUiObject;

        public AnchoredUiObjectWithComponent(T template)
        {
            _component = Object.Instantiate(template, UIUtils.LocationUICanvas.transform, false);
            _component.gameObject.SetActive(true);
            _anchoredUiObject = GuiFactory.GetOrCreateAnchoredUiObject(_component.gameObject);
        }

        public T GetComponent()
        {
            return _component;
        }

        public AnchoredUiObject GetAnchoredUiObject()
        {
            return _anchoredUiObject;
        }

        public void Destroy()
        {
            Object.Destroy(_component.gameObject);
        }
    }
}
