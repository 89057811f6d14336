// Stand-in for the RLUS server, which can't be had here (see README): hosts one RlusService.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using RLUS.ServiceContracts;

namespace RlusServer
{
	/// <summary>
	/// Serves one RlusService at the base address of the rlusServer setting: one ServiceHost a contract, with BasicHttpBinding.
	/// </summary>
	public class RlusHost : IDisposable
	{
		private readonly List<ServiceHost> _hosts = new List<ServiceHost>();

		public RlusHost()
		{
			var setting = (IDictionary)ConfigurationManager.GetSection("rlusServer");
			string baseAddress = ((string)setting["baseAddress"]).TrimEnd('/');
			// Mono's HTTP listener holds pool threads while it waits for requests, and Mono grows a started pool by a thread every few seconds:
			// raise the floor before the pool starts (a test run's pool has started: tests/test.runsettings sizes it instead).
			int workerThreads, completionPortThreads;
			ThreadPool.GetMinThreads(out workerThreads, out completionPortThreads);
			ThreadPool.SetMinThreads(workerThreads + 32, completionPortThreads);
			var service = new RlusService();
			Open(service, typeof(IRLUSRuntime), baseAddress + "/runtime");
			Open(service, typeof(IRLUSSemantic), baseAddress + "/semantic");
			Open(service, typeof(IRLUSAdministrative), baseAddress + "/administrative");
			Open(service, typeof(IRLUSSubscribe), baseAddress + "/subscribe");
		}

		public IEnumerable<ServiceHost> Hosts
		{
			get { return _hosts; }
		}

		private void Open(RlusService service, Type contract, string address)
		{
			var host = new ServiceHost(service, new Uri(address));
			_hosts.Add(host);
			host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
			host.Open();
		}

		public void Dispose()
		{
			foreach (ServiceHost host in _hosts)
			{
				host.Close();
			}
		}
	}
}
