/*
 * Checks the domain service's operations over HTTP through the Server helpers: inserts, queries,
 * updates, deletes and the refusal of bad change sets. All tests share one running server whose
 * store keeps every insert, and no test cleans up. Each test therefore uses its own CustomerIDs,
 * such as LIST1, LOOK1 or TWIN1, so that Single lookups and emptiness checks are not disturbed by
 * other tests. The refusal tests also check that a change set failing on one entry stores none of
 * its entries.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The server's jobs as a curl user does them: requests to the started server's domain service.</summary>
    public class ServerTests
    {
        [Fact]
        public void The_server_starts_from_the_exports()
        {
            // Reading Server.Module runs Server's static constructor, so this also starts the host
            // if no earlier test did.
            Assert.IsType<LightSwitchApplication.Application>(Server.Module);
            Assert.Same(LightSwitchApplication.Application.Current, Server.Module);
            // A call without a body is a GET; the answer's whole text is the literal "true".
            var (status, body) = Server.Call("__CanExecuteOperation?operationName=SaveChanges");
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("true", body.Value);
        }

        [Fact]
        public void SubmitChanges_inserts_and_Customers_All_lists_every_field()
        {
            var full = new[] { "Address=Obere Str. 57", "City=Berlin", "CompanyName=Alfreds Futterkiste", "ContactName=Maria Anders", "ContactTitle=Sales Representative",
                "Country=Germany", "CustomerID=LIST1", "Fax=030-0076545", "Phone=030-0074321", "PostalCode=12209", "Region=BE" };
            // The second customer carries only its key and CompanyName, showing an insert needs no
            // other field.
            Assert.Equal(HttpStatusCode.OK, Server.Submit(("Insert", full, null), ("Insert", new[] { "CustomerID=LIST2", "CompanyName=Ana Trujillo" }, null)).Status);
            var listed = Server.Query("Customers_All");
            // Rebuilds "Field=value" pairs in Fields order for LIST1 and compares them with full,
            // so every field must round-trip unchanged. Single also requires that LIST1 is listed
            // exactly once.
            Assert.Equal(full, Server.Fields.Select(f => f + "=" + listed.Single(c => c.Field("CustomerID") == "LIST1").Field(f)));
            Assert.Equal("Ana Trujillo", listed.Single(c => c.Field("CustomerID") == "LIST2").Field("CompanyName"));
        }

        [Fact]
        public void Customers_Single_and_SingleOrDefault_find_one_by_id_or_none()
        {
            Server.Submit(("Insert", new[] { "CustomerID=LOOK1", "CompanyName=Around the Horn" }, null));
            Assert.Equal("Around the Horn", Server.Query("Customers_Single?CustomerID=LOOK1").Single().Field("CompanyName"));
            Assert.Equal("Around the Horn", Server.Query("Customers_SingleOrDefault?CustomerID=LOOK1").Single().Field("CompanyName"));
            // A missing ID still answers OK, just with no Customer element.
            Assert.Empty(Server.Query("Customers_SingleOrDefault?CustomerID=NONE1"));
        }

        [Fact]
        public void Customers_Single_refuses_a_missing_id()
        {
            // Call is used rather than Query because Query asserts an OK status.
            var (status, body) = Server.Call("Customers_Single?CustomerID=NONE2");
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            // The fault text names the operation and its count of zero results.
            Assert.Contains("Customers_Single found 0 results", body.Fault());
        }

        [Fact]
        public void An_update_changes_one_field_and_keeps_the_others()
        {
            Server.Submit(("Insert", new[] { "CustomerID=EDIT1", "CompanyName=Blauer See", "City=Mannheim" }, null));
            // The entity lists only the key and the new Phone, and the original lists only the
            // key. The assertion below requires CompanyName and City to keep their stored values.
            Assert.Equal(HttpStatusCode.OK, Server.Submit(("Update", new[] { "CustomerID=EDIT1", "Phone=0621-08460" }, new[] { "CustomerID=EDIT1" })).Status);
            var customer = Server.Query("Customers_Single?CustomerID=EDIT1").Single();
            // customer.Field is used as a method group, binding the extension method to this
            // customer.
            Assert.Equal(new[] { "Blauer See", "Mannheim", "0621-08460" }, new[] { "CompanyName", "City", "Phone" }.Select(customer.Field));
        }

        [Fact]
        public void A_delete_removes_the_customer()
        {
            Server.Submit(("Insert", new[] { "CustomerID=GONE1", "CompanyName=Bolido Comidas" }, null));
            // A delete needs only the key in its entity.
            Assert.Equal(HttpStatusCode.OK, Server.Submit(("Delete", new[] { "CustomerID=GONE1" }, null)).Status);
            Assert.Empty(Server.Query("Customers_SingleOrDefault?CustomerID=GONE1"));
        }

        [Fact]
        public void The_set_and_its_operations_answer_from_the_hooks()
        {
            // Both answers are the response element's text, compared as exact strings.
            Assert.Equal("15", Server.Call("__GetEntitySetCanInformation?entitySetName=Customers").Body.Value);
            Assert.Equal("true", Server.Call("__CanExecuteOperation?operationName=Customers_All").Body.Value);
        }

        [Fact]
        public void An_insert_without_CompanyName_is_refused_and_nothing_is_stored()
        {
            // The first entry is valid and the second lacks CompanyName. The whole set is refused,
            // so even NULL1 is not stored.
            var (status, body) = Server.Submit(("Insert", new[] { "CustomerID=NULL1", "CompanyName=Cactus" }, null), ("Insert", new[] { "CustomerID=NULL2" }, null));
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("CompanyName", body.Fault());
            Assert.Empty(Server.Query("Customers_SingleOrDefault?CustomerID=NULL1"));
        }

        [Fact]
        public void A_second_customer_with_the_same_id_is_refused_and_nothing_is_stored()
        {
            Server.Submit(("Insert", new[] { "CustomerID=TWIN1", "CompanyName=Chop-suey" }, null));
            // The valid TWIN2 comes before the duplicate TWIN1. The failure must roll back TWIN2
            // and leave the first TWIN1's CompanyName in place.
            var (status, body) = Server.Submit(("Insert", new[] { "CustomerID=TWIN2", "CompanyName=Comercio" }, null), ("Insert", new[] { "CustomerID=TWIN1", "CompanyName=Other" }, null));
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("TWIN1", body.Fault());
            Assert.Empty(Server.Query("Customers_SingleOrDefault?CustomerID=TWIN2"));
            Assert.Equal("Chop-suey", Server.Query("Customers_Single?CustomerID=TWIN1").Single().Field("CompanyName"));
        }
    }
}
