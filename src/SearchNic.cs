/*
 * Shows a dialog that searches the network for printers through StarIO and lets the user pick one,
 * whose address is returned through StrSelIP. A caller can seed that address through the
 * constructor or the property. The address changes only when a search finds printers and the user
 * confirms a selection. Each search fills the combo box and a parallel address array in the same
 * order. The close button's caption, switched by the search outcome, decides whether the selected
 * entry is copied back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace WeldeLio
{
    public class SearchNic : Form
    {
        /// <summary>
        /// Holds the result address: it starts empty or seeded, and only BtSelOK_Click replaces it.
        /// </summary>
        private string IPSel = "";
        /// <summary>
        /// Null until the first search; each search rebuilds it with one slot per port found.
        /// </summary>
        private string[] printerIPs;

        private Button BtSearchNic;
        private ComboBox CmbSelNic;
        private Button BtSelOK;
        private IContainer components = null;

        public SearchNic()
        {
            InitializeComponent();
        }

        public SearchNic(string StrIP)
        {
            InitializeComponent();
            IPSel = StrIP; 
        }

        public string StrSelIP
        {
            get { return IPSel; }
            set { IPSel = value; }
        }

        //=============================================================Form
        private void SearchNic_Load(object sender, EventArgs e)
        {
            // These captions replace the designer's English captions at load, and the blank
            // disabled entry keeps the combo from offering a choice before any search.
            BtSearchNic.Text = "搜尋網路印表機";
            CmbSelNic.Items.Clear();
            CmbSelNic.Items.Add("");
            CmbSelNic.SelectedIndex = 0;
            CmbSelNic.Enabled = false;
            BtSelOK.Text = "關閉";
            BtSelOK.Enabled = true;
        }
        //============================================================Form

        private void BtSearchNic_Click(object sender, EventArgs e)
        {
            try
            {
                CmbSelNic.Items.Clear();
                CmbSelNic.SelectedIndex = -1;
                CmbSelNic.Enabled = false;
                BtSelOK.Enabled = false;
                BtSearchNic.Enabled = false;
                // Lets the cleared, disabled controls repaint before the search call, which holds
                // the UI thread until it returns.
                Application.DoEvents();

                ArrayList PortList = StarMicronics.StarIO.Function.IFUNC.SearchPrinter("TCP:");
                
                // Numbers the shown entries from 1, so the matching array slot is x - 1.
                int x = 1;
                printerIPs = new string[PortList.Count];
                string itemText = "";
                string strIP = "";

                foreach (StarMicronics.StarIO.PortInfo p in PortList)
                {
                    strIP = p.portName.Substring(4, p.portName.Length - 4);
                    itemText = x + ". " + p.modelName + " / IP: " + strIP;
                    CmbSelNic.Items.Add(itemText);
                    // printerIPs is filled in the same order as the combo items, so a combo index
                    // maps directly to its address.
                    this.printerIPs[x - 1] = strIP;
                    x++;
                }

                if (PortList.Count > 0)
                {
                   CmbSelNic.SelectedIndex = 0;  
                   CmbSelNic.Enabled = true;
                   BtSelOK.Text = "完成";                  
                }
                else
                {
                    CmbSelNic.SelectedIndex = -1;
                    CmbSelNic.Enabled = false;
                    BtSelOK.Text = "關閉";
                }                
            }
            catch
            {
                // Any exception from the search ends here; the combo is disabled and the caption
                // is reset, so closing keeps the seeded address.
                MessageBox.Show("網路印表機搜尋失敗", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error); //Error  
               
                CmbSelNic.SelectedIndex = -1;
                CmbSelNic.Enabled = false;
                BtSelOK.Text = "關閉";
            }

            // Both buttons are re-enabled after success and failure alike, so the user can search
            // again or close.
            BtSearchNic.Enabled = true;
            BtSelOK.Enabled = true;
        }

        private void BtSelOK_Click(object sender, EventArgs e)
        {
            // Closing without a valid selection keeps the address the caller seeded.
            if (CmbSelNic.SelectedIndex >= 0)
            {
                // The button text doubles as the state flag: it reads "完成" only after a search
                // found at least one printer, so an empty or failed search keeps the seeded address.
                if (BtSelOK.Text == "完成")
                {
                    //已選取IP
                    IPSel = printerIPs[CmbSelNic.SelectedIndex];  
                }                
            }
            // Because this button's DialogResult is OK, a modal caller sees OK whether or not an
            // address was picked.
            this.Close(); 
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchNic));
            this.BtSearchNic = new Button();
            this.CmbSelNic = new ComboBox();
            this.BtSelOK = new Button();
            this.SuspendLayout();
            // 
            // BtSearchNic
            // 
            this.BtSearchNic.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtSearchNic.Location = new Point(19, 18);
            this.BtSearchNic.Name = "BtSearchNic";
            this.BtSearchNic.Size = new Size(257, 35);
            this.BtSearchNic.TabIndex = 0;
            this.BtSearchNic.Text = "Search Nic Port";
            this.BtSearchNic.UseVisualStyleBackColor = true;
            this.BtSearchNic.Click += new EventHandler(this.BtSearchNic_Click);
            // 
            // CmbSelNic
            // 
            this.CmbSelNic.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CmbSelNic.FormattingEnabled = true;
            this.CmbSelNic.Location = new Point(19, 70);
            this.CmbSelNic.Name = "CmbSelNic";
            this.CmbSelNic.Size = new Size(258, 24);
            this.CmbSelNic.TabIndex = 1;
            // 
            // BtSelOK
            // 
            this.BtSelOK.DialogResult = DialogResult.OK;
            this.BtSelOK.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtSelOK.Location = new Point(81, 111);
            this.BtSelOK.Name = "BtSelOK";
            this.BtSelOK.Size = new Size(120, 35);
            this.BtSelOK.TabIndex = 2;
            this.BtSelOK.Text = "OK";
            this.BtSelOK.UseVisualStyleBackColor = true;
            this.BtSelOK.Click += new EventHandler(this.BtSelOK_Click);
            // 
            // SearchNic
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(293, 158);
            this.Controls.Add(this.BtSelOK);
            this.Controls.Add(this.CmbSelNic);
            this.Controls.Add(this.BtSearchNic);
            this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchNic";
            this.Text = "Printer Search ";
            this.TopMost = true;
            this.Load += new EventHandler(this.SearchNic_Load);
            this.ResumeLayout(false);
        }
    }
}
