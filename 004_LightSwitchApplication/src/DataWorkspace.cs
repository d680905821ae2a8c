using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;

namespace LightSwitchApplication
{
    #region Data Workspace Classes
    
    /// <summary>
    /// The DataWorkspace class the provides access to all the available IDataServices
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class DataWorkspace : global::Microsoft.LightSwitch.Framework.Base.DataWorkspace<DataWorkspace, DataWorkspace.DetailsClass>
    {
        public DataWorkspace()
        {
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LightSwitchApplication.NorthwindData NorthwindData
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass>.GetValue<NorthwindData>(this, DetailsClass.PropertySetProperties.NorthwindData);
            }
        }

        /// <summary>
        /// The details object for the DataWorkspace.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed partial class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspaceDetails<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.DataWorkspace.DetailsClass.PropertySet>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.NorthwindData>.Data _NorthwindData = null;

            /// <summary>
            /// Constructs the details object for the DataWorkspace
            /// </summary>
            public DetailsClass() : base()
            {
            }

            static DetailsClass()
            {
                var initInstance = PropertySetProperties.NorthwindData;
            }

            /// <summary>
            /// The available properties on the DataWorkspace
            /// </summary>
            public new DetailsClass.PropertySet Properties
            {
                get { return base.Properties; }
            }

            /// <summary>
            /// The available properties on the DataWorkspace
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed partial class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataWorkspacePropertySet<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass>
            {
                public PropertySet()
                {
                }
                public new global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.NorthwindData> NorthwindData
                {
                    get
                    {
                        return base.GetItem<global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.NorthwindData>>(PropertySetProperties.NorthwindData);
                    }
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal partial class PropertySetProperties
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.NorthwindData>.Entry NorthwindData = new global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.NorthwindData>.Entry("NorthwindData", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.DataWorkspace.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.NorthwindData>.Data>(_NorthwindData_Stub));

                private static void _NorthwindData_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataWorkspaceDataServiceProperty<LightSwitchApplication.DataWorkspace, LightSwitchApplication.DataWorkspace.DetailsClass, LightSwitchApplication.NorthwindData>.Data> c, DetailsClass d, object sf) { c(d, ref d._NorthwindData, sf); }

                public PropertySetProperties()
                {
                }
            }
        }
    }
    #endregion
}
