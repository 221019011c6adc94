namespace NodeMonitor
{
    partial class TabAnalyzerPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabAnalyzerPage));
            this.pictBack = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemDisplayPower = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDisplayRssi20over = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAlignment = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMovePalette = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemLoadBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDisplayBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemFitBackgraound = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChChangeSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemChangeCh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemLoadLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.minuteTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.button1 = new System.Windows.Forms.Button();
            this.contextMenuStripArrows = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemArrowRightClick = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictBack)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStripArrows.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictBack
            // 
            this.pictBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictBack.BackColor = System.Drawing.Color.White;
            this.pictBack.Location = new System.Drawing.Point(0, 0);
            this.pictBack.Name = "pictBack";
            this.pictBack.Size = new System.Drawing.Size(935, 503);
            this.pictBack.TabIndex = 0;
            this.pictBack.TabStop = false;
            this.pictBack.SizeChanged += new System.EventHandler(this.pictBack_SizeChanged);
            this.pictBack.Paint += new System.Windows.Forms.PaintEventHandler(this.pictBack_Paint);
            this.pictBack.DoubleClick += new System.EventHandler(this.pictBack_DoubleClick);
            this.pictBack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictBack_MouseClick);
            this.pictBack.Resize += new System.EventHandler(this.pictBack_Resize);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplayPower,
            this.menuItemDisplayRssi20over,
            this.toolStripSeparator4,
            this.menuItemClear,
            this.menuItemAlignment,
            this.menuItemMovePalette,
            this.toolStripSeparator1,
            this.menuItemDelete,
            this.toolStripSeparator2,
            this.menuItemLoadBackground,
            this.menuItemDisplayBackground,
            this.menuItemFitBackgraound,
            this.menuItemChChangeSeparator,
            this.menuItemChangeCh,
            this.toolStripSeparator7,
            this.menuItemOption,
            this.toolStripSeparator3,
            this.menuItemLoadLayout,
            this.menuItemSaveLayout});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.OwnerItem = this.toolStripDropDownOption;
            this.contextMenuStrip.Size = new System.Drawing.Size(269, 348);
            // 
            // menuItemDisplayPower
            // 
            this.menuItemDisplayPower.Name = "menuItemDisplayPower";
            this.menuItemDisplayPower.Size = new System.Drawing.Size(268, 22);
            this.menuItemDisplayPower.Text = "強度を表示";
            this.menuItemDisplayPower.Click += new System.EventHandler(this.menuItemDisplayPower_Click);
            // 
            // menuItemDisplayRssi20over
            // 
            this.menuItemDisplayRssi20over.Name = "menuItemDisplayRssi20over";
            this.menuItemDisplayRssi20over.Size = new System.Drawing.Size(268, 22);
            this.menuItemDisplayRssi20over.Text = "RSSI値 20 以上の矢印のみ表示";
            this.menuItemDisplayRssi20over.Click += new System.EventHandler(this.menuItemDisplayRssi20over_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(265, 6);
            // 
            // menuItemClear
            // 
            this.menuItemClear.Name = "menuItemClear";
            this.menuItemClear.Size = new System.Drawing.Size(268, 22);
            this.menuItemClear.Text = "矢印をクリア";
            this.menuItemClear.Click += new System.EventHandler(this.menuItemClear_Click);
            // 
            // menuItemAlignment
            // 
            this.menuItemAlignment.Name = "menuItemAlignment";
            this.menuItemAlignment.Size = new System.Drawing.Size(268, 22);
            this.menuItemAlignment.Text = "パレット内を整列";
            this.menuItemAlignment.Click += new System.EventHandler(this.menuItemAlignment_Click);
            // 
            // menuItemMovePalette
            // 
            this.menuItemMovePalette.Name = "menuItemMovePalette";
            this.menuItemMovePalette.Size = new System.Drawing.Size(268, 22);
            this.menuItemMovePalette.Text = "全てをパレットに戻す";
            this.menuItemMovePalette.Click += new System.EventHandler(this.menuItemMovePalette_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(265, 6);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(268, 22);
            this.menuItemDelete.Text = "ユニット全削除";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(265, 6);
            // 
            // menuItemLoadBackground
            // 
            this.menuItemLoadBackground.Name = "menuItemLoadBackground";
            this.menuItemLoadBackground.Size = new System.Drawing.Size(268, 22);
            this.menuItemLoadBackground.Text = "背景読込み...";
            this.menuItemLoadBackground.Click += new System.EventHandler(this.menuItemLoadBackground_Click);
            // 
            // menuItemDisplayBackground
            // 
            this.menuItemDisplayBackground.Enabled = false;
            this.menuItemDisplayBackground.Name = "menuItemDisplayBackground";
            this.menuItemDisplayBackground.Size = new System.Drawing.Size(268, 22);
            this.menuItemDisplayBackground.Text = "背景を表示";
            this.menuItemDisplayBackground.Click += new System.EventHandler(this.menuItemDisplayBackground_Click);
            // 
            // menuItemFitBackgraound
            // 
            this.menuItemFitBackgraound.Enabled = false;
            this.menuItemFitBackgraound.Name = "menuItemFitBackgraound";
            this.menuItemFitBackgraound.Size = new System.Drawing.Size(268, 22);
            this.menuItemFitBackgraound.Text = "背景をウィンドウサイズに合わせる";
            this.menuItemFitBackgraound.Click += new System.EventHandler(this.menuItemFitBackgraound_Click);
            // 
            // menuItemChChangeSeparator
            // 
            this.menuItemChChangeSeparator.Name = "menuItemChChangeSeparator";
            this.menuItemChChangeSeparator.Size = new System.Drawing.Size(265, 6);
            this.menuItemChChangeSeparator.Visible = false;
            // 
            // menuItemChangeCh
            // 
            this.menuItemChangeCh.Name = "menuItemChangeCh";
            this.menuItemChangeCh.Size = new System.Drawing.Size(268, 22);
            this.menuItemChangeCh.Text = "モニタCH変更";
            this.menuItemChangeCh.Visible = false;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(265, 6);
            // 
            // menuItemOption
            // 
            this.menuItemOption.Name = "menuItemOption";
            this.menuItemOption.Size = new System.Drawing.Size(268, 22);
            this.menuItemOption.Text = "矢印の削除時間設定...";
            this.menuItemOption.Click += new System.EventHandler(this.menuItemOption_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(265, 6);
            // 
            // menuItemLoadLayout
            // 
            this.menuItemLoadLayout.Name = "menuItemLoadLayout";
            this.menuItemLoadLayout.Size = new System.Drawing.Size(268, 22);
            this.menuItemLoadLayout.Text = "レイアウトを開く...";
            this.menuItemLoadLayout.Click += new System.EventHandler(this.menuBarItemLoadLayout_Click);
            // 
            // menuItemSaveLayout
            // 
            this.menuItemSaveLayout.Name = "menuItemSaveLayout";
            this.menuItemSaveLayout.Size = new System.Drawing.Size(268, 22);
            this.menuItemSaveLayout.Text = "レイアウトを保存...";
            this.menuItemSaveLayout.Click += new System.EventHandler(this.menuBarItemSaveLayout_Click);
            // 
            // toolStripDropDownOption
            // 
            this.toolStripDropDownOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownOption.DropDown = this.contextMenuStrip;
            this.toolStripDropDownOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownOption.Image")));
            this.toolStripDropDownOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownOption.Name = "toolStripDropDownOption";
            this.toolStripDropDownOption.Size = new System.Drawing.Size(45, 22);
            this.toolStripDropDownOption.Text = "設定";
            this.toolStripDropDownOption.ToolTipText = "設定";
            // 
            // minuteTimer
            // 
            this.minuteTimer.Interval = 60000;
            this.minuteTimer.Tick += new System.EventHandler(this.minuteTimer_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownOption,
            this.toolStripSeparator5,
            this.toolStripLabelConnect,
            this.toolStripSeparator6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 506);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(935, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(72, 430);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // contextMenuStripArrows
            // 
            this.contextMenuStripArrows.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemArrowRightClick});
            this.contextMenuStripArrows.Name = "contextMenuStripArrows";
            this.contextMenuStripArrows.Size = new System.Drawing.Size(248, 26);
            // 
            // menuItemArrowRightClick
            // 
            this.menuItemArrowRightClick.Name = "menuItemArrowRightClick";
            this.menuItemArrowRightClick.Size = new System.Drawing.Size(247, 22);
            this.menuItemArrowRightClick.Text = "RSSI値 20 以上の矢印のみ表示";
            this.menuItemArrowRightClick.Click += new System.EventHandler(this.menuItemDisplayRssi20over_Click);
            // 
            // TabAnalyzerPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pictBack);
            this.Controls.Add(this.button1);
            this.Name = "TabAnalyzerPage";
            this.Size = new System.Drawing.Size(935, 531);
            ((System.ComponentModel.ISupportInitialize)(this.pictBack)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStripArrows.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictBack;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemClear;
        private System.Windows.Forms.ToolStripMenuItem menuItemAlignment;
        private System.Windows.Forms.ToolStripMenuItem menuItemMovePalette;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem menuItemDisplayPower;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemDisplayBackground;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadBackground;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemLoadLayout;
        private System.Windows.Forms.ToolStripMenuItem menuItemSaveLayout;
        private System.Windows.Forms.Timer minuteTimer;
        private System.Windows.Forms.ToolStripMenuItem menuItemFitBackgraound;
        private System.Windows.Forms.ToolStripSeparator menuItemChChangeSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuItemOption;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeCh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem menuItemDisplayRssi20over;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripArrows;
        private System.Windows.Forms.ToolStripMenuItem menuItemArrowRightClick;
    }
}
