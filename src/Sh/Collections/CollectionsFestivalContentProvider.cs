using System.Collections.Generic;
using Sh.Festivals;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Collections
{
	/// <summary>
	/// The collection sets festivals run, with the shop and ad controller other contents of the festival bind to them.
	/// </summary>
	public class CollectionsFestivalContentProvider : IFestivalContentProvider
	{
		private readonly HashSet<int> _collectionSetIds = new HashSet<int>();
		private readonly Dictionary<int, IFestivalShop> _shops = new Dictionary<int, IFestivalShop>();
		private readonly Dictionary<int, FestivalAdController> _adControllers = new Dictionary<int, FestivalAdController>();

		public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
		{
			_collectionSetIds.Add(content.GetExtension(CollectionFestivalContent.Ext).CollectionSetId);
		}

		public void SwitchOffByTime(FestivalContent data, int festivalId)
		{
			EndFestivalContent(data, festivalId);
		}

		public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
		{
			int setId = festivalContent.GetExtension(CollectionFestivalContent.Ext).CollectionSetId;
			_collectionSetIds.Remove(setId);
			_shops.Remove(setId);
			_adControllers.Remove(setId);
		}

		public void UpdateGameTime()
		{
		}

		public bool ContentApplicableFor(FestivalContentState state)
		{
			return false;
		}

		public void UpdateFromState(FestivalContentState state, FestivalContent data)
		{
		}

		public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
		{
		}

		public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
		{
		}

		public void SetShop(FestivalContent content, IFestivalShop shop)
		{
			_shops[content.GetExtension(CollectionFestivalContent.Ext).CollectionSetId] = shop;
		}

		/// <summary>
		/// The ad controller goes to the collection set named by the source id, if this provider runs it.
		/// </summary>
		public void SetAdController(int sourceId, FestivalAdController adController)
		{
			if (_collectionSetIds.Contains(sourceId))
			{
				_adControllers[sourceId] = adController;
			}
		}
	}
}
