/*
 * Defines a Customer entity with eleven string properties and its nested DetailsClass, which holds
 * the metadata and backing state for each property. No public property on Customer stores or
 * computes its own value. Each getter and setter passes the work to the static
 * EntityDetails.GetValue or SetValue helper along with a static Entry from PropertySetProperties.
 * Each Entry links a property name to a private Data field in DetailsClass and to getter and
 * setter lambdas that reach the IImplementation object. PropertySet exposes the same entries as
 * typed property objects, and DetailsClass's static constructor makes sure the entries exist
 * before either path is used.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// Sealed entity type whose generic base ties it to DetailsClass. Every property below depends
    /// on that pairing, because each accessor names EntityDetails&lt;Customer,
    /// Customer.DetailsClass&gt; explicitly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Customer :
        global::Microsoft.LightSwitch.Framework.Base.EntityObject<Customer, Customer.DetailsClass>
    {
        /// <summary>
        /// The parameterless constructor chains to the EntitySet overload with null, so it runs the
        /// same Initialize call. What the base class does with a null entity set is left to
        /// EntityObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public Customer() : this(null) { }
        
        /// <summary>
        /// Main constructor: the entity set goes to the EntityObject base first, and only then is
        /// EntityDetails initialized for this instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public Customer(global::Microsoft.LightSwitch.Framework.EntitySet<Customer> entitySet) : base(entitySet)
        {
            // Runs after the base constructor has returned, so the details machinery sees an
            // object whose base state, including the entity set, is already in place. The property
            // accessors below go through EntityDetails and rely on this call having happened for
            // the instance.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Private shortcut to the running application, typed with this project's DataWorkspace. It
        /// reads the static Application.Current on every access instead of caching it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                // Returns the current static instance each time, so the value follows whatever
                // Application.Current holds at the moment of the call.
                return global::LightSwitchApplication.Application.Current;
            }
        }
        
        /// <summary>
        /// Private shortcut to the data workspace that owns this entity, reached through the
        /// entity's own details chain rather than through Application.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                // Walks from this entity's details to its entity set, from there to the set's data
                // service, and on to that service's workspace. The explicit cast throws
                // InvalidCastException if the workspace object is not a
                // LightSwitchApplication.DataWorkspace. A link in the chain that is null would
                // fail here too.
                return ((LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace));
            }
        }
        
        /// <summary>
        /// Each of the eleven public string properties below follows one pattern. The getter calls
        /// EntityDetails.GetValue and the setter calls EntityDetails.SetValue, each with this
        /// entity and the matching static Entry. To add a property, keep five pieces in step: this
        /// accessor, a Data field in DetailsClass, a PropertySet getter, a PropertySetProperties
        /// Entry with the same name string, and an IImplementation member.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string CustomerID
        {
            get
            {
                // The Entry passed in is PropertySetProperties.CustomerID. Its getter lambda reads
                // ImplementationEntity.CustomerID, so passing the wrong Entry here would silently
                // read another column.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.CustomerID);
            }
            set
            {
                // Passes the incoming value and the CustomerID Entry to SetValue. The property
                // holds no field of its own, so nothing is stored on Customer itself.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.CustomerID, value);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string CompanyName
        {
            get
            {
                // Same routing as CustomerID. Pairing this getter with
                // PropertySetProperties.CompanyName is the only thing that makes it read the
                // company name.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.CompanyName);
            }
            set
            {
                // For example, setting CompanyName = "Acme" calls SetValue with the CompanyName
                // Entry, the Entry whose setter lambda assigns ImplementationEntity.CompanyName.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.CompanyName, value);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string ContactName
        {
            get
            {
                // Reads through the ContactName Entry. A mismatched Entry would compile without
                // error, because every Entry here has the same string type.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.ContactName);
            }
            set
            {
                // Writes through the ContactName Entry with the caller's value, which can be null
                // because the type is a plain string.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.ContactName, value);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string ContactTitle
        {
            get
            {
                // Reads through the ContactTitle Entry. Like all the string properties here, any
                // length and any null check is up to the details layer, not this accessor.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.ContactTitle);
            }
            set
            {
                // Writes through the ContactTitle Entry. This accessor itself applies no
                // validation.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.ContactTitle, value);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Address
        {
            get
            {
                // Reads through the Address Entry, whose name string "Address" has to match the
                // property name.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.Address);
            }
            set
            {
                // Writes through the Address Entry.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.Address, value);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string City
        {
            get
            {
                // Reads through the City Entry.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.City);
            }
            set
            {
                // For example, assigning City = "Lyon" hands "Lyon" and PropertySetProperties.City
                // to SetValue. That Entry's setter lambda is (d, v) => d.ImplementationEntity.City
                // = v.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.City, value);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Region
        {
            get
            {
                // Reads through the Region Entry. Region is a string like the rest, so an empty or
                // null region goes through unchanged here.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.Region);
            }
            set
            {
                // Writes through the Region Entry.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.Region, value);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string PostalCode
        {
            get
            {
                // Reads through the PostalCode Entry. Postal codes are kept as strings, so leading
                // zeros and letters survive with no numeric conversion.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.PostalCode);
            }
            set
            {
                // Writes through the PostalCode Entry.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.PostalCode, value);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Country
        {
            get
            {
                // Reads through the Country Entry.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.Country);
            }
            set
            {
                // Writes through the Country Entry.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.Country, value);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Phone
        {
            get
            {
                // Reads through the Phone Entry. Phone numbers are strings, so this code applies
                // no formatting or parsing.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.Phone);
            }
            set
            {
                // Writes through the Phone Entry.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.Phone, value);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string Fax
        {
            get
            {
                // Reads through the Fax Entry, the last of the eleven properties. It follows the
                // same pattern as the others.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.GetValue(this, Customer.DetailsClass.PropertySetProperties.Fax);
            }
            set
            {
                // Writes through the Fax Entry.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.SetValue(this, Customer.DetailsClass.PropertySetProperties.Fax, value);
            }
        }
        
        /// <summary>
        /// Nested details type that holds all per-entity state and metadata. Its generic base binds
        /// together the entity, this class, IImplementation, PropertySet and the command and method
        /// sets. EditorBrowsable(Never) hides it from IntelliSense, but it stays public.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass :
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass, Customer.DetailsClass.IImplementation, Customer.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Customer, Customer.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Customer, Customer.DetailsClass>>
        {
            /// <summary>
            /// Static registration for the entity type. The first lambda builds a new Customer for
            /// a given entity set using the one-argument constructor. The second is an action that
            /// does nothing, and the third is a predicate that returns false for every entity.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.Entry __CustomerEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Customer, Customer.DetailsClass>.Entry(
                    (es) => new Customer(es),
                    (e) => { },
                    (e) => false);

            /// <summary>
            /// Each Data field below is the per-instance storage slot for one property. It is
            /// private to DetailsClass, and code outside this class reaches it only through the
            /// ref-passing lambda in the matching PropertySetProperties Entry.
            /// DebuggerBrowsable(Never) keeps these fields out of debugger variable windows.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _CustomerID;
            
            /// <summary>
            /// Storage slot for CompanyName. The CompanyName Entry passes it by ref.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _CompanyName;
            
            /// <summary>
            /// Storage slot for ContactName.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _ContactName;
            
            /// <summary>
            /// Storage slot for ContactTitle.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _ContactTitle;
            
            /// <summary>
            /// Storage slot for Address.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _Address;
            
            /// <summary>
            /// Storage slot for City.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _City;
            
            /// <summary>
            /// Storage slot for Region.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _Region;
            
            /// <summary>
            /// Storage slot for PostalCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _PostalCode;
            
            /// <summary>
            /// Storage slot for Country.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _Country;
            
            /// <summary>
            /// Storage slot for Phone.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _Phone;
            
            /// <summary>
            /// Storage slot for Fax, the last of the eleven slots. Each slot is matched one to one
            /// with an Entry.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Data _Fax;

            /// <summary>
            /// Having a static constructor means __CustomerEntry's field initializer runs just
            /// before this body, when DetailsClass is first used, rather than at a time the runtime
            /// picks.
            /// </summary>
            static DetailsClass()
            {
                // The read is here only for its side effect. Accessing a static field of
                // PropertySetProperties makes the runtime initialize that class's static fields
                // first, so all eleven Entry objects exist once DetailsClass is initialized. The
                // local itself is never used. Removing this line could postpone creating the
                // entries until some later first access.
                var initializeEntry = Customer.DetailsClass.PropertySetProperties.CustomerID;
            }

            /// <summary>
            /// Public parameterless constructor. All per-instance setup happens in the base class
            /// and in the Initialize call made from Customer's constructor.
            /// </summary>
            public DetailsClass()
            {
            }
            
            /// <summary>
            /// The new modifier hides the base Commands member with one typed as this entity's
            /// command set. It returns base.Commands without conversion.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Customer, Customer.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Hides the base Methods member the same way and returns base.Methods as the typed
            /// method set.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Customer, Customer.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            /// <summary>
            /// Hides the base Properties member so callers get PropertySet and its named getters.
            /// base.Properties is returned with no cast, which works because PropertySet is the set
            /// type given in the generic base.
            /// </summary>
            public new Customer.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Typed view over the entity's property objects, with one getter per Customer
            /// property. Each getter looks up its Entry and casts the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet :
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Customer, Customer.DetailsClass>
            {
                /// <summary>
                /// Empty constructor. Items come from the EntityPropertySet base and are looked up
                /// by Entry, not kept in fields.
                /// </summary>
                public PropertySet()
                {
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> CustomerID
                {
                    get
                    {
                        // GetItem looks up the property object registered for the CustomerID
                        // Entry. The as cast gives null rather than throwing when the item is not
                        // an EntityStorageProperty of string.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.CustomerID) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> CompanyName
                {
                    get
                    {
                        // Looks up CompanyName by its Entry. A null result means the item was not
                        // the expected storage-property type.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.CompanyName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> ContactName
                {
                    get
                    {
                        // Looks up ContactName by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.ContactName) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> ContactTitle
                {
                    get
                    {
                        // Looks up ContactTitle by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.ContactTitle) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> Address
                {
                    get
                    {
                        // Looks up Address by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.Address) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> City
                {
                    get
                    {
                        // Looks up City by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.City) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> Region
                {
                    get
                    {
                        // Looks up Region by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.Region) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> PostalCode
                {
                    get
                    {
                        // Looks up PostalCode by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.PostalCode) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> Country
                {
                    get
                    {
                        // Looks up Country by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.Country) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> Phone
                {
                    get
                    {
                        // Looks up Phone by its Entry.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.Phone) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
                
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string> Fax
                {
                    get
                    {
                        // Looks up Fax by its Entry, the last of the eleven getters.
                        return this.GetItem(Customer.DetailsClass.PropertySetProperties.Fax) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>;
                    }
                }
            }
            
            /// <summary>
            /// Holds one static Entry per property. These objects are shared by all Customer
            /// instances and are passed as keys to GetValue, SetValue and GetItem. The class is
            /// internal, so only this assembly can reach the entries directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal class PropertySetProperties
            {
                /// <summary>
                /// Each Entry takes seven arguments, in this order: the property name, a lambda
                /// giving by-ref access to the instance's Data field, a predicate that always
                /// returns false, a two-argument action that does nothing, a getter and a setter
                /// over ImplementationEntity, and a one-argument action that does nothing. The name
                /// string must match the property for name-based lookups to line up.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry CustomerID = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "CustomerID",
                        (c, d, sf) => c(d, ref d._CustomerID, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.CustomerID,
                        (d, v) => d.ImplementationEntity.CustomerID = v,
                        (e) => { });

                /// <summary>
                /// Same layout for CompanyName. The second lambda calls the supplied callback c
                /// with the details object d, ref d._CompanyName and sf. Passing by ref lets the
                /// callback read or replace the field on that particular DetailsClass instance.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry CompanyName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "CompanyName",
                        (c, d, sf) => c(d, ref d._CompanyName, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.CompanyName,
                        (d, v) => d.ImplementationEntity.CompanyName = v,
                        (e) => { });

                /// <summary>
                /// Same layout for ContactName. The backing field is _ContactName, and
                /// ImplementationEntity.ContactName is the value the getter and setter lambdas use.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry ContactName = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "ContactName",
                        (c, d, sf) => c(d, ref d._ContactName, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.ContactName,
                        (d, v) => d.ImplementationEntity.ContactName = v,
                        (e) => { });

                /// <summary>
                /// Same layout for ContactTitle. The name string, the ref field and the interface
                /// member must all refer to ContactTitle.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry ContactTitle = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "ContactTitle",
                        (c, d, sf) => c(d, ref d._ContactTitle, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.ContactTitle,
                        (d, v) => d.ImplementationEntity.ContactTitle = v,
                        (e) => { });

                /// <summary>
                /// Same layout for Address. The getter lambda reads d.ImplementationEntity.Address
                /// and the setter assigns it.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry Address = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "Address",
                        (c, d, sf) => c(d, ref d._Address, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.Address,
                        (d, v) => d.ImplementationEntity.Address = v,
                        (e) => { });

                /// <summary>
                /// Same layout for City.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry City = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "City",
                        (c, d, sf) => c(d, ref d._City, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.City,
                        (d, v) => d.ImplementationEntity.City = v,
                        (e) => { });

                /// <summary>
                /// Same layout for Region.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry Region = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "Region",
                        (c, d, sf) => c(d, ref d._Region, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.Region,
                        (d, v) => d.ImplementationEntity.Region = v,
                        (e) => { });

                /// <summary>
                /// Same layout for PostalCode.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry PostalCode = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "PostalCode",
                        (c, d, sf) => c(d, ref d._PostalCode, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.PostalCode,
                        (d, v) => d.ImplementationEntity.PostalCode = v,
                        (e) => { });

                /// <summary>
                /// Same layout for Country.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry Country = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "Country",
                        (c, d, sf) => c(d, ref d._Country, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.Country,
                        (d, v) => d.ImplementationEntity.Country = v,
                        (e) => { });

                /// <summary>
                /// Same layout for Phone.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry Phone = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "Phone",
                        (c, d, sf) => c(d, ref d._Phone, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.Phone,
                        (d, v) => d.ImplementationEntity.Phone = v,
                        (e) => { });

                /// <summary>
                /// Same layout for Fax. Every Entry here uses the same constant false predicate and
                /// no-op actions, so none of the eleven properties attaches extra per-property
                /// behavior through those slots.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry Fax = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Customer, Customer.DetailsClass, string>.Entry(
                        "Fax",
                        (c, d, sf) => c(d, ref d._Fax, sf),
                        (e) => false,
                        (e, r) => { },
                        (d) => d.ImplementationEntity.Fax,
                        (d, v) => d.ImplementationEntity.Fax = v,
                        (e) => { });
            }
            
            /// <summary>
            /// Contract for the object behind ImplementationEntity. It has one string get/set pair
            /// per Customer property, and the Entry getter and setter lambdas are the only code
            /// shown that calls these members. It extends IEntityImplementation, so an implementing
            /// type must meet that contract as well.
            /// </summary>
            public interface IImplementation :
                global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Read and written only through the CustomerID Entry lambdas. Renaming it means
                /// changing both of those lambdas.
                /// </summary>
                string CustomerID
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the CompanyName Entry getter and setter.
                /// </summary>
                string CompanyName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the ContactName Entry getter and setter.
                /// </summary>
                string ContactName
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the ContactTitle Entry getter and setter.
                /// </summary>
                string ContactTitle
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the Address Entry getter and setter.
                /// </summary>
                string Address
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the City Entry getter and setter.
                /// </summary>
                string City
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the Region Entry getter and setter.
                /// </summary>
                string Region
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the PostalCode Entry getter and setter.
                /// </summary>
                string PostalCode
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the Country Entry getter and setter.
                /// </summary>
                string Country
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the Phone Entry getter and setter.
                /// </summary>
                string Phone
                {
                    get;
                    set;
                }
                
                /// <summary>
                /// Used by the Fax Entry getter and setter. Together with the members above, this
                /// gives eleven, matching the eleven Entry objects and Data fields.
                /// </summary>
                string Fax
                {
                    get;
                    set;
                }
            }
        }
    }
}
