using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// The resources of the location being shown, as DataHelper.IsVisibleStat needs them: whether
	/// the location's owner has a resource type available at all.
	/// </summary>
	public interface ILocationResourcesContext
	{
		bool IsOwnerResourceAvailable(ResourceType resourceType);
	}
}
