/*
 * One description template plus the replacement builders that fill its placeholders. Combine
 * builds the first builder's replacements, appends the rest, then recursively combines each
 * recorded operand with its raw info and merges it in using the recorded format. Merges are only
 * recorded until Build, so later changes to the referenced raw replacements still apply.
 */
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using System.Collections.Generic;

namespace Welrevel.UnityUI
{
	public class AbilityDescriptionBuilderElement
	{
		private readonly string _description;
		private readonly List<IAbilityDescriptionReplacementsBuilder> _builders = new List<IAbilityDescriptionReplacementsBuilder>();
		private readonly List<MergeInfo> _mergeList = new List<MergeInfo>();

		public AbilityDescriptionBuilderElement(IAbilityDescriptionReplacementsBuilder replacement, string description)
		{
			_builders.Add(replacement);
			_description = description;
		}

		public void Append(IAbilityDescriptionReplacementsBuilder replacement)
		{
			_builders.Add(replacement);
		}

		public void Merge(AbilityDescriptionReplacementsInfo replacements, AbilityDescriptionBuilderElement operand, string format)
		{
			_mergeList.Add(new MergeInfo(replacements, operand, format));
		}

		AbilityDescriptionReplacementsInfo Combine(AbilityDescriptionReplacementsInfo raw)
		{
			// Index 0 always exists because the constructor adds a builder.
			var replacements = _builders[0].Build(raw);
			for(int i = 1; i < _builders.Count; i++)
			{
				replacements.Append(_builders[i].Build(raw));
			}

			foreach(var mergeInfo in _mergeList)
			{
				// The recursion lets an operand carry its own merges, as with the upgraded element
				// in InitForUpgrade, which already holds its max merge.
				var operand = mergeInfo.Element.Combine(mergeInfo.Replacements);
				replacements.Merge(operand, mergeInfo.Format);
			}

			return replacements;
		}

		public string Build(AbilityDescriptionReplacementsInfo raw)
		{
			return Combine(raw).Replace(Localization.Get(_description));
		}

		public class MergeInfo
		{
			public readonly AbilityDescriptionBuilderElement Element;
			public readonly AbilityDescriptionReplacementsInfo Replacements;
			public readonly string Format;

			public MergeInfo(AbilityDescriptionReplacementsInfo replacements, AbilityDescriptionBuilderElement element, string format)
			{
				Replacements = replacements;
				Element = element;
				Format = format;
			}
		}
	}
}
