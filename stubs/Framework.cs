// Stand-in for the host framework's base classes (Microsoft.LightSwitch.Framework, .Framework.Base
// and .Framework.Server), which no registry serves: the current application, module factories,
// entities, data workspaces, data services and entity sets. A data service gets its implementation
// from the exported data-service factory that the host hands in, runs queries and saves through it,
// and wraps each implementation entity in its definition entity through the entity's registered Entry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using EntityOperationType = System.ServiceModel.DomainServices.Client.EntityOperationType;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Server;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;

namespace Microsoft.LightSwitch.Framework.Base
{
    /// <summary>The current application, and the exports that the host hands to the framework.</summary>
    public static class ApplicationProvider
    {
        public static IModule Current { get; private set; }

        public static IDataServiceFactory DataServiceFactory { get; set; }

        public static ITypeMappingProvider TypeMappingProvider { get; set; }

        internal static ApplicationDefinition Definition { get; private set; }

        internal static void SetCurrent(IModule application, IApplicationDefinition definition)
        {
            Current = application;
            Definition = (ApplicationDefinition)definition;
        }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    /// <summary>Names the module that a module factory makes; the host picks the factory by it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>An owner of a details object: an entity, a data workspace or a data service.</summary>
    internal interface IDetailsOwner
    {
        object Details { get; }
    }

    /// <summary>The details of an entity, as the framework sees them.</summary>
    internal interface IEntityHost
    {
        object Entity { get; }

        IEntityImplementation Implementation { get; }

        /// <summary>The entity has been saved: it is no longer newly added.</summary>
        void Accept();
    }

    /// <summary>A data service, as its entity sets, entities and domain service see it.</summary>
    internal interface IDataServiceHost
    {
        IServiceImplementation Implementation { get; }

        List<TEntity> Query<TEntity>(string queryName, object[] parameters);

        IEntitySet EntitySetFor(Type implementationType);

        object Wrap(IEntityImplementation implementation);

        void Added(IEntityHost entity);
    }

    /// <summary>The entity's registered Entry, and the implementation that it is to wrap next.</summary>
    internal static class EntityFactory<TEntity>
    {
        internal static Func<EntitySet<TEntity>, TEntity> Create;

        [ThreadStatic]
        internal static IEntityImplementation Pending;

        internal static TEntity Wrap(EntitySet<TEntity> entitySet, IEntityImplementation implementation)
        {
            // The Entry is a static field of the entity's details class, its base type's second argument.
            RuntimeHelpers.RunClassConstructor(typeof(TEntity).BaseType.GetGenericArguments()[1].TypeHandle);
            Pending = implementation;
            try
            {
                return Create(entitySet);
            }
            finally
            {
                Pending = null;
            }
        }
    }

    public abstract class EntityObject<TEntity, TDetails> : IDetailsOwner
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            Details = new TDetails();
            Details.Entity = (TEntity)(object)this;
            Details.Set = entitySet;
        }

        public TDetails Details { get; }

