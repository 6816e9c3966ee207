/*
 * Sums, over every feature the base integrator currently holds, the per-resource capacity and
 * collect coefficients of the resources-safe extension, and applies them by setting each
 * resource's safe deposit. A resource with no entry in a feature gets zero from that feature, so
 * with no features both sums are 0.
 */
using System;
using System.Linq;
using Sh.Settings;


namespace Sh
{
	public class LocationResourcesSafeFeatureIntegrator : LocationFeatureIntegrator
	{
		public LocationResourcesSafeFeatureIntegrator(LocationFeature.Types.FeatureType type, Action<LocationFeature.Types.FeatureType> onFeatureChanged, Action<LocationFeature.Types.FeatureType> onBeforeFeatureChange)
			: base(type, onFeatureChanged, onBeforeFeatureChange)
		{
		}
		
		public float GetMaxCapacityCoefficient(ResourceType type)
		{
			float coefficient = 0;
			
			foreach (FeatureByTime featureByTime in _features)
			{
				var feature = featureByTime._feature.GetExtension<LocationResourcesSafeFeature>(LocationResourcesSafeFeature.Ext);
				var resource = feature.CapacityCoefficientsList.FirstOrDefault(item => item.Type == type);
				
				if (resource != null)
					coefficient += resource.Coefficient;
			}
			
			return coefficient;
		}

		public float GetCollectResourceCoefficient(ResourceType type)
		{
			float coefficient = 0;
			
			foreach (FeatureByTime featureByTime in _features)
			{
				var feature = featureByTime._feature.GetExtension<LocationResourcesSafeFeature>(LocationResourcesSafeFeature.Ext);
				var resource = feature.CollectCoefficientsList.FirstOrDefault(item => item.Type == type);
				
				if (resource != null)
					coefficient += resource.Coefficient;
			}
			
			return coefficient;
		}
		
		protected override void ApplyFeature()
		{
			var resources = Game.Instance.Location.OurResources;
			var deposit   = resources.Current;
			var max       = resources.Max;
			
			// The safe amount is the current amount capped at max times the summed coefficient;
			// e.g. current 800, max 1000 and coefficients 0.3 and 0.2 give min(800, 500) = 500,
			// and the int cast drops any fraction.
			foreach (var res in deposit)
				resources.SafeDeposit[res.Key] = (int) Math.Min(deposit[res.Key], max[res.Key] * GetMaxCapacityCoefficient(res.Key));
		}
	}
}
