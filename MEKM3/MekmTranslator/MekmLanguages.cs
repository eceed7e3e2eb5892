/*
 * Keeps a table of UI string translations keyed by path-like keys such as "Table\\Users\\Name" or
 * a form type plus a control name. It loads that table from a semicolon-separated file or an
 * embedded byte array, picks an active language index, and rewrites the texts of WinForms
 * controls, tool strip items, grid column headers and enum values. Load must run first: while
 * languageFile is empty, Translate hands back the given text unchanged. Translate filters out keys
 * and texts that always stay as they are, and Translate2 then checks, under syncTranslator, a
 * table of common words, then the main table, and adds any unknown key with the given text in
 * column 0. LanguageNr works out the language index once, from the command line, the .lng files,
 * the executable name or the UI culture, and caches it. A second group of methods swaps control
 * fonts for a private font family and caches the Font objects by scaled size and style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IxleRia.SolreLin;

namespace MekmTranslator
{
    public static class MekmLanguages
    {
        /// <summary>
        /// When true, every Load overload returns at once if the table already holds entries, so
        /// the first table loaded stays in place.
        /// </summary>
        public static readonly bool IsTranslationModeWarning = false;

        private const bool preTranslateAll = false;
        /// <summary>
        /// When true, Load also reads the ".new" and ".old" side files, and Translate2 records each
        /// key it resolves or adds in translationsnew and each relocated source text in
        /// translationsmoved.
        /// </summary>
        public static bool PreTranslateAll = MekmLanguages.preTranslateAll;

        public static bool AllowPretranslateCtrlMain = false;

        /// <summary>
        /// Used to build the .lng file names (per user, common, and beside the executable) and as
        /// the caption of the load error message box.
        /// </summary>
        public static string Programname = MEKM3.Branding.MEKM_Key;

        /// <summary>
        /// Fallback table source: Load() parses it only when languageFile does not exist on disk.
        /// </summary>
        private static byte[] languageRessource = null;
        /// <summary>
        /// Set by the Load overloads that take a suffix. When it is not empty, LanguageNr picks the
        /// matching language ID, then English, then index 0, and never looks at the command line or
        /// the .lng files.
        /// </summary>
        private static string preselectLanguageSuffix = "";

        /// <summary>
        /// An empty languageFile makes Translate(key, text) return text untouched, so nothing is
        /// translated before Load(string) has run.
        /// </summary>
        private static string languageFile = "";
        /// <summary>
        /// Set by Load(string) to a .lng file beside the executable. While it is empty, LanguageNr
        /// answers 0 without caching, so the real choice is made after Load.
        /// </summary>
        private static string languageInitFile = "";

        /// <summary>
        /// Key to one string per language, in the order of the loaded header. Column 0 holds the
        /// source text that a key is added with; an empty column means that language falls back to
        /// the given text.
        /// </summary>
        private static Dictionary<string, string[]> translations = new Dictionary<string, string[]>();
        /// <summary>
        /// translationsnew, translationsold and translationsmoved are only created when
        /// PreTranslateAll is set. Values in translationsmoved are one element longer, because the
        /// key they were found under is stored in front of the language columns.
        /// </summary>
        private static Dictionary<string, string[]> translationsnew;
        private static Dictionary<string, string[]> translationsold;
        private static Dictionary<string, string[]> translationsmoved;
        /// <summary>
        /// Collects a block of key, stored column-0 text and current text whenever code passes a
        /// different source text for an existing key outside "Table\\" and "Enum\\". Line breaks
        /// are written as "\\n" so each block keeps three lines.
        /// </summary>
        private static System.Text.StringBuilder changedtext = new System.Text.StringBuilder();

        /// <summary>
        /// languageCount, languages and languageIDs are replaced by the first two header lines of
        /// every file that is parsed. A display name starting with "*" hides that language from
        /// automatic choice, although "-lng:*xx" can still select it.
        /// </summary>
        private static int languageCount = 1;
        private static string[] languages = { "Deutsch" };
        private static string[] languageIDs = { "de" };
        /// <summary>
        /// -1 means the language index has not been worked out yet; the LanguageNr getter fills it
        /// in on first use.
        /// </summary>
        private static int languageNr = -1;

        /// <summary>
        /// Counters that Translate2 raises for keys added to the main table, to translationsnew and
        /// to translationsmoved.
        /// </summary>
        private static int addcount = 0;
        private static int addnewcount = 0;
        private static int addmovedcount = 0;

        private const bool autoSave = false;

        private const bool showMissing = false;
        private const bool saveDiff = false;

        /// <summary>
        /// Maps a source text, not a key, to a word from CommonTranslations. Translate2 checks it
        /// before the main table, so a common word such as "Benutzer" gets the same translation
        /// under every key.
        /// </summary>
        private static Dictionary<string, string> commonTranslation = new Dictionary<string, string>();
        /// <summary>
        /// Guards the dictionaries in Translate2, in Translate with an index, in TranslateEnum with
        /// an index, and in translateAllLanguages.
        /// </summary>
        private static object syncTranslator = new object();

        /// <summary>
        /// Keys listed here are returned with their given text and are never added to the table.
        /// </summary>
        private static List<string> translationExceptions = new List<string>();

        /// <summary>
        /// Caches the result of each TranslateEnum call for the current language, so later calls
        /// ignore the default text they pass. ReLoad clears it.
        /// </summary>
        private static Dictionary<Enum, string> TranslatedEnums = new Dictionary<Enum, string>();

        /// <summary>
        /// Makes the "too many languages" message in Split appear only once per process.
        /// </summary>
        private static bool LanguageErrorSeen = false;


        /// <summary>
        /// Holds the font files added by LoadFont. Families[0] is the family that all font
        /// replacement uses.
        /// </summary>
        public static PrivateFontCollection privateFonts = null;
        /// <summary>
        /// Cache of fonts in the private family. The key is round(size × 100) × 16 + style.
        /// </summary>
        public static Dictionary<int, Font> dmFonts = new Dictionary<int, Font>();
        /// <summary>
        /// Holds a replaced dmFonts cache until DisposeOldFonts disposes its fonts.
        /// </summary>
        public static Dictionary<int, Font> destroyFonts = null;
        /// <summary>
        /// Scale applied to font sizes by SetFont. Setting FontFactor to a new value drops the
        /// current cache.
        /// </summary>
        public static double _fontFactor = 1.0;



        /// <summary>
        /// Path of the per-user .lng file that stores the chosen language. It returns "" when the
        /// folder is missing and cannot be created, and every caller tests for "" before use. Each
        /// get checks the disk again.
        /// </summary>
        private static string ApplicationDataUserPathLngFileName
        {
            get
            {
                string s = MEKM3.Branding.GetApplicationFolder(Programname);
                if (!Directory.Exists(s))
                {
                    try
                    {
                        Directory.CreateDirectory(s);
                    }
                    catch
                    {
                        return "";
                    }
                }
                return s + "\\" + Programname + ".lng";
            }
        }

        /// <summary>
        /// Same as the per-user path, but under the common application folder. LanguageNr reads
        /// this file only; nothing in this class writes it.
        /// </summary>
        private static string CommonApplicationDataPathLngFileName
        {
            get
            {
                string s = MEKM3.Branding.GetCommonApplicationFolder(Programname);
                if (!Directory.Exists(s))
                {
                    try
                    {
                        Directory.CreateDirectory(s);
                    }
                    catch
                    {
                        return "";
                    }
                }
                return s + "\\" + Programname + ".lng";
            }
        }

        /// <summary>
        /// Returns the array itself rather than a copy, so it reflects whichever header was parsed
        /// last.
        /// </summary>
        public static string[] Languages
        {
            get { return languages; }
        }

        public static string[] LanguageIDs
        {
            get { return languageIDs; }
        }

        /// <summary>
        /// IDs of the languages whose display names do not start with "*". The try skips any index
        /// that the languages array is too short for.
        /// </summary>
        public static List<string> UsedLanguageIds
        {
            get
            {
                List<string> ret = new List<string>();
                for (int i = 0; i < LanguageIDs.Length; i++)
                {
                    try
                    {
                        if (!languages[i].StartsWith("*")) ret.Add(LanguageIDs[i]);
                    }
                    catch { }
                }
                return ret;
            }
        }

        /// <summary>
        /// The setter changes the active index without writing the per-user .lng file, unlike the
        /// LanguageNr setter. The getter resolves the index the same way LanguageNr does.
        /// </summary>
        public static int UseLanguageNrWithoutSaving
        {
            get
            {
                return LanguageNr;
            }
            set
            {
                languageNr = value;
            }
        }

        /// <summary>
        /// Falls back to the first ID when the index is past the end, for example when a .lng file
        /// held a number larger than the number of languages.
        /// </summary>
        public static string LanguageID
        {
            get
            {
                if (LanguageNr < languageIDs.Length)
                    return languageIDs[LanguageNr];
                return languageIDs[0];
            }
        }

        /// <summary>
        /// The getter resolves the index once, in this order: the preselected suffix, the command
        /// line, the per-user file, the common file, the init file beside the executable, a "_xx"
        /// suffix in the executable name, the UI culture, and finally English. The result is cached
        /// in languageNr.
        /// </summary>
        public static int LanguageNr
        {
            get
            {
                if (languageNr < 0)
                {
                    // Before Load(string) has set the init path, this answers 0 without caching,
                    // so a call made too early does not fix the language for good.
                    if (languageInitFile == "")
                        return 0;
                    // A suffix passed to Load takes priority over everything else. Example: with
                    // IDs "de;en", the suffix "en" gives 1.
                    if (preselectLanguageSuffix != "")
                    {
                        for (int i = 0; i < languageIDs.Length; i++)
                        {
                            if (languageIDs[i].ToLowerInvariant() == preselectLanguageSuffix.ToLowerInvariant())
                            {
                                languageNr = i;
                                return i;
                            }
                        }
                        // Reached when the suffix matches no ID. On a system whose culture is not
                        // German, English is preferred; on a German system the result is 0.
                        if (System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant() != "de")
                        {
                            for (int i = 0; i < languageIDs.Length; i++)
                            {
                                if (languageIDs[i].ToLowerInvariant() == "en")
                                {
                                    languageNr = i;
                                    return i;
                                }
                            }
                        }
                        languageNr = 0;
                        return 0;
                    }
                    // Setting 0 first means any exception in the steps below is swallowed and
                    // leaves 0 cached.
                    languageNr = 0;
                    try
                    {
                        foreach (string a in Environment.GetCommandLineArgs())
                        {
                            // The length check of 7 allows exactly "-lng:" or "/lng:" followed by
                            // two letters, for example "-lng:en". Starred languages are rejected
                            // here.
                            if ((a.ToLowerInvariant().StartsWith("-lng:") && a.Length == 7) ||
                                (a.ToLowerInvariant().StartsWith("/lng:") && a.Length == 7))
                            {
                                string a2 = a.Substring(5).ToLowerInvariant();
                                for (int i = 0; i < LanguageIDs.Length; i++)
                                {
                                    if (a2 == LanguageIDs[i].ToLowerInvariant() && !languages[i].StartsWith("*"))
                                    {
                                        languageNr = i;
                                        return languageNr;
                                    }
                                }
                            }
                            // The length of 8 allows "-lng:*en". This form also matches languages
                            // whose display name starts with "*".
                            if ((a.ToLowerInvariant().StartsWith("-lng:*") && a.Length == 8) ||
                                (a.ToLowerInvariant().StartsWith("/lng:*") && a.Length == 8))
                            {
                                string a2 = a.Substring(6).ToLowerInvariant();
                                for (int i = 0; i < LanguageIDs.Length; i++)
                                {
                                    if (a2 == LanguageIDs[i].ToLowerInvariant())
                                    {
                                        languageNr = i;
                                        return languageNr;
                                    }
                                }
                            }
                        }
                        // The first line may be an index or an ID. A number is taken as the index
                        // as it stands. When int.TryParse fails it still sets languageNr to 0, so
                        // an unknown ID leaves 0. An empty file makes ReadLine return null, and
                        // the exception that follows is caught with 0 in place.
                        if (ApplicationDataUserPathLngFileName != "" && File.Exists(ApplicationDataUserPathLngFileName))
                        {
                            using (StreamReader sr = new StreamReader(ApplicationDataUserPathLngFileName))
                            {
                                string a = sr.ReadLine();
                                if (int.TryParse(a, out languageNr))
                                {
                                    return languageNr;
                                }
                                a = a.ToLowerInvariant();
                                for (int i = 0; i < languageIDs.Length; i++)
                                {
                                    if (a == languageIDs[i].ToLowerInvariant() && !languages[i].StartsWith("*"))
                                    {
                                        languageNr = i;
                                        return languageNr;
                                    }
                                }
                            }
                        }

                        // The common file uses the same format and the same rules as the per-user
                        // file.
                        if (CommonApplicationDataPathLngFileName != "" && File.Exists(CommonApplicationDataPathLngFileName))
                        {
                            using (StreamReader sr = new StreamReader(CommonApplicationDataPathLngFileName))
                            {
                                string a = sr.ReadLine();
                                if (int.TryParse(a, out languageNr))
                                {
                                    return languageNr;
                                }
                                a = a.ToLowerInvariant();
                                for (int i = 0; i < languageIDs.Length; i++)
                                {
                                    if (a == languageIDs[i].ToLowerInvariant() && !languages[i].StartsWith("*"))
                                    {
                                        languageNr = i;
                                        return languageNr;
                                    }
                                }
                            }
                        }
                        // The init file beside the executable is read the same way, after both
                        // user-level files.
                        if (File.Exists(languageInitFile))
                        {
                            using (StreamReader sr = new StreamReader(languageInitFile))
                            {
                                string a = sr.ReadLine();
                                if (int.TryParse(a, out languageNr))
                                {
                                    return languageNr;
                                }
                                a = a.ToLowerInvariant();
                                for (int i = 0; i < languageIDs.Length; i++)
                                {
                                    if (a == languageIDs[i].ToLowerInvariant() && !languages[i].StartsWith("*"))
                                    {
                                        languageNr = i;
                                        return languageNr;
                                    }
                                }
                            }
                        }
                        {
                            // Example: an executable named "Tool_en.exe" gives "Tool_en"; its last
                            // three characters "_en" become "en".
                            string fName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
                            if (fName.Length > 3)
                            {
                                string suffix = fName.Substring(fName.Length - 3, 3).ToLowerInvariant();
                                if (suffix[0] == '_')
                                {
                                    suffix = suffix.Substring(1);
                                    for (int i = 0; i < languageIDs.Length; i++)
                                    {
                                        if (suffix == languageIDs[i].ToLowerInvariant() && !languages[i].StartsWith("*"))
                                        {
                                            languageNr = i;
                                            return languageNr;
                                        }
                                    }
                                }
                            }
                            // Takes the first two letters of the UI culture name, for example
                            // "fr-FR" becomes "fr". A name shorter than two characters makes
                            // Substring throw, which leaves "en".
                            string curl = "en";
                            try { curl = System.Globalization.CultureInfo.CurrentUICulture.Name.Substring(0, 2).ToLowerInvariant(); }
                            catch { }
                            for (int i = 0; i < languageIDs.Length; i++)
                            {
                                if (curl == languageIDs[i].ToLowerInvariant() && !languages[i].StartsWith("*"))
                                {
                                    languageNr = i;
                                    return languageNr;
                                }
                            }
                            // The final fallback is English. If there is no English ID either, the
                            // 0 set earlier stays.
                            if (curl != "en")
                            {
                                curl = "en";
                                for (int i = 0; i < languageIDs.Length; i++)
                                {
                                    if (curl == languageIDs[i].ToLowerInvariant() && !languages[i].StartsWith("*"))
                                    {
                                        languageNr = i;
                                        return languageNr;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                return languageNr;
            }
            // Stores the ID rather than the number, so the file stays valid if the language order
            // in the table changes. Enum texts in TranslatedEnums and controls that are already
            // translated keep the old language until ReLoad runs.
            set
            {
                languageNr = value;
                try
                {
                    if (ApplicationDataUserPathLngFileName != "")
                    {
                        using (StreamWriter wr = new StreamWriter(ApplicationDataUserPathLngFileName, false))
                        {
                            wr.WriteLine(LanguageID);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// "auto" (in any letter case) becomes the two-letter name of the current culture. A null
        /// suffix throws on ToLowerInvariant.
        /// </summary>
        public static void Load(string Filename, byte[] LanguageRessource, string LanguageSuffix)
        {
            if (IsTranslationModeWarning && translations.Count > 0) { return; }
            languageRessource = LanguageRessource;
            if (LanguageSuffix.ToLowerInvariant() == "auto")
            {
                preselectLanguageSuffix = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant();
            }
            else
            {
                preselectLanguageSuffix = LanguageSuffix;
            }
            MekmLanguages.Load(Filename);
        }

        /// <summary>
        /// Sets the embedded fallback table but leaves preselectLanguageSuffix as it is.
        /// </summary>
        public static void Load(string Filename, byte[] LanguageRessource)
        {
            if (IsTranslationModeWarning && translations.Count > 0) { return; }
            languageRessource = LanguageRessource;
            MekmLanguages.Load(Filename);
        }

        public static void Load(string Filename, string LanguageSuffix)
        {
            if (IsTranslationModeWarning && translations.Count > 0) { return; }
            if (LanguageSuffix.ToLowerInvariant() == "auto")
            {
                preselectLanguageSuffix = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant();
            }
            else
            {
                preselectLanguageSuffix = LanguageSuffix;
            }
            MekmLanguages.Load(Filename);
        }

        /// <summary>
        /// Every overload ends here. It stores the file name, sets the init path beside the
        /// executable, parses the table, and then rebuilds the common words, which reads translated
        /// CommonTranslations values.
        /// </summary>
        public static void Load(string Filename)
        {
            if (IsTranslationModeWarning && translations.Count > 0) { return; }
            languageFile = Filename;
            languageInitFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Programname + ".lng"); 
            Load();
            LoadCommonTranslations();
        }


        /// <summary>
        /// Parses into a cleared main table. A file on disk wins over the embedded resource. If
        /// neither exists, only one language name remains. The cached languageNr is not reset.
        /// </summary>
        private static void Load()
        {
            translations.Clear();
            if (File.Exists(languageFile))
            {
                using (StreamReader reader = new StreamReader(languageFile))
                {
                    LoadFromStream(reader, translations);
                    reader.Close();
                }
            }
            else if (languageRessource != null)
            {
                using (MemoryStream sbs = new MemoryStream(languageRessource))
                    using (StreamReader reader = new StreamReader(sbs))
                    {
                        LoadFromStream(reader, translations);
                        reader.Close();
                    }
            }
            else
            {
                languages = new string[1] { "Deutsch" };
                languageCount = 1;
            }
            // The side files sit next to the language file with ".new" and ".old" appended.
            // Parsing them overwrites languages and languageIDs again with their own headers.
            if (PreTranslateAll)
            {
                translationsnew = new Dictionary<string, string[]>();
                translationsold = new Dictionary<string, string[]>();
                translationsmoved = new Dictionary<string, string[]>();
                if (File.Exists(languageFile + ".new"))
                {
                    using (StreamReader reader = new StreamReader(languageFile + ".new"))
                    {
                        LoadFromStream(reader, translationsnew);
                        reader.Close();
                    }
                }
                if (File.Exists(languageFile + ".old"))
                {
                    using (StreamReader reader = new StreamReader(languageFile + ".old"))
                    {
                        LoadFromStream(reader, translationsold);
                        reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Format: the first line is "label;Name1;Name2…" and the second is "label;id1;id2…"; their
        /// counts must match or an exception leaves Load. Every later line is "key;text0;text1…"
        /// and is split by Split; lines without a semicolon are skipped. A duplicate key makes Add
        /// throw. The first entry is kept, the error is shown once per stream, and later errors
        /// pass silently. An empty stream makes ReadLine return null, and that exception is not
        /// caught.
        /// </summary>
        private static void LoadFromStream(StreamReader reader, Dictionary<string, string[]> transdict)
        {
            string[] sa = reader.ReadLine().Split(new char[] { ';' }, 2);
            if (sa.Length < 2) { throw new Exception("Language File could not load!"); }
            languages = sa[1].Split(new char[] { ';' });
            languageCount = languages.Length;
            sa = reader.ReadLine().Split(new char[] { ';' }, 2);
            if (sa.Length < 2) { throw new Exception("Language File could not load!"); }
            languageIDs = sa[1].Split(new char[] { ';' });
            if (languageIDs.Length != languageCount) { throw new Exception("Language File could not load!"); }
            bool tdictex = false;
            while (!(reader.EndOfStream))
            {
                sa = reader.ReadLine().Split(new char[] { ';' }, 2);
                if (sa.Length == 2)
                {
                    try
                    {
                        transdict.Add(sa[0], Split(sa[1]));
                    }
                    catch (Exception e)
                    {
                        if (!tdictex)
                        {
                            tdictex = true;
                            MessageBox.Show("Error loading translation table\n\n" + e.Message, Programname);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the table for the current index. Enum caches are cleared first, the common words
        /// are rebuilt, and then every open TransForm is translated again.
        /// </summary>
        public static void ReLoad()
        {
            TranslatedEnums.Clear();
            Load();
            LoadCommonTranslations();
            TransObject.PreTranslateAllTransObjects(true);
            foreach (Form f in Application.OpenForms)
            {
                if (f is TransForm)
                {
                    ReTranslateTransForm((TransForm)f);
                }
            }
        }

        /// <summary>
        /// CommonTranslations is passed to TranslateTransObject before its values are copied. The
        /// clear at the start lets ReLoad run this again without Add throwing on keys that are
        /// already present.
        /// </summary>
        private static void LoadCommonTranslations()
        {
            commonTranslation.Clear();
            TransObject.TranslateTransObject(typeof(CommonTranslations));
            // Keys are source texts, so any control text equal to one of these words gets the
            // common word, whatever its key.
            commonTranslation.Add("Ablaufdatum", CommonTranslations.ExpirationDate);

            commonTranslation.Add("Abteilung", CommonTranslations.Department);
            commonTranslation.Add("Adresse", CommonTranslations.Address);

            commonTranslation.Add("Alles auswählen", CommonTranslations.SelectAll);
            commonTranslation.Add("Änderungsdatum", CommonTranslations.LastChangeDate);
            commonTranslation.Add("Auftrag", CommonTranslations.Order);

            commonTranslation.Add("Benutzer", CommonTranslations.User);
            commonTranslation.Add("Benutzers", CommonTranslations.Users);
            commonTranslation.Add("Benutzergruppe", CommonTranslations.UserGroup);
            commonTranslation.Add("bis", CommonTranslations.To);

            commonTranslation.Add("Datenbank", CommonTranslations.Database);

            commonTranslation.Add("Einstellungen", CommonTranslations.Settings);

            commonTranslation.Add("Master", CommonTranslations.Master);
            commonTranslation.Add("Modul", CommonTranslations.Modul);
            commonTranslation.Add("Module", CommonTranslations.Modules);
            commonTranslation.Add("Modulgruppe", CommonTranslations.ModulGroup);

            commonTranslation.Add("Profil", CommonTranslations.Profile);
            commonTranslation.Add("Profile", CommonTranslations.Profiles);

            commonTranslation.Add("Version", CommonTranslations.Version);

            commonTranslation.Add("Änderungsprotokoll", CommonTranslations.TraceLog);

            commonTranslation.Add("Automatisch", CommonTranslations.Automatically);

            commonTranslation.Add("Geplante Aktionen", CommonTranslations.Sheduler);

            commonTranslation.Add("Baumstruktur Ein-/Ausblenden", CommonTranslations.ToggleTreeView);
            commonTranslation.Add("Beides", CommonTranslations.Both);
            commonTranslation.Add("Beschreibung", CommonTranslations.Description);
            // Numbered variants are built from the base word plus the digit, so they need no
            // entries of their own.
            commonTranslation.Add("Beschreibung 1", CommonTranslations.Description + " 1");
            commonTranslation.Add("Beschreibung 2", CommonTranslations.Description + " 2");
            commonTranslation.Add("Bestromt", CommonTranslations.PowerOn);
            commonTranslation.Add("Einschaltstunden", CommonTranslations.OperatingHours);
            commonTranslation.Add("Nutzungsstunden", CommonTranslations.OperatingHoursEffective);
            commonTranslation.Add("Betriebsstundenzähler", CommonTranslations.OperatingHoursCounter);
            commonTranslation.Add("bis zum Ende", CommonTranslations.TillEnd);
            commonTranslation.Add("Bistabil", CommonTranslations.Bistable);
            commonTranslation.Add("Bluetooth", CommonTranslations.Bluetooth);

            commonTranslation.Add("Crash", CommonTranslations.Crash);
            commonTranslation.Add("Crash löschen", CommonTranslations.CrashReset);

            commonTranslation.Add("Darstellung aktualisieren", CommonTranslations.Refresh);
            commonTranslation.Add("Datei", CommonTranslations.File);

            commonTranslation.Add("Eigenschaften", CommonTranslations.Properties);
            commonTranslation.Add("Eingeloggt", CommonTranslations.LoggedIn);
            commonTranslation.Add("Einloggen", CommonTranslations.Login);
            commonTranslation.Add("E-Mail", CommonTranslations.Email);
            commonTranslation.Add("E-Mail-Adresse", CommonTranslations.EmailAddress);
            commonTranslation.Add("E-Mails lesen", CommonTranslations.ReadEmails);
            commonTranslation.Add("E-Mails senden", CommonTranslations.SendEmails);

            commonTranslation.Add("Firma", CommonTranslations.Company);

            commonTranslation.Add("Gesperrt", CommonTranslations.Locked);
            commonTranslation.Add("Gruppe", CommonTranslations.Group);

            commonTranslation.Add("Icon", CommonTranslations.IconText);
            commonTranslation.Add("Icons exportieren", CommonTranslations.ExportIcons);
            commonTranslation.Add("Importieren", CommonTranslations.Import);
            commonTranslation.Add("Info", CommonTranslations.Info);
            commonTranslation.Add("Informationsauftrag", CommonTranslations.InfoOrder);
            commonTranslation.Add("Informationszentrale", CommonTranslations.InfoCenter);

            commonTranslation.Add("Kommunikationszentrale", CommonTranslations.CommCenter);
            commonTranslation.Add("Konfiguration", CommonTranslations.Config);

            commonTranslation.Add("Logbuch", CommonTranslations.Log);
            commonTranslation.Add("Logbuch lesen", CommonTranslations.ReadLog);
            commonTranslation.Add("Logbuchdaten löschen", CommonTranslations.DelLog);
            commonTranslation.Add("Logbucheinträge lesen", CommonTranslations.ReadLogEntries);
            commonTranslation.Add("Löschen", CommonTranslations.Delete);

            commonTranslation.Add("Modultausch", CommonTranslations.ModulChange);
            commonTranslation.Add("Modul-Update", CommonTranslations.ModulUpdate);

            commonTranslation.Add("Name", CommonTranslations.Name);

            commonTranslation.Add("nur mit Passwort anzeigen", CommonTranslations.ViewWithPasswordOnly);

            commonTranslation.Add("Passwort", CommonTranslations.Password);
            commonTranslation.Add("PK", CommonTranslations.PK);
            commonTranslation.Add("PK-Nummer", CommonTranslations.PkNumber);
            commonTranslation.Add("Pop3-Server", CommonTranslations.Pop3Server);
            commonTranslation.Add("Programmierzentrale", CommonTranslations.ProgramCenter);
            commonTranslation.Add("Quick-Update", CommonTranslations.QuickUpdate);

            commonTranslation.Add("Voll-Update", CommonTranslations.FullUpdate);
            commonTranslation.Add("Diff-Update", CommonTranslations.DiffUpdate);

            commonTranslation.Add("Smtp-Server", CommonTranslations.SmtpServer);
            commonTranslation.Add("Software Bedienrecht", CommonTranslations.SoftwareRight);
            commonTranslation.Add("Software Bedienrechte", CommonTranslations.SoftwareRights);
            commonTranslation.Add("Spalten Ein-/Ausblenden", CommonTranslations.ToggleColumnView);
            commonTranslation.Add("SQL-Server", CommonTranslations.SqlServer);
            commonTranslation.Add("Statistik erstellen", CommonTranslations.CreateStatistic);
            commonTranslation.Add("Status", CommonTranslations.State);
            commonTranslation.Add("Statuszentrale", CommonTranslations.StateCenter);
            commonTranslation.Add("Summe", CommonTranslations.Sum);

            commonTranslation.Add("Transponder", CommonTranslations.Transponder);
            commonTranslation.Add("Typ", CommonTranslations.Type);

            commonTranslation.Add("Unberechtigt", CommonTranslations.NotMembers);

            commonTranslation.Add("Berechtigt", CommonTranslations.Members);

            commonTranslation.Add("Vorher nachfragen", CommonTranslations.Ask);

            // English source words map to the same values as their German counterparts.
            commonTranslation.Add("ExpirationDate", CommonTranslations.ExpirationDate);
            commonTranslation.Add("Department", CommonTranslations.Department);
            commonTranslation.Add("Email", CommonTranslations.Email);
            commonTranslation.Add("Company", CommonTranslations.Company);
            commonTranslation.Add("PkNumber", CommonTranslations.PkNumber);

            commonTranslation.Add("Page", CommonTranslations.Page);
            commonTranslation.Add("Timestamp", CommonTranslations.Timestamp);

            // Unit words for seconds, metres and days, also matched by exact source text.
            commonTranslation.Add("Sekunden", CommonTranslations.Seconds);
            commonTranslation.Add("Meter", CommonTranslations.Meters);
            commonTranslation.Add("Tage", CommonTranslations.Days);

            commonTranslation.Add("GPS", CommonTranslations.GPS);

            commonTranslation.Add("Check-in", CommonTranslations.CheckIn);
            commonTranslation.Add("Check-out", CommonTranslations.CheckOut);
        }

        /// <summary>
        /// Everything below 'A' counts as a sign, including digits, spaces, punctuation up to '@'
        /// and control characters; a fixed set of brackets, symbols and arrows is added. Translate
        /// leaves texts made only of such characters alone; for example "1." and "-&gt;" pass
        /// through unchanged.
        /// </summary>
        private static bool IsSpecialSign(char c)
        {
            if (c < 'A') return true;
            if ("[\\]^_{|}~·►◄▲▼●".IndexOf(c) >= 0) return true;
            return false;
        }

        /// <summary>
        /// Returns the DescriptionAttribute text of the enum member if it has one, otherwise the
        /// member name. A value with no single named member (such as combined flags) gets the
        /// ToString text.
        /// </summary>
        public static string EnumDescription(Enum e)
        {
            MemberInfo[] members = e.GetType().GetMember(e.ToString());
            if (members != null && members.Length > 0)
            {
                object[] attributes = members[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes != null && attributes.Length > 0)
                    return ((DescriptionAttribute)attributes[0]).Description;
            }
            return e.ToString();
        }

        /// <summary>
        /// The key is "Enum\\" plus the full type name, a dot and the description, for example
        /// "Enum\\App.State.Open". A description starting with '_' is not translated: "_None"
        /// yields "" and any other such value yields Text. The result is cached per enum value for
        /// later calls.
        /// </summary>
        public static string TranslateEnum(Enum e, string Text)
        {
            string ret;
            if (TranslatedEnums.TryGetValue(e, out ret))
                return ret;
            string desc=EnumDescription(e);
            if (desc.Length > 0 && desc[0] == '_')
            {
                if (desc == "_None") ret = "";
                else ret = Text;
            }
            else ret = Translate("Enum\\" + e.GetType().ToString() + "." + desc, Text);
            TranslatedEnums.Add(e, ret);
            return ret;
        }

        /// <summary>
        /// Works like the overload with a text, but the description itself serves as the default
        /// and as the column-0 text of a new key.
        /// </summary>
        public static string TranslateEnum(Enum e)
        {
            string ret;
            if (TranslatedEnums.TryGetValue(e, out ret))
                return ret;
            string desc = EnumDescription(e);
            if (desc.Length > 0 && desc[0] == '_')
            {
                if (desc == "_None") ret = "";
                else ret = desc;
            }
            else ret = Translate("Enum\\" + e.GetType().ToString() + "." + desc, desc);
            TranslatedEnums.Add(e, ret);
            return ret;
        }

        /// <summary>
        /// Reads one language column directly. Nothing is cached and nothing is added. There is no
        /// try here, so LngNr must be below the length of the stored entry.
        /// </summary>
        public static string TranslateEnum(Enum e, string Default, int LngNr)
        {
            string desc = EnumDescription(e);
            if (desc.Length > 0 && desc[0] == '_')
            {
                if (desc == "_None") return "";
                return desc;
            }
            lock (syncTranslator)
            {
                string[] text;
                if (translations.TryGetValue("Enum\\" + e.GetType().ToString() + "." + desc, out text))
                {
                    return text[LngNr];
                }
                return Default;
            }
        }

        /// <summary>
        /// Returns the stored array itself, or null when the key is missing. Values marked with '_'
        /// yield a single-element array.
        /// </summary>
        public static string[] TranslateEnumAllLanguages(Enum e)
        {
            string desc = EnumDescription(e);
            if (desc.Length > 0 && desc[0] == '_')
            {
                if (desc == "_None") return new string[] { "" };
                return new string[] { desc };
            }
            return translateAllLanguages("Enum\\" + e.GetType().ToString() + "." + desc);
        }

        /// <summary>
        /// Returns the dictionary's own array, so callers that change it change the table.
        /// </summary>
        private static string[] translateAllLanguages(string key)
        {
            lock (syncTranslator)
            {
                if (translations.ContainsKey(key))
                {
                    return translations[key];
                }
                return null;
            }
        }

        /// <summary>
        /// Returns an index into languageIDs, not an ID. It tries an exact case-insensitive match,
        /// then English, then 0. Example: with "de;en;fr", "FR" gives 2 and "it" gives 1.
        /// </summary>
        public static int GetLanguageIdByPrefix(string Suffix)
        {
            for (int j = 0; j < languageIDs.Length; j++)
            {
                if (languageIDs[j].ToLowerInvariant() == Suffix.ToLowerInvariant())
                {
                    return j;
                }
            }
            for (int j = 0; j < languageIDs.Length; j++)
            {
                if (languageIDs[j].ToLowerInvariant() == "en")
                {
                    return j;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads one column for any index, without adding missing keys. A missing key, an empty
        /// cell or an index out of range (caught) all return Default. It does not check whether a
        /// file was loaded.
        /// </summary>
        public static string Translate(string Key, string Default, int LngNr)
        {
            lock (syncTranslator)
            {
                try
                {
                    string[] text;
                    if (translations.TryGetValue(Key, out text))
                        return string.IsNullOrEmpty(text[LngNr]) ? Default : text[LngNr];
                    else
                    {
                        return Default;
                    }
                }
                catch
                {
                    return Default;
                }
            }
        }

        /// <summary>
        /// Main entry point. Fixed rules return text unchanged, numbered extra-field keys get a
        /// formatted label, and everything else goes to Translate2, with a trailing colon split off
        /// first.
        /// </summary>
        public static string Translate(string key, string text)
        {
            // An empty key, or no Load(string) yet, returns the text as given.
            if (languageFile == "" || key == "") return text;
            if (text.Length == 1 && IsSpecialSign(text[0])) return text;
            // "[]" is excluded, so that two-character text still goes through translation even
            // though both brackets count as signs.
            if (text.Length == 2 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && text != "[]")
                return text;
            if (text.Length == 3 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && IsSpecialSign(text[2]))
                return text;
            if (text.Length == 4 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && IsSpecialSign(text[2]) && IsSpecialSign(text[3]))
                return text;
            if (text.Length == 5 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && IsSpecialSign(text[2]) && IsSpecialSign(text[3]) && IsSpecialSign(text[4]))
                return text;
            // Timestamp, ID, ProfileID and GroupID columns of any table, and the formatted
            // departure control texts, keep their given text.
            if (key.StartsWith("Table\\") && key.EndsWith("\\Timestamp")) return text;
            if (key.StartsWith("Table\\") && key.EndsWith("\\ID")) return text;

            if (key.StartsWith("Table\\") && key.EndsWith("\\ProfileID")) return text;
            if (key.StartsWith("Table\\") && key.EndsWith("\\GroupID")) return text;
            if (key.StartsWith("Table\\DbConfigDepartureControlText\\Formatted")) return text;

            //Modul-Zusatzfeld x
            if (key.StartsWith("Table\\Modules\\M") && key.Length <= 15 + 2)
            {
                int jx = 0;
                if (int.TryParse(key.Substring(15), out jx))
                {
                    string s1 = Translate2("Table\\Modules\\M", "Modul-Zusatzfeld {0}");
                    jx++;
                    return string.Format(s1, jx.ToString());
                }
            }
            // The same scheme for user master-data fields; "Table\\Users\\U" is 13 characters, so
            // "Table\\Users\\U0" becomes "Stammdaten 1".
            if (key.StartsWith("Table\\Users\\U") && key.Length <= 13 + 2)
            {
                int jx = 0;
                if (int.TryParse(key.Substring(13), out jx))
                {
                    string s1 = Translate2("Table\\Users\\U", "Stammdaten {0}");
                    jx++;
                    return string.Format(s1, jx.ToString());
                }
            }
            // The same scheme for batteries, with a 17-character prefix and the same "Stammdaten
            // {0}" entry text.
            if (key.StartsWith("Table\\Batteries\\U") && key.Length <= 17 + 2)
            {
                int jx = 0;
                if (int.TryParse(key.Substring(17), out jx))
                {
                    string s1 = Translate2("Table\\Batteries\\U", "Stammdaten {0}");
                    jx++;
                    return string.Format(s1, jx.ToString());
                }
            }
            // Fixed list of table keys that keep their given text. It is grouped by key length and
            // then by one character that tells the keys of that length apart, before the full
            // strings are compared. A new key has to go under the case for its own length and its
            // own character, or the comparison is never reached. Example: "Table\\Users\\key1" has
            // length 16 and key[15] is '1'.
            switch (key.Length)
            {
                case 30:
                    switch (key[6])
                    {
                        case 'U':
                            switch (key)
                            {
                                case "Table\\UserGroups\\IsSwUserGroup":
                                    return text;
                            }
                            break;
                        case 'M':
                            switch (key)
                            {
                                case "Table\\Modules\\LastCrashProfile":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 20:
                    switch (key[6])
                    {
                        case 'U':
                            switch (key)
                            {
                                case "Table\\Users\\UserType":
                                    return text;
                            }
                            break;
                        case 'D':
                            switch (key)
                            {
                                case "Table\\DgSwAdmin\\key1":
                                    return text;
                                case "Table\\DgSwAdmin\\key2":
                                    return text;
                            }
                            break;
                        case 'B':
                            switch (key)
                            {
                                case "Table\\Batteries\\key1":
                                    return text;
                                case "Table\\Batteries\\key2":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 29:
                    switch (key[6])
                    {
                        case 'U':
                            switch (key)
                            {
                                case "Table\\Users\\HasSwUserPassword":
                                    return text;
                            }
                            break;
                        case 'M':
                            switch (key)
                            {
                                case "Table\\Modules\\NewUnconfigured":
                                    return text;
                            }
                            break;
                        case 'S':
                            switch (key)
                            {
                                case "Table\\ShiftModels\\ParentGroup":
                                    return text;
                            }
                            break;
                        case 'H':
                            switch (key)
                            {
                                case "Table\\HolidayList\\ParentGroup":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 16:
                    switch (key[15])
                    {
                        case '1':
                            switch (key)
                            {
                                case "Table\\Users\\key1":
                                    return text;
                            }
                            break;
                        case '2':
                            switch (key)
                            {
                                case "Table\\Users\\key2":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 23:
                    switch (key[17])
                    {
                        case 'e':
                            switch (key)
                            {
                                case "Table\\DgSwAdmin\\Service":
                                    return text;
                            }
                            break;
                        case 'i':
                            switch (key)
                            {
                                case "Table\\DgSwAdmin\\Visible":
                                    return text;
                            }
                            break;
                        case 'd':
                            switch (key)
                            {
                                case "Table\\DgSwAdmin\\AdminNr":
                                    return text;
                            }
                            break;
                        case 's':
                            switch (key)
                            {
                                case "Table\\Users\\IsSwUserApi":
                                    return text;
                            }
                            break;
                        case 'a':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue10":
                                    return text;
                            }
                            break;
                        case 't':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmState10":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 25:
                    switch (key[6])
                    {
                        case 'D':
                            switch (key)
                            {
                                case "Table\\DgSwAdmin\\LastLogin":
                                    return text;
                            }
                            break;
                        case 'M':
                            switch (key)
                            {
                                case "Table\\Modules\\LastProfile":
                                    return text;
                            }
                            break;
                        case 'B':
                            switch (key)
                            {
                                case "Table\\BatteryLinks\\IsUser":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 22:
                    switch (key[21])
                    {
                        case 'r':
                            switch (key)
                            {
                                case "Table\\UserLinks\\IsUser":
                                    return text;
                            }
                            break;
                        case '3':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue3":
                                    return text;
                                case "Table\\DbBtrAlarmState3":
                                    return text;
                            }
                            break;
                        case '4':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue4":
                                    return text;
                                case "Table\\DbBtrAlarmState4":
                                    return text;
                            }
                            break;
                        case '5':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue5":
                                    return text;
                                case "Table\\DbBtrAlarmState5":
                                    return text;
                            }
                            break;
                        case '6':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue6":
                                    return text;
                                case "Table\\DbBtrAlarmState6":
                                    return text;
                            }
                            break;
                        case '7':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue7":
                                    return text;
                                case "Table\\DbBtrAlarmState7":
                                    return text;
                            }
                            break;
                        case '8':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue8":
                                    return text;
                                case "Table\\DbBtrAlarmState8":
                                    return text;
                            }
                            break;
                        case '9':
                            switch (key)
                            {
                                case "Table\\DbBtrAlarmValue9":
                                    return text;
                                case "Table\\DbBtrAlarmState9":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 24:
                    switch (key[6])
                    {
                        case 'U':
                            switch (key)
                            {
                                case "Table\\UserLinks\\IsSwUser":
                                    return text;
                            }
                            break;
                        case 'B':
                            switch (key)
                            {
                                case "Table\\Batteries\\UserType":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 22 + 11:
                    switch (key[12])
                    {
                        case 'T':
                            switch (key)
                            {
                                case "Table\\Users\\TransponderChangedUtc":
                                    return text;
                            }
                            break;
                        case 'm':
                            switch (key)
                            {
                                case "Table\\DgSwAdmin\\HideBackupWarning":
                                    return text;
                            }
                            break;
                        case 'y':
                            switch (key)
                            {
                                case "Table\\BatteryGroups\\IsSwUserGroup":
                                    return text;
                            }
                            break;
                        case 'i':
                            switch (key)
                            {
                                case "Table\\Batteries\\HasSwUserPassword":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 22 + 9:
                    switch (key[20])
                    {
                        case 'c':
                            switch (key)
                            {
                                case "Table\\Users\\SwHideBackupWarning":
                                    return text;
                            }
                            break;
                        case 'n':
                            switch (key)
                            {
                                case "Table\\Batteries\\NewUnconfigured":
                                    return text;
                            }
                            break;
                        case '2':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv2AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv2AlarmState":
                                    return text;
                            }
                            break;
                        case '3':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv3AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv3AlarmState":
                                    return text;
                            }
                            break;
                        case '4':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv4AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv4AlarmState":
                                    return text;
                            }
                            break;
                        case '5':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv5AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv5AlarmState":
                                    return text;
                            }
                            break;
                        case '6':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv6AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv6AlarmState":
                                    return text;
                            }
                            break;
                        case '7':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv7AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv7AlarmState":
                                    return text;
                            }
                            break;
                        case '8':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv8AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv8AlarmState":
                                    return text;
                            }
                            break;
                        case '9':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv9AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv9AlarmState":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 27:
                    switch (key[12])
                    {
                        case 'N':
                            switch (key)
                            {
                                case "Table\\Users\\NewUnconfigured":
                                    return text;
                            }
                            break;
                        case 'i':
                            switch (key)
                            {
                                case "Table\\Batteries\\IsSwUserApi":
                                    return text;
                            }
                            break;
                        case 'y':
                            switch (key)
                            {
                                case "Table\\BatteryLinks\\IsSwUser":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 22 + 10:
                    switch (key[21])
                    {
                        case '0':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv10AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv20AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv10AlarmState":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv20AlarmState":
                                    return text;
                            }
                            break;
                        case '1':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv11AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv11AlarmState":
                                    return text;
                            }
                            break;
                        case '2':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv12AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv12AlarmState":
                                    return text;
                            }
                            break;
                        case '3':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv13AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv13AlarmState":
                                    return text;
                            }
                            break;
                        case '4':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv14AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv14AlarmState":
                                    return text;
                            }
                            break;
                        case '5':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv15AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv15AlarmState":
                                    return text;
                            }
                            break;
                        case '6':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv16AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv16AlarmState":
                                    return text;
                            }
                            break;
                        case '7':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv17AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv17AlarmState":
                                    return text;
                            }
                            break;
                        case '8':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv18AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv18AlarmState":
                                    return text;
                            }
                            break;
                        case '9':
                            switch (key)
                            {
                                case "Table\\DbUvvAlarm_Uvv19AlarmValue":
                                    return text;
                                case "Table\\DbUvvAlarm_Uvv19AlarmState":
                                    return text;
                            }
                            break;
                        case 's':
                            switch (key)
                            {
                                case "Table\\Batteries\\IsSwUserSoftware":
                                    return text;
                            }
                            break;
                    }
                    break;
                case 26:
                    switch (key)
                    {
                        case "Table\\Scopes\\IsSwUserScope":
                            return text;
                    }
                    break;
                case 28:
                    switch (key)
                    {
                        case "Table\\Users\\IsSwUserSoftware":
                            return text;
                    }
                    break;
                case 35:
                    switch (key)
                    {
                        case "Table\\Batteries\\SwHideBackupWarning":
                            return text;
                    }
                    break;
                case 22 + 15:
                    switch (key)
                    {
                        case "Table\\Batteries\\TransponderChangedUtc":
                            return text;
                    }
                    break;
                case 39:
                    switch (key)
                    {
                        case "Table\\DbConfigDepartureControlList\\Calc":
                            return text;
                    }
                    break;
                case 32 + 2:
                    switch (key)
                    {
                        case "Table\\Scopes\\IsFinanceProfileScope":
                            return text;
                    }
                    break;
                case 41:
                    switch (key)
                    {
                        case "Table\\DbConfigDepartureControlText\\TextNr":
                            return text;
                    }
                    break;
                case 42:
                    switch (key)
                    {
                        case "Table\\DbConfigDepartureControlText\\Deleted":
                            return text;
                    }
                    break;
            }
            // Example: "Name:" is looked up as "Name", which hits the common words, and ":" is
            // added back, so a label with a colon and one without share an entry.
            if (text.EndsWith(":"))
            {
                return Translate2(key, text.Remove(text.Length - 1)) + ":";
            }

            return Translate2(key, text);         
        }

        /// <summary>
        /// Resolves one text under the lock. It tries the common words by text, then
        /// translationsnew and the main table by key, and otherwise adds the key. It returns the
        /// active language's column, or text when that column is missing or empty.
        /// </summary>
        private static string Translate2(string key, string text)
        {
            lock (syncTranslator)
            {
                string s;
                // A match on a common word returns at once and bypasses any entry for the key
                // itself.
                if (commonTranslation.TryGetValue(text, out s))
                    return s;
                string[] atext;
                if (PreTranslateAll && translationsnew.ContainsKey(key))
                {
                    atext = translationsnew[key];
                }
                else if (translations.ContainsKey(key))
                {
                    atext = translations[key];
                    if (PreTranslateAll)
                    {
                        translationsnew.Add(key, atext);
                        addnewcount++;
                        // Reports an existing key whose stored column-0 text differs from the text
                        // the code passes now, ignoring differences between CRLF and LF.
                        if (!key.StartsWith("Table\\") && !key.StartsWith("Enum\\") && translations[key][0].Replace("\r\n", "\n") != text.Replace("\r\n", "\n"))
                        {
                            if (text.Contains("\n"))
                            {
                                changedtext.AppendLine(key + "\n" + translations[key][0].Replace("\r\n", "\n").Replace("\n", "\\n") + "\n" + text.Replace("\r\n", "\n").Replace("\n", "\\n") + "\n");
                            }
                            else
                            {
                                changedtext.AppendLine(key + "\n" + translations[key][0] + "\n" + text + "\n");
                            }
                        }
                    }
                }
                else
                {
                    // Only keys missing from the table reach here. Listed exceptions and blank
                    // texts are returned without adding an entry.
                    if (MekmLanguages.translationExceptions.Contains(key)) { return text; }
                    if (text.Trim() == "")
                    {
                        return text;
                    }
                    // Battery keys fall back to the matching user key. For example
                    // "Table\\BatteryGroups\\X" becomes "Table\\UserGroups\\X", and
                    // "Table\\Batteries\\Name" (no 'y' after "Batter", so it skips the first test)
                    // becomes "Table\\Users\\Name". If the user key is missing too, it is added
                    // under the user key and the battery key is never stored.
                    if (key.StartsWith("Table\\Battery"))
                    {
                        return Translate2("Table\\User" + key.Substring("Table\\Battery".Length), text);
                    }
                    if (key.StartsWith("Table\\Batteries"))
                    {
                        return Translate2("Table\\Users" + key.Substring("Table\\Batteries".Length), text);
                    }
                    // Searches for an existing entry whose column-0 text equals this text and
                    // records it under the new key, with the old key in front, so text that moved
                    // to another key can be matched to its existing translations.
                    if (PreTranslateAll)
                    {
                        foreach (KeyValuePair<string, string[]> d in translations)
                        {
                            if (d.Value[0].Replace("\r\n", "\n") == text.Replace("\r\n", "\n"))
                            {
                                string[] atText = new string[languageCount + 1];
                                atText[0] = d.Key;
                                for (int j = 0; j < languageCount; j++)
                                {
                                    atText[j + 1] = d.Value[j];
                                }
                                translationsmoved.Add(key, atText);
                                addmovedcount++;
                                break;
                            }
                        }
                    }
                    // The new entry has text in column 0 and "" elsewhere, so every other language
                    // keeps showing the source text until the file provides a translation.
                    atext = new string[languageCount];
                    atext[0] = text;
                    for (int r = 1; r < languageCount; r++)
                    {
                        atext[r] = "";
                    }

                    translations.Add(key, atext);
                    addcount++;
                    if (PreTranslateAll)
                    {
                        translationsnew.Add(key, atext);
                        addnewcount++;
                    }
                }
                // LanguageNr is read inside the lock and may read files on first use. When the
                // column is missing or empty the text is returned, except that two literal
                // column-0 values are returned as they are stored.
                if (MekmLanguages.LanguageNr >= atext.Length || atext[MekmLanguages.LanguageNr] == "")
                {
                    if (atext[0] == "MEKM3") return "MEKM3";
                    if (atext[0] == "MEKM") return "MEKM";
                    return text;
                }
                return atext[MekmLanguages.LanguageNr];
            }
        }


        /// <summary>
        /// Splits one entry line into exactly languageCount cells. Quoted cells may contain ';' and
        /// use "" for a quote. In every cell, "\\n" and "\\r" become real line breaks. Example:
        /// `Hallo;"a;b";c` splits into "Hallo", "\"a", "b\"", "c" and becomes the cells "Hallo",
        /// "a;b", "c".
        /// </summary>
        private static string[] Split(string line)
        {
            string[] sa = new string[languageCount];
            string[] x = line.Split(new char[] { ';' });
            int j = 0;
            int k = 0;
            System.Text.StringBuilder append = null;
            while (k < x.Length)
            {
                // Extra cells stop the parse. The message appears once per process, and the cells
                // already filled are returned; the rest stay null.
                if (j >= languageCount)
                {
                    if (!LanguageErrorSeen)
                    {
                        MessageBox.Show("To many languages in line\n" + line);
                        LanguageErrorSeen = true;
                    }
                    return sa;
                }
                if (append != null)
                {
                    // An open quoted cell ends at a piece ending in '"' or at the last piece. An
                    // unterminated quote takes the rest of the line.
                    if (x[k].EndsWith("\"") || k >= x.Length - 1)
                    {
                        if (x[k].EndsWith("\""))
                        {
                            append.Append(x[k].Substring(0, x[k].Length - 1));
                        }
                        else
                        {
                            append.Append(x[k]);
                        }
                        k++;
                        sa[j++] = append.ToString().Replace("\\n", "\n").Replace("\\r", "\r").Replace("\"\"", "\"");
                        append = null;
                    }
                    else
                    {
                        append.Append(x[k++]);
                        append.Append(";");
                        continue;
                    }
                }
                else if (x[k] == "\"" || (x[k].Length > 0 && x[k][0] == '"' && !x[k].EndsWith("\"")))
                {
                    append = new System.Text.StringBuilder();
                    append.Append(x[k++].Substring(1));
                    append.Append(";");
                    continue;
                }
                else if (x[k].Length > 0 && x[k][0] == '"' && x[k].EndsWith("\""))
                {
                    string s2 = x[k++];
                    sa[j++] = s2.Substring(1, s2.Length - 2).Replace("\\n", "\n").Replace("\\r", "\r").Replace("\"\"", "\"");
                }
                else
                {
                    sa[j++] = x[k++].Replace("\\n", "\n").Replace("\\r", "\r");
                }
            }
            // Missing trailing cells are padded with "", so every language has a cell and
            // Translate2's empty-column fallback applies.
            while (j < languageCount)
            {
                sa[j++] = "";
            }
            return sa;
        }

        public static void Save()
        {
        }

        /// <summary>
        /// Disposes the fonts of a cache that LoadFont or FontFactor has replaced. It must only run
        /// once no control still uses those fonts.
        /// </summary>
        public static void DisposeOldFonts()
        {
            if(destroyFonts!=null)
            {
                foreach(Font f in destroyFonts.Values)
                {
                    f.Dispose();
                }
                destroyFonts.Clear();
                destroyFonts = null;
            }
        }
        /// <summary>
        /// Adds the font file to the private collection, creating the collection on first use. It
        /// returns false and adds nothing when the file is missing.
        /// </summary>
        private static bool LoadFont(string fontname)
        {
            if (System.IO.File.Exists(fontname))
            {
                if (privateFonts == null)
                {
                    privateFonts = new PrivateFontCollection();
                }
                privateFonts.AddFontFile(fontname);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves an existing cache to destroyFonts so that controls can switch before the old fonts
        /// are disposed. The bold and italic faces are only added when the regular face exists.
        /// </summary>
        public static void LoadFont()
        {
            if (dmFonts.Count >0)
            {
                destroyFonts = dmFonts;
                dmFonts = new Dictionary<int, Font>();
            }
            if (LoadFont(Path.Combine(Application.StartupPath, "OpenSans-Regular.ttf")))
            {
                LoadFont(Path.Combine(Application.StartupPath, "OpenSans-Bold.ttf"));
                LoadFont(Path.Combine(Application.StartupPath, "OpenSans-Italic.ttf"));
                LoadFont(Path.Combine(Application.StartupPath, "OpenSans-BoldItalic.ttf"));
            }
        }
        /// <summary>
        /// The cache keys are computed from scaled sizes, so a new factor swaps in an empty cache
        /// and keeps the old one in destroyFonts.
        /// </summary>
        public static double FontFactor
        {
            get { return _fontFactor; }
            set
            {
                if (value != _fontFactor)
                {
                    _fontFactor = value;
                    if (dmFonts.Count > 0)
                    {
                        destroyFonts = dmFonts;
                        dmFonts = new Dictionary<int, Font>();
                    }
                }
            }
        }
        /// <summary>
        /// Returns a private-family font of the same size (not scaled by FontFactor) and the
        /// requested style. Key example: 9 pt Bold gives 900 × 16 + 1 = 14401; style flags fit in
        /// the low four bits. Cached fonts are shared. Without private fonts, a style change
        /// creates a new Font on each call.
        /// </summary>
        public static Font GetFont(Font font, FontStyle style)
        {
            if (privateFonts?.Families?.Length > 0)
            {
                if (font.FontFamily.Name != privateFonts.Families[0].Name || font.Style != style)
                {
                    float s = font.Size;
                    int key = (int)Math.Round(s * 100, 0) * 0x10 + (int)style;

                    if (!dmFonts.TryGetValue(key, out Font f))
                    {
                        f = new Font(privateFonts.Families[0], s, style);
                        dmFonts[key] = f;
                    }
                    return f;
                }
            }
            if (font.Style != style) return new Font(font, style);
            return font;

        }

        /// <summary>
        /// Gives the control a private-family font at size × FontFactor in its current style.
        /// Example: size 8 with factor 1.25 gives 10 pt and key 1000 × 16 + style.
        /// </summary>
        public static void SetFont(Control ctrl, float size)
        {
            if (ctrl?.Font != null)
            {
                if (privateFonts?.Families?.Length > 0)
                {
                    if (ctrl.Font.FontFamily.Name != privateFonts.Families[0].Name || ctrl.Font.Size != (float)(size* FontFactor))
                    {
                        float s = (float)(size * FontFactor);
                        int key = (int)Math.Round(s * 100, 0) * 0x10 + (int)ctrl.Font.Style;

                        if (!dmFonts.TryGetValue(key, out Font f))
                        {
                            f = new Font(privateFonts.Families[0], s, ctrl.Font.Style);
                            dmFonts[key] = f;
                        }
                        ctrl.Font = f;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces a tool strip item's font only when SetFont(ref) produced a different one.
        /// </summary>
        private static void SetFont(ToolStripItem item)
        {
            if (item != null)
            {
                Font f = item.Font;
                if (SetFont(ref f))
                {
                    item.Font = f;
                }
            }
        }

        /// <summary>
        /// Also converts the separate headline font of RwGroupBox controls.
        /// </summary>
        private static void SetFont(Control ctrl)
        {
            if (ctrl != null)
            {
                Font f = ctrl.Font;
                if (SetFont(ref f))
                {
                    ctrl.Font = f;
                }
                RwGroupBox g = ctrl as RwGroupBox;
                if (g != null)
                {
                    f = g.HeadlineFont;
                    if (SetFont(ref f))
                    {
                        g.HeadlineFont = f;
                    }
                }
            }
        }

        /// <summary>
        /// Only fonts not already in the private family are replaced. The family name is the only
        /// check, so converting a control a second time does not apply FontFactor twice. Example:
        /// 8.25 pt with factor 1.2 becomes 9.9 pt and key 990 × 16 + style.
        /// </summary>
        private static bool SetFont(ref Font font)
        {
            if (font != null && privateFonts?.Families?.Length > 0)
            {
                if (font.FontFamily.Name != privateFonts.Families[0].Name)
                {
                    float s = (float)(font.Size * FontFactor);
                    int key = (int)Math.Round(s * 100, 0) * 0x10 + (int)font.Style;

                    if (!dmFonts.TryGetValue(key, out Font f))
                    {
                        f = new Font(privateFonts.Families[0], s, font.Style);
                        dmFonts[key] = f;
                    }
                    font = f;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Child controls are keyed under the form's type name. The form's own caption goes through
        /// the empty-parent branch of TranslateControlText and is keyed by the type name alone.
        /// Context menu items use type name plus form name.
        /// </summary>
        public static void TranslateTransForm(TransForm ctrl)
        {
            TranslateControl(ctrl.GetType().ToString(), ctrl);
            TranslateControlText("", ctrl);
            if (ctrl.ContextMenuStrip != null)
            {
                foreach (ToolStripItem item in ctrl.ContextMenuStrip.Items)
                {
                    TranslateToolStripItem(ctrl.GetType().ToString() + "\\" + ctrl.Name, item);
                }
            }

        }

        /// <summary>
        /// The user control's children are keyed under its own type name, so the same control type
        /// shares entries wherever it is placed.
        /// </summary>
        public static void TranslateTransUserControl(TransUserControl ctrl)
        {
            TranslateControl(ctrl.GetType().ToString(), ctrl);
            if (ctrl.ContextMenuStrip != null)
            {
                foreach (ToolStripItem item in ctrl.ContextMenuStrip.Items)
                {
                    TranslateToolStripItem(ctrl.GetType().ToString() + "\\" + ctrl.Name, item);
                }
            }
        }
        /// <summary>
        /// Keys the children under a caller-supplied prefix, so several instances of one type can
        /// have separate entries.
        /// </summary>
        public static void TranslateTransUserControl(string parentName, TransUserControl ctrl)
        {
            TranslateControl(parentName, ctrl);
            if (ctrl.ContextMenuStrip != null)
            {
                foreach (ToolStripItem item in ctrl.ContextMenuStrip.Items)
                {
                    TranslateToolStripItem(parentName + "\\" + ctrl.Name, item);
                }
            }
        }

        /// <summary>
        /// Headers that are empty or start with "~" are skipped unless always is set. Keys look
        /// like parentName + "\\Column\\" + column name.
        /// </summary>
        public static void TranslateColumns(string parentName, DataGridViewColumnCollection Columns, bool always)
        {
            TranslateColumns(parentName, Columns, 0, always);
        }
        public static void TranslateColumns(string parentName, DataGridViewColumnCollection Columns, int startColumnIndex, bool always)
        {
            for (int i = startColumnIndex; i < Columns.Count; i++)
            {
                DataGridViewColumn tbc = Columns[i];
                if (always || (tbc.HeaderText != "" && !tbc.HeaderText.StartsWith("~")))
                {
                    tbc.HeaderText = Translate(parentName + "\\Column\\" + tbc.Name, tbc.HeaderText);
                }
            }
        }

        /// <summary>
        /// The range is inclusive at both ends and must lie within Columns. Only empty headers are
        /// skipped, and only when always is false.
        /// </summary>
        public static void TranslateColumns(string parentName, DataGridViewColumnCollection Columns, int startColumnIndex,int endColumnIndex, bool always)
        {
            for (int i = startColumnIndex; i <= endColumnIndex; i++)
            {
                DataGridViewColumn tbc = Columns[i];
                if (tbc.HeaderText != "" | always)
                {
                    tbc.HeaderText = Translate(parentName + "\\Column\\" + tbc.Name, tbc.HeaderText);
                }
            }
        }
        /// <summary>
        /// Walks the child controls. Input controls, combo boxes and nested TransUserControls are
        /// skipped. Containers are searched recursively unless they are UserControls. All nested
        /// controls share the same parentName, so control names must be unique within one form or
        /// user control.
        /// </summary>
        private static void TranslateControl(string parentName, Control ctrl)
        {
            SetFont(ctrl);
            foreach (Control co in ctrl.Controls)
            {
                if (co is DateTimePicker || co is TransUserControl || co is NumericUpDown) { continue; }
                if (co is TextBoxBase && !(co is RichTextLabel)) { continue; }
                if (co is ComboBox) { continue; }
                if (co.Controls.Count > 0 && !(co is UserControl) && !(co is TransUserControl))
                {
                    TranslateControl(parentName, co);
                }
                if (co is ToolStrip)
                {
                    SetFont(co);
                    foreach (ToolStripItem item in ((ToolStrip)co).Items)
                    {
                        TranslateToolStripItem(parentName, item);
                    }
                }
                else if (co is TabPage)
                {
                    TabPage t = (co as TabPage);
                    // When a tab's tooltip equals its text, the tooltip is made to follow the
                    // translated text instead of getting its own entry.
                    if (t.Text == t.ToolTipText)
                    {
                        TranslateControlText(parentName, co);
                        t.ToolTipText = co.Text;
                    }
                    else
                    {
                        TranslateControlText(parentName, co);
                        TranslateTabPageToolTip(parentName, t);
                    }
                }
                else
                {
                    SetFont(co);
                    TranslateControlText(parentName, co);
                }
                if (co.ContextMenuStrip != null)
                {
                    foreach (ToolStripItem item in co.ContextMenuStrip.Items)
                    {
                        TranslateToolStripItem(parentName + "\\" + co.Name, item);
                    }
                }
            }
        }
        /// <summary>
        /// Controls whose text or name starts with "~", and controls without a name, stay as they
        /// are. With an empty parentName the control is keyed by its type name, which is how a
        /// form's caption is translated.
        /// </summary>
        private static void TranslateControlText(string parentName, Control ctrl)
        {
            if (ctrl.Text != null && ctrl.Text.Length > 0 && ctrl.Text[0] != '~' && ctrl.Name.Length > 0 && ctrl.Name[0] != '~')
            {
                if (parentName == "")
                {
                    ctrl.Text = Translate(ctrl.GetType().ToString(), ctrl.Text);
                    return;
                }
                if (ctrl is Button)
                {
                    // Standard button labels are matched after trimming and lowercasing, for
                    // example " OK " becomes "ok", and use the common words regardless of key.
                    // Only "zurück" keeps the surrounding padding, because only the trimmed part
                    // is replaced.
                    switch (ctrl.Text.Trim().ToLower())
                    {
                        case "ok":
                            ctrl.Text = CommonTranslations.OK;
                            break;
                        case "abbrechen":
                            ctrl.Text = CommonTranslations.Cancel;
                            break;
                        case "weiter":
                            ctrl.Text = CommonTranslations.Next;
                            break;
                        case "zurück":
                            ctrl.Text = ctrl.Text.Replace(ctrl.Text.Trim(), CommonTranslations.Prev);
                            break;
                        case "start":
                            ctrl.Text = CommonTranslations.Start;
                            break;
                        case "ja":
                            ctrl.Text = CommonTranslations.Yes;
                            break;
                        case "nein":
                            ctrl.Text = CommonTranslations.No;
                            break;
                        default:
                            ctrl.Text = Translate(parentName + "\\" + ctrl.Name, ctrl.Text);
                            break;
                    }
                }
                else if (ctrl is TabPage)
                {
                    TabPage tp = (ctrl as TabPage);
                    // Pages of an RwInvisibleTabControl are left as they are.
                    if (tp.Parent.GetType().ToString().EndsWith("RwInvisibleTabControl")) return;
                    if (tp.Text == tp.ToolTipText)
                    {
                        string s;
                        tp.ToolTipText = s = Translate(parentName + "\\" + ctrl.Name, ctrl.Text);
                        ctrl.Text = s;
                    }
                    else
                    {
                        ctrl.Text = Translate(parentName + "\\" + ctrl.Name, ctrl.Text);
                        tp.ToolTipText = Translate(parentName + "\\" + ctrl.Name + "\\ToolTip", tp.ToolTipText);
                    }
                }
                else
                {
                    ctrl.Text = Translate(parentName + "\\" + ctrl.Name, ctrl.Text);
                }
            }
        }

        /// <summary>
        /// Translates a tab tooltip under the page's key plus "\\ToolTip", skipping tooltips or
        /// names that start with "~".
        /// </summary>
        private static void TranslateTabPageToolTip(string parentName, TabPage p)
        {
            if (p.ToolTipText != null && p.ToolTipText.Length > 0 && p.ToolTipText[0] != '~' && p.Name.Length > 0 && p.Name[0] != '~')
            {
                p.ToolTipText = Translate(parentName + "\\" + p.Name + "\\ToolTip", p.ToolTipText);
            }
        }

        /// <summary>
        /// An item whose name starts with "_" keeps its own text and tooltip, but its drop-down
        /// items are still translated. Image-only items get their tooltip translated but not their
        /// text. Drop-down items share the parentName of the strip, not the name of their parent
        /// item.
        /// </summary>
        private static void TranslateToolStripItem(string parentName, ToolStripItem item)
        {
            SetFont(item);
            if (item.Name.Length == 0 || item.Name[0] != '_')
            {
                if (item.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText || item.DisplayStyle == ToolStripItemDisplayStyle.Text)
                {
                    // Mono leaves the Text of an item without one null (Windows gives "").
                    if (!string.IsNullOrEmpty(item.Text) && item.Text[0] != '~')
                    {
                        item.Text = Translate(parentName + "\\" + item.Name, item.Text);
                    }
                }
                if (item.ToolTipText != null && item.ToolTipText.Length > 0 && item.ToolTipText[0] != '~')
                {
                    item.ToolTipText = Translate(parentName + "\\" + item.Name + "\\ToolTip", item.ToolTipText);
                }
            }
            if (item is ToolStripDropDownItem)
            {
                foreach (ToolStripItem it in ((ToolStripDropDownItem)item).DropDownItems)
                {
                    TranslateToolStripItem(parentName, it);
                }
            }
        }
        /// <summary>
        /// The form's RestoreOriginalTexts runs first. Lookups that go by text (common words, the
        /// colon rule, special signs, button labels) only find their entries when the texts are
        /// back in the source language.
        /// </summary>
        private static void ReTranslateTransForm(TransForm ctrl)
        {
            ctrl.RestoreOriginalTexts();
            ReTranslateControl(ctrl.GetType().ToString(), ctrl);
            TranslateControlText("", ctrl);
        }
        /// <summary>
        /// Unlike TranslateControl, this walks into TransUserControls with the form's parentName,
        /// leaves fonts alone, skips every TextBoxBase, and does not visit context menus.
        /// </summary>
        private static void ReTranslateControl(string parentName, Control ctrl)
        {
            foreach (Control control in ctrl.Controls)
            {
                if (control is TransUserControl)
                {
                    ReTranslateControl(parentName, control);
                    continue;
                }
                if (control is DateTimePicker || control is NumericUpDown) { continue; }
                if (control is TextBoxBase || control is ComboBox) { continue; }
                if (control.Controls.Count > 0 && !(control is UserControl) && !(control is TransUserControl))
                {
                    ReTranslateControl(parentName, control);
                }
                if (control is ToolStrip)
                {
                    foreach (ToolStripItem item in ((ToolStrip)control).Items)
                    {
                        TranslateToolStripItem(parentName, item);
                    }
                }
                else
                {
                    TranslateControlText(parentName, control);
                }
            }
        }
    }
}
