// Stand-in for the Composite Application Library's module catalog. This program loads no
// modules, so the catalog holds nothing.
namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModuleCatalog
    {
    }

    public class ModuleCatalog : IModuleCatalog
    {
    }
}
