/*
 * Builds one process-wide ExtensionRegistry on first use and fills it with the extensions declared
 * by each request, response, command and settings message group. A parser given this registry can
 * recognise those extension fields. Extensions that were never registered are read as unknown
 * fields instead.
 */
using Google.ProtocolBuffers;

namespace Sh
{
	/// <summary>
	/// The one extension registry that server responses and the settings package are parsed
	/// against. The protocol and reward extensions are registered here; the other settings extensions are added by
	/// DataHelper's static constructor.
	/// </summary>
	public static class SharedProtoRegistry
	{
		/// <summary>
		/// Assigned only in the static constructor; readonly prevents reassignment but not further
		/// registrations into the same registry.
		/// </summary>
		public static readonly ExtensionRegistry instance;

		/// <summary>
		/// The runtime runs this once, before the first access to instance, so every caller sees
		/// the fully filled registry.
		/// </summary>
		static SharedProtoRegistry()
		{
			instance = ExtensionRegistry.CreateInstance();
			Sh.ServerInteraction.SystemRequests.RegisterAllExtensions(instance);
			Sh.ServerInteraction.SystemResponses.RegisterAllExtensions(instance);
			Sh.ServerInteraction.LocationRequests.RegisterAllExtensions(instance);
			Sh.ServerInteraction.LocationResponses.RegisterAllExtensions(instance);
			Sh.ServerInteraction.TourneyResponses.RegisterAllExtensions(instance);
			Sh.ServerInteraction.CommandRequests.RegisterAllExtensions(instance);
			Sh.ServerInteraction.FestivalRequests.RegisterAllExtensions(instance);
			Sh.ServerInteraction.EquipmentRewards.RegisterAllExtensions(instance);
			Sh.ServerInteraction.RewardExtensions.RegisterAllExtensions(instance);
			Sh.ServerInteraction.ChestCommands.RegisterAllExtensions(instance);
			Sh.ServerInteraction.PortalCommandMessages.RegisterAllExtensions(instance);
			Sh.ServerInteraction.QuestCommandMessages.RegisterAllExtensions(instance);
			Sh.Settings.Proto.ShopGoods.RegisterAllExtensions(instance);
			Sh.Settings.Proto.ShopGoodsMore.RegisterAllExtensions(instance);
			Sh.Settings.Proto.AbilitiesMore.RegisterAllExtensions(instance);
			Sh.ServerInteraction.ShopOfferRequests.RegisterAllExtensions(instance);
			Sh.ServerInteraction.CommandResponses.RegisterAllExtensions(instance);
			Sh.ServerInteraction.Notifications.RegisterAllExtensions(instance);
			Sh.ServerInteraction.Chat.RegisterAllExtensions(instance);
			Sh.ServerInteraction.Quest.RegisterAllExtensions(instance);
			Sh.ServerInteraction.Achievement.RegisterAllExtensions(instance);
			Sh.ServerInteraction.Social.RegisterAllExtensions(instance);
			Sh.Settings.RewardTypes.RegisterAllExtensions(instance);
			Sh.Settings.Proto.LocationFeatures.RegisterAllExtensions(instance);
			Sh.ServerInteraction.RateMe.RegisterAllExtensions(instance);
			Sh.ServerInteraction.ClanMessageOfTheDay.RegisterAllExtensions(instance);
			Sh.ServerInteraction.CraftRequests.RegisterAllExtensions(instance);
			Sh.ServerInteraction.TravelRequests.RegisterAllExtensions(instance);
			Sh.ServerInteraction.AttackLog.RegisterAllExtensions(instance);
		}
	}
}
