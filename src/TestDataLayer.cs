/*
 * MSTest tests that call ContactDbManager and then check the Contact table of a SQLite file
 * directly through Dapper on one shared static connection. One test inserts a contact and removes
 * it by address; the other initializes the table and checks its column count.
 */
using AddressValidation.DataLayer;
using AddressValidation.DataLayer.Entities;
using Dapper;
using Microsoft.Data.Sqlite;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace AddressValidation.Tests
{
    [TestClass]
    public class TestDataLayer
    {
        private static readonly SqliteConnection Connection = new SqliteConnection("Data Source=AddressValidation.db");

        [TestMethod]
        public void TestInsertIntoContact() 
        {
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
            // The delete checks that exactly one matching row exists and removes it, so a row left
            // over from an earlier failed run would make the count 2.
            Assert.AreEqual(1, Connection.Execute("DELETE FROM Contact WHERE Address1 = @Address1 AND Address2 = @Address2", new { Address1 = "a", Address2 = "b" }));
        }

        [TestMethod]
        public void TestInitMasterTable()
        {
            ContactDbManager.InitMasterTable();
            using (System.Data.IDataReader reader = Connection.ExecuteReader("SELECT * FROM Contact"))
            {
                // FieldCount comes from the table schema, so it is set even when the table has no
                // rows.
                Assert.AreEqual(14, reader.FieldCount);
            }
        }
    }
}
