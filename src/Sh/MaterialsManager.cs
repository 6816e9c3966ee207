using System.Collections.Generic;
using UnityEngine;

namespace Sh
{
	/// <summary>
	/// The texture loads of the location's materials that are still running; going to a battle
	/// stops them all, so none finishes into a location that is gone.
	/// </summary>
	public class MaterialsManager
	{
		private readonly List<IResourcesRequest<Texture2D>> _loadings = new List<IResourcesRequest<Texture2D>>();

		public void StopAllLoadings()
		{
			foreach (var loading in _loadings)
			{
				if (!loading.IsFinished())
				{
					loading.Cancel();
				}
			}
			_loadings.Clear();
		}
	}
}
