// Part of the SimpleJSON stand-in: a value of a parsed JSON text, read on System.Text.Json. A key
// that is absent gives a missing node, which equals null (as SimpleJSON's lazy creator does) and
// reads as an empty string or an empty array.
using System.Text.Json;

namespace SimpleJSON
{
    public class JSONNode
    {
        private readonly JsonElement? _element;

        internal JSONNode(JsonElement? element)
        {
            _element = element;
        }

        internal JsonElement? Element
        {
            get { return _element; }
        }

        public static JSONNode Parse(string aJSON)
        {
            using (JsonDocument document = JsonDocument.Parse(aJSON))
            {
                return new JSONNode(document.RootElement.Clone());
            }
        }

        public virtual JSONNode this[string aKey]
        {
            set { }
            get
            {
                JsonElement value;
                if (_element.HasValue && _element.Value.ValueKind == JsonValueKind.Object
                    && _element.Value.TryGetProperty(aKey, out value))
                {
                    return new JSONNode(value);
                }
                return new JSONNode(null);
            }
        }

        /// <summary>
        /// The text of a string value, the JSON text of any other value; empty for a missing node.
        /// </summary>
        public string AsString
        {
            get
            {
                if (!_element.HasValue)
                {
                    return string.Empty;
                }
                return _element.Value.ValueKind == JsonValueKind.String
                    ? _element.Value.GetString()
                    : _element.Value.GetRawText();
            }
        }

        /// <summary>
        /// The number value of the node (a number or a numeric string); 0 when it is not one.
        /// </summary>
        public float AsFloat
        {
            get
            {
                float result;
                return float.TryParse(AsString, System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture, out result) ? result : 0f;
            }
        }

        /// <summary>
        /// The node's items when it is an array; an empty array otherwise.
        /// </summary>
        public JSONArray AsArray
        {
            get
            {
                return new JSONArray(_element.HasValue && _element.Value.ValueKind == JsonValueKind.Array ? _element : null);
            }
        }

        private bool IsMissing
        {
            get { return !_element.HasValue; }
        }

        public static bool operator ==(JSONNode a, object b)
        {
            if (b == null)
            {
                return ReferenceEquals(a, null) || a.IsMissing;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(JSONNode a, object b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return _element.HasValue ? _element.Value.GetRawText() : string.Empty;
        }
    }
}
