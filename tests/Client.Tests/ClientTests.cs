/*
 * Exercises the client's data workspace end to end. Each test saves customers through a fresh
 * NorthwindData, then checks what a new workspace, the server's customer listing or the started
 * client shows. Every test uses its own CustomerID prefix and looks only at those keys, so
 * customers saved by other tests in the Server collection don't disturb its checks.
 */
using System;
using System.Linq;
using LightSwitchApplication;
using Xunit;
using Implementation = LightSwitchApplication.Implementation;

namespace Tests
{
    /// <summary>The client's jobs through a data workspace, against the started server.</summary>
    [Collection("Server")]
    public class ClientTests
    {
        /// <summary>
        /// Saves all the given customers in one SaveChanges, each with City "Lyon", and returns a
        /// new workspace so later reads fetch from the server and not from the entities just made;
        /// Saved(("FIND1", "Gourmet Lanchonetes")) gives the Lyon that the find test reads back.
        /// </summary>
        internal static LightSwitchApplication.NorthwindData Saved(params (string Id, string CompanyName)[] customers)
        {
            var data = new DataWorkspace().NorthwindData;
            foreach (var (id, companyName) in customers)
            {
                // The constructor with the set adds the customer by itself; the object is not
                // kept, and the save picks it up through the set.
                new Customer(data.Customers) { CustomerID = id, CompanyName = companyName, City = "Lyon" };
            }
            data.SaveChanges();
            return new DataWorkspace().NorthwindData;
        }

