/*
 * Copies the process environment variables into a new string-keyed dictionary, casting each key
 * and value from the non-generic IDictionary entries.
 */
using System.Collections.Generic;
using System.Linq;
using System;


namespace DormeNia.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment.GetEnvironmentVariables()
                              .Cast<System.Collections.DictionaryEntry>()
                              .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }
    }
}
