/*
 * Edits the two OptionClass fields for automatic arrow deletion. setControl copies them into the
 * check box and time list before the dialog is shown, the check box enables or disables the time
 * list, and OK writes both back. キャンセル closes the dialog without writing anything.
 */
namespace NodeMonitor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for the link monitor's arrow deletion: whether old arrows go automatically and after
    /// how many minutes (option.arrowDeleteTime index 0..5 = 5/10/15/20/30/60 min).
    /// </summary>
    public class OptionLinkMonitorForm : Form
    {
        private IContainer components = null;
        private Button btnOk;
        private Button btnCancel;
        private GroupBox groupBox1;
        private CheckBox checkArrowDelete;
        private ComboBox comboTime;
        private Label label1;
        /// <summary>
        /// Shared with the caller; only btnOk_Click changes it.
        /// </summary>
        private OptionClass option;

        public OptionLinkMonitorForm(OptionClass op)
        {
            this.InitializeComponent();
            this.option = op;
        }

        /// <summary>表示前に設定値をコントロールへ読み込む</summary>
        public void setControl()
        {
            this.checkArrowDelete.Checked = this.option.isArrowDelete;
            // A stored index outside 0..5 falls back to 5, the last entry ("60"), so the list
            // always has a selection; e.g. a stored 9 shows 60.
            this.comboTime.SelectedIndex = (this.option.arrowDeleteTime >= 0 && this.option.arrowDeleteTime < 6) ? this.option.arrowDeleteTime : 5;
            this.comboTime.Enabled = this.checkArrowDelete.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.option.isArrowDelete = this.checkArrowDelete.Checked;
            // Stores the list index, not minutes: picking "30" saves 4.
            this.option.arrowDeleteTime = this.comboTime.SelectedIndex;
            // Setting DialogResult closes the modal dialog, and ShowDialog's caller sees OK.
            base.DialogResult = DialogResult.OK;
        }

        private void checkArrowDelete_CheckedChanged(object sender, EventArgs e)
        {
            this.comboTime.Enabled = this.checkArrowDelete.Checked;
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
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.checkArrowDelete = new CheckBox();
            this.comboTime = new ComboBox();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.btnOk.Location = new System.Drawing.Point(0x66, 0x52);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(0xb1, 0x52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.checkArrowDelete.AutoSize = true;
            this.checkArrowDelete.Location = new System.Drawing.Point(0x12, 0x12);
            this.checkArrowDelete.Name = "checkArrowDelete";
            this.checkArrowDelete.TabIndex = 0;
            this.checkArrowDelete.Text = "古い矢印を自動で削除する";
            this.checkArrowDelete.UseVisualStyleBackColor = true;
            this.checkArrowDelete.CheckedChanged += new EventHandler(this.checkArrowDelete_CheckedChanged);
            this.comboTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTime.Items.AddRange(new object[] { "5", "10", "15", "20", "30", "60" });
            this.comboTime.Location = new System.Drawing.Point(0x2f, 0x2a);
            this.comboTime.Name = "comboTime";
            this.comboTime.Size = new Size(0x5b, 20);
            this.comboTime.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x90, 0x2d);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "分以上前の矢印";
            this.groupBox1.Controls.Add(this.checkArrowDelete);
            this.groupBox1.Controls.Add(this.comboTime);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xec, 0x43);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x108, 0x80);
            base.ControlBox = false;
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "OptionLinkMonitorForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ノードモニタ  -矢印の削除時間設定-";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
