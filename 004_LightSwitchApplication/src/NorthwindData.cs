using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;

namespace LightSwitchApplication
{
    /// <summary>
    /// The single session data service for the NorthwindData data layer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class NorthwindData : global::Microsoft.LightSwitch.Framework.Base.DataService<NorthwindData, NorthwindData.DetailsClass>
    {
        public NorthwindData()
            : base()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public global::Microsoft.LightSwitch.Framework.EntitySet<LightSwitchApplication.Customer> Customers
        {
            get
            {
                return DataServiceDetails<NorthwindData, DetailsClass>.GetValue<global::LightSwitchApplication.Customer>(this, DetailsClass.PropertySetProperties.Customers);
            }
        }

        /// <summary>
        /// Invokes the NorthwindData.Customers_Single(String) query with the specified parameters.
        /// </summary>
        /// <param name="CustomerID"></param>
        public LightSwitchApplication.Customer Customers_Single(string CustomerID)
        {
            return this.Details.Methods.Customers_Single.CreateInvocation(CustomerID).Execute();
        }

        /// <summary>
        /// Invokes the NorthwindData.Customers_SingleOrDefault(String) query with the specified parameters.
        /// </summary>
        /// <param name="CustomerID"></param>
        public LightSwitchApplication.Customer Customers_SingleOrDefault(string CustomerID)
        {
            return this.Details.Methods.Customers_SingleOrDefault.CreateInvocation(CustomerID).Execute();
        }

        #region Data-service Classes
        /// <summary>
        /// The DataService details class for the single session NorthwindData.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed partial class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, NorthwindData.DetailsClass.PropertySet, NorthwindData.DetailsClass.MethodSet>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data _Customers = null;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data _Customers_Single = null;

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data _Customers_SingleOrDefault = null;

            /// <summary>
            /// Constructs the details object for the NorthwindData
            /// </summary>
            public DetailsClass()
                : base()
            {
            }


            static DetailsClass()
            {
                var initInstance = MethodSetProperties.Customers_Single;
                var initInstance2 = PropertySetProperties.Customers;
            }

            /// <summary>
            /// The available queries on the NorthwindData
            /// </summary>
            public new DetailsClass.MethodSet Methods
            {
                get { return base.Methods; }
            }

            /// <summary>
            /// The available properties on the NorthwindData
            /// </summary>
            public new DetailsClass.PropertySet Properties
            {
                get { return base.Properties; }
            }

            /// <summary>
            /// The available queries on the NorthwindData
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed partial class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass>
            {
                public MethodSet()
                {
                }
                public new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer> Customers_Single
                {
                    get
                    {
                        return base.GetItem<global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>>(MethodSetProperties.Customers_Single);
                    }
                }

                public new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer> Customers_SingleOrDefault
                {
                    get
                    {
                        return base.GetItem<global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>>(MethodSetProperties.Customers_SingleOrDefault);
                    }
                }
            }

            /// <summary>
            /// The available properties on the NorthwindData
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed partial class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass>
            {
                public PropertySet()
                {
                }
                public new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer> Customers
                {
                    get
                    {
                        return base.GetItem<global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>>(PropertySetProperties.Customers);
                    }
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal partial class MethodSetProperties
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Entry Customers_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Entry("Customers_Single", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.NorthwindData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data>(_Customers_Single_Stub));
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Entry Customers_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Entry("Customers_SingleOrDefault", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.NorthwindData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data>(_Customers_SingleOrDefault_Stub));

                private static void _Customers_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data> c, DetailsClass d, object sf) { c(d, ref d._Customers_Single, sf); }
                private static void _Customers_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data> c, DetailsClass d, object sf) { c(d, ref d._Customers_SingleOrDefault, sf); }

                public MethodSetProperties()
                {
                }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal partial class PropertySetProperties
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Entry Customers = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Entry("Customers", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.NorthwindData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data>(_Customers_Stub));

                private static void _Customers_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<LightSwitchApplication.NorthwindData, LightSwitchApplication.NorthwindData.DetailsClass, LightSwitchApplication.Customer>.Data> c, DetailsClass d, object sf) { c(d, ref d._Customers, sf); }

                public PropertySetProperties()
                {
                }
            }
        }
        #endregion
    }
}
