/*
 * Implements a Windows Forms tool that connects to a Star printer over COM, LPT, USB, Ethernet or
 * Bluetooth COM and sends printer setting commands. The load handler checks for the required DLLs,
 * fills the controls and shows the function group chosen by FuncSel. Choosing a port type shows
 * the matching inputs. BtChkPrt_Click turns those inputs into sPortName and sPortSet and calls
 * PrtOnlineChk, and the function buttons are enabled only if that check succeeds. Each send button
 * builds a command and passes it to ByteToPrinter, which opens the port, writes and releases it
 * every time. COM at 57600 baud or above uses System.IO.Ports; every other case uses the StarIO
 * Factory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

//*****************************************************************//
using StarMicronics.StarIO;			// 呼叫 StarIO 類別. 
using System.IO;					// 呼叫 IO 類別. 
using System.IO.Ports;				// 呼叫 RS232 類別. 
using System.Drawing.Printing;
//*****************************************************************//

namespace WeldeLio
{
    public partial class StarFunTool : Form
    {
        private const string SwWrRest = "\x001B\x001D#W00000\n\0";				// 功能位置復位. 
        private const string SwWrRestSelf = "\x001B\x001D#T00000\n\0";			// 關機時復位. 
        private const string SwClrAll = "\x001B\x001D#@00000\n\0";				// 全清空. 
        private const string SwSetWord_Head = "\x001B\x001D#,";					// 指定開關組位罝, 數值設定. 
        private const string SwSetBit_Head = "\x001B\x001D#+";					// 指定開關組位罝 BIT 設定. 
        private const string SwClrBit_Head = "\x001B\x001D#-";					// 指定開關組位罝 BIT 清除. 
        /// <summary>
        /// Appended by BtPrtTopAdjSend after the computed hex digits, just before SwWrRestSelf.
        /// </summary>
        private const string SwCmd_End = "\n\0";								// 開關設定指令結尾碼. 
        /// <summary>
        /// Result of the last online check or send attempt; PrtOnlineChk returns it, and
        /// ByteToPrinter resets it before each StarIO open.
        /// </summary>
        private Boolean onlineStatus = false; 									// 印表機狀態. 
        /// <summary>
        /// StarIO port handle that is opened and released within each PrtOnlineChk or ByteToPrinter
        /// call, not held between clicks.
        /// </summary>
        private StarMicronics.StarIO.IPort sPort;								// 通訊 Port. 
        /// <summary>
        /// Port address built by BtChkPrt_Click, such as COM1, LPT1, USBPRN:&lt;name&gt;, USBVEN:,
        /// TCP:&lt;ip&gt; or BT:COM&lt;n&gt;; an empty value means no connection was configured.
        /// </summary>
        private string sPortName = "";											// Port 名稱. 
        /// <summary>
        /// COM settings as baud,parity,data,stop,flow, for example 9600,n,8,1,h; empty for every
        /// other port type.
        /// </summary>
        private string sPortSet = "";											// Port 參數設定. 
        /// <summary>
        /// Holds the test text built by BtTest_Click.
        /// </summary>
        private String sSwCMD = "";												// 開關訂定的命令. 
        /// <summary>
        /// Selects the function group that SetSingFun shows: 1 left margin, 2 top search at power
        /// on, 3 BSC10, 4 TSP650 print area, 5 TSP700II top position, and any other value shows all
        /// groups. PageInit sets it to 4, and the USB printer branch also reads it to pick a
        /// default name.
        /// </summary>
        private int FuncSel = 0;
        //----
        private System.IO.Ports.SerialPort RsPort;
        /// <summary>
        /// Set while SerialPort.Write runs, so RsReleasePort does not close the port in the middle
        /// of a write, including when it is called from the write's own catch block.
        /// </summary>
        private Boolean sending = false;
        //--------
        private String[] Bit2Str;
        //-------- 為顯示所找到的IP之視窗 20130903新增
        SearchNic S_Nic;

