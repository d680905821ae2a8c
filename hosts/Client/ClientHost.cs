// Host example for the client: it does the host's part and no more. It composes the client
// implementation (001) and the shared code (004), creates the application through the exported
// factory, gets the module that the model names, then opens a data workspace and prints every
// customer that the server at the SERVER_BASE_ADDRESS setting holds.
using System;
using System.Reflection;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.ClientGenerated;

namespace Hosts
{
    public static class ClientHost
    {
        public static void Main()
        {
            Start();
            foreach (var c in new DataWorkspace().NorthwindData.Customers)
            {
                Console.WriteLine(string.Join(" | ", c.CustomerID, c.CompanyName, c.ContactName, c.ContactTitle, c.Address, c.City, c.Region, c.PostalCode, c.Country, c.Phone, c.Fax));
            }
        }

        public static IModule Start()
        {
            var container = Host.Compose(Assembly.Load("001_Implementation"), Assembly.Load("004_LightSwitchApplication"));
            var definition = Host.LoadDefinition(container);
            container.GetExportedValue<IClientApplicationFactory>().CreateApplication(definition);
            return Host.GetModule(container, definition);
        }
    }
}
