namespace LightSwitchApplication.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.ClientGenerated;

    [Export(typeof(IDataServiceFactory)), PartCreationPolicy(CreationPolicy.Shared)]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// Constructs the appropriate service that support the base entity sets.
        /// </summary>
        /// <param name="dataServiceType">The type of service that we are supposed to construct.</param>
        /// <returns>An newly constructed instance of the data service class.</returns>
        protected override IDataService CreateDataService(Type dataServiceType)
        {
            if (dataServiceType == typeof(global::LightSwitchApplication.NorthwindData))
            {
                return new global::LightSwitchApplication.NorthwindData();
            }
            
            return base.CreateDataService(dataServiceType);
        }
        
        /// <summary>
        /// Factory method for initializing artifacts that support the base entity sets.  Define all entity sets.
        /// </summary>
        /// <typeparam name="TDataService">The type of service that we are supposed to construct.</typeparam>
        /// <param name="dataService">The instance of the data service request.</param>
        /// <returns>An newly constructed instance of the data service class.</returns>
        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(global::LightSwitchApplication.NorthwindData))
            {
                return new global::LightSwitchApplication.Implementation.NorthwindData(((IDataService)(dataService)));
            }
            
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
