// Stand-in for the host framework's bases of generated code (Microsoft.LightSwitch.ClientGenerated
// and .ServerGenerated, with their Implementation namespaces), which no registry serves: the
// application factories, the data-service factories, the client's domain context, and the server's
// domain service and object-context data service implementation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Framework.Server;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.ClientGenerated
{
    /// <summary>The export contract of the client application's factory.</summary>
    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    /// <summary>Makes the client application, which becomes the current one.</summary>
    public abstract class ClientApplicationFactory : IClientApplicationFactory
    {
        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        IClientApplication IClientApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition)
        {
            var application = CreateApplication(applicationDefinition);
            ApplicationProvider.SetCurrent(application, applicationDefinition);
            return application;
        }
    }

    /// <summary>Makes the data services and their implementations; the server's derives from it.</summary>
    public abstract class DataServiceFactory : IDataServiceFactory
    {
        private static DataServiceFactory Exported
        {
            get { return (DataServiceFactory)ApplicationProvider.DataServiceFactory; }
        }

        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            throw new NotSupportedException("No data service of type " + dataServiceType + ".");
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            throw new NotSupportedException("No implementation of " + typeof(TDataService) + ".");
        }

        internal static IDataService Create(Type dataServiceType)
        {
            return Exported.CreateDataService(dataServiceType);
        }

        internal static IServiceImplementation CreateImplementation<TDataService>(TDataService dataService)
        {
            return (IServiceImplementation)Exported.CreateDataServiceImplementation(dataService);
        }
    }

    /// <summary>
    /// The client's data service implementation: it loads query results into its entity container,
    /// keeps their changes, and sends them to the server's domain service through its domain client.
    /// </summary>
    public abstract class DomainContext : IServiceImplementation
    {
        private readonly DomainClient domainClient;

        protected DomainContext(IDataService dataService, DomainClient domainClient)
        {
            this.domainClient = domainClient;
            EntityContainer = CreateEntityContainer();
        }

        protected EntityContainer EntityContainer { get; }

        /// <summary>A domain client for the contract, at the address relative to the server's base address.</summary>
        protected static DomainClient CreateWcfDomainClient<TContract>(Uri serviceUri)
        {
            return new DomainClient(typeof(TContract), new Uri(DomainServiceHost.BaseAddress, serviceUri));
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        IEntityImplementation IServiceImplementation.CreateEntityImplementation<T>()
        {
            return CreateEntityImplementation<T>();
        }

        IEnumerable IServiceImplementation.ExecuteQuery(string queryName, object[] parameters)
        {
            // A query's first parameter takes framework operators; the client sends none.
            var result = (IQueryResult)domainClient.Invoke(queryName, new object[] { null }.Concat(parameters).ToArray());
            return result.Results.Cast<Entity>().Select(e => EntityContainer.EntitySetFor(e.GetType()).Load(e)).ToList();
        }

        void IServiceImplementation.Add(string entitySetName, IEntityImplementation entity)
        {
            EntityContainer.EntitySetFor(entity.GetType()).Add((Entity)entity);
        }

        void IServiceImplementation.Delete(IEntityImplementation entity)
        {
            ((Entity)entity).EntitySet.Remove((Entity)entity);
        }

        /// <summary>Sends the changes, with their originals, in one SubmitChanges.</summary>
        void IServiceImplementation.SaveChanges()
        {
            if (!(bool)domainClient.Invoke("__CanExecuteOperation", "SaveChanges"))
            {
                throw new UnauthorizedAccessException("SaveChanges is not allowed.");
            }
            var changes = EntityContainer.GetChanges();
            if (changes.Count > 0)
            {
                domainClient.Invoke("SubmitChanges", changes.Select((e, i) => new ChangeSetEntry { Id = i, Operation = e.Operation, Entity = e, OriginalEntity = e.GetOriginal() }).ToList());
                EntityContainer.AcceptChanges();
            }
        }

        int IServiceImplementation.GetEntitySetCanInformation(string entitySetName)
        {
            return (int)domainClient.Invoke("__GetEntitySetCanInformation", entitySetName);
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    /// <summary>The export contract of the server application's factory.</summary>
    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{

    /// <summary>Makes the server application, which becomes the current one.</summary>
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        protected abstract IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplication IServerApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            var application = CreateApplication(applicationDefinition, logicDispatcher);
            ApplicationProvider.SetCurrent(application, applicationDefinition);
            return application;
        }
    }

    public abstract class DataServiceFactory : ClientGenerated.Implementation.DataServiceFactory { }

    /// <summary>Calls a method, throwing what the method throws.</summary>
    internal static class Reflect
    {
        internal static object Invoke(MethodInfo method, object target, params object[] arguments)
        {
            try
            {
                return method.Invoke(target, arguments);
            }
            catch (TargetInvocationException exception)
            {
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>What the HTTP host asks of a domain service beyond its public operations.</summary>
    internal interface IDomainService
    {
        IEnumerable<ChangeSetEntry> Submit(List<ChangeSetEntry> changeSet);
    }

    /// <summary>
    /// A domain service over a data service (from CreateDataService) whose implementation holds the
    /// object context: queries run through the data service, and submits through its hooks.
    /// </summary>
    public abstract class DomainService<TContext> : IDomainService
        where TContext : ObjectContext
    {
        private IDataService dataService;

        private IDataServiceHost Host
        {
            get { return (IDataServiceHost)(dataService ?? (dataService = CreateDataService())); }
        }

        protected TContext ObjectContext
        {
            get { return ((DataServiceImplementation<TContext>)Host.Implementation).Context; }
        }

        protected ChangeSet ChangeSet { get; private set; }

        protected abstract IDataService CreateDataService();

        protected void DeleteEntity(object entity)
        {
            ObjectContext.ObjectStateManager.ChangeObjectState(entity, EntityState.Deleted);
        }

        /// <summary>Runs the data service's query; the stand-in applies no framework operators.</summary>
        protected IQueryable<T> GetQuery<T>(string queryName, string frameworkOperators, params object[] parameters)
        {
            return Host.EntitySetFor(typeof(T)).Query(queryName, parameters).Cast<IDetailsOwner>()
                .Select(e => (T)((IEntityHost)e.Details).Implementation).ToList().AsQueryable();
        }

        protected int GetEntitySetCanInformation(string entitySetName)
        {
            return Hooks.CanInformation(Host, entitySetName);
        }

        protected bool CanExecuteOperation(string operationName)
        {
            return Hooks.CanExecute(Host, operationName);
        }

        /// <summary>Hands each change to this service's Insert, Update or Delete method of its type, then saves.</summary>
        IEnumerable<ChangeSetEntry> IDomainService.Submit(List<ChangeSetEntry> changeSet)
        {
            ChangeSet = new ChangeSet(changeSet);
            Hooks.Save(Host, changeSet.Select(e => (e.Operation, Host.Wrap((IEntityImplementation)e.Entity), (Action)(() => Apply(e)))), () => ObjectContext.SaveChanges());
            return changeSet;
        }

        private void Apply(ChangeSetEntry change)
        {
            var method = GetType().GetMethods().First(m => m.Name.StartsWith(change.Operation.ToString())
                && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { change.Entity.GetType() }));
            Reflect.Invoke(method, this, change.Entity);
        }
    }

    /// <summary>A data service implementation over an object context, whose queries are its own methods.</summary>
    public abstract class DataServiceImplementation<TContext> : IServiceImplementation
        where TContext : ObjectContext
    {
        private readonly IDataService dataService;
        private TContext context;

        protected DataServiceImplementation(IDataService dataService)
        {
            this.dataService = dataService;
        }

        internal TContext Context
        {
            get
            {
                if (context == null)
                {
                    context = CreateObjectContext();
                    context.CreateObject = CreateObject;
                }
                return context;
            }
        }

        protected IQueryable<T> GetQuery<T>(string queryName, params object[] parameters)
        {
            return (IQueryable<T>)Reflect.Invoke(GetType().GetMethod(queryName), this, parameters);
        }

        /// <summary>A query over the entity set that the string names in brackets.</summary>
        protected ObjectQuery<T> CreateQuery<T>(string queryString)
            where T : class
        {
            return Context.CreateObjectSet<T>(queryString.Trim('[', ']'));
        }

        /// <summary>Makes the objects that the object context fills from its store.</summary>
        protected virtual object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        protected abstract TContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        /// <summary>The stand-in has no database: the connection string names the data source, whose store it keys.</summary>
        protected string GetEntityConnectionString(string dataSourceName, string metadata, string provider)
        {
            return string.Format("metadata={1};provider={2};provider connection string=\"name={0}\"", dataSourceName, metadata, provider);
        }

        IEntityImplementation IServiceImplementation.CreateEntityImplementation<T>()
        {
            return CreateEntityImplementation<T>();
        }

        IEnumerable IServiceImplementation.ExecuteQuery(string queryName, object[] parameters)
        {
            return GetQuery<object>(queryName, parameters);
        }

        void IServiceImplementation.Add(string entitySetName, IEntityImplementation entity)
        {
            Context.AddObject(entitySetName, entity);
        }

        void IServiceImplementation.Delete(IEntityImplementation entity)
        {
            Context.ObjectStateManager.ChangeObjectState(entity, EntityState.Deleted);
        }

        void IServiceImplementation.SaveChanges()
        {
            var host = (IDataServiceHost)dataService;
            Hooks.Save(dataService, Context.GetChanges().Select(e => (
                e.EntityState == EntityState.Added ? EntityOperationType.Insert : e.EntityState == EntityState.Modified ? EntityOperationType.Update : EntityOperationType.Delete,
                host.Wrap((IEntityImplementation)e), (Action)null)), () => Context.SaveChanges());
        }

        int IServiceImplementation.GetEntitySetCanInformation(string entitySetName)
        {
            return Hooks.CanInformation(dataService, entitySetName);
        }
    }
}
