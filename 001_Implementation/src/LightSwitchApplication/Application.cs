namespace LightSwitchApplication
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Client;
    using Microsoft.LightSwitch.Model;

    /// <summary>
    /// The LightSwitchApplication.Application client implementation.
    /// </summary>
    public sealed class Application : IClientApplication, IApplication<DataWorkspace>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Application"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public Application(IApplicationDefinition applicationDefinition)
        {
        }

        /// <summary>
        /// Get the current application instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static Application Current
        {
            get
            {
                return (Application)global::Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current;
            }
        }
    }
}
