using System.Collections.Generic;
using Sh.Settings;


namespace Sh
{
	/// <summary>
	/// A location object told about changes of the location features of the types it lists.
	/// </summary>
	public interface ILocationFeaturesStateListener
	{
		IList<LocationFeature.Types.FeatureType> GetTypesToListen();
		
		void OnBeforeFeatureChange();
		
		void OnFeatureChanged();
		
		/// <summary>
		/// The server's features were loaded anew (session start or reload).
		/// </summary>
		void OnFeatureLoaded();
	}
}
