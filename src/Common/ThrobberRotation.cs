using UnityEngine;

namespace Common
{
    /// <summary>
    /// Spins its object around the view axis while it is active: a waiting indicator.
    /// </summary>
    public class ThrobberRotation : MonoBehaviour
    {
        [SerializeField] private float _degreesPerSecond = -360f;

        private void Update()
        {
            transform.localRotation = transform.localRotation * Quaternion.Euler(0f, 0f, _degreesPerSecond * Time.deltaTime);
        }
    }
}
