/*
 * Runs whole payments from the window to PosTerminal.exe, started under mono as a separate process
 * that takes the request over TCP or over a serial pseudo-terminal pair made by socat. The
 * terminal is started before confirm is clicked, so it is already listening. Its standard output
 * is read back as a receipt and checked against the request format and against the fields the
 * window fills in. Messages and StatusAtMessage are compared entry by entry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Payments sent from the window to the terminal stand-in, which answers at once.</summary>
    public class PaymentTests
    {
        const string Approved = "تراکنش با موفقیت انجام شد";
        /// <summary>
        /// These are compared exactly, including the trailing space in Declined.
        /// </summary>
        const string Declined = "تراکنش ناموفق ";

        /// <summary>
        /// The output is redirected so that Receipt can read it, and .NET needs UseShellExecute off
        /// to allow that. The arguments choose the link and options such as --card and --balance.
        /// </summary>
        static Process Terminal(string arguments)
        {
            return Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosTerminal.exe") + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
        }

        static string Receipt(Process terminal)
        {
            // A terminal that got no request is ended, so that a broken link fails the test.
            if (!terminal.WaitForExit(10000))
                terminal.Kill();
            // Once the process has exited, ReadToEnd returns all of its output.
            return terminal.StandardOutput.ReadToEnd();
        }

        /// <summary>
        /// Binding port 0 makes the system pick an unused port. Stopping the listener frees that
        /// port for the terminal to bind.
        /// </summary>
        static string FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port.ToString();
        }

        /// <summary>
        /// Two rows give a total of 1000 + 2500 = 3500. The caller owns the returned window and
        /// disposes it.
        /// </summary>
        static Window TwoRows(string link, string printFlag)
        {
            Window window = new Window();
            window.Choose("comboBoxCommuType", link);
            window.AddRow("1001", "1000", "11");
            window.AddRow("1002", "2500", "22");
            window.Type("txtPrintFlag", printFlag);
            return window;
        }

        [Fact]
        public void PaymentOverTcpIsApprovedAndShown()
        {
            string port = FreePort();
            using (Window window = TwoRows("TCP/IP", ""))
            {
                window.Type("txtPortNumber", port);
                Process terminal = Terminal("tcp " + port + " --card 6219861234567890");
                window.Click("btmultiPaymentConfirm");
                string receipt = Receipt(terminal);

                // The request is MULTIPAYMENT;total;print flag, then one account,amount,payer
                // group per row, all joined by semicolons. An empty flag leaves ";;".
                Assert.Contains("Request: MULTIPAYMENT;3500;;1001,1000,11;1002,2500,22\n", receipt);
                // With an empty print flag the terminal prints no per-account lines. With "1" it
                // does.
                Assert.DoesNotContain("Account 1001", receipt);
                Assert.Equal(new[] { "RETURN_CODE_POS_OK" }, window.Messages);
                Assert.Equal(new[] { Approved }, window.StatusAtMessage);
                Assert.Equal("00", window.Text("txtResponseCode"));
                // From card 6219861234567890 the window shows its first six digits as the bank id
                // and its first four digits followed by twelve stars as the card number. It shows
                // 1234567890, the last ten digits, as the account number.
                Assert.Equal("621986", window.Text("txtBankBinId"));
                Assert.Equal("6219************", window.Text("txtCardNo"));
                Assert.Equal("1234567890", window.Text("txtAccountNo"));
                Assert.Equal("12345", window.Text("txtTerminalNo"));
                Match numbers = Regex.Match(receipt, @"Serial: (\d+)  Trace: (\d+)");
                // Parsing through long removes any leading zeros, which is how the window shows
                // the serial and trace numbers.
                Assert.Equal(long.Parse(numbers.Groups[1].Value).ToString(), window.Text("txtTransSerialNo"));
                Assert.Equal(long.Parse(numbers.Groups[2].Value).ToString(), window.Text("txtRegisterNo"));
                Assert.Matches(@"^\d{4}/\d{2}/\d{2}$", window.Text("txtDate"));
                Assert.Matches(@"^\d{2}:\d{2}:\d{2}$", window.Text("txtTime"));

                // An approved payment clears the grid and every entry field.
                Assert.Equal(0, window.Grid.RowCount);
                foreach (string field in new[] { "txtAccountId", "txtAmount", "txtPayerId", "txtTotalAmount", "txtPrintFlag" })
                    Assert.Equal("", window.Text(field));
            }
        }

        [Fact]
        public void DeclineOverTcpIsSentAgainUntilAnswered()
        {
            string port = FreePort();
            using (Window window = TwoRows("TCP/IP", ""))
            {
                window.Type("txtPortNumber", port);
                // A balance of 3000 is below the 3500 total, so this terminal declines.
                Process declining = Terminal("tcp " + port + " --balance 3000");
                string approved = null;
                Thread approving = new Thread(() =>
                {
                    // The second terminal starts only after the first has exited, so there are
                    // never two listeners on the port. The resent request reaches the second one.
                    declining.WaitForExit();
                    approved = Receipt(Terminal("tcp " + port));
                });
                approving.Start();
                window.Click("btmultiPaymentConfirm");
                // The click returns only once the payment is approved, after the decline and the
                // resend.
                approving.Join();

                Assert.Contains("Declined (51)", Receipt(declining));
                Assert.Contains("Request: MULTIPAYMENT;3500;;1001,1000,11;1002,2500,22\n", approved);
                Assert.Equal(new[] { "RETURN_CODE_POS_PAYMENT_ERROR", "RETURN_CODE_POS_OK" }, window.Messages);
                Assert.Equal(new[] { Declined, Approved }, window.StatusAtMessage);
                Assert.Equal("00", window.Text("txtResponseCode"));
            }
        }

        [Fact]
        public void DeclineOverSerialIsShownAndSentOnce()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string pc = Path.Combine(folder, "pc"), pos = Path.Combine(folder, "pos");
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + pc + " pty,raw,echo=0,link=" + pos);
            try
            {
                // socat creates the two links asynchronously, so the test polls until both exist.
                while (!File.Exists(pc) || !File.Exists(pos))
                    Thread.Sleep(50);
                using (Window window = TwoRows("SERIAL", "1"))
                {
                    window.Type("txtPortName", pc);
                    window.Choose("comboBoxBaudRate", "9600");
                    Process terminal = Terminal("serial " + pos + " 9600 --balance 3000");
                    // The test waits for the terminal's first output line before clicking, so the
                    // terminal is running before the request goes out.
                    terminal.StandardOutput.ReadLine();
                    window.Click("btmultiPaymentConfirm");
                    string receipt = Receipt(terminal);

                    Assert.Contains("Request: MULTIPAYMENT;3500;1;1001,1000,11;1002,2500,22\n", receipt);
                    Assert.Contains("Account 1002  Amount 2500  Payer 22\n", receipt);
                    // Over serial a decline is shown once and not sent again. Code 51 fills the
                    // response code, and the bank id stays empty.
                    Assert.Equal(new[] { "RETURN_CODE_POS_PAYMENT_ERROR" }, window.Messages);
                    Assert.Equal(new[] { Declined }, window.StatusAtMessage);
                    Assert.Equal("51", window.Text("txtResponseCode"));
                    Assert.Equal("", window.Text("txtBankBinId"));
                }
            }
            finally
            {
                // socat is stopped and the folder removed whether or not the assertions pass.
                socat.Kill();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void LinkThatFailsComesBackAsAFailedPayment()
        {
            // The listener takes the port but never accepts or answers.
            TcpListener occupied = new TcpListener(IPAddress.Any, 0);
            occupied.Start();
            try
            {
                using (Window window = TwoRows("TCP/IP", ""))
                {
                    window.Type("txtPortNumber", ((IPEndPoint)occupied.LocalEndpoint).Port.ToString());
                    DateTime start = DateTime.Now;
                    window.Click("btmultiPaymentConfirm");

                    // The failure has to come back within ten seconds instead of hanging. It is
                    // reported with the Declined status and also clears the grid.
                    Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(10));
                    Assert.Equal(new[] { "RETURN_CODE_POS_CONNECTION_ERROR" }, window.Messages);
                    Assert.Equal(new[] { Declined }, window.StatusAtMessage);
                    Assert.Equal(0, window.Grid.RowCount);
                }
            }
            finally
            {
                occupied.Stop();
            }
        }
    }
}