        object IDetailsOwner.Details
        {
            get { return Details; }
        }
    }

    public abstract class DataWorkspace<TWorkspace, TDetails> : IDetailsOwner
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>, new()
    {
        private readonly TDetails details = new TDetails();

        protected DataWorkspace()
        {
            details.Workspace = this;
        }

        object IDetailsOwner.Details
        {
            get { return details; }
        }
    }

    public abstract class DataService<TService, TDetails> : IDataService, IDataServiceHost, IDetailsOwner
        where TDetails : DataServiceDetails<TService, TDetails>, new()
    {
        private readonly List<IEntityHost> added = new List<IEntityHost>();
        private IServiceImplementation implementation;

        protected DataService()
        {
            Details = new TDetails();
            Details.Service = (TService)(object)this;
        }

        public TDetails Details { get; }

        DataServiceDetails IDataService.Details
        {
            get { return Details; }
        }

        object IDetailsOwner.Details
        {
            get { return Details; }
        }

        IServiceImplementation IDataServiceHost.Implementation
        {
            get { return implementation ?? (implementation = DataServiceFactory.CreateImplementation((TService)(object)this)); }
        }

        private IDataServiceHost Host
        {
            get { return this; }
        }

        /// <summary>Saves the changes; the entities added before it count as saved ones after it.</summary>
        public void SaveChanges()
        {
            Host.Implementation.SaveChanges();
            added.ForEach(e => e.Accept());
            added.Clear();
        }

        List<TEntity> IDataServiceHost.Query<TEntity>(string queryName, object[] parameters)
        {
            return Hooks.Query(this, typeof(TService).Name, queryName, parameters,
                () => Host.Implementation.ExecuteQuery(queryName, parameters).Cast<IEntityImplementation>().Select(e => (TEntity)Host.Wrap(e)));
        }

        IEntitySet IDataServiceHost.EntitySetFor(Type implementationType)
        {
            return DataServiceDetails<TService, TDetails>.EntitySets.Select(set => set(Details))
                .First(set => ApplicationProvider.TypeMappingProvider.GetImplementationType(set.EntityType) == implementationType);
        }

        object IDataServiceHost.Wrap(IEntityImplementation implementation)
        {
            var host = implementation.Host as IEntityHost;
            return host != null ? host.Entity : Host.EntitySetFor(implementation.GetType()).Wrap(implementation);
        }

        void IDataServiceHost.Added(IEntityHost entity)
        {
            added.Add(entity);
        }
    }
}

namespace Microsoft.LightSwitch.Framework
{
    using Microsoft.LightSwitch.Framework.Base;

    /// <summary>An entity set, as a data service and a domain service see it.</summary>
    internal interface IEntitySet
    {
        Type EntityType { get; }

        IEnumerable Query(string queryName, object[] parameters);

        object Wrap(IEntityImplementation implementation);
    }

    public sealed class EntitySetDetails
    {
        internal EntitySetDetails(IDataService dataService)
        {
            DataService = dataService;
        }

        public IDataService DataService { get; }
    }

    public sealed class EntitySet<TEntity> : IEnumerable<TEntity>, IEntitySet
    {
        private int? can;

        internal EntitySet(IDataService dataService, string name)
        {
            Details = new EntitySetDetails(dataService);
            Name = name;
        }

        public EntitySetDetails Details { get; }

        internal string Name { get; }

        internal IDataServiceHost Service
        {
            get { return (IDataServiceHost)Details.DataService; }
        }

        Type IEntitySet.EntityType
        {
            get { return typeof(TEntity); }
        }

        /// <summary>Runs the set's all-query.</summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            return Service.Query<TEntity>(Name + "_All", new object[0]).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerable IEntitySet.Query(string queryName, object[] parameters)
        {
            return Service.Query<TEntity>(queryName, parameters);
        }

        object IEntitySet.Wrap(IEntityImplementation implementation)
        {
            return EntityFactory<TEntity>.Wrap(this, implementation);
        }

        /// <summary>Refuses what the data service says this set does not allow.</summary>
        internal void Check(EntityOperationType operation)
        {
            if (can == null)
            {
                can = Service.Implementation.GetEntitySetCanInformation(Name);
            }
            if ((can.Value & (int)operation) == 0)
            {
                throw new UnauthorizedAccessException(string.Format("{0} does not allow {1}.", Name, operation));
            }
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Threading;

    public abstract class ServerApplication<TApplication, TDetails> : IServerApplication
    {
        public static ServerApplication<TApplication, TDetails> Current
        {
            get { return ApplicationProvider.Current as ServerApplication<TApplication, TDetails>; }
        }
    }

    public abstract class ServerApplication<TApplication, TDetails, TWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TWorkspace>
    {
        protected ServerApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
        }
    }

    /// <summary>Collects an entity's validation errors; any error refuses the save.</summary>
    public sealed class EntitySetValidationResultsBuilder
    {
        internal readonly List<string> Errors = new List<string>();

        public void AddEntityError(string message)
        {
            Errors.Add(message);
        }
    }
}
