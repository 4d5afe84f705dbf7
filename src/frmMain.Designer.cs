namespace POS_PC_MultiPayment_Simulator
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btExit = new System.Windows.Forms.Button();
            this.grResponse = new System.Windows.Forms.GroupBox();
            this.lbResponseCode = new System.Windows.Forms.Label();
            this.txtResponseCode = new System.Windows.Forms.TextBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.lbDate = new System.Windows.Forms.Label();
            this.lbTransSerialNo = new System.Windows.Forms.Label();
            this.txtTerminalNo = new System.Windows.Forms.TextBox();
            this.lbRegisterNo = new System.Windows.Forms.Label();
            this.txtBankBinId = new System.Windows.Forms.TextBox();
            this.lbCardNo = new System.Windows.Forms.Label();
            this.txtTransSerialNo = new System.Windows.Forms.TextBox();
            this.lbBankBinId = new System.Windows.Forms.Label();
            this.lbTerminalNo = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.lbAccountNo = new System.Windows.Forms.Label();
            this.txtRegisterNo = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.grPortSerial = new System.Windows.Forms.GroupBox();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.lbBaudRate = new System.Windows.Forms.Label();
            this.lbPortName = new System.Windows.Forms.Label();
            this.txtPortName = new System.Windows.Forms.TextBox();
            this.grCommuCnfg = new System.Windows.Forms.GroupBox();
            this.comboBoxCommuType = new System.Windows.Forms.ComboBox();
            this.lbCommuType = new System.Windows.Forms.Label();
            this.lbShowMsg = new System.Windows.Forms.Label();
            this.grPortTCP = new System.Windows.Forms.GroupBox();
            this.txtPortNumber = new System.Windows.Forms.TextBox();
            this.lbPortNumberTCP = new System.Windows.Forms.Label();
            this.lbPayerId = new System.Windows.Forms.Label();
            this.lbAccountId = new System.Windows.Forms.Label();
            this.lbAmount = new System.Windows.Forms.Label();
            this.txtPayerId = new System.Windows.Forms.TextBox();
            this.txtAccountId = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.btmultiPaymentConfirm = new System.Windows.Forms.Button();
            this.grPayment = new System.Windows.Forms.GroupBox();
            this.btRmv = new System.Windows.Forms.Button();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lbTotalAmount = new System.Windows.Forms.Label();
            this.lbCommentsettleData = new System.Windows.Forms.Label();
            this.btAdd = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.grid_accountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grid_payerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbPrintFlag = new System.Windows.Forms.Label();
            this.txtPrintFlag = new System.Windows.Forms.TextBox();
            this.grResponse.SuspendLayout();
            this.grPortSerial.SuspendLayout();
            this.grCommuCnfg.SuspendLayout();
            this.grPortTCP.SuspendLayout();
            this.grPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btExit
            // 
            this.btExit.Location = new System.Drawing.Point(187, 742);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(75, 23);
            this.btExit.TabIndex = 50;
            this.btExit.Text = "خروج";
            this.btExit.UseVisualStyleBackColor = true;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // grResponse
            // 
            this.grResponse.Controls.Add(this.lbResponseCode);
            this.grResponse.Controls.Add(this.txtResponseCode);
            this.grResponse.Controls.Add(this.lbTime);
            this.grResponse.Controls.Add(this.txtTime);
            this.grResponse.Controls.Add(this.txtAccountNo);
            this.grResponse.Controls.Add(this.lbDate);
            this.grResponse.Controls.Add(this.lbTransSerialNo);
            this.grResponse.Controls.Add(this.txtTerminalNo);
            this.grResponse.Controls.Add(this.lbRegisterNo);
            this.grResponse.Controls.Add(this.txtBankBinId);
            this.grResponse.Controls.Add(this.lbCardNo);
            this.grResponse.Controls.Add(this.txtTransSerialNo);
            this.grResponse.Controls.Add(this.lbBankBinId);
            this.grResponse.Controls.Add(this.lbTerminalNo);
            this.grResponse.Controls.Add(this.txtCardNo);
            this.grResponse.Controls.Add(this.lbAccountNo);
            this.grResponse.Controls.Add(this.txtRegisterNo);
            this.grResponse.Controls.Add(this.txtDate);
            this.grResponse.Location = new System.Drawing.Point(16, 589);
            this.grResponse.Name = "grResponse";
            this.grResponse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grResponse.Size = new System.Drawing.Size(424, 147);
            this.grResponse.TabIndex = 31;
            this.grResponse.TabStop = false;
            this.grResponse.Text = "پاسخ:";
            // 
            // lbResponseCode
            // 
            this.lbResponseCode.AutoSize = true;
            this.lbResponseCode.Location = new System.Drawing.Point(200, 127);
            this.lbResponseCode.Name = "lbResponseCode";
            this.lbResponseCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbResponseCode.Size = new System.Drawing.Size(43, 13);
            this.lbResponseCode.TabIndex = 48;
            this.lbResponseCode.Text = "کد خطا:";
            // 
            // txtResponseCode
            // 
            this.txtResponseCode.Location = new System.Drawing.Point(148, 124);
            this.txtResponseCode.Name = "txtResponseCode";
            this.txtResponseCode.ReadOnly = true;
            this.txtResponseCode.Size = new System.Drawing.Size(48, 20);
            this.txtResponseCode.TabIndex = 49;
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(124, 103);
            this.lbTime.Name = "lbTime";
            this.lbTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTime.Size = new System.Drawing.Size(31, 13);
            this.lbTime.TabIndex = 46;
            this.lbTime.Text = "زمان:";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(18, 99);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.Size = new System.Drawing.Size(100, 20);
            this.txtTime.TabIndex = 47;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(205, 19);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.ReadOnly = true;
            this.txtAccountNo.Size = new System.Drawing.Size(100, 20);
            this.txtAccountNo.TabIndex = 12;
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(124, 75);
            this.lbDate.Name = "lbDate";
            this.lbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbDate.Size = new System.Drawing.Size(35, 13);
            this.lbDate.TabIndex = 44;
            this.lbDate.Text = "تاریخ:";
            // 
            // lbTransSerialNo
            // 
            this.lbTransSerialNo.AutoSize = true;
            this.lbTransSerialNo.Location = new System.Drawing.Point(324, 97);
            this.lbTransSerialNo.Name = "lbTransSerialNo";
            this.lbTransSerialNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTransSerialNo.Size = new System.Drawing.Size(74, 13);
            this.lbTransSerialNo.TabIndex = 38;
            this.lbTransSerialNo.Text = "سریال تراکنش:";
            // 
            // txtTerminalNo
            // 
            this.txtTerminalNo.Location = new System.Drawing.Point(18, 19);
            this.txtTerminalNo.Name = "txtTerminalNo";
            this.txtTerminalNo.ReadOnly = true;
            this.txtTerminalNo.Size = new System.Drawing.Size(100, 20);
            this.txtTerminalNo.TabIndex = 41;
            // 
            // lbRegisterNo
            // 
            this.lbRegisterNo.AutoSize = true;
            this.lbRegisterNo.Location = new System.Drawing.Point(124, 49);
            this.lbRegisterNo.Name = "lbRegisterNo";
            this.lbRegisterNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbRegisterNo.Size = new System.Drawing.Size(58, 13);
            this.lbRegisterNo.TabIndex = 42;
            this.lbRegisterNo.Text = "شماره ثبت:";
            // 
            // txtBankBinId
            // 
            this.txtBankBinId.Location = new System.Drawing.Point(205, 45);
            this.txtBankBinId.Name = "txtBankBinId";
            this.txtBankBinId.ReadOnly = true;
            this.txtBankBinId.Size = new System.Drawing.Size(100, 20);
            this.txtBankBinId.TabIndex = 13;
            // 
            // lbCardNo
            // 
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new System.Drawing.Point(330, 74);
            this.lbCardNo.Name = "lbCardNo";
            this.lbCardNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbCardNo.Size = new System.Drawing.Size(66, 13);
            this.lbCardNo.TabIndex = 36;
            this.lbCardNo.Text = "شماره کارت:";
            // 
            // txtTransSerialNo
            // 
            this.txtTransSerialNo.Location = new System.Drawing.Point(205, 97);
            this.txtTransSerialNo.Name = "txtTransSerialNo";
            this.txtTransSerialNo.ReadOnly = true;
            this.txtTransSerialNo.Size = new System.Drawing.Size(100, 20);
            this.txtTransSerialNo.TabIndex = 39;
            // 
            // lbBankBinId
            // 
            this.lbBankBinId.AutoSize = true;
            this.lbBankBinId.Location = new System.Drawing.Point(315, 48);
            this.lbBankBinId.Name = "lbBankBinId";
            this.lbBankBinId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbBankBinId.Size = new System.Drawing.Size(84, 13);
            this.lbBankBinId.TabIndex = 34;
            this.lbBankBinId.Text = "بانک صادر کننده:";
            // 
            // lbTerminalNo
            // 
            this.lbTerminalNo.AutoSize = true;
            this.lbTerminalNo.Location = new System.Drawing.Point(124, 22);
            this.lbTerminalNo.Name = "lbTerminalNo";
            this.lbTerminalNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTerminalNo.Size = new System.Drawing.Size(75, 13);
            this.lbTerminalNo.TabIndex = 40;
            this.lbTerminalNo.Text = "شماره ترمینال:";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(205, 71);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(100, 20);
            this.txtCardNo.TabIndex = 37;
            // 
            // lbAccountNo
            // 
            this.lbAccountNo.AutoSize = true;
            this.lbAccountNo.Location = new System.Drawing.Point(329, 22);
            this.lbAccountNo.Name = "lbAccountNo";
            this.lbAccountNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbAccountNo.Size = new System.Drawing.Size(70, 13);
            this.lbAccountNo.TabIndex = 32;
            this.lbAccountNo.Text = "شماره حساب:";
            // 
            // txtRegisterNo
            // 
            this.txtRegisterNo.Location = new System.Drawing.Point(18, 44);
            this.txtRegisterNo.Name = "txtRegisterNo";
            this.txtRegisterNo.ReadOnly = true;
            this.txtRegisterNo.Size = new System.Drawing.Size(100, 20);
            this.txtRegisterNo.TabIndex = 43;
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(18, 71);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 45;
            // 
            // grPortSerial
            // 
            this.grPortSerial.Controls.Add(this.comboBoxBaudRate);
            this.grPortSerial.Controls.Add(this.lbBaudRate);
            this.grPortSerial.Controls.Add(this.lbPortName);
            this.grPortSerial.Controls.Add(this.txtPortName);
            this.grPortSerial.Location = new System.Drawing.Point(16, 61);
            this.grPortSerial.Name = "grPortSerial";
            this.grPortSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grPortSerial.Size = new System.Drawing.Size(422, 50);
            this.grPortSerial.TabIndex = 3;
            this.grPortSerial.TabStop = false;
            this.grPortSerial.Text = "مشخصات پورت سریال";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "115200"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(18, 18);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(100, 21);
            this.comboBoxBaudRate.TabIndex = 5;
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.AutoSize = true;
            this.lbBaudRate.Location = new System.Drawing.Point(133, 22);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.Size = new System.Drawing.Size(65, 13);
            this.lbBaudRate.TabIndex = 3;
            this.lbBaudRate.Text = "سرعت پورت:";
            // 
            // lbPortName
            // 
            this.lbPortName.AutoSize = true;
            this.lbPortName.Location = new System.Drawing.Point(362, 23);
            this.lbPortName.Name = "lbPortName";
            this.lbPortName.Size = new System.Drawing.Size(49, 13);
            this.lbPortName.TabIndex = 1;
            this.lbPortName.Text = "نام پورت:";
            // 
            // txtPortName
            // 
            this.txtPortName.Location = new System.Drawing.Point(231, 19);
            this.txtPortName.Name = "txtPortName";
            this.txtPortName.Size = new System.Drawing.Size(104, 20);
            this.txtPortName.TabIndex = 4;
            this.txtPortName.Text = "COM1";
            // 
            // grCommuCnfg
            // 
            this.grCommuCnfg.Controls.Add(this.comboBoxCommuType);
            this.grCommuCnfg.Controls.Add(this.lbCommuType);
            this.grCommuCnfg.Location = new System.Drawing.Point(14, 5);
            this.grCommuCnfg.Name = "grCommuCnfg";
            this.grCommuCnfg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grCommuCnfg.Size = new System.Drawing.Size(424, 49);
            this.grCommuCnfg.TabIndex = 1;
            this.grCommuCnfg.TabStop = false;
            this.grCommuCnfg.Text = "تنظیم نوع ارتباط با POS";
            // 
            // comboBoxCommuType
            // 
            this.comboBoxCommuType.DisplayMember = "Serial";
            this.comboBoxCommuType.FormattingEnabled = true;
            this.comboBoxCommuType.Items.AddRange(new object[] {
            "SERIAL",
            "TCP/IP"});
            this.comboBoxCommuType.Location = new System.Drawing.Point(233, 22);
            this.comboBoxCommuType.Name = "comboBoxCommuType";
            this.comboBoxCommuType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxCommuType.Size = new System.Drawing.Size(106, 21);
            this.comboBoxCommuType.TabIndex = 2;
            // 
            // lbCommuType
            // 
            this.lbCommuType.AutoSize = true;
            this.lbCommuType.Location = new System.Drawing.Point(359, 25);
            this.lbCommuType.Name = "lbCommuType";
            this.lbCommuType.Size = new System.Drawing.Size(57, 13);
            this.lbCommuType.TabIndex = 0;
            this.lbCommuType.Text = "نوع ارتباط:";
            // 
            // lbShowMsg
            // 
            this.lbShowMsg.AutoSize = true;
            this.lbShowMsg.Location = new System.Drawing.Point(280, 723);
            this.lbShowMsg.Name = "lbShowMsg";
            this.lbShowMsg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbShowMsg.Size = new System.Drawing.Size(0, 13);
            this.lbShowMsg.TabIndex = 51;
            // 
            // grPortTCP
            // 
            this.grPortTCP.Controls.Add(this.txtPortNumber);
            this.grPortTCP.Controls.Add(this.lbPortNumberTCP);
            this.grPortTCP.Location = new System.Drawing.Point(14, 117);
            this.grPortTCP.Name = "grPortTCP";
            this.grPortTCP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grPortTCP.Size = new System.Drawing.Size(424, 64);
            this.grPortTCP.TabIndex = 6;
            this.grPortTCP.TabStop = false;
            this.grPortTCP.Text = "مشخصات پورت TCP";
            // 
            // txtPortNumber
            // 
            this.txtPortNumber.Location = new System.Drawing.Point(233, 20);
            this.txtPortNumber.Name = "txtPortNumber";
            this.txtPortNumber.Size = new System.Drawing.Size(104, 20);
            this.txtPortNumber.TabIndex = 7;
            // 
            // lbPortNumberTCP
            // 
            this.lbPortNumberTCP.AutoSize = true;
            this.lbPortNumberTCP.Location = new System.Drawing.Point(350, 22);
            this.lbPortNumberTCP.Name = "lbPortNumberTCP";
            this.lbPortNumberTCP.Size = new System.Drawing.Size(65, 13);
            this.lbPortNumberTCP.TabIndex = 0;
            this.lbPortNumberTCP.Text = "شماره پورت:";
            // 
            // lbPayerId
            // 
            this.lbPayerId.AutoSize = true;
            this.lbPayerId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPayerId.Location = new System.Drawing.Point(346, 113);
            this.lbPayerId.Name = "lbPayerId";
            this.lbPayerId.Size = new System.Drawing.Size(67, 13);
            this.lbPayerId.TabIndex = 14;
            this.lbPayerId.Text = "شناسه واریز:";
            // 
            // lbAccountId
            // 
            this.lbAccountId.AutoSize = true;
            this.lbAccountId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAccountId.Location = new System.Drawing.Point(339, 53);
            this.lbAccountId.Name = "lbAccountId";
            this.lbAccountId.Size = new System.Drawing.Size(72, 13);
            this.lbAccountId.TabIndex = 16;
            this.lbAccountId.Text = "شناسه حساب:";
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAmount.Location = new System.Drawing.Point(382, 85);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(29, 13);
            this.lbAmount.TabIndex = 18;
            this.lbAmount.Text = "مبلغ:";
            // 
            // txtPayerId
            // 
            this.txtPayerId.Location = new System.Drawing.Point(234, 109);
            this.txtPayerId.MaxLength = 17;
            this.txtPayerId.Name = "txtPayerId";
            this.txtPayerId.Size = new System.Drawing.Size(101, 20);
            this.txtPayerId.TabIndex = 7;
            // 
            // txtAccountId
            // 
            this.txtAccountId.Location = new System.Drawing.Point(234, 53);
            this.txtAccountId.MaxLength = 20;
            this.txtAccountId.Name = "txtAccountId";
            this.txtAccountId.Size = new System.Drawing.Size(101, 20);
            this.txtAccountId.TabIndex = 5;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(235, 80);
            this.txtAmount.MaxLength = 12;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 6;
            // 
            // btmultiPaymentConfirm
            // 
            this.btmultiPaymentConfirm.Location = new System.Drawing.Point(18, 335);
            this.btmultiPaymentConfirm.Name = "btmultiPaymentConfirm";
            this.btmultiPaymentConfirm.Size = new System.Drawing.Size(94, 29);
            this.btmultiPaymentConfirm.TabIndex = 11;
            this.btmultiPaymentConfirm.Text = "تایید";
            this.btmultiPaymentConfirm.UseVisualStyleBackColor = true;
            this.btmultiPaymentConfirm.Click += new System.EventHandler(this.btmultiPaymentConfirm_Click);
            // 
            // grPayment
            // 
            this.grPayment.Controls.Add(this.txtPrintFlag);
            this.grPayment.Controls.Add(this.lbPrintFlag);
            this.grPayment.Controls.Add(this.btRmv);
            this.grPayment.Controls.Add(this.txtTotalAmount);
            this.grPayment.Controls.Add(this.lbTotalAmount);
            this.grPayment.Controls.Add(this.lbCommentsettleData);
            this.grPayment.Controls.Add(this.btAdd);
            this.grPayment.Controls.Add(this.dataGridView1);
            this.grPayment.Controls.Add(this.btmultiPaymentConfirm);
            this.grPayment.Controls.Add(this.txtAmount);
            this.grPayment.Controls.Add(this.txtAccountId);
            this.grPayment.Controls.Add(this.txtPayerId);
            this.grPayment.Controls.Add(this.lbAmount);
            this.grPayment.Controls.Add(this.lbAccountId);
            this.grPayment.Controls.Add(this.lbPayerId);
            this.grPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grPayment.Location = new System.Drawing.Point(16, 201);
            this.grPayment.Name = "grPayment";
            this.grPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grPayment.Size = new System.Drawing.Size(422, 382);
            this.grPayment.TabIndex = 13;
            this.grPayment.TabStop = false;
            this.grPayment.Text = "پرداخت چند حسابی";
            // 
            // btRmv
            // 
            this.btRmv.Location = new System.Drawing.Point(18, 106);
            this.btRmv.Name = "btRmv";
            this.btRmv.Size = new System.Drawing.Size(77, 25);
            this.btRmv.TabIndex = 9;
            this.btRmv.Text = "حذف";
            this.btRmv.UseVisualStyleBackColor = true;
            this.btRmv.Click += new System.EventHandler(this.btRmv_Click);
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(239, 308);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(98, 20);
            this.txtTotalAmount.TabIndex = 10;
            // 
            // lbTotalAmount
            // 
            this.lbTotalAmount.AutoSize = true;
            this.lbTotalAmount.Location = new System.Drawing.Point(364, 311);
            this.lbTotalAmount.Name = "lbTotalAmount";
            this.lbTotalAmount.Size = new System.Drawing.Size(49, 13);
            this.lbTotalAmount.TabIndex = 25;
            this.lbTotalAmount.Text = "مبلغ کل :";
            // 
            // lbCommentsettleData
            // 
            this.lbCommentsettleData.AutoSize = true;
            this.lbCommentsettleData.Location = new System.Drawing.Point(171, 27);
            this.lbCommentsettleData.Name = "lbCommentsettleData";
            this.lbCommentsettleData.Size = new System.Drawing.Size(240, 13);
            this.lbCommentsettleData.TabIndex = 24;
            this.lbCommentsettleData.Text = "جزئیات اطلاعات واریزی تراکنش پرداخت چند حسابی";
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(111, 106);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(84, 25);
            this.btAdd.TabIndex = 8;
            this.btAdd.Text = "اضافه";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grid_accountID,
            this.grid_amount,
            this.grid_payerID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(18, 146);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(398, 142);
            this.dataGridView1.TabIndex = 22;
            // 
            // grid_accountID
            // 
            this.grid_accountID.HeaderText = "شناسه حساب";
            this.grid_accountID.MaxInputLength = 10;
            this.grid_accountID.Name = "grid_accountID";
            this.grid_accountID.ReadOnly = true;
            // 
            // grid_amount
            // 
            this.grid_amount.HeaderText = "مبلغ";
            this.grid_amount.MaxInputLength = 10;
            this.grid_amount.Name = "grid_amount";
            this.grid_amount.ReadOnly = true;
            // 
            // grid_payerID
            // 
            this.grid_payerID.HeaderText = "شناسه واریز";
            this.grid_payerID.MaxInputLength = 17;
            this.grid_payerID.Name = "grid_payerID";
            this.grid_payerID.ReadOnly = true;
            // 
            // lbPrintFlag
            // 
            this.lbPrintFlag.AutoSize = true;
            this.lbPrintFlag.Location = new System.Drawing.Point(350, 343);
            this.lbPrintFlag.Name = "lbPrintFlag";
            this.lbPrintFlag.Size = new System.Drawing.Size(70, 13);
            this.lbPrintFlag.TabIndex = 26;
            this.lbPrintFlag.Text = "چاپ جزئیات : ";
            // 
            // txtPrintFlag
            // 
            this.txtPrintFlag.Location = new System.Drawing.Point(274, 340);
            this.txtPrintFlag.Name = "txtPrintFlag";
            this.txtPrintFlag.Size = new System.Drawing.Size(61, 20);
            this.txtPrintFlag.TabIndex = 27;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 770);
            this.Controls.Add(this.grPortTCP);
            this.Controls.Add(this.grCommuCnfg);
            this.Controls.Add(this.lbShowMsg);
            this.Controls.Add(this.grPayment);
            this.Controls.Add(this.grPortSerial);
            this.Controls.Add(this.grResponse);
            this.Controls.Add(this.btExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS-PC MultiPayment Simulator ( use Lib 01.04.09)";
            this.grResponse.ResumeLayout(false);
            this.grResponse.PerformLayout();
            this.grPortSerial.ResumeLayout(false);
            this.grPortSerial.PerformLayout();
            this.grCommuCnfg.ResumeLayout(false);
            this.grCommuCnfg.PerformLayout();
            this.grPortTCP.ResumeLayout(false);
            this.grPortTCP.PerformLayout();
            this.grPayment.ResumeLayout(false);
            this.grPayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btExit;
        private System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.TextBox txtRegisterNo;
        private System.Windows.Forms.TextBox txtBankBinId;
        private System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.TextBox txtTransSerialNo;
        private System.Windows.Forms.TextBox txtTerminalNo;
        private System.Windows.Forms.Label lbAccountNo;
        private System.Windows.Forms.Label lbTerminalNo;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.Label lbTransSerialNo;
        private System.Windows.Forms.Label lbCardNo;
        private System.Windows.Forms.Label lbBankBinId;
        private System.Windows.Forms.Label lbRegisterNo;
        private System.Windows.Forms.GroupBox grResponse;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.TextBox txtTime;
        private System.Windows.Forms.TextBox txtResponseCode;
        private System.Windows.Forms.Label lbResponseCode;
        private System.Windows.Forms.GroupBox grPortSerial;
        private System.Windows.Forms.Label lbPortName;
        private System.Windows.Forms.TextBox txtPortName;
        private System.Windows.Forms.Label lbBaudRate;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Label lbShowMsg;
        private System.Windows.Forms.GroupBox grCommuCnfg;
        private System.Windows.Forms.Label lbCommuType;
        private System.Windows.Forms.ComboBox comboBoxCommuType;
        private System.Windows.Forms.GroupBox grPortTCP;
        private System.Windows.Forms.TextBox txtPortNumber;
        private System.Windows.Forms.Label lbPortNumberTCP;
        private System.Windows.Forms.Label lbPayerId;
        private System.Windows.Forms.Label lbAccountId;
        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.TextBox txtPayerId;
        private System.Windows.Forms.TextBox txtAccountId;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Button btmultiPaymentConfirm;
        private System.Windows.Forms.GroupBox grPayment;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Label lbTotalAmount;
        private System.Windows.Forms.Label lbCommentsettleData;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Button btRmv;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_accountID;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grid_payerID;
        private System.Windows.Forms.TextBox txtPrintFlag;
        private System.Windows.Forms.Label lbPrintFlag;
    }
}
