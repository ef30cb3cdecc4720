using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Threading;

#nullable enable

namespace Migrations
{
    /// <summary>Licence status codes.</summary>
    public enum Slot
    {
        Valid,
        Expired,
        InvalidKey,
        AlreadyBound,
        Revoked,
        PortalError
    }

    /// <summary>
    /// The installed licence: a signed JSON payload bound to this machine, stored in the app's
    /// local folder. Activation and re-verification go to the licence portal.
    /// A missing, unreadable or unverifiable licence is InvalidKey; trial state comes only from
    /// the stored licence.
    /// </summary>
    public static class LicenseService
    {
        /// <summary>
        /// Base address of the licence portal. The environment variable BELBEREX_LICENSE_PORTAL
        /// points it elsewhere (e.g. the portal stand-in in stubs/).
        /// </summary>
        public static string PortalUrl =>
            Environment.GetEnvironmentVariable("BELBEREX_LICENSE_PORTAL") ?? "https://license.syrero.com";

        private static readonly HttpClient _http = new() { Timeout = TimeSpan.FromSeconds(15) };
        private static readonly TimeSpan ReverifyInterval = TimeSpan.FromHours(6);

        private static LicensePayload? _cached;
        private static DispatcherTimer? _reverifyTimer;

        private static string LicenseFilePath => Path.Combine(BackupPaths.GetLocalBackupFolder(), "license.lic");

        // ── Machine ─────────────────────────────────────────────────────────

        public static MachineInfo GetMachineInfo()
        {
            var info = new MachineInfo
            {
                MachineName = Environment.MachineName,
                OsVersion = RuntimeInformation.OSDescription,
                ProcessorId = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER")
                              ?? RuntimeInformation.ProcessArchitecture + "/" + Environment.ProcessorCount,
                SystemUuid = ReadSystemUuid()
            };
            info.MachineId = Convert.ToHexString(SHA256.HashData(
                Encoding.UTF8.GetBytes($"{info.SystemUuid}|{info.ProcessorId}|{info.MachineName}")))[..32];
            return info;
        }

        public static string GetMachineId() => GetMachineInfo().MachineId;

