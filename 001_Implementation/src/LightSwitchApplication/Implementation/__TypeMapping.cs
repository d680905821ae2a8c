namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Internal;
    
    
    /// <summary>
    /// Type mapping implementation to be exported for use by the Application class.
    /// </summary>
    [Export(typeof(ITypeMappingProvider)), PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    public class __TypeMapping : ITypeMappingProvider
    {
        /// <summary>
        /// Type mapping from definition entity type to generated entity type.
        /// </summary>
        /// <param name="definitionType">The definition entity type being mapped.</param>
        /// <returns>The generated type for the mapping or null.</returns>
        Type ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if ((typeof(global::LightSwitchApplication.Customer) == definitionType))
            {
                return typeof(global::LightSwitchApplication.Implementation.Customer);
            }
            
            return null;
        }
    }
}
