/*
 * Lets the user pick a channel from 25 to 75, sends it through the owning TabAnalyzerPage, and
 * shows the channel that comes back. Showing the form sends a fixed 0x11 command, and the change
 * button sends a 0x12 command that carries the channel. receiveFunction parses a 39-character
 * reply; for operation "10" it updates the status label and combo box, clears the owner's graphs
 * and links, and stores the channel on the owner. Control updates are marshaled with BeginInvoke
 * when called from another thread.
 */
namespace NodeMonitor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that shows and changes the base unit's radio channel. Replies arrive through
    /// receiveFunction on the UI thread.
    /// </summary>
    public class ChangeChForm : Form
    {
        private IContainer components = null;
        private Button btnOk;
        private ComboBox comboCh;
        private GroupBox groupBox1;
        private Button btnChangeCh;
        private Label labelStatus;
        private Label label1;
        /// <summary>
        /// Page that sends every command and whose graphs and links are cleared when a channel is
        /// reported; it is set only in the constructor.
        /// </summary>
        private TabAnalyzerPage owner;

        public ChangeChForm(TabAnalyzerPage o)
        {
            this.InitializeComponent();
            this.owner = o;
        }

        private void btnChangeCh_Click(object sender, EventArgs e)
        {
            int ch;
            // The combo box is editable, so typed text is parsed too; a non-number or a value
            // outside 0x19–0x4B (25–75, the listed items) sends nothing and leaves the status
            // unchanged.
            if (int.TryParse(this.comboCh.Text, out ch) && ((0x19 <= ch) && (ch <= 0x4b)))
            {
                // The channel goes out as two uppercase hex digits after a 0x02 prefix, so channel
                // 30 becomes "1E" and the payload is "0x021E".
                string str = ch.ToString("X2");
                this.LabelStatusSetText("...変更中...");
                this.owner.sendCommandOpe("0x12", "0x02" + str);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Hides instead of closing so the instance stays usable; showing it again raises
            // VisibleChanged and sends the 0x11 command again.
            base.Hide();
        }

        private void ChangeChForm_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires on hide, so this check sends the command only when the
            // form appears.
            if (base.Visible)
            {
                this.owner.sendCommandOpe("0x11", "0x0201");
            }
        }

        private void ComboChSetText(string s)
        {
            if (base.InvokeRequired)
            {
                // BeginInvoke queues the update without waiting, so a caller on another thread
                // returns before the text changes.
                base.BeginInvoke(new ComboChSetTextDelegate(this.ComboChSetText), new object[] { s });
            }
            else
            {
                this.comboCh.Text = s;
            }
        }

        private delegate void ComboChSetTextDelegate(string s);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new Button();
            this.comboCh = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.labelStatus = new Label();
            this.btnChangeCh = new Button();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.btnOk.Location = new System.Drawing.Point(0xb1, 0x52);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "閉じる";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.comboCh.FormattingEnabled = true;
            this.comboCh.Items.AddRange(new object[] { 
                "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", 
                "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", 
                "57", "58", "59", "60", "61", "62", "63", "64", "65", "66", "67", "68", "69", "70", "71", "72", 
                "73", "74", "75"
             });
            this.comboCh.Location = new System.Drawing.Point(0x2f, 20);
            this.comboCh.Name = "comboCh";
            this.comboCh.Size = new Size(0x5b, 20);
            this.comboCh.TabIndex = 1;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelStatus);
            this.groupBox1.Controls.Add(this.btnChangeCh);
            this.groupBox1.Controls.Add(this.comboCh);
            this.groupBox1.Location = new System.Drawing.Point(13, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xec, 0x43);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.labelStatus.AutoSize = true;
            this.labelStatus.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelStatus.Location = new System.Drawing.Point(50, 0x2e);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(0x3e, 12);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "labelStatus";
            this.btnChangeCh.Location = new System.Drawing.Point(0x90, 0x12);
            this.btnChangeCh.Name = "btnChangeCh";
            this.btnChangeCh.Size = new Size(0x4b, 0x17);
            this.btnChangeCh.TabIndex = 2;
            this.btnChangeCh.Text = "CH変更";
            this.btnChangeCh.UseVisualStyleBackColor = true;
            this.btnChangeCh.Click += new EventHandler(this.btnChangeCh_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x12, 0x17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x17, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "CH:";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x108, 0x71);
            base.ControlBox = false;
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "ChangeChForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ノードモニタ  -CH変更-";
            base.VisibleChanged += new EventHandler(this.ChangeChForm_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void LabelStatusSetText(string s)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new LabelStatusSetTextDelegate(this.LabelStatusSetText), new object[] { s });
            }
            else
            {
                this.labelStatus.Text = s;
            }
        }

        private delegate void LabelStatusSetTextDelegate(string s);

        public void receiveFunction(string str)
        {
            // Exceptions from Substring, Convert.ToInt32 or the owner calls are swallowed; parsing
            // finishes before any update, so a malformed reply leaves the form as it was.
            try
            {
                // Replies of any other length are ignored. The operation code is the two
                // characters six past "OPE:", and the channel is two hex characters eight past
                // "MSG:", so a slice of "32" gives channel 50.
                if (str.Length == 0x27)
                {
                    string strOPE = str.Substring(str.IndexOf("OPE:") + 6, 2);
                    string strMSG = str.Substring(str.IndexOf("MSG:") + 8, 2);
                    int baseCh = Convert.ToInt32(strMSG, 0x10);
                    // Replies with any other operation code are parsed but change nothing.
                    if (strOPE.Equals("10"))
                    {
                        this.LabelStatusSetText("CH:" + baseCh.ToString());
                        this.ComboChSetText(baseCh.ToString());
                        this.owner.clearAllGraphAndLink();
                        this.owner.setBaseChString(baseCh.ToString());
                    }
                }
            }
            catch
            {
            }
        }

        public void setLabelStatus(string str)
        {
            this.LabelStatusSetText(str);
        }
    }
}
