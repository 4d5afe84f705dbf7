// Stand-in for the POS terminal (a device), not the device itself: it serves one multi-account
// payment request over the project's plain-text link (../../../shared/design.md), prints its
// receipt and exits.
//   PosTerminal.exe tcp <port> [--card N] [--balance N]
//   PosTerminal.exe serial <device> <baud> [--card N] [--balance N]
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace PosTerminal
{
    static class Program
    {
        const string AccountNo = "000001234567890";
        const string TerminalNo = "00012345";

        static void Main(string[] args)
        {
            string card = Option(args, "--card") ?? "6037990000001111";
            string balance = Option(args, "--balance");
            if (args[0] == "tcp")
            {
                using (TcpClient client = Connect(int.Parse(args[1])))
                {
                    NetworkStream stream = client.GetStream();
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(Serve(new StreamReader(stream).ReadLine(), card, balance) + "\n");
                    writer.Flush();
                }
            }
            else
            {
                using (SerialPort port = new SerialPort(args[1], int.Parse(args[2])))
                {
                    port.Open();
                    Console.WriteLine("Waiting for a request on " + args[1]);
                    port.Write(Serve(port.ReadLine(), card, balance) + "\n");
                }
            }
        }

        static string Option(string[] args, string name)
        {
            int index = Array.IndexOf(args, name);
            return index < 0 ? null : args[index + 1];
        }

        /// <summary>The terminal calls the PC, which listens: try again until it does, a minute at most.</summary>
        static TcpClient Connect(int port)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return new TcpClient("127.0.0.1", port);
                }
                catch (SocketException) when (attempt < 300)
                {
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Request: MULTIPAYMENT;amount;flag;account,amount,payer;...
        /// Reply: reason;BIN;account;PAN;serial;terminal;trace;date;time
        /// </summary>
        static string Serve(string request, string card, string balance)
        {
            string[] fields = request.Split(';');
            ulong total = ulong.Parse(fields[1]);
            DateTime now = DateTime.Now;
            string serial = now.ToString("yyMMddHHmmss");
            string trace = now.ToString("HHmmss");
            string reason = balance != null && total > ulong.Parse(balance) ? "51" : "00";

            Console.WriteLine("Request: " + request);
            Console.WriteLine("Total: " + total);
            if (fields[2] != "" && fields[2] != "0")
                foreach (string[] entry in fields.Skip(3).Select(group => group.Split(',')))
                    Console.WriteLine("Account " + entry[0] + "  Amount " + entry[1] + "  Payer " + entry[2]);
            Console.WriteLine("Card: " + card.Substring(0, 4) + "************");
            Console.WriteLine("Serial: " + serial + "  Trace: " + trace);
            Console.WriteLine(reason == "00" ? "Approved (00)" : "Declined (51): insufficient funds");

            return string.Join(";", reason, card.Substring(0, 6), AccountNo, card.Substring(0, 4), serial, TerminalNo, trace,
                now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), now.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
        }
    }
}
