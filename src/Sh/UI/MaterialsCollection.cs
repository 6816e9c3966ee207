/*
 * Holds four inspector-assigned materials and exposes each through a read-only property, so
 * callers share the same material references; an unassigned slot returns null.
 */
using UnityEngine;

namespace Sh.UI
{
    public class MaterialsCollection : MonoBehaviour
    {
        [SerializeField] private Material _coloredIcon;
        [SerializeField] private Material _defaultUI;
        [SerializeField] private Material _desaturate;
        [SerializeField] private Material _silhouette;

        public Material ColoredIconMaterial { get { return _coloredIcon; } }
        public Material DefaultUIMaterial { get { return _defaultUI; } }
        public Material DesaturateMaterial { get { return _desaturate; } }
        public Material SilhouetteMaterial { get { return _silhouette; } }
    }
}
