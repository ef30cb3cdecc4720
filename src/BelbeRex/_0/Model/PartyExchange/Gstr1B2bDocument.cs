/*
 * Maps a GSTR-1 B2B return onto System.Text.Json. Each JsonPropertyName fixes the JSON key, so
 * renaming a C# property leaves the file unchanged, while editing an attribute changes the layout.
 * The document holds parties, each party holds its invoices, and each invoice holds numbered items
 * whose itm_det carries the taxable value, the rate and the tax amounts. String properties start
 * empty, and lists and ItmDet start as new objects, so a freshly built document has no null
 * members.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelbeRex._0.Model.PartyExchange
{
    /// <summary>
    /// GSTR-1 B2B return in the GST portal's JSON layout: the filer's GSTIN, the period (fp) and
    /// one entry per buyer GSTIN (ctin) with its invoices.
    /// </summary>
    public class Gstr1B2bDocument
    {
        [JsonPropertyName("gstin")]
        public string Gstin { get; set; } = string.Empty;

        [JsonPropertyName("fp")]
        public string Fp { get; set; } = string.Empty;

        [JsonPropertyName("b2b")]
        public List<Gstr1B2bParty> B2b { get; set; } = new();
    }

    public class Gstr1B2bParty
    {
        [JsonPropertyName("ctin")]
        public string Ctin { get; set; } = string.Empty;

        [JsonPropertyName("inv")]
        public List<Gstr1Invoice> Inv { get; set; } = new();
    }

    public class Gstr1Invoice
    {
        [JsonPropertyName("inum")]
        public string Inum { get; set; } = string.Empty;

        [JsonPropertyName("idt")]
        public string Idt { get; set; } = string.Empty;

        [JsonPropertyName("val")]
        public double Val { get; set; }

        [JsonPropertyName("pos")]
        public string Pos { get; set; } = string.Empty;

        [JsonPropertyName("itms")]
        public List<Gstr1Item> Itms { get; set; } = new();
    }

    public class Gstr1Item
    {
        [JsonPropertyName("num")]
        public int Num { get; set; }

        /// <summary>
        /// Created together with each item so callers can fill its amounts directly.
        /// </summary>
        [JsonPropertyName("itm_det")]
        public Gstr1ItemDet ItmDet { get; set; } = new();
    }

    public class Gstr1ItemDet
    {
        [JsonPropertyName("txval")]
        public double Txval { get; set; }

        [JsonPropertyName("rt")]
        public double Rt { get; set; }

        [JsonPropertyName("iamt")]
        public double Iamt { get; set; }

        [JsonPropertyName("camt")]
        public double Camt { get; set; }

        [JsonPropertyName("samt")]
        public double Samt { get; set; }

        [JsonPropertyName("csamt")]
        public double Csamt { get; set; }
    }
}
