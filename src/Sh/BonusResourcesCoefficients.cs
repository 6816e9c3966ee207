using System;
using Sh.Settings;


namespace Sh
{
	/// <summary>
	/// Integrates the bonus resource features (BONUS_RESOURCE_*_PREMIUM): a reward's resource is multiplied by the coefficients of the active features.
	/// </summary>
	public class BonusResourcesCoefficients : LocationFeatureIntegrator
	{
		public BonusResourcesCoefficients(LocationFeature.Types.FeatureType type, Action<LocationFeature.Types.FeatureType> onFeatureChanged, Action<LocationFeature.Types.FeatureType> onBeforeFeatureChange)
			: base(type, onFeatureChanged, onBeforeFeatureChange)
		{
		}
		
		/// <summary>
		/// The product of the resource's coefficients over the active features; 1 with none.
		/// </summary>
		public float GetResourceCoefficient(ResourceType type)
		{
			float coefficient = 1f;
			
			foreach (FeatureByTime featureByTime in _features)
			{
				var feature = featureByTime._feature.GetExtension<BonusResourcesFeature>(BonusResourcesFeature.Ext);
				if (feature == null)
					continue;
				
				foreach (BonusResourcesFeature.Types.ResourceCoefficient entry in feature.CoefficientsList)
				{
					if (entry.Type == type)
						coefficient *= entry.Coefficient;
				}
			}
			
			return coefficient;
		}
	}
}
