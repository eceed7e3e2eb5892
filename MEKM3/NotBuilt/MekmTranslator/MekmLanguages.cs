/*
 * Translates UI texts through a semicolon-separated language table and applies it to Windows Forms
 * controls. Load reads the table from a file, or from an embedded byte array when the file is
 * missing, into a dictionary that maps each key to one text per language column. Column 0 holds
 * the source text. Translate filters out texts that need no translation and hands the rest to
 * Translate2, which looks up the key under a lock. Translate2 adds unknown keys with their text as
 * column 0 and returns the column chosen by LanguageNr, falling back to the caller's text.
 * LanguageNr is resolved lazily from the command line, a preset suffix or the UI culture. Until
 * Load(string) has run, Translate returns its input unchanged, and Save writes the table or diff
 * files back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

// Language Dateiaufbau
// 1. Wörter durch ; getrennt
// 2. Text kann in Doppelten Hochkomma sein statt \n -> \" ausgegeben wird ""
//
// Translationkey\Original;Übersetzung;ÜbersetzungFranzösisch;...

namespace MekmTranslator
{
    /// <summary>
    /// Holds all state in static fields, so the loaded table, the chosen language and the enum
    /// cache are shared by the whole process.
    /// </summary>
    public static class MekmLanguages
    {
        /// <summary>
        /// When set, Load fills translationExceptions, Translate passes keys with the
        /// common-translation prefixes through untouched, and Save writes files instead of
        /// returning at once.
        /// </summary>
        private static readonly bool AutoSave = false; // automatically save new translations to translationfile
        /// <summary>
        /// When set, a key that is new to the table comes back once as #text#. A known key with no
        /// text in the chosen column comes back as [column 0].
        /// </summary>
        private static readonly bool ShowMissing = false; // show # and [] around all translations not in translationfile
        /// <summary>
        /// Chooses what Save writes: the .new, .old, .moved and .changed side files, or a rewrite
        /// of the whole language file.
        /// </summary>
        private static readonly bool SaveDiff = false; // save diff translations to file

        /// <summary>
        /// Also serves as the MessageBox caption and as the base of the "&lt;Programname&gt;.lng"
        /// path stored in languageInitFile.
        /// </summary>
        public static string
            Programname = Path.GetFileNameWithoutExtension(Application.ExecutablePath); // name of the current program

        /// <summary>
        /// When set, Load also reads the .new and .old side files, and Translate2 records every key
        /// it is asked for in translationsnew.
        /// </summary>
        public static bool PreTranslateAll = false; //start reading translations of all programs, use for preparation of merge

        /// <summary>
        /// Byte content of a language table. Load reads it only when languageFile does not exist on
        /// disk.
        /// </summary>
        private static byte[] languageRessource = null;
        /// <summary>
        /// Read by the LanguageNr getter before the UI culture. Empty means the UI culture decides.
        /// </summary>
        private static string preselectLanguageSuffix = ""; // files are named Gefuenglisch.lng => suffix = en

        /// <summary>
        /// Stays empty until Load(string) runs, and Translate returns its input unchanged while it
        /// is empty.
        /// </summary>
        private static string languageFile = ""; // filename of language file (something like Gefuenglisch.lng)
        /// <summary>
        /// LanguageNr only checks whether this is empty. While it is, the getter returns 0 without
        /// caching, so a later read after Load still resolves the language.
        /// </summary>
        private static string languageInitFile = ""; // filename of suggested language (something like Gefuenglisch.lng)
        /// <summary>
        /// Maps each key to an array with one entry per language column; index 0 is the source
        /// text. Translate2 and translateAllLanguages read and add to it under syncTranslator.
        /// </summary>
        private static Dictionary<string, string[]> translations = new Dictionary<string, string[]>();
        /// <summary>
        /// Collects blocks of key, stored column 0 and current text whenever PreTranslateAll finds
        /// a source text that differs from the table. Save writes them to the .changed file.
        /// </summary>
        private static StringBuilder changedtext = new StringBuilder();

        /// <summary>
        /// Set from the header by LoadFromStream. It sizes the arrays built by Split and the arrays
        /// made for new keys in Translate2.
        /// </summary>
        private static int
            languageCount = 1; // counted language in file (must be the same number as elements in languages)

        /// <summary>
        /// A name starting with "*" hides that language from UsedLanguageIds and from automatic
        /// selection. Only "-lng:*xx" can still choose it.
        /// </summary>
        private static string[] languages = {"Deutsch"}; // names of language in selected language
        /// <summary>
        /// Compared case-insensitively with the command-line argument, the preset suffix and the UI
        /// culture. Indexes match the languages array.
        /// </summary>
        private static string[] languageIDs = {"de"}; // two letter computer langauge id in iso

        // language which should be used, may be < 0, this is initialized automatically after first call
        // 0 .. languageCount-1
        private static int languageNr = -1;

        /// <summary>
        /// Incremented for each key that Translate2 adds to translations.
        /// </summary>
        private static int addcount = 0; // counter to check if save necessary
        /// <summary>
        /// Incremented each time a key enters translationsnew.
        /// </summary>
        private static int addnewcount = 0; // counter to check if save necessary
        /// <summary>
        /// Incremented for each entry added to translationsmoved. Save writes the .moved file only
        /// when this is above zero.
        /// </summary>
        private static int addmovedcount = 0; // counter to check if save necessary

        /// <summary>
        /// Consulted first by Translate2 and keyed by the source text rather than the translation
        /// key, so a hit overrides the table for every key with that text.
        /// </summary>
        private static Dictionary<string, string> commonTranslation =
            new Dictionary<string, string>(); //common translation between programs

        /// <summary>
        /// Lock object taken by Translate2 and translateAllLanguages around dictionary access.
        /// </summary>
        private static object syncTranslator = new object(); // for interthread sync

        // do not translate elements in this list of Translationkey should be added
        private static List<string> translationExceptions = new List<string>();

        /// <summary>
        /// Caches the final string per enum value, so later calls skip EnumDescription and the
        /// table lookup. ReLoad clears it so a language change takes effect.
        /// </summary>
        private static Dictionary<Enum, string> TranslatedEnums =
            new Dictionary<Enum, string>(); // Enum Translations cache

        /// <summary>
        /// Limits Split's "too many languages" MessageBox to the first offending line in the
        /// process.
        /// </summary>
        private static bool LanguageErrorSeen = false;

        /// <summary>
        /// Created by Load only in PreTranslateAll mode. It holds every key used in this run,
        /// preloaded from the .new file.
        /// </summary>
        private static Dictionary<string, string[]> translationsnew;
        /// <summary>
        /// Loaded from the .old file. Save either removes keys that were used again or fills it
        /// with table keys that were not used.
        /// </summary>
        private static Dictionary<string, string[]> translationsold;
        /// <summary>
        /// For a key missing from the table whose text equals another key's column 0, it stores an
        /// array of that other key followed by all of its columns.
        /// </summary>
        private static Dictionary<string, string[]> translationsmoved;

        /// <summary>
        /// True when any of the three switches PreTranslateAll, AutoSave or ShowMissing is on.
        /// </summary>
        public static bool IsTranslationMode()
        {
            return PreTranslateAll || AutoSave || ShowMissing;
        }

        public static string[] Languages
        {
            // Returns the array itself. Each load replaces it, so a reference a caller kept
            // earlier still points to the old names.
            get { return languages; }
        }

        public static string[] LanguageIDs
        {
            get { return languageIDs; }
        }

        public static List<string> UsedLanguageIds
        {
            // Builds a fresh list of the IDs whose language name does not start with "*", in file
            // order.
            get
            {
                var l = new List<string>();
                for (var lauf = 0; lauf < LanguageIDs.Length; lauf++)
                {
                    // If languages were shorter than LanguageIDs, the index error is swallowed and
                    // that ID is simply left out.
                    try
                    {
                        if (languages[lauf].StartsWith("*"))
                        {
                            continue;
                        }

                        l.Add(LanguageIDs[lauf]);
                    }
                    catch
                    {
                        // ignored
                    }
                }

                return l;
            }
        }

        // set from combobox to new saved Language
        public static int UseLanguageNrWithoutSaving
        {
            // Reads through LanguageNr so the lazy resolution runs. A negative value written by
            // the setter makes the next read resolve the language again.
            get { return LanguageNr; }
            set { languageNr = value; }
        }

        static public string LanguageID
        {
            get
            {
                // Falls back to the first ID when the stored number is past the end of the ID
                // array, for example after loading a file with fewer languages.
                if (LanguageNr < languageIDs.Length)
                {
                    return languageIDs[LanguageNr];
                }
                else
                {
                    return languageIDs[0];
                }
            }
        }

        public static int LanguageNr
        {
            // Resolves the language only while the field is negative and then caches it. The order
            // is: command line "-lng:xx" (hidden languages skipped), "-lng:*xx" (hidden allowed),
            // preset suffix or UI culture, then "en", and finally 0.
            get
            {
                if (languageNr < 0)
                {
                    // Load(string) has not run yet, so 0 is returned without being stored, which
                    // lets a later read resolve properly.
                    if (languageInitFile == "")
                    {
                        return 0;
                    }

                    // Stored before the search, so an exception or no match leaves 0 cached.
                    languageNr = 0;
                    try
                    {
                        string s;
                        foreach (var sgv in Environment.GetCommandLineArgs())
                        {
                            // A length of 7 means exactly two letters after the prefix. For
                            // example, "/LNG:FR" is lowered and becomes "fr"; longer forms such as
                            // "-lng:fra" are ignored.
                            if ((sgv.ToLowerInvariant().StartsWith("-lng:") && sgv.Length == 7) ||
                                (sgv.ToLowerInvariant().StartsWith("/lng:") && sgv.Length == 7))
                            {
                                s = sgv.Substring(5).ToLowerInvariant();
                                for (var f = 0; f < LanguageIDs.Length; f++)
                                {
                                    // Languages marked with "*" cannot be chosen by this form of
                                    // the argument.
                                    if (s != LanguageIDs[f].ToLowerInvariant() || languages[f].StartsWith("*"))
                                    {
                                        continue;
                                    }

                                    languageNr = f;
                                    return languageNr;
                                }
                            }
                            else if ((sgv.ToLowerInvariant().StartsWith("-lng:*") && sgv.Length == 8) ||
                                     (sgv.ToLowerInvariant().StartsWith("/lng:*") && sgv.Length == 8))
                            {
                                // "-lng:*fr" has length 8, and Substring(6) gives "fr". This form
                                // matches even "*" languages, so it is the only way to select a
                                // hidden one.
                                s = sgv.Substring(6).ToLowerInvariant();
                                for (var f = 0; f < LanguageIDs.Length; f++)
                                {
                                    if (s != LanguageIDs[f].ToLowerInvariant())
                                    {
                                        continue;
                                    }

                                    languageNr = f;
                                    return languageNr;
                                }
                            }
                        }

                        // "en" is kept if the culture lookup throws. For example, the invariant
                        // culture has an empty Name, so Substring(0, 2) fails.
                        s = "en";
                        try
                        {
                            // A preset suffix wins over the UI culture. A UI culture "de-AT" gives
                            // "de".
                            s = preselectLanguageSuffix != ""
                                ? preselectLanguageSuffix.ToLowerInvariant()
                                : Thread.CurrentThread.CurrentUICulture.Name.Substring(0, 2).ToLowerInvariant();
                        }
                        catch
                        {
                        }

                        // Takes the first visible language whose ID matches.
                        for (var f = 0; f < languageIDs.Length; f++)
                        {
                            if (s != languageIDs[f].ToLowerInvariant() || languages[f].StartsWith("*"))
                            {
                                continue;
                            }

                            languageNr = f;
                            return languageNr;
                        }

                        // Falls back to English when the wanted language is absent or hidden. If s
                        // was already "en", the loop above has tried it.
                        if (s != "en")
                        {
                            s = "en";
                            for (var f = 0; f < languageIDs.Length; f++)
                            {
                                if (s != languageIDs[f].ToLowerInvariant() || languages[f].StartsWith("*"))
                                {
                                    continue;
                                }

                                languageNr = f;
                                return languageNr;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Either the cached index or the 0 set before the search.
                return languageNr;
            }
            // No range check here. Translate2 treats an index past the column array as a missing
            // translation.
            set { languageNr = value; }
        }

        // use Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant()
        public static void Load(string Filename, byte[] LanguageRessource, string LanguageSuffix)
        {
            // Stores the resource and the suffix, then delegates. "auto" in any case takes the
            // current culture's two-letter name (not the UI culture) as the preset.
            languageRessource = LanguageRessource;
            if (LanguageSuffix.ToLowerInvariant() == "auto")
            {
                preselectLanguageSuffix =
                    Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant();
            }
            else
            {
                preselectLanguageSuffix = LanguageSuffix;
            }

            Load(Filename);
        }

        public static void Load(string Filename, byte[] LanguageRessource)
        {
            // Keeps whatever preset suffix an earlier call stored.
            languageRessource = LanguageRessource;
            Load(Filename);
        }

        // use Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant()
        public static void Load(string Filename, string LanguageSuffix)
        {
            // Same suffix handling as the three-argument overload. A resource stored by an earlier
            // call stays in use.
            if (LanguageSuffix.ToLowerInvariant() == "auto")
            {
                preselectLanguageSuffix =
                    Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLowerInvariant();
            }
            else
            {
                preselectLanguageSuffix = LanguageSuffix;
            }

            Load(Filename);
        }

        public static void Load(string Filename)
        {
            // Setting languageInitFile to a non-empty path is what enables LanguageNr to resolve
            // the language. The file at Filename does not need to exist, because Load() then falls
            // back to the resource.
            languageFile = Filename;
            languageInitFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Programname + ".lng");
            Load();
        }

        /// <summary>
        /// Rebuilds the table from scratch. The file wins over the resource, and with neither there
        /// is a single German column. In PreTranslateAll mode the side dictionaries are then
        /// recreated and filled.
        /// </summary>
        private static void Load()
        {
            if (AutoSave)
            {
                var s =
                    "Table\\LogEntries\\LogEntryID" +
                    "\r\nTable\\Modules\\ModulID" +
                    "\r\nTable\\ModulGroups\\GroupID" +
                    "\r\nTable\\ModulRtc\\ModulID" +
                    "\r\nTable\\Scopes\\ScopeID" +
                    "\r\nTable\\Scopes\\IsModulScope" +
                    "\r\nTable\\Scopes\\IsUserScope" +
                    "\r\nTable\\Scopes\\IsBatteryScope" +
                    "\r\nTable\\Scopes\\IsProfileScope" +
                    "\r\nTable\\Scopes\\IsAlarmProfileScope" +
                    "\r\nTable\\Scopes\\IsShiftScope" +
                    "\r\nTable\\nmUserClass\\UserID" +
                    "\r\nTable\\nmUserClass\\ModulClassID" +
                    "\r\nTable\\nmUserClass\\Param2" +
                    "\r\nTable\\nmModulgroupUsergroup\\ModulGroupID" +
                    "\r\nTable\\nmModulgroupUsergroup\\UserGroupID" +
                    "\r\nTable\\nmModulgroupBatterygroup\\ModulGroupID" +
                    "\r\nTable\\nmModulgroupBatterygroup\\UserGroupID" +
                    "\r\nTable\\nmSwRightUserScope\\UserID" +
                    "\r\nTable\\nmSwRightUserScope\\RightID" +
                    "\r\nTable\\nmSwRightUserScope\\ScopeID" +
                    "\r\nTable\\Profiles\\ProfileID" +
                    "\r\nTable\\UI_AlarmProfiles\\AlarmProfileID" +
                    "\r\nTable\\UserGroups\\GroupID" +
                    "\r\nTable\\Users\\UserID" +
                    "\r\nTable\\DgRightsGlobal\\RightID" +
                    "\r\nTable\\DgRightsScope\\RightID" +
                    "\r\nTable\\DgSwAdmin\\SwAdminID" +
                    "\r\nTable\\ModulLinks\\ModulID" +
                    "\r\nTable\\ModulLinks\\ModulLinkID" +
                    "\r\nTable\\UserLinks\\UserID" +
                    "\r\nTable\\UserLinks\\UserLinkID" +
                    "\r\nTable\\Shift\\ShiftModelID" +
                    "\r\nTable\\Holidays\\HolidayListID" +
                    "\r\nTable\\DsTasks_ID;DsTasks_ID" +
                    "\r\nEnum\\MEKM3.HardwareConnectionTypes.268435458";
                // Each line of the list becomes one key that Translate2 returns unchanged and
                // never adds to the table.
                translationExceptions.Clear();
                // Splits on both CR and LF and drops empty entries, so each "\r\n" separator
                // yields exactly one key.
                translationExceptions.AddRange(s.Split(new[] {'\n', '\r'}, StringSplitOptions.RemoveEmptyEntries));
            }

            // Cleared so keys removed from the file disappear. languageNr is not reset, so the
            // chosen column survives a reload.
            translations.Clear();
            if (File.Exists(languageFile))
            {
                using (var reader = new StreamReader(languageFile))
                {
                    LoadFromStream(reader, translations);
                    reader.Close();
                }
            }
            else if (languageRessource != null)
            {
                using (var ms = new MemoryStream(languageRessource))
                {
                    using (var reader = new StreamReader(ms))
                    {
                        LoadFromStream(reader, translations);
                        reader.Close();
                    }
                }
            }
            else
            {
                // no defined language
                languages = new[] {"Deutsch"};
                // With no source at all there is one column, so every lookup falls back to its
                // source text.
                languageCount = 1;
            }

            // Outside PreTranslateAll mode the side files are not read.
            if (!PreTranslateAll)
            {
                return;
            }

            // Recreated on every load, so bookkeeping from before a ReLoad is dropped.
            translationsnew = new Dictionary<string, string[]>();
            translationsold = new Dictionary<string, string[]>();
            translationsmoved = new Dictionary<string, string[]>();
            if (File.Exists(languageFile + ".new"))
            {
                using (var reader = new StreamReader(languageFile + ".new"))
                {
                    LoadFromStream(reader, translationsnew);
                    reader.Close();
                }
            }

            // The .old file is optional; without it translationsold stays empty.
            if (!File.Exists(languageFile + ".old"))
            {
                return;
            }

            using (var reader = new StreamReader(languageFile + ".old"))
            {
                LoadFromStream(reader, translationsold);
                reader.Close();
            }
        }

        private static void LoadFromStream(StreamReader reader, Dictionary<string, string[]> transdict)
        {
            // read language names
            var s = reader.ReadLine().Split(new[] {';'}, 2);
            if (s.Length < 2)
            {
                throw (new Exception("Language File could not load!"));
            }

            // Read before any entry line because Split sizes its result from languageCount.
            languages = s[1].Split(new[] {';'});
            languageCount = languages.Length;

            // read language ids
            s = reader.ReadLine().Split(new[] {';'}, 2);
            if (s.Length < 2)
            {
                throw (new Exception("Language File could not load!"));
            }

            languageIDs = s[1].Split(new[] {';'});
            // A header with different counts of names and IDs aborts the load with an exception.
            if (languageIDs.Length != languageCount)
            {
                throw (new Exception("Language File could not load!"));
            }

            // Limits the error box to one per stream.
            var msg = false;
            while (!reader.EndOfStream)
            {
                s = reader.ReadLine().Split(new[] {';'}, 2);
                // Lines without a semicolon, such as blank lines, are skipped.
                if (s.Length != 2)
                {
                    continue;
                }

                try
                {
                    // A duplicate key makes Dictionary.Add throw. The first occurrence is kept,
                    // later ones are dropped, and only the first failure is reported.
                    transdict.Add(s[0], Split(s[1]));
                }
                catch (Exception ex)
                {
                    if (msg)
                    {
                        continue;
                    }

                    msg = true;
                    MessageBox.Show("Error loading translation table\n\n" + ex.Message, Programname);
                }
            }
        }

        public static void ReLoad()
        {
            // Cached enum strings belong to the previous table or language, so they must go before
            // reloading.
            TranslatedEnums.Clear();
            Load();

            // Every open TransForm is retranslated with the new table.
            foreach (Form ctrl in Application.OpenForms)
            {
                if (ctrl is TransForm)
                {
                    ReTranslateTransForm((TransForm) ctrl);
                }
            }
        }

        /// <summary>
        /// True for every character below 'A' (digits, space, punctuation, control characters) and
        /// for the listed symbols. Letters, including lowercase ones, are not special, so "1." is
        /// special but "ok" is not.
        /// </summary>
        private static bool IsSpecialSign(char c)
        {
            if (c < 'A')
            {
                return true;
            }

            if ("[\\]^_{|}~·►◄▲▼●".IndexOf(c) >= 0)
            {
                return true;
            }

            return false;
        }

        public static string EnumDescription(Enum e)
        {
            // For a flags combination or an undefined value, ToString gives "A, B" or a number,
            // GetMember finds nothing, and that string is returned.
            var fi = e.GetType().GetMember(e.ToString());
            if (fi != null)
            {
                if (fi.Length > 0)
                {
                    // Only the first DescriptionAttribute on the member is used.
                    var variable = (DescriptionAttribute[]) fi[0]
                        .GetCustomAttributes(typeof(DescriptionAttribute), false);
                    if (variable != null)
                    {
                        if (variable.Length > 0)
                        {
                            return variable[0].Description;
                        }
                    }
                }
            }

            return e.ToString();
        }

        public static string TranslateEnum(Enum e, string Text)
        {
            string s;
            // The cache is keyed by the enum value alone, so the Text passed on the first call
            // decides the result for every later call with that value.
            if (TranslatedEnums.TryGetValue(e, out s))
            {
                return s;
            }

            var variable = EnumDescription(e);
            // A description starting with '_' is never looked up. "_None" gives an empty string,
            // and any other one gives the caller's Text.
            if (variable.Length > 0 && variable[0] == '_')
            {
                switch (variable)
                {
                    case "_None":
                        s = "";
                        break;
                    default:
                        s = Text;
                        break;
                }
            }
            else
            {
                // The key is "Enum\\" plus the full type name, a dot and the description, for
                // example "Enum\\Ns.Mode.Fast". Text is the fallback and the column 0 stored for a
                // new key.
                s = Translate("Enum\\" + e.GetType() + "." + variable, Text);
            }

            TranslatedEnums.Add(e, s);
            return s;
        }

        /// <summary>
        /// Works like the overload above, but the description itself is both fallback and new
        /// column 0.
        /// </summary>
        public static string TranslateEnum(Enum e)
        {
            string s;
            if (TranslatedEnums.TryGetValue(e, out s))
            {
                return s;
            }

            var variable = EnumDescription(e);
            if (variable.Length > 0 && variable[0] == '_')
            {
                switch (variable)
                {
                    case "_None":
                        s = "";
                        break;
                    default:
                        // Other underscore descriptions are returned as they stand, including the
                        // underscore.
                        s = variable;
                        break;
                }
            }
            else
            {
                s = Translate("Enum\\" + e.GetType() + "." + variable, variable);
            }

            TranslatedEnums.Add(e, s);
            return s;
        }

        public static string[] TranslateEnumAllLanguages(Enum e)
        {
            // Never adds a key, unlike Translate. Underscore descriptions give a one-element
            // array, and unknown keys give null.
            var s = EnumDescription(e);
            if (s.Length > 0 && s[0] == '_')
            {
                switch (s)
                {
                    case "_None":
                        return (new[] {""});
                    default:
                        return (new[] {s});
                }
            }
            else
            {
                return (translateAllLanguages("Enum\\" + e.GetType() + "." + s));
            }
        }

        private static string[] translateAllLanguages(string key)
        {
            // Check whether there is a translation in the translation table
            lock (syncTranslator)
            {
                // Returns the stored array itself, so changes made through it alter the table.
                if (translations.ContainsKey(key))
                {
                    return (translations[key]);
                }

                return null;
            }
        }

        // main function to translate a text out of the translationsfile
        public static string Translate(string key, string text)
        {
            // Before Load(string) every text passes through unchanged, and so does anything with
            // an empty key.
            if (languageFile == "" || key == "")
            {
                // Translation not initialized => do nothing
                return (text);
            }

            // ignore special signs
            if (text.Length == 1 && IsSpecialSign(text[0]))
            {
                return text;
            }

            // "[]" is the only two-sign text that still goes on to the lookup.
            if (text.Length == 2 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && text != "[]")
            {
                return text;
            }

            if (text.Length == 3 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && IsSpecialSign(text[2]))
            {
                return text;
            }

            if (text.Length == 4 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && IsSpecialSign(text[2]) &&
                IsSpecialSign(text[3]))
            {
                return text;
            }

            if (text.Length == 5 && IsSpecialSign(text[0]) && IsSpecialSign(text[1]) && IsSpecialSign(text[2]) &&
                IsSpecialSign(text[3]) && IsSpecialSign(text[4]))
            {
                return text;
            }

            // Timestamp and ID columns of any table keep their header text.
            if (key.StartsWith("Table\\") && key.EndsWith("\\Timestamp"))
            {
                return text;
            }

            if (key.StartsWith("Table\\") && key.EndsWith("\\ID"))
            {
                return text;
            }

            if (key.StartsWith("Table\\DbConfigDepartureControlText\\Formatted"))
            {
                return text;
            }

            // These fixed keys are always returned untranslated.
            switch (key)
            {
                case "Table\\UserGroups\\IsSwUserGroup":
                case "Table\\Users\\UserType":
                case "Table\\Users\\HasSwUserPassword":
                case "Table\\Users\\key1":
                case "Table\\Users\\key2":
                case "Table\\DgSwAdmin\\Service":
                case "Table\\DgSwAdmin\\Visible":
                case "Table\\DgSwAdmin\\LastLogin":
                case "Table\\DgSwAdmin\\key1":
                case "Table\\DgSwAdmin\\key2":
                case "Table\\DgSwAdmin\\AdminNr":
                case "Table\\UserLinks\\IsUser":
                case "Table\\UserLinks\\IsSwUser":
                case "Table\\DbConfigDepartureControlText\\TextNr":
                case "Table\\DbConfigDepartureControlText\\Deleted":
                case "Table\\DbConfigDepartureControlList\\Calc":
                    return text;
            }

            // With AutoSave on and PreTranslateAll off, keys with these prefixes pass through, so
            // they are never added to the saved table.
            if (!PreTranslateAll && AutoSave)
            {
                if (key.StartsWith("MekmTranslator.CommonTranslations.") ||
                    key.StartsWith("MekmDrivers.MekmDriversCommonTranslation."))
                {
                    return text;
                }
            }

            // A trailing colon is stripped and added back, so "Name:" and "Name" share one stored
            // text: "Name:" becomes Translate2(key, "Name") + ":".
            if (text.EndsWith(":"))
            {
                return (Translate2(key, text.Remove(text.Length - 1)) + ":");
            }

            return (Translate2(key, text));
        }

        private static string Translate2(string key, string text)
        {
            // Everything below runs under the lock because it may add to translations and the side
            // dictionaries. Lookup order is commonTranslation by text, then translationsnew
            // (PreTranslateAll), then translations; otherwise a new entry is made.
            lock (syncTranslator)
            {
                if (commonTranslation.ContainsKey(text))
                {
                    return (commonTranslation[text]);
                }

                string[] arr;

                // Check whether there is a translation in the translation table
                if (PreTranslateAll && translationsnew.ContainsKey(key))
                {
                    // A key already used in this run is read from translationsnew, which also
                    // keeps it from being added there twice.
                    arr = translationsnew[key];
                }
                else if (translations.ContainsKey(key))
                {
                    arr = translations[key];
                    if (PreTranslateAll)
                    {
                        // First use of a known key in this run. It cannot already be in
                        // translationsnew because the branch above would have taken it.
                        translationsnew.Add(key, arr);
                        addnewcount++;
                        // Only keys that are neither Table nor Enum are compared. CRLF is treated
                        // as LF, so line-ending differences do not count as a change.
                        if (!key.StartsWith("Table\\") && !key.StartsWith("Enum\\") &&
                            translations[key][0].Replace("\r\n", "\n") != text.Replace("\r\n", "\n"))
                        {
                            // Newlines are written as the two characters \n so each block stays as
                            // key, stored text, current text and a blank line.
                            if (text.Contains("\n"))
                            {
                                changedtext.AppendLine(key + "\n" +
                                                       translations[key][0].Replace("\r\n", "\n").Replace("\n", "\\n") +
                                                       "\n" + text.Replace("\r\n", "\n").Replace("\n", "\\n") + "\n");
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
                    // Excepted keys and whitespace-only texts return unchanged and are never
                    // stored.
                    if (translationExceptions.Contains(key))
                    {
                        return (text);
                    }

                    if (text.Trim() == "")
                    {
                        return (text);
                    }

                    if (PreTranslateAll)
                    {
                        // Records only the first table entry whose column 0 matches. For example,
                        // with 2 columns and "A" holding ["Speichern", "Save"], a new key "B" with
                        // text "Speichern" gets ["A", "Speichern", "Save"].
                        foreach (var ein in translations)
                        {
                            // different key, but same first translation
                            if (ein.Value[0].Replace("\r\n", "\n") != text.Replace("\r\n", "\n"))
                            {
                                continue;
                            }

                            var temp = new string[languageCount + 1];
                            temp[0] = ein.Key;
                            for (var lauf = 0; lauf < languageCount; lauf++)
                            {
                                temp[lauf + 1] = ein.Value[lauf];
                            }

                            translationsmoved.Add(key, temp);
                            addmovedcount++;
                            break;
                        }
                    }

                    // The new entry holds the text in column 0 and empty strings elsewhere. Once
                    // in translations, later calls take the known-key path, and Save writes it.
                    arr = new string[languageCount];
                    arr[0] = text;
                    for (var lauf = 1; lauf < languageCount; lauf++)
                    {
                        arr[lauf] = "";
                    }

                    translations.Add(key, arr);
                    addcount++;
                    if (PreTranslateAll)
                    {
                        translationsnew.Add(key, arr);
                        addnewcount++;
                    }

                    if (ShowMissing)
                    {
                        // Only the first request for a new key gets the #…# form; later ones go
                        // through the empty-column path below and get […].
                        return "#" + text + "#"; // show missing translations
                    }
                }

                // make the translation
                if (LanguageNr >= arr.Length || arr[LanguageNr] == "")
                {
                    // Reached when the chosen column is past the array or empty. These two texts
                    // are returned as they are, even with ShowMissing.
                    if (arr[0] == "MEKM3")
                    {
                        return "MEKM3";
                    }

                    if (arr[0] == "MEKM")
                    {
                        return "MEKM";
                    }

                    if (ShowMissing)
                    {
                        return "[" + arr[0] + "]"; // show missing translations
                    }

                    // Returns the caller's text rather than column 0, so differing source texts
                    // under one key each keep their own wording.
                    return text;
                }
                else
                {
                    return (arr[LanguageNr]);
                }
            }
        }


        // Sonderfunktion: Splitte Text Anhand Semikolon in einzelne Translations
        private static string[] Split(string line)
        {
            // Splits an entry into columns. A part starting with a quote but not ending with one
            // opens a quoted run; the following parts are joined with ";" until a part ends with a
            // quote. For example, with 3 columns, a;"b;c";d gives ["a", "b;c", "d"]. Escaped \n
            // and \r become real characters.
            var ret = new string[languageCount];
            var l = line.Split(';'); // split in parts

            var index = 0;
            var in1 = 0;
            StringBuilder sb = null; // Stringbuilder when between "
            while (in1 < l.Length) // decode all parts
            {
                // Columns beyond languageCount are dropped after a one-time message, and the
                // result keeps the first languageCount columns.
                if (index >= languageCount)
                {
                    if (!LanguageErrorSeen)
                    {
                        MessageBox.Show("To many languages in line\n" + line);
                        LanguageErrorSeen = true;
                    }

                    return ret;
                }

                if (sb != null)
                {
                    // The run also closes at the last part, so an unterminated quote takes the
                    // rest of the line instead of failing.
                    if (l[in1].EndsWith("\"") || in1 >= l.Length - 1)
                    {
                        if (l[in1].EndsWith("\""))
                        {
                            sb.Append(l[in1].Substring(0, l[in1].Length - 1));
                        }
                        else
                        {
                            sb.Append(l[in1]);
                        }

                        in1++;
                        // Doubled quotes become single quotes only inside quoted fields. Plain
                        // fields at the final else keep them as written.
                        ret[index++] = sb.ToString().Replace("\\n", "\n").Replace("\\r", "\r").Replace("\"\"", "\"");
                        sb = null;
                    }
                    else
                    {
                        sb.Append(l[in1++]);
                        sb.Append(";");
                    }
                }
                else if (l[in1] == "\"" || (l[in1].Length > 0 && l[in1][0] == '"' && !l[in1].EndsWith("\"")))
                {
                    // A lone quote part also starts and ends with a quote. Handling it here first
                    // keeps the next branch from calling Substring(1, -1). The written field ";"
                    // splits into two such parts and decodes back to ";".
                    sb = new StringBuilder();
                    sb.Append(l[in1++].Substring(1));
                    sb.Append(";");
                }
                else if (l[in1].Length > 0 && l[in1][0] == '"' && l[in1].EndsWith("\""))
                {
                    var s1 = l[in1++];
                    ret[index++] = s1.Substring(1, s1.Length - 2).Replace("\\n", "\n").Replace("\\r", "\r")
                        .Replace("\"\"", "\"");
                }
                else
                {
                    ret[index++] = l[in1++].Replace("\\n", "\n").Replace("\\r", "\r");
                }
            }

            // Missing trailing columns become empty strings, so the array always has languageCount
            // entries.
            while (index < languageCount)
            {
                ret[index++] = "";
            }

            return ret;
        }

        // save updated language file
        public static void Save()
        {
            // Does nothing unless AutoSave is set. Before each file is written, its previous copy
            // is renamed to a .bak name built from the name without its extension. For example,
            // "Gefuenglisch.lng.new" becomes "Gefuenglisch.new.bak" in the same directory.
            if (!AutoSave)
            {
                return;
            }

            if (SaveDiff)
            {
                if (addnewcount >= 0)
                {
                    if (File.Exists(languageFile + ".new"))
                    {
                        var s = Path.Combine(Path.GetDirectoryName(languageFile),
                            Path.GetFileNameWithoutExtension(languageFile) + ".new.bak");
                        if (File.Exists(s))
                        {
                            File.Delete(s);
                        }

                        File.Move(languageFile + ".new", s);
                    }

                    using (var writer = new StreamWriter(languageFile + ".new", false))
                    {
                        // The names line starts with a label. The IDs line below starts directly
                        // with ";", which leaves an empty label that LoadFromStream discards.
                        writer.Write("Language Name");
                        foreach (var ein in languages)
                        {
                            writer.Write(';');
                            writer.Write(ein);
                        }

                        writer.WriteLine();
                        foreach (var ein in languageIDs)
                        {
                            writer.Write(';');
                            writer.Write(ein);
                        }

                        writer.WriteLine();

                        foreach (var key in translationsnew.Keys)
                        {
                            var ein = translationsnew[key];
                            // Keys are written unquoted, so a semicolon in one would shift its
                            // columns on reading. Such a key aborts the save with an exception.
                            if (key.Contains(";"))
                            {
                                throw new Exception("key may not contain semicolon (;)!");
                            }

                            writer.Write(key);
                            foreach (var trans in ein)
                            {
                                writer.Write(';');
                                // Fields with ";" or a quote are quoted with quotes doubled, and
                                // line breaks become \n or \r in every field. Split reverses both.
                                if (trans.Contains(";") || trans.Contains("\""))
                                {
                                    writer.Write("\"");
                                    writer.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r").Replace("\"", "\"\""));
                                    writer.Write("\"");
                                }
                                else
                                {
                                    writer.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r"));
                                }
                            }

                            writer.WriteLine();
                        }

                        writer.Close();
                    }
                }

                {
                    // If the .old file had entries, keys used again this run are removed from it.
                    // Otherwise it is filled with every table key not used this run. The file is
                    // rewritten only when something changed.
                    var save = false;
                    if (translationsold.Count > 0)
                    {
                        foreach (var kvp in translationsnew)
                        {
                            if (translationsold.ContainsKey(kvp.Key))
                            {
                                translationsold.Remove(kvp.Key);
                                save = true;
                            }
                        }
                    }
                    else
                    {
                        foreach (var kvp in translations)
                        {
                            if (!translationsnew.ContainsKey(kvp.Key))
                            {
                                translationsold.Add(kvp.Key, kvp.Value);
                                save = true;
                            }
                        }
                    }

                    if (save)
                    {
                        if (File.Exists(languageFile + ".old"))
                        {
                            var s = Path.Combine(Path.GetDirectoryName(languageFile),
                                Path.GetFileNameWithoutExtension(languageFile) + ".old.bak");
                            if (File.Exists(s))
                            {
                                File.Delete(s);
                            }

                            File.Move(languageFile + ".old", s);
                        }

                        using (var writer = new StreamWriter(languageFile + ".old", false))
                        {
                            writer.Write("Language Name");
                            foreach (var ein in languages)
                            {
                                writer.Write(';');
                                writer.Write(ein);
                            }

                            writer.WriteLine();
                            foreach (var ein in languageIDs)
                            {
                                writer.Write(';');
                                writer.Write(ein);
                            }

                            writer.WriteLine();

                            foreach (var key in translationsold.Keys)
                            {
                                var ein = translationsold[key];
                                if (key.Contains(";"))
                                {
                                    throw new Exception("key may not contain semicolon (;)!");
                                }

                                writer.Write(key);
                                foreach (var trans in ein)
                                {
                                    writer.Write(';');
                                    if (trans.Contains(";") || trans.Contains("\""))
                                    {
                                        writer.Write("\"");
                                        writer.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r")
                                            .Replace("\"", "\"\""));
                                        writer.Write("\"");
                                    }
                                    else
                                    {
                                        writer.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r"));
                                    }
                                }

                                writer.WriteLine();
                            }

                            writer.Close();
                        }
                    }

                    if (addmovedcount > 0)
                    {
                        if (File.Exists(languageFile + ".moved"))
                        {
                            var s = Path.Combine(Path.GetDirectoryName(languageFile),
                                Path.GetFileNameWithoutExtension(languageFile) + ".moved.bak");
                            if (File.Exists(s))
                            {
                                File.Delete(s);
                            }

                            File.Move(languageFile + ".moved", s);
                        }

                        using (var writer = new StreamWriter(languageFile + ".moved", false))
                        {
                            writer.Write("Language Name");
                            foreach (var ein in languages)
                            {
                                writer.Write(';');
                                writer.Write(ein);
                            }

                            writer.WriteLine();
                            foreach (var ein in languageIDs)
                            {
                                writer.Write(';');
                                writer.Write(ein);
                            }

                            writer.WriteLine();

                            // Each value starts with the matching key, so lines in this file carry
                            // one more column than the language header lists.
                            foreach (var key in translationsmoved.Keys)
                            {
                                var ein = translationsmoved[key];
                                if (key.Contains(";"))
                                {
                                    throw new Exception("key may not contain semicolon (;)!");
                                }

                                writer.Write(key);
                                foreach (var trans in ein)
                                {
                                    writer.Write(';');
                                    if (trans.Contains(";") || trans.Contains("\""))
                                    {
                                        writer.Write("\"");
                                        writer.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r")
                                            .Replace("\"", "\"\""));
                                        writer.Write("\"");
                                    }
                                    else
                                    {
                                        writer.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r"));
                                    }
                                }

                                writer.WriteLine();
                            }

                            writer.Close();
                        }
                    }

                    if (changedtext.Length > 0)
                    {
                        if (File.Exists(languageFile + ".changed"))
                        {
                            var s = Path.Combine(Path.GetDirectoryName(languageFile),
                                Path.GetFileNameWithoutExtension(languageFile) + ".changed.bak");
                            if (File.Exists(s))
                            {
                                File.Delete(s);
                            }

                            File.Move(languageFile + ".changed", s);
                        }

                        using (var writer = new StreamWriter(languageFile + ".changed", false))
                        {
                            // A single header line, followed by the blocks collected in
                            // changedtext.
                            writer.WriteLine("key;lng.dat;program");
                            writer.Write(changedtext.ToString());
                            writer.Close();
                        }
                    }
                }
            }
            else
            {
                if (addcount >= 0)
                {
                    // Whole-table mode: "Gefuenglisch.lng" is renamed to "Gefuenglisch.bak", and
                    // then every entry, including those added by Translate2, is written in the
                    // same format LoadFromStream reads.
                    if (File.Exists(languageFile))
                    {
                        var s = Path.Combine(Path.GetDirectoryName(languageFile),
                            Path.GetFileNameWithoutExtension(languageFile) + ".bak");
                        if (File.Exists(s))
                        {
                            File.Delete(s);
                        }

                        File.Move(languageFile, s);
                    }
                    
                    using (var sw = new StreamWriter(languageFile, false))
                    {
                        sw.Write("Language Name");
                        foreach (var ein in languages)
                        {
                            sw.Write(';');
                            sw.Write(ein);
                        }

                        sw.WriteLine();
                        foreach (var ein in languageIDs)
                        {
                            sw.Write(';');
                            sw.Write(ein);
                        }

                        sw.WriteLine();

                        foreach (var key in translations.Keys)
                        {
                            var ein = translations[key];
                            if (key.Contains(";"))
                            {
                                throw new Exception("key may not contain semicolon (;)!");
                            }

                            sw.Write(key);
                            foreach (var trans in ein)
                            {
                                sw.Write(';');
                                if (trans.Contains(";") || trans.Contains("\""))
                                {
                                    sw.Write("\"");
                                    sw.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r").Replace("\"", "\"\""));
                                    sw.Write("\"");
                                }
                                else
                                {
                                    sw.Write(trans.Replace("\n", "\\n").Replace("\r", "\\r"));
                                }
                            }

                            sw.WriteLine();
                        }

                        sw.Close();
                    }
                }
            }
        }

        // translates all  controls in a form - plus all controlls withing the sub controls
        public static void TranslateTransForm(TransForm ctrl)
        {
            // Children are keyed as "<form type>\\<control name>". The form's own text is keyed by
            // its type name alone because the parent is "". The form's context-menu items use
            // "<form type>\\<form name>".
            TranslateControl(ctrl.GetType().ToString(), ctrl);
            TranslateControlText("", ctrl);
            if (ctrl.ContextMenuStrip != null)
            {
                foreach (ToolStripItem cms in ctrl.ContextMenuStrip.Items)
                {
                    TranslateToolStripItem(ctrl.GetType() + "\\" + ctrl.Name, cms);
                }
            }
        }

        public static void TranslateColumns(string parentName, DataGridViewColumnCollection Columns, bool always)
        {
            // Starts at the first column.
            TranslateColumns(parentName, Columns, 0, always);
        }

        public static void TranslateColumns(string parentName, DataGridViewColumnCollection Columns,
            int startColumnIndex, bool always)
        {
            for (var i = startColumnIndex; i < Columns.Count; i++)
            {
                var col = Columns[i];
                // "|" evaluates both sides. An empty header is skipped unless always is set. Keys
                // have the form "<parentName>\\Column\\<column name>".
                if (col.HeaderText != "" | always)
                {
                    col.HeaderText = Translate(parentName + "\\Column\\" + col.Name, col.HeaderText);
                }
            }
        }

        public static void TranslateColumns(string parentName, DataGridViewColumnCollection Columns,
            int startColumnIndex, int endColumnIndex, bool always)
        {
            // The end index is inclusive and must be below Columns.Count.
            for (var i = startColumnIndex; i <= endColumnIndex; i++)
            {
                var col = Columns[i];
                if (col.HeaderText != "" | always)
                {
                    col.HeaderText = Translate(parentName + "\\Column\\" + col.Name, col.HeaderText);
                }
            }
        }

        // translate all controls in the controlls with the right parents
        private static void TranslateControl(string parentName, Control ctrl)
        {
            // Walks the tree with the same parentName at every depth, so two controls with the
            // same Name in different containers share one key.
            foreach (Control con in ctrl.Controls)
            {
                // Date pickers, numeric boxes, combo boxes and text boxes (except
                // IxleRia.SolreLin.RichTextLabel) keep their Text.
                if (con is DateTimePicker || con is NumericUpDown)
                {
                    continue;
                }

                if (con is TextBoxBase && !(con is IxleRia.SolreLin.RichTextLabel))
                {
                    continue;
                }

                if (con is ComboBox)
                {
                    continue;
                }

                // Children are handled before the container's own text. A UserControl's children
                // are not walked.
                if (con.Controls.Count > 0 && !(con is UserControl))
                {
                    TranslateControl(parentName, con);
                }

                if (con is ToolStrip)
                {
                    foreach (ToolStripItem tsi in ((ToolStrip) con).Items)
                    {
                        TranslateToolStripItem(parentName, tsi);
                    }
                }
                else if (con is TabPage)
                {
                    var page = con as TabPage;
                    // When a tab page's tooltip equals its text, the tooltip is set to the
                    // translated text so the two stay equal. Otherwise the tooltip is translated
                    // under its own key.
                    if (page.Text == page.ToolTipText)
                    {
                        TranslateControlText(parentName, con);
                        page.ToolTipText = con.Text;
                    }
                    else
                    {
                        TranslateControlText(parentName, con);
                        TranslateTabPageToolTip(parentName, page);
                    }
                }
                else
                {
                    TranslateControlText(parentName, con);
                }

                if (con.ContextMenuStrip != null)
                {
                    foreach (ToolStripItem cms in con.ContextMenuStrip.Items)
                    {
                        // Context-menu items get the owning control's name in their key prefix.
                        TranslateToolStripItem(parentName + "\\" + con.Name, cms);
                    }
                }
            }
        }

        // translate Text in controls, which have a parent (Name / ID / ClassName)
        // if parent is "" then the control is a TransForm
        // ignores Controls with "~" as first character
        private static void TranslateControlText(string parentName, Control ctrl)
        {
            // Skips controls with empty text, with no name, or whose text or name starts with "~".
            if (ctrl.Text == null || ctrl.Text.Length <= 0 || ctrl.Text[0] == '~' || ctrl.Name.Length <= 0 ||
                ctrl.Name[0] == '~')
            {
                return;
            }

            // An empty parent means the form itself, which is keyed by its type name.
            if (parentName == "")
            {
                ctrl.Text = Translate(ctrl.GetType().ToString(), ctrl.Text);
            }
            else if (ctrl is Button)
            {
                ctrl.Text = Translate(parentName + "\\" + ctrl.Name, ctrl.Text);
            }
            else if (ctrl is TabPage)
            {
                var tp = ctrl as TabPage;

                // Pages of a tab control whose type name ends with RwInvisibleTabControl keep
                // their text.
                if (tp.Parent.GetType().ToString().EndsWith("RwInvisibleTabControl"))
                {
                    return;
                }

                // An equal tooltip takes the same translation. A different one is looked up under
                // "<key>\\ToolTip".
                if (tp.Text == tp.ToolTipText)
                {
                    ctrl.Text = tp.ToolTipText = Translate(parentName + "\\" + ctrl.Name, ctrl.Text);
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

        private static void TranslateTabPageToolTip(string parentName, TabPage p)
        {
            // Same "~" and empty-name rules as TranslateControlText, applied to the tooltip under
            // "<key>\\ToolTip".
            if (p.ToolTipText != null && p.ToolTipText.Length > 0 && p.ToolTipText[0] != '~' && p.Name.Length > 0 &&
                p.Name[0] != '~')
            {
                p.ToolTipText = Translate(parentName + "\\" + p.Name + "\\ToolTip", p.ToolTipText);
            }
        }

        private static void TranslateToolStripItem(string parentName, ToolStripItem item)
        {
            // A name starting with "_" skips the item's own text and tooltip, but its drop-down
            // children are still visited. Text is translated only when the display style shows it.
            if (item.Name.Length <= 0 || item.Name[0] != '_')
            {
                if ((item.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText ||
                     item.DisplayStyle == ToolStripItemDisplayStyle.Text) &&
                    item.Text.Length > 0 && item.Text[0] != '~')
                {
                    item.Text = Translate(parentName + "\\" + item.Name, item.Text);
                }

                if (item.ToolTipText != null && item.ToolTipText.Length > 0 && item.ToolTipText[0] != '~')
                {
                    item.ToolTipText = Translate(parentName + "\\" + item.Name + "\\ToolTip", item.ToolTipText);
                }
            }

            if (item is ToolStripDropDownItem)
            {
                // Sub-items use the same parentName, so their keys carry no path of the menus
                // above them.
                foreach (ToolStripItem sub in ((ToolStripDropDownItem) item).DropDownItems)
                {
                    TranslateToolStripItem(parentName, sub);
                }
            }
        }

        // retranslate
        private static void ReTranslateTransForm(TransForm ctrl)
        {
            // Called before walking the controls, so whatever texts it leaves are what Translate
            // receives as fallback and for colon handling.
            ctrl.RestoreOriginalTexts();
            ReTranslateControl(ctrl.GetType().ToString(), ctrl);
            TranslateControlText("", ctrl);
        }

        // retranslate 
        private static void ReTranslateControl(string parentName, Control ctrl)
        {
            // Unlike TranslateControl, this walk skips every TextBoxBase including RichTextLabel,
            // gives tab-page tooltips no separate pass, and does not visit context menus.
            foreach (Control con in ctrl.Controls)
            {
                if (con is DateTimePicker || con is NumericUpDown || con is TextBoxBase || con is ComboBox)
                {
                    continue;
                }

                if (con.Controls.Count > 0 && !(con is UserControl))
                {
                    ReTranslateControl(parentName, con);
                }

                if (con is ToolStrip)
                {
                    foreach (ToolStripItem tsi in ((ToolStrip) con).Items)
                    {
                        TranslateToolStripItem(parentName, tsi);
                    }
                }
                else
                {
                    TranslateControlText(parentName, con);
                }
            }
        }
    }
}
