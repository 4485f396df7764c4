namespace WeldeLio
{
    partial class StarFunTool
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置公司管理的資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StarFunTool));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LabFlCtl = new System.Windows.Forms.Label();
            this.CmbStopBit = new System.Windows.Forms.ComboBox();
            this.LabStopBit = new System.Windows.Forms.Label();
            this.CmbDataBit = new System.Windows.Forms.ComboBox();
            this.LabDataBit = new System.Windows.Forms.Label();
            this.CmbParity = new System.Windows.Forms.ComboBox();
            this.LabParity = new System.Windows.Forms.Label();
            this.CmbBaud = new System.Windows.Forms.ComboBox();
            this.LabBaud = new System.Windows.Forms.Label();
            this.LabPortNoEx = new System.Windows.Forms.Label();
            this.TxtPortNo = new System.Windows.Forms.TextBox();
            this.LabPortNo = new System.Windows.Forms.Label();
            this.LabPortType = new System.Windows.Forms.Label();
            this.CmbPortType = new System.Windows.Forms.ComboBox();
            this.BtChkPrt = new System.Windows.Forms.Button();
            this.CmbFlCtl = new System.Windows.Forms.ComboBox();
            this.CmbPrinter = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RTxtMsg = new System.Windows.Forms.RichTextBox();
            this.BtAPClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtDelMac = new System.Windows.Forms.Button();
            this.BtTest = new System.Windows.Forms.Button();
            this.BtSendCmd = new System.Windows.Forms.Button();
            this.CmbLeftSel = new System.Windows.Forms.ComboBox();
            this.LabLfTxt = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LabTopPow = new System.Windows.Forms.Label();
            this.BtTopPowSend = new System.Windows.Forms.Button();
            this.RadBTopPowOff = new System.Windows.Forms.RadioButton();
            this.RadBTopPowOn = new System.Windows.Forms.RadioButton();
            this.RadBStar = new System.Windows.Forms.RadioButton();
            this.RadBEsp = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.LabPrtStar = new System.Windows.Forms.Label();
            this.BtPrtStarSend = new System.Windows.Forms.Button();
            this.RadBPrtStarPage = new System.Windows.Forms.RadioButton();
            this.RadBPrtStarLine = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.LabPrtWidth = new System.Windows.Forms.Label();
            this.BtPrtWidthSend = new System.Windows.Forms.Button();
            this.RadBWidth72 = new System.Windows.Forms.RadioButton();
            this.RadBWidth50 = new System.Windows.Forms.RadioButton();
            this.ChkBMaxWidth = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.CmbTopSel = new System.Windows.Forms.ComboBox();
            this.LabPrtTopAdj = new System.Windows.Forms.Label();
            this.BtPrtTopAdjSend = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtChkPrt);
            this.groupBox1.Controls.Add(this.CmbFlCtl);
            this.groupBox1.Controls.Add(this.LabFlCtl);
            this.groupBox1.Controls.Add(this.CmbStopBit);
            this.groupBox1.Controls.Add(this.LabStopBit);
            this.groupBox1.Controls.Add(this.CmbDataBit);
            this.groupBox1.Controls.Add(this.LabDataBit);
            this.groupBox1.Controls.Add(this.CmbParity);
            this.groupBox1.Controls.Add(this.LabParity);
            this.groupBox1.Controls.Add(this.CmbBaud);
            this.groupBox1.Controls.Add(this.LabBaud);
            this.groupBox1.Controls.Add(this.LabPortNoEx);
            this.groupBox1.Controls.Add(this.TxtPortNo);
            this.groupBox1.Controls.Add(this.LabPortNo);
            this.groupBox1.Controls.Add(this.LabPortType);
            this.groupBox1.Controls.Add(this.CmbPortType);
            this.groupBox1.Controls.Add(this.CmbPrinter);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(519, 173);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port Select";
            // 
            // LabFlCtl
            // 
            this.LabFlCtl.AutoSize = true;
            this.LabFlCtl.Location = new System.Drawing.Point(270, 115);
            this.LabFlCtl.Name = "LabFlCtl";
            this.LabFlCtl.Size = new System.Drawing.Size(59, 16);
            this.LabFlCtl.TabIndex = 13;
            this.LabFlCtl.Text = "Flow Ctrl";
            // 
            // CmbStopBit
            // 
            this.CmbStopBit.FormattingEnabled = true;
            this.CmbStopBit.Location = new System.Drawing.Point(350, 80);
            this.CmbStopBit.Name = "CmbStopBit";
            this.CmbStopBit.Size = new System.Drawing.Size(160, 24);
            this.CmbStopBit.TabIndex = 12;
            // 
            // LabStopBit
            // 
            this.LabStopBit.AutoSize = true;
            this.LabStopBit.Location = new System.Drawing.Point(270, 85);
            this.LabStopBit.Name = "LabStopBit";
            this.LabStopBit.Size = new System.Drawing.Size(59, 16);
            this.LabStopBit.TabIndex = 11;
            this.LabStopBit.Text = "Stop Bit ";
            // 
            // CmbDataBit
            // 
            this.CmbDataBit.FormattingEnabled = true;
            this.CmbDataBit.Location = new System.Drawing.Point(95, 140);
            this.CmbDataBit.Name = "CmbDataBit";
            this.CmbDataBit.Size = new System.Drawing.Size(160, 24);
            this.CmbDataBit.TabIndex = 10;
            // 
            // LabDataBit
            // 
            this.LabDataBit.AutoSize = true;
            this.LabDataBit.Location = new System.Drawing.Point(10, 145);
            this.LabDataBit.Name = "LabDataBit";
            this.LabDataBit.Size = new System.Drawing.Size(55, 16);
            this.LabDataBit.TabIndex = 9;
            this.LabDataBit.Text = "Data Bit";
            // 
            // CmbParity
            // 
            this.CmbParity.FormattingEnabled = true;
            this.CmbParity.Location = new System.Drawing.Point(95, 110);
            this.CmbParity.Name = "CmbParity";
            this.CmbParity.Size = new System.Drawing.Size(160, 24);
            this.CmbParity.TabIndex = 8;
            // 
            // LabParity
            // 
            this.LabParity.AutoSize = true;
            this.LabParity.Location = new System.Drawing.Point(10, 115);
            this.LabParity.Name = "LabParity";
            this.LabParity.Size = new System.Drawing.Size(46, 16);
            this.LabParity.TabIndex = 7;
            this.LabParity.Text = "Parity ";
            // 
            // CmbBaud
            // 
            this.CmbBaud.FormattingEnabled = true;
            this.CmbBaud.Location = new System.Drawing.Point(95, 80);
            this.CmbBaud.Name = "CmbBaud";
            this.CmbBaud.Size = new System.Drawing.Size(160, 24);
            this.CmbBaud.TabIndex = 6;
            // 
            // LabBaud
            // 
            this.LabBaud.AutoSize = true;
            this.LabBaud.Location = new System.Drawing.Point(10, 85);
            this.LabBaud.Name = "LabBaud";
            this.LabBaud.Size = new System.Drawing.Size(73, 16);
            this.LabBaud.TabIndex = 5;
            this.LabBaud.Text = "Baud Rate ";
            // 
            // LabPortNoEx
            // 
            this.LabPortNoEx.AutoSize = true;
            this.LabPortNoEx.ForeColor = System.Drawing.Color.Blue;
            this.LabPortNoEx.Location = new System.Drawing.Point(128, 54);
            this.LabPortNoEx.Name = "LabPortNoEx";
            this.LabPortNoEx.Size = new System.Drawing.Size(128, 16);
            this.LabPortNoEx.TabIndex = 4;
            this.LabPortNoEx.Text = "Example : 1, 2, 3 ....";
            // 
            // TxtPortNo
            // 
            this.TxtPortNo.Location = new System.Drawing.Point(95, 50);
            this.TxtPortNo.Name = "TxtPortNo";
            this.TxtPortNo.Size = new System.Drawing.Size(30, 22);
            this.TxtPortNo.TabIndex = 3;
            // 
            // LabPortNo
            // 
            this.LabPortNo.AutoSize = true;
            this.LabPortNo.Location = new System.Drawing.Point(10, 55);
            this.LabPortNo.Name = "LabPortNo";
            this.LabPortNo.Size = new System.Drawing.Size(64, 16);
            this.LabPortNo.TabIndex = 2;
            this.LabPortNo.Text = "Port No.  ";
            // 
            // LabPortType
            // 
            this.LabPortType.AutoSize = true;
            this.LabPortType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabPortType.Location = new System.Drawing.Point(10, 25);
            this.LabPortType.Name = "LabPortType";
            this.LabPortType.Size = new System.Drawing.Size(68, 16);
            this.LabPortType.TabIndex = 1;
            this.LabPortType.Text = "Port Type ";
            // 
            // CmbPortType
            // 
            this.CmbPortType.FormattingEnabled = true;
            this.CmbPortType.Location = new System.Drawing.Point(95, 20);
            this.CmbPortType.Name = "CmbPortType";
            this.CmbPortType.Size = new System.Drawing.Size(239, 24);
            this.CmbPortType.TabIndex = 0;
            this.CmbPortType.SelectedIndexChanged += new System.EventHandler(this.CmbPortType_SelectedIndexChanged);
            // 
            // BtChkPrt
            // 
            this.BtChkPrt.Location = new System.Drawing.Point(350, 18);
            this.BtChkPrt.Name = "BtChkPrt";
            this.BtChkPrt.Size = new System.Drawing.Size(160, 29);
            this.BtChkPrt.TabIndex = 15;
            this.BtChkPrt.Text = "Check Port";
            this.BtChkPrt.UseVisualStyleBackColor = true;
            this.BtChkPrt.Click += new System.EventHandler(this.BtChkPrt_Click);
            // 
            // CmbFlCtl
            // 
            this.CmbFlCtl.FormattingEnabled = true;
            this.CmbFlCtl.Location = new System.Drawing.Point(350, 110);
            this.CmbFlCtl.Name = "CmbFlCtl";
            this.CmbFlCtl.Size = new System.Drawing.Size(160, 24);
            this.CmbFlCtl.TabIndex = 14;
            // 
            // CmbPrinter
            // 
            this.CmbPrinter.FormattingEnabled = true;
            this.CmbPrinter.Location = new System.Drawing.Point(95, 48);
            this.CmbPrinter.Name = "CmbPrinter";
            this.CmbPrinter.Size = new System.Drawing.Size(239, 24);
            this.CmbPrinter.TabIndex = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RTxtMsg);
            this.groupBox2.Location = new System.Drawing.Point(541, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(206, 174);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Message";
            // 
            // RTxtMsg
            // 
            this.RTxtMsg.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.RTxtMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RTxtMsg.ForeColor = System.Drawing.SystemColors.Menu;
            this.RTxtMsg.Location = new System.Drawing.Point(6, 21);
            this.RTxtMsg.Name = "RTxtMsg";
            this.RTxtMsg.Size = new System.Drawing.Size(193, 144);
            this.RTxtMsg.TabIndex = 0;
            this.RTxtMsg.Text = "Please Select Port Type !!";
            // 
            // BtAPClose
            // 
            this.BtAPClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtAPClose.Location = new System.Drawing.Point(637, 495);
            this.BtAPClose.Name = "BtAPClose";
            this.BtAPClose.Size = new System.Drawing.Size(100, 30);
            this.BtAPClose.TabIndex = 32;
            this.BtAPClose.Text = "Close";
            this.BtAPClose.UseVisualStyleBackColor = true;
            this.BtAPClose.Click += new System.EventHandler(this.BtAPClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RadBStar);
            this.groupBox3.Controls.Add(this.RadBEsp);
            this.groupBox3.Controls.Add(this.BtDelMac);
            this.groupBox3.Controls.Add(this.BtTest);
            this.groupBox3.Controls.Add(this.BtSendCmd);
            this.groupBox3.Controls.Add(this.CmbLeftSel);
            this.groupBox3.Controls.Add(this.LabLfTxt);
            this.groupBox3.Location = new System.Drawing.Point(12, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(734, 50);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Initialization Macro For Left Margin";
            // 
            // BtDelMac
            // 
            this.BtDelMac.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtDelMac.Location = new System.Drawing.Point(625, 15);
            this.BtDelMac.Name = "BtDelMac";
            this.BtDelMac.Size = new System.Drawing.Size(100, 29);
            this.BtDelMac.TabIndex = 4;
            this.BtDelMac.Text = "Delete Macro";
            this.BtDelMac.UseVisualStyleBackColor = true;
            this.BtDelMac.Click += new System.EventHandler(this.BtDelMac_Click);
            // 
            // BtTest
            // 
            this.BtTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTest.Location = new System.Drawing.Point(515, 15);
            this.BtTest.Name = "BtTest";
            this.BtTest.Size = new System.Drawing.Size(100, 29);
            this.BtTest.TabIndex = 3;
            this.BtTest.Text = "Printing Test";
            this.BtTest.UseVisualStyleBackColor = true;
            this.BtTest.Click += new System.EventHandler(this.BtTest_Click);
            // 
            // BtSendCmd
            // 
            this.BtSendCmd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtSendCmd.Location = new System.Drawing.Point(405, 15);
            this.BtSendCmd.Name = "BtSendCmd";
            this.BtSendCmd.Size = new System.Drawing.Size(100, 29);
            this.BtSendCmd.TabIndex = 2;
            this.BtSendCmd.Text = "Sent To Printer";
            this.BtSendCmd.UseVisualStyleBackColor = true;
            this.BtSendCmd.Click += new System.EventHandler(this.BtSendCmd_Click);
            // 
            // CmbLeftSel
            // 
            this.CmbLeftSel.DropDownWidth = 100;
            this.CmbLeftSel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmbLeftSel.FormattingEnabled = true;
            this.CmbLeftSel.Location = new System.Drawing.Point(129, 20);
            this.CmbLeftSel.Name = "CmbLeftSel";
            this.CmbLeftSel.Size = new System.Drawing.Size(140, 24);
            this.CmbLeftSel.TabIndex = 1;
            this.CmbLeftSel.SelectedIndexChanged += new System.EventHandler(this.CmbLeftSel_SelectedIndexChanged);
            // 
            // LabLfTxt
            // 
            this.LabLfTxt.AutoSize = true;
            this.LabLfTxt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabLfTxt.Location = new System.Drawing.Point(10, 22);
            this.LabLfTxt.Name = "LabLfTxt";
            this.LabLfTxt.Size = new System.Drawing.Size(113, 16);
            this.LabLfTxt.TabIndex = 0;
            this.LabLfTxt.Text = "Left Margin Select";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LabTopPow);
            this.groupBox4.Controls.Add(this.BtTopPowSend);
            this.groupBox4.Controls.Add(this.RadBTopPowOff);
            this.groupBox4.Controls.Add(this.RadBTopPowOn);
            this.groupBox4.Location = new System.Drawing.Point(14, 255);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(732, 50);
            this.groupBox4.TabIndex = 47;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "TSP700II Top Search @ Power ON";
            // 
            // LabTopPow
            // 
            this.LabTopPow.AutoSize = true;
            this.LabTopPow.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabTopPow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LabTopPow.Location = new System.Drawing.Point(325, 20);
            this.LabTopPow.Name = "LabTopPow";
            this.LabTopPow.Size = new System.Drawing.Size(353, 16);
            this.LabTopPow.TabIndex = 4;
            this.LabTopPow.Text = "Please Check SELVARO#1 BitC and BitD Setting For Result";
            // 
            // BtTopPowSend
            // 
            this.BtTopPowSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTopPowSend.Location = new System.Drawing.Point(215, 16);
            this.BtTopPowSend.Name = "BtTopPowSend";
            this.BtTopPowSend.Size = new System.Drawing.Size(100, 29);
            this.BtTopPowSend.TabIndex = 3;
            this.BtTopPowSend.Text = "Sent To Printer";
            this.BtTopPowSend.UseVisualStyleBackColor = true;
            this.BtTopPowSend.Click += new System.EventHandler(this.BtTopPowSend_Click);
            // 
            // RadBTopPowOff
            // 
            this.RadBTopPowOff.AutoSize = true;
            this.RadBTopPowOff.Location = new System.Drawing.Point(100, 21);
            this.RadBTopPowOff.Name = "RadBTopPowOff";
            this.RadBTopPowOff.Size = new System.Drawing.Size(57, 16);
            this.RadBTopPowOff.TabIndex = 1;
            this.RadBTopPowOff.TabStop = true;
            this.RadBTopPowOff.Text = "Disable";
            this.RadBTopPowOff.UseVisualStyleBackColor = true;
            // 
            // RadBTopPowOn
            // 
            this.RadBTopPowOn.AutoSize = true;
            this.RadBTopPowOn.Location = new System.Drawing.Point(18, 21);
            this.RadBTopPowOn.Name = "RadBTopPowOn";
            this.RadBTopPowOn.Size = new System.Drawing.Size(55, 16);
            this.RadBTopPowOn.TabIndex = 0;
            this.RadBTopPowOn.TabStop = true;
            this.RadBTopPowOn.Text = "Enable";
            this.RadBTopPowOn.UseVisualStyleBackColor = true;
            // 
            // RadBStar
            // 
            this.RadBStar.AutoSize = true;
            this.RadBStar.Location = new System.Drawing.Point(290, 14);
            this.RadBStar.Name = "RadBStar";
            this.RadBStar.Size = new System.Drawing.Size(92, 16);
            this.RadBStar.TabIndex = 6;
            this.RadBStar.TabStop = true;
            this.RadBStar.Text = "StarLine Mode";
            this.RadBStar.UseVisualStyleBackColor = true;
            // 
            // RadBEsp
            // 
            this.RadBEsp.AutoSize = true;
            this.RadBEsp.Location = new System.Drawing.Point(290, 31);
            this.RadBEsp.Name = "RadBEsp";
            this.RadBEsp.Size = new System.Drawing.Size(88, 16);
            this.RadBEsp.TabIndex = 5;
            this.RadBEsp.TabStop = true;
            this.RadBEsp.Text = "Esc/Pos Mode";
            this.RadBEsp.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LabPrtStar);
            this.groupBox5.Controls.Add(this.BtPrtStarSend);
            this.groupBox5.Controls.Add(this.RadBPrtStarPage);
            this.groupBox5.Controls.Add(this.RadBPrtStarLine);
            this.groupBox5.Location = new System.Drawing.Point(14, 315);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(732, 50);
            this.groupBox5.TabIndex = 48;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "BSC10 Print Star Control Setting ";
            // 
            // LabPrtStar
            // 
            this.LabPrtStar.AutoSize = true;
            this.LabPrtStar.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabPrtStar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LabPrtStar.Location = new System.Drawing.Point(325, 20);
            this.LabPrtStar.Name = "LabPrtStar";
            this.LabPrtStar.Size = new System.Drawing.Size(294, 16);
            this.LabPrtStar.TabIndex = 4;
            this.LabPrtStar.Text = "Please Check SELVARO#2 BitA Setting For Result";
            // 
            // BtPrtStarSend
            // 
            this.BtPrtStarSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtPrtStarSend.Location = new System.Drawing.Point(215, 16);
            this.BtPrtStarSend.Name = "BtPrtStarSend";
            this.BtPrtStarSend.Size = new System.Drawing.Size(100, 29);
            this.BtPrtStarSend.TabIndex = 3;
            this.BtPrtStarSend.Text = "Sent To Printer";
            this.BtPrtStarSend.UseVisualStyleBackColor = true;
            this.BtPrtStarSend.Click += new System.EventHandler(this.BtPrtStarSend_Click);
            // 
            // RadBPrtStarPage
            // 
            this.RadBPrtStarPage.AutoSize = true;
            this.RadBPrtStarPage.Location = new System.Drawing.Point(18, 21);
            this.RadBPrtStarPage.Name = "RadBPrtStarPage";
            this.RadBPrtStarPage.Size = new System.Drawing.Size(45, 16);
            this.RadBPrtStarPage.TabIndex = 1;
            this.RadBPrtStarPage.TabStop = true;
            this.RadBPrtStarPage.Text = "Page";
            this.RadBPrtStarPage.UseVisualStyleBackColor = true;
            // 
            // RadBPrtStarLine
            // 
            this.RadBPrtStarLine.AutoSize = true;
            this.RadBPrtStarLine.Location = new System.Drawing.Point(100, 21);
            this.RadBPrtStarLine.Name = "RadBPrtStarLine";
            this.RadBPrtStarLine.Size = new System.Drawing.Size(44, 16);
            this.RadBPrtStarLine.TabIndex = 0;
            this.RadBPrtStarLine.TabStop = true;
            this.RadBPrtStarLine.Text = "Line";
            this.RadBPrtStarLine.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ChkBMaxWidth);
            this.groupBox6.Controls.Add(this.LabPrtWidth);
            this.groupBox6.Controls.Add(this.BtPrtWidthSend);
            this.groupBox6.Controls.Add(this.RadBWidth72);
            this.groupBox6.Controls.Add(this.RadBWidth50);
            this.groupBox6.Location = new System.Drawing.Point(13, 375);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(732, 50);
            this.groupBox6.TabIndex = 49;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "TSP650II Print Area Setting";
            // 
            // LabPrtWidth
            // 
            this.LabPrtWidth.AutoSize = true;
            this.LabPrtWidth.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabPrtWidth.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LabPrtWidth.Location = new System.Drawing.Point(325, 20);
            this.LabPrtWidth.Name = "LabPrtWidth";
            this.LabPrtWidth.Size = new System.Drawing.Size(386, 16);
            this.LabPrtWidth.TabIndex = 4;
            this.LabPrtWidth.Text = "Please Check SELVARO#4 Bit2~Bit0 And Bit4 Setting For Result";
            // 
            // BtPrtWidthSend
            // 
            this.BtPrtWidthSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtPrtWidthSend.Location = new System.Drawing.Point(215, 16);
            this.BtPrtWidthSend.Name = "BtPrtWidthSend";
            this.BtPrtWidthSend.Size = new System.Drawing.Size(100, 29);
            this.BtPrtWidthSend.TabIndex = 3;
            this.BtPrtWidthSend.Text = "Sent To Printer";
            this.BtPrtWidthSend.UseVisualStyleBackColor = true;
            this.BtPrtWidthSend.Click += new System.EventHandler(this.BtPrtWidthSend_Click);
            // 
            // RadBWidth72
            // 
            this.RadBWidth72.AutoSize = true;
            this.RadBWidth72.Location = new System.Drawing.Point(18, 14);
            this.RadBWidth72.Name = "RadBWidth72";
            this.RadBWidth72.Size = new System.Drawing.Size(53, 16);
            this.RadBWidth72.TabIndex = 1;
            this.RadBWidth72.TabStop = true;
            this.RadBWidth72.Text = "72mm";
            this.RadBWidth72.UseVisualStyleBackColor = true;
            // 
            // RadBWidth50
            // 
            this.RadBWidth50.AutoSize = true;
            this.RadBWidth50.Location = new System.Drawing.Point(18, 31);
            this.RadBWidth50.Name = "RadBWidth50";
            this.RadBWidth50.Size = new System.Drawing.Size(62, 16);
            this.RadBWidth50.TabIndex = 0;
            this.RadBWidth50.TabStop = true;
            this.RadBWidth50.Text = "50.8mm";
            this.RadBWidth50.UseVisualStyleBackColor = true;
            // 
            // ChkBMaxWidth
            // 
            this.ChkBMaxWidth.AutoSize = true;
            this.ChkBMaxWidth.Location = new System.Drawing.Point(85, 18);
            this.ChkBMaxWidth.Name = "ChkBMaxWidth";
            this.ChkBMaxWidth.Size = new System.Drawing.Size(90, 16);
            this.ChkBMaxWidth.TabIndex = 5;
            this.ChkBMaxWidth.Text = " Max Area On";
            this.ChkBMaxWidth.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.CmbTopSel);
            this.groupBox7.Controls.Add(this.LabPrtTopAdj);
            this.groupBox7.Controls.Add(this.BtPrtTopAdjSend);
            this.groupBox7.Location = new System.Drawing.Point(13, 435);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(732, 50);
            this.groupBox7.TabIndex = 50;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "TSP700II FAT Top Postion Adjust";
            // 
            // CmbTopSel
            // 
            this.CmbTopSel.FormattingEnabled = true;
            this.CmbTopSel.Items.AddRange(new object[] {
            "-10  mm",
            "-9.5 mm",
            "-9.0 mm",
            "-8.5 mm",
            "-8.0 mm",
            "-7.5 mm",
            "-7.0 mm",
            "-6.5 mm",
            "-6.0 mm",
            "-5.5 mm",
            "-5.0 mm",
            "-4.5 mm",
            "-4.0 mm",
            "-3.5 mm",
            "-3.0 mm",
            "-2.5 mm",
            "-2.0 mm",
            "-1.5 mm",
            "-1.0 mm",
            "-0.5 mm",
            " 0    mm",
            "+0.5 mm ",
            "+1.0 mm",
            "+1.5 mm",
            "+2.0 mm",
            "+2.5 mm",
            "+3.0 mm",
            "+3.5 mm",
            "+4.0 mm",
            "+4.5 mm",
            "+5.0 mm",
            "+5.5 mm",
            "+6.0 mm",
            "+6.5 mm",
            "+7.0 mm",
            "+7.5 mm",
            "+8.0 mm",
            "+8.5 mm",
            "+9.0 mm",
            "+9.5 mm",
            "+10 mm"});
            this.CmbTopSel.Location = new System.Drawing.Point(12, 19);
            this.CmbTopSel.Name = "CmbTopSel";
            this.CmbTopSel.Size = new System.Drawing.Size(163, 20);
            this.CmbTopSel.TabIndex = 5;
            this.CmbTopSel.SelectedIndexChanged += new System.EventHandler(this.CmbTopSel_SelectedIndexChanged);
            // 
            // LabPrtTopAdj
            // 
            this.LabPrtTopAdj.AutoSize = true;
            this.LabPrtTopAdj.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LabPrtTopAdj.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LabPrtTopAdj.Location = new System.Drawing.Point(325, 20);
            this.LabPrtTopAdj.Name = "LabPrtTopAdj";
            this.LabPrtTopAdj.Size = new System.Drawing.Size(348, 16);
            this.LabPrtTopAdj.TabIndex = 4;
            this.LabPrtTopAdj.Text = "Please Check SELVARO#9 BitF and Bit4 Setting For Result";
            // 
            // BtPrtTopAdjSend
            // 
            this.BtPrtTopAdjSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtPrtTopAdjSend.Location = new System.Drawing.Point(215, 16);
            this.BtPrtTopAdjSend.Name = "BtPrtTopAdjSend";
            this.BtPrtTopAdjSend.Size = new System.Drawing.Size(100, 29);
            this.BtPrtTopAdjSend.TabIndex = 3;
            this.BtPrtTopAdjSend.Text = "Sent To Printer";
            this.BtPrtTopAdjSend.UseVisualStyleBackColor = true;
            this.BtPrtTopAdjSend.Click += new System.EventHandler(this.BtPrtTopAdjSend_Click);
            // 
            // StarFunTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 532);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.BtAPClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StarFunTool";
            this.Text = "Star Function Tool";
            this.Load += new System.EventHandler(this.WeldeLio_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LabPortType;
        private System.Windows.Forms.ComboBox CmbPortType;
        private System.Windows.Forms.TextBox TxtPortNo;
        private System.Windows.Forms.Label LabPortNo;
        private System.Windows.Forms.Label LabPortNoEx;
        private System.Windows.Forms.Label LabBaud;
        private System.Windows.Forms.Label LabStopBit;
        private System.Windows.Forms.ComboBox CmbDataBit;
        private System.Windows.Forms.Label LabDataBit;
        private System.Windows.Forms.ComboBox CmbParity;
        private System.Windows.Forms.Label LabParity;
        private System.Windows.Forms.ComboBox CmbFlCtl;
        private System.Windows.Forms.Label LabFlCtl;
        private System.Windows.Forms.ComboBox CmbStopBit;
        private System.Windows.Forms.Button BtChkPrt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox RTxtMsg;
        private System.Windows.Forms.Button BtAPClose;
        private System.Windows.Forms.ComboBox CmbBaud;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label LabLfTxt;
        private System.Windows.Forms.Button BtSendCmd;
        private System.Windows.Forms.ComboBox CmbLeftSel;
        private System.Windows.Forms.Button BtTest;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button BtTopPowSend;
        private System.Windows.Forms.RadioButton RadBTopPowOff;
        private System.Windows.Forms.RadioButton RadBTopPowOn;
        private System.Windows.Forms.Label LabTopPow;
        private System.Windows.Forms.Button BtDelMac;
        private System.Windows.Forms.RadioButton RadBEsp;
        private System.Windows.Forms.RadioButton RadBStar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label LabPrtStar;
        private System.Windows.Forms.Button BtPrtStarSend;
        private System.Windows.Forms.RadioButton RadBPrtStarPage;
        private System.Windows.Forms.RadioButton RadBPrtStarLine;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label LabPrtWidth;
        private System.Windows.Forms.Button BtPrtWidthSend;
        private System.Windows.Forms.RadioButton RadBWidth72;
        private System.Windows.Forms.RadioButton RadBWidth50;
        private System.Windows.Forms.ComboBox CmbPrinter;
        private System.Windows.Forms.CheckBox ChkBMaxWidth;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label LabPrtTopAdj;
        private System.Windows.Forms.Button BtPrtTopAdjSend;
        private System.Windows.Forms.ComboBox CmbTopSel;

    }
}
