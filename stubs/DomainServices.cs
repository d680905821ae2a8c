// Stand-in for the domain-service layer (System.ServiceModel.DomainServices.Client, .Server,
// .Hosting and .EntityFramework), which no registry serves. The client side keeps entities, their
// changes and originals, and calls a domain service over HTTP as its contract says; the hosting side
// serves the domain services over HTTP. Bodies are DataContract XML.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.Web;
using System.Threading;
using Microsoft.LightSwitch.ServerGenerated.Implementation;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>A change's kind. The values are also the flags that allow it in __GetEntitySetCanInformation.</summary>
    public enum EntityOperationType
    {
        None = 0,
        Insert = 2,
        Update = 4,
        Delete = 8,
    }

    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        /// <summary>
        /// This stub defines no All value, unlike the client library's EntitySetOperations, which
        /// also has All for Add, Edit and Remove together.
        /// </summary>
        Remove = 4,
    }

    /// <summary>Marks a property whose original value goes back to the server with an update.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RoundtripOriginalAttribute : Attribute { }

    /// <summary>A client entity: in a set, it is new, unchanged, modified or deleted.</summary>
    [DataContract]
    public abstract class Entity
    {
        internal EntitySet EntitySet;
        internal EntityOperationType Operation;
        private Dictionary<string, object> originals;

        public virtual object GetIdentity()
        {
            return null;
        }

        /// <summary>
        /// Refuses what the property's validation attributes refuse, and a change to a property
        /// that is not editable, unless it gives an entity that is not yet saved its initial value.
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            var editable = (EditableAttribute)Attribute.GetCustomAttribute(GetType().GetProperty(propertyName), typeof(EditableAttribute));
            if (editable != null && !editable.AllowEdit && !(editable.AllowInitialValue && (EntitySet == null || Operation == EntityOperationType.Insert)))
            {
                throw new InvalidOperationException(propertyName + " cannot be changed.");
            }
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Before an unchanged entity's first change: its set must allow edits, and its originals are kept.</summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (EntitySet != null && Operation == EntityOperationType.None)
            {
                EntitySet.Check(EntitySetOperations.Edit);
                originals = GetType().GetProperties().Where(p => p.IsDefined(typeof(RoundtripOriginalAttribute), false)).ToDictionary(p => p.Name, p => p.GetValue(this));
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (EntitySet != null && Operation == EntityOperationType.None)
            {
                Operation = EntityOperationType.Update;
            }
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// The empty body raises no event in this stub, unlike the client library's Entity, which
        /// implements INotifyPropertyChanged and raises PropertyChanged here.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
        }

        /// <summary>A copy of the entity with its kept originals, if it has any.</summary>
        internal Entity GetOriginal()
        {
            if (originals == null)
            {
                return null;
            }
            var original = (Entity)Activator.CreateInstance(GetType());
            foreach (var value in originals)
            {
                GetType().GetProperty(value.Key).SetValue(original, value.Value);
            }
            return original;
        }

        internal void AcceptChanges()
        {
            Operation = EntityOperationType.None;
            originals = null;
        }
    }

    public abstract class EntitySet
    {
        internal readonly List<Entity> Entities = new List<Entity>();
        private readonly EntitySetOperations supportedOperations;

        internal EntitySet(EntitySetOperations supportedOperations)
        {
            this.supportedOperations = supportedOperations;
        }

        internal void Check(EntitySetOperations operation)
        {
            if ((supportedOperations & operation) == 0)
            {
                throw new InvalidOperationException("The entity set does not allow " + operation + ".");
            }
        }

        internal void Add(Entity entity)
        {
            Check(EntitySetOperations.Add);
            entity.EntitySet = this;
            entity.Operation = EntityOperationType.Insert;
            Entities.Add(entity);
        }

        internal void Remove(Entity entity)
        {
            Check(EntitySetOperations.Remove);
            if (entity.Operation == EntityOperationType.Insert)
            {
                Entities.Remove(entity);
                entity.EntitySet = null;
            }
            entity.Operation = entity.EntitySet == null ? EntityOperationType.None : EntityOperationType.Delete;
        }

        /// <summary>Keeps one entity per identity: where the set holds one already, that one stays.</summary>
        internal Entity Load(Entity entity)
        {
            var identity = entity.GetIdentity();
            var held = Entities.FirstOrDefault(e => Equals(e.GetIdentity(), identity));
            if (held != null)
            {
                return held;
            }
            entity.EntitySet = this;
            Entities.Add(entity);
            return entity;
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet
        where TEntity : Entity
    {
        internal EntitySet(EntitySetOperations supportedOperations)
            : base(supportedOperations)
        {
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> entitySets = new Dictionary<Type, EntitySet>();

        public EntitySet<TEntity> GetEntitySet<TEntity>()
            where TEntity : Entity
        {
            return (EntitySet<TEntity>)entitySets[typeof(TEntity)];
        }

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations)
            where TEntity : Entity
        {
            entitySets[typeof(TEntity)] = new EntitySet<TEntity>(supportedOperations);
        }

        internal EntitySet EntitySetFor(Type entityType)
        {
            return entitySets[entityType];
        }

        internal List<Entity> GetChanges()
        {
            return entitySets.Values.SelectMany(s => s.Entities).Where(e => e.Operation != EntityOperationType.None).ToList();
        }

        internal void AcceptChanges()
        {
            foreach (var set in entitySets.Values)
            {
                set.Entities.RemoveAll(e => e.Operation == EntityOperationType.Delete);
                set.Entities.ForEach(e => e.AcceptChanges());
            }
        }
    }

    internal interface IQueryResult
    {
        IEnumerable Results { get; set; }
    }

    /// <summary>
    /// This stub's result carries only RootResults, unlike the library's QueryResult&lt;T&gt;,
    /// which also carries IncludedResults and TotalCount.
    /// </summary>
    [DataContract(Name = "QueryResultOf{0}", Namespace = "DomainServices")]
    public sealed class QueryResult<T> : IQueryResult
    {
        [DataMember]
        public IEnumerable<T> RootResults { get; private set; }

        IEnumerable IQueryResult.Results
        {
            get { return RootResults; }
            set { RootResults = value.Cast<T>().ToList(); }
        }
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class ChangeSetEntry
    {
        [DataMember]
        public int Id { get; internal set; }

        [DataMember]
        public EntityOperationType Operation { get; internal set; }

        [DataMember]
        public object Entity { get; internal set; }

        [DataMember]
        public object OriginalEntity { get; internal set; }
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class DomainServiceFault
    {
        [DataMember]
        public int ErrorCode { get; internal set; }

        [DataMember]
        public string ErrorMessage { get; internal set; }
    }

    /// <summary>
    /// Calls a domain service as its contract says: an operation marked [WebGet] is a GET with its
    /// parameters in the query string, another a POST of its one parameter; the End method's type is
    /// the answer's, and a fault comes back as an exception.
    /// </summary>
    public sealed class DomainClient
    {
        private readonly Type contract;
        private readonly Uri address;
        private readonly Type[] knownTypes;

        internal DomainClient(Type contract, Uri address)
        {
            this.contract = contract;
            this.address = address;
            knownTypes = contract.GetMethods().Select(m => m.ReturnType).Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(QueryResult<>))
                .Select(t => t.GetGenericArguments()[0]).Distinct().ToArray();
        }

        internal object Invoke(string operationName, params object[] parameters)
        {
            var begin = contract.GetMethod("Begin" + operationName);
            var get = begin.IsDefined(typeof(WebGetAttribute), false);
            var names = begin.GetParameters().Select(p => p.Name).ToArray();
            var request = WebRequest.Create(address + "/" + operationName + (get ? "?" + string.Join("&", parameters
                .Select((value, i) => value == null ? null : names[i] + "=" + Uri.EscapeDataString(value.ToString())).Where(p => p != null)) : ""));
            if (!get)
            {
                request.Method = "POST";
                request.ContentType = "text/xml";
                using (var body = request.GetRequestStream())
                {
                    DomainServiceHost.Serializer(begin.GetParameters()[0].ParameterType, knownTypes).WriteObject(body, parameters[0]);
                }
            }
            try
            {
                using (var response = request.GetResponse())
                {
                    return DomainServiceHost.Serializer(contract.GetMethod("End" + operationName).ReturnType, knownTypes).ReadObject(response.GetResponseStream());
                }
            }
            catch (WebException exception) when (exception.Response != null)
            {
                var fault = (DomainServiceFault)DomainServiceHost.Serializer(typeof(DomainServiceFault), knownTypes).ReadObject(exception.Response.GetResponseStream());
                throw new InvalidOperationException(fault.ErrorMessage, exception);
            }
        }
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    /// <summary>The changes that a domain service is submitting.</summary>
    public sealed class ChangeSet
    {
        private readonly List<ChangeSetEntry> entries;

        internal ChangeSet(List<ChangeSetEntry> entries)
        {
            this.entries = entries;
        }

        public T GetOriginal<T>(T clientEntity)
            where T : class
        {
            return entries.Where(e => e.Entity == clientEntity).Select(e => e.OriginalEntity as T).FirstOrDefault();
        }
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>
    /// This stub's attribute has no RequiresSecureEndpoint property, unlike the library's
    /// EnableClientAccessAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute { }

    /// <summary>
    /// Serves each [EnableClientAccess] domain service of the given assemblies over HTTP, at its full
    /// type name with dots as dashes plus ".svc". Its queries and [Invoke] operations answer GET
    /// with their parameters in the query string, SubmitChanges answers POST; an error answers a
    /// DomainServiceFault. A query answers a QueryResult of its entities.
    /// </summary>
    public static class DomainServiceHost
    {
        /// <summary>The server's base address: the SERVER_BASE_ADDRESS setting, by default http://127.0.0.1:8080/.</summary>
        public static Uri BaseAddress
        {
            get { return new Uri(Environment.GetEnvironmentVariable("SERVER_BASE_ADDRESS") ?? "http://127.0.0.1:8080/"); }
        }

        /// <summary>Serves the requests one at a time until the listener stops.</summary>
        public static HttpListener Start(Uri baseAddress, IEnumerable<Assembly> assemblies)
        {
            var services = assemblies.SelectMany(a => a.GetTypes()).Where(t => t.IsDefined(typeof(EnableClientAccessAttribute), false))
                .ToDictionary(t => t.FullName.Replace('.', '-') + ".svc");
            var listener = new HttpListener();
            listener.Prefixes.Add(baseAddress.ToString());
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        Answer(listener.GetContext(), services);
                    }
                    catch (Exception exception) when (exception is HttpListenerException || exception is IOException || exception is ObjectDisposedException)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        internal static DataContractSerializer Serializer(Type type, Type[] knownTypes)
        {
            return new DataContractSerializer(type, knownTypes);
        }

        private static bool IsQuery(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IQueryable<>);
        }

        private static void Answer(HttpListenerContext context, Dictionary<string, Type> services)
        {
            var knownTypes = new Type[0];
            object result;
            try
            {
                var segments = context.Request.Url.Segments;
                Type type = null;
                if (segments.Length < 3 || !services.TryGetValue(segments[segments.Length - 2].TrimEnd('/'), out type))
                {
                    throw new MissingMethodException("No domain service at " + context.Request.Url.AbsolutePath + ".");
                }
                knownTypes = type.GetMethods().Select(m => m.ReturnType).Where(IsQuery).Select(t => t.GetGenericArguments()[0]).Distinct().ToArray();
                var service = Activator.CreateInstance(type);
                var name = segments[segments.Length - 1];
                var method = type.GetMethod(name);
                if (context.Request.HttpMethod == "POST" && name == "SubmitChanges")
                {
                    var changeSet = (IEnumerable<ChangeSetEntry>)Serializer(typeof(IEnumerable<ChangeSetEntry>), knownTypes).ReadObject(context.Request.InputStream);
                    result = ((IDomainService)service).Submit(changeSet.ToList());
                }
                else if (context.Request.HttpMethod == "GET" && method != null && (IsQuery(method.ReturnType) || method.IsDefined(typeof(InvokeAttribute), false)))
                {
                    result = Reflect.Invoke(method, service, method.GetParameters().Select(p => Convert.ChangeType(context.Request.QueryString[p.Name], p.ParameterType)).ToArray());
                    if (IsQuery(method.ReturnType))
                    {
                        var queryResult = (IQueryResult)Activator.CreateInstance(typeof(QueryResult<>).MakeGenericType(method.ReturnType.GetGenericArguments()));
                        queryResult.Results = (IEnumerable)result;
                        result = queryResult;
                    }
                }
                else
                {
                    throw new MissingMethodException("No " + context.Request.HttpMethod + " operation " + name + " on " + type.Name + ".");
                }
            }
            catch (Exception exception)
            {
                context.Response.StatusCode = exception is MissingMethodException ? 404 : 500;
                result = new DomainServiceFault { ErrorCode = context.Response.StatusCode, ErrorMessage = exception.GetBaseException().Message };
            }
            context.Response.ContentType = "text/xml";
            Serializer(result.GetType(), knownTypes).WriteObject(context.Response.OutputStream, result);
            context.Response.Close();
        }
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public static class ObjectContextExtensions
    {
        /// <summary>Attaches the entity as modified: the properties that differ from the original are the ones saved.</summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original)
            where T : class
        {
            objectSet.Attach(current);
            ((EntityObject)(object)current).Original = original == null ? null : ((EntityObject)(object)original).GetValues();
            objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
        }
    }
}
