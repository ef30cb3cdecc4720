using System;
using System.IO;
using PdfSharp.Fonts;

namespace BelbeRex._0.Shared
{
    /// <summary>
    /// The font family of the reports, and the font source PDFsharp needs outside Windows, where it
    /// finds no system font by itself: every family is drawn with DejaVu Sans (fonts-dejavu-core).
    /// </summary>
    public static class FontService
    {
        public const string DefaultFontFamilyName = "Arial";

        private const string DejaVuFolder = "/usr/share/fonts/truetype/dejavu";

        /// <summary>Sets the DejaVu resolver once, only where PDFsharp has no fonts of its own.</summary>
        public static void EnsureFontResolver()
        {
            if (!OperatingSystem.IsWindows() && GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        private sealed class DejaVuFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) =>
                new FontResolverInfo((isBold ? "DejaVuSans-Bold" : "DejaVuSans") + (isItalic ? (isBold ? "Oblique" : "-Oblique") : ""));

            public byte[] GetFont(string faceName) => File.ReadAllBytes(Path.Combine(DejaVuFolder, faceName + ".ttf"));
        }
    }
}
