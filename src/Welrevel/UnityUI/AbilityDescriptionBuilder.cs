/*
 * Collects description elements that share one raw replacements object, created from the given
 * color, and concatenates their built text. Merge pairs elements by index and records the
 * operand's raw replacements and format in this builder's elements. It changes this builder and
 * returns it.
 */
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using System.Collections.Generic;
using System.Text;

namespace Welrevel.UnityUI
{
	public class AbilityDescriptionBuilder
	{
		private readonly AbilityDescriptionReplacementsInfo _rawReplacements;
		private readonly List<AbilityDescriptionBuilderElement> _elements = new List<AbilityDescriptionBuilderElement>();

		public AbilityDescriptionBuilder(string replacementsColor)
		{
			_rawReplacements = new AbilityDescriptionReplacementsInfo(replacementsColor);
		}

		public AbilityDescriptionReplacementsInfo RawReplacements => _rawReplacements;

		public void Add(AbilityDescriptionBuilderElement element)
		{
			_elements.Add(element);
		}

		public AbilityDescriptionBuilder Merge(AbilityDescriptionBuilder operand, string format)
		{
			for(int i = 0; i < _elements.Count; i++)
			{
				// Stops at the shorter list. For example, 3 elements merged with 2 leaves the
				// third unmerged.
				if(i >= operand._elements.Count)
				{
					return this;
				}
				_elements[i].Merge(operand.RawReplacements, operand._elements[i], format);
			}
			return this;
		}

		public string Build()
		{
			var sb = new StringBuilder();
			foreach(var description in _elements)
			{
				sb.Append(description.Build(_rawReplacements));
			}
			return sb.ToString();
		}
	}
}
