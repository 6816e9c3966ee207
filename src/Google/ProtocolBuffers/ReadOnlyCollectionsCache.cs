using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// Shared empty lists for repeated fields that hold no element.
	/// </summary>
	public static class ReadOnlyCollectionsCache
	{
		/// <summary>
		/// The same empty instance for every call with the same T.
		/// </summary>
		public static ReadOnlyCollection<T> Get<T>()
		{
			return ReadOnlyCollection<T>.Empty;
		}
	}
}
