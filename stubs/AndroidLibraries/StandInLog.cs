// The record of the analytics, ad and push stand-ins of this project: each call writes one line,
// "[library] call", to Out (the console unless changed) and keeps it in Lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AndroidLibraries
{
    public static class StandInLog
    {
        static readonly List<string> lines = new List<string>();

        /// <summary>Where each line is written as it comes; null writes nowhere.</summary>
        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>Every line so far, oldest first.</summary>
        public static IReadOnlyList<string> Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        public static void Write(string library, string call)
        {
            var line = "[" + library + "] " + call;
            lock (lines) lines.Add(line);
            Out?.WriteLine(line);
        }

        /// <summary>A map as {key=value, ...}, Java values by their toString.</summary>
        public static string Describe<TValue>(IEnumerable<KeyValuePair<string, TValue>> map) =>
            map == null ? "null" : "{" + string.Join(", ", map.Select(e => e.Key + "=" + e.Value)) + "}";
    }
}
