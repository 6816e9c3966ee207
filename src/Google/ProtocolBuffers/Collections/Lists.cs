using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
	internal static class Lists
	{
		/// <summary>
		/// Wraps the list without copying; an empty list gives the shared empty collection.
		/// </summary>
		public static ReadOnlyCollection<T> AsReadOnly<T>(List<T> list)
		{
			return list.Count == 0 ? ReadOnlyCollectionsCache.Get<T>() : new ReadOnlyCollection<T>(list);
		}
	}
}
