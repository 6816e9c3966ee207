/*
 * Makes a GameObject's scale bob on a sine wave for as long as this component is attached. The
 * static Enable and Disable add and remove it, and Update advances a private clock each frame.
 */
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Pulses the scale of its object to draw the eye, e.g. to a claim button.
    /// </summary>
    public class GurgleComponent : MonoBehaviour
    {
        private const float Period = 1f;
        private const float Amplitude = 0.05f;
        private float _time;

        public static void Enable(GameObject target)
        {
            if (target.GetComponent<GurgleComponent>() == null)
                target.AddComponent<GurgleComponent>();
        }

        public static void Disable(GameObject target)
        {
            GurgleComponent gurgle = target.GetComponent<GurgleComponent>();
            if (gurgle == null)
                return;
            // Restores the unscaled size before removal, since Update leaves the last pulsed scale
            // behind.
            target.transform.localScale = Vector3.one;
            Destroy(gurgle);
        }

        private void Update()
        {
            _time += Time.deltaTime;
            // One Period is one full swing: at _time 0.25 the sine is 1, giving scale 1.05, and at
            // 0.75 it gives 0.95.
            float scale = 1f + Amplitude * Mathf.Sin(_time * 2f * Mathf.PI / Period);
            transform.localScale = new Vector3(scale, scale, 1f);
        }
    }
}
