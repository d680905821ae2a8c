// Stand-in for the host framework's details layer (Microsoft.LightSwitch.Details.Framework.Base,
// .Details.Framework and .Details.Framework.Server), which no registry serves. Generated code names
// each member by an entry, and hands the framework that member's storage field through the entry's
// stub; the framework keeps the member's item (a property, a query method) there, made on first use.
// The server entries hold a data service's hooks; Hooks runs them around queries and saves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using EntityOperationType = System.ServiceModel.DomainServices.Client.EntityOperationType;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    /// <summary>The storage field behind one entry of one owner.</summary>
    public abstract class EntryData
    {
        internal object Item;
    }

    public abstract class DetailsEntry<TDetails>
    {
        internal DetailsEntry(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        internal abstract object GetItem(TDetails details);
    }

    public abstract class DetailsEntry<TDetails, TData> : DetailsEntry<TDetails>
        where TData : EntryData, new()
    {
        private readonly DetailsStub<TDetails, TData> stub;

        internal DetailsEntry(string name, DetailsStub<TDetails, TData> stub)
            : base(name)
        {
            this.stub = stub;
        }

        internal abstract object CreateItem(TDetails details);

        internal override object GetItem(TDetails details)
        {
            object item = null;
            stub((TDetails d, ref TData data, object state) =>
            {
                data = data ?? new TData();
                item = data.Item ?? (data.Item = CreateItem(d));
            }, details, null);
            return item;
        }
    }

    /// <summary>A set of an owner's items, looked up by their entries.</summary>
    public abstract class DetailsItemSet<TDetails>
    {
        internal TDetails Owner;

        internal static TSet Create<TSet>(ref TSet set, TDetails owner)
            where TSet : DetailsItemSet<TDetails>, new()
        {
            return set ?? (set = new TSet { Owner = owner });
        }

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(Owner);
        }

        protected T GetItem<T>(DetailsEntry<TDetails> entry)
        {
            return (T)entry.GetItem(Owner);
        }
    }

    public class EntityPropertySet<TEntity, TDetails> : DetailsItemSet<TDetails> { }

    public class DataWorkspacePropertySet<TWorkspace, TDetails> : DetailsItemSet<TDetails> { }

    public class DataServicePropertySet<TService, TDetails> : DetailsItemSet<TDetails> { }

    public class DataServiceMethodSet<TService, TDetails> : DetailsItemSet<TDetails> { }

    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost, IEntityHost
        where TDetails : EntityDetails<TEntity, TDetails>
    {
        internal TEntity Entity;
        internal EntitySet<TEntity> Set;
        internal IEntityImplementation Implementation;

        /// <summary>Raised with a property's name when the implementation entity changes it.</summary>
        internal event Action<string> PropertyChanged;

        public EntitySet<TEntity> EntitySet
        {
            get { return Set; }
        }

        public bool IsNewlyAdded { get; private set; }

        object IEntityHost.Entity
        {
            get { return Entity; }
        }

        IEntityImplementation IEntityHost.Implementation
        {
            get { return Implementation; }
        }

        void IEntityHost.Accept()
        {
            IsNewlyAdded = false;
        }

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(propertyName);
        }

        /// <summary>Deletes the entity; the data service's next save removes it.</summary>
        public void Delete()
        {
            if (!IsNewlyAdded)
            {
                Set.Check(EntityOperationType.Delete);
            }
            Set.Service.Implementation.Delete(Implementation);
        }

        /// <summary>
        /// Gives the entity its implementation: the one that a query found, or, for an entity made
        /// in a set, a new one that the set adds.
        /// </summary>
        public static void Initialize(TEntity entity)
        {
            var details = (TDetails)((IDetailsOwner)entity).Details;
            var implementation = EntityFactory<TEntity>.Pending;
            EntityFactory<TEntity>.Pending = null;
            var set = details.Set;
            if (implementation == null && set != null)
            {
                set.Check(EntityOperationType.Insert);
                implementation = set.Service.Implementation.CreateEntityImplementation<TEntity>();
                details.IsNewlyAdded = true;
            }
            if (implementation != null)
            {
                details.Implementation = implementation;
                implementation.Initialize(details);
            }
            if (details.IsNewlyAdded)
            {
                set.Service.Implementation.Add(set.Name, implementation);
                set.Service.Added(details);
            }
        }

        public static T GetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry)
        {
            return Property(entity, entry).Value;
        }

        public static void SetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry, T value)
        {
            Property(entity, entry).Value = value;
        }

        private static EntityStorageProperty<TEntity, TDetails, T> Property<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry)
        {
            return (EntityStorageProperty<TEntity, TDetails, T>)entry.GetItem((TDetails)((IDetailsOwner)entity).Details);
        }

        /// <summary>The entity type's entry; its first callback, the only one the stand-in uses, makes an entity in a given set.</summary>
        public sealed class Entry
        {
            public Entry(Func<EntitySet<TEntity>, TEntity> create, Action<TEntity> second, Func<TEntity, bool> third)
            {
                EntityFactory<TEntity>.Create = create;
            }
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet> : EntityDetails<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails, TImplementation, TPropertySet, TCommandSet, TMethodSet>
        where TPropertySet : DetailsItemSet<TDetails>, new()
        where TCommandSet : DetailsItemSet<TDetails>, new()
        where TMethodSet : DetailsItemSet<TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TImplementation ImplementationEntity
        {
            get { return (TImplementation)Implementation; }
        }

        public TPropertySet Properties
        {
            get { return DetailsItemSet<TDetails>.Create(ref properties, (TDetails)this); }
        }

        public TCommandSet Commands
        {
            get { return DetailsItemSet<TDetails>.Create(ref commands, (TDetails)this); }
        }

        public TMethodSet Methods
        {
            get { return DetailsItemSet<TDetails>.Create(ref methods, (TDetails)this); }
        }
    }

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>
    {
        internal object Workspace;

        public static TService GetValue<TService>(TWorkspace workspace, DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TService>.Entry entry)
        {
            return ((DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TService>)entry.GetItem((TDetails)((IDetailsOwner)workspace).Details)).Value;
        }
    }

    public abstract class DataWorkspaceDetails<TWorkspace, TDetails, TPropertySet> : DataWorkspaceDetails<TWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails, TPropertySet>
        where TPropertySet : DetailsItemSet<TDetails>, new()
    {
        private TPropertySet properties;

        public TPropertySet Properties
        {
            get { return DetailsItemSet<TDetails>.Create(ref properties, (TDetails)this); }
        }
    }

    public abstract class DataServiceDetails
    {
        public object DataWorkspace { get; internal set; }
    }

    public abstract class DataServiceDetails<TService, TDetails> : DataServiceDetails
        where TDetails : DataServiceDetails<TService, TDetails>
    {
        /// <summary>The entity sets of the data service, each read from the data service's details.</summary>
        internal static readonly List<Func<TDetails, IEntitySet>> EntitySets = new List<Func<TDetails, IEntitySet>>();

        internal TService Service;

        /// <summary>The entity set that the entry names; the type argument is the set's entity type, not the value's.</summary>
        public static EntitySet<TEntity> GetValue<TEntity>(TService service, DataServiceEntitySetProperty<TService, TDetails, TEntity>.Entry entry)
        {
            return ((DataServiceEntitySetProperty<TService, TDetails, TEntity>)entry.GetItem((TDetails)((IDetailsOwner)service).Details)).Value;
        }
    }

    public abstract class DataServiceDetails<TService, TDetails, TPropertySet, TMethodSet> : DataServiceDetails<TService, TDetails>
        where TDetails : DataServiceDetails<TService, TDetails, TPropertySet, TMethodSet>
        where TPropertySet : DetailsItemSet<TDetails>, new()
        where TMethodSet : DetailsItemSet<TDetails>, new()
    {
        private TPropertySet properties;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return DetailsItemSet<TDetails>.Create(ref properties, (TDetails)this); }
        }

        public TMethodSet Methods
        {
            get { return DetailsItemSet<TDetails>.Create(ref methods, (TDetails)this); }
        }
    }

    public abstract class ApplicationDetails<TApplication, TDetails>
    {
        private static Entry entry;

        /// <summary>Runs the application entry's callback, which the details class registers.</summary>
        public static void Initialize(TApplication application)
        {
            RuntimeHelpers.RunClassConstructor(typeof(TDetails).TypeHandle);
            entry?.Initialized(application);
        }

        public class Entry
        {
            internal readonly Action<TApplication> Initialized;

            internal Entry(Action<TApplication> initialized)
            {
                Initialized = initialized;
                entry = this;
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    public class EntityCommandSet<TEntity, TDetails> : DetailsItemSet<TDetails> { }

    public class EntityMethodSet<TEntity, TDetails> : DetailsItemSet<TDetails> { }

    /// <summary>
    /// One entity's property. Its value lives here, read from the implementation entity on first
    /// use and read again after the implementation entity reports a change.
    /// </summary>
    public sealed class EntityStorageProperty<TEntity, TDetails, T>
        where TDetails : EntityDetails<TEntity, TDetails>
    {
        private readonly TDetails details;
        private readonly Entry entry;
        private T value;
        private bool read;

        private EntityStorageProperty(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
            details.PropertyChanged += name => read &= name != entry.Name;
        }

        internal T Value
        {
            get
            {
                if (!read)
                {
                    value = entry.Read(details);
                    read = true;
                }
                return value;
            }
            set
            {
                if (!details.IsNewlyAdded)
                {
                    details.Set.Check(EntityOperationType.Update);
                }
                entry.Write(details, value);
                read = false;
            }
        }

        /// <summary>A property's entry; the stand-in uses its name, stub, and read and write callbacks.</summary>
        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, T> Read;
            internal readonly Action<TDetails, T> Write;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> third, Action<TEntity, EntitySetValidationResultsBuilder> validate, Func<TDetails, T> read, Action<TDetails, T> write, Action<TEntity> seventh)
                : base(name, stub)
            {
                Read = read;
                Write = write;
            }

            internal override object CreateItem(TDetails details)
            {
                return new EntityStorageProperty<TEntity, TDetails, T>(details, this);
            }
        }

        public sealed class Data : EntryData { }
    }

    /// <summary>A data workspace's data service, made by the exported data-service factory.</summary>
    public sealed class DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TService>
        where TDetails : DataWorkspaceDetails<TWorkspace, TDetails>
    {
        internal readonly TService Value;

        private DataWorkspaceDataServiceProperty(TDetails details)
        {
            var service = DataServiceFactory.Create(typeof(TService));
            service.Details.DataWorkspace = details.Workspace;
            Value = (TService)service;
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
            }

            internal override object CreateItem(TDetails details)
            {
                return new DataWorkspaceDataServiceProperty<TWorkspace, TDetails, TService>(details);
            }
        }

        public sealed class Data : EntryData { }
    }

    /// <summary>A data service's entity set.</summary>
    public sealed class DataServiceEntitySetProperty<TService, TDetails, TEntity>
        where TDetails : DataServiceDetails<TService, TDetails>
    {
        internal readonly EntitySet<TEntity> Value;

        private DataServiceEntitySetProperty(TDetails details, string name)
        {
            Value = new EntitySet<TEntity>((IDataService)details.Service, name);
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
                DataServiceDetails<TService, TDetails>.EntitySets.Add(d => ((DataServiceEntitySetProperty<TService, TDetails, TEntity>)GetItem(d)).Value);
            }

            internal override object CreateItem(TDetails details)
            {
                return new DataServiceEntitySetProperty<TService, TDetails, TEntity>(details, Name);
            }
        }

        public sealed class Data : EntryData { }
    }

    /// <summary>A data service's query that returns one entity, or none.</summary>
    public sealed class CreateScalarQueryMethod<TService, TDetails, TEntity>
        where TDetails : DataServiceDetails<TService, TDetails>
    {
        private readonly TService service;
        private readonly string name;

        private CreateScalarQueryMethod(TService service, string name)
        {
            this.service = service;
            this.name = name;
        }

        public Invocation CreateInvocation(params object[] parameters)
        {
            return new Invocation(this, parameters);
        }

        public sealed class Invocation
        {
            private readonly CreateScalarQueryMethod<TService, TDetails, TEntity> method;
            private readonly object[] parameters;

            internal Invocation(CreateScalarQueryMethod<TService, TDetails, TEntity> method, object[] parameters)
            {
                this.method = method;
                this.parameters = parameters;
            }

            /// <summary>Runs the query; the model says whether none is an error.</summary>
            public TEntity Execute()
            {
                return ((IDataServiceHost)method.service).Query<TEntity>(method.name, parameters).FirstOrDefault();
            }
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub)
                : base(name, stub)
            {
            }

            internal override object CreateItem(TDetails details)
            {
                return new CreateScalarQueryMethod<TService, TDetails, TEntity>(details.Service, Name);
            }
        }

        public sealed class Data : EntryData { }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    public abstract class ServerApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>
    {
        public new sealed class Entry : ApplicationDetails<TApplication, TDetails>.Entry
        {
            public Entry(Action<TApplication> initialized)
                : base(initialized)
            {
            }
        }
    }

    public abstract class ServerApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ServerApplicationDetails<TApplication, TDetails>
        where TPropertySet : new()
        where TCommandSet : new()
        where TMethodSet : new()
    {
        public TPropertySet Properties { get; } = new TPropertySet();

        public TCommandSet Commands { get; } = new TCommandSet();

        public TMethodSet Methods { get; } = new TMethodSet();
    }

    public class ServerApplicationPropertySet<TApplication, TDetails> { }

    public class ServerApplicationCommandSet<TApplication, TDetails> { }

    public class ServerApplicationMethodSet<TApplication, TDetails> { }

    internal interface IOperationEntry
    {
        string Name { get; }

        bool CanExecute(object service);

        void Executing(object service, object[] arguments);

        void Executed(object service, object[] arguments);

        void Failed(object service, object[] arguments, Exception exception);
    }

    internal interface IQueryOperationEntry : IOperationEntry
    {
        IQueryable PreprocessQuery(object service, object[] arguments, IEnumerable results);
    }

    internal interface IEntitySetEntry
    {
        string Name { get; }

        Type EntityType { get; }

        /// <summary>1 if the set can be read, plus each EntityOperationType that it allows.</summary>
        int CanInformation(object service);

        void Validate(object service, object entity, EntitySetValidationResultsBuilder results);

        void Before(EntityOperationType operation, object service, object entity);

        void After(EntityOperationType operation, object service, object entity);
    }

    /// <summary>A data service's entity set hooks.</summary>
    public sealed class EntitySetEntry<TService, TEntity> : IEntitySetEntry
    {
        private readonly Func<TService, bool> canInsert, canUpdate, canDelete, canRead;
        private readonly Action<TService, TEntity> inserting, inserted, updating, updated, deleting, deleted;
        private readonly Action<TService, TEntity, EntitySetValidationResultsBuilder> validate;

        public EntitySetEntry(string name, Func<TService, bool> canInsert, Func<TService, bool> canUpdate, Func<TService, bool> canDelete, Func<TService, bool> canRead,
            Action<TService, TEntity> inserting, Action<TService, TEntity> inserted, Action<TService, TEntity> updating, Action<TService, TEntity> updated,
            Action<TService, TEntity> deleting, Action<TService, TEntity> deleted, Action<TService, TEntity, EntitySetValidationResultsBuilder> validate)
        {
            Name = name;
            this.canInsert = canInsert;
            this.canUpdate = canUpdate;
            this.canDelete = canDelete;
            this.canRead = canRead;
            this.inserting = inserting;
            this.inserted = inserted;
            this.updating = updating;
            this.updated = updated;
            this.deleting = deleting;
            this.deleted = deleted;
            this.validate = validate;
            Hooks.Register(typeof(TService), this);
        }

        public string Name { get; }

        Type IEntitySetEntry.EntityType
        {
            get { return typeof(TEntity); }
        }

        int IEntitySetEntry.CanInformation(object service)
        {
            var s = (TService)service;
            return (canRead(s) ? 1 : 0) | (canInsert(s) ? (int)EntityOperationType.Insert : 0)
                | (canUpdate(s) ? (int)EntityOperationType.Update : 0) | (canDelete(s) ? (int)EntityOperationType.Delete : 0);
        }

        void IEntitySetEntry.Validate(object service, object entity, EntitySetValidationResultsBuilder results)
        {
            validate((TService)service, (TEntity)entity, results);
        }

        void IEntitySetEntry.Before(EntityOperationType operation, object service, object entity)
        {
            (operation == EntityOperationType.Insert ? inserting : operation == EntityOperationType.Update ? updating : deleting)((TService)service, (TEntity)entity);
        }

        void IEntitySetEntry.After(EntityOperationType operation, object service, object entity)
        {
            (operation == EntityOperationType.Insert ? inserted : operation == EntityOperationType.Update ? updated : deleted)((TService)service, (TEntity)entity);
        }
    }

    /// <summary>A data service operation's hooks.</summary>
    public class OperationEntry<TService> : IOperationEntry
    {
        private readonly Func<TService, bool, bool> canExecute;
        private readonly Action<TService, object[]> executing, executed;
        private readonly Action<TService, object[], Exception> failed;

        public OperationEntry(string name, Func<TService, bool, bool> canExecute, Action<TService, object[]> executing, Action<TService, object[]> executed, Action<TService, object[], Exception> failed)
        {
            Name = name;
            this.canExecute = canExecute;
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
            Hooks.Register(typeof(TService), this);
        }

        public string Name { get; }

        bool IOperationEntry.CanExecute(object service)
        {
            return canExecute((TService)service, true);
        }

        void IOperationEntry.Executing(object service, object[] arguments)
        {
            executing((TService)service, arguments);
        }

        void IOperationEntry.Executed(object service, object[] arguments)
        {
            executed((TService)service, arguments);
        }

        void IOperationEntry.Failed(object service, object[] arguments, Exception exception)
        {
            failed((TService)service, arguments, exception);
        }
    }

    /// <summary>A data service query's hooks.</summary>
    public sealed class QueryOperationEntry<TService, TEntity> : OperationEntry<TService>, IQueryOperationEntry
    {
        private readonly Func<TService, object[], IQueryable> preprocessQuery;

        public QueryOperationEntry(string name, Func<TService, bool, bool> canExecute, Action<TService, object[]> executing, Action<TService, object[]> executed, Action<TService, object[], Exception> failed, Func<TService, object[], IQueryable> preprocessQuery)
            : base(name, canExecute, executing, executed, failed)
        {
            this.preprocessQuery = preprocessQuery;
        }

        /// <summary>Hands the hook the query's arguments followed by the query.</summary>
        IQueryable IQueryOperationEntry.PreprocessQuery(object service, object[] arguments, IEnumerable results)
        {
            return preprocessQuery((TService)service, arguments.Concat(new object[] { results.Cast<TEntity>().AsQueryable() }).ToArray());
        }
    }

    /// <summary>Runs a data service's hooks, which its details class registers, around its queries and saves.</summary>
    internal static class Hooks
    {
        private static readonly Dictionary<Type, List<object>> Registered = new Dictionary<Type, List<object>>();

        internal static void Register(Type service, object entry)
        {
            lock (Registered)
            {
                List<object> entries;
                if (!Registered.TryGetValue(service, out entries))
                {
                    Registered[service] = entries = new List<object>();
                }
                entries.Add(entry);
            }
        }

        private static List<T> Of<T>(object service)
        {
            var details = service.GetType().GetNestedType("DetailsClass");
            if (details != null)
            {
                RuntimeHelpers.RunClassConstructor(details.TypeHandle);
            }
            lock (Registered)
            {
                List<object> entries;
                return Registered.TryGetValue(service.GetType(), out entries) ? entries.OfType<T>().ToList() : new List<T>();
            }
        }

        private static T Find<T>(object service, string kind, Func<T, bool> match)
        {
            var entry = Of<T>(service).FirstOrDefault(match);
            if (entry == null)
            {
                throw new ArgumentException(string.Format("{0} has no such {1}.", service.GetType().Name, kind));
            }
            return entry;
        }

        internal static int CanInformation(object service, string entitySetName)
        {
            return Find<IEntitySetEntry>(service, "entity set", e => e.Name == entitySetName).CanInformation(service);
        }

        internal static bool CanExecute(object service, string operationName)
        {
            return Find<IOperationEntry>(service, "operation", o => o.Name == operationName).CanExecute(service);
        }

        /// <summary>
        /// Runs a query between its hooks, where the data service has them; the model says how many
        /// results it may return.
        /// </summary>
        internal static List<TEntity> Query<TEntity>(object service, string serviceName, string queryName, object[] parameters, Func<IEnumerable<TEntity>> run)
        {
            var operation = Of<IQueryOperationEntry>(service).FirstOrDefault(o => o.Name == queryName);
            try
            {
                if (operation != null)
                {
                    Refuse(!operation.CanExecute(service), queryName);
                    operation.Executing(service, parameters);
                }
                var results = run();
                if (operation != null)
                {
                    results = (IEnumerable<TEntity>)operation.PreprocessQuery(service, parameters, results);
                }
                var list = results.ToList();
                ApplicationProvider.Definition.CheckResults(serviceName, queryName, list.Count);
                operation?.Executed(service, parameters);
                return list;
            }
            catch (Exception exception) when (operation != null)
            {
                operation.Failed(service, parameters, exception);
                throw;
            }
        }

        /// <summary>
        /// Saves changes between the entity set and SaveChanges hooks: each change is allowed,
        /// validated and applied, then saved; on an exception nothing more is done.
        /// </summary>
        internal static void Save(object service, IEnumerable<(EntityOperationType Operation, object Entity, Action Apply)> changes, Action save)
        {
            var operation = Find<IOperationEntry>(service, "operation", o => o.Name == "SaveChanges");
            var arguments = new object[0];
            try
            {
                var list = changes.Select(c => (c.Operation, c.Entity, c.Apply, Set: Find<IEntitySetEntry>(service, "entity set", e => e.EntityType == c.Entity.GetType()))).ToList();
                foreach (var change in list)
                {
                    Refuse((change.Set.CanInformation(service) & (int)change.Operation) == 0, change.Operation + " on " + change.Set.Name);
                    if (change.Operation != EntityOperationType.Delete)
                    {
                        var results = new EntitySetValidationResultsBuilder();
                        change.Set.Validate(service, change.Entity, results);
                        if (results.Errors.Count > 0)
                        {
                            throw new ValidationException(string.Join(" ", results.Errors));
                        }
                    }
                    change.Set.Before(change.Operation, service, change.Entity);
                    change.Apply?.Invoke();
                }
                Refuse(!operation.CanExecute(service), operation.Name);
                operation.Executing(service, arguments);
                save();
                list.ForEach(change => change.Set.After(change.Operation, service, change.Entity));
                operation.Executed(service, arguments);
            }
            catch (Exception exception)
            {
                operation.Failed(service, arguments, exception);
                throw;
            }
        }

        private static void Refuse(bool refused, string what)
        {
            if (refused)
            {
                throw new UnauthorizedAccessException(what + " is not allowed.");
            }
        }
    }
}
