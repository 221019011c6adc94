/*
 * Edits two demo settings in the shared OptionClass. The fields are refilled from option each time
 * the dialog is shown, and OK writes them back and closes with DialogResult.OK only when both
 * parse. Cancel leaves option unchanged.
 */
namespace NodeMonitor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Illuminance tab "Modbus制御..." (demo mode only): edits the illuminance threshold
    /// (option.dDemoThreshold, drawn as the red line on the tab) and the Modbus address
    /// (option.demoModbusAddr). Shows the ID of channel 1. Built once by the tab and reused.
    /// </summary>
    public class DemoMonitorForm : Form
    {
        private IContainer components = null;
        private Label labelID;
        private Label label1;
        private Label label2;
        private TextBox textThreshold;
        private TextBox textModbusAddr;
        private Button btnOk;
        private Button btnCancel;
        /// <summary>
        /// option is the caller's instance, and OK changes it in place.
        /// </summary>
        private OptionClass option;

        public DemoMonitorForm(OptionClass op)
        {
            this.option = op;
            this.InitializeComponent();
        }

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
            this.labelID = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textThreshold = new TextBox();
            this.textModbusAddr = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.labelID.AutoSize = true;
            this.labelID.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelID.Location = new Point(12, 10);
            this.labelID.Text = "ID : --";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 38);
            this.label1.Text = "照度しきい値[lx]";
            this.textThreshold.Location = new Point(130, 35);
            this.textThreshold.Name = "textThreshold";
            this.textThreshold.Size = new Size(80, 19);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 64);
            this.label2.Text = "Modbusアドレス";
            this.textModbusAddr.Location = new Point(130, 61);
            this.textModbusAddr.Name = "textModbusAddr";
            this.textModbusAddr.Size = new Size(80, 19);
            this.btnOk.Location = new Point(54, 96);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(135, 96);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "キャンセル";
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(224, 132);
            base.Controls.Add(this.labelID);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textThreshold);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.textModbusAddr);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modbus制御";
            base.Shown += new EventHandler(this.DemoMonitorForm_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void DemoMonitorForm_Shown(object sender, EventArgs e)
        {
            // Reloading here discards edits left from an earlier cancelled showing.
            this.textThreshold.Text = this.option.dDemoThreshold.ToString();
            this.textModbusAddr.Text = this.option.demoModbusAddr;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double d;
            int addr;
            // A threshold or an address that is not a number keeps the dialog open.
            if (double.TryParse(this.textThreshold.Text, out d) && int.TryParse(this.textModbusAddr.Text, out addr))
            {
                this.option.dDemoThreshold = d;
                // The address is stored as typed, not as the parsed number, so any surrounding
                // spaces that int.TryParse accepts are kept.
                this.option.demoModbusAddr = this.textModbusAddr.Text;
                base.DialogResult = DialogResult.OK;
            }
        }

        public void setIdLabel(string str)
        {
            this.labelID.Text = str;
        }
    }
}
