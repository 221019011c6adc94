/*
 * Shows a stored interval string in a fixed list and writes the chosen string back to one of three
 * option fields, picked by the type passed in. The type is set before InitializeComponent because
 * the label text depends on it. The Shown handler reloads the selection on every showing, so a
 * form that is kept and reused still reflects changes made elsewhere.
 */
namespace NodeMonitor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Power and CO2 tabs' "リクエスト周期設定...": picks how often the power items (type 4:
    /// option.requestIntervalPower, type 5: requestIntervalPower2) or the CO2 value (type 3:
    /// requestIntervalCo2) are requested while monitoring ("なし" = never). Built once by the tab
    /// and reused.
    /// </summary>
    public class OptionPowerForm : Form
    {
        private IContainer components = null;
        private Label label1;
        private ComboBox comboInterval;
        private Button btnOk;
        private Button btnCancel;
        private OptionClass option;
        /// <summary>
        /// CONFIG.TAB_CO2 and CONFIG.TAB_POWER_2 select their own fields; any other value uses
        /// requestIntervalPower.
        /// </summary>
        private int type;

        public OptionPowerForm(OptionClass op, int type)
        {
            this.option = op;
            this.type = type;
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
            this.label1 = new Label();
            this.comboInterval = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = (this.type == CONFIG.TAB_CO2) ? "CO2読出し周期" : "電力読出し周期";
            this.comboInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboInterval.Items.AddRange(new object[] { CONFIG.INTERVAL_3SEC, CONFIG.INTERVAL_10SEC, CONFIG.INTERVAL_1MIN, CONFIG.INTERVAL_5MIN, CONFIG.INTERVAL_10MIN, CONFIG.INTERVAL_NONE });
            this.comboInterval.Location = new Point(110, 12);
            this.comboInterval.Name = "comboInterval";
            this.comboInterval.Size = new Size(100, 20);
            this.btnOk.Location = new Point(54, 48);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(135, 48);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "キャンセル";
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(224, 84);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.comboInterval);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "リクエスト周期設定";
            base.Shown += new EventHandler(this.OptionPowerForm_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void OptionPowerForm_Shown(object sender, EventArgs e)
        {
            string interval = this.option.requestIntervalPower;
            if (this.type == CONFIG.TAB_CO2)
            {
                interval = this.option.requestIntervalCo2;
            }
            else if (this.type == CONFIG.TAB_POWER_2)
            {
                interval = this.option.requestIntervalPower2;
            }
            // Matching is by exact string, so a stored value that is not one of the six items
            // gives IndexOf -1, which leaves nothing selected.
            this.comboInterval.SelectedIndex = this.comboInterval.Items.IndexOf(interval);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.type == CONFIG.TAB_CO2)
            {
                this.option.requestIntervalCo2 = this.comboInterval.Text;
            }
            else if (this.type == CONFIG.TAB_POWER_2)
            {
                this.option.requestIntervalPower2 = this.comboInterval.Text;
            }
            else
            {
                this.option.requestIntervalPower = this.comboInterval.Text;
            }
            // Closing with OK tells ShowDialog's caller that one interval field was rewritten.
            base.DialogResult = DialogResult.OK;
        }
    }
}
