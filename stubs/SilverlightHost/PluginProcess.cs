// Stand-in for the browser running the Silverlight plug-in as its own process: starts
// SilverlightHost.exe and drives it through its stdin/stdout, one command at a time, for the
// tests:
//
//   using (var page = PluginProcess.Start(hostExe, clientConfig))   // App created, Startup raised
//   {
//       string shown = page.Run("show");                            // what the command wrote
//   }
//
// The application then has a thread pool of its own, so "idle" (no pool thread busy) is not
// disturbed by services the test process hosts itself. The host writes a marker line after the
// output of each command (option --marker); Run reads up to it.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Silverlight.Hosting
{
    public sealed class PluginProcess : IDisposable
    {
        internal const string Marker = "\u0004<<idle>>";

        private readonly Process process;
        private readonly StreamWriter input;

        /// <summary>What the application wrote while starting (Startup, the first page's calls).</summary>
        public string StartOutput { get; private set; }

        private PluginProcess(Process process)
        {
            this.process = process;
            input = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
        }

        /// <summary>Starts SilverlightHost.exe (under mono where the runtime is Mono) with that client configuration.</summary>
        public static PluginProcess Start(string hostExe, string clientConfig)
        {
            bool mono = Type.GetType("Mono.Runtime") != null;
            string args = "\"" + clientConfig + "\" --marker";
            var psi = new ProcessStartInfo
            {
                FileName = mono ? "mono" : hostExe,
                Arguments = mono ? "\"" + hostExe + "\" " + args : args,
                WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(hostExe)),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = new UTF8Encoding(false),
            };
            var p = new PluginProcess(Process.Start(psi));
            p.StartOutput = p.ReadToMarker();
            return p;
        }

        /// <summary>Runs one command and returns what it wrote.</summary>
        public string Run(string command)
        {
            if (process.HasExited)
                throw new InvalidOperationException("SilverlightHost has exited (" + process.ExitCode + ")");
            input.WriteLine(command);
            return ReadToMarker();
        }

        private string ReadToMarker()
        {
            var sb = new StringBuilder();
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null)
            {
                if (line == Marker)
                    return sb.ToString();
                sb.Append(line).Append('\n');
            }
            return sb.ToString();
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited)
                {
                    input.WriteLine("quit");
                    if (!process.WaitForExit(10000))
                        process.Kill();
                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (IOException)
            {
            }
            process.Dispose();
        }
    }
}
