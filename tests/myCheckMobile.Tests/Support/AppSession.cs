using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace myCheckMobile.Tests.Support
{
    // Starts the app as the launcher does (its own process, a fresh HOME) and drives it through the text screen; given
    // another program's project folder (examples/Controls), starts that one instead.
    public sealed class AppSession : IDisposable
    {
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();
        int read;

        public string Home { get; }

        public string Screen { get; private set; }

        // The program started is the launcher (the app), or another program started the same way (the library's example).
        public AppSession(string home = null, bool tablet = false, string program = null)
        {
            Home = home ?? Directory.CreateTempSubdirectory("mycheck-home-").FullName;
            var start = new ProcessStartInfo("dotnet", $"\"{program ?? BuiltPath("stubs", "Launcher")}\"{(tablet ? " --tablet" : "")}")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            };
            start.Environment["HOME"] = Home;
            start.Environment.Remove("XDG_DATA_HOME");
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Screen = Settle();
        }

        // Sends one command and returns the screen printed after it.
        public string Send(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
            return Screen = Settle();
        }

        // The number the screen gives the first usable element whose line holds the text.
        public int Number(string text)
        {
            var line = Screen.Split('\n').FirstOrDefault(l => l.Contains(text) && Regex.IsMatch(l, @"\[\d+\]"));
            Assert.NotNull(line);
            return int.Parse(Regex.Match(line, @"\[(\d+)\]").Groups[1].Value);
        }

        public string Tap(string text) => Send($"tap {Number(text)}");

        public string Type(string field, string text) => Send($"type {Number(field)} {text}");

        // Waits until the app has printed a screen and then stayed quiet.
        string Settle()
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            int length = -1;
            while (DateTime.UtcNow < deadline)
            {
                Thread.Sleep(250);
                // An app that closed has printed its last screen: wait until its output is all read.
                if (process.HasExited)
                {
                    process.WaitForExit();
                    break;
                }
                lock (output)
                {
                    if (output.Length == length && length > read && output.ToString(read, length - read).Contains("== "))
                        break;
                    length = output.Length;
                }
            }
            lock (output)
            {
                var text = output.ToString(read, output.Length - read);
                read = output.Length;
                return text;
            }
        }

        // The control library's example (examples/Controls), started as Android starts an app.
        public static AppSession Example() => new AppSession(program: BuiltPath("examples", "Controls"));

        static string BuiltPath(string folder, string project)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "myCheckMobile.sln")))
                dir = dir.Parent;
            var configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent.Name;
            return Path.Combine(dir.FullName, folder, project, "bin", configuration, "net10.0", project + ".dll");
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.StandardInput.WriteLine("quit");
                if (!process.WaitForExit(5000))
                    process.Kill(true);
            }
            process.Dispose();
        }
    }
}
