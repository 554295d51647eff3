using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace VeltaNex.Tests
{
	// Starts the SQL Server stand-in (stubs/SqlServer) on a new data file, at the port of FreelancerConnectionString.
	public sealed class StandInServer : IDisposable
	{
		private readonly Process process;
		private readonly string dataFile = Path.Combine(Path.GetTempPath(), "freelancer-tests-" + Guid.NewGuid().ToString("N") + ".db");

		public StandInServer()
		{
			var builder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["FreelancerConnectionString"].ConnectionString);
			string port = builder.DataSource.Split(',')[1];
			this.process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe") + "\" " + port + " \"" + this.dataFile + "\"") { UseShellExecute = false });
			// Polls every 100 ms until a connection succeeds; once the process has exited, or the
			// 101st attempt fails, the SocketException escapes and the constructor throws.
			for (int tries = 0; ; tries++)
			{
				try
				{
					using (new TcpClient("127.0.0.1", int.Parse(port)))
					{
						return;
					}
				}
				catch (SocketException) when (tries < 100 && !this.process.HasExited)
				{
					Thread.Sleep(100);
				}
			}
		}

		public void Dispose()
		{
			this.process.Kill();
			this.process.WaitForExit();
			File.Delete(this.dataFile);
		}
	}

	[CollectionDefinition("database")]
	public class DatabaseCollection : ICollectionFixture<StandInServer>
	{
	}
}
