using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.LightSwitch.Framework;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Threading;

namespace LightSwitchApplication
{
    /// <summary>
    /// Provides access to the workspace for the application in the current executing context.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static class Application
    {
        public static global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Current
        {
            get
            {
                // At run time it throws InvalidCastException if the current application does not
                // implement IApplication of this DataWorkspace, and returns null when no
                // application is current.
                return (global::Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace>)global::Microsoft.LightSwitch.Framework.Base.ApplicationProvider.Current;
            }
        }
    }
}
