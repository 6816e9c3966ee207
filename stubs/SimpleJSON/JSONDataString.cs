// Part of the SimpleJSON stand-in: a string value built in code.
using System.Text.Json;

namespace SimpleJSON
{
    public class JSONDataString : JSONNode
    {
        public JSONDataString(string aData)
            : base(JsonSerializer.SerializeToElement(aData))
        {
        }
    }
}
