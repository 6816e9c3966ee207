using System.Collections.Generic;

namespace Sh.UnityUI
{
    /// <summary>
    /// The values put into an ability description's {0}, {1}, … places, each coloured (and shown
    /// through a custom LID when one is set) as it is added.
    /// </summary>
    public class AbilityDescriptionReplacementsInfo
    {
        private readonly string _color;
        private readonly List<string> _values = new List<string>();
        private string _customValuedLid;

        public AbilityDescriptionReplacementsInfo(string color)
        {
            _color = color;
        }

        /// <summary>
        /// An empty info with this one's colour and custom LID, for a builder to fill.
        /// </summary>
        public AbilityDescriptionReplacementsInfo CreateEmpty()
        {
            var result = new AbilityDescriptionReplacementsInfo(_color);
            result._customValuedLid = _customValuedLid;
            return result;
        }

        public void SetCustomValuedLid(string lid)
        {
            _customValuedLid = lid;
        }

        public void Add(object value)
        {
            string text = string.IsNullOrEmpty(_customValuedLid) ? value.ToString() : Localization.Get(_customValuedLid, value);
            _values.Add(string.IsNullOrEmpty(_color) ? text : "<color=" + _color + ">" + text + "</color>");
        }

        public void Append(AbilityDescriptionReplacementsInfo other)
        {
            _values.AddRange(other._values);
        }

        /// <summary>
        /// Puts each value and the operand's value of the same place through the format; values
        /// the operand lacks stay as they are.
        /// </summary>
        public void Merge(AbilityDescriptionReplacementsInfo operand, string format)
        {
            for (int i = 0; i < _values.Count && i < operand._values.Count; i++)
            {
                _values[i] = string.Format(format, _values[i], operand._values[i]);
            }
        }

        public string Replace(string text)
        {
            return _values.Count == 0 ? text : string.Format(text, _values.ToArray());
        }
    }
}
