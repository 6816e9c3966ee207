/*
 * Swaps every material on the listed renderers for a copy of its desaturated counterpart, matched
 * by name.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Sh.BattleMap
{
	public class RendererDesaturator : MonoBehaviour
	{
		[SerializeField]
		private Material[] _desaturateMaterials;
		[SerializeField]
		private Renderer[] _renderers;
		public bool Desaturated { get; private set; }

		public void Desaturate()
		{
			var dict = new Dictionary<string, Material>();
			foreach (var material in _desaturateMaterials)
			{
				dict[material.name] = material;
			}

			foreach (var r in _renderers)
			{
				var materials = new Material[r.materials.Length];
				for (int i = 0; i < r.materials.Length; i++)
				{
					// Runtime material names end in " (Instance)", and that suffix becomes "_dst",
					// so "Rock (Instance)" looks up "Rock_dst". A material with no match stays
					// unchanged and logs a warning.
					var materialName = r.materials[i].name.Replace(" (Instance)", "_dst");
					if (!dict.ContainsKey(materialName))
					{
						materials[i] = r.materials[i];
						Debug.LogWarning("RendererDesaturator: No material with name " + materialName);
						continue;
					}

					materials[i] = GameObject.Instantiate(dict[materialName]);
				}

				r.materials = materials;
			}

			Desaturated = true;
		}
	}
}
