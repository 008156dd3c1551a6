// Stand-in for last year's (2007-08) server: registers last year's remote interfaces over .NET Remoting
// TCP (tcp://<host>:<port>/CYRAVEL_ENTERPRISE_SERVICE) and answers them from its own SQLite file.
//   mono PrevYearServer.exe [-port 30037] [-db PrevYear0708.db3] [-notes ITAX03] [-init] [-schema]
//   -init creates the tables in the database file and exits; -schema prints them. SIGINT/SIGTERM stop it.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Mono.Unix;
using Mono.Unix.Native;
using cyraVel.Common0708;

[assembly: InternalsVisibleTo("BrileNex.Tests")]

namespace PrevYear0708.Server
{
	internal static class Program
	{
		private const string cChannelName = "CyraVel.EnterpriseService.TcpServerChannel." + Constants.YearShort;

		private static int Main(string[] args)
		{
			int lPort = Constants.PORTNO_REMOTING;
			string lDbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrevYear0708.db3");
			bool lInitOnly = false;
			try
			{
				for (int ii = 0; ii < args.Length; ii++)
				{
					switch (args[ii].ToLowerInvariant())
					{
						case "-port": lPort = int.Parse(args[++ii]); break;
						case "-db": lDbFile = Path.GetFullPath(args[++ii]); break;
						case "-notes": Srv0708.NotesModule = args[++ii]; break;
						case "-init": lInitOnly = true; break;
						case "-schema":
							foreach (Type t in Db0708.RowTypes)
								Console.WriteLine(Db0708.CreateTableSql(t) + ";");
							return 0;
						default: throw new ArgumentException("unknown argument " + args[ii]);
					}
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				Console.Error.WriteLine("usage: PrevYearServer.exe [-port N] [-db FILE] [-notes MODULE] [-init] [-schema]");
				return 2;
			}

			Srv0708.Db = new Db0708(lDbFile);
			Srv0708.Db.CreateSchema();
			if (lInitOnly)
			{
				Console.WriteLine("database ready: " + lDbFile);
				return 0;
			}

			RemotingConfiguration.CustomErrorsMode = CustomErrorsModes.Off;
			IChannel lChannel = new TcpServerChannel(cChannelName, lPort);
			ChannelServices.RegisterChannel(lChannel, false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(Srv0708), Constants.SERVICE_URI, WellKnownObjectMode.Singleton);
			Console.WriteLine("last year's server " + Constants.YearShort + " listening on tcp port " + lPort + ", uri /" + Constants.SERVICE_URI + ", database " + lDbFile);

			UnixSignal[] lSignals = { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
			int lIdx = UnixSignal.WaitAny(lSignals);
			Console.WriteLine("stopping (" + lSignals[lIdx].Signum + ")");

			ChannelServices.UnregisterChannel(lChannel);
			Console.WriteLine("stopped");
			return 0;
		}
	}
}
