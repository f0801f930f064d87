using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace myCheckMobile.Tests.Support
{
    // Starts the backend stand-in (stubs/Server, built with the tests) on a free loopback port in its own process and
    // reads its console: the connection code it prints and what it logs.
    public sealed class ServerSession : IDisposable
    {
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        public string Code { get; }

        public ServerSession()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "myCheckMobile.sln")))
                dir = dir.Parent;
            var configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent.Name;
            var server = Path.Combine(dir.FullName, "stubs", "Server", "bin", configuration, "net10.0", "Server.dll");
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{server}\" --urls http://127.0.0.1:0")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            });
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Code = Regex.Match(WaitFor("Connection code: "), "Connection code: (.*)").Groups[1].Value.TrimEnd();
        }

        // Waits until the console shows the pattern (a regular expression) the given number of times, and returns it.
        public string WaitFor(string pattern, int count = 1)
        {
            var deadline = DateTime.UtcNow.AddSeconds(20);
            string log;
            while (Regex.Matches(log = Log, pattern).Count < count && DateTime.UtcNow < deadline)
                Thread.Sleep(100);
            Assert.True(Regex.Matches(log, pattern).Count >= count, $"'{pattern}' not logged {count} times:\n{log}");
            return log;
        }

        public string Log
        {
            get { lock (output) return output.ToString(); }
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill(true);
            process.Dispose();
        }
    }
}
