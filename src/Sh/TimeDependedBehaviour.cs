using UnityEngine;

namespace Sh
{
	/// <summary>
	/// A component stepped every game-time tick while it lives: it joins the game's timed collection in Awake and leaves it in OnDestroy.
	/// </summary>
	public abstract class TimeDependedBehaviour : MonoBehaviour, ITimeDependentBehaviour
	{
		protected virtual void Awake()
		{
			if (Game.Instance != null)
			{
				Game.Instance.TimedGameObjectsCollection.AddBehaviour(this);
			}
		}

		protected virtual void OnDestroy()
		{
			if (Game.Instance != null)
			{
				Game.Instance.TimedGameObjectsCollection.RemoveBehaviour(this);
			}
		}

		public abstract void UpdateGameTime();

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.LocationBehaviour;
		}

		public int GetTimeDependentId()
		{
			return GetInstanceID();
		}
	}
}
