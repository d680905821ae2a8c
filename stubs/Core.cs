// Stand-in for the host framework's core contracts (Microsoft.LightSwitch and its Model,
// Threading, Security, Client, Server and Internal namespaces), which no registry serves. It holds
// the members that the project's files use and that the data jobs need, and reads the application
// model (ApplicationDefinition.lsml) that the loaders hand out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch
{
    /// <summary>A module of the application; the application is one.</summary>
    public interface IModule { }

    /// <summary>The export contract of a module factory.</summary>
    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    /// <summary>An application whose data workspace is <typeparamref name="TWorkspace"/>.</summary>
    public interface IApplication<TWorkspace> : IModule { }

    /// <summary>A data service of a data workspace.</summary>
    public interface IDataService
    {
        DataServiceDetails Details { get; }
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IApplicationDefinition
    {
        IModuleDefinition Module { get; }
    }

    /// <summary>The export contract of a loader of the application model.</summary>
    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    /// <summary>
    /// The application model built from the loader's fragments: the module's name, how many results
    /// each query returns, and the declared permissions.
    /// </summary>
    public sealed class ApplicationDefinition : IApplicationDefinition, IModuleDefinition
    {
        private readonly Dictionary<string, string> results = new Dictionary<string, string>();
        private readonly List<string> permissions = new List<string>();

        private ApplicationDefinition()
        {
        }

        public string Name { get; private set; }

        public IModuleDefinition Module
        {
            get { return this; }
        }

        internal ReadOnlyCollection<string> Permissions
        {
            get { return permissions.AsReadOnly(); }
        }

        /// <summary>Reads every fragment; the caller keeps and disposes the streams.</summary>
        public static ApplicationDefinition Load(IEnumerable<Stream> modelFragments)
        {
            var definition = new ApplicationDefinition();
            foreach (var root in modelFragments.Select(s => XDocument.Load(s).Root))
            {
                foreach (var module in root.Elements("Module"))
                {
                    definition.Name = (string)module.Attribute("Name");
                }
                foreach (var query in root.Elements("DataService").Elements("Query"))
                {
                    definition.results[(string)query.Parent.Attribute("Name") + "." + (string)query.Attribute("Name")] = (string)query.Attribute("Results");
                }
                definition.permissions.AddRange(root.Elements("Permission").Select(p => (string)p.Attribute("Name")));
            }
            return definition;
        }

        /// <summary>Refuses a result count that the model's One or ZeroOrOne does not allow.</summary>
        internal void CheckResults(string dataService, string query, int count)
        {
            string expected;
            results.TryGetValue(dataService + "." + query, out expected);
            if ((expected == "One" && count != 1) || (expected == "ZeroOrOne" && count > 1))
            {
                throw new InvalidOperationException(string.Format("{0} found {1} results where the model expects {2}.", query, count, expected));
            }
        }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    /// <summary>The dispatcher that the application's logic runs on; the stand-in runs it on the calling thread.</summary>
    public interface IDispatcher { }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        /// <summary>The permissions that the loaded model declares.</summary>
        public static ReadOnlyCollection<string> AllPermissions
        {
            get { return ApplicationProvider.Definition.Permissions; }
        }
    }
}

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication : IModule { }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule { }
}

namespace Microsoft.LightSwitch.Internal
{
    /// <summary>The export contract of a data-service factory.</summary>
    public interface IDataServiceFactory { }

    /// <summary>The export contract that maps definition entity types to implementation types.</summary>
    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    /// <summary>The object behind a data service: a domain context or an object-context service.</summary>
    public interface IDataServiceImplementation { }

    /// <summary>The object behind an entity.</summary>
    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    /// <summary>The entity that an implementation entity stands behind.</summary>
    public interface IEntityImplementationHost
    {
        bool IsNewlyAdded { get; }

        void RaisePropertyChanged(string propertyName);
    }

    /// <summary>What a data service asks of its implementation.</summary>
    internal interface IServiceImplementation : IDataServiceImplementation
    {
        IEntityImplementation CreateEntityImplementation<T>();

        IEnumerable ExecuteQuery(string queryName, object[] parameters);

        void Add(string entitySetName, IEntityImplementation entity);

        void Delete(IEntityImplementation entity);

        void SaveChanges();

        int GetEntitySetCanInformation(string entitySetName);
    }
}
