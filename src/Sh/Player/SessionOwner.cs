using Sh.ServerInteraction;

namespace Sh.Player
{
	/// <summary>
	/// The player the session was opened for, as the authorization response names them.
	/// </summary>
	public class SessionOwner
	{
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
		public CharacterWithClanInfo AsCharacterWithClanProto()
		{
			return new CharacterWithClanInfo(new Character(this.Id, this.Name, isOnline: true));
		}
	}
}
