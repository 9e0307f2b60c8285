// Stand-in for the Lorbetia service and sites, which cannot be reached from here:
// starts the Server on the port given (default 8089) until it is ended (Ctrl+C or kill).
using System;
using System.Threading;

namespace LorbetiaServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
			Server server = new Server(port);
			server.Start();
			Console.WriteLine("Lorbetia stand-in server on 127.0.0.1:" + port + "; set it as the proxy of the add-in; Ctrl+C or kill ends it.");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
