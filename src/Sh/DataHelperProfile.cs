/*
 * Holds profile settings: history lengths, tournament cup icons and aggression tiers. SetData
 * turns the ordered aggression settings into ratio ranges. Each range runs from the previous
 * entry's ToRatio to its own, the first starts at 0, and the bounds are kept within 0 to
 * AggressionHistoryMaxLength. GetAggression computes attacks divided by defences and returns the
 * first tier whose range holds that ratio.
 */
namespace Sh
{
	using System.Collections.Generic;
	using Sh.Settings;
	using Sh.Utils.Log;
	using UnityEngine;
	using Logger = Sh.Utils.Log.Logger;

	public class DataHelperProfile
	{
		private readonly List<AggressionWithRange> _aggressions = new List<AggressionWithRange>();
		private int _aggressionHistoryMaxLength;
		private string _firstCupIcon;
		private string _secondCupIcon;
		private string _thirdCupIcon;

		public DataHelperProfile()
		{
		}

		public int KillsAndDeathsHistoryMaxLength { get; private set; }

		/// <summary>
		/// A reload replaces the tiers of the previous package.
		/// </summary>
		public void SetData(ProfileSettings data)
		{
			this._aggressions.Clear();
			this._aggressionHistoryMaxLength = data.AggressionHistoryMaxLength;
			KillsAndDeathsHistoryMaxLength = data.KillsAndDeathsHistoryMaxLength;

			var settingsListCount = data.AggressionSettingsList.Count;
			if (settingsListCount > 0)
			{
				// The first tier has no lower entry, so its range starts at 0 and ends at the
				// first entry's ToRatio.
				this._aggressions.Add(new AggressionWithRange(null, data.AggressionSettingsList[0], 0, this._aggressionHistoryMaxLength));
			}

			for (var i = 1; i < settingsListCount; i++)
			{
				this._aggressions.Add(new AggressionWithRange(data.AggressionSettingsList[i - 1], data.AggressionSettingsList[i], 0, this._aggressionHistoryMaxLength));
			}

			this._firstCupIcon = data.TourneyAchievementSettings.FirstIcon;
			this._secondCupIcon = data.TourneyAchievementSettings.SecondIcon;
			this._thirdCupIcon = data.TourneyAchievementSettings.ThirdIcon;
		}

		public Aggression GetAggression(int attacks, int defences)
		{
			// Both counts are floored at 1, so the ratio is always positive and never divides by
			// zero; e.g. 6 attacks and 0 defences give 6 / 1 = 6.
			var ratio = Mathf.Max((float)attacks, 1) / Mathf.Max((float)defences, 1);
			foreach (var aggression in this._aggressions)
			{
				if (aggression.Contains(ratio))
				{
					return aggression.GetAggression();
				}
			}

			Logger.WarningFormat("Cant find aggression for attacks {0} and defences {1}", attacks, defences);
			// When no range matches, the first tier is used, or an Aggression with empty strings
			// if no tiers are loaded.
			return this._aggressions.Count > 0 ? this._aggressions[0].GetAggression() : new Aggression();
		}

		public string GetFirstCupIcon()
		{
			return this._firstCupIcon;
		}

		public string GetSecondCupIcon()
		{
			return this._secondCupIcon;
		}

		public string GetThirdCupIcon()
		{
			return this._thirdCupIcon;
		}

		private class AggressionWithRange
		{
			private readonly float _from;
			private readonly float _to;
			private readonly Aggression _aggression;

			public AggressionWithRange(Sh.Settings.Aggression from, Sh.Settings.Aggression to, int clampFrom, int clampTo)
			{
				_from = from == null ? 0 : from.ToRatio;
				_to = to.ToRatio;
				// Out-of-range bounds are logged and clamped; e.g. with a history max length of
				// 10, a range of 8 to 12 becomes 8 to 10.
				if (_from < clampFrom || _from > clampTo
					|| _to < clampFrom || _to > clampTo
					|| _from > _to)
				{
					Logger.WarningFormat("wrong aggression range: {0}-{1}", _from, _to);
					_from = Mathf.Clamp(_from, clampFrom, clampTo);
					_to = Mathf.Clamp(_to, clampFrom, clampTo);
				}

				// The tier takes its icon and description from the entry that closes its range,
				// not the one that opens it.
				_aggression = new Aggression(to);
			}

			public bool Contains(float ratio)
			{
				// Ranges are open at the bottom and closed at the top, so a boundary ratio belongs
				// to the lower tier; e.g. ToRatio values 2 and 5 give (0,2] and (2,5], and a ratio
				// of exactly 2 picks the first.
				return _from < ratio && ratio <= _to
					|| _from == 0 && ratio == 0;
			}

			public Aggression GetAggression()
			{
				return _aggression;
			}
		}

		public class Aggression
		{
			private readonly string _icon;
			private readonly string _description;

			public Aggression(Sh.Settings.Aggression data)
			{
				_icon = data.Icon;
				_description = data.Description;
			}

			public Aggression()
			{
				_icon = string.Empty;
				_description = string.Empty;
			}

			public string Icon
			{
				get { return _icon; }
			}

			public string LocalizedDescription
			{
				// The key is looked up again on every read, so the text follows the current
				// localization.
				get { return Localization.Get(_description); }
			}
		}
	}
}
