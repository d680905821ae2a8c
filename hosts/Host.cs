// The host's part that both host examples share: MEF composition over the application's
// assemblies, the application definition from the exported loader, the exported data-service
// factory and type mapping handed to the framework, and the module that the model names.
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Hosts
{
    internal static class Host
    {
        internal static CompositionContainer Compose(params Assembly[] assemblies)
        {
            var container = new CompositionContainer(new AggregateCatalog(assemblies.Select(a => new AssemblyCatalog(a))));
            ApplicationProvider.DataServiceFactory = container.GetExportedValue<IDataServiceFactory>();
            ApplicationProvider.TypeMappingProvider = container.GetExportedValue<ITypeMappingProvider>();
            return container;
        }

        internal static IApplicationDefinition LoadDefinition(CompositionContainer container)
        {
            var fragments = container.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments().ToList();
            try
            {
                return ApplicationDefinition.Load(fragments);
            }
            finally
            {
                fragments.ForEach(f => f.Dispose());
            }
        }

        internal static IModule GetModule(CompositionContainer container, IApplicationDefinition definition)
        {
            return container.GetExportedValues<IModuleFactory>()
                .Single(f => f.GetType().GetCustomAttribute<ModuleFactoryAttribute>().Name == definition.Module.Name)
                .GetModule(definition.Module);
        }
    }
}
