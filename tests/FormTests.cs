/*
 * Drives the main payment form through a Window helper that opens it, reads and sets its controls
 * by name, and collects each message it shows in order. Every test opens its own window in a using
 * block, so the form is disposed even when an assertion fails. The tests cover the starting
 * controls, adding and removing grid rows with the running total, the checks confirm makes before
 * anything is sent, and that the exit button ends a run of the program on its own thread.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using POS_PC_MultiPayment_Simulator;
using Xunit;

namespace Tests
{
    public class FormTests
    {
        [Fact]
        public void WindowStartsWithItsControls()
        {
            using (Window window = new Window())
            {
                Assert.True(window.Form.Visible);
                // The send checks below pick link type and baud rate by these exact item texts.
                Assert.Equal(new object[] { "SERIAL", "TCP/IP" }, window.Get<ComboBox>("comboBoxCommuType").Items.Cast<object>());
                Assert.Equal(new object[] { "9600", "115200" }, window.Get<ComboBox>("comboBoxBaudRate").Items.Cast<object>());
                // AddRow fills the columns as account id, amount and payer id, so Cells[0] is the
                // account and Cells[1] the amount.
                Assert.Equal(3, window.Grid.ColumnCount);
                Assert.Equal("تایید", window.Text("btmultiPaymentConfirm"));
            }
        }

        [Fact]
        public void AddedRowsFillTheGridAndTotal()
        {
            using (Window window = new Window())
            {
                window.AddRow("1001", "1000", "11");
                window.AddRow("1002", "2500", "22");

                Assert.Equal(2, window.Grid.RowCount);
                Assert.Equal("2500", window.Grid.Rows[1].Cells[1].Value);
                // The total is the sum of the row amounts, 1000 + 2500 = 3500, shown as plain
                // digits.
                Assert.Equal("3500", window.Text("txtTotalAmount"));
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void AddRefusesBadEntriesAndAnEleventhRow()
        {
            using (Window window = new Window())
            {
                window.AddRow("1001", "1000", "11");
                // Each bad entry adds exactly one message in this order: empty account id, empty
                // amount, then an amount that is not a number. None of them adds a row or changes
                // the total.
                window.AddRow("", "500", "12");
                window.AddRow("1003", "", "13");
                window.AddRow("1004", "12a", "14");
                // The texts are compared exactly, so the leading and trailing spaces of the first
                // message matter.
                Assert.Equal(new[] { " امکان ارسال شناسه حساب بدون مقدار وجود ندارد ", "امکان ارسال مبلغ بدون مقدار وجود ندارد", "مبلغ ورودی نامعتبر است" }, window.Messages);
                Assert.Equal(1, window.Grid.RowCount);
                Assert.Equal("1000", window.Text("txtTotalAmount"));

                // An empty payer id is accepted. Nine of these ten tries fill the grid to ten rows
                // and the tenth is refused, so the total is 1000 + 9 × 100 = 1900.
                for (int row = 2; row <= 11; row++)
                    window.AddRow("10" + row, "100", "");
                Assert.Equal("امکان اضافه شدن رکورد جدید وجود ندارد", window.Messages.Last());
                Assert.Equal(10, window.Grid.RowCount);
                Assert.Equal("1900", window.Text("txtTotalAmount"));
            }
        }

        [Fact]
        public void RemoveTakesTheSelectedRowOffTheTotal()
        {
            using (Window window = new Window())
            {
                window.AddRow("1001", "1000", "11");
                window.AddRow("1002", "2500", "22");
                // With no row selected, remove only shows a message and keeps both rows.
                window.Grid.ClearSelection();
                window.Click("btRmv");
                Assert.Equal(new[] { "رکوردی جهت حذف وجود ندارد" }, window.Messages);
                Assert.Equal(2, window.Grid.RowCount);

                window.Grid.Rows[0].Selected = true;
                // Removing row 0 moves the second row up to index 0 and takes 1000 off the total,
                // 3500 - 1000 = 2500.
                window.Click("btRmv");
                Assert.Equal(1, window.Grid.RowCount);
                Assert.Equal("1002", window.Grid.Rows[0].Cells[0].Value);
                Assert.Equal("2500", window.Text("txtTotalAmount"));
            }
        }

        [Fact]
        public void SendRefusesIncompleteSettingsWithoutSending()
        {
            // A listener sits on the port, so a request that did go out would come back at once as
            // a connection error, a message of its own.
            TcpListener occupied = new TcpListener(IPAddress.Any, 0);
            occupied.Start();
            try
            {
                Assert.Equal("لطفا نوع ارتباط با پایانه را انتخاب نمایید ", SendOnce(window => { }));
                // Each case gets exactly one message, and the order of these cases follows the
                // checks: link type first, then the TCP port number.
                Assert.Equal("لطفا مقدار شماره پورت را وارد نمایید ", SendOnce(window => window.Choose("comboBoxCommuType", "TCP/IP")));
                Assert.Equal("لطفا مقادیر مشخصات پورت را تکمیل نمایید", SendOnce(window =>
                {
                    window.Choose("comboBoxCommuType", "SERIAL");
                    window.Choose("comboBoxBaudRate", "9600");
                    window.Type("txtPortName", "");
                }));
                // SERIAL alone fails the same way as SERIAL with a baud rate but an empty port
                // name, so both of those settings are required.
                Assert.Equal("لطفا مقادیر مشخصات پورت را تکمیل نمایید", SendOnce(window => window.Choose("comboBoxCommuType", "SERIAL")));
                // The listener's real port lets the remaining TCP cases pass the port check, so
                // the rows and the print flag are what get refused.
                string port = ((IPEndPoint)occupied.LocalEndpoint).Port.ToString();
                Assert.Equal("لطفا اطلاعات واریزی تراکنش را وارد نمایید", SendOnce(window =>
                {
                    window.Choose("comboBoxCommuType", "TCP/IP");
                    window.Type("txtPortNumber", port);
                }, addRow: false));
                Assert.Equal(" مقدار وارد شده برای پارامتر چاپ جزئیات نامعتبر می باشد", SendOnce(window =>
                {
                    window.Choose("comboBoxCommuType", "TCP/IP");
                    window.Type("txtPortNumber", port);
                    // A print flag of 300 is refused. The payment tests send an empty flag and
                    // "1", and both are accepted.
                    window.Type("txtPrintFlag", "300");
                }));
            }
            finally
            {
                occupied.Stop();
            }
        }

        /// <summary>
        /// Opens a fresh window, adds one valid row unless told not to, applies the settings and
        /// presses confirm. A refusal must leave the grid as it was and the response code empty,
        /// and must give exactly one message. Assert.Single returns that message to the caller.
        /// </summary>
        static string SendOnce(System.Action<Window> settings, bool addRow = true)
        {
            using (Window window = new Window())
            {
                if (addRow)
                    window.AddRow("1001", "1000", "11");
                settings(window);
                window.Click("btmultiPaymentConfirm");
                Assert.Equal(addRow ? 1 : 0, window.Grid.RowCount);
                Assert.Equal("", window.Text("txtResponseCode"));
                return Assert.Single(window.Messages);
            }
        }

        [Fact]
        public void ExitButtonEndsTheProgram()
        {
            // Application.Run returns only when the form's message loop ends, so the thread
            // finishing shows that exit closed the program. Making it a background thread keeps a
            // loop that never ends from holding the test process open.
            Thread program = new Thread(() =>
            {
                frmMain form = new frmMain();
                // The search includes child controls, so the button is found even inside a
                // container.
                form.Shown += (sender, e) => ((Button)form.Controls.Find("btExit", true)[0]).PerformClick();
                Application.Run(form);
            }) { IsBackground = true };
            program.Start();
            // Join returns false if the thread is still running after ten seconds.
            Assert.True(program.Join(10000));
        }
    }
}
