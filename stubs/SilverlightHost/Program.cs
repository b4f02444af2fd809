// Stand-in for the Silverlight browser plug-in: an exe that loads the IxteVel application
// (IxteVel.dll beside it, as the plug-in loads the .xap), gives it
// ServiceReferences.ClientConfig as its WCF client configuration, sets the page culture from
// the Culture setting, creates App, raises Startup, and then reads what a user does on the
// page, one command a line on stdin (PluginHost.Commands), running the application until idle
// after each. Usage: SilverlightHost.exe [client config file] [--marker]
// (--marker: a marker line after the output of each command, for PluginProcess)
using System;
using System.Configuration;
using System.IO;

namespace Silverlight.Hosting
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            Console.InputEncoding = new System.Text.UTF8Encoding(false);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            bool marker = Array.IndexOf(args, "--marker") >= 0;
            args = Array.FindAll(args, a => a != "--marker");
            string config = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(dir, "ServiceReferences.ClientConfig");
            if (!File.Exists(config))
            {
                Console.Error.WriteLine("error: client configuration " + config + " not found");
                return 1;
            }
            string culture = ConfigurationManager.AppSettings["Culture"] ?? "zh-CN";
            int timeout;
            if (!int.TryParse(ConfigurationManager.AppSettings["IdleTimeoutSeconds"], out timeout))
                timeout = 30;

            var host = PluginHost.CreateInNewDomain(dir, config);
            host.Echo = true;
            host.Start(culture, "IxteVel", timeout);
            if (marker)
                Console.WriteLine(PluginProcess.Marker);
            string line;
            while (!host.Quit && (line = Console.ReadLine()) != null)
            {
                if (Console.IsInputRedirected && !marker)
                    Console.WriteLine("> " + line);
                host.Run(line);
                if (marker)
                    Console.WriteLine(PluginProcess.Marker);
            }
            return 0;
        }
    }
}
