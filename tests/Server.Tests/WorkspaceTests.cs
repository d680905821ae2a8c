/*
 * Checks the client data workspace (DataWorkspace, NorthwindData, Customer) against the same
 * started server: lookups, new, edited and deleted customers, and refused saves. Each test first
 * inserts its rows over HTTP through Insert. Insert then hands back a new workspace, which is made
 * only after the insert and so sees those rows. Tests that only need a workspace call Insert with
 * no fields; that submit's outcome is not checked.
 */
using System;
using System.Data;
using System.Linq;
using LightSwitchApplication;
using Xunit;
using Implementation = NorthwindData.Implementation;

namespace Tests
{
    /// <summary>The shared code's jobs on the server, checked through the started server's domain service.</summary>
    public class WorkspaceTests
    {
        /// <summary>
        /// Going through Server.Submit also makes sure the server has started before any workspace
        /// is made.
        /// </summary>
        private static LightSwitchApplication.NorthwindData Insert(params string[] fields)
        {
            Server.Submit(("Insert", fields, null));
            return new DataWorkspace().NorthwindData;
        }

        [Fact]
        public void Customers_Single_returns_the_customer_or_throws_and_SingleOrDefault_returns_null()
        {
            var data = Insert("CustomerID=WS1", "CompanyName=Drachenblut");
            // Customers_Single throws InvalidOperationException for an unknown ID, while
            // Customers_SingleOrDefault returns null.
            Assert.Equal("Drachenblut", data.Customers_Single("WS1").CompanyName);
            Assert.Throws<InvalidOperationException>(() => data.Customers_Single("WSNONE"));
            Assert.Null(data.Customers_SingleOrDefault("WSNONE"));
        }

        [Fact]
        public void A_customer_made_in_the_set_is_saved()
        {
            var data = Insert();
            // Constructing the customer with the set adds it as newly added, so SaveChanges will
            // insert it.
            var customer = new Customer(data.Customers) { CustomerID = "WS2", CompanyName = "Du monde entier", City = "Nantes" };
            Assert.True(customer.Details.IsNewlyAdded);
            data.SaveChanges();
            // A successful save clears the newly added flag.
            Assert.False(customer.Details.IsNewlyAdded);
            Assert.Equal("Nantes", Server.Query("Customers_Single?CustomerID=WS2").Single().Field("City"));
        }

        [Fact]
        public void An_edited_property_writes_its_implementation_entity_and_is_saved()
        {
            var data = Insert("CustomerID=WS3", "CompanyName=Eastern Connection", "Phone=(171) 555-0297");
            var customer = data.Customers_Single("WS3");
            customer.Phone = "(171) 555-3373";
            // The setter writes the implementation entity at once, before any save.
            Assert.Equal("(171) 555-3373", ((Implementation.Customer)customer.Details.ImplementationEntity).Phone);
            data.SaveChanges();
            var saved = Server.Query("Customers_Single?CustomerID=WS3").Single();
            Assert.Equal(new[] { "Eastern Connection", "(171) 555-3373" }, new[] { saved.Field("CompanyName"), saved.Field("Phone") });
        }

        [Fact]
        public void A_customer_deleted_through_its_details_is_gone_after_the_save()
        {
            var data = Insert("CustomerID=WS4", "CompanyName=Ernst Handel");
            // Details.Delete only marks the customer; SaveChanges sends the delete.
            data.Customers.Single(c => c.CustomerID == "WS4").Details.Delete();
            data.SaveChanges();
            // A new workspace reads what the server stored after the save.
            Assert.Null(new DataWorkspace().NorthwindData.Customers_SingleOrDefault("WS4"));
        }

        [Fact]
        public void A_change_made_on_the_implementation_entity_reaches_the_customer()
        {
            var customer = Insert("CustomerID=WS5", "CompanyName=Familia Arquibaldo").Customers_Single("WS5");
            Assert.Equal("Familia Arquibaldo", customer.CompanyName);
            ((Implementation.Customer)customer.Details.ImplementationEntity).CompanyName = "Folies gourmandes";
            // The change made on the implementation entity shows through the customer's property
            // without a save.
            Assert.Equal("Folies gourmandes", customer.CompanyName);
        }

        [Fact]
        public void A_customer_without_CompanyName_is_refused_on_save_and_not_stored()
        {
            var data = Insert();
            // The object is kept only by the set it joined, which is enough for SaveChanges to
            // send it.
            new Customer(data.Customers) { CustomerID = "WS6" };
            // The missing CompanyName fails the save with a ConstraintException.
            Assert.Throws<ConstraintException>(() => data.SaveChanges());
            Assert.Null(new DataWorkspace().NorthwindData.Customers_SingleOrDefault("WS6"));
        }

        [Fact]
        public void The_permissions_are_those_that_the_model_declares()
        {
            // Makes sure the server has started before the permissions are read.
            Insert();
            Assert.Equal(new[] { Permissions.SecurityAdministration }, Permissions.AllPermissions);
        }
    }
}
