/*
 * Builds the connection dialog in code. The protected constructor sets the title and radio texts,
 * addRow stacks nine rows down the form, setControl fills the controls from OptionClass, and the
 * 接続 button copies them back. The fields are protected so that PortSelectModbusForm can reuse the
 * same controls, load them from its own option fields, and override btnOk_Click to store them
 * elsewhere. Only btnOk_Click changes the option; キャンセル closes with DialogResult.Cancel and leaves
 * it as it was.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace NodeMonitor
{
    /// <summary>
    /// The base-unit connection dialog: serial (COM port, baud rate, data bits, parity, stop bits)
    /// or TCP (IP address, port). OK writes the choice back into the option. The Modbus tab's
    /// dialog (PortSelectModbusForm) shares its layout.
    /// </summary>
    public class PortSelectForm : Form
    {
        protected OptionClass option;
        /// <summary>
        /// Both radio buttons are added straight to the form, so WinForms treats them as one group
        /// and checking one clears the other.
        /// </summary>
        protected RadioButton radioSerial = new RadioButton();
        protected RadioButton radioTcp = new RadioButton();
        protected ComboBox comboPort = new ComboBox();
        /// <summary>
        /// Baud rate and data bits keep the default editable DropDown style, so a value outside the
        /// list can be typed and is stored as text.
        /// </summary>
        protected ComboBox comboBaudRate = new ComboBox();
        protected ComboBox comboDataBits = new ComboBox();
        protected ComboBox comboParity = new ComboBox();
        protected ComboBox comboStopBits = new ComboBox();
        protected TextBox textIpAddr = new TextBox();
        protected TextBox textPortNum = new TextBox();

        public PortSelectForm(OptionClass op)
            : this(op, CONFIG.PORT_SELECT_TITLE, "シリアル", "TCP")
        {
        }

        protected PortSelectForm(OptionClass op, string title, string serialText, string tcpText)
        {
            option = op;
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(330, 300);

            radioSerial.Text = serialText;
            radioTcp.Text = tcpText;
            comboBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboDataBits.Items.AddRange(new object[] { "7", "8" });
            comboParity.Items.AddRange(new object[] { "None", "Even", "Odd" });
            comboStopBits.Items.AddRange(new object[] { "1", "2" });
            // Parity and stop bits are list-only because the option keeps their indexes: parity
            // 0..2 = None/Even/Odd, stop bits 0..1 = 1/2.
            comboParity.DropDownStyle = ComboBoxStyle.DropDownList;
            comboStopBits.DropDownStyle = ComboBoxStyle.DropDownList;

            // Nine rows of 28 px starting at y 10 leave y at 262, so the buttons sit at 267,
            // inside the 300 px client height.
            int y = 10;
            addRow(radioSerial, null, ref y);
            addRow(comboPort, "COMポート", ref y);
            addRow(comboBaudRate, "ボーレート", ref y);
            addRow(comboDataBits, "データビット", ref y);
            addRow(comboParity, "パリティ", ref y);
            addRow(comboStopBits, "ストップビット", ref y);
            addRow(radioTcp, null, ref y);
            addRow(textIpAddr, "IPアドレス", ref y);
            addRow(textPortNum, "ポート番号", ref y);

            Button btnOk = new Button();
            btnOk.Text = "接続";
            btnOk.Location = new Point(140, y + 5);
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button();
            btnCancel.Text = "キャンセル";
            btnCancel.Location = new Point(225, y + 5);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btnOk);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }

        private void addRow(Control control, string title, ref int y)
        {
            // A labeled row puts the label at x 30 and the control at x 140, 170 px wide; the
            // radio buttons have no label and start at x 10.
            if (title != null)
            {
                Label label = new Label();
                label.Text = title;
                label.Location = new Point(30, y + 3);
                label.AutoSize = true;
                this.Controls.Add(label);
                control.Location = new Point(140, y);
                control.Width = 170;
            }
            else
            {
                control.Location = new Point(10, y);
            }
            this.Controls.Add(control);
            y += 28;
        }

        /// <summary>Lists the serial ports present.</summary>
        protected void setPortNames()
        {
            comboPort.Items.Clear();
            // The list is rebuilt on each call, so ports plugged in or removed since the last
            // showing are listed correctly.
            comboPort.Items.AddRange(SerialPort.GetPortNames());
        }

        /// <summary>Loads the controls from the option before the dialog is shown.</summary>
        public void setControl()
        {
            setPortNames();
            radioSerial.Checked = option.isSerial;
            radioTcp.Checked = !option.isSerial;
            // The stored port name is shown even if that port is not listed now, because the port
            // list accepts free text.
            comboPort.Text = option.comPortName;
            comboBaudRate.Text = option.comBaudRate;
            comboDataBits.Text = option.comDataBits;
            comboParity.SelectedIndex = option.indexComParity;
            comboStopBits.SelectedIndex = option.indexComStopBits;
            textIpAddr.Text = option.ipAddr;
            textPortNum.Text = option.tcpPortNum;
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            option.isSerial = radioSerial.Checked;
            option.comPortName = comboPort.Text;
            option.comBaudRate = comboBaudRate.Text;
            option.comDataBits = comboDataBits.Text;
            option.indexComParity = comboParity.SelectedIndex;
            option.indexComStopBits = comboStopBits.SelectedIndex;
            // The IP address and port number are trimmed; the other fields are stored exactly as
            // typed or selected.
            option.ipAddr = textIpAddr.Text.Trim();
            option.tcpPortNum = textPortNum.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }
    }
}
