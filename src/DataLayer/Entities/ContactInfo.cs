/*
 * Holds one contact record. Its property names match the Contact table's columns, which lets
 * Dapper fill each same-named insert parameter from it.
 */
namespace AddressValidation.DataLayer.Entities
{
    public class ContactInfo
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        /// <summary>
        /// SQLite has no boolean type, so this and IsDuplicate are stored as integers 0 or 1.
        /// </summary>
        public bool IsVerified { get; set; }
        public bool IsDuplicate { get; set; }
    }
}
