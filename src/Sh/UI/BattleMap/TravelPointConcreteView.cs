/*
 * Base class for the per-type views that a TravelPointView owns. Create picks a prefab from the
 * base view by point type, instantiates it and runs that type's Init. That Init calls the
 * protected Init, which parents the instance under the base view and copies its name. Subclasses
 * supply the waypoints, the completion state, click handling and the title anchor.
 */
using Sh.Settings;
using Sh.UI.BattleMap;
using Sh.UnityUI;
using System;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.UnityUI.Screens;
using Sh.UnityUI.Screens.BattleMap;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UI.BattleMap
{
	public abstract class TravelPointConcreteView : MonoBehaviour, IMapPointConcreteView
	{
		[SerializeField]
		protected Image _icon;

		public Image Icon { get { return _icon; } }
		public virtual Vector2 IconOffset { get { return Vector2.zero; } }

		public bool IsActive()
		{
			return gameObject.activeInHierarchy;
		}
		public static TravelPointConcreteView Create(TravelPointView baseView, BattleMapScreen baseScreen, TravelPoint travelPoint, int zoneId, bool underInvasion)
		{
			switch (travelPoint.PointType)
			{
				// PVE and BOSS share the PvE prefab, and that view picks pve or boss sprites
				// itself. Only the PvE view receives the underInvasion flag.
				case TravelPoint.Types.Type.PVE:
				case TravelPoint.Types.Type.BOSS:
					{
						var view = Instantiate(baseView.PvePrefab);
						view.Init(baseView, baseScreen, travelPoint, zoneId, underInvasion);
						return view;
					}
				case TravelPoint.Types.Type.PVP:
					{
						var view = Instantiate(baseView.PvpPrefab);
						view.Init(baseView, baseScreen, travelPoint, zoneId);
						return view;
					}
				case TravelPoint.Types.Type.FESTIVAL:
					{
						var view = Instantiate(baseView.FestivalViewPrefab);
						view.Init(baseView, baseScreen, travelPoint, zoneId);
						return view;
					}
			}

			// Any other point type throws, and nothing is instantiated in that case.
			throw new Exception("unknown point type");
		}
		protected void Init(TravelPointView baseView)
		{
			// Passing false keeps the local position, rotation and scale, so the view sits
			// relative to the base view.
			gameObject.transform.SetParent(baseView.transform, false);
			gameObject.name = baseView.name;
		}
		public abstract System.Collections.Generic.IEnumerable<TravelPoint.Types.Waypoint> WaypointsList { get; }
		public abstract bool IsComplete();
		public abstract void HandleClick();
		public abstract RectTransform TitleTransform { get; }
	}
}
