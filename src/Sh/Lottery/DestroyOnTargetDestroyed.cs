/*
 * Destroys its own GameObject in the first Update after the watched target is destroyed, or at
 * once if no target was set.
 */
using UnityEngine;


namespace Sh.Lottery
{
	public class DestroyOnTargetDestroyed : MonoBehaviour
	{
		private GameObject _target;
		
		public void Init(GameObject target)
		{
			_target = target;
		}
		
		public void Update()
		{
			if (_target== null)
				Destroy(gameObject);
		}
	}
}
