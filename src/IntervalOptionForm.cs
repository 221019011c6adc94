/*
 * Reads and writes the reporting interval of one node, named by the decimal Id from setID, by
 * sending hex commands through MainForm.sendCommand. Showing the form starts a read, and the write
 * button sends the interval chosen in the combo box. receiveFunction checks each reply's sensor
 * code, command code and sender ID, then selects the matching combo entry and reports read or
 * write completion according to isWrite. The form has no border, so the mouse handlers let the
 * user drag it by its body. Control updates use BeginInvoke and control reads use Invoke when
 * called from another thread.
 */
namespace NodeMonitor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless, semi-transparent dialog that reads and writes one node's reporting interval.
    /// Replies arrive through receiveFunction on the UI thread.
    /// </summary>
    public class IntervalOptionForm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// True from a left-button press until any button is released; MouseMove moves the form
        /// only while it is set.
        /// </summary>
        private bool drag;
        /// <summary>
        /// Cursor position inside the form at the press, kept as the fixed grab point.
        /// </summary>
        private int dragX;
        private int dragY;
        private Label labelStatus;
        private Button btnClose;
        private Button btnRead;
        private Button btnWrite;
        private Label label1;
        private Label labelID;
        private ComboBox comboInterval;
        private MainForm owner;
        /// <summary>
        /// Decimal node ID, parsed with int.Parse and sent as two hex digits, so a non-numeric
        /// value makes reads and writes throw FormatException. It stays "0" until setID is called.
        /// </summary>
        private string Id = "0";
        /// <summary>
        /// Set by the last button action, false after funcRead and true after a write click, and it
        /// picks the completion text that receiveFunction shows.
        /// </summary>
        private bool isWrite;
        /// <summary>
        /// Sensor code from the owner; it prefixes every payload, and "21" and "28" select the
        /// alternate templates.
        /// </summary>
        private string sensCode;
        /// <summary>
        /// Form location in screen coordinates, tracked during a drag.
        /// </summary>
        private int thisPosX;
        private int thisPosY;

        public IntervalOptionForm(MainForm o, string sens)
        {
            this.owner = o;
            this.sensCode = sens;
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private int ComboIntervalItemsCount()
        {
            if (base.InvokeRequired)
            {
                // Uses Invoke rather than BeginInvoke because the caller needs the count; the call
                // blocks until the UI thread answers.
                return (int) base.Invoke(new ComboIntervalItemsCountDelegate(this.ComboIntervalItemsCount));
            }
            return this.comboInterval.Items.Count;
        }

        private void ComboIntervalItemsAdd(string item)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new ComboIntervalItemsAddDelegate(this.ComboIntervalItemsAdd), new object[] { item });
            }
            else
            {
                this.comboInterval.Items.Add(item);
            }
        }

        private int ComboIntervalSelectedIndex()
        {
            if (base.InvokeRequired)
            {
                return (int) base.Invoke(new ComboIntervalSelectedIndexDelegate(this.ComboIntervalSelectedIndex));
            }
            return this.comboInterval.SelectedIndex;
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
                // Event coordinates are relative to the form, so after each move the grab point is
                // back under the cursor and the offset holds only new motion; grabbing at (10,5)
                // and then seeing (13,5) shifts the form 3 pixels right.
                int dx = e.X - this.dragX;
                int dy = e.Y - this.dragY;
                this.thisPosX += dx;
                this.thisPosY += dy;
                base.Location = new Point(this.thisPosX, this.thisPosY);
            }
        }

        private void Co2IntervalOptionForm_MouseUp(object sender, MouseEventArgs e)
        {
            this.drag = false;
        }

        private delegate void ComboIntervalItemsAddDelegate(string item);

        private delegate int ComboIntervalItemsCountDelegate();

        private delegate int ComboIntervalSelectedIndexDelegate();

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
            // Id "10" becomes "0A", and the destination is sent as "0x0A".
            string destIdHex = int.Parse(this.Id).ToString("X2");
            // Default read template; sensor codes "21" and "28" both replace it with the same
            // alternate template.
            string payload = this.sensCode + "F101000000000000001100";
            if (this.sensCode.Equals("21"))
            {
                payload = this.sensCode + "F100000100000000001100";
            }
            if (this.sensCode.Equals("28"))
            {
                payload = this.sensCode + "F100000100000000001100";
            }
            this.owner.sendCommand("0x" + destIdHex, "0x" + payload);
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
            this.comboInterval = new ComboBox();
            base.SuspendLayout();
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(0x2d, 0x2d);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(0x3e, 12);
            this.labelStatus.TabIndex = 15;
            this.labelStatus.Text = "labelStatus";
            this.btnClose.Location = new Point(0xae, 0x3f);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnRead.Location = new Point(0x5d, 0x3f);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(0x4b, 0x17);
            this.btnRead.TabIndex = 13;
            this.btnRead.Text = "読込み";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.btnWrite.Location = new Point(12, 0x3f);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new Size(0x4b, 0x17);
            this.btnWrite.TabIndex = 12;
            this.btnWrite.Text = "書込み";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.label1.Location = new Point(12, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x39, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "送信間隔";
            this.labelID.AutoSize = true;
            this.labelID.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelID.Location = new Point(12, 8);
            this.labelID.Name = "labelID";
            this.labelID.Size = new Size(0x2f, 12);
            this.labelID.TabIndex = 8;
            this.labelID.Text = "labelID";
            this.comboInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboInterval.FormattingEnabled = true;
            this.comboInterval.Items.AddRange(new object[] { "送信無し", "1分", "5分", "10分" });
            this.comboInterval.Location = new Point(0x4b, 0x17);
            this.comboInterval.Name = "comboInterval";
            this.comboInterval.Size = new Size(0x79, 20);
            this.comboInterval.TabIndex = 0x10;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(260, 0x5e);
            base.Controls.Add(this.comboInterval);
            base.Controls.Add(this.labelStatus);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnRead);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.labelID);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "IntervalOptionForm";
            this.Opacity = 0.9;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Co2IntervalOptionForm";
            base.Shown += new EventHandler(this.IntervalOptionForm_Shown);
            base.MouseDown += new MouseEventHandler(this.Co2IntervalOptionForm_MouseDown);
            base.MouseMove += new MouseEventHandler(this.Co2IntervalOptionForm_MouseMove);
            base.MouseUp += new MouseEventHandler(this.Co2IntervalOptionForm_MouseUp);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void IntervalOptionForm_Shown(object sender, EventArgs e)
        {
            // Reads as soon as the form is first shown so the combo box reflects the node's
            // setting; setID has to run before Show or the read goes to Id "0".
            this.funcRead();
        }

        private void LabelStatusForeColor(Color c)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new LabelStatusForeColorDelegate(this.LabelStatusForeColor), new object[] { c });
            }
            else
            {
                this.labelStatus.ForeColor = c;
            }
        }

        private void LabelStatusText(string s)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new LabelStatusTextDelegate(this.LabelStatusText), new object[] { s });
            }
            else
            {
                this.labelStatus.Text = s;
            }
        }

        private delegate void LabelStatusForeColorDelegate(Color c);

        private delegate void LabelStatusTextDelegate(string s);

        public void receiveFunction(string str)
        {
            // Only replies of 102 or 113 characters are handled. The sender ID is the two
            // characters six past "SID:", and the body is the 26 characters right after "MSG:".
            if ((str.Length == 0x66) || (str.Length == 0x71))
            {
                string senderIdHex = str.Substring(str.IndexOf("SID:", 0) + 6, 2);
                string msgBody = str.Substring(str.IndexOf("MSG:", 0) + 4, 0x1a);
                // In the body, characters 2–3 hold the sensor code, 4–5 the command code, and the
                // last one (index 25) the interval code.
                string replySensCode = msgBody.Substring(2, 2);
                string cmdCode = msgBody.Substring(4, 2);
                string intervalCode = msgBody.Substring(0x19, 1);
                // Sensor codes 20, 21, 28 and 24 are accepted whatever this form's own sensCode
                // is, as long as the command code is F1.
                if ((replySensCode.Equals("20") || replySensCode.Equals("21") || replySensCode.Equals("28") || replySensCode.Equals("24")) && cmdCode.Equals("F1"))
                {
                    // The form's Id is converted the same way funcRead converts it, so replies
                    // from other nodes are dropped.
                    if (senderIdHex.Equals(int.Parse(this.Id).ToString("X2")))
                    {
                        if (intervalCode.Equals("1"))
                        {
                            this.SetComboIntervalSelectedIndex(1);
                        }
                        else if (intervalCode.Equals("2"))
                        {
                            this.SetComboIntervalSelectedIndex(2);
                        }
                        else if (intervalCode.Equals("3"))
                        {
                            this.SetComboIntervalSelectedIndex(3);
                        }
                        else if (intervalCode.Equals("A"))
                        {
                            // The "10sec" entry is added only when such a reply arrives, and the
                            // count check keeps a later reply from adding it twice. From another
                            // thread both the add and the selection are queued with BeginInvoke,
                            // so the add runs first and index 4 exists when it is selected.
                            if (this.ComboIntervalItemsCount() < 5)
                            {
                                this.ComboIntervalItemsAdd("10sec");
                            }
                            this.SetComboIntervalSelectedIndex(4);
                        }
                        else
                        {
                            // Any other interval character, including "0", selects index 0.
                            this.SetComboIntervalSelectedIndex(0);
                        }
                        if (this.isWrite)
                        {
                            this.LabelStatusText("書込み完了");
                        }
                        else
                        {
                            this.LabelStatusText("読込み完了");
                        }
                    }
                }
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            this.funcRead();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            this.isWrite = true;
            string destIdHex = int.Parse(this.Id).ToString("X2");
            // Write templates stop before the interval byte, which is appended below as two hex
            // digits; "21" and "28" use their own template.
            string payload = this.sensCode + "F1020000000000000011";
            if (this.sensCode.Equals("21"))
            {
                payload = this.sensCode + "F1000002000000000011";
            }
            if (this.sensCode.Equals("28"))
            {
                payload = this.sensCode + "F1000002000000000011";
            }
            // In a drop-down list Text stays empty until an entry is chosen, and then nothing is
            // sent; isWrite is already true by this point.
            if (!this.comboInterval.Text.Equals(""))
            {
                int intervalCode;
                // Matches receiveFunction's decoding: indexes 1–3 send 1–3, index 4 (the "10sec"
                // entry) sends 10 as "0A", and index 0 sends 0. With Id "5", sensCode "20" and
                // "5分" selected, the destination is "0x05" and the payload is
                // "0x20F102000000000000001102".
                if (this.ComboIntervalSelectedIndex() == 1)
                {
                    intervalCode = 1;
                }
                else if (this.ComboIntervalSelectedIndex() == 2)
                {
                    intervalCode = 2;
                }
                else if (this.ComboIntervalSelectedIndex() == 3)
                {
                    intervalCode = 3;
                }
                else if (this.ComboIntervalSelectedIndex() == 4)
                {
                    intervalCode = 10;
                }
                else
                {
                    intervalCode = 0;
                }
                this.owner.sendCommand("0x" + destIdHex, "0x" + payload + intervalCode.ToString("X2"));
                this.LabelStatusText("書込み中・・・");
            }
        }

        /// <summary>
        /// Sets the label directly rather than through a delegate, so call it on the UI thread and
        /// before Show so the first read goes to this ID.
        /// </summary>
        public void setID(string strID)
        {
            this.labelID.Text = "ID:" + strID;
            this.Id = strID;
        }

        public void setLocation(int x, int y)
        {
            // StartPosition is Manual, so the form opens at this location.
            base.Location = new Point(x, y);
        }

        private void SetComboIntervalSelectedIndex(int n)
        {
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new SetComboIntervalSelectedIndexDelegate(this.SetComboIntervalSelectedIndex), new object[] { n });
            }
            else
            {
                this.comboInterval.SelectedIndex = n;
            }
        }

        private delegate void SetComboIntervalSelectedIndexDelegate(int n);
    }
}
