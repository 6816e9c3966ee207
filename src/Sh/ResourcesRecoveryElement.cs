/*
 * A loss-recovery element that shows each resource and amount in the dialog and, unless
 * Game.IsNotOurNormalLocation is true, adds the whole collection to the location's resources
 * through DeltaResources.
 */
using Sh.UnityUI;


namespace Sh
{
	public class ResourcesRecoveryElement : ILossRecoveryElement
	{
		private readonly ResourcesCollection _resources;
		
		public  ResourcesRecoveryElement(ResourcesCollection resources)
		{
			_resources = resources;
		}
		
		public void ShowInDialog(ILossRecoveryNotificationView dialog)
		{
			foreach (var resource in _resources)
			{
				dialog.AddResource(resource.Key, resource.Value);
			}
		}
		
		public void Apply()
		{
			if (Game.IsNotOurNormalLocation())
				return;
			
			Game.Instance.Location.OurResources.DeltaResources(_resources);
		}
	}
}
