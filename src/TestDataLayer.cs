using AddressValidation.DataLayer;
using AddressValidation.DataLayer.Entities;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace AddressValidation.Tests
{
    [TestClass]
    public class TestDataLayer
    {
        [TestMethod]
        public void TestInsertIntoContact() 
        {
            // Passes when AddContact does not throw. There is no assertion, and the row is not
            // removed, so each run adds another contact.
            ContactDbManager.AddContact(new ContactInfo
            {
                Address1 = "a",
                Address2 = "b",
                City = "Los Angeles",
                Country = "USA",
                Custom1 = string.Empty,
                Custom2 = string.Empty,
                Email = string.Empty,
                FirstName = string.Empty,
                LastName = string.Empty,
                IsDuplicate = false,
                IsVerified = false,
                Phone = string.Empty,
                State = string.Empty,
                Zip = string.Empty
            });
        }

        [TestMethod]
        public void TestInitMasterTable()
        {
            // Only checks that initialization does not throw; nothing is asserted about the
            // resulting table.
            ContactDbManager.InitMasterTable();
        }
    }
}
