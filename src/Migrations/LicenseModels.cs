/*
 * Data shapes for licensing: a license payload with a signature field, the result of a status
 * check, a machine's identity details, and an activation request that pairs a license with a
 * machine. System.Text.Json reads and writes properties marked with JsonPropertyName under those
 * camelCase names. The initialisers keep strings and the feature list non-null when a new instance
 * is built or when a JSON field is absent.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Migrations
{
    public class LicensePayload
    {
        [JsonPropertyName("licenseId")]
        public string LicenseId { get; set; } = string.Empty;

        [JsonPropertyName("licensee")]
        public string Licensee { get; set; } = string.Empty;

        [JsonPropertyName("plan")]
        public string Plan { get; set; } = string.Empty;

        /// <summary>
        /// If the JSON has no such field, IssuedAt and ExpiresAt stay at default(DateTime), which
        /// is DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("issuedAt")]
        public DateTime IssuedAt { get; set; }

        [JsonPropertyName("expiresAt")]
        public DateTime ExpiresAt { get; set; }

        /// <summary>
        /// An absent field leaves MaxUsers at 0.
        /// </summary>
        [JsonPropertyName("maxUsers")]
        public int MaxUsers { get; set; }

        [JsonPropertyName("features")]
        public List<string> Features { get; set; } = new();

        [JsonPropertyName("machineId")]
        public string MachineId { get; set; } = string.Empty;

        [JsonPropertyName("isTrialLicense")]
        public bool IsTrialLicense { get; set; }

        [JsonPropertyName("signature")]
        public string Signature { get; set; } = string.Empty;
    }

    /// <summary>
    /// No property here carries JsonPropertyName, so when this is serialized the names come from
    /// the serializer's naming policy, which keeps them as written unless options change that.
    /// </summary>
    public class LicenseStatusResult
    {
        public Slot Status { get; set; }

        /// <summary>
        /// The license is null when there is no payload to report, so readers must check it before
        /// use.
        /// </summary>
        public LicensePayload? License { get; set; }

        public string Message { get; set; } = string.Empty;

        public int ActiveUserCount { get; set; }

        public int TrialDaysLeft { get; set; }
    }

    public class MachineInfo
    {
        [JsonPropertyName("machineId")]
        public string MachineId { get; set; } = string.Empty;

        [JsonPropertyName("machineName")]
        public string MachineName { get; set; } = string.Empty;

        [JsonPropertyName("osVersion")]
        public string OsVersion { get; set; } = string.Empty;

        [JsonPropertyName("processorId")]
        public string ProcessorId { get; set; } = string.Empty;

        [JsonPropertyName("systemUuid")]
        public string SystemUuid { get; set; } = string.Empty;

        /// <summary>
        /// New instances take the running application's version constant unless the JSON supplies
        /// one.
        /// </summary>
        [JsonPropertyName("appVersion")]
        public string AppVersion { get; set; } = BelbeRex._0.Core.Common.APP_VERSION;
    }

    public class LicenseActivationRequest
    {
        [JsonPropertyName("licenseId")]
        public string LicenseId { get; set; } = string.Empty;

        [JsonPropertyName("machineId")]
        public string MachineId { get; set; } = string.Empty;
    }
}
