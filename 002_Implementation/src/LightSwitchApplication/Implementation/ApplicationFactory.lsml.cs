namespace LightSwitchApplication.Implementation
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;

    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), Export(typeof(IServerApplicationFactory)), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class ApplicationFactory : ServerApplicationFactory
    {
        protected override IServerApplication CreateApplication(IApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            return new LightSwitchApplication.Application(applicationDefinition, logicDispatcher);
        }
    }
}
