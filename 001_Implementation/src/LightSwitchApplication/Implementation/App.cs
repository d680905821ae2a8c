namespace LightSwitchApplication.Implementation
{
    using LightSwitchApplication;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.ClientGenerated;

    /// <summary>
    /// Represents modules for this LightSwitch application.
    /// </summary>
    [Microsoft.LightSwitch.Framework.Base.ModuleFactory("LightSwitchApplication")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(global::Microsoft.LightSwitch.IModuleFactory))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.ComponentModel.Composition.PartCreationPolicyAttribute(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        /// <summary>
        /// Returns an instance of a module defined for this application.
        /// </summary>
        /// <param name="moduleDefinition">A IModuleDefinition used to retrieve a module.</param>
        /// <returns>An IModule. For example, a screen (IScreen) or application (IApplication).</returns>
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
            // Every module definition resolves to the single current application, whatever
            // definition is passed in.
            return Application.Current;
        }
    }

    /// <summary>
    /// Represents the LightSwitch application.
    /// </summary>
    [global::System.ComponentModel.Composition.PartCreationPolicyAttribute(global::System.ComponentModel.Composition.CreationPolicy.Shared)]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(global::Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.ClientApplicationFactory
    {
        /// <summary>
        /// Create an instance of the client application
        /// </summary>
        /// <param name="applicationDefinition">ApplicationDefinition object</param>
        /// <returns>IClientApplication</returns>
        protected override Microsoft.LightSwitch.Client.IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition)
        {
            // The definition passed in by the base factory is handed straight to the application
            // constructor; this factory keeps no reference to it.
            return new Application(applicationDefinition);
        }
    }
}
