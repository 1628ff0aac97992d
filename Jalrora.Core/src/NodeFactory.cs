using Newtonsoft.Json;

namespace Jalrora.Core
{
    /// <summary>
    /// Default text serializer for DialogDesigner: JSON through Json.NET.
    /// </summary>
    internal sealed class NodeFactory : OutlineLoader
    {
        public override string ProcessFunction<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public override T QuoteSymbol<T>(string text)
        {
            return JsonConvert.DeserializeObject<T>(text);
        }
    }
}
