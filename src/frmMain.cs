/*
 * A Windows Forms front end that builds a list of up to ten account/amount/payer rows, keeps a
 * running total of them, and sends them to a POS terminal as one multi-payment request through
 * POS_PC.Transaction. btAdd_Click and btRmv_Click edit the grid and adjust totalAmount.
 * btmultiPaymentConfirm_Click reads the connection settings, rebuilds the request from the grid
 * rows, shows the terminal's reply in the read-only response boxes, and then calls refreshPage to
 * clear the form for the next entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;



namespace POS_PC_MultiPayment_Simulator
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Running sum of the grid's amount column, shown in txtTotalAmount. It grows in
        /// btAdd_Click, shrinks in btRmv_Click, and is reset to zero by refreshPage and after each
        /// transaction. The confirm handler does not send this value; it re-sums the grid rows
        /// itself.
        /// </summary>
        private UInt64 totalAmount;
        public frmMain()
        {
            InitializeComponent();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Puts the form back to its empty state after a transaction: it clears the inputs, the
        /// status label, the grid rows and the running total, so the next batch starts at zero.
        /// </summary>
        private void refreshPage()
        {
            txtAmount.Text = "";
            txtPayerId.Text = "";
            txtAccountId.Text = "";
            txtTotalAmount.Text = "";
            txtPrintFlag.Text = "";
            totalAmount = 0;
            lbShowMsg.Text = "";
            lbShowMsg.Refresh();
            dataGridView1.RowCount = 1;
            dataGridView1.Rows.Clear();

        }
        /// <summary>
        /// Sends the grid rows as one multi-payment. The steps run in order: clear the old
        /// response, apply the connection settings, validate the entries, then send. Any failed
        /// check shows a message and returns before anything is sent.
        /// </summary>
        private void btmultiPaymentConfirm_Click(object sender, EventArgs e)
        {
            string baudRate;
            UInt64 amount = 0;
            POS_PC.Transaction trn = new POS_PC.Transaction();
            POS_PC.Transaction.return_codes result = POS_PC.Transaction.return_codes.RETURN_CODE_POS_PAYMENT_ERROR;
            POS_PC.Transaction.MultiPaymentReqDataSet[] multiPayment = new POS_PC.Transaction.MultiPaymentReqDataSet[10];

            txtBankBinId.Text = "";
            txtBankBinId.Refresh();

            txtAccountNo.Text = "";
            txtAccountNo.Refresh();

            txtCardNo.Text = "";
            txtCardNo.Refresh();

            txtTransSerialNo.Text = "";
            txtTransSerialNo.Refresh();

            txtTerminalNo.Text = "";
            txtTerminalNo.Refresh();

            txtRegisterNo.Text = "";
            txtRegisterNo.Refresh();

            txtDate.Text = "";
            txtDate.Refresh();

            txtTime.Text = "";
            txtTime.Refresh();

            txtResponseCode.Text = "";
            txtResponseCode.Refresh();

            try
            {
                // SelectedItem is null when no type is chosen, so ToString throws and the catch
                // reports it. The choice is stored in a global that the loop condition at the end
                // also reads.
                POS_PC.Globals.POSPC_CommunicationType = comboBoxCommuType.SelectedItem.ToString();

            }
            catch
            {
                MessageBox.Show("لطفا نوع ارتباط با پایانه را انتخاب نمایید ");
                return;
            }

            if (POS_PC.Globals.POSPC_CommunicationType.ToUpper() == "TCP/IP")
            {
                if (this.txtPortNumber.Text == "")
                {
                    MessageBox.Show("لطفا مقدار شماره پورت را وارد نمایید ");
                    return;
                }

                POS_PC.Globals.POSPC_TCPCOMMU_SocketPortNumebr = txtPortNumber.Text;
                // Both branches use a 180 000 ms (180 s) wait, for the socket receive timeout here
                // and for the serial read timeout below.
                POS_PC.Globals.POSPC_TCPCOMMU_SocketRecTimeout = 180 * 1000;

            }
            else
            {
                if (txtPortName.Text == "")
                {
                    MessageBox.Show("لطفا مقادیر مشخصات پورت را تکمیل نمایید");
                    return;
                }

                trn.PC_PORT_Name = txtPortName.Text;

                try
                {
                    baudRate = comboBoxBaudRate.SelectedItem.ToString();
                }
                catch
                {
                    MessageBox.Show("لطفا مقادیر مشخصات پورت را تکمیل نمایید");
                    return;
                }
                try
                {
                    // The combo box only offers 9600 and 115200, so this parse fails only if those
                    // items are changed.
                    trn.PC_PORT_BaudRate = int.Parse(baudRate);
                }
                catch
                {
                    MessageBox.Show("خطا در سرعت پورت");
                    return;
                }

                trn.PC_PORT_ReadTimeout = 180 * 1000;

            }


            lbShowMsg.Text = " درانتظار دریافت اطلاعات از pos ";
            lbShowMsg.Refresh();
            int rowCounter = dataGridView1.RowCount;
            if (rowCounter == 0)
            {
                MessageBox.Show("لطفا اطلاعات واریزی تراکنش را وارد نمایید");
                return;
            }
            if (txtTotalAmount.Text == "")
            {
                MessageBox.Show("مبلغ کل پرداخت نامعتبر می باشد");
                return;
            }

            do
            {
                amount = 0;
                int counter;
                // The array is filled in place from the grid, one entry per row. btAdd_Click caps
                // the grid at ten rows to match the array length. Entries past rowCounter keep
                // their default values.
                for (counter = 0; counter < rowCounter; counter++)
                {
                    multiPayment[counter].AccountID = dataGridView1.Rows[counter].Cells[0].Value.ToString();
                    multiPayment[counter].Amount = dataGridView1.Rows[counter].Cells[1].Value.ToString();
                    multiPayment[counter].PayerID = dataGridView1.Rows[counter].Cells[2].Value.ToString();

                    // The amount sent is summed fresh from the grid, so rows of 1000 and 2500 give
                    // "3500" no matter what txtTotalAmount shows.
                    amount += UInt64.Parse(multiPayment[counter].Amount);
                }


                String printFlag = txtPrintFlag.Text;

                // An empty print flag uses the two-argument overload. Any other text must parse as
                // a byte (0–255), or the send is cancelled.
                if (printFlag.Length == 0)
                {
                    result = trn.MultiPayment(amount.ToString(), multiPayment);
                }
                else
                {
                    byte flagPayment = 0;
                    try
                    {
                        flagPayment = Byte.Parse(printFlag);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(" مقدار وارد شده برای پارامتر چاپ جزئیات نامعتبر می باشد");
                        return;
                    }
                    result = trn.MultiPayment(amount.ToString(), multiPayment, flagPayment);
                }


                if (result == POS_PC.Transaction.return_codes.RETURN_CODE_POS_OK)
                {
                    lbShowMsg.Text = "تراکنش با موفقیت انجام شد";
                    lbShowMsg.Refresh();

                    txtBankBinId.Text = trn.BIN;
                    // long.Parse drops leading zeros from the numeric fields; for example,
                    // "000123" is shown as "123".
                    txtAccountNo.Text = long.Parse(trn.AccountNo).ToString();
                    txtDate.Text = trn.TransactionDate;
                    // Only the part of the card number that trn.PAN returns is shown, followed by
                    // twelve asterisks.
                    txtCardNo.Text = trn.PAN + "************";
                    txtTransSerialNo.Text = long.Parse(trn.SerialTransaction).ToString();
                    txtTerminalNo.Text = long.Parse(trn.TerminalNo).ToString();
                    txtRegisterNo.Text = long.Parse(trn.TraceNumber).ToString();
                    txtTime.Text = trn.TransactionTime;
                    txtResponseCode.Text = trn.ReasonCode;

                    MessageBox.Show(result.ToString());
                    totalAmount = 0;


                }
                else
                {
                    lbShowMsg.Text = "تراکنش ناموفق ";
                    lbShowMsg.Refresh();

                    txtResponseCode.Text = trn.ReasonCode;

                    MessageBox.Show(result.ToString());
                    totalAmount = 0;
                }

            } while ((POS_PC.Globals.POSPC_CommunicationType.ToUpper() == "TCP/IP") && (!(trn.IS_FATAL_ERROR(result))));


            refreshPage();
        }
       

        /// <summary>
        /// Adds one row from the input boxes and updates the total. Account id and amount are
        /// required, while the payer id may be left empty.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            int rowCounter = dataGridView1.RowCount;

            // Ten is the size of the request array in the confirm handler, so the grid can never
            // hold more rows than can be sent.
            if (rowCounter == 10)
            {
                MessageBox.Show("امکان اضافه شدن رکورد جدید وجود ندارد");
                return;
            }
            if (txtAccountId.Text == "")
            {
                MessageBox.Show(" امکان ارسال شناسه حساب بدون مقدار وجود ندارد ");
                return;
            }
            if (txtAmount.Text == "")
            {
                MessageBox.Show("امکان ارسال مبلغ بدون مقدار وجود ندارد");
                return;
            }

            try
            {
                // If the amount is not a valid unsigned number, the parse throws, the input box is
                // cleared, and no row is added. Because the total is updated before the row is
                // added, both change together only when the parse succeeds.
                totalAmount += UInt64.Parse(txtAmount.Text);
            }
            catch
            {
                MessageBox.Show("مبلغ ورودی نامعتبر است");
                txtAmount.Text = "";
                return;
            }

            dataGridView1.Rows.Add(txtAccountId.Text, txtAmount.Text, txtPayerId.Text);
            txtTotalAmount.Text = totalAmount.ToString();
        }

        /// <summary>
        /// Removes only the first selected row and subtracts that row's amount from the running
        /// total, keeping the total equal to the sum of the rows that remain.
        /// </summary>
        private void btRmv_Click(object sender, EventArgs e)
        {
            int rowIndex = 0;
            if (dataGridView1.SelectedRows.Count > 0)
            {
                rowIndex = dataGridView1.SelectedRows[0].Index;

                totalAmount -= UInt64.Parse(dataGridView1.Rows[rowIndex].Cells[1].Value.ToString());
                dataGridView1.Rows.RemoveAt(dataGridView1.SelectedRows[0].Index);
                txtTotalAmount.Text = totalAmount.ToString();
            }
            else
            {
                MessageBox.Show("رکوردی جهت حذف وجود ندارد");

            }
        }
    }
}
