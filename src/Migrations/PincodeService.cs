/*
 * Resolves a six-digit postal code to a PostalAddress. It checks a database cache first and calls
 * a remote pincode service only when the cache has no row. The flow is: validate the input, call
 * Cache_Get, then Api_Lookup, and finally Cache_Save, which runs only after a successful lookup.
 * Every stage catches its own exceptions, so callers see null rather than an error. A database
 * fault makes the lookup fall through to the network, and a failed save is silent.
 */
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Services;

using Microsoft.EntityFrameworkCore;

using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Migrations
{
    public static class PincodeService
    {
        // ── HttpClient (reuse, never dispose) ─────────────────────

        private static readonly HttpClient _http = BuildHttpClient();

        /// <summary>
        /// Builds the one shared client at type initialisation. The 6-second timeout turns a slow
        /// service into an exception, which Api_Lookup catches and reports as null.
        /// </summary>
        private static HttpClient BuildHttpClient()
        {
            // Only certificates that validate without errors are accepted
            HttpClient c = new(new HttpClientHandler
            {
                ServerCertificateCustomValidationCallback = (req, _, _, errors) =>
                {
                    return errors == System.Net.Security.SslPolicyErrors.None;
                }
            });

            c.Timeout = TimeSpan.FromSeconds(6);
            return c;
        }

        // ── Public API ────────────────────────────────────────────

        public static async Task<PostalAddress?> GetPincodeAsync(string pincode)
        {
            // Trims the input and requires exactly six digits. For example, " 560001 " passes,
            // while "56000" or "5600a1" returns null before any cache or network access.
            if (string.IsNullOrWhiteSpace(pincode) ||
                pincode.Trim().Length != 6 ||
                !pincode.Trim().All(char.IsDigit))
                return null;

            string pin = pincode.Trim();

            // 1. Local cache (instant)
            PostalAddress? cached = await Cache_Get(pin);
            // A cache hit returns without a request. A cache miss and a database error both yield
            // null here, so both go on to the API.
            if (cached != null) return cached;

            // 2. api.postalpincode.in
            PostalAddress? fromApi = await Api_Lookup(pin);

            // 3. Save successful results to cache
            if (fromApi != null)
                await Cache_Save(fromApi);

            // Lookups that returned null are never saved, so a later call for the same pin tries
            // the service again.
            return fromApi;
        }

        // ── api.postalpincode.in ──────────────────────────────────

        /// <summary>
        /// Base address of the pincode service; the environment variable BELBEREX_PINCODE_API
        /// points it elsewhere (e.g. the stand-in in stubs/). Lookups go to {base}/pincode/{pin}.
        /// </summary>
        private static string _baseApi =>
            (Environment.GetEnvironmentVariable("BELBEREX_PINCODE_API") ?? "https://api.postalpincode.in").TrimEnd('/') + "/pincode/";

        /// <summary>
        /// Expects a JSON array and reads only its first element. That element's Status must equal
        /// the shared Success constant, ignoring case, and its first post office supplies the
        /// address fields.
        /// </summary>
        private static async Task<PostalAddress?> Api_Lookup(string pin)
        {
            try
            {
                string                 json = await _http.GetStringAsync(_baseApi + pin);
                List<ApiResponse>?     data = JsonSerializer.Deserialize<List<ApiResponse>>(json);

                ApiResponse? response = data?.FirstOrDefault();
                if (response == null || !string.Equals(response.Status, TeamviewerConstants.Success, StringComparison.OrdinalIgnoreCase))
                    return null;

                // Take first post office for city/district/state
                PostOffice2? po = response.PostOffice?.FirstOrDefault();
                if (po == null) return null;

                // A blank or missing Country becomes "India". The other fields are copied as
                // received and may be null.
                return new PostalAddress
                {
                    Pincode = pin,
                    City = po.City,
                    District = po.District,
                    State = po.State,
                    Country = string.IsNullOrWhiteSpace(po.Country)
                                              ? "India"
                                              : po.Country
                };
            }
            catch
            {
                // GetStringAsync throws on a non-success HTTP status, and timeouts and malformed
                // JSON also throw. All of these end here as null.
                return null;
            }
        }

        private sealed class ApiResponse
        {
            [JsonPropertyName("Status")]
            public string? Status { get; set; }

            [JsonPropertyName("Message")]
            public string? Message { get; set; }

            [JsonPropertyName("PostOffice")]
            public List<PostOffice2>? PostOffice { get; set; }
        }

        private sealed class PostOffice2
        {
            [JsonPropertyName("Name")]
            public string? Name { get; set; }

            [JsonPropertyName("Division")]
            public string? City { get; set; }   // Division = city/village group

            [JsonPropertyName("District")]
            public string? District { get; set; }

            [JsonPropertyName("State")]
            public string? State { get; set; }

            [JsonPropertyName("Country")]
            public string? Country { get; set; }
        }

        // ── Cache ─────────────────────────────────────────────────

        private static async Task<PostalAddress?> Cache_Get(string pin)
        {
            try
            {
                using AppDbContext db = new();

                // The row is only read and copied into a new PostalAddress, so change tracking is
                // turned off.
                PincodeCache? row = await db.PincodeCache
                    .AsNoTracking()
                    .FirstOrDefaultAsync(p => p.Pincode == pin);

                if (row == null) return null;

                return new PostalAddress
                {
                    Pincode = row.Pincode,
                    City = row.City,
                    District = row.District,
                    State = row.State,
                    Country = row.Country
                };
            }
            catch { return null; }
        }

        private static async Task Cache_Save(PostalAddress result)
        {
            try
            {
                using AppDbContext db = new();

                // Skips the insert when a row for this pin already exists. An existing row is
                // neither updated nor refreshed.
                bool exists = await db.PincodeCache
                    .AnyAsync(p => p.Pincode == result.Pincode);

                if (exists) return;

                db.PincodeCache.Add(new PincodeCache
                {
                    Pincode = result.Pincode,
                    City = result.City,
                    District = result.District,
                    State = result.State,
                    Country = result.Country,
                    CachedAt = DateTime.UtcNow
                });

                // CachedAt is stamped in UTC. Nothing in this class reads it back, and any
                // exception thrown by the save is discarded by the empty catch.
                await db.SaveChangesAsync();
            }
            catch { }
        }
    }
}
