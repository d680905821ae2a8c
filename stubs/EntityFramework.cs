// Stand-in for the EF4 object layer (System.Data.Objects, .Objects.DataClasses, .EntityClient and
// System.Data.EntityState): Mono's System.Data.Entity cannot load a model, and the SQL Server
// database that the code names can't be had. An object context keeps each entity set's rows in
// memory, in one store per connection string that outlives the context, and tracks its entities as
// Added, Modified, Deleted or Unchanged; a save stores all of its changes, or none.
using System.Collections;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.Data
{
    public enum EntityState
    {
        Detached = 1,
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 16,
    }
}

namespace System.Data.EntityClient
{
    public sealed class EntityConnection
    {
        public EntityConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }
    }
}

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }

        public bool IsNullable { get; set; } = true;
    }

    public static class StructuralObject
    {
        public static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
            {
                throw new ConstraintException("This property cannot be set to a null value.");
            }
            return value;
        }
    }

    [DataContract(IsReference = true)]
    public abstract class EntityObject
    {
        internal ObjectContext Context;
        internal string EntitySetName;
        internal EntityState State;

        /// <summary>The values that the entity had when it was attached unchanged, if it has changed since.</summary>
        internal Dictionary<string, object> Original;

        public EntityState EntityState
        {
            get { return Context == null ? EntityState.Detached : State; }
        }

        internal string Key
        {
            get { return string.Join("|", ScalarProperties(GetType()).Where(p => p.GetCustomAttribute<EdmScalarPropertyAttribute>().EntityKeyProperty).Select(p => p.GetValue(this))); }
        }

        internal static PropertyInfo[] ScalarProperties(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false)).ToArray();
        }

        internal Dictionary<string, object> GetValues()
        {
            return ScalarProperties(GetType()).ToDictionary(p => p.Name, p => p.GetValue(this));
        }

        /// <summary>
        /// The property name is ignored, so a key property changes like any other here, whereas EF
        /// throws InvalidOperationException when a key of a tracked entity is modified.
        /// </summary>
        protected void ReportPropertyChanging(string property)
        {
            if (EntityState == EntityState.Unchanged && Original == null)
            {
                Original = GetValues();
            }
        }

        protected void ReportPropertyChanged(string property)
        {
            if (EntityState == EntityState.Unchanged)
            {
                State = EntityState.Modified;
            }
            OnPropertyChanged(property);
        }

        protected virtual void OnPropertyChanged(string property)
        {
        }
    }
}

namespace System.Data.Objects
{
    public class ObjectContext
    {
        private static readonly Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>> Stores =
            new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, object>>>>();

        /// <summary>Each entity set's rows by key; a row holds the values of its scalar properties.</summary>
        private readonly Dictionary<string, Dictionary<string, Dictionary<string, object>>> store;
        private readonly List<EntityObject> tracked = new List<EntityObject>();

        internal Func<Type, object> CreateObject = Activator.CreateInstance;

        /// <summary>
        /// defaultContainerName is ignored here; EF uses that container to resolve unqualified
        /// entity set names and rejects one it cannot find.
        /// </summary>
        public ObjectContext(string connectionString, string defaultContainerName)
        {
            lock (Stores)
            {
                if (!Stores.TryGetValue(connectionString, out store))
                {
                    Stores[connectionString] = store = new Dictionary<string, Dictionary<string, Dictionary<string, object>>>();
                }
            }
            ObjectStateManager = new ObjectStateManager(this);
        }

        public ObjectContext(EntityConnection connection, string defaultContainerName)
            : this(connection.ConnectionString, defaultContainerName)
        {
        }

        public ObjectStateManager ObjectStateManager { get; }

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName)
            where TEntity : class
        {
            return new ObjectSet<TEntity>(this, entitySetName);
        }

        public void AddObject(string entitySetName, object entity)
        {
            Attach((EntityObject)entity, entitySetName, EntityState.Added);
        }

        internal void Attach(EntityObject entity, string entitySetName, EntityState state)
        {
            if (entity.Context != null && entity.Context != this)
            {
                throw new InvalidOperationException("The object is attached to another object context.");
            }
            if (entity.Context == null)
            {
                tracked.Add(entity);
            }
            entity.Context = this;
            entity.EntitySetName = entitySetName;
            entity.State = state;
        }

        internal void Detach(EntityObject entity)
        {
            tracked.Remove(entity);
            entity.Context = null;
            entity.Original = null;
        }

        internal List<EntityObject> GetChanges()
        {
            return tracked.Where(e => e.EntityState != EntityState.Unchanged).ToList();
        }

        private Dictionary<string, Dictionary<string, object>> Table(string entitySetName)
        {
            Dictionary<string, Dictionary<string, object>> table;
            if (!store.TryGetValue(entitySetName, out table))
            {
                store[entitySetName] = table = new Dictionary<string, Dictionary<string, object>>();
            }
            return table;
        }

