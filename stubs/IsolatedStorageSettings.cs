// Stand-in for the phone's application settings (System.IO.IsolatedStorage.IsolatedStorageSettings),
// which the pages and the agent share. Kept in memory for the run: a missing key and a second
// Add of a key fail as they do on the phone.
using System.Collections.Generic;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private static readonly IsolatedStorageSettings applicationSettings = new IsolatedStorageSettings();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static IsolatedStorageSettings ApplicationSettings
        {
            get { return applicationSettings; }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        /// <summary>
        /// Throws ArgumentException for a key that is already there.
        /// </summary>
        public void Add(string key, object value)
        {
            values.Add(key, value);
        }

        /// <summary>
        /// Reading a missing key throws KeyNotFoundException.
        /// </summary>
        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }
    }
}
