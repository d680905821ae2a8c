using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Microsoft.LightSwitch.Security;

namespace LightSwitchApplication
{
    /// <summary>
    /// Provides strongly-typed access to the defined application permissions.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), DebuggerNonUserCode]
    public static class Permissions
    {
        /// <summary>
        /// Gets all of the defined application permissions
        /// </summary>
        public static ReadOnlyCollection<string> AllPermissions
        {
            get { return ApplicationPermissions.AllPermissions; }
        }
        #region Members
        /// <summary>
        /// Represents the definition of the 'SecurityAdministration' permission.
        /// </summary>
        public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";
        #endregion
    }
}
