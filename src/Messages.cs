/*
 * Translates message keys into formatted text for one of three languages, chosen by Config.Lang
 * (0, 1 or 2). Each language has its own dictionary keyed by the same lookup strings. Translate
 * scans the chosen dictionary and passes the matching text through string.Format with the caller's
 * arguments. Every call also records its key and arguments, so TranslateLast can render the most
 * recent message again after Config.Lang changes, which the settings form does when it saves a new
 * language.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using App.Strings;

namespace Launcher
{
    internal class Messages
    {
        /// <summary>
        /// These hold the key and arguments of the most recent Translate call. They are shared by
        /// all callers, and TranslateLast replays them.
        /// </summary>
        private static string lastKey;
        private static object[] lastArguments;

        /// <summary>
        /// This is the language 0 table. The collection initializer calls Add, so if two lookup
        /// keys return equal strings the static initialization throws and the class cannot be used.
        /// LookupString43 and LookupString44 map to the same text in all three tables.
        /// </summary>
        private static Dictionary<string, string> FirstLanguage = new Dictionary<string, string>
        {
            { StringTable.LookupString46(), StringTable.LookupString83() },
            { StringTable.LookupString81(), StringTable.LookupString84() },
            { StringTable.LookupString85(), StringTable.LookupString86() },
            { StringTable.LookupString72(), StringTable.LookupString87() },
            { StringTable.LookupString74(), StringTable.LookupString88() },
            { StringTable.LookupString75(), StringTable.LookupString89() },
            { StringTable.LookupString78(), StringTable.LookupString90() },
            { StringTable.LookupString70(), StringTable.LookupString91() },
            { StringTable.LookupString73(), StringTable.LookupString92() },
            { StringTable.LookupString68(), StringTable.LookupString93() },
            { StringTable.LookupString48(), StringTable.LookupString94() },
            { StringTable.LookupString52(), StringTable.LookupString95() },
            { StringTable.LookupString43(), StringTable.LookupString96() },
            { StringTable.LookupString44(), StringTable.LookupString96() },
            { StringTable.LookupString49(), StringTable.LookupString97() },
            { StringTable.LookupString50(), StringTable.LookupString98() },
        };
        /// <summary>
        /// This is the language 1 table. It has the same sixteen keys as FirstLanguage, so any key
        /// found in one table is found in every table.
        /// </summary>
        private static Dictionary<string, string> SecondLanguage = new Dictionary<string, string>
        {
            { StringTable.LookupString46(), StringTable.LookupString99() },
            { StringTable.LookupString81(), StringTable.LookupString100() },
            { StringTable.LookupString85(), StringTable.LookupString101() },
            { StringTable.LookupString72(), StringTable.LookupString102() },
            { StringTable.LookupString74(), StringTable.LookupString103() },
            { StringTable.LookupString75(), StringTable.LookupString104() },
            { StringTable.LookupString78(), StringTable.LookupString105() },
            { StringTable.LookupString70(), StringTable.LookupString106() },
            { StringTable.LookupString73(), StringTable.LookupString107() },
            { StringTable.LookupString68(), StringTable.LookupString108() },
            { StringTable.LookupString48(), StringTable.LookupString109() },
            { StringTable.LookupString52(), StringTable.LookupString110() },
            { StringTable.LookupString43(), StringTable.LookupString96() },
            { StringTable.LookupString44(), StringTable.LookupString96() },
            { StringTable.LookupString49(), StringTable.LookupString111() },
            { StringTable.LookupString50(), StringTable.LookupString112() },
        };
        /// <summary>
        /// This is the language 2 table. Some of its texts are shared with SecondLanguage
        /// (LookupString107 and LookupString109).
        /// </summary>
        private static Dictionary<string, string> ThirdLanguage = new Dictionary<string, string>
        {
            { StringTable.LookupString46(), StringTable.LookupString113() },
            { StringTable.LookupString81(), StringTable.LookupString114() },
            { StringTable.LookupString85(), StringTable.LookupString115() },
            { StringTable.LookupString72(), StringTable.LookupString116() },
            { StringTable.LookupString74(), StringTable.LookupString117() },
            { StringTable.LookupString75(), StringTable.LookupString118() },
            { StringTable.LookupString78(), StringTable.LookupString119() },
            { StringTable.LookupString70(), StringTable.LookupString120() },
            { StringTable.LookupString73(), StringTable.LookupString107() },
            { StringTable.LookupString68(), StringTable.LookupString121() },
            { StringTable.LookupString48(), StringTable.LookupString109() },
            { StringTable.LookupString52(), StringTable.LookupString122() },
            { StringTable.LookupString43(), StringTable.LookupString96() },
            { StringTable.LookupString44(), StringTable.LookupString96() },
            { StringTable.LookupString49(), StringTable.LookupString123() },
            { StringTable.LookupString50(), StringTable.LookupString124() },
        };

        /// <summary>
        /// The key and arguments are recorded before the lookup, so TranslateLast can replay a call
        /// even when the lookup fails. Placeholders in the looked-up text need matching arguments:
        /// text using {0} with no arguments passed throws FormatException.
        /// </summary>
        public static string Translate(string key, params object[] arguments)
        {
            lastKey = key;
            lastArguments = arguments;

            // A Lang value outside 0 to 2 matches no table and falls through to null. For example,
            // Lang = 3 or Lang = -1 returns null for every key.
            if (Config.Lang == 0)
            {
                // The loop is a linear scan using ordinal string ==. Because keys are unique, it
                // returns the same text an indexer lookup would.
                foreach (var pair in FirstLanguage)
                {
                    if (pair.Key == key)
                    {
                        return string.Format(pair.Value, arguments);
                    }
                }
            }
            else if (Config.Lang == 1)
            {
                foreach (var pair in SecondLanguage)
                {
                    if (pair.Key == key)
                    {
                        return string.Format(pair.Value, arguments);
                    }
                }
            }
            else if (Config.Lang == 2)
            {
                foreach (var pair in ThirdLanguage)
                {
                    if (pair.Key == key)
                    {
                        return string.Format(pair.Value, arguments);
                    }
                }
            }
            // Callers receive null for an unknown key or an unknown language, and they pass that
            // straight into MessageBox.Show or a label.
            return null;
        }

        /// <summary>
        /// This uses the current Config.Lang with the stored key, so after a language change the
        /// same message comes out in the new language. If Translate has never been called, lastKey
        /// is null, no key matches, and the result is null.
        /// </summary>
        public static string TranslateLast()
        {
            return Translate(lastKey, lastArguments);
        }
    }
}
