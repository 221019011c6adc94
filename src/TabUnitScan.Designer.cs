namespace NodeMonitor
{
    partial class TabUnitScan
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabUnitScan));
            this.panelBase = new System.Windows.Forms.Panel();
            this.checkExtraLoop = new System.Windows.Forms.CheckBox();
            this.panelTool = new System.Windows.Forms.Panel();
            this.btnStop = new System.Windows.Forms.Button();
            this.labelRepeat = new System.Windows.Forms.Label();
            this.labelCurrent = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.btnUnitScanStart = new System.Windows.Forms.Button();
            this.panelScan = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemScanInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1sec = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2sec = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3sec = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelScanCh = new System.Windows.Forms.ToolStripLabel();
            this.comboScanCh = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparatorScanCh = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.comboBaseUID = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelScanID = new System.Windows.Forms.ToolStripLabel();
            this.comboScanBeginID = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelScanID2 = new System.Windows.Forms.ToolStripLabel();
            this.comboScanEndID = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.comboThresholdValue = new System.Windows.Forms.ToolStripComboBox();
            this.btnDebug = new System.Windows.Forms.ToolStripButton();
            this.timer1sec = new System.Windows.Forms.Timer(this.components);
            this.panelBase.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBase
            // 
            this.panelBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBase.AutoScroll = true;
            this.panelBase.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelBase.Controls.Add(this.checkExtraLoop);
            this.panelBase.Controls.Add(this.panelTool);
            this.panelBase.Controls.Add(this.btnStop);
            this.panelBase.Controls.Add(this.labelRepeat);
            this.panelBase.Controls.Add(this.labelCurrent);
            this.panelBase.Controls.Add(this.labelTime);
            this.panelBase.Controls.Add(this.btnUnitScanStart);
            this.panelBase.Controls.Add(this.panelScan);
            this.panelBase.Controls.Add(this.progressBar);
            this.panelBase.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelBase.Location = new System.Drawing.Point(0, 0);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(935, 503);
            this.panelBase.TabIndex = 0;
            this.panelBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBase_Paint);
            // 
            // checkExtraLoop
            // 
            this.checkExtraLoop.AutoSize = true;
            this.checkExtraLoop.Location = new System.Drawing.Point(20, 43);
            this.checkExtraLoop.Name = "checkExtraLoop";
            this.checkExtraLoop.Size = new System.Drawing.Size(302, 16);
            this.checkExtraLoop.TabIndex = 6;
            this.checkExtraLoop.Text = "CO2およびCompoWay/Fノード検出のメッセージ送信を行う";
            this.checkExtraLoop.UseVisualStyleBackColor = true;
            // 
            // panelTool
            // 
            this.panelTool.Location = new System.Drawing.Point(429, 66);
            this.panelTool.Name = "panelTool";
            this.panelTool.Size = new System.Drawing.Size(190, 43);
            this.panelTool.TabIndex = 5;
            this.panelTool.Visible = false;
            this.panelTool.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTool_Paint);
            // 
            // btnStop
            // 
            this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStop.Location = new System.Drawing.Point(175, 14);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // labelRepeat
            // 
            this.labelRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRepeat.Location = new System.Drawing.Point(712, 45);
            this.labelRepeat.Name = "labelRepeat";
            this.labelRepeat.Size = new System.Drawing.Size(220, 16);
            this.labelRepeat.TabIndex = 3;
            this.labelRepeat.Text = "labelRepeat";
            this.labelRepeat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelRepeat.Visible = false;
            // 
            // labelCurrent
            // 
            this.labelCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrent.Location = new System.Drawing.Point(832, 29);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Size = new System.Drawing.Size(100, 16);
            this.labelCurrent.TabIndex = 3;
            this.labelCurrent.Text = "labelCurrent";
            this.labelCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCurrent.Visible = false;
            // 
            // labelTime
            // 
            this.labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTime.Location = new System.Drawing.Point(832, 13);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(100, 16);
            this.labelTime.TabIndex = 3;
            this.labelTime.Text = "labelTime";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelTime.Visible = false;
            // 
            // btnUnitScanStart
            // 
            this.btnUnitScanStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUnitScanStart.Location = new System.Drawing.Point(20, 14);
            this.btnUnitScanStart.Name = "btnUnitScanStart";
            this.btnUnitScanStart.Size = new System.Drawing.Size(149, 23);
            this.btnUnitScanStart.TabIndex = 1;
            this.btnUnitScanStart.Text = "ユニットスキャン開始";
            this.btnUnitScanStart.UseVisualStyleBackColor = true;
            this.btnUnitScanStart.Click += new System.EventHandler(this.btnUnitScanStart_Click);
            // 
            // panelScan
            // 
            this.panelScan.Location = new System.Drawing.Point(0, 110);
            this.panelScan.Name = "panelScan";
            this.panelScan.Size = new System.Drawing.Size(50, 50);
            this.panelScan.TabIndex = 0;
            this.panelScan.Paint += new System.Windows.Forms.PaintEventHandler(this.panelScan_Paint);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(935, 10);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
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
            this.toolStripLabelScanCh,
            this.comboScanCh,
            this.toolStripSeparatorScanCh,
            this.toolStripLabel2,
            this.comboBaseUID,
            this.toolStripSeparator5,
            this.toolStripLabelScanID,
            this.comboScanBeginID,
            this.toolStripLabelScanID2,
            this.comboScanEndID,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.comboThresholdValue,
            this.btnDebug});
            this.toolStrip1.Location = new System.Drawing.Point(0, 505);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(935, 26);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownOption
            // 
            this.toolStripDropDownOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSave,
            this.toolStripSeparator3,
            this.menuItemScanInterval});
            this.toolStripDropDownOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownOption.Image")));
            this.toolStripDropDownOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownOption.Name = "toolStripDropDownOption";
            this.toolStripDropDownOption.Size = new System.Drawing.Size(45, 23);
            this.toolStripDropDownOption.Text = "設定";
            // 
            // menuItemSave
            // 
            this.menuItemSave.Name = "menuItemSave";
            this.menuItemSave.Size = new System.Drawing.Size(172, 22);
            this.menuItemSave.Text = "保存...";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // menuItemScanInterval
            // 
            this.menuItemScanInterval.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1sec,
            this.menuItem2sec,
            this.menuItem3sec});
            this.menuItemScanInterval.Name = "menuItemScanInterval";
            this.menuItemScanInterval.Size = new System.Drawing.Size(172, 22);
            this.menuItemScanInterval.Text = "スキャンサイクル";
            // 
            // menuItem1sec
            // 
            this.menuItem1sec.Name = "menuItem1sec";
            this.menuItem1sec.Size = new System.Drawing.Size(102, 22);
            this.menuItem1sec.Tag = "1sec";
            this.menuItem1sec.Text = "1sec";
            this.menuItem1sec.Click += new System.EventHandler(this.menuItemCycleChange_Click);
            // 
            // menuItem2sec
            // 
            this.menuItem2sec.Name = "menuItem2sec";
            this.menuItem2sec.Size = new System.Drawing.Size(102, 22);
            this.menuItem2sec.Tag = "2sec";
            this.menuItem2sec.Text = "2sec";
            this.menuItem2sec.Click += new System.EventHandler(this.menuItemCycleChange_Click);
            // 
            // menuItem3sec
            // 
            this.menuItem3sec.Name = "menuItem3sec";
            this.menuItem3sec.Size = new System.Drawing.Size(102, 22);
            this.menuItem3sec.Tag = "3sec";
            this.menuItem3sec.Text = "3sec";
            this.menuItem3sec.Click += new System.EventHandler(this.menuItemCycleChange_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(44, 23);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabelScanCh
            // 
            this.toolStripLabelScanCh.Name = "toolStripLabelScanCh";
            this.toolStripLabelScanCh.Size = new System.Drawing.Size(73, 23);
            this.toolStripLabelScanCh.Text = "スキャンCH";
            // 
            // comboScanCh
            // 
            this.comboScanCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboScanCh.Name = "comboScanCh";
            this.comboScanCh.Size = new System.Drawing.Size(85, 26);
            this.comboScanCh.SelectedIndexChanged += new System.EventHandler(this.comboScanCh_SelectedIndexChanged);
            this.comboScanCh.TextChanged += new System.EventHandler(this.comboScanCh_TextChanged);
            // 
            // toolStripSeparatorScanCh
            // 
            this.toolStripSeparatorScanCh.Name = "toolStripSeparatorScanCh";
            this.toolStripSeparatorScanCh.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(67, 23);
            this.toolStripLabel2.Text = "ベースUID";
            // 
            // comboBaseUID
            // 
            this.comboBaseUID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaseUID.Name = "comboBaseUID";
            this.comboBaseUID.Size = new System.Drawing.Size(85, 26);
            this.comboBaseUID.SelectedIndexChanged += new System.EventHandler(this.comboBaseUID_SelectedIndexChanged);
            this.comboBaseUID.TextChanged += new System.EventHandler(this.comboBaseUID_TextChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabelScanID
            // 
            this.toolStripLabelScanID.Name = "toolStripLabelScanID";
            this.toolStripLabelScanID.Size = new System.Drawing.Size(80, 23);
            this.toolStripLabelScanID.Text = "スキャン範囲";
            // 
            // comboScanBeginID
            // 
            this.comboScanBeginID.Name = "comboScanBeginID";
            this.comboScanBeginID.Size = new System.Drawing.Size(75, 26);
            this.comboScanBeginID.TextChanged += new System.EventHandler(this.comboScanBeginID_TextChanged);
            // 
            // toolStripLabelScanID2
            // 
            this.toolStripLabelScanID2.Name = "toolStripLabelScanID2";
            this.toolStripLabelScanID2.Size = new System.Drawing.Size(20, 23);
            this.toolStripLabelScanID2.Text = "～";
            // 
            // comboScanEndID
            // 
            this.comboScanEndID.Name = "comboScanEndID";
            this.comboScanEndID.Size = new System.Drawing.Size(75, 26);
            this.comboScanEndID.TextChanged += new System.EventHandler(this.comboScanEndID_TextChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(61, 23);
            this.toolStripLabel1.Text = "OK判定値";
            // 
            // comboThresholdValue
            // 
            this.comboThresholdValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboThresholdValue.Items.AddRange(new object[] {
            "RSSI強度 20以上",
            "RSSI強度 30以上",
            "RSSI強度 40以上"});
            this.comboThresholdValue.Name = "comboThresholdValue";
            this.comboThresholdValue.Size = new System.Drawing.Size(125, 26);
            this.comboThresholdValue.SelectedIndexChanged += new System.EventHandler(this.comboThresholdValue_SelectedIndexChanged);
            // 
            // btnDebug
            // 
            this.btnDebug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDebug.Image = ((System.Drawing.Image)(resources.GetObject("btnDebug.Image")));
            this.btnDebug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(47, 22);
            this.btnDebug.Text = "debug";
            this.btnDebug.Visible = false;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // timer1sec
            // 
            this.timer1sec.Interval = 1000;
            this.timer1sec.Tick += new System.EventHandler(this.timer1sec_Tick);
            // 
            // TabUnitScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panelBase);
            this.Name = "TabUnitScan";
            this.Size = new System.Drawing.Size(935, 531);
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelBase;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelScanCh;
        private System.Windows.Forms.ToolStripComboBox comboScanCh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorScanCh;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox comboBaseUID;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabelScanID;
        private System.Windows.Forms.ToolStripComboBox comboScanBeginID;
        private System.Windows.Forms.ToolStripLabel toolStripLabelScanID2;
        private System.Windows.Forms.ToolStripComboBox comboScanEndID;
        private System.Windows.Forms.Panel panelScan;
        private System.Windows.Forms.ToolStripButton btnDebug;
        private System.Windows.Forms.ToolStripMenuItem menuItemScanInterval;
        private System.Windows.Forms.ToolStripMenuItem menuItem1sec;
        private System.Windows.Forms.ToolStripMenuItem menuItem2sec;
        private System.Windows.Forms.ToolStripMenuItem menuItem3sec;
        private System.Windows.Forms.Timer timer1sec;
        private System.Windows.Forms.Button btnUnitScanStart;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.ToolStripMenuItem menuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.Label labelRepeat;
        private System.Windows.Forms.Panel panelTool;
        private System.Windows.Forms.CheckBox checkExtraLoop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox comboThresholdValue;
    }
}
