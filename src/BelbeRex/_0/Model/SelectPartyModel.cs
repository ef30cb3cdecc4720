/*
 * Holds one party as a plain pick-list row: id, name, contact details, type, tax numbers and city,
 * all optional strings.
 */
namespace BelbeRex._0.Model
{
    public class SelectPartyModel
    {
        public string? id { get; set; }
        public string? name { get; set; }
        public string? mobile { get; set; }
        public string? email { get; set; }
        public string? type { get; set; }
        public string? tin { get; set; }
        public string? gst { get; set; }
        public string? city { get; set; }
    }
}
