// Host example for the server: it does the host's part and no more. It composes the server
// implementation (002), the server application (003) and the shared code (004), creates the
// application through the exported factory, gets the module that the model names, and has the
// stand-in serve the domain services on the SERVER_BASE_ADDRESS setting until it is stopped.
using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.ServiceModel.DomainServices.Hosting;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.ServerGenerated;

namespace Hosts
{
    public static class ServerHost
    {
        public static void Main()
        {
            Start(DomainServiceHost.BaseAddress);
            Console.WriteLine("Serving on " + DomainServiceHost.BaseAddress);
            Thread.Sleep(Timeout.Infinite);
        }

        public static (IModule Module, HttpListener Listener) Start(Uri baseAddress)
        {
            var assemblies = new[] { Assembly.Load("002_Implementation"), Assembly.Load("003_LightSwitchApplication"), Assembly.Load("004_LightSwitchApplication") };
            var container = Host.Compose(assemblies);
            var definition = Host.LoadDefinition(container);
            container.GetExportedValue<IServerApplicationFactory>().CreateApplication(definition, null);
            return (Host.GetModule(container, definition), DomainServiceHost.Start(baseAddress, assemblies));
        }
    }
}
