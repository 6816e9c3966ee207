/*
 * Indexes present settings for lookup. SetData sorts each present into one of two id-keyed maps,
 * depending on whether it has a real purchase, and stores each group's present ids in sorted
 * order. GetPresent tries the resources map first, then the real-purchase map. The list methods
 * filter either map by the caller's group ids, using a binary search on the sorted group lists, so
 * they return empty lists until SetData has loaded data.
 */
namespace Sh
{
	using System.Collections.Generic;
	using System.Linq;
	using JetBrains.Annotations;
	using Sh.Settings;
	using Sh.Utils.Log;

	public class DataHelperPresent
	{
		private readonly Dictionary<int, IPresentData> _presentsForResources = new Dictionary<int, IPresentData>();
		private readonly Dictionary<int, IPresentData> _presentsForRealPurchase = new Dictionary<int, IPresentData>();
		private readonly Dictionary<int, List<int>> _groups = new Dictionary<int, List<int>>();

		public DataHelperPresent()
		{
		}

		public void SetData(PresentSettings presentSettings)
		{
			// With null or group-less settings, the clear steps below are skipped, so the
			// previously loaded presents stay in place.
			if (presentSettings == null || presentSettings.GroupsNullOrEmpty)
			{
				Logger.Error("DataHelperPresent.SetData: Empty present settings!");
				return;
			}

			this._presentsForResources.Clear();
			this._presentsForRealPurchase.Clear();
			this._groups.Clear();

			for (var groupIndex = 0; groupIndex < presentSettings.GroupsList.Count; groupIndex++)
			{
				var group = presentSettings.GroupsList[groupIndex];
				var presents = group.PresentsList;
				this._groups[group.Id] = presents.Select(e => e.Id).ToList();
				// The sort is required by the BinarySearch in GetAvailabePresentsFromCollection,
				// which can miss ids in an unsorted list.
				this._groups[group.Id].Sort();

				for (var presentIndex = 0; presentIndex < presents.Count; presentIndex++)
				{
					var present = presents[presentIndex];
					if (present.HasRealPurchase)
					{
						// Dictionary.Add throws if the same present id shows up again in the same
						// map, even when it comes from another group.
						this._presentsForRealPurchase.Add(present.Id, new PresentData(present));
					}
					else
					{
						this._presentsForResources.Add(present.Id, new PresentData(present));
					}
				}
			}
		}

		public IPresentData GetPresent(int id)
		{
			var result = GetPresentFromCollection(id, this._presentsForResources);
			return result ?? GetPresentFromCollection(id, this._presentsForRealPurchase);
		}

		public List<int> GetGroupIds()
		{
			return this._groups.Keys.ToList();
		}

		public List<IPresentData> GetPresentsForResources(List<int> availableGroups)
		{
			return this.GetAvailabePresentsFromCollection(this._presentsForResources.Values, availableGroups);
		}

		public List<IPresentData> GetPresentsForRealPurchase(List<int> availableGroups)
		{
			return this.GetAvailabePresentsFromCollection(this._presentsForRealPurchase.Values, availableGroups);
		}

		private List<IPresentData> GetAvailabePresentsFromCollection(IEnumerable<IPresentData> collection, IEnumerable<int> availableGroups)
		{
			var presents = new List<IPresentData>();

			foreach (var present in collection)
			{
				// A present is added once for each available group that lists it, so a present in
				// two of the given groups appears twice; group ids not loaded are skipped.
				foreach (var group in availableGroups)
				{
					List<int> presentsByGroup;
					if (!this._groups.TryGetValue(group, out presentsByGroup))
					{
						continue;
					}

					if (presentsByGroup.BinarySearch(present.GetId()) < 0)
					{
						continue;
					}

					presents.Add(present);
				}
			}

			return presents;
		}

		[CanBeNull]
		private static IPresentData GetPresentFromCollection(int id, IDictionary<int, IPresentData> collection)
		{
			IPresentData value;
			return collection.TryGetValue(id, out value)
				? value
				: null;
		}

		public IEnumerable<RealPurchase> GetAllRealPurchases()
		{
			// This is evaluated lazily, so each enumeration reflects the map's contents at that
			// moment.
			return this._presentsForRealPurchase.Values.Select(e => e.GetRealPurchasePrice());
		}
	}
}
