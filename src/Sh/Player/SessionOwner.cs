using Sh.ServerInteraction;

namespace Sh.Player
{
	/// <summary>
	/// The player the session was opened for, as the authorization response names them.
	/// </summary>
	public class SessionOwner
	{
		private int _throneRoomGrade;

		public SessionOwner(AuthorizationResponse authorizationResponse)
		{
			this.Id = authorizationResponse.CharacterId;
			this.Name = authorizationResponse.Name;
		}

		public int Id
		{
			get;
			private set;
		}

		public string Name
		{
			get;
			private set;
		}

		/// <summary>
		/// The player as other players see it, e.g. as the sender of a present.
		/// </summary>
		/// <summary>
		/// The throne room grade of the player's own location, as last seen there.
		/// </summary>
		public int ThroneRoomGrade
		{
			get
			{
				if (Game.IsOurNormalLocation())
				{
					this._throneRoomGrade = Game.Instance.Location.Rooms.GetThroneRoomGrade();
				}
				return this._throneRoomGrade;
			}
		}

		public CharacterWithClanInfo AsCharacterWithClanProto()
		{
			return new CharacterWithClanInfo(AsCharacterProto());
		}

		public Character AsCharacterProto()
		{
			return new Character(this.Id, this.Name, isOnline: true);
		}
	}
}
