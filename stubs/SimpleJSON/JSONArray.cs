// Part of the SimpleJSON stand-in: an array of a parsed JSON text, enumerated as nodes.
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;

namespace SimpleJSON
{
    public class JSONArray : JSONNode, IEnumerable<JSONNode>
    {
        internal JSONArray(JsonElement? element)
            : base(element)
        {
        }

        public IEnumerator<JSONNode> GetEnumerator()
        {
            if (!Element.HasValue)
            {
                yield break;
            }
            foreach (JsonElement item in Element.Value.EnumerateArray())
            {
                yield return new JSONNode(item);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
