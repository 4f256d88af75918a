/*
 * Stores battery readings as text lines in one isolated-storage file and reads them back into
 * HistoryStore objects. writeHistoryFile replaces the whole file with the list it is given, so a
 * caller adds a reading by reading the full list, appending to it and writing it all back, as the
 * agent does. Every field is written and parsed with the invariant culture, so the file reads back
 * the same whatever the phone's regional settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;

namespace Helpers
{
    /// <summary>
    /// One battery reading.
    /// </summary>
    public class HistoryStore
    {
        public DateTime Date { get; set; }
        public int Percent { get; set; }
        public int Voltage { get; set; }
        public bool ACLine { get; set; }
    }

    /// <summary>
    /// Keeps the readings in one file in isolated storage, a line each, oldest first:
    /// date;percent;voltage;AC line.
    /// </summary>
    public static class HistoryHelper
    {
        private const string fileName = "history.txt";

        public static List<HistoryStore> readHistoryFile()
        {
            List<HistoryStore> history = new List<HistoryStore>();
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // No file yet is an empty history.
                if (!store.FileExists(fileName))
                    return history;

                using (StreamReader reader = new StreamReader(store.OpenFile(fileName, FileMode.Open, FileAccess.Read)))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // A line with fewer than four fields throws at the indexing below, and a
                        // malformed field throws in Parse; either exception leaves
                        // readHistoryFile, so nothing of that read is returned.
                        string[] fields = line.Split(';');
                        HistoryStore item = new HistoryStore();
                        // The round-trip format keeps the date's kind, so local readings stay local.
                        item.Date = DateTime.Parse(fields[0], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        item.Percent = Int32.Parse(fields[1], CultureInfo.InvariantCulture);
                        item.Voltage = Int32.Parse(fields[2], CultureInfo.InvariantCulture);
                        // Boolean.Parse takes the True and False that the writer produces for
                        // ACLine.
                        item.ACLine = Boolean.Parse(fields[3]);
                        history.Add(item);
                    }
                }
            }
            return history;
        }

        /// <summary>
        /// FileMode.Create truncates any existing file, so afterwards the file holds exactly this
        /// list; an empty list leaves an empty file, which reads back as an empty history.
        /// </summary>
        public static void writeHistoryFile(List<HistoryStore> history)
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (StreamWriter writer = new StreamWriter(store.OpenFile(fileName, FileMode.Create, FileAccess.Write)))
            {
                foreach (HistoryStore item in history)
                {
                    // The o format writes the date round-trip, with its UTC offset for a local
                    // date, which the reader's RoundtripKind parse needs to give back the same
                    // instant and kind.
                    writer.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0:o};{1};{2};{3}", item.Date, item.Percent, item.Voltage, item.ACLine));
                }
            }
        }
    }
}
