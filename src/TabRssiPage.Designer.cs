namespace NodeMonitor
{
    partial class TabRssiPage
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabRssiPage));
            this.btnRefresh = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelRssi = new System.Windows.Forms.Panel();
            this.panelBase = new System.Windows.Forms.Panel();
            this.panelTool = new System.Windows.Forms.Panel();
            this.radioMin = new System.Windows.Forms.RadioButton();
            this.radioMax = new System.Windows.Forms.RadioButton();
            this.radioCurrent = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.panelBase.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(11, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "更新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelRssi
            // 
            this.panelRssi.Location = new System.Drawing.Point(0, 76);
            this.panelRssi.Name = "panelRssi";
            this.panelRssi.Size = new System.Drawing.Size(80, 50);
            this.panelRssi.TabIndex = 3;
            this.panelRssi.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRssi_Paint);
            // 
            // panelBase
            // 
            this.panelBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBase.AutoScroll = true;
            this.panelBase.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelBase.Controls.Add(this.panelTool);
            this.panelBase.Controls.Add(this.radioMin);
            this.panelBase.Controls.Add(this.radioMax);
            this.panelBase.Controls.Add(this.radioCurrent);
            this.panelBase.Controls.Add(this.panel1);
            this.panelBase.Controls.Add(this.panelRssi);
            this.panelBase.Location = new System.Drawing.Point(0, 0);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(935, 503);
            this.panelBase.TabIndex = 4;
            this.panelBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBase_Paint);
            // 
            // panelTool
            // 
            this.panelTool.Location = new System.Drawing.Point(54, 33);
            this.panelTool.Name = "panelTool";
            this.panelTool.Size = new System.Drawing.Size(190, 43);
            this.panelTool.TabIndex = 6;
            this.panelTool.Visible = false;
            this.panelTool.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTool_Paint);
            // 
            // radioMin
            // 
            this.radioMin.AutoSize = true;
            this.radioMin.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioMin.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.radioMin.Location = new System.Drawing.Point(123, 8);
            this.radioMin.Name = "radioMin";
            this.radioMin.Size = new System.Drawing.Size(62, 16);
            this.radioMin.TabIndex = 5;
            this.radioMin.Text = "最小値";
            this.radioMin.UseVisualStyleBackColor = true;
            this.radioMin.CheckedChanged += new System.EventHandler(this.radioMin_CheckedChanged);
            // 
            // radioMax
            // 
            this.radioMax.AutoSize = true;
            this.radioMax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioMax.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.radioMax.Location = new System.Drawing.Point(191, 8);
            this.radioMax.Name = "radioMax";
            this.radioMax.Size = new System.Drawing.Size(62, 16);
            this.radioMax.TabIndex = 5;
            this.radioMax.Text = "最大値";
            this.radioMax.UseVisualStyleBackColor = true;
            this.radioMax.CheckedChanged += new System.EventHandler(this.radioMax_CheckedChanged);
            // 
            // radioCurrent
            // 
            this.radioCurrent.AutoSize = true;
            this.radioCurrent.Checked = true;
            this.radioCurrent.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioCurrent.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.radioCurrent.Location = new System.Drawing.Point(55, 8);
            this.radioCurrent.Name = "radioCurrent";
            this.radioCurrent.Size = new System.Drawing.Size(62, 16);
            this.radioCurrent.TabIndex = 5;
            this.radioCurrent.TabStop = true;
            this.radioCurrent.Text = "現在値";
            this.radioCurrent.UseVisualStyleBackColor = true;
            this.radioCurrent.CheckedChanged += new System.EventHandler(this.radioCurrent_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Location = new System.Drawing.Point(0, 462);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(587, 33);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(158, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存...";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(244, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "クリア...";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownOption,
            this.toolStripSeparator1,
            this.toolStripLabelConnect,
            this.toolStripSeparator2,
            this.toolStripButtonRefresh,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 506);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(935, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownOption
            // 
            this.toolStripDropDownOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSave,
            this.menuItemClear});
            this.toolStripDropDownOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownOption.Image")));
            this.toolStripDropDownOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownOption.Name = "toolStripDropDownOption";
            this.toolStripDropDownOption.Size = new System.Drawing.Size(45, 22);
            this.toolStripDropDownOption.Text = "設定";
            // 
            // menuItemSave
            // 
            this.menuItemSave.Name = "menuItemSave";
            this.menuItemSave.Size = new System.Drawing.Size(124, 22);
            this.menuItemSave.Text = "保存...";
            this.menuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // menuItemClear
            // 
            this.menuItemClear.Name = "menuItemClear";
            this.menuItemClear.Size = new System.Drawing.Size(124, 22);
            this.menuItemClear.Text = "クリア...";
            this.menuItemClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonRefresh.Text = "更新";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // TabRssiPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panelBase);
            this.Name = "TabRssiPage";
            this.Size = new System.Drawing.Size(935, 531);
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panelRssi;
        private System.Windows.Forms.Panel panelBase;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownOption;
        private System.Windows.Forms.ToolStripMenuItem menuItemSave;
        private System.Windows.Forms.ToolStripMenuItem menuItemClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.RadioButton radioMin;
        private System.Windows.Forms.RadioButton radioMax;
        private System.Windows.Forms.RadioButton radioCurrent;
        private System.Windows.Forms.Panel panelTool;
    }
}
