using System;
using System.Windows.Forms;

namespace NodeMonitor
{
    /// <summary>
    /// The Modbus connection dialog of TabModbusPage (設定→接続): Modbus TCP (IP address, port)
    /// or Modbus RTU (COM port, baud rate, data bits, parity, stop bits). 接続 writes the choice
    /// into the option and opens the link through the page; a failure is reported here.
    /// </summary>
    public class PortSelectModbusForm : PortSelectForm
    {
        private TabModbusPage page;

        public PortSelectModbusForm(TabModbusPage p, OptionClass op)
            : base(op, "Modbus -通信設定-", "Modbus RTU", "Modbus TCP")
        {
            page = p;
            setPortNames();
            radioSerial.Checked = option.isModbusRTU;
            radioTcp.Checked = !option.isModbusRTU;
            comboPort.Text = option.comPortNameModbusRTU;
            comboBaudRate.Text = option.comBaudRateModbusRTU;
            comboDataBits.Text = option.comDataBitsModbusRTU;
            comboParity.SelectedIndex = option.indexComParityModbusRTU;
            comboStopBits.SelectedIndex = option.indexComStopBitsModbusRTU;
            textIpAddr.Text = option.ipAddrModbus;
            textPortNum.Text = option.tcpPortNumModbus;
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            option.isModbusRTU = radioSerial.Checked;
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