        /// <summary>Windows: the installation's MachineGuid; Linux: /etc/machine-id.</summary>
        private static string ReadSystemUuid()
        {
            try
            {
                if (OperatingSystem.IsWindows())
                    return Microsoft.Win32.Registry.GetValue(
                        @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid", null)?.ToString() ?? string.Empty;
                foreach (var path in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                    if (File.Exists(path))
                        return File.ReadAllText(path).Trim();
            }
            catch { }
            return string.Empty;
        }

        // ── Stored licence ──────────────────────────────────────────────────

        /// <summary>
        /// Reads the stored licence; null when there is none or it does not verify for this
        /// machine. An expired licence is still returned.
        /// </summary>
        public static LicensePayload? Load()
        {
            try
            {
                if (!File.Exists(LicenseFilePath)) return null;
                var payload = Parse(File.ReadAllText(LicenseFilePath));
                return payload != null && Check(payload) is Slot.Valid or Slot.Expired ? payload : null;
            }
            catch
            {
                return null;
            }
        }

        public static LicensePayload? GetCurrentLicense() => _cached ??= Load();

        public static LicensePayload? GetCurrent() => GetCurrentLicense();

        /// <summary>The copy verified at start-up (or by the last activation).</summary>
        public static LicensePayload? GetCachedLicense() => _cached;

        public static void InvalidateAll()
        {
            _cached = null;
            _reverifyTimer?.Stop();
        }

        public static Task<LicenseStatusResult> StartupLicenceCheck()
        {
            _cached = null;
            if (!File.Exists(LicenseFilePath))
                return Task.FromResult(Result(Slot.InvalidKey, null, "No licence is installed on this machine. Activate a licence to continue."));
            LicensePayload? payload;
            try { payload = Parse(File.ReadAllText(LicenseFilePath)); }
            catch { payload = null; }
            if (payload == null)
                return Task.FromResult(Result(Slot.InvalidKey, null, "The installed licence cannot be read. Activate a licence to continue."));
            var status = Check(payload);
            if (status is Slot.Valid or Slot.Expired)
                _cached = payload;
            return Task.FromResult(Result(status, payload, Describe(status)));
        }

        // ── Activation ──────────────────────────────────────────────────────

        /// <summary>
        /// Accepts a licence file's text (the signed JSON, plain or Base64) or a licence key. A key
        /// is activated at the portal, which returns the signed licence for this machine.
        /// </summary>
        public static LicenseStatusResult ActivateLicense(string keyOrFileText)
        {
            string text = keyOrFileText.Trim();
            LicensePayload? payload = Parse(text);
            if (payload == null)
            {
                var (status, message, licenceText) = Task.Run(() => PortalRequestAsync("activate", text)).GetAwaiter().GetResult();
                if (status != Slot.Valid)
                    return Result(status, null, message);
                text = licenceText!;
                payload = Parse(text);
                if (payload == null)
                    return Result(Slot.PortalError, null, "The licence portal answered with an unreadable licence.");
            }

            var check = Check(payload);
            if (check != Slot.Valid)
                return Result(check, null, Describe(check));

            File.WriteAllText(LicenseFilePath, text);
            _cached = payload;
            return Result(Slot.Valid, payload, Describe(Slot.Valid));
        }

        public static LicenseStatusResult Activate(string keyOrFileText) => ActivateLicense(keyOrFileText);

        /// <summary>
        /// Asks the portal at intervals whether the licence still stands; a refusal calls
        /// onInvalid on the UI thread. An unreachable portal is not a refusal.
        /// </summary>
        public static void StartOnlineReverifyTimer(Action<Slot, string> onInvalid)
        {
            _reverifyTimer?.Stop();
            _reverifyTimer = new DispatcherTimer { Interval = ReverifyInterval };
            _reverifyTimer.Tick += async (_, _) =>
            {
                var license = GetCurrentLicense();
                if (license == null) return;
                var (status, message, _) = await PortalRequestAsync("verify", license.LicenseId);
                if (status is not (Slot.Valid or Slot.PortalError))
                {
                    _reverifyTimer?.Stop();
                    onInvalid(status, message);
                }
            };
            _reverifyTimer.Start();
        }

        private static async Task<(Slot status, string message, string? licence)> PortalRequestAsync(string action, string licenseId)
        {
            try
            {
                var request = new LicenseActivationRequest { LicenseId = licenseId, MachineId = GetMachineId() };
                using var response = await _http.PostAsJsonAsync($"{PortalUrl.TrimEnd('/')}/api/licenses/{action}", request);
                string body = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                    return (Slot.Valid, string.Empty, body);

                // A refusal carries {"status": "<Slot name>", "message": "..."}.
                Slot status = Slot.InvalidKey;
                string message = $"The licence portal refused the request ({(int)response.StatusCode}).";
                try
                {
                    using var doc = JsonDocument.Parse(body);
                    if (doc.RootElement.TryGetProperty("status", out var s) && Enum.TryParse(s.GetString(), true, out Slot parsed) && parsed != Slot.Valid)
                        status = parsed;
                    if (doc.RootElement.TryGetProperty("message", out var m) && !string.IsNullOrWhiteSpace(m.GetString()))
                        message = m.GetString()!;
                }
                catch (JsonException) { }
                return (status, message, null);
            }
            catch (Exception ex)
            {
                return (Slot.PortalError, "The licence portal could not be reached: " + ex.Message, null);
            }
        }

        // ── Trial and plan ──────────────────────────────────────────────────

        public static bool IsTrial() =>
            GetCurrentLicense() is { } l && (l.IsTrialLicense || l.Plan == "Trial");

        /// <summary>A trial not tied to a plan (Plan "Trial"), as opposed to a trial of a plan.</summary>
        public static bool IsStandaloneTrial() => IsTrial() && GetCurrentLicense()!.Plan == "Trial";

        public static bool IsTrialActive() => IsTrial() && GetCurrentLicense()!.ExpiresAt > DateTime.UtcNow;

        /// <summary>True when no paid licence is in force (no licence, or a trial).</summary>
        public static bool isTrialExpire() => GetCurrentLicense() == null || IsTrial();

        public static int TrialDaysRemaining() => IsTrial() ? Math.Max(0, GetDaysRemaining()) : 0;

        public static int GetTrialDaysRemaining() => TrialDaysRemaining();

        /// <summary>Whole days until expiry; zero or less once expired.</summary>
        public static int GetDaysRemaining() =>
            GetCurrentLicense() is { } l ? (int)Math.Ceiling((l.ExpiresAt - DateTime.UtcNow).TotalDays) : 0;

        /// <summary>The licence's user cap; zero (no cap) when no licence is loaded.</summary>
        public static int GetMaxActiveUsers() => GetCurrentLicense()?.MaxUsers ?? 0;

        /// <summary>A menu group is open when the licence's features name it.</summary>
        public static bool IsPlanLevelAllowed(string group) =>
            GetCurrentLicense()?.Features.Exists(f => string.Equals(f, group, StringComparison.OrdinalIgnoreCase)) == true;

        // ── Parsing and verification ────────────────────────────────────────

        private static LicensePayload? Parse(string text)
        {
            text = text.Trim();
            try
            {
                if (!text.StartsWith('{'))
                    text = Encoding.UTF8.GetString(Convert.FromBase64String(text));
                var payload = JsonSerializer.Deserialize<LicensePayload>(text);
                return payload is { LicenseId.Length: > 0 } ? payload : null;
            }
            catch
            {
                return null;
            }
        }

        private static Slot Check(LicensePayload payload)
        {
            if (!VerifySignature(payload)) return Slot.InvalidKey;
            if (!string.Equals(payload.MachineId, GetMachineId(), StringComparison.OrdinalIgnoreCase)) return Slot.AlreadyBound;
            if (payload.ExpiresAt <= DateTime.UtcNow) return Slot.Expired;
            return Slot.Valid;
        }

        /// <summary>
        /// RSA-SHA256 signature over the payload's JSON with an empty signature field, checked with
        /// the portal's public key (SubjectPublicKeyInfo) held in EncodedKeyHolderOne. A key that
        /// cannot be imported verifies nothing.
        /// </summary>
        private static bool VerifySignature(LicensePayload payload)
        {
            try
            {
                using var rsa = RSA.Create();
                rsa.ImportSubjectPublicKeyInfo(EncodedKeyHolderOne.GetKeyBytes(), out _);
                var unsigned = JsonSerializer.SerializeToUtf8Bytes(CopyWithoutSignature(payload));
                return rsa.VerifyData(unsigned, Convert.FromBase64String(payload.Signature),
                    HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
            catch
            {
                return false;
            }
        }

        private static LicensePayload CopyWithoutSignature(LicensePayload p) => new()
        {
            LicenseId = p.LicenseId, Licensee = p.Licensee, Plan = p.Plan, IssuedAt = p.IssuedAt,
            ExpiresAt = p.ExpiresAt, MaxUsers = p.MaxUsers, Features = p.Features, MachineId = p.MachineId,
            IsTrialLicense = p.IsTrialLicense, Signature = string.Empty
        };

        private static string Describe(Slot status) => status switch
        {
            Slot.Valid => "Licence is valid.",
            Slot.Expired => "Your licence has expired. Renew it to continue.",
            Slot.AlreadyBound => "This licence is bound to another machine.",
            Slot.Revoked => "This licence has been revoked.",
            Slot.PortalError => "The licence portal could not be reached.",
            _ => "The licence could not be verified. Activate a valid licence to continue."
        };

        private static LicenseStatusResult Result(Slot status, LicensePayload? license, string message) => new()
        {
            Status = status,
            License = status == Slot.Valid ? license : null,
            Message = message,
            TrialDaysLeft = license != null && (license.IsTrialLicense || license.Plan == "Trial")
                ? Math.Max(0, (int)Math.Ceiling((license.ExpiresAt - DateTime.UtcNow).TotalDays)) : 0
        };
    }
}
