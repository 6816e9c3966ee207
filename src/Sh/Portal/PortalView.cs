using UnityEngine;

namespace Sh.Portal
{
	/// <summary>
	/// The portal's figure on the global map. It plays its idle animation while inited and turns
	/// to face the map's camera each time the map is shown.
	/// </summary>
	public class PortalView : MonoBehaviour
	{
		private const string IdleAnimation = "Idle";

		[SerializeField]
		private Animator _animator;

		public bool IsInited { get; private set; }

		public void Init()
		{
			IsInited = true;
			if (_animator != null)
			{
				_animator.enabled = true;
				_animator.Play(IdleAnimation);
			}
		}

		public void Uninit()
		{
			IsInited = false;
			if (_animator != null)
			{
				_animator.enabled = false;
			}
		}

		/// <summary>
		/// Turns the view about its vertical axis only, so it stays upright on the map.
		/// </summary>
		public void FaceTowardsCamera(Camera mapCamera)
		{
			Vector3 direction = mapCamera.transform.position - transform.position;
			direction.y = 0;
			if (direction.sqrMagnitude > 0)
			{
				transform.rotation = Quaternion.Euler(0, (float)System.Math.Atan2(direction.x, direction.z) * Mathf.Rad2Deg, 0);
			}
		}
	}
}
