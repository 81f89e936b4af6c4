// Stand-in for the PBIM server, not the server itself: serves the three services for one user until stopped.
using System;
using System.Threading;

namespace PbimServer {
    static class Program {
        static void Main(string[] args) {
            PbimService.Start(int.Parse(args[0]), int.Parse(args[1]));
            Console.WriteLine("PBIM stand-in for user " + args[1] + " at http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
