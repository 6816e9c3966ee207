namespace Sh.Premium
{
	/// <summary>
	/// The player's premium account state.
	/// </summary>
	public class PremiumState : ITimeDependentBehaviour
	{
		private int _endTime;
		private bool _wasActive;

		/// <summary>
		/// Raised when premium is given or runs out.
		/// </summary>
		public event System.Action PremiumChanged;

		/// <summary>
		/// The PremiumAccount settings id of the premium held last.
		/// </summary>
		public int Id { get; private set; }

		public bool IsPremiumActive()
		{
			return _endTime > GameTime.ServerTime;
		}

		/// <summary>
		/// True once premium was held and has run out.
		/// </summary>
		public bool IsPremiumWasExpired()
		{
			return _endTime > 0 && !IsPremiumActive();
		}

		public int GetTimeToEnd()
		{
			return System.Math.Max(0, _endTime - GameTime.ServerTime);
		}

		/// <summary>
		/// Sets the premium the player holds until endTime (server time).
		/// </summary>
		public void SetPremium(int id, int endTime)
		{
			Id = id;
			_endTime = endTime;
			_wasActive = IsPremiumActive();
			if (PremiumChanged != null)
			{
				PremiumChanged();
			}
		}

		/// <summary>
		/// Adds the duration to the premium held (from now when none is); the premium account's location
		/// features last until the new end, as the server gives them.
		/// </summary>
		public void AddPremium(int id, int duration)
		{
			int endTime = GameTime.ServerTime + GetTimeToEnd() + duration;
			Main.Instance.Session.Features.SetFeaturesEnd(DataHelper.GetPremiumAccount(id).FeaturesList, endTime);
			SetPremium(id, endTime);
		}

		public void UpdateGameTime()
		{
			if (_wasActive && !IsPremiumActive())
			{
				_wasActive = false;
				if (PremiumChanged != null)
				{
					PremiumChanged();
				}
			}
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.PremiumState;
		}
	}
}
