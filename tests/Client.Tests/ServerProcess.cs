using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Hosts;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The server example in its own process on a free loopback port, which the SERVER_BASE_ADDRESS
    /// setting names to it and to the client; the client is started once, as its start does it.
    /// </summary>
    public sealed class ServerProcess : IDisposable
    {
        private readonly Process server;

        public ServerProcess()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("SERVER_BASE_ADDRESS", "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            server = Mono("Server.exe");
            server.StandardOutput.ReadLine();
            ClientHost.Start();
        }

        internal static Process Mono(string program)
        {
            return Process.Start(new ProcessStartInfo("mono", program) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        /// <summary>The customers as the server's Customers_All answers them.</summary>
        internal static string ServerCustomers()
        {
            return new WebClient().DownloadString(Environment.GetEnvironmentVariable("SERVER_BASE_ADDRESS") + "LightSwitchApplication-Implementation-NorthwindDataDomainService.svc/Customers_All");
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerProcess> { }
}
