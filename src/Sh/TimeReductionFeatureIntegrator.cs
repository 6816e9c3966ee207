/*
 * Adds up the ReductionValue of the time-reduction extension of every feature the base integrator
 * currently holds; with no features the result is 0, and the values are summed, not capped.
 */
using System;
using Sh.Settings;


namespace Sh
{
	public class TimeReductionFeatureIntegrator : LocationFeatureIntegrator
	{
		public TimeReductionFeatureIntegrator(LocationFeature.Types.FeatureType type, Action<LocationFeature.Types.FeatureType> onFeatureChanged, Action<LocationFeature.Types.FeatureType> onBeforeFeatureChange)
			: base(type, onFeatureChanged, onBeforeFeatureChange)
		{
		}
		
		public float GetIntegratedTimeReduction()
		{
			float reduction = 0;
			
			foreach (FeatureByTime featureByTime in _features)
			{
				var feature = featureByTime._feature.GetExtension<ReductionTimeFeature>(ReductionTimeFeature.Ext);
				reduction += feature.ReductionValue;
			}
			
			return reduction;
		}
	}
}
