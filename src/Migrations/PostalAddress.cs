/*
 * Address record whose values are set only at initialization; Pincode defaults to empty, the other
 * fields may be null.
 */
namespace Migrations
{
    public sealed class PostalAddress
    {
        public string Pincode { get; init; } = string.Empty;
        public string? City { get; init; }
        public string? District { get; init; }
        public string? State { get; init; }
        public string? Country { get; init; }
    }
}
