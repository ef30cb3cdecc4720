/*
 * Holds one party flattened into a single exchange-file row: kind, name and tax details, one
 * address, one contact and one bank account, all as strings. None of them has a default, so
 * parsing into enums, ids or numbers is left to whoever reads or writes the row.
 */
namespace BelbeRex._0.Model.PartyExchange
{
    /// <summary>
    /// One party as a flat row of the exchange file, in the column order of PartyExporter.
    /// </summary>
    public class PartyRowDto
    {
        public string PartyKind { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Category { get; set; }
        public string Gstin { get; set; }
        public string TaxType { get; set; }
        public string AddressType { get; set; }
        public string AddressLine { get; set; }
        public string Locality { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string ContactName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string BankName { get; set; }
        public string AccountNo { get; set; }
        public string IFSC { get; set; }
    }
}
