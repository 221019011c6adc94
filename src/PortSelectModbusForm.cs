using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace NodeMonitor
{
    /// <summary>
    /// The Modbus connection dialog of TabModbusPage (設定→接続): Modbus TCP (IP address, port)
    /// or Modbus RTU (COM port, baud rate, data bits, parity, stop bits). 接続 writes the choice
    /// into the option and opens the link through the page; a failure is reported here.
    /// </summary>
    public class PortSelectModbusForm : Form
    {
        private TabModbusPage page;
        private OptionClass option;
        private RadioButton radioRtu = new RadioButton();
        private RadioButton radioTcp = new RadioButton();
        private ComboBox comboPort = new ComboBox();
        private ComboBox comboBaudRate = new ComboBox();
        private ComboBox comboDataBits = new ComboBox();
        private ComboBox comboParity = new ComboBox();
        private ComboBox comboStopBits = new ComboBox();
        private TextBox textIpAddr = new TextBox();
        private TextBox textPortNum = new TextBox();

        public PortSelectModbusForm(TabModbusPage p, OptionClass op)
        {
            page = p;
            option = op;
            this.Text = "Modbus -通信設定-";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(330, 300);

            radioRtu.Text = "Modbus RTU";
            radioTcp.Text = "Modbus TCP";
            comboBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            comboDataBits.Items.AddRange(new object[] { "7", "8" });
            comboParity.Items.AddRange(new object[] { "None", "Even", "Odd" });
            comboStopBits.Items.AddRange(new object[] { "1", "2" });
            comboParity.DropDownStyle = ComboBoxStyle.DropDownList;
            comboStopBits.DropDownStyle = ComboBoxStyle.DropDownList;

            int y = 10;
            addRow(radioRtu, null, ref y);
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

            try
            {
                comboPort.Items.AddRange(SerialPort.GetPortNames());
            }
            catch
            {
            }
            radioRtu.Checked = option.isModbusRTU;
            radioTcp.Checked = !option.isModbusRTU;
            comboPort.Text = option.comPortNameModbusRTU;
            comboBaudRate.Text = option.comBaudRateModbusRTU;
            comboDataBits.Text = option.comDataBitsModbusRTU;
            comboParity.SelectedIndex = Math.Max(0, Math.Min(2, option.indexComParityModbusRTU));
            comboStopBits.SelectedIndex = Math.Max(0, Math.Min(1, option.indexComStopBitsModbusRTU));
            textIpAddr.Text = option.ipAddrModbus;
            textPortNum.Text = option.tcpPortNumModbus;
        }

        private void addRow(Control control, string title, ref int y)
        {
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

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The model and command lists were read for the protocol chosen at startup.
            if (option.isModbusRTU != radioRtu.Checked)
            {
                MessageBox.Show(this, "モデル・コマンド一覧は次回起動時に切り替わります。", CONFIG.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            option.isModbusRTU = radioRtu.Checked;
            option.comPortNameModbusRTU = comboPort.Text;
            option.comBaudRateModbusRTU = comboBaudRate.Text;
            option.comDataBitsModbusRTU = comboDataBits.Text;
            option.indexComParityModbusRTU = comboParity.SelectedIndex;
            option.indexComStopBitsModbusRTU = comboStopBits.SelectedIndex;
            option.ipAddrModbus = textIpAddr.Text.Trim();
            option.tcpPortNumModbus = textPortNum.Text.Trim();

            int rc;
            if (option.isModbusRTU)
            {
                rc = page.serialOpen(option.comPortNameModbusRTU);
                if (rc == 0)
                {
                    page.connectedFunctionModbusRTU(option.comPortNameModbusRTU);
                }
            }
            else
            {
                rc = page.tcpOpen();
            }
            if (rc != 0)
            {
                MessageBox.Show(this, "接続できませんでした。", CONFIG.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