        /// <summary>Reads the set's rows: a row whose entity the context tracks gives that entity, another a new one, unchanged.</summary>
        internal IEnumerable<TEntity> Read<TEntity>(string entitySetName)
        {
            List<Dictionary<string, object>> rows;
            lock (store)
            {
                rows = Table(entitySetName).Values.Select(r => new Dictionary<string, object>(r)).ToList();
            }
            foreach (var row in rows)
            {
                var entity = (EntityObject)CreateObject(typeof(TEntity));
                foreach (var value in row)
                {
                    entity.GetType().GetProperty(value.Key).SetValue(entity, value.Value);
                }
                var held = tracked.FirstOrDefault(e => e.EntitySetName == entitySetName && e.Key == entity.Key);
                if (held == null)
                {
                    Attach(entity, entitySetName, EntityState.Unchanged);
                }
                yield return (TEntity)(object)(held ?? entity);
            }
        }

        /// <summary>
        /// Stores every change, or none: an added row's key must be new, an updated or deleted row
        /// must be stored, and a stored row holds a value in each property that is not nullable. An
        /// update writes the properties that differ from the entity's original values.
        /// </summary>
        public int SaveChanges()
        {
            var changes = GetChanges();
            lock (store)
            {
                var rows = changes.Select(e => (Entity: e, Key: e.Key, Table: Table(e.EntitySetName), Row: e.EntityState == EntityState.Deleted ? null : e.GetValues())).ToList();
                foreach (var change in rows)
                {
                    var type = change.Entity.GetType().Name;
                    var added = change.Entity.EntityState == EntityState.Added;
                    // A duplicate key fails here with InvalidOperationException, where EF passes
                    // the insert to the store and raises an UpdateException.
                    if (added && (change.Table.ContainsKey(change.Key) || rows.Count(r => r.Table == change.Table && r.Key == change.Key) > 1))
                    {
                        throw new InvalidOperationException(string.Format("A {0} with the key {1} is stored already.", type, change.Key));
                    }
                    // A missing row fails here with InvalidOperationException, where EF raises an
                    // OptimisticConcurrencyException when an update or delete affects no rows.
                    if (!added && !change.Table.ContainsKey(change.Key))
                    {
                        throw new InvalidOperationException(string.Format("No {0} with the key {1} is stored.", type, change.Key));
                    }
                    if (change.Entity.EntityState == EntityState.Modified && change.Entity.Original != null)
                    {
                        foreach (var stored in change.Table[change.Key].Where(v => Equals(change.Entity.Original[v.Key], change.Row[v.Key])).ToList())
                        {
                            change.Row[stored.Key] = stored.Value;
                        }
                    }
                    var missing = change.Row == null ? null : EntityObject.ScalarProperties(change.Entity.GetType())
                        .FirstOrDefault(p => change.Row[p.Name] == null && !p.GetCustomAttribute<EdmScalarPropertyAttribute>().IsNullable);
                    if (missing != null)
                    {
                        throw new ConstraintException(string.Format("The {0} of the {1} {2} cannot be null.", missing.Name, type, change.Key));
                    }
                }
                foreach (var change in rows)
                {
                    if (change.Row == null)
                    {
                        change.Table.Remove(change.Key);
                    }
                    else
                    {
                        change.Table[change.Key] = change.Row;
                    }
                }
            }
            foreach (var entity in changes)
            {
                if (entity.EntityState == EntityState.Deleted)
                {
                    Detach(entity);
                }
                else
                {
                    entity.State = EntityState.Unchanged;
                    entity.Original = null;
                }
            }
            return changes.Count;
        }
    }

    public sealed class ObjectStateManager
    {
        private readonly ObjectContext context;

        internal ObjectStateManager(ObjectContext context)
        {
            this.context = context;
        }

        public void ChangeObjectState(object entity, EntityState entityState)
        {
            var entityObject = (EntityObject)entity;
            if (entityObject.Context != context)
            {
                throw new InvalidOperationException("The object is not attached to this object context.");
            }
            if (entityState == EntityState.Detached || (entityState == EntityState.Deleted && entityObject.EntityState == EntityState.Added))
            {
                context.Detach(entityObject);
            }
            else
            {
                entityObject.State = entityState;
            }
        }
    }

    /// <summary>
    /// Unlike EF, where ObjectQuery implements IQueryable, this is only IEnumerable, so Where,
    /// Single and the like run as LINQ to Objects over every row that Read yields.
    /// </summary>
    public class ObjectQuery<TEntity> : IEnumerable<TEntity>
        where TEntity : class
    {
        internal readonly ObjectContext Context;
        internal readonly string EntitySetName;

        internal ObjectQuery(ObjectContext context, string entitySetName)
        {
            Context = context;
            EntitySetName = entitySetName;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return Context.Read<TEntity>(EntitySetName).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public sealed class ObjectSet<TEntity> : ObjectQuery<TEntity>
        where TEntity : class
    {
        internal ObjectSet(ObjectContext context, string entitySetName)
            : base(context, entitySetName)
        {
        }

        public void AddObject(TEntity entity)
        {
            Context.AddObject(EntitySetName, entity);
        }

        /// <summary>
        /// No check for an entity with the same key already tracked, which EF rejects with
        /// InvalidOperationException; here the entity is attached as Unchanged whatever state it
        /// had.
        /// </summary>
        public void Attach(TEntity entity)
        {
            Context.Attach((EntityObject)(object)entity, EntitySetName, EntityState.Unchanged);
        }
    }
}
