/*
 * Provides the shared parser for "key:value;key:value" text that V6RecFwMekHybridResponse uses.
 */
using System;
using System.Collections.Generic;

namespace SELRONIA.Easykey.CrashRemote.Util {
    /// <summary>
    ///     Utilities for deserializing strings and other stuff used in this program.
    /// </summary>
    internal static class StringUtils {
        public static Dictionary<String, String> StringKeyValuesToDictionary(this String inp) {
            var dictionary = new Dictionary<String, String>();
            var keyValues = inp.Split(';');
            for (var i = 0; i < keyValues.Length; i++) {
                var keyValuePair = keyValues[i];
                // The first empty segment ends parsing, so a trailing ';' is harmless, but in
                // "a:1;;b:2" the b pair is never read.
                if (string.IsNullOrEmpty(keyValuePair)) {
                    break;
                }
                // Splitting at the first colon only lets values contain colons; a repeated key
                // makes Dictionary.Add throw.
                var keyAndValue = keyValuePair.Split(new char[] {':'}, 2);
                if (keyAndValue.Length != 2) {
                    throw new FormatException("String contains element without key:value");
                }
                dictionary.Add(keyAndValue[0], keyAndValue[1]);
            }
            return dictionary;
        }
    }
}
