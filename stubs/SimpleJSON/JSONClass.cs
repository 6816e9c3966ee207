// Part of the SimpleJSON stand-in: a JSON object built in code, its keys set through the indexer.
using System.Collections.Generic;

namespace SimpleJSON
{
    public class JSONClass : JSONNode
    {
        private readonly Dictionary<string, JSONNode> _items = new Dictionary<string, JSONNode>();

        public JSONClass()
            : base(System.Text.Json.JsonSerializer.SerializeToElement(new object()))
        {
        }

        public override JSONNode this[string aKey]
        {
            get
            {
                JSONNode value;
                // A missing key gives a new empty node that stays detached, whereas SimpleJSON
                // returns a lazy creator that adds the key to the object once a value is assigned
                // to it.
                return _items.TryGetValue(aKey, out value) ? value : new JSONNode(null);
            }
            set { _items[aKey] = value; }
        }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var pair in _items)
            {
                parts.Add(System.Text.Json.JsonSerializer.Serialize(pair.Key) + ":" + pair.Value);
            }
            return "{" + string.Join(",", parts) + "}";
        }
    }
}