        [Fact]
        public void The_client_start_prints_the_customers_that_the_server_holds()
        {
            Saved(("PRNT1", "Galeria del gastronomo"));
            var start = ServerProcess.Mono("Client.exe");
            // The client prints each customer's fields joined by " | ". Only CustomerID,
            // CompanyName and City are set here, so the unset fields print empty and Lyon falls in
            // the sixth place.
            Assert.Contains("PRNT1 | Galeria del gastronomo |  |  |  | Lyon |  |  |  |  | ", start.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void A_customer_made_in_the_set_is_saved()
        {
            var data = new DataWorkspace().NorthwindData;
            var customer = new Customer(data.Customers) { CustomerID = "ADD1", CompanyName = "Godos Cocina Tipica" };
            // A customer made in the set counts as newly added before any save.
            Assert.True(customer.Details.IsNewlyAdded);
            data.SaveChanges();
            Assert.Contains("<a:CompanyName>Godos Cocina Tipica</a:CompanyName>", ServerProcess.ServerCustomers());
        }

        [Fact]
        public void Customers_Single_and_SingleOrDefault_find_one_or_none()
        {
            var data = Saved(("FIND1", "Gourmet Lanchonetes"));
            Assert.Equal("Gourmet Lanchonetes", data.Customers_Single("FIND1").CompanyName);
            Assert.Equal("Lyon", data.Customers_SingleOrDefault("FIND1").City);
            // Single on a missing key throws, while SingleOrDefault on the same key gives null.
            Assert.Contains("found 0 results", Assert.Throws<InvalidOperationException>(() => data.Customers_Single("NONE1")).Message);
            Assert.Null(data.Customers_SingleOrDefault("NONE1"));
        }

        [Fact]
        public void Listing_the_customers_runs_Customers_All()
        {
            var data = Saved(("LIST1", "Great Lakes"), ("LIST2", "Hanari Carnes"));
            // Filtering on the LIST prefix and sorting the names keeps the check independent of
            // other tests' customers and of the order the server returns.
            Assert.Equal(new[] { "Great Lakes", "Hanari Carnes" }, data.Customers.Where(c => c.CustomerID.StartsWith("LIST")).Select(c => c.CompanyName).OrderBy(n => n));
        }

        [Fact]
        public void An_edited_customer_is_saved()
        {
            var data = Saved(("EDIT1", "HILARION-Abastos"));
            data.Customers_Single("EDIT1").CompanyName = "Hungry Coyote";
            data.SaveChanges();
            Assert.Contains("<a:CompanyName>Hungry Coyote</a:CompanyName>", ServerProcess.ServerCustomers());
        }

        [Fact]
        public void A_deleted_customer_is_gone_after_the_save()
        {
            var data = Saved(("GONE1", "Island Trading"));
            data.Customers_Single("GONE1").Details.Delete();
            data.SaveChanges();
            Assert.DoesNotContain("GONE1", ServerProcess.ServerCustomers());
        }

        [Fact]
        public void A_customer_without_CompanyName_is_refused_on_save()
        {
            var data = new DataWorkspace().NorthwindData;
            new Customer(data.Customers) { CustomerID = "NULL1" };
            // Without the CompanyName the whole save is refused, so the customer must also be
            // absent from the server afterwards.
            Assert.Throws<InvalidOperationException>(() => data.SaveChanges());
            Assert.DoesNotContain("NULL1", ServerProcess.ServerCustomers());
        }
    }

    /// <summary>The client entity's rules: validation, change tracking and identity.</summary>
    [Collection("Server")]
    public class ClientEntityTests
    {
        [Fact]
        public void The_key_takes_an_initial_value_but_no_change_once_loaded()
        {
            var data = new DataWorkspace().NorthwindData;
            var customer = new Customer(data.Customers) { CustomerID = "KEY1" };
            // A new customer's key can still change before its first save.
            customer.CustomerID = "KEY2";
            // Changing the key of a customer loaded from the server throws.
            Assert.Throws<InvalidOperationException>(() => ClientTests.Saved(("KEY3", "Koniglich Essen")).Customers_Single("KEY3").CustomerID = "KEY4");
        }

        [Fact]
        public void A_loaded_customer_is_one_entity_and_a_new_one_has_no_identity_until_saved()
        {
            var data = ClientTests.Saved(("SAME1", "La corne d'abondance"));
            // Two queries for one key give the very same instance within a workspace.
            Assert.Same(data.Customers_Single("SAME1"), data.Customers.Single(c => c.CustomerID == "SAME1"));
            var customer = new Customer(data.Customers) { CustomerID = "SAME2", CompanyName = "La maison d'Asie" };
            var implementation = (Implementation.Customer)customer.Details.ImplementationEntity;
            // A new entity has no identity until the save gives it its key.
            Assert.Null(implementation.GetIdentity());
            data.SaveChanges();
            Assert.Equal("SAME2", implementation.GetIdentity());
        }

        [Fact]
        public void An_edit_sends_its_originals_so_another_saved_edit_is_kept()
        {
            var data = ClientTests.Saved(("ORIG1", "Laughing Bacchus"));
            var customer = data.Customers_Single("ORIG1");
            var other = new DataWorkspace().NorthwindData;
            other.Customers_Single("ORIG1").Fax = "(604) 555-7293";
            other.SaveChanges();
            // The other workspace saved Fax after this customer was loaded. Because this edit
            // sends its original values, the save writes only Phone, and the stored Fax survives.
            customer.Phone = "(604) 555-3392";
            data.SaveChanges();
            var saved = new DataWorkspace().NorthwindData.Customers_Single("ORIG1");
            Assert.Equal(new[] { "(604) 555-7293", "(604) 555-3392" }, new[] { saved.Fax, saved.Phone });
        }

        [Fact]
        public void A_change_on_the_implementation_entity_reaches_the_customer()
        {
            var customer = ClientTests.Saved(("HOST1", "Lazy K Kountry Store")).Customers_Single("HOST1");
            Assert.Equal("Lazy K Kountry Store", customer.CompanyName);
            ((Implementation.Customer)customer.Details.ImplementationEntity).CompanyName = "Lehmanns Marktstand";
            Assert.Equal("Lehmanns Marktstand", customer.CompanyName);
        }
    }
}
