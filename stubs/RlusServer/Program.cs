// Stand-in for the RLUS server, which can't be had here (see README).
using System;
using System.ServiceModel;

namespace RlusServer
{
	public static class Program
	{
		public static void Main()
		{
			using (var server = new RlusHost())
			{
				foreach (ServiceHost host in server.Hosts)
				{
					Console.WriteLine("RLUS stand-in server listening at " + host.BaseAddresses[0]);
				}
				Console.WriteLine("Close standard input (Ctrl+D) or stop the process to end it.");
				Console.In.ReadToEnd();
			}
		}
	}
}
