// Stand-in for ComponentPro.Pdf: finds the TrueType file of a font family among the fonts
// installed on this computer (Windows' font folder, /usr/share/fonts and the user's fonts), for
// PDFsharp when the platform's own resolver finds none; an unknown family falls back to a common
// sans-serif font.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace ComponentPro.Pdf.Graphics
{
    internal class FileFontResolver : IFontResolver
    {
        private static readonly string[] Aliases = { "arial:liberationsans:dejavusans", "timesnewroman:times:liberationserif:dejavuserif",
            "couriernew:cour:liberationmono:dejavusansmono" };

        private readonly Dictionary<string, string> files = new Dictionary<string, string>();

        public FileFontResolver()
        {
            var folders = new[]
            {
                Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                "/usr/share/fonts", "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local/share/fonts"),
            };
            foreach (var folder in folders.Where(f => !string.IsNullOrEmpty(f) && Directory.Exists(f)))
            {
                foreach (var file in Directory.EnumerateFiles(folder, "*.*", SearchOption.AllDirectories))
                {
                    var ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext != ".ttf" && ext != ".otf")
                        continue;
                    var key = Key(Path.GetFileNameWithoutExtension(file));
                    if (!files.ContainsKey(key))
                        files[key] = file;
                }
            }
        }

        private static string Key(string name)
        {
            return new string(name.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            var family = Key(familyName);
            var candidates = new List<string> { family };
            foreach (var alias in Aliases.Select(a => a.Split(':')).Where(a => a.Contains(family)))
                candidates.AddRange(alias);
            candidates.AddRange(Aliases[0].Split(':')); // fallback: a sans-serif font

            var suffixes = isBold && isItalic ? new[] { "bolditalic", "boldoblique", "bi", "z" }
                : isBold ? new[] { "bold", "bd", "b" }
                : isItalic ? new[] { "italic", "oblique", "i" }
                : new[] { "", "regular", "book", "r" };

            foreach (var candidate in candidates.Distinct())
            {
                foreach (var suffix in suffixes)
                    if (files.ContainsKey(candidate + suffix))
                        return new FontResolverInfo(candidate + suffix);
                // The style is simulated on the regular face.
                foreach (var suffix in new[] { "", "regular", "book", "r" })
                    if (files.ContainsKey(candidate + suffix))
                        return new FontResolverInfo(candidate + suffix, isBold, isItalic);
            }
            var any = files.Keys.FirstOrDefault();
            return any == null ? null : new FontResolverInfo(any, isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            return files.TryGetValue(faceName, out string file) ? File.ReadAllBytes(file) : null;
        }
    }
}
