namespace LightSwitchApplication
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using LightSwitchApplication;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;
    
    /// <summary>
    /// The LightSwitchApplication.Application implementation.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Application : global::Microsoft.LightSwitch.Framework.Server.ServerApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Application"/> class.
        /// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public Application(global::Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition, global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher) 
            : base(applicationDefinition, logicDispatcher)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Initialize(this);
        }
        
        /// <summary>
        /// Get the current application instance.
        /// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public static new Application Current
        {
            get
            {
                return (Application)global::Microsoft.LightSwitch.Framework.Server.ServerApplication<Application, Application.DetailsClass>.Current;
            }
        }
        
        /// <summary>
        /// Class that contains details about the LightSwitchApplication.Application implementation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
        {
            /// <summary>The application entry instance.</summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly ApplicationDetails<Application, Application.DetailsClass>.Entry __ApplicationEntry;

            /// <summary>
            /// Initializes static fields and prepares entry data structures.
            /// </summary>
            static DetailsClass()
            {
                __ApplicationEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<Application, Application.DetailsClass>.Entry(__Application_Initialized);
            }
        
            private static void __Application_Initialized(Application a)
            {
            }
        
            /// <summary>
            /// Initializes a new instance of the <see cref="DetailsClass"/> type.
            /// </summary>
            public DetailsClass()
            {
            }
        
            /// <summary>
            /// Gets the different object collections of the <see cref="Application"/> instance.
            /// </summary>
			new public Application.DetailsClass.PropertySet Properties
            {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return base.Properties;
                }
            }
            
            /// <summary>
            /// Gets the different command collections of the <see cref="Application"/> instance.
            /// </summary>
			new public Application.DetailsClass.CommandSet Commands
            {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return base.Commands;
                }
            }
            
            /// <summary>
            /// Gets the different method collections of the <see cref="Application"/> instance.
            /// </summary>
			new public Application.DetailsClass.MethodSet Methods
            {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// Type that contains the property getters and setters for <see cref="Application"/>.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
			[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationPropertySet<Application, Application.DetailsClass>
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="PropertySet"/> type. 
                /// </summary>
                public PropertySet()
                {
                }
            }
            
            /// <summary>
            /// Type that contains the commands for <see cref="Application"/>.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
			[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class CommandSet : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationCommandSet<Application, Application.DetailsClass>
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="CommandSet"/> type. 
                /// </summary>
                public CommandSet()
                {
                }
            }
            
            /// <summary>
            /// Type that contains the methods for <see cref="Application"/>.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
			[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class MethodSet : Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationMethodSet<Application, Application.DetailsClass>
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="MethodSet"/> type. 
                /// </summary>
                public MethodSet()
                {
                }
			}

			/// <summary>
			/// Type that contains a detailed description of all the properties in <see cref="DetailsClass.PropertySet"/> class.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
			internal sealed class PropertySetProperties
			{
				/// <summary>
				/// Initializes a new instance of the <see cref="PropertySetProperties"/> type. 
				/// </summary>
				public PropertySetProperties()
				{
				}
			}

			/// <summary>
			/// Type that contains a detailed description of all the properties in <see cref="DetailsClass.CommandSet"/> class.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
			internal sealed class CommandSetProperties
			{
				/// <summary>
				/// Initializes a new instance of the <see cref="CommandSetProperties"/> type. 
				/// </summary>
				public CommandSetProperties()
				{
				}
			}

			/// <summary>
			/// Type that contains a detailed description of all the properties in <see cref="DetailsClass.MethodSet"/> class.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
			internal sealed class MethodSetProperties
			{
				/// <summary>
				/// Initializes a new instance of the <see cref="MethodSetProperties"/> type. 
				/// </summary>
				public MethodSetProperties()
				{
				}
			}
        }
    }
}
