namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using global::Microsoft.LightSwitch.Internal;

    /// <summary>
    /// Represents an item in one or more entity sets.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NorthwindData.Implementation")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Customer : Entity, global::LightSwitchApplication.Customer.DetailsClass.IImplementation, IEntityImplementation
    {
        /// <summary>
        /// Returns the Entity Identity for this Entity Instance.  The result is in the format Category:L1:K1, where Category is the Entity Implementation PascalName, and L1:K1 are the key Identities.
        /// </summary>
        /// <returns>Returns the Identity of the current Entity instance.</returns>
        public override object GetIdentity()
        {
            // A newly added entity has no identity yet, so callers must treat null as "not yet
            // saved" rather than as a key value.
            if (((__host != null) && __host.IsNewlyAdded))
            {
                // return null if the key is not set yet.
                return null;
            }
            else
            {
                // The identity is the key field alone, so two loaded customers with equal
                // CustomerID values are the same entity.
                return this._CustomerID;
            }
        }
        
        #region Entity Fields
        
        /// <summary>
        /// The backing field for the CustomerID property.
        /// </summary>
        private string _CustomerID;
        
        /// <summary>
        /// The backing field for the CompanyName property.
        /// </summary>
        private string _CompanyName;
        
        /// <summary>
        /// The backing field for the ContactName property.
        /// </summary>
        private string _ContactName;
        
        /// <summary>
        /// The backing field for the ContactTitle property.
        /// </summary>
        private string _ContactTitle;
        
        /// <summary>
        /// The backing field for the Address property.
        /// </summary>
        private string _Address;
        
        /// <summary>
        /// The backing field for the City property.
        /// </summary>
        private string _City;
        
        /// <summary>
        /// The backing field for the Region property.
        /// </summary>
        private string _Region;
        
        /// <summary>
        /// The backing field for the PostalCode property.
        /// </summary>
        private string _PostalCode;
        
        /// <summary>
        /// The backing field for the Country property.
        /// </summary>
        private string _Country;
        
        /// <summary>
        /// The backing field for the Phone property.
        /// </summary>
        private string _Phone;
        
        /// <summary>
        /// The backing field for the Fax property.
        /// </summary>
        private string _Fax;
        #endregion
        
        #region Entity Properties
        
        /// <summary>
        /// Represents the Customer ID for this Customer.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public string CustomerID
        {
            get
            {
                return this._CustomerID;
            }
            set
            {
                // Assigning an equal value does nothing: no validation runs and no change notice
                // is raised.
                if ((this._CustomerID != value))
                {
                    // Validation runs before the field is written, so a value that fails
                    // validation leaves the stored key unchanged.
                    this.ValidateProperty("CustomerID", value);
                    this._CustomerID = value;
                    // The key raises a plain property change rather than the data member changing
                    // and changed pair, since it is not editable once set except as an initial
                    // value.
                    this.RaisePropertyChanged("CustomerID");
                }
            }
        }
        
        /// <summary>
        /// Represents the company name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CompanyName
        {
            get
            {
                return this._CompanyName;
            }
            set
            {
                // Equal values are skipped, so rebinding the same text never marks the entity as
                // modified.
                if ((this._CompanyName != value))
                {
                    // Changing is raised before validation, so the entity is notified of a pending
                    // edit even when validation then rejects the value.
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    // The field is only written after validation succeeds; the changed notice
                    // follows so listeners always read the new value.
                    this._CompanyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }
        
        /// <summary>
        /// Represents the contact name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._ContactName != value))
                {
                    this.RaiseDataMemberChanging("ContactName");
                    this.ValidateProperty("ContactName", value);
                    this._ContactName = value;
                    this.RaiseDataMemberChanged("ContactName");
                }
            }
        }
        
        /// <summary>
        /// Represents the contact title.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string ContactTitle
        {
            get
            {
                return this._ContactTitle;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._ContactTitle != value))
                {
                    this.RaiseDataMemberChanging("ContactTitle");
                    this.ValidateProperty("ContactTitle", value);
                    this._ContactTitle = value;
                    this.RaiseDataMemberChanged("ContactTitle");
                }
            }
        }
        
        /// <summary>
        /// Represents the street address.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._Address != value))
                {
                    this.RaiseDataMemberChanging("Address");
                    this.ValidateProperty("Address", value);
                    this._Address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }
        
        /// <summary>
        /// Represents the city for the customer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._City != value))
                {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._City = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// Represents the region or state for the customer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Region
        {
            get
            {
                return this._Region;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._Region != value))
                {
                    this.RaiseDataMemberChanging("Region");
                    this.ValidateProperty("Region", value);
                    this._Region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }
        
        /// <summary>
        /// Represents the postal code for the customer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string PostalCode
        {
            get
            {
                return this._PostalCode;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._PostalCode != value))
                {
                    this.RaiseDataMemberChanging("PostalCode");
                    this.ValidateProperty("PostalCode", value);
                    this._PostalCode = value;
                    this.RaiseDataMemberChanged("PostalCode");
                }
            }
        }
        
        /// <summary>
        /// Represents the country name for the customer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._Country != value))
                {
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._Country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }
        
        /// <summary>
        /// Represents the phone number for the customer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._Phone != value))
                {
                    this.RaiseDataMemberChanging("Phone");
                    this.ValidateProperty("Phone", value);
                    this._Phone = value;
                    this.RaiseDataMemberChanged("Phone");
                }
            }
        }
        
        /// <summary>
        /// Represents the fax number for the customer.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                // Same order as the other data members: skip equal values, announce the change,
                // validate, store, then notify.
                if ((this._Fax != value))
                {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._Fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        #endregion
        
        #region IEntityImplementation Implementation
        
        /// <summary>
        /// Represents the host for this particular instance.
        /// </summary>
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        
        /// <summary>
        /// Represents the host for this particular instance.
        /// </summary>
        IEntityImplementationHost IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }
        
        /// <summary>
        /// Intializes the host for this entity.
        /// </summary>
        /// <param name="host">Represents the host for the current instance.</param>
        void IEntityImplementation.Initialize(IEntityImplementationHost host)
        {
            // The host is assigned here and nowhere else in this class; until then it is null, and
            // identity and change forwarding both check for that.
            this.__host = host;
        }
        
        /// <summary>
        /// OnPropertyChanged override. Bubbles property changes down to the host.
        /// </summary>
        /// <param name="e">The arguments for when a property is changed.</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The base notification runs first so local listeners update before the host hears of
            // the change.
            base.OnPropertyChanged(e);
            // Before a host is attached, changes are raised only locally and are not forwarded.
            if ((this.__host != null))
            {
                this.__host.RaisePropertyChanged(e.PropertyName);
            }
        }
        #endregion
    }
}
