using System.Collections.Generic;
using Sh.Restrictions;
using Sh.Restrictions.Context;
using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// The presents of a character's profile: any present of the settings' groups goes to it, once
	/// the present's send restrictions are met.
	/// </summary>
	public class CharacterProfilePresentsData : IProfilePresentsData
	{
		private readonly CharacterWithClanInfo _character;

		public CharacterProfilePresentsData(CharacterWithClanInfo character)
		{
			_character = character;
		}

		public CharacterWithClanInfo GetRecipient()
		{
			return _character;
		}

		public bool IsOurProfile()
		{
			return _character.Character.Id == Game.Id;
		}

		public bool IsRemovePresentButtonVisible()
		{
			return IsOurProfile();
		}

		public List<int> GetAvailableGroups()
		{
			return DataHelper.Presents.GetGroupIds();
		}

		public bool CheckSendRestrictions(IPresentData present)
		{
			return new RestrictionsCollection(present.ToProto().SendRestrictionsList).Check(RestrictionContext.Simple);
		}
	}
}
