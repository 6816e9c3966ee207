/*
 * Builds mercenary ability description views by instantiating one prefab under a container without
 * keeping world position. The regular path adds a type icon when the ability data has a mercenary
 * icon id. The time reduction path returns the bare prefab copy. The rune path logs a warning and
 * falls back to the regular path, ignoring its rune arguments.
 */
using Sh.Settings;
using Sh.UnityUI;
using Welrevel.UnityUI;
using Sh.UnityUI.Dialogs.Crusade.Components;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UI {

	public class MercenaryAbilityDescriptionFactory : MonoBehaviour, IAbilityDescriptionFactory {

		[SerializeField] private MercenaryAbilityDescription _defaultPrefab;

		public AbilityDescription CreateAbilityDescription(AbilityEntry entry, Transform container) {
			var result = Instantiate(_defaultPrefab, container, false);
			// Looks the ability up by the entry's id in the shared ability data.
			var ability = DataHelper.AbilityData.GetAbilityById(entry.AbilityId);
			if (ability.MercIconId != null) {
				result.SetAbilityTypeIcon(ability.MercIconId);
			}
			return result;
		}

        public AbilityDescription CreateTimeReductionDescription(Transform container) {
			var result = Instantiate(_defaultPrefab, container, false);
			return result;
		}

		public AbilityDescription CreateRuneAbilityDescription(AbilityEntry entry, Transform container, int runeId, bool canRemoveRune, 
			AbilityEntry disabledAbility, EquipmentDataProvider equipmentData) {

			Logger.Warning("Rune abilities for mercs not implemented");
			return CreateAbilityDescription(entry, container); 
		}
	}
}
