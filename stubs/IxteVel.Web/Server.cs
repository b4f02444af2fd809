// Stand-in for the server project: hosts DALNORELService, NHSessionService, NHTaskOperationService
// and TELVATRADataService with ServiceHost and BasicHttpBinding on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;

namespace IxteVel.Web
{
    public static class Server
    {
        /// <summary>
        /// Starts the four services at http://127.0.0.1:port/&lt;Service&gt;.svc on the database of
        /// connectionString; disposing the result stops them.
        /// </summary>
        public static IDisposable Start(string connectionString, int port)
        {
            Db.ConnectionString = connectionString;
            new NHSessionService().clearsessions();
            Hosts hosts = new Hosts();
            try
            {
                hosts.Open(typeof(DALNORELService), typeof(IDALNORELService), port);
                hosts.Open(typeof(NHSessionService), typeof(INHSessionService), port);
                hosts.Open(typeof(NHTaskOperationService), typeof(INHTaskOperationService), port);
                hosts.Open(typeof(TELVATRADataService), typeof(ITELVATRADataService), port);
            }
            catch
            {
                hosts.Dispose();
                throw;
            }
            return hosts;
        }

        /// <summary>
        /// Reads Port and ConnectionString from the exe's configuration, serves until standard
        /// input closes (or a signal ends the process).
        /// </summary>
        public static int Main(string[] args)
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
            string connectionString = ConfigurationManager.AppSettings["ConnectionString"];
            using (Start(connectionString, port))
            {
                Console.WriteLine("IxteVel.Web: http://127.0.0.1:" + port + "/");
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }

        private class Hosts : IDisposable
        {
            private readonly List<ServiceHost> hosts = new List<ServiceHost>();

            public void Open(Type service, Type contract, int port)
            {
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.HostNameComparisonMode = HostNameComparisonMode.Exact;
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.MaxBufferSize = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                ServiceHost host = new ServiceHost(service,
                    new Uri("http://127.0.0.1:" + port + "/" + service.Name + ".svc"));
                host.AddServiceEndpoint(contract, binding, "");
                hosts.Add(host);
                host.Open();
            }

            public void Dispose()
            {
                foreach (ServiceHost host in hosts)
                {
                    try
                    {
                        host.Close();
                    }
                    catch (Exception)
                    {
                        host.Abort();
                    }
                }
                hosts.Clear();
            }
        }
    }
}
