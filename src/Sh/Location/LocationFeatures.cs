using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using UnityEngine;

namespace Sh.Location
{
	/// <summary>
	/// The features the server enables for the player's location, one integrator for each feature
	/// type. A feature stays active until its end time; location objects listening to a type are
	/// told before and after its features change.
	/// </summary>
	public class LocationFeatures : ITimeDependentBehaviour
	{
		private readonly Dictionary<LocationFeature.Types.FeatureType, LocationFeatureIntegrator> _integrators =
			new Dictionary<LocationFeature.Types.FeatureType, LocationFeatureIntegrator>();

		/// <summary>
		/// While the server's list is being set, listeners get one OnFeatureLoaded at the end
		/// instead of a change notice for each feature.
		/// </summary>
		private bool _isLoading;

		public bool HasFeature(LocationFeature.Types.FeatureType type)
		{
			LocationFeatureIntegrator integrator;
			return _integrators.TryGetValue(type, out integrator) && integrator.HasActiveFeatures;
		}

		/// <summary>
		/// The integrator of the type's features, as the class the type is integrated by (for
		/// example TimeReductionFeatureIntegrator for CRAFT_TIME_REDUCTION); null if the type has no
		/// active feature or is integrated by another class.
		/// </summary>
		public T GetFeature<T>(LocationFeature.Types.FeatureType type) where T : class
		{
			LocationFeatureIntegrator integrator;
			if (!_integrators.TryGetValue(type, out integrator) || !integrator.HasActiveFeatures)
			{
				return null;
			}
			return integrator as T;
		}

		/// <summary>
		/// Replaces the active features by the server's list; features already past their end time
		/// are left out.
		/// </summary>
		public void SetFeatures(IEnumerable<LocationFeatureState> states)
		{
			_isLoading = true;
			foreach (LocationFeatureIntegrator integrator in _integrators.Values)
			{
				integrator.Clear();
			}
			int serverTime = GameTime.ServerTime;
			foreach (LocationFeatureState state in states)
			{
				if (state.EndTime != 0 && state.EndTime <= serverTime)
				{
					continue;
				}
				GetOrCreateIntegrator(state.Feature.Type).AddFeature(state.Feature, state.EndTime);
			}
			_isLoading = false;
			foreach (ILocationFeaturesStateListener listener in FindListeners())
			{
				listener.OnFeatureLoaded();
			}
		}

		/// <summary>
		/// Gives the features until endTime, in place of the same features held before (a premium bought again).
		/// </summary>
		public void SetFeaturesEnd(IEnumerable<LocationFeature> features, int endTime)
		{
			foreach (LocationFeature feature in features)
			{
				GetOrCreateIntegrator(feature.Type).SetFeatureEnd(feature, endTime);
			}
		}

		public void UpdateGameTime()
		{
			int serverTime = GameTime.ServerTime;
			foreach (LocationFeatureIntegrator integrator in _integrators.Values.ToList())
			{
				integrator.RemoveExpired(serverTime);
			}
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.LocationFeatures;
		}

		public void Clear()
		{
			_isLoading = true;
			foreach (LocationFeatureIntegrator integrator in _integrators.Values)
			{
				integrator.Clear();
			}
			_integrators.Clear();
			_isLoading = false;
		}

		private LocationFeatureIntegrator GetOrCreateIntegrator(LocationFeature.Types.FeatureType type)
		{
			LocationFeatureIntegrator integrator;
			if (!_integrators.TryGetValue(type, out integrator))
			{
				integrator = CreateIntegrator(type);
				_integrators[type] = integrator;
			}
			return integrator;
		}

		private LocationFeatureIntegrator CreateIntegrator(LocationFeature.Types.FeatureType type)
		{
			switch (type)
			{
				case LocationFeature.Types.FeatureType.CRAFT_TIME_REDUCTION:
					return new TimeReductionFeatureIntegrator(type, OnFeatureChanged, OnBeforeFeatureChange);
				case LocationFeature.Types.FeatureType.LOCATION_RESOURCES_SAFE:
					return new LocationResourcesSafeFeatureIntegrator(type, OnFeatureChanged, OnBeforeFeatureChange);
				case LocationFeature.Types.FeatureType.ADDITIONAL_FRIENDS_GIFT:
					return new AdditionalValueFeatureIntegrator(type, OnFeatureChanged, OnBeforeFeatureChange);
				case LocationFeature.Types.FeatureType.BONUS_RESOURCE_ATTACK_PREMIUM:
				case LocationFeature.Types.FeatureType.BONUS_RESOURCE_BATTLE_PREMIUM:
					return new BonusResourcesCoefficients(type, OnFeatureChanged, OnBeforeFeatureChange);
				default:
					return new LocationFeatureIntegrator(type, OnFeatureChanged, OnBeforeFeatureChange);
			}
		}

		private void OnBeforeFeatureChange(LocationFeature.Types.FeatureType type)
		{
			if (_isLoading)
			{
				return;
			}
			foreach (ILocationFeaturesStateListener listener in FindListeners(type))
			{
				listener.OnBeforeFeatureChange();
			}
		}

		private void OnFeatureChanged(LocationFeature.Types.FeatureType type)
		{
			if (_isLoading)
			{
				return;
			}
			foreach (ILocationFeaturesStateListener listener in FindListeners(type))
			{
				listener.OnFeatureChanged();
			}
		}

		/// <summary>
		/// The location's objects that listen to the type's features.
		/// </summary>
		private static IEnumerable<ILocationFeaturesStateListener> FindListeners(LocationFeature.Types.FeatureType type)
		{
			return FindListeners().Where(listener => listener.GetTypesToListen().Contains(type));
		}

		private static List<ILocationFeaturesStateListener> FindListeners()
		{
			return UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().OfType<ILocationFeaturesStateListener>().ToList();
		}
	}
}
