using CNCReportPlus.Models;
using CNCReportPlus.Properties;
using CNCReportPlus.Services;

namespace CNCReportPlus.Services {
    public class ResourceReaderService : SingletonBehaviour<ResourceReaderService> {
        public static Result<string> GetString(string name) {
            try {
                // Any exception from the resource lookup, and a name with no entry, becomes a
                // failure result instead of propagating.
                return Result.Ok(Properties.Resources.ResourceManager.GetString(name) ?? throw new System.Resources.MissingManifestResourceException(name));
            } catch {
                // The message carries the requested name so callers can report which resource
                // failed.
                return Result.Fail<string>("Missing resource " + name + " ");
            }
        }
    }
}
