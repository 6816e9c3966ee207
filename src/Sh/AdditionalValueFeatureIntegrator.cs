/*
 * Adds a sum to the location feature integrator: GetAdditionalValue totals the AdditionalValue of
 * every feature in the inherited _features list that carries the AdditionalValueFeature extension.
 */
using System;
using Sh.Settings;


namespace Sh
{
	public class AdditionalValueFeatureIntegrator : LocationFeatureIntegrator
	{
		public AdditionalValueFeatureIntegrator(LocationFeature.Types.FeatureType type, Action<LocationFeature.Types.FeatureType> onFeatureChanged, Action<LocationFeature.Types.FeatureType> onBeforeFeatureChange)
			: base(type, onFeatureChanged, onBeforeFeatureChange)
		{
		}
		
		/// <summary>
		/// The additional values of all active features added together; 0 with none.
		/// </summary>
		public int GetAdditionalValue()
		{
			int value = 0;
			
			foreach (FeatureByTime featureByTime in _features)
			{
				var feature = featureByTime._feature.GetExtension<AdditionalValueFeature>(AdditionalValueFeature.Ext);
				// Features without the extension add nothing; two features of 3 and 5 give 8.
				if (feature != null)
					value += feature.AdditionalValue;
			}
			
			return value;
		}
	}
}
