// Only the type that IApiAccessor names (its Configuration property). Nothing else uses it, and
// it carries no settings: Api/ is not part of this build.

namespace Galtefen.PowerShell.Generated.Client
{
    /// <summary>
    /// Placeholder for the API client configuration referenced by <see cref="IApiAccessor" />.
    /// </summary>
    public class Configuration
    {
    }
}
