using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Festivals
{
    /// <summary>
    /// The festival's other contents, as a provider binding itself to them sees them.
    /// </summary>
    public interface IFestivalContentBinderContext
    {
        IEnumerable<TExtension> GetDataExtensions<TExtension>(FestivalContentType type,
            Google.ProtocolBuffers.GeneratedExtensionLite<FestivalContent, TExtension> extension);

        IEnumerable<KeyValuePair<T, FestivalContent>> GetContentProviders<T>(FestivalContentType type)
            where T : class, IFestivalContentProvider;
    }
}
