/*
 * Stores contacts in a local SQLite table named Contact through Dapper, creating the table if
 * needed before each insert. Both methods share one static connection and one column list.
 */
using AddressValidation.DataLayer.Entities;
using Dapper;
using Microsoft.Data.Sqlite;

namespace AddressValidation.DataLayer
{
    public static class ContactDbManager
    {
        private const string Columns = "FirstName,LastName,Address1,Address2,City,State,Zip,Country,Phone,Email,Custom1,Custom2,IsVerified,IsDuplicate";

        private static readonly SqliteConnection Connection = new SqliteConnection("Data Source=AddressValidation.db");

        public static void InitMasterTable()
        {
            Connection.Execute("CREATE TABLE IF NOT EXISTS Contact (" + Columns + ")");
        }

        public static void AddContact(ContactInfo contact)
        {
            InitMasterTable();
            // The Replace call turns "FirstName,LastName,..." into "@FirstName,@LastName,...", so
            // each value binds to the ContactInfo property of the same name.
            Connection.Execute("INSERT INTO Contact (" + Columns + ") VALUES (@" + Columns.Replace(",", ",@") + ")", contact);
        }
    }
}
