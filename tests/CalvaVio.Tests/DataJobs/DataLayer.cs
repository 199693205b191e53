using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CalvaVio.Forms.Data.Caching;
using GarvaNix;
using FormsApp = CalvaVio.Forms.App;

namespace CalvaVio.Tests.DataJobs
{
    /// <summary>
    /// The config the started app holds (App.Config), and what the data layer's jobs leave behind
    /// besides the server's request log: the lines the App Center stand-in prints. The caches are
    /// emptied once per process, so each job starts as a new user's would.
    /// </summary>
    static class DataLayer
    {
        static readonly Lazy<Task> NewUser = new Lazy<Task>(async () =>
        {
            _ = Printed.Value;
            await CacheService.InvalidateAll(Location.LocalMachine);
            await CacheService.InvalidateObject<object>("FavoriteGolfers", Location.Secure);
        });

        static readonly Lazy<ConsoleLines> Printed = new Lazy<ConsoleLines>(() =>
        {
            var lines = new ConsoleLines(System.Console.Out);
            System.Console.SetOut(lines);
            return lines;
        });

        public static Task Start() => NewUser.Value;

        public static GCConfig Config => FormsApp.Config;

        /// <summary>How many lines the App Center stand-in has printed that start with "AppCenter " + text.</summary>
        public static int AppCenter(string text) => Printed.Value.Lines.Count(l => l.StartsWith("AppCenter " + text));

        /// <summary>Passes everything on to the console it replaces and keeps the whole lines written.</summary>
        sealed class ConsoleLines : TextWriter
        {
            readonly TextWriter console;
            readonly List<string> lines = new List<string>();

            public ConsoleLines(TextWriter console) => this.console = console;

            public override Encoding Encoding => console.Encoding;

            public IReadOnlyList<string> Lines
            {
                get { lock (lines) return lines.ToList(); }
            }

            public override void Write(char value) => console.Write(value);

            public override void WriteLine(string value)
            {
                lock (lines) lines.Add(value);
                console.WriteLine(value);
            }
        }
    }
}
