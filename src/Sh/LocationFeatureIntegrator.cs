using System;
using System.Collections.Generic;
using Sh.Settings;


namespace Sh
{
	/// <summary>
	/// Holds the active location features of one type and sums what they give. Each feature is
	/// active until its end time; every add or removal is framed by the before-change and changed
	/// callbacks, with ApplyFeature in between.
	/// </summary>
	public class LocationFeatureIntegrator
	{
		protected class FeatureByTime
		{
			public readonly LocationFeature _feature;
			
			/// <summary>
			/// Server time in seconds the feature ends at; 0 keeps it until the server takes it away.
			/// </summary>
			public readonly int _endTime;
			
			public FeatureByTime(LocationFeature feature, int endTime)
			{
				_feature = feature;
				_endTime = endTime;
			}
			
			public bool IsExpired(int serverTime)
			{
				return _endTime != 0 && _endTime <= serverTime;
			}
		}
		
		protected readonly List<FeatureByTime> _features = new List<FeatureByTime>();
		
		private readonly LocationFeature.Types.FeatureType _type;
		private readonly Action<LocationFeature.Types.FeatureType> _onFeatureChanged;
		private readonly Action<LocationFeature.Types.FeatureType> _onBeforeFeatureChange;
		
		public LocationFeatureIntegrator(LocationFeature.Types.FeatureType type, Action<LocationFeature.Types.FeatureType> onFeatureChanged, Action<LocationFeature.Types.FeatureType> onBeforeFeatureChange)
		{
			_type = type;
			_onFeatureChanged = onFeatureChanged;
			_onBeforeFeatureChange = onBeforeFeatureChange;
		}
		
		public LocationFeature.Types.FeatureType Type
		{
			get { return _type; }
		}
		
		public bool HasActiveFeatures
		{
			get { return _features.Count > 0; }
		}
		
		public void AddFeature(LocationFeature feature, int endTime)
		{
			NotifyBeforeChange();
			_features.Add(new FeatureByTime(feature, endTime));
			ApplyFeature();
			NotifyChanged();
		}
		
		/// <summary>
		/// Gives the feature until endTime, in place of the same feature held before.
		/// </summary>
		public void SetFeatureEnd(LocationFeature feature, int endTime)
		{
			NotifyBeforeChange();
			_features.RemoveAll(held => held._feature.Equals(feature));
			_features.Add(new FeatureByTime(feature, endTime));
			ApplyFeature();
			NotifyChanged();
		}
		
		/// <summary>
		/// Drops the features whose end time has passed; nothing is told when none has.
		/// </summary>
		public void RemoveExpired(int serverTime)
		{
			if (!_features.Exists(feature => feature.IsExpired(serverTime)))
				return;
			
			NotifyBeforeChange();
			_features.RemoveAll(feature => feature.IsExpired(serverTime));
			ApplyFeature();
			NotifyChanged();
		}
		
		public void Clear()
		{
			if (_features.Count == 0)
				return;
			
			NotifyBeforeChange();
			_features.Clear();
			ApplyFeature();
			NotifyChanged();
		}
		
		/// <summary>
		/// Called after the set of active features changed, for integrators whose features act on
		/// the location's state.
		/// </summary>
		protected virtual void ApplyFeature()
		{
		}
		
		private void NotifyBeforeChange()
		{
			if (_onBeforeFeatureChange != null)
				_onBeforeFeatureChange(_type);
		}
		
		private void NotifyChanged()
		{
			if (_onFeatureChanged != null)
				_onFeatureChanged(_type);
		}
	}
}
