// Stand-in for Xamarin.Essentials.Preferences (Android's shared preferences). Only the members the
// app calls: Get, Set and Remove. The values are kept in one JSON file in the user's local
// application data, read at first use and rewritten after every change.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object Gate = new object();
        static readonly string FilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Xamarin.Essentials", "preferences.json");
        static Dictionary<string, string> values;

        public static string Get(string key, string defaultValue) => Read(key, out var value) ? value : defaultValue;

        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value.ToString());

        public static void Remove(string key)
        {
            lock (Gate)
            {
                if (Load().Remove(key))
                    Save();
            }
        }

        static bool Read(string key, out string value)
        {
            lock (Gate)
                return Load().TryGetValue(key, out value);
        }

        static void Write(string key, string value)
        {
            lock (Gate)
            {
                // As on Android, setting null removes the key.
                if (value == null)
                    Load().Remove(key);
                else
                    Load()[key] = value;
                Save();
            }
        }

        static Dictionary<string, string> Load()
        {
            return values ??= File.Exists(FilePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(values));
        }
    }
}
