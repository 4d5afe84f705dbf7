// Stand-in for the POS terminal maker's PC library (namespace POS_PC, "Lib 01.04.09"), which no
// registry serves: only the members frmMain uses. It speaks the project's own plain-text link
// (../../../shared/design.md) to the terminal over TCP/IP or a serial port.
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace POS_PC
{
    public static class Globals
    {
        public static string POSPC_CommunicationType;
        public static string POSPC_TCPCOMMU_SocketPortNumebr;
        public static int POSPC_TCPCOMMU_SocketRecTimeout;
    }

    public class Transaction
    {
        public enum return_codes
        {
            RETURN_CODE_POS_OK,
            RETURN_CODE_POS_PAYMENT_ERROR,
            RETURN_CODE_POS_CONNECTION_ERROR
        }

        public struct MultiPaymentReqDataSet
        {
            public string AccountID;
            public string Amount;
            public string PayerID;
        }

        public string PC_PORT_Name;
        public int PC_PORT_BaudRate;
        public int PC_PORT_ReadTimeout;

        public string BIN;
        public string AccountNo;
        public string PAN;
        public string SerialTransaction;
        public string TerminalNo;
        public string TraceNumber;
        public string TransactionDate;
        public string TransactionTime;
        public string ReasonCode;

        public return_codes MultiPayment(string amount, MultiPaymentReqDataSet[] list)
        {
            return Send(amount, list, "");
        }

        public return_codes MultiPayment(string amount, MultiPaymentReqDataSet[] list, byte printFlag)
        {
            return Send(amount, list, printFlag.ToString());
        }

        /// <summary>
        /// Only a decline can be tried again at the terminal; an approval or a broken link ends
        /// the exchange.
        /// </summary>
        public bool IS_FATAL_ERROR(return_codes code)
        {
            return code != return_codes.RETURN_CODE_POS_PAYMENT_ERROR;
        }

        private return_codes Send(string amount, MultiPaymentReqDataSet[] list, string printFlag)
        {
            string request = "MULTIPAYMENT;" + amount + ";" + printFlag + string.Concat(list
                .Where(entry => entry.AccountID != null)
                .Select(entry => ";" + entry.AccountID + "," + entry.Amount + "," + entry.PayerID));
            string[] reply;
            try
            {
                reply = (Globals.POSPC_CommunicationType.ToUpper() == "TCP/IP" ? ExchangeTcp(request) : ExchangeSerial(request)).Split(';');
            }
            catch (Exception)
            {
                return return_codes.RETURN_CODE_POS_CONNECTION_ERROR;
            }
            if (reply.Length != 9)
                return return_codes.RETURN_CODE_POS_CONNECTION_ERROR;

            ReasonCode = reply[0];
            if (ReasonCode != "00")
                return return_codes.RETURN_CODE_POS_PAYMENT_ERROR;
            BIN = reply[1];
            AccountNo = reply[2];
            PAN = reply[3];
            SerialTransaction = reply[4];
            TerminalNo = reply[5];
            TraceNumber = reply[6];
            TransactionDate = reply[7];
            TransactionTime = reply[8];
            return return_codes.RETURN_CODE_POS_OK;
        }

        /// <summary>The terminal connects to the PC: listen, send the request, read one line.</summary>
        private static string ExchangeTcp(string request)
        {
            int timeout = Globals.POSPC_TCPCOMMU_SocketRecTimeout;
            TcpListener listener = new TcpListener(IPAddress.Any, int.Parse(Globals.POSPC_TCPCOMMU_SocketPortNumebr));
            listener.Start();
            try
            {
                if (!listener.Server.Poll(timeout * 1000, SelectMode.SelectRead))
                    throw new TimeoutException("no terminal connected");
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    client.ReceiveTimeout = timeout;
                    NetworkStream stream = client.GetStream();
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write(request + "\n");
                    writer.Flush();
                    return new StreamReader(stream).ReadLine();
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        private string ExchangeSerial(string request)
        {
            using (SerialPort port = new SerialPort(PC_PORT_Name, PC_PORT_BaudRate))
            {
                port.ReadTimeout = PC_PORT_ReadTimeout;
                port.Open();
                port.Write(request + "\n");
                return port.ReadLine();
            }
        }
    }
}