        /// <summary>
        /// InitializeComponent builds the controls; their text and item lists are replaced later in
        /// WeldeLio_Load through PageInit.
        /// </summary>
        public StarFunTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on form load. Each of the four required DLLs must be present in the current working
        /// directory, or the process exits after showing a message; after that the controls are set
        /// up and the hex digit table for BtPrtTopAdjSend is built.
        /// </summary>
        private void WeldeLio_Load(object sender, EventArgs e)
        {
            string sPath;
            string strFilename;

            // This is the current working directory, which depends on how the process was started,
            // so it need not be the folder of the executable.
            sPath = Directory.GetCurrentDirectory();
            strFilename = sPath + "\\StarIO.dll";
            if (!File.Exists(strFilename))
            {
                MessageBox.Show("程式附屬檔案 StarIO.dll 不存在!", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Exits the whole process at once with the current exit code; the remaining checks
                // and PageInit do not run.
                Environment.Exit(Environment.ExitCode);
            }
            strFilename = sPath + "\\StarIOPort.dll";
            if (!File.Exists(strFilename))
            {
                MessageBox.Show("程式附屬檔案 StarIOPort.dll 不存在!", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(Environment.ExitCode);
            }
            strFilename = sPath + "\\jcp32.dll";
            if (!File.Exists(strFilename))
            {
                MessageBox.Show("程式附屬檔案 jcp32.dll 不存在!", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(Environment.ExitCode);
            }

            strFilename = sPath + "\\smj_discovery.dll";
            if (!File.Exists(strFilename))
            {
                MessageBox.Show("程式附屬檔案 smj_discovery.dll 不存在!", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(Environment.ExitCode);
            }
            // Runs before Bit2Str is filled; Bit2Str is read only by BtPrtTopAdjSend, which cannot
            // be clicked until a printer is connected.
            PageInit();

            Bit2Str = new String[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };
        }

        /// <summary>
        /// SetSelCont fills the text and lists, ShDisp_init hides the port inputs and disables
        /// every function, and then SetSingFun lays out the group chosen by FuncSel.
        /// </summary>
        private void PageInit()
        {
            SetSelCont();
            ShDisp_init();

            // With 4, only groupBox6 is shown and the form height becomes 330, as traced in
            // SetSingFun.
            FuncSel = 4;					// 預設 0: 為專案程式, 1:左邊界設定, 2: 開機時自動搜尋頁首 3: BSC10  4: TSP650美工刀設定. 
            SetSingFun(FuncSel);
        }

        /// <summary>
        /// Replaces the designer text with localized labels and rebuilds every drop-down list. The
        /// item order set here fixes the indices that the other handlers switch on.
        /// </summary>
        private void SetSelCont()
        {
            groupBox2.Text = "訊息";
            RTxtMsg.Text = "請選擇印表機連接方式";

            groupBox1.Text = "連接埠選擇";

            LabPortType.Text = "連接類型";

            CmbPortType.Items.Clear();
            CmbPortType.Items.Add("請選擇印表機連接方式");
            CmbPortType.Items.Add("RS232埠(COM)");
            CmbPortType.Items.Add("並列埠(LPT)");
            CmbPortType.Items.Add("USB 印表機類別(Printer Class)");
            CmbPortType.Items.Add("USB 虛擬埠類別(Vender Class)");
            CmbPortType.Items.Add("乙太網路(Ethernet)");
            // The index moves from -1 after Clear to 0, which raises SelectedIndexChanged, so
            // CmbPortType_SelectedIndexChanged runs its default branch at this point.
            CmbPortType.SelectedIndex = 0;

            LabPortNo.Text = "埠編號.";
            TxtPortNo.Text = "1";
            LabPortNoEx.Text = "<-- 例如 : 1, 2, 3 ....";

            LabBaud.Text = "傳輸鮑率";
            CmbBaud.Items.Clear();
            CmbBaud.Items.Add("115200");
            CmbBaud.Items.Add("57600");
            CmbBaud.Items.Add("38400");
            CmbBaud.Items.Add("19200");
            CmbBaud.Items.Add("9600");
            CmbBaud.Items.Add("4800");
            CmbBaud.Items.Add("2400");
            // Index 4 is 9600, below 57600, so by default COM traffic goes through StarIO rather
            // than SerialPort.
            CmbBaud.SelectedIndex = 4;

            LabParity.Text = "檢查位元";
            CmbParity.Items.Clear();
            CmbParity.Items.Add("無(None)");
            CmbParity.Items.Add("偶位元(Even)");
            CmbParity.Items.Add("奇位元(Odd)");
            CmbParity.SelectedIndex = 0;

            LabDataBit.Text = "資料長度";
            CmbDataBit.Items.Clear();
            CmbDataBit.Items.Add("8 Bits");
            CmbDataBit.Items.Add("7 Bits");
            CmbDataBit.SelectedIndex = 0;

            LabStopBit.Text = "停止位元";
            CmbStopBit.Items.Clear();
            CmbStopBit.Items.Add("1 Bit");
            CmbStopBit.SelectedIndex = 0;

            LabFlCtl.Text = "流量控制";
            CmbFlCtl.Items.Clear();
            CmbFlCtl.Items.Add("無");
            CmbFlCtl.Items.Add("硬體");
            // Index 1 is hardware flow control, which BtChkPrt_Click encodes as h.
            CmbFlCtl.SelectedIndex = 1;

            BtChkPrt.Text = "印表機連結";
            //-------- 讀取可用的印表機. 
            CmbPrinter.Items.Clear();
            // The placeholder text shows only while nothing is selected; for the USB printer
            // class, BtChkPrt_Click requires a real selection.
            CmbPrinter.SelectedIndex = -1;
            CmbPrinter.Text = "請選擇印表機";
            string printerName = "";
            int i = 0;
            for (i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                printerName = PrinterSettings.InstalledPrinters[i];
                // Contains is case-sensitive, so only installed printers whose name includes Star
                // in exactly that case are listed; if there are none, the list stays empty.
                if (printerName.Contains("Star"))
                {
                    CmbPrinter.Items.Add(printerName);
                }
            }

            //-------- TSP700II 左邊界設定. 
            groupBox3.Text = "Star TSP700II 左邊界巨集設定";
            LabLfTxt.Text = "左邊界值選擇";
            CmbLeftSel.Items.Clear();
            CmbLeftSel.Items.Add("請選擇左邊界值");
            // Adds the values 0 to 10 after the placeholder, so a margin value is always
            // SelectedIndex minus 1.
            for (i = 0; i <= 10; i++)
            {
                CmbLeftSel.Items.Add(i.ToString());
            }
            CmbLeftSel.SelectedIndex = 0;
            BtSendCmd.Text = "設定";
            BtTest.Text = "列印測試";
            BtDelMac.Text = "刪除巨集";
            RadBEsp.Text = "Esc/Pos 指令集";
            RadBStar.Text = "StarLine 指令集";
            //-------- TSP700II 開機時自動搜尋頁首設定. 
            groupBox4.Text = "Star TSP700II 開機時自動搜尋頁首設定";
            RadBTopPowOn.Text = "啟用";
            RadBTopPowOff.Text = "禁用";
            BtTopPowSend.Text = "設定";
            LabTopPow.Text = "設定結果：請查看測試頁 SELVARO#1 BitC 和 BitD 的設定值";
            //-------- BSC10 資料啟印條件設定. 
            groupBox5.Text = "Star BSC10 資料啟印條件設定";
            RadBPrtStarLine.Text = "Line";
            RadBPrtStarPage.Text = "Page";
            BtPrtStarSend.Text = "設定";
            LabPrtStar.Text = "設定結果：請查看測試頁 SELVARO#2 BitA 的設定值";
            //-------- TSP650 列印區設定. 
            groupBox6.Text = "Star TSP650 可列印範圍設定";
            RadBWidth50.Text = "50.8mm";
            RadBWidth72.Text = "72mm";
            ChkBMaxWidth.Text = " 啟用最大列印數\n(僅EscPos 時有效)";
            BtPrtWidthSend.Text = "設定";
            LabPrtWidth.Text = "設定結果：請查看測試頁 SELVARO#4 Bit2~Bit0和Bit4 設定值";
            //-------- TSP700II 頁首位置設定. 
            groupBox7.Text = "Star TSP700II 頁首位置設定";
            BtPrtTopAdjSend.Text = "設定";
            LabPrtTopAdj.Text = "設定結果：請查看測試頁 SELVARO#9 BitF~Bit4 的設定值";
            // Clearing drops the 41 items the designer added; the loops below add the same number
            // again, in order from -10.0 mm to +10.0 mm.
            CmbTopSel.Items.Clear();
            CmbTopSel.Text = "請選擇頁首位置";
            CmbTopSel.SelectedIndex = -1;
            String str = "-";
            // Each pass adds two entries 0.5 mm apart, giving indices 0 to 19 for -10.0 mm down to
            // -0.5 mm; for i = 1 it adds -1.0 mm and -0.5 mm.
            for (i = 10; i >= 1; i--)
            {
                CmbTopSel.Items.Add( str + i.ToString() + ".0 mm");
                CmbTopSel.Items.Add(str + (i-1).ToString() + ".5 mm");
            }
            // Index 20 is zero. BtPrtTopAdjSend treats indices below 20 as minus and 20 upward as
            // plus, and counts half-millimetre steps from this entry.
            CmbTopSel.Items.Add("+00.0 mm");
            str = "+";
            // Adds indices 21 to 40 for +0.5 mm up to +10.0 mm.
            for (i = 0; i < 10; i++)
            {
                CmbTopSel.Items.Add(str + i.ToString() + ".5 mm");
                CmbTopSel.Items.Add(str + (i + 1).ToString() + ".0 mm");
            }

            //--------
            BtAPClose.Text = "關閉";
        }

        /// <summary>
        /// Resets the port area to the no-selection state: port inputs hidden, the COM settings and
        /// Check Port disabled, and all function controls disabled.
        /// </summary>
        private void ShDisp_init()
        {
            LabPortType.Visible = true;
            CmbPortType.Visible = true;
            TxtPortNo.Visible = false;
            LabPortNoEx.Visible = false;

            CmbPrinter.Visible = false;

            LabPortNo.Text = "";
            TxtPortNo.Text = "";
            LabPortNoEx.Text = "";
            TxtPortNo.Size = new System.Drawing.Size(30, 22);
            LabPortNoEx.Location = new System.Drawing.Point(130, 54);

            ComDisable();
            BtChkPrt.Enabled = false;
            RbFuncDisable();
        }

        /// <summary>
        /// Shows the input that suits the chosen connection and always disables the function
        /// controls, so any change of port type needs a new Check Port before commands can be sent
        /// again.
        /// </summary>
        private void CmbPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CmbPortType.SelectedIndex)
            {
                case 1:                //1: COM Port 選項.
                    LabPortNo.Visible = true;
                    TxtPortNo.Visible = true;
                    LabPortNoEx.Visible = true;
                    CmbPrinter.Visible = false;
                    LabPortNo.Text = "埠編號";
                    TxtPortNo.Text = "1";
                    LabPortNoEx.Text = "<-- 輸入Com 埠的編號, 例如 : 1, 2, 3 ....";
                    TxtPortNo.Size = new System.Drawing.Size(30, 22);
                    LabPortNoEx.Location = new System.Drawing.Point(130, 54);
                    TxtPortNo.Enabled = true;
                    // Only the COM branch enables the serial settings; every other branch disables
                    // them.
                    ComEnable();
                    //------- 開啟連結功能致能.  
                    BtChkPrt.Enabled = true;
                    RbFuncDisable();
                    RTxtMsg.Text = "請輸入 Com 埠的設定值後\n點擊 '印表機連結'";
                    Application.DoEvents();
                    break;
                case 2:                //2: LPT Port 選項.
                    LabPortNo.Visible = true;
                    TxtPortNo.Visible = true;
                    LabPortNoEx.Visible = true;
                    CmbPrinter.Visible = false;
                    LabPortNo.Text = "埠編號";
                    TxtPortNo.Text = "1";
                    LabPortNoEx.Text = "<-- 輸入LPT 埠的編號, 例如 : 1, 2, 3 ....";
                    TxtPortNo.Size = new System.Drawing.Size(30, 22);
                    LabPortNoEx.Location = new System.Drawing.Point(130, 54);
                    TxtPortNo.Enabled = true;
                    ComDisable();
                    //------- 開啟連結功能致能.  
                    BtChkPrt.Enabled = true;
                    RbFuncDisable();
                    RTxtMsg.Text = "請輸入 LPT 的埠編號後\n點擊 '印表機連結'";
                    Application.DoEvents();
                    break;
                case 3:                //3: USB 印表機選項.
                    LabPortNo.Visible = true;
                    TxtPortNo.Visible = false;
                    LabPortNoEx.Visible = true;
                    CmbPrinter.Visible = true;
                    LabPortNo.Text = "印表機名";

					// 預設名稱放置選擇.
					TxtPortNo.Text = "Star TSP700II (TSP743II)";
					// The default name depends on FuncSel: 3 gives the BSC10 name, 4 the TSP650II
					// name, and any other value the TSP700II name. The text box is hidden in this
					// branch, and BtChkPrt_Click builds the USB address from CmbPrinter.
					if (FuncSel == 3)
					{
						TxtPortNo.Text = "Star BSC10";
					}
					if (FuncSel == 4)
					{
						TxtPortNo.Text = "Star TSP650II Cutter (TSP654II)";
					}

					LabPortNoEx.Text = "<-- 輸入印表機名稱";
                    TxtPortNo.Size = new System.Drawing.Size(210, 22);
                    LabPortNoEx.Location = new System.Drawing.Point(350, 54);
                    CmbPrinter.Enabled = true;
                    TxtPortNo.Enabled = true;
                    ComDisable();
                    //------- 開啟連結功能致能.  
                    BtChkPrt.Enabled = true;
                    RbFuncDisable();
                    RTxtMsg.Text = "請選擇印表機名稱後\n點擊 '印表機連結'";
                    Application.DoEvents();
                    break;
                case 4:                //4: USB 虛擬InterFace 印表機選項.
                    LabPortNo.Visible = false;
                    TxtPortNo.Visible = false;
                    LabPortNoEx.Visible = false;
                    CmbPrinter.Visible = false;
                    LabPortNo.Text = "";
                    TxtPortNo.Text = "";
                    LabPortNoEx.Text = "";
                    TxtPortNo.Size = new System.Drawing.Size(30, 22);
                    LabPortNoEx.Location = new System.Drawing.Point(130, 54);
                    TxtPortNo.Enabled = true;
                    ComDisable();
                    //------- 開啟連結功能致能.  
                    BtChkPrt.Enabled = true;
                    RbFuncDisable();
                    RTxtMsg.Text = "請點擊 '印表機連結'";
                    Application.DoEvents();
                    break;
                case 5:                //5: Ethernet
                    LabPortNo.Visible = true;
                    TxtPortNo.Visible = true;
                    LabPortNoEx.Visible = true;
                    CmbPrinter.Visible = false;
					LabPortNo.Text = "IP 地址";
                    // Starts empty, and this empty value is what the search dialog below receives.
                    TxtPortNo.Text = "";
					LabPortNoEx.Text = "<-- 請輸入印表機IP 例如:192.168.1.20";
					TxtPortNo.Size = new System.Drawing.Size(160, 22);
					LabPortNoEx.Location = new System.Drawing.Point(260, 54);
					TxtPortNo.Enabled = true;
					ComDisable();
					//------- 開啟連結功能致能.  
					BtChkPrt.Enabled = true;
					RbFuncDisable();

                    //--------
                    S_Nic = new SearchNic();															//另開畫面 20130903新增
                    S_Nic.TopMost = true;																//置頂 20130903新增
                    S_Nic.MaximizeBox = false;															//去除視窗放大縮小按鈕 20130903新增
                    S_Nic.MinimizeBox = false;															//去除視窗放大縮小按鈕 20130903新增
                    S_Nic.ControlBox = false;															//去除視窗右上角的3個尺寸控制按鈕 20130903新增
					S_Nic.StrSelIP = TxtPortNo.Text;													//取得選擇的IP
					if (S_Nic.ShowDialog() == DialogResult.OK)											//加取 2013093新增
					{
						// Only an OK result replaces the address; any other result leaves the text
						// empty.
						TxtPortNo.Text = S_Nic.StrSelIP;
					}

                    BtChkPrt.Focus();

					// An empty address after the dialog means no printer was picked, so focus
					// moves to the box for manual entry.
					if (TxtPortNo.Text.Length == 0)
					{
						TxtPortNo.Focus();
						RTxtMsg.Text = "搜尋網路中的印表機失敗\n請手動輸入印表機的IP後\n點擊 '印表機連結' ";
						Application.DoEvents();										 
					}
					else
					{
						RTxtMsg.Text = "請點擊 '印表機連結'";
						Application.DoEvents();
					}


					break;
				case 6:                //6: BT 藍芽 COM Port 選項.
					LabPortNo.Visible = true;
					TxtPortNo.Visible = true;
					LabPortNoEx.Visible = true;
					CmbPrinter.Visible = false;
					// BtChkPrt_Click prefixes this number with BT:COM and sends no serial
					// settings.
					LabPortNo.Text = "虛擬Com埠編號.";
					TxtPortNo.Text = "3";
					LabPortNoEx.Text = "<-- 輸入藍芽虛擬 Com 埠的編號, 例如 : 1, 2, 3 ....";
					TxtPortNo.Size = new System.Drawing.Size(30, 22);
					LabPortNoEx.Location = new System.Drawing.Point(130, 54);
					TxtPortNo.Enabled = true;
					ComDisable();
					//------- 開啟連結功能致能.  
					BtChkPrt.Enabled = true;
					RbFuncDisable();
					RTxtMsg.Text = "請輸入藍芽虛擬 Com 埠的編號後\n點擊 '印表機連結' ";
					Application.DoEvents();
					break;
				default:               //0 及其他: 不顯示. 
					LabPortNo.Visible = false;
					TxtPortNo.Visible = false;
					LabPortNoEx.Visible = false;
					CmbPrinter.Visible = false;

					LabPortNo.Text = "";
					TxtPortNo.Text = "";
					LabPortNoEx.Text = "";
					TxtPortNo.Size = new System.Drawing.Size(30, 22);
					LabPortNoEx.Location = new System.Drawing.Point(130, 54);
					ComDisable();
					// ------- 開啟連結功能禁能.  
					BtChkPrt.Enabled = false;
					RbFuncDisable();
					RTxtMsg.Text = "請選擇印表機連接方法!";
					Application.DoEvents();
					break;
			}
        }

		//-------- ComPort 配置功能啟用. 
		private void ComEnable()
		{
			// Called only from the COM branch of CmbPortType_SelectedIndexChanged. After a
			// successful connection, BtChkPrt_Click disables the combo boxes again but leaves
			// their labels enabled.
			LabBaud.Enabled = true;
			CmbBaud.Enabled = true;
			LabParity.Enabled = true;
			CmbParity.Enabled = true;
			LabDataBit.Enabled = true;
			CmbDataBit.Enabled = true;
			LabStopBit.Enabled = true;
			CmbStopBit.Enabled = true;
			LabFlCtl.Enabled = true;
			CmbFlCtl.Enabled = true;
		}

		//-------- ComPort 配置功能關澤. 
		private void ComDisable()
		{
			// Called for every non-COM choice and by ShDisp_init, so the serial settings can be
			// edited only while COM is chosen.
			LabBaud.Enabled = false;
			CmbBaud.Enabled = false;
			LabParity.Enabled = false;
			CmbParity.Enabled = false;
			LabDataBit.Enabled = false;
			CmbDataBit.Enabled = false;
			LabStopBit.Enabled = false;
			CmbStopBit.Enabled = false;
			LabFlCtl.Enabled = false;
			CmbFlCtl.Enabled = false;
		}

		//-------- 功能啟用. 
		private void RbFuncEnable()
		{
			// Enables every function control and resets each choice to its default: StarLine mode,
			// top search enabled, Page, and 50.8 mm with maximum area on. RbFuncDisable sets the
			// same defaults, so each connection attempt discards earlier choices in these radio
			// buttons and the check box.
			LabLfTxt.Enabled = true;
			CmbLeftSel.Enabled = true;
			BtSendCmd.Enabled = true;
			RadBEsp.Enabled = true;
			RadBStar.Enabled = true;
			BtTest.Enabled = true;
			BtDelMac.Enabled = true;
			RadBStar.Checked = true;
			// While the placeholder is still selected, the margin send button and its mode buttons
			// stay off until CmbLeftSel_SelectedIndexChanged sees a real value.
			if (CmbLeftSel.SelectedIndex == 0)
			{
				BtSendCmd.Enabled = false;
				RadBEsp.Enabled = false;
				RadBStar.Enabled = false;
			}

			LabTopPow.Enabled = true;
			RadBTopPowOn.Enabled = true;
			RadBTopPowOff.Enabled = true;
			BtTopPowSend.Enabled = true;
			RadBTopPowOn.Checked = true;

			LabPrtStar.Enabled = true;
			RadBPrtStarLine.Enabled = true;
			RadBPrtStarPage.Enabled = true;
			BtPrtStarSend.Enabled = true;
			RadBPrtStarPage.Checked = true;

			LabPrtWidth.Enabled = true;
			RadBWidth50.Enabled = true;
			RadBWidth72.Enabled = true;
			ChkBMaxWidth.Enabled = true;
			BtPrtWidthSend.Enabled = true;
			RadBWidth50.Checked = true;
			ChkBMaxWidth.Checked = true;

			CmbTopSel.Enabled = true;
			BtPrtTopAdjSend.Enabled = true;
			LabPrtTopAdj.Enabled = true;
			// The top position list starts with no selection (-1), so its send button waits for
			// CmbTopSel_SelectedIndexChanged.
			if (CmbTopSel.SelectedIndex < 0)
			{
				BtPrtTopAdjSend.Enabled = false;
			}
		}

		//-------- 功能禁能. 
		private void RbFuncDisable()
		{
			// Disables all function controls; the Checked assignments match RbFuncEnable, so both
			// methods leave the same default choices.
			LabLfTxt.Enabled = false;
			CmbLeftSel.Enabled = false;
			BtSendCmd.Enabled = false;
			RadBEsp.Enabled = false;
			RadBStar.Enabled = false;
			BtTest.Enabled = false;
			BtDelMac.Enabled = false;
			RadBStar.Checked = true;

			LabTopPow.Enabled = false;
			RadBTopPowOn.Enabled = false;
			RadBTopPowOff.Enabled = false;
			BtTopPowSend.Enabled = false;
			RadBTopPowOn.Checked = true;

			LabPrtStar.Enabled = false;
			RadBPrtStarLine.Enabled = false;
			RadBPrtStarPage.Enabled = false;
			BtPrtStarSend.Enabled = false;
			RadBPrtStarPage.Checked = true;

			LabPrtWidth.Enabled = false;
			RadBWidth50.Enabled = false;
			RadBWidth72.Enabled = false;
			ChkBMaxWidth.Enabled = false;
			BtPrtWidthSend.Enabled = false;
			RadBWidth50.Checked = true;
			ChkBMaxWidth.Checked = true;

			CmbTopSel.Enabled = false;
			BtPrtTopAdjSend.Enabled = false;
			LabPrtTopAdj.Enabled = false;
		}

		//-------- 連結印表機. 
		private void BtChkPrt_Click(object sender, EventArgs e)
		{
			// Both fields are cleared first, so a branch that sets no name leaves sPortName empty,
			// and the check after the switch treats that as no connection.
			sPortName = "";
			sPortSet = "";
			// 設定連接埠.
			BtChkPrt.Enabled = false;				// 暫時不致能.
			RbFuncDisable();
			RTxtMsg.Text = "連結中.... 請稍候!";
			// DoEvents repaints the message before the open call below, which passes a 10000
			// timeout and can block the form until it returns.
			Application.DoEvents();
			//--------
			try
			{
				switch (CmbPortType.SelectedIndex)
				{
					// Index 0 is the placeholder. sPortName stays empty, so the else branch below
					// writes its own message and re-enables Check Port.
					case 0:
						RTxtMsg.Text = "請選擇印表機連接方法!!";
						Application.DoEvents();
						CmbPortType.Focus();
						break;
					case 1:
						//-------- Port 設定. 
						//-------- COM[X] 
						sPortName = "COM" + TxtPortNo.Text.Trim();
						// Builds the five comma-separated fields that RS_GetPort splits; with the
						// defaults the result is 9600,n,8,1,h. The index checks follow the list
						// order set in SetSelCont.
						sPortSet = CmbBaud.SelectedItem.ToString() + ",";
						if (CmbParity.SelectedIndex == 0) sPortSet += "n,";
						if (CmbParity.SelectedIndex == 1) sPortSet += "e,";
						if (CmbParity.SelectedIndex == 2) sPortSet += "o,";

						if (CmbDataBit.SelectedIndex == 0) sPortSet += "8,";
						if (CmbDataBit.SelectedIndex == 1) sPortSet += "7,";

						if (CmbStopBit.SelectedIndex == 0) sPortSet += "1,";

						if (CmbFlCtl.SelectedIndex == 0) sPortSet += "n";		// 無流量控制. 
						if (CmbFlCtl.SelectedIndex == 1) sPortSet += "h";		// 硬體流量控制. 
						break;
					case 2:
						//-------- LPT[X] 
						sPortName = "LPT" + TxtPortNo.Text.Trim();
						sPortSet = "";
						break;
					case 3:
						//------- USBPRN:[Printer Name]. 
						if (CmbPrinter.SelectedIndex >= 0)
						{
							// The address is USBPRN: followed by the printer name exactly as
							// listed.
							sPortName = "USBPRN:" + CmbPrinter.SelectedItem.ToString();
						}
						else
						{
							// Without a selection the name stays empty, and the else branch after
							// the switch handles it.
							sPortName = "";
							RTxtMsg.Text = "請選擇印表機名稱!!";
							Application.DoEvents();
							CmbPrinter.Focus();
						}
						sPortSet = "";
						break;
					case 4:
						//------- USBVEN:
						sPortName = "USBVEN:";
						sPortSet = "";
						break;
					case 5:
						//------- TCP:[IP Addr].
						sPortName = "TCP:" + TxtPortNo.Text.Trim();
						sPortSet = "";
						break;
					case 6:
						//-------- COM[X] 
						sPortName = "BT:COM" + TxtPortNo.Text.Trim();
						sPortSet = "";
						break;
				}
				//--------
				if (sPortName != "")
				{
					// On success the connection inputs are locked; choosing another port type in
					// CmbPortType is what unlocks Check Port again.
					if (PrtOnlineChk() == true)
					{
						//-------- 印表機連線成功. 
						RbFuncEnable();
						BtChkPrt.Enabled = false;
						TxtPortNo.Enabled = false;
						CmbBaud.Enabled = false;
						CmbParity.Enabled = false;
						CmbDataBit.Enabled = false;
						CmbStopBit.Enabled = false;
						CmbFlCtl.Enabled = false;
						//-------- 印表機選項.
						CmbPrinter.Enabled = false;
					}
					else
					{
						// On failure the function controls stay off and Check Port is enabled for
						// another try; PrtOnlineChk has already written the reason.
						RbFuncDisable();
						CmbPortType.Focus();
						BtChkPrt.Enabled = true;
					}
				}
				else
				{
					RTxtMsg.Text = "請選擇印表機連接方法!";
					CmbPortType.Focus();
					BtChkPrt.Enabled = true;
					Application.DoEvents();
				}

			}
			catch (ArgumentOutOfRangeException ece)
			{
				// Only ArgumentOutOfRangeException is caught here; other exceptions raised while
				// building the settings are not handled in this method.
				RTxtMsg.Text = "錯誤:\n" + ece.ToString();
				RTxtMsg.Focus();
				BtChkPrt.Enabled = true;
				Application.DoEvents();
			}

		}

		//---------- 判斷印表機連線狀態函式 ------------- 
		private Boolean PrtOnlineChk()
		{
			// Reset first so that every failure path below returns false.
			onlineStatus = false;

			//-------- 若為RS232(COM) 連結且baud rate 設定快於57600 跳離此一函數走另一函數來做偵測. 20130326 added
			if ((CmbPortType.SelectedIndex == 1) && Convert.ToInt32(CmbBaud.SelectedItem.ToString()) >= 57600)
			{
				// COM at 57600 baud or above goes through System.IO.Ports. On this path success
				// means only that the port opened, because no printer status is read.
				RsPort = RS_GetPort(RsPort, sPortName, sPortSet, 10000);
				if (RsPort == null || RsPort.IsOpen == false)
				{
					RTxtMsg.Text = "連接埠: " + sPortName + "\n\n 連結失敗!";
					Application.DoEvents();
				}
				else
				{
					onlineStatus = true;
					RTxtMsg.Text = "連接埠: " + sPortName + "\n\n 連結成功!";
					Application.DoEvents();
				}

				// The serial port is closed again right away; ByteToPrinter reopens it for each
				// send.
				if (RsPort != null) RsReleasePort(RsPort);
			}
			else
			{
				try
				{
					sPort = Factory.I.GetPort(sPortName, sPortSet, 10000);		// 連結 Port 使用. 
					onlineStatus = sPort.GetOnlineStatus();						// 原來的判定online
					if (onlineStatus == false)
					{
						RTxtMsg.Text = "連接埠: " + sPortName + "\n\n 離線中!";
						Application.DoEvents();
					}
					else
					{
						RTxtMsg.Text = "連接埠: " + sPortName + "\n\n 連結成功!";
						Application.DoEvents();
					}
				}
				catch
				{
					// Any exception from opening the port or reading its status, including a
					// PortException, ends here and is reported as a failed connection.
					RTxtMsg.Text = "連接埠: " + sPortName + "\n\n 連結失敗!";
					Application.DoEvents();
				}
				finally
				{
					if (sPort != null) Factory.I.ReleasePort(sPort);			// 釋放 Port.
				}
			}
            return onlineStatus;
        }

        //-------- 離開工具程式. 
        private void BtAPClose_Click(object sender, EventArgs e)
        {
            // Ends the process at once instead of closing the form.
            Environment.Exit(Environment.ExitCode);
        }

        //------------------ 送印表機指令 ---------------------
        private void printToPrinter(string prnData)
        {
            byte[] cmdBytes;

            // Encoding.Default turns each character into bytes using the platform's default
            // encoding; characters below 0x80, such as the control codes and test text used here,
            // become one byte each.
            cmdBytes = System.Text.Encoding.Default.GetBytes(prnData);
            ByteToPrinter(cmdBytes);
        }

        //-------- 獨立取出之函數  -------- 
        private void ByteToPrinter(byte[] prnData)
		{
			//-------- 若為RS232(COM) 連結且baud rate 設定快於57600 跳離此一函數走另一函數來做偵測. 20130326 added
			if ((CmbPortType.SelectedIndex == 1) && Convert.ToInt32(CmbBaud.SelectedItem.ToString()) >= 57600)
			{
				// Uses the same split as PrtOnlineChk: fast COM opens a new SerialPort for every
				// send and closes it again below.
				RsPort = RS_GetPort(RsPort, sPortName, sPortSet, 10000);
				if (RsPort == null || RsPort.IsOpen == false)
				{
					RTxtMsg.Text = "  寫入失敗 \n\n" + "  連接埠連結失敗 \n";
					Application.DoEvents();
				}
				else
				{
					//---- 將指定的 Byte 陣列 寫入指定之Port. 
					if (prnData.Length > 0)
					{
						// An empty array skips the write and leaves the earlier progress message
						// in place.
						try
						{
							sending = true;
							// Writes the whole array in one call, within the 10000 ms write
							// timeout set in RS_GetPort.
							RsPort.Write(prnData, 0, prnData.Length);
							RTxtMsg.Text = "  設定成功 \n\n";
							Application.DoEvents();
						}
						catch
						{
							// Runs while sending is still true, so RsReleasePort leaves the port
							// open here; the port is closed after finally clears the flag.
							RsReleasePort(RsPort);
							RTxtMsg.Text = "  ** 設定失敗 ** \n\n" + "  連接埠寫入失敗 \n";
							Application.DoEvents();
						}
						finally
						{
							sending = false;
						}
					}
					if (RsPort != null) RsReleasePort(RsPort);										// 釋放 Port.
				}
			}
			else
			{
				//---- Port Open & TX 指令傳送. 
				onlineStatus = false;
				try
				{
					sPort = Factory.I.GetPort(sPortName, sPortSet, 10000);						// 連結 Port 使用. 
					// The online status is read before writing, so an offline printer gets a
					// message instead of data.
					onlineStatus = sPort.GetOnlineStatus();
				}
				catch (PortException)
				{
					//-------- Port 連結失敗中斷工作!. 
					RTxtMsg.Text = "  設定失敗 \n\n" + "  連接埠連結失敗 \n";
					Application.DoEvents();
					// Releases whatever sPort holds before leaving; only a PortException reaches
					// this block.
					if (sPort != null) Factory.I.ReleasePort(sPort);							// 釋放 Port.
					return;
				}

				if (onlineStatus == false)
				{
					//-------- 印表機離線!!. 
					RTxtMsg.Text = "  ** 設定失敗 ** \n\n" + "  印表機離線中(OFF_LINE) \n";
					Application.DoEvents();
				}
				else
				{
					//---- 將指定的 Byte 陣列 寫入指定之Port. 
					uint Len = 0;
					uint PreLen;
					// WritePort may accept only part of the buffer, so the loop resumes at offset
					// Len until every byte is sent. For a 22-byte command, a first write of 16
					// bytes leaves 6 bytes for the next call.
					while (prnData.Length > Len)											// 進行資料 TX 指令. 
					{
						// PreLen records the offset before each write, so a call that accepts
						// nothing is detected and the loop cannot spin forever.
						PreLen = Len;
						try
						{
							Len += sPort.WritePort(prnData, Len, (uint)prnData.Length - Len);
						}
						catch (PortException)
						{
							//-------- 指令傳送失敗. 
							RTxtMsg.Text = "  ** 設定失敗 ** \n\n" + "  連接埠連結失敗 \n";
							Application.DoEvents();

							// Releases the port here because this return skips the release at the
							// end of the method.
							Factory.I.ReleasePort(sPort);
							return;
						}
						//-------- 判定 TX 資料. 
						if (PreLen == Len)
						{
							//-------- 指令傳送無法完成. 
							RTxtMsg.Text = "  ** 設定失敗 ** \n\n" + "  設定命令傳送無法完成 \n";
							Application.DoEvents();
							Factory.I.ReleasePort(sPort);
							return;
						}
					}
					//-------- 指令傳送完成. 
					RTxtMsg.Text = "  設定成功 \n\n";
					Application.DoEvents();
				}
				if (sPort != null) Factory.I.ReleasePort(sPort);	// 釋放 Port.
			}
		}

		//-------- RS232(COM) 連結且baud rate 設定快於57600 獨立取出之函數  -------- 
		private SerialPort RS_GetPort(SerialPort Rs232_Port, String PortName, String PortSet, int Rs_TimeOut)
		{
			try
			{
				Boolean valid = true;

				// The Rs232_Port argument is replaced by a new object; the callers assign the
				// returned value back to RsPort.
				Rs232_Port = new SerialPort();															// Create a new SerialPort object with default settings.          
				Rs232_Port.PortName = PortName;
				// ---- Port 設定. 
				string[] set;
				// Expects the five fields that BtChkPrt_Click builds. With fewer fields the
				// indexing below throws, and the outer catch turns that into a message and a null
				// result.
				set = PortSet.Split(',');

				// Only these rates are accepted. The callers reach this method only at 57600 or
				// 115200, because lower rates take the StarIO path.
				if ((set[0].Trim() == "4800") ||
					(set[0].Trim() == "9600") ||
					(set[0].Trim() == "19200") ||
					(set[0].Trim() == "38400") ||
					(set[0].Trim() == "57600") ||
					(set[0].Trim() == "115200"))
				{
					Rs232_Port.BaudRate = Convert.ToInt32(set[0].Trim());
				}
				else
				{
					valid = false;
				}
				// ToUpper lets the lower-case letters from BtChkPrt_Click match. Any other letter
				// marks the settings invalid, but parsing continues so that every field is
				// checked.
				switch (set[1].Trim().ToUpper())						// N-none, O-odd, E-even. 
				{
					case "N":
						Rs232_Port.Parity = System.IO.Ports.Parity.None;
						break;
					case "O":
						Rs232_Port.Parity = System.IO.Ports.Parity.Odd;
						break;
					case "E":
						Rs232_Port.Parity = System.IO.Ports.Parity.Even;
						break;
					default:
						valid = false;
						break;
				}

				switch (set[2].Trim().ToUpper())						// 7, 8
				{
					case "7":
					case "8":
						Rs232_Port.DataBits = Convert.ToInt32(set[2].Trim());
						break;
					default:
						valid = false;
						break;
				}

				switch (set[3].Trim().ToUpper())						// 1
				{
					case "1":
						Rs232_Port.StopBits = System.IO.Ports.StopBits.One;
						break;
					default:
						valid = false;
						break;
				}

				switch (set[4].Trim().ToUpper())					// H-Hardware, S-Software, N-none.
				{
					// Hardware flow uses RTS/CTS handshaking and also raises DTR and RTS.
					case "H":
						Rs232_Port.Handshake = System.IO.Ports.Handshake.RequestToSend;
						Rs232_Port.DtrEnable = true;
						Rs232_Port.RtsEnable = true;
						break;
					case "N":
						Rs232_Port.Handshake = System.IO.Ports.Handshake.None;
						Rs232_Port.DtrEnable = false;
						Rs232_Port.RtsEnable = false;
						break;
					// X selects software XOn/XOff flow control.
					case "X":
						Rs232_Port.Handshake = System.IO.Ports.Handshake.XOnXOff;
						Rs232_Port.DtrEnable = false;
						Rs232_Port.RtsEnable = false;
						break;
					default:
						valid = false;
						break;
				}
				// Timeouts under 500 ms are rejected; both callers pass 10000, which becomes the
				// read and write timeout in milliseconds.
				if (Rs_TimeOut >= 500)
				{
					Rs232_Port.ReadTimeout = Rs_TimeOut;
					Rs232_Port.WriteTimeout = Rs_TimeOut;
				}
				else
				{
					valid = false;
				}

				//-------- Port 連結. 
				if (valid == false)
				{
					// Invalid settings return null without opening the port, and the callers treat
					// null as a failed connection.
					RTxtMsg.Text = "Com 埠設定錯誤,請檢查設定值\n";
					Application.DoEvents();
					return null;
				}
				if ((Rs232_Port != null) && Rs232_Port.IsOpen != true)
				{
					// Open throws if the port does not exist or is in use; the catch below reports
					// it and returns null.
					Rs232_Port.Open();
				}
				return Rs232_Port;
			}
			catch (Exception ex)
			{
					// The full exception text, including its stack trace, is shown in the message
					// box.
					RTxtMsg.Text = "Com 埠無法開啟:(" + ex.ToString() + ")";
					Application.DoEvents();
				return null;
			}
		}

		//-------- RS232(COM) 連結且baud rate 設定快於57600 獨立取出之函數  -------- 
		private void RsReleasePort(SerialPort Rs_Port)
		{
			try
			{
				// While sending is true the close is skipped, so a call from inside a write
				// failure leaves the port open until the caller releases it later.
				if (sending == false)
				{
					if (Rs_Port != null && Rs_Port.IsOpen == true)
					{
						//-------- Port 關閉. 
						Rs_Port.Close();
					}
				}
			}
			catch (Exception e)
			{
				RTxtMsg.Text = "Com 埠關閉失敗\n" + e.ToString() + "\n";
				Application.DoEvents();
			}
		}

		//------------------------------------------------ 
		// 依工具單一用途設定顯示內容. 
		//------------------------------------------------ 
		private void SetSingFun(int FunSel)
		{
			// Shows one function group at Top 195 with the Close button 60 pixels below it, or for
			// any other value stacks all groups 60 pixels apart; the form height is then fitted to
			// the button.
			switch (FunSel)
			{
				case 1:
					//------- 左邊值設定; 
					this.Text = "Star TSP700II 左邊界巨集設定工具";
					groupBox3.Visible = true;			// 左邊界設定. 
					groupBox4.Visible = false;			// TOP CATCH 設定. 
					groupBox5.Visible = false;			// BSC10 同步啟印設定. 
					groupBox6.Visible = false;			// 印字範圍設定. 
					groupBox7.Visible = false;			// 印字上邊界設定. 

					groupBox3.Top = 195;
					BtAPClose.Top = groupBox3.Top + 60;
					break;
				case 2:
					//-------  TOP CATCH 設定; 
					this.Text = "Star TSP700II 開機時自動搜尋頁首設定工具";
					groupBox3.Visible = false;			// 左邊界設定. 
					groupBox4.Visible = true;			// TOP CATCH 設定. 
					groupBox5.Visible = false;			// BSC10 同步啟印設定. 
					groupBox6.Visible = false;			// 印字範圍設定. 
					groupBox7.Visible = false;			// 印字上邊界設定. 
					groupBox4.Top = 195;
					BtAPClose.Top = groupBox4.Top + 60;
					break;
				case 3:
					//-------- BSC10 同步啟印設定. 
					this.Text = "Star BSC10 資料啟印條件設定工具";
					groupBox3.Visible = false;			// 左邊界設定. 
					groupBox4.Visible = false;			// TOP CATCH 設定. 
					groupBox5.Visible = true;			// BSC10 同步啟印設定. 
					groupBox6.Visible = false;			// 印字範圍設定. 
					groupBox7.Visible = false;			// 印字上邊界設定. 
					groupBox5.Top = 195;
					BtAPClose.Top = groupBox5.Top + 60;
					break;
				case 4:
					//-------- 印字範圍設定. 
					this.Text = "Star TSP650 可列印範圍設定工具";
					groupBox3.Visible = false;			// 左邊界設定. 
					groupBox4.Visible = false;			// TOP CATCH 設定. 
					groupBox5.Visible = false;			// BSC10 同步啟印設定. 
					groupBox6.Visible = true;			// 印字範圍設定. 
					groupBox7.Visible = false;			// 印字上邊界設定. 
					groupBox6.Top = 195;
					BtAPClose.Top = groupBox6.Top + 60;
					break;
				case 5:
					//-------- 印字上邊界設定. 
					this.Text = "Star TSP700II 頁首位置設定工具";
					groupBox3.Visible = false;			// 左邊界設定. 
					groupBox4.Visible = false;			// TOP CATCH 設定. 
					groupBox5.Visible = false;			// BSC10 同步啟印設定. 
					groupBox6.Visible = false;			// 印字範圍設定. 
					groupBox7.Visible = true;			// 印字上邊界設定. 
					groupBox7.Top = 195;
					BtAPClose.Top = groupBox7.Top + 60;
					break;
				default:
					//--------
					this.Text = "Star Micronics 印表機功能設定工具";
					// groupBox7 is not set in this branch and keeps its designer visibility.
					groupBox3.Visible = true;			// 左邊界設定. 
					groupBox4.Visible = true;			// TOP CATCH 設定. 
					groupBox5.Visible = true;			// BSC10 同步啟印設定. 
					groupBox6.Visible = true;			// 印字範圍設定. 

					groupBox3.Top = 195;
					groupBox4.Top = groupBox3.Top + 60;
					groupBox5.Top = groupBox4.Top + 60;
					groupBox6.Top = groupBox5.Top + 60;
					groupBox7.Top = groupBox6.Top + 60;
					BtAPClose.Top = groupBox7.Top + 60;
					break;
			}
			// Height is the Close button top plus 75: FuncSel 4 puts the button at 255 and gives
			// 330, while the stacked layout puts it at 495 and gives 570.
			this.Height = BtAPClose.Top + 75;
		}

		//-------- Left Margin 左邊界下拉選單事件
		private void CmbLeftSel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Everything is disabled first and re-enabled only for a real margin value, so
			// choosing the placeholder again turns these controls off.
			BtSendCmd.Enabled = false;
			RadBEsp.Enabled = false;
			RadBStar.Enabled = false;
			if (CmbLeftSel.SelectedIndex > 0)
			{
				BtSendCmd.Enabled = true;
				RadBEsp.Enabled = true;
				RadBStar.Enabled = true;
			}
		}

		//-------- 設定印表機左邊界巨集 
		private void BtSendCmd_Click(object sender, EventArgs e)
		{
			RTxtMsg.Text = "  設定值傳送中....";
			Application.DoEvents();
			//------
			string strPrn = "";
			string strPrnSar = "";
			string CMD = "";
			//--------
			if (CmbLeftSel.SelectedIndex > 0)
			{
				//-------- StarLine Mode 設定. 
				CMD = strPrn + Char.ConvertFromUtf32(CmbLeftSel.SelectedIndex - 1);
				// In Esc/Pos mode the value is multiplied by 12 and followed by a NUL character:
				// margin 3 gives code 36 and margin 10 gives 120.
				if (RadBEsp.Checked == true)
				{
					//-------- Esc/Pos Mode 設定. 
					CMD = strPrnSar + Char.ConvertFromUtf32((CmbLeftSel.SelectedIndex - 1) * 12) + "\0";
				}
				byte[] cmdBytes;
				// Every code is at most 120, below 0x80, so each becomes one byte under
				// Encoding.Default.
				cmdBytes = System.Text.Encoding.Default.GetBytes(CMD);
                ByteToPrinter(cmdBytes);
			}
        }

		// 列印測試. 
		private void BtTest_Click(object sender, EventArgs e)
		{
			RTxtMsg.Text = "  列印測試中....";
			Application.DoEvents();
			//------
			string strTemp = "Left Margin Poistion Test";
			string strEnter = "\n";
			sSwCMD = "";
			// Builds ten copies of the test line, each ending in a line feed, and sends them as
			// text through printToPrinter.
			for (int i = 0; i < 10; i++)
			{
				sSwCMD += strTemp;
				sSwCMD += strEnter;
			}
			printToPrinter(sSwCMD);
		}

		//-------- 刪除印表機巨集
		private void BtDelMac_Click(object sender, EventArgs e)
		{
			RTxtMsg.Text = "  巨集刪除中....";
			Application.DoEvents();
			//------
			byte[] cmdBytes = { 0x1b, 0x1d, 0x2b, 0x01, 0x00, 0x00, 0x00 };
			// Sends a fixed seven-byte sequence through the same path as the other settings.
			ByteToPrinter(cmdBytes);
		}

		//-------- TSP700II Top Search @ Power ON 設定. 
		private void BtTopPowSend_Click(object sender, EventArgs e)
		{
			// This placeholder array is replaced by one of the two 22-byte sequences; setRdy keeps
			// it from being sent when neither radio button is checked.
			byte[] cmdBytes = new byte[16];
			int setRdy = 0;
			//------
			RTxtMsg.Text = "   設定值傳送中....";
			Application.DoEvents();
			//------
			if (RadBTopPowOn.Checked == true)
			{
				// Each sequence is two 11-byte commands. The enable and disable versions differ
				// only in the fourth byte, and the second command is identical in both.
				cmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2b, 0x31, 0x33, 0x30, 0x30, 0x30, 0x0a, 0x00,
									0x1b, 0x1d, 0x23, 0x54, 0x30, 0x30, 0x30, 0x30, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			if (RadBTopPowOff.Checked == true)
			{
				cmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2d, 0x31, 0x33, 0x30, 0x30, 0x30, 0x0a, 0x00,
									0x1b, 0x1d, 0x23, 0x54, 0x30, 0x30, 0x30, 0x30, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			//------
			if (setRdy == 1)
			{

				ByteToPrinter(cmdBytes);
			}

		}

		//-------- BSC10 Print Star Control 設定. 
		private void BtPrtStarSend_Click(object sender, EventArgs e)
		{
			byte[] cmdBytes = new byte[16];
			int setRdy = 0;
			//------
			RTxtMsg.Text = "   設定值傳送中....";
			Application.DoEvents();
			//------
			if (RadBPrtStarLine.Checked == true)
			{
				// Line and Page also differ only in the fourth byte of the first command; the
				// second 11 bytes match those sent by BtTopPowSend.
				cmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2d, 0x32, 0x30, 0x34, 0x30, 0x30, 0x0a, 0x00,
									0x1b, 0x1d, 0x23, 0x54, 0x30, 0x30, 0x30, 0x30, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			if (RadBPrtStarPage.Checked == true)
			{
				cmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2b, 0x32, 0x30, 0x34, 0x30, 0x30, 0x0a, 0x00,
									0x1b, 0x1d, 0x23, 0x54, 0x30, 0x30, 0x30, 0x30, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			//------
			if (setRdy == 1)
			{
				ByteToPrinter(cmdBytes);

			}
		}

		//-------- TSP650II Print Area Setting 設定. 
		private void BtPrtWidthSend_Click(object sender, EventArgs e)
		{
			byte[] cmdBytes = new byte[1];
			byte[] subCmdBytes = new byte[1];
			int setRdy = 0;
			//------
			RTxtMsg.Text = "   設定值傳送中....";
			Application.DoEvents();
			//------
			if (ChkBMaxWidth.Checked)
			{
				// The first 11-byte command depends only on the maximum-area check box, and both
				// branches set setRdy, so a command is always sent.
				cmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2b, 0x34, 0x30, 0x30, 0x31, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			else
			{
				cmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2d, 0x34, 0x30, 0x30, 0x31, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			//------
			if (RadBWidth50.Checked == true)
			{
				// 50.8 mm appends three 11-byte commands (33 bytes) and 72 mm appends two (22
				// bytes), so 44 or 33 bytes are sent in total; both end with the same 11 bytes
				// used by the other setting buttons.
				subCmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2d, 0x34, 0x30, 0x30, 0x30, 0x37, 0x0a, 0x00,
									  0x1b, 0x1d, 0x23, 0x2b, 0x34, 0x30, 0x30, 0x30, 0x33, 0x0a, 0x00,
									  0x1b, 0x1d, 0x23, 0x54, 0x30, 0x30, 0x30, 0x30, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			if (RadBWidth72.Checked == true)
			{
				subCmdBytes = new byte[]{0x1b, 0x1d, 0x23, 0x2d, 0x34, 0x30, 0x30, 0x30, 0x37, 0x0a, 0x00,
									  0x1b, 0x1d, 0x23, 0x54, 0x30, 0x30, 0x30, 0x30, 0x30, 0x0a, 0x00};
				setRdy = 1;
			}
			//------
			if (setRdy == 1)
			{
				// Puts the check box command first and the width commands after it in one buffer,
				// so ByteToPrinter opens the port only once.
				byte[] allBytes = new byte[cmdBytes.Length + subCmdBytes.Length ];
				cmdBytes.CopyTo(allBytes, 0);
				subCmdBytes.CopyTo(allBytes, cmdBytes.Length);
				ByteToPrinter(allBytes);
			}
		}

		//-------- TSP700II Print Top Adjust 設定. 
		private void BtPrtTopAdjSend_Click(object sender, EventArgs e)
		{
			// Returns when no position is chosen, the same state in which
			// CmbTopSel_SelectedIndexChanged disables the button.
			if (CmbTopSel.SelectedIndex == -1) return;

			RTxtMsg.Text = "   設定值傳送中....";
			Application.DoEvents();
			//----
			String SwCmd = "\x001B\x001D#-9FFF0\n\0";
			int dat;
			if (CmbTopSel.SelectedIndex < 20)
			{
				//--- minus
				dat = 20 - CmbTopSel.SelectedIndex;
				SwCmd = SwCmd + "\x001B\x001D#+98";
			}
			else
			{
				//---- plus
				dat = CmbTopSel.SelectedIndex - 20;
				SwCmd = SwCmd + "\x001B\x001D#+90";
			}

			// Writes dat as two hex digits and then a 0 digit, followed by SwCmd_End and
			// SwWrRestSelf. dat 20 gives the digits 1 and 4, because 20 / 16 = 1 and 20 % 16 = 4;
			// dat never exceeds 20, so both Bit2Str indices stay in range.
			SwCmd = SwCmd + Bit2Str[(dat / 16)] + Bit2Str[(dat % 16)] + Bit2Str[0] + SwCmd_End + SwWrRestSelf;
			// printToPrinter encodes the string and hands the bytes to ByteToPrinter.
			printToPrinter(SwCmd);

		}

		private void CmbTopSel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Enables the send button only while a position is selected.
			BtPrtTopAdjSend.Enabled = false;
			if (CmbTopSel.SelectedIndex >= 0)
			{
				BtPrtTopAdjSend.Enabled = true;
			}
		}
	}
}
