/*
 * Reads and sets the altitude value of one CO2 node through the owner's command link, in a
 * borderless window that is dragged by its own surface. Showing the form or pressing read sends a
 * read command, and pressing write sends the entered number; both record in isWrite which kind was
 * sent and show a pending status. The owner passes received lines to receiveFunction. It keeps
 * only a reply from the node in Id and fills the text box and status through the BeginInvoke
 * helpers.
 */
namespace NodeMonitor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless dialog that reads and writes one CO2 node's altitude (高度設定). Built the same
    /// way as IntervalOptionForm; replies arrive through receiveFunction, which may run off the UI
    /// thread.
    /// </summary>
    public class Co2HeightOptionForm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// drag is set from a left-button press until release; dragX and dragY hold the
        /// form-relative point where the pointer grabbed the form.
        /// </summary>
        private bool drag;
        private int dragX;
        private int dragY;
        private Label labelStatus;
        private Button btnClose;
        private Button btnRead;
        private Button btnWrite;
        private Label label1;
        private Label labelID;
        private TextBox textHeight;
        private MainForm owner;
        /// <summary>
        /// Id holds the node number as decimal text, "0" until setID. Commands and the reply check
        /// both turn it into two hex digits, so "26" becomes "1A".
        /// </summary>
        private string Id = "0";
        /// <summary>
        /// isWrite is set by the last command sent and picks the completion text that the next
        /// matching reply shows.
        /// </summary>
        private bool isWrite;
        private int thisPosX;
        private int thisPosY;

        public Co2HeightOptionForm(MainForm o)
        {
            this.owner = o;
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Co2IntervalOptionForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.drag = true;
                this.dragX = e.X;
                this.dragY = e.Y;
                this.thisPosX = base.Location.X;
                this.thisPosY = base.Location.Y;
            }
        }

        private void Co2IntervalOptionForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.drag)
            {
                // e.X is relative to the form, which has already moved by the last offset, so e.X
                // − dragX is the travel since that move. For example, grabbed at 10 with the
                // pointer now at 14, the form moves 4 to the right and the grab point sits under
                // the pointer again.
                this.thisPosX += e.X - this.dragX;
                this.thisPosY += e.Y - this.dragY;
                base.Location = new Point(this.thisPosX, this.thisPosY);
            }
        }

        private void Co2IntervalOptionForm_MouseUp(object sender, MouseEventArgs e)
        {
            this.drag = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void funcRead()
        {
            this.isWrite = false;
            // With Id "5" the target is "0x05". int.Parse throws if Id is not a decimal number.
            this.owner.sendCommand("0x" + int.Parse(this.Id).ToString("X2"), "0x200101000000000000000000");
            this.LabelStatusText("読込み中・・・");
        }

        private void InitializeComponent()
        {
            this.labelStatus = new Label();
            this.btnClose = new Button();
            this.btnRead = new Button();
            this.btnWrite = new Button();
            this.label1 = new Label();
            this.labelID = new Label();
            this.textHeight = new TextBox();
            base.SuspendLayout();
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(0x2d, 0x2d);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Text = "labelStatus";
            this.btnClose.Location = new Point(0xae, 0x3f);
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnRead.Location = new Point(0x5d, 0x3f);
            this.btnRead.Size = new Size(0x4b, 0x17);
            this.btnRead.Text = "読込み";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnWrite.Location = new Point(12, 0x3f);
            this.btnWrite.Size = new Size(0x4b, 0x17);
            this.btnWrite.Text = "書込み";
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.label1.Location = new Point(12, 0x1a);
            this.label1.Text = CONFIG.CO2HEIGHT_OPTION_TITLE;
            this.labelID.AutoSize = true;
            this.labelID.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelID.Location = new Point(12, 8);
            this.labelID.Text = "labelID";
            this.textHeight.Location = new Point(0x4b, 0x17);
            this.textHeight.Name = "textHeight";
            this.textHeight.Size = new Size(0x79, 20);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(260, 0x5e);
            base.Controls.Add(this.textHeight);
            base.Controls.Add(this.labelStatus);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnRead);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.labelID);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Co2HeightOptionForm";
            this.Opacity = 0.9;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = CONFIG.CO2HEIGHT_OPTION_TITLE;
            base.Shown += new EventHandler(this.Co2HeightOptionForm_Shown);
            base.MouseDown += new MouseEventHandler(this.Co2IntervalOptionForm_MouseDown);
            base.MouseMove += new MouseEventHandler(this.Co2IntervalOptionForm_MouseMove);
            base.MouseUp += new MouseEventHandler(this.Co2IntervalOptionForm_MouseUp);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Co2HeightOptionForm_Shown(object sender, EventArgs e)
        {
            // Reading on each Shown fills the box with the node's current value without a button
            // press.
            this.funcRead();
        }

        private void LabelStatusText(string s)
        {
            // Calls that arrive off the UI thread are queued to it with BeginInvoke and re-enter
            // this method there.
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new LabelStatusTextDelegate(this.LabelStatusText), new object[] { s });
            }
            else
            {
                this.labelStatus.Text = s;
            }
        }

        private delegate void LabelStatusTextDelegate(string s);

        private void TextHeightText(string s)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new LabelStatusTextDelegate(this.TextHeightText), new object[] { s });
            }
            else
            {
                this.textHeight.Text = s;
            }
        }

        /// <summary>
        /// Takes the CO2_HEIGHT reply of this node: the altitude is the last four hex digits of
        /// the message, where the write command puts them.
        /// </summary>
        public void receiveFunction(string str)
        {
            if ((str.Length == 0x66) || (str.Length == 0x71))
            {
                // Adding 6 skips "SID:" and the two characters after it, leaving the sender's two
                // hex digits.
                string sid = str.Substring(str.IndexOf("SID:", 0) + 6, 2);
                string value = str.Substring(str.IndexOf("MSG:", 0) + 4, 0x1a);
                if (value.Substring(2, 2).Equals(CONFIG.SENS_CO2) && value.Substring(4, 2).Equals(CONFIG.CO2_HEIGHT) && sid.Equals(int.Parse(this.Id).ToString("X2")))
                {
                    // A reply ending in 05DC fills the box with 1500.
                    this.TextHeightText(Convert.ToInt32(value.Substring(22, 4), 16).ToString());
                    this.LabelStatusText(this.isWrite ? "書込み完了" : "読込み完了");
                }
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            this.funcRead();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            int height;
            // Nothing is sent unless the text is a number that fits the four hex digits.
            if (int.TryParse(this.textHeight.Text, out height) && height >= 0 && height <= 0xFFFF)
            {
                this.isWrite = true;
                // 1500 is sent ending in 05DC. isWrite is set before sending so that the reply
                // reports a finished write.
                this.owner.sendCommand("0x" + int.Parse(this.Id).ToString("X2"), "0x20010200000000000000" + height.ToString("X4"));
                this.LabelStatusText("書込み中・・・");
            }
        }

        public void setID(string strID)
        {
            this.labelID.Text = "ID:" + strID;
            this.Id = strID;
        }

        public void setLocation(int x, int y)
        {
            base.Location = new Point(x, y);
        }
    }
}
