// Stands in for the game's server program: `dotnet run --project stubs/GameServer -- [port]` (default 7979).
using System;
using System.Threading;

namespace LineCrushGameServer
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7979;
            CGameServer server = new CGameServer();
            port = server.Start(port);
            Console.WriteLine("GameServer: listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
