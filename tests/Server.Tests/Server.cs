/*
 * Starts the server host once per test process and wraps plain HTTP calls to its domain service,
 * so tests see the status and XML body that a curl user would see. The static constructor picks a
 * free loopback port, starts the host there and keeps the service address that every request is
 * resolved against. Call sends each request, as a GET or as a POST with an XML body, and returns
 * the status and parsed body even for error answers. Customer and Submit build change sets on top
 * of Call, while Query, Field and Fault read answers back. The assembly attribute turns off
 * parallel tests because every test shares this one server and its stored data.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Hosts;
using Microsoft.LightSwitch;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The server example, started once in this process, and requests to its domain service as curl makes them.</summary>
    internal static class Server
    {
        /// <summary>
        /// Namespace of Customer elements and their field children; Customer writes it and Field
        /// and Query read it, so written and read names match.
        /// </summary>
        internal static readonly XNamespace Customers = "http://schemas.datacontract.org/2004/07/NorthwindData.Implementation";
        /// <summary>
        /// Namespace of the service's own elements: change set entries, the named entity wrappers
        /// and ErrorMessage.
        /// </summary>
        internal static readonly XNamespace DomainServices = "DomainServices";
        /// <summary>
        /// Every customer field in ordinal order, which is the same order that Customer sorts into
        /// and that ServerTests' full customer list is written in.
        /// </summary>
        internal static readonly string[] Fields = { "Address", "City", "CompanyName", "ContactName", "ContactTitle", "Country", "CustomerID", "Fax", "Phone", "PostalCode", "Region" };
        internal static readonly IModule Module;
        private static readonly Uri Service;

        static Server()
        {
            // Port 0 makes the system assign a free port, which is read back before the listener
            // is stopped so the host can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            Module = ServerHost.Start(address).Module;
            // The trailing slash makes new Uri(Service, "Customers_All") end in
            // ".svc/Customers_All" rather than replace the ".svc" segment.
            Service = new Uri(address, "LightSwitchApplication-Implementation-NorthwindDataDomainService.svc/");
        }

        internal static (HttpStatusCode Status, XElement Body) Call(string operation, XElement body = null)
        {
            // The operation may carry a query string, such as "Customers_Single?CustomerID=LOOK1".
            var request = WebRequest.Create(new Uri(Service, operation));
            // Without a body the request keeps WebRequest's default GET.
            if (body != null)
            {
                request.Method = "POST";
                using (var stream = request.GetRequestStream())
                {
                    // The request stream must be written and closed here, before GetResponse sends
                    // the request.
                    body.Save(stream);
                }
            }
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return (response.StatusCode, XElement.Load(response.GetResponseStream()));
                }
            }
            catch (WebException exception) when (exception.Response != null)
            {
                // Error statuses such as 500 surface as a WebException that carries the response,
                // so the fault body is returned like a success. Failures with no response are not
                // caught.
                using (var response = (HttpWebResponse)exception.Response)
                {
                    return (response.StatusCode, XElement.Load(response.GetResponseStream()));
                }
            }
        }

        /// <summary>The customers that a query answers, each a field-by-name lookup.</summary>
        internal static XElement[] Query(string query)
        {
            var (status, body) = Call(query);
            // A failing status ends the test here, so tests that expect an error use Call instead.
            Assert.Equal(HttpStatusCode.OK, status);
            // Descendants finds customers at any depth of the result wrapper and gives an empty
            // array when there are none.
            return body.Descendants(Customers + "Customer").ToArray();
        }

        internal static string Field(this XElement customer, string name)
        {
            // Gives null when the customer has no such field element.
            return (string)customer.Element(Customers + name);
        }

        /// <summary>A customer element with the given "Field=value" pairs, in the order DataContract XML wants.</summary>
        internal static XElement Customer(string name, params string[] fields)
        {
            XNamespace instance = "http://www.w3.org/2001/XMLSchema-instance";
            // The xsi:type attribute, with prefix c bound to the Customers namespace, names the
            // entity type. Fields are sorted by name, so ("CustomerID=A", "CompanyName=B") yields
            // CompanyName before CustomerID.
            return new XElement(DomainServices + name, new XAttribute(instance + "type", "c:Customer"), new XAttribute(XNamespace.Xmlns + "c", Customers),
                fields.Select(f => f.Split('=')).OrderBy(f => f[0], StringComparer.Ordinal).Select(f => new XElement(Customers + f[0], f[1])));
        }

        /// <summary>Submits changes, each an operation with its entity and, for an update, its original.</summary>
        internal static (HttpStatusCode Status, XElement Body) Submit(params (string Operation, string[] Fields, string[] Original)[] changes)
        {
            // Each entry's Id is its index in the change set. A null Original adds no
            // OriginalEntity element, because XElement ignores null content.
            return Call("SubmitChanges", new XElement(DomainServices + "ArrayOfChangeSetEntry", changes.Select((c, i) => new XElement(DomainServices + "ChangeSetEntry",
                Customer("Entity", c.Fields), new XElement(DomainServices + "Id", i), new XElement(DomainServices + "Operation", c.Operation),
                c.Original == null ? null : Customer("OriginalEntity", c.Original)))));
        }

        internal static string Fault(this XElement body)
        {
            // Gives null when the body has no ErrorMessage.
            return (string)body.Element(DomainServices + "ErrorMessage");
        }
    }
}
