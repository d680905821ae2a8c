namespace LightSwitchApplication.Implementation
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Model;

    [ModuleFactoryAttribute("LightSwitchApplication")]
    [Export(typeof(IModuleFactory))]
    [DebuggerNonUserCode]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}

namespace NorthwindData.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using Microsoft.LightSwitch.Internal;

    /// <summary>
    /// Represents NorthwindData data service.
    /// </summary>
    public class NorthwindDataObjectContext : ObjectContext
    {
        private ObjectSet<global::NorthwindData.Implementation.Customer> _Customers;

        /// <summary>
        /// Initializes a new NorthwindDataObjectContext instance.
        /// </summary>
        public NorthwindDataObjectContext() : base("name=NorthwindDataObjectContext", "NorthwindDataObjectContext")
        {
        }

        /// <summary>
        /// Initializes a new NorthwindDataObjectContext instance.
        /// </summary>
        public NorthwindDataObjectContext(string connectionString)  : base(connectionString, "NorthwindDataObjectContext")
        {
        }

        /// <summary>
        /// Initializes a new NorthwindDataObjectContext instance.
        /// </summary>
        public NorthwindDataObjectContext(EntityConnection connection) : base(connection, "NorthwindDataObjectContext")
        {
        }

        /// <summary>
        /// The entity set representing the Customer entities.
        /// </summary>
        public ObjectSet<global::NorthwindData.Implementation.Customer> Customers
        {
            get
            {
                if (this._Customers == null)
                {
                    this._Customers = this.CreateObjectSet<global::NorthwindData.Implementation.Customer>("Customers");
                }
                return this._Customers;
            }
        }

        /// <summary>
        /// Adds a new Customer to the Customers entity set.
        /// </summary>
        public void AddToCustomers(global::NorthwindData.Implementation.Customer customer)
        {
            this.AddObject("Customers", customer);
        }
    }

    /// <summary>
    /// Represents the NorthwindData.Customer entity.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="NorthwindData", Name="Customer")]
    [Serializable()]
    [DataContract(IsReference=true)]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    public class Customer: EntityObject, global::LightSwitchApplication.Customer.DetailsClass.IImplementation, IEntityImplementation
    {
        /// <summary>
        /// Creates a new Customer object.
        /// </summary>
        public static global::NorthwindData.Implementation.Customer CreateCustomer(string customerID, string companyName)
        {
            return new global::NorthwindData.Implementation.Customer
            {
                CustomerID = customerID,
                CompanyName = companyName
            };
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CustomerID
        {
            get
            {
                return this._CustomerID;
            }
            set
            {
                if (this._CustomerID != value)
                {
                    this.ReportPropertyChanging("CustomerID");
                    this._CustomerID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CustomerID");
                }
            }
        }
        private string _CustomerID = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CompanyName
        {
            get
            {
                return this._CompanyName;
            }
            set
            {
                this.ReportPropertyChanging("CompanyName");
                this._CompanyName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CompanyName");
            }
        }
        private string _CompanyName = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                this.ReportPropertyChanging("ContactName");
                this._ContactName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactName");
            }
        }
        private string _ContactName = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ContactTitle
        {
            get
            {
                return this._ContactTitle;
            }
            set
            {
                this.ReportPropertyChanging("ContactTitle");
                this._ContactTitle = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactTitle");
            }
        }
        private string _ContactTitle = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                this._Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }
        private string _Address = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                this.ReportPropertyChanging("City");
                this._City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }
        private string _City = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Region
        {
            get
            {
                return this._Region;
            }
            set
            {
                this.ReportPropertyChanging("Region");
                this._Region = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Region");
            }
        }
        private string _Region = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PostalCode
        {
            get
            {
                return this._PostalCode;
            }
            set
            {
                this.ReportPropertyChanging("PostalCode");
                this._PostalCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostalCode");
            }
        }
        private string _PostalCode = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                this.ReportPropertyChanging("Country");
                this._Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }
        private string _Country = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                this.ReportPropertyChanging("Phone");
                this._Phone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
            }
        }
        private string _Phone = default(string);

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                this.ReportPropertyChanging("Fax");
                this._Fax = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
            }
        }
        private string _Fax = default(string);
        IEntityImplementationHost IEntityImplementation.Host
        {
            get { return this.__host; }
        }
        void IEntityImplementation.Initialize(IEntityImplementationHost host)
        {
            this.__host = host;
        }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        private IEntityImplementationHost __host;
    }
}

namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using global::NorthwindData.Implementation;

    /// <summary>
    /// Represents the domain service exposing database operations.
    /// </summary>
    [EnableClientAccess()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    public class NorthwindDataDomainService : DomainService<NorthwindDataObjectContext>
    {
        /// <summary>
        /// Initializes a new NorthwindDataDomainService instance.
        /// </summary>
        public NorthwindDataDomainService()
        {
        }

        /// <summary>
        /// Adds an entity to the object state manager for eventual insertion upon submit operation.
        /// </summary>
        /// <param name="entity">The entity to be inserted.</param>
        public void InsertCustomer(global::NorthwindData.Implementation.Customer entity)
        {
            if ((entity.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entity, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Customers.AddObject(entity);
            }
        }

        /// <summary>
        /// Updates an entity in the context for eventual database update upon submit operation.
        /// </summary>
        /// <param name="currentEntity">The entity to be updated.</param>
        public void UpdateCustomer(global::NorthwindData.Implementation.Customer currentEntity)
        {
            this.ObjectContext.Customers.AttachAsModified(currentEntity, this.ChangeSet.GetOriginal(currentEntity));
        }

        /// <summary>
        /// Attaches an entity to the context and marks it for deletion upon submit operation.
        /// </summary>
        /// <param name="entity">The entity to be deleted.</param>
        public void DeleteCustomer(global::NorthwindData.Implementation.Customer entity)
        {
            if ((entity.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Customers.Attach(entity);
            }
            this.DeleteEntity(entity);
        }

        /// <summary>
        /// Gets the single Customer entity identified by the specified key.
        /// </summary>
        /// <param name="CustomerID">No Metadata Documentation available.</param>
        public IQueryable<global::NorthwindData.Implementation.Customer> Customers_Single(string frameworkOperators, String CustomerID)
        {
            return this.GetQuery<global::NorthwindData.Implementation.Customer>("Customers_Single", frameworkOperators, CustomerID);
        }

        /// <summary>
        /// Gets the single Customer entity identified by the specified key or null if it is not found.
        /// </summary>
        /// <param name="CustomerID">No Metadata Documentation available.</param>
        public IQueryable<global::NorthwindData.Implementation.Customer> Customers_SingleOrDefault(string frameworkOperators, String CustomerID)
        {
            return this.GetQuery<global::NorthwindData.Implementation.Customer>("Customers_SingleOrDefault", frameworkOperators, CustomerID);
        }

        /// <summary>
        /// Gets the Customers_All query result.
        /// </summary>
        public IQueryable<global::NorthwindData.Implementation.Customer> Customers_All(string frameworkOperators)
        {
            return this.GetQuery<global::NorthwindData.Implementation.Customer>("Customers_All", frameworkOperators);
        }

        [Invoke(HasSideEffects=false)]
        public Int32 __GetEntitySetCanInformation(string entitySetName)
        {
            return this.GetEntitySetCanInformation(entitySetName);
        }

        [Invoke(HasSideEffects=false)]
        public Boolean __CanExecuteOperation(string operationName)
        {
            return this.CanExecuteOperation(operationName);
        }

        protected override IDataService CreateDataService()
        {
            DataWorkspace workspace = new DataWorkspace();
            return workspace.NorthwindData;
        }
    }
}


namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using global::NorthwindData.Implementation;

    /// <summary>
    /// Represents data service implementation.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    public class NorthwindDataServiceImplementation : DataServiceImplementation<NorthwindDataObjectContext>
    {
        /// <summary>
        /// Initializes a new NorthwindDataServiceImplementation instance.
        /// </summary>
        public NorthwindDataServiceImplementation(Microsoft.LightSwitch.IDataService dataService) : base(dataService)
        {
        }

        /// <summary>
        /// Gets the single Customer entity identified by the specified key.
        /// </summary>
        /// <param name="CustomerID">No Metadata Documentation available.</param>
        public IQueryable<global::NorthwindData.Implementation.Customer> Customers_Single(string CustomerID)
        {
            return this.GetQuery<global::NorthwindData.Implementation.Customer>("Customers_All").Where(c => (c.CustomerID.CompareTo(CustomerID) == 0));
        }

        /// <summary>
        /// Gets the single Customer entity identified by the specified key or null if it is not found.
        /// </summary>
        /// <param name="CustomerID">No Metadata Documentation available.</param>
        public IQueryable<global::NorthwindData.Implementation.Customer> Customers_SingleOrDefault(string CustomerID)
        {
            return this.GetQuery<global::NorthwindData.Implementation.Customer>("Customers_All").Where(c => (c.CustomerID.CompareTo(CustomerID) == 0));
        }

        /// <summary>
        /// Gets the Customers_All query result.
        /// </summary>
        public IQueryable<global::NorthwindData.Implementation.Customer> Customers_All()
        {
            return this.CreateQuery<global::NorthwindData.Implementation.Customer>("[Customers]").AsQueryable();
        }

        protected override object CreateObject(Type type)
        {
            if (type == typeof(global::NorthwindData.Implementation.Customer))
            {
                return new global::NorthwindData.Implementation.Customer();
            }
            return base.CreateObject(type);
        }

        protected override NorthwindDataObjectContext CreateObjectContext()
        {
            return new NorthwindDataObjectContext(this.GetEntityConnectionString("NorthwindData", @"res://*/NorthwindData.csdl|res://*/NorthwindData.ssdl|res://*/NorthwindData.msl", "System.Data.SqlClient"));
        }

        protected override IEntityImplementation CreateEntityImplementation<T>()
        {
            if (typeof(T) == typeof(global::LightSwitchApplication.Customer))
            {
                return new global::NorthwindData.Implementation.Customer();
            }

            return null;
        }
    }
}

namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Internal;

    /// <summary>
    /// Represents data service factory.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    [Export(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory
    {
        protected override Microsoft.LightSwitch.IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(NorthwindData))
            {
                return new NorthwindDataService();
            }
            return base.CreateDataService(dataServiceType);
        }

        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(NorthwindData))
            {
                return new NorthwindDataServiceImplementation((Microsoft.LightSwitch.IDataService)dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }

    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    [Export(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class __TypeMapping : ITypeMappingProvider
    {
        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if (typeof(global::LightSwitchApplication.Customer) == definitionType)
            {
                return typeof(global::NorthwindData.Implementation.Customer);
            }
            return null;
        }
    }
}
