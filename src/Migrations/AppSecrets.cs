/*
 * Three static holders each keep a Base64 text constant and return it decoded to bytes; the first
 * and third also publish a byte constant.
 */
using System;

namespace Migrations
{
    internal static class EncodedKeyHolderOne
    {
        private const string KeyB64 = "UExBQ0VIT0xERVI=";
        internal const byte ValueMask = 51;

        /// <summary>
        /// The string is decoded again on every call, so each caller gets a new array and changing
        /// it does not affect other callers.
        /// </summary>
        internal static byte[] GetKeyBytes() =>
            Convert.FromBase64String(KeyB64);
    }

    internal static class EncodedKeyHolderTwo
    {
        private const string KeyB64 = "UExBQ0VIT0xERVI=";

        internal static byte[] GetBlobBytes() =>
            Convert.FromBase64String(KeyB64);
    }

    internal static class EncodedKeyHolderThree
    {
        private const string KeyB64 = "UExBQ0VIT0xERVI=";
        internal const byte ByteMask = 105;

        internal static byte[] GetCipherBytes() =>
            Convert.FromBase64String(KeyB64);
    }
}
