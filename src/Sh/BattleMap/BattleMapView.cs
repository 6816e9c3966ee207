/*
 * Serialized data for a map scene: its camera, camera presets for narrow and wide screens with a
 * blend curve, and per-renderer lightmap slots.
 */
using System;
using UnityEngine;

namespace Sh.BattleMap
{
	public class BattleMapView : MonoBehaviour
	{
		[Serializable]
		public class CameraSettings
		{
			public Vector3 position;
			public float fov;
		}

		[Serializable]
		public class StaticRenderer
		{
			public Renderer renderer;
			/// <summary>
			/// Local slot, remapped to a loaded lightmap index each time the map is shown.
			/// </summary>
			public int lightmapIndex;
			public Vector4 lightmapOffsets = new Vector4(1, 1, 0, 0);
		}

		public Camera mainCamera;
		public CameraSettings minAspectSettings;
		public CameraSettings maxAspectSettings;
		public AnimationCurve interpolationCurve;
		public StaticRenderer[] renderers;
	}
}
