/*
 * Builds one festival's providers in three passes. For each content the factory picks a provider,
 * which is started at once and wrapped with its data. Only after all are started does every
 * content bind, and only after all are bound does each get AfterFestivalInited. The entry passes
 * itself as the binder context, so contents can look up other contents' data or providers by type.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ClientCore.Scripts.ServerInteraction.Commands;
using Sh.Settings;

namespace Sh.Festivals
{
	/// <summary>
	/// One running festival: its contents with the providers the factory picked, started, then bound to each other.
	/// </summary>
	public class FestivalEntry : IFestivalContentBinderContext
	{
		public readonly List<FestivalContentProviderWithData> Contents = new List<FestivalContentProviderWithData>();

		public FestivalEntry(Festival festival, int startTime, int endTime)
		{
			// The request callback is tied to this festival's id, so content state requests go out
			// for this festival.
			var factory = new FestivalContentProvidersFactory(type => FestivalsCommands.RequestContentState(festival.Id, type));
			foreach (FestivalContent content in festival.ContentList)
			{
				IFestivalContentProvider provider = factory.GetActiveContentProvider(content.Type);
				provider.StartFestivalContent(content, festival.Id, startTime, endTime);
				Contents.Add(new FestivalContentProviderWithData(provider, content, endTime, festival.Id));
			}
			// Binding waits for the full list, so a content can find contents that come after it.
			Contents.ForEach(content => content.BindAfterInit(this));
			Contents.ForEach(content => content.AfterFestivalInited(this));
		}

		public IEnumerable<TExtension> GetDataExtensions<TExtension>(FestivalContentType type,
			Google.ProtocolBuffers.GeneratedExtensionLite<FestivalContent, TExtension> extension)
		{
			// ToList returns a snapshot; a type with no contents gives an empty list.
			return Contents.Where(content => content.GetContentType() == type).Select(content => content.GetDataExtension(extension)).ToList();
		}

		public IEnumerable<KeyValuePair<T, FestivalContent>> GetContentProviders<T>(FestivalContentType type)
			where T : class, IFestivalContentProvider
		{
			// Pairs with a null provider key are left out.
			return Contents.Where(content => content.GetContentType() == type).Select(content => content.GetContentProviderAndData<T>())
				.Where(pair => pair.Key != null).ToList();
		}
	}
}
