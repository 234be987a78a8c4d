// Stand-in for the trade, market and history servers: console start. Ports come from the command line
// (TradeServer.exe [tradePort marketPort historyPort]) or else from TradeServer.xml beside the exe.
using System;
using System.IO;
using System.Threading;

namespace TradeServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeServer.xml");
            var ports = StandInServer.PortsFromData(data);
            for (int i = 0; i < Math.Min(3, args.Length); i++)
                if (!int.TryParse(args[i], out ports[i]))
                {
                    Console.Error.WriteLine("usage: TradeServer.exe [tradePort marketPort historyPort]");
                    return 2;
                }
            using (var server = StandInServer.Start(ports[0], ports[1], ports[2], data))
            {
                Console.WriteLine("Stand-in servers on 127.0.0.1: trade {0}, market {1}, history {2}. Ctrl+C stops.", server.TradePort, server.MarketPort, server.HistoryPort);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
