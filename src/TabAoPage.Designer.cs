namespace NodeMonitor
{
    partial class TabAoPage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabAoPage));
            this.toolStripDropDownDisplayItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboX = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboXWidth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboYHeight = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMinY = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMinY = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMaxY = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMaxY = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.contextMenuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemGraphZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.labelIdCh10 = new System.Windows.Forms.Label();
            this.labelIdCh9 = new System.Windows.Forms.Label();
            this.labelIdCh8 = new System.Windows.Forms.Label();
            this.labelIdCh7 = new System.Windows.Forms.Label();
            this.labelIdCh6 = new System.Windows.Forms.Label();
            this.labelIdCh5 = new System.Windows.Forms.Label();
            this.labelIdCh4 = new System.Windows.Forms.Label();
            this.labelIdCh3 = new System.Windows.Forms.Label();
            this.labelIdCh2 = new System.Windows.Forms.Label();
            this.labelIdCh1 = new System.Windows.Forms.Label();
            this.labelId = new System.Windows.Forms.Label();
            this.labelCh10 = new System.Windows.Forms.Label();
            this.labelCh9 = new System.Windows.Forms.Label();
            this.labelCh8 = new System.Windows.Forms.Label();
            this.labelCh7 = new System.Windows.Forms.Label();
            this.labelCh6 = new System.Windows.Forms.Label();
            this.labelCh5 = new System.Windows.Forms.Label();
            this.labelCh4 = new System.Windows.Forms.Label();
            this.labelCh3 = new System.Windows.Forms.Label();
            this.labelCh2 = new System.Windows.Forms.Label();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.checkCh1 = new System.Windows.Forms.CheckBox();
            this.checkCh10 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkCh2 = new System.Windows.Forms.CheckBox();
            this.checkCh3 = new System.Windows.Forms.CheckBox();
            this.checkCh4 = new System.Windows.Forms.CheckBox();
            this.checkCh5 = new System.Windows.Forms.CheckBox();
            this.checkCh6 = new System.Windows.Forms.CheckBox();
            this.checkCh7 = new System.Windows.Forms.CheckBox();
            this.checkCh8 = new System.Windows.Forms.CheckBox();
            this.checkCh9 = new System.Windows.Forms.CheckBox();
            this.comboCh1 = new System.Windows.Forms.ComboBox();
            this.comboCh2 = new System.Windows.Forms.ComboBox();
            this.comboCh3 = new System.Windows.Forms.ComboBox();
            this.comboCh4 = new System.Windows.Forms.ComboBox();
            this.comboCh5 = new System.Windows.Forms.ComboBox();
            this.comboCh6 = new System.Windows.Forms.ComboBox();
            this.comboCh7 = new System.Windows.Forms.ComboBox();
            this.comboCh8 = new System.Windows.Forms.ComboBox();
            this.comboCh9 = new System.Windows.Forms.ComboBox();
            this.comboCh10 = new System.Windows.Forms.ComboBox();
            this.graphView = new ZedGraph.ZedGraphControl();
            this.textBoxItem1 = new System.Windows.Forms.TextBox();
            this.textBoxItem2 = new System.Windows.Forms.TextBox();
            this.textBoxItem3 = new System.Windows.Forms.TextBox();
            this.textBoxItem4 = new System.Windows.Forms.TextBox();
            this.textBoxItem5 = new System.Windows.Forms.TextBox();
            this.textBoxItem6 = new System.Windows.Forms.TextBox();
            this.textBoxItem7 = new System.Windows.Forms.TextBox();
            this.textBoxItem8 = new System.Windows.Forms.TextBox();
            this.textBoxItem9 = new System.Windows.Forms.TextBox();
            this.textBoxItem10 = new System.Windows.Forms.TextBox();
            this.labelAo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelUnit1 = new System.Windows.Forms.Label();
            this.btnOut1 = new System.Windows.Forms.Button();
            this.textBoxOut1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelUnit2 = new System.Windows.Forms.Label();
            this.btnOut2 = new System.Windows.Forms.Button();
            this.textBoxOut2 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelUnit3 = new System.Windows.Forms.Label();
            this.btnOut3 = new System.Windows.Forms.Button();
            this.textBoxOut3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelUnit4 = new System.Windows.Forms.Label();
            this.btnOut4 = new System.Windows.Forms.Button();
            this.textBoxOut4 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelUnit5 = new System.Windows.Forms.Label();
            this.btnOut5 = new System.Windows.Forms.Button();
            this.textBoxOut5 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelUnit6 = new System.Windows.Forms.Label();
            this.btnOut6 = new System.Windows.Forms.Button();
            this.textBoxOut6 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelUnit7 = new System.Windows.Forms.Label();
            this.btnOut7 = new System.Windows.Forms.Button();
            this.textBoxOut7 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelUnit8 = new System.Windows.Forms.Label();
            this.btnOut8 = new System.Windows.Forms.Button();
            this.textBoxOut8 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelUnit9 = new System.Windows.Forms.Label();
            this.btnOut9 = new System.Windows.Forms.Button();
            this.textBoxOut9 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelUnit10 = new System.Windows.Forms.Label();
            this.btnOut10 = new System.Windows.Forms.Button();
            this.textBoxOut10 = new System.Windows.Forms.TextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.contextMenuGraph.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripDropDownDisplayItem
            // 
            this.toolStripDropDownDisplayItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownDisplayItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbol});
            this.toolStripDropDownDisplayItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownDisplayItem.Image")));
            this.toolStripDropDownDisplayItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
            this.toolStripDropDownDisplayItem.Size = new System.Drawing.Size(45, 23);
            this.toolStripDropDownDisplayItem.Text = "設定";
            // 
            // menuItemDisplaySymbol
            // 
            this.menuItemDisplaySymbol.Checked = true;
            this.menuItemDisplaySymbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbol.Name = "menuItemDisplaySymbol";
            this.menuItemDisplaySymbol.Size = new System.Drawing.Size(148, 22);
            this.menuItemDisplaySymbol.Text = "マーカー表示";
            this.menuItemDisplaySymbol.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 23);
            this.toolStripLabel1.Text = "X軸 単位";
            // 
            // toolStripComboX
            // 
            this.toolStripComboX.AutoSize = false;
            this.toolStripComboX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboX.DropDownWidth = 50;
            this.toolStripComboX.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour",
            "時刻"});
            this.toolStripComboX.Name = "toolStripComboX";
            this.toolStripComboX.Size = new System.Drawing.Size(60, 26);
            this.toolStripComboX.ToolTipText = "グラフX軸単位";
            this.toolStripComboX.SelectedIndexChanged += new System.EventHandler(this.toolStripComboX_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(20, 23);
            this.toolStripLabel2.Text = "幅";
            // 
            // toolStripComboXWidth
            // 
            this.toolStripComboXWidth.AutoSize = false;
            this.toolStripComboXWidth.DropDownHeight = 200;
            this.toolStripComboXWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboXWidth.DropDownWidth = 50;
            this.toolStripComboXWidth.IntegralHeight = false;
            this.toolStripComboXWidth.Items.AddRange(new object[] {
            "AUTO",
            "1",
            "2",
            "5",
            "10",
            "24",
            "30",
            "48",
            "60",
            "120",
            "VIEW"});
            this.toolStripComboXWidth.Name = "toolStripComboXWidth";
            this.toolStripComboXWidth.Size = new System.Drawing.Size(60, 26);
            this.toolStripComboXWidth.ToolTipText = "X軸設定";
            this.toolStripComboXWidth.SelectedIndexChanged += new System.EventHandler(this.toolStripComboXWidth_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(56, 23);
            this.toolStripLabel3.Text = "Y軸 高さ";
            // 
            // toolStripComboYHeight
            // 
            this.toolStripComboYHeight.AutoSize = false;
            this.toolStripComboYHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboYHeight.Items.AddRange(new object[] {
            "AUTO",
            "手動",
            "VIEW"});
            this.toolStripComboYHeight.Name = "toolStripComboYHeight";
            this.toolStripComboYHeight.Size = new System.Drawing.Size(60, 26);
            this.toolStripComboYHeight.ToolTipText = "Y軸設定";
            this.toolStripComboYHeight.SelectedIndexChanged += new System.EventHandler(this.toolStripComboYHeight_SelectedIndexChanged);
            // 
            // toolStripLabelMinY
            // 
            this.toolStripLabelMinY.Name = "toolStripLabelMinY";
            this.toolStripLabelMinY.Size = new System.Drawing.Size(30, 23);
            this.toolStripLabelMinY.Text = "min";
            // 
            // toolStripComboMinY
            // 
            this.toolStripComboMinY.AutoSize = false;
            this.toolStripComboMinY.DropDownHeight = 135;
            this.toolStripComboMinY.DropDownWidth = 60;
            this.toolStripComboMinY.IntegralHeight = false;
            this.toolStripComboMinY.Name = "toolStripComboMinY";
            this.toolStripComboMinY.Size = new System.Drawing.Size(100, 26);
            this.toolStripComboMinY.ToolTipText = "Y軸最小値";
            this.toolStripComboMinY.TextChanged += new System.EventHandler(this.toolStripComboMinY_TextChanged);
            // 
            // toolStripLabelMaxY
            // 
            this.toolStripLabelMaxY.Name = "toolStripLabelMaxY";
            this.toolStripLabelMaxY.Size = new System.Drawing.Size(34, 23);
            this.toolStripLabelMaxY.Text = "max";
            // 
            // toolStripComboMaxY
            // 
            this.toolStripComboMaxY.AutoSize = false;
            this.toolStripComboMaxY.DropDownHeight = 135;
            this.toolStripComboMaxY.DropDownWidth = 60;
            this.toolStripComboMaxY.IntegralHeight = false;
            this.toolStripComboMaxY.Name = "toolStripComboMaxY";
            this.toolStripComboMaxY.Size = new System.Drawing.Size(100, 26);
            this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
            this.toolStripComboMaxY.TextChanged += new System.EventHandler(this.toolStripComboMaxY_TextChanged);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(127, 23);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            this.toolStripLabelStatus.Visible = false;
            // 
            // contextMenuGraph
            // 
            this.contextMenuGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemGraphZoomReset});
            this.contextMenuGraph.Name = "contextMenuGraph";
            this.contextMenuGraph.Size = new System.Drawing.Size(185, 26);
            // 
            // menuItemGraphZoomReset
            // 
            this.menuItemGraphZoomReset.Name = "menuItemGraphZoomReset";
            this.menuItemGraphZoomReset.Size = new System.Drawing.Size(184, 22);
            this.menuItemGraphZoomReset.Text = "拡大表示をリセット";
            this.menuItemGraphZoomReset.Click += new System.EventHandler(this.menuItemGraphZoomReset_Click);
            // 
            // labelIdCh10
            // 
            this.labelIdCh10.AutoEllipsis = true;
            this.labelIdCh10.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh10.Location = new System.Drawing.Point(936, 26);
            this.labelIdCh10.Name = "labelIdCh10";
            this.labelIdCh10.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh10.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh10.TabIndex = 355;
            // 
            // labelIdCh9
            // 
            this.labelIdCh9.AutoEllipsis = true;
            this.labelIdCh9.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh9.Location = new System.Drawing.Point(846, 26);
            this.labelIdCh9.Name = "labelIdCh9";
            this.labelIdCh9.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh9.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh9.TabIndex = 356;
            // 
            // labelIdCh8
            // 
            this.labelIdCh8.AutoEllipsis = true;
            this.labelIdCh8.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh8.Location = new System.Drawing.Point(756, 26);
            this.labelIdCh8.Name = "labelIdCh8";
            this.labelIdCh8.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh8.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh8.TabIndex = 354;
            // 
            // labelIdCh7
            // 
            this.labelIdCh7.AutoEllipsis = true;
            this.labelIdCh7.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh7.Location = new System.Drawing.Point(666, 26);
            this.labelIdCh7.Name = "labelIdCh7";
            this.labelIdCh7.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh7.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh7.TabIndex = 352;
            // 
            // labelIdCh6
            // 
            this.labelIdCh6.AutoEllipsis = true;
            this.labelIdCh6.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh6.Location = new System.Drawing.Point(576, 26);
            this.labelIdCh6.Name = "labelIdCh6";
            this.labelIdCh6.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh6.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh6.TabIndex = 353;
            // 
            // labelIdCh5
            // 
            this.labelIdCh5.AutoEllipsis = true;
            this.labelIdCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh5.Location = new System.Drawing.Point(486, 26);
            this.labelIdCh5.Name = "labelIdCh5";
            this.labelIdCh5.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh5.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh5.TabIndex = 360;
            // 
            // labelIdCh4
            // 
            this.labelIdCh4.AutoEllipsis = true;
            this.labelIdCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh4.Location = new System.Drawing.Point(396, 26);
            this.labelIdCh4.Name = "labelIdCh4";
            this.labelIdCh4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh4.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh4.TabIndex = 361;
            // 
            // labelIdCh3
            // 
            this.labelIdCh3.AutoEllipsis = true;
            this.labelIdCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh3.Location = new System.Drawing.Point(306, 26);
            this.labelIdCh3.Name = "labelIdCh3";
            this.labelIdCh3.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh3.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh3.TabIndex = 359;
            // 
            // labelIdCh2
            // 
            this.labelIdCh2.AutoEllipsis = true;
            this.labelIdCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh2.Location = new System.Drawing.Point(216, 26);
            this.labelIdCh2.Name = "labelIdCh2";
            this.labelIdCh2.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh2.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh2.TabIndex = 357;
            // 
            // labelIdCh1
            // 
            this.labelIdCh1.AutoEllipsis = true;
            this.labelIdCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh1.Location = new System.Drawing.Point(126, 26);
            this.labelIdCh1.Name = "labelIdCh1";
            this.labelIdCh1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh1.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh1.TabIndex = 358;
            // 
            // labelId
            // 
            this.labelId.BackColor = System.Drawing.Color.Transparent;
            this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelId.Location = new System.Drawing.Point(58, 28);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(65, 12);
            this.labelId.TabIndex = 351;
            this.labelId.Text = "ID:";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCh10
            // 
            this.labelCh10.AutoSize = true;
            this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh10.Location = new System.Drawing.Point(956, 9);
            this.labelCh10.Name = "labelCh10";
            this.labelCh10.Size = new System.Drawing.Size(35, 12);
            this.labelCh10.TabIndex = 344;
            this.labelCh10.Text = "Ch10";
            // 
            // labelCh9
            // 
            this.labelCh9.AutoSize = true;
            this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh9.Location = new System.Drawing.Point(866, 9);
            this.labelCh9.Name = "labelCh9";
            this.labelCh9.Size = new System.Drawing.Size(28, 12);
            this.labelCh9.TabIndex = 345;
            this.labelCh9.Text = "Ch9";
            // 
            // labelCh8
            // 
            this.labelCh8.AutoSize = true;
            this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh8.Location = new System.Drawing.Point(776, 9);
            this.labelCh8.Name = "labelCh8";
            this.labelCh8.Size = new System.Drawing.Size(28, 12);
            this.labelCh8.TabIndex = 343;
            this.labelCh8.Text = "Ch8";
            // 
            // labelCh7
            // 
            this.labelCh7.AutoSize = true;
            this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh7.Location = new System.Drawing.Point(686, 9);
            this.labelCh7.Name = "labelCh7";
            this.labelCh7.Size = new System.Drawing.Size(28, 12);
            this.labelCh7.TabIndex = 341;
            this.labelCh7.Text = "Ch7";
            // 
            // labelCh6
            // 
            this.labelCh6.AutoSize = true;
            this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh6.Location = new System.Drawing.Point(596, 9);
            this.labelCh6.Name = "labelCh6";
            this.labelCh6.Size = new System.Drawing.Size(28, 12);
            this.labelCh6.TabIndex = 342;
            this.labelCh6.Text = "Ch6";
            // 
            // labelCh5
            // 
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh5.Location = new System.Drawing.Point(506, 9);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new System.Drawing.Size(28, 12);
            this.labelCh5.TabIndex = 349;
            this.labelCh5.Text = "Ch5";
            // 
            // labelCh4
            // 
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh4.Location = new System.Drawing.Point(416, 9);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new System.Drawing.Size(28, 12);
            this.labelCh4.TabIndex = 350;
            this.labelCh4.Text = "Ch4";
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh3.Location = new System.Drawing.Point(326, 9);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(28, 12);
            this.labelCh3.TabIndex = 348;
            this.labelCh3.Text = "Ch3";
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh2.Location = new System.Drawing.Point(236, 9);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(28, 12);
            this.labelCh2.TabIndex = 346;
            this.labelCh2.Text = "Ch2";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh1.Location = new System.Drawing.Point(146, 9);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(28, 12);
            this.labelCh1.TabIndex = 347;
            this.labelCh1.Text = "Ch1";
            // 
            // checkCh1
            // 
            this.checkCh1.BackColor = System.Drawing.Color.Transparent;
            this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh1.Location = new System.Drawing.Point(130, 8);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new System.Drawing.Size(20, 16);
            this.checkCh1.TabIndex = 333;
            this.checkCh1.TabStop = false;
            this.checkCh1.UseVisualStyleBackColor = false;
            // 
            // checkCh10
            // 
            this.checkCh10.BackColor = System.Drawing.Color.Transparent;
            this.checkCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh10.Location = new System.Drawing.Point(940, 8);
            this.checkCh10.Name = "checkCh10";
            this.checkCh10.Size = new System.Drawing.Size(20, 16);
            this.checkCh10.TabIndex = 340;
            this.checkCh10.TabStop = false;
            this.checkCh10.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(215, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 335;
            // 
            // checkCh2
            // 
            this.checkCh2.BackColor = System.Drawing.Color.Transparent;
            this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh2.Location = new System.Drawing.Point(220, 8);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new System.Drawing.Size(20, 16);
            this.checkCh2.TabIndex = 325;
            this.checkCh2.TabStop = false;
            this.checkCh2.UseVisualStyleBackColor = false;
            // 
            // checkCh3
            // 
            this.checkCh3.BackColor = System.Drawing.Color.Transparent;
            this.checkCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh3.Location = new System.Drawing.Point(310, 8);
            this.checkCh3.Name = "checkCh3";
            this.checkCh3.Size = new System.Drawing.Size(20, 16);
            this.checkCh3.TabIndex = 328;
            this.checkCh3.TabStop = false;
            this.checkCh3.UseVisualStyleBackColor = false;
            // 
            // checkCh4
            // 
            this.checkCh4.BackColor = System.Drawing.Color.Transparent;
            this.checkCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh4.Location = new System.Drawing.Point(400, 8);
            this.checkCh4.Name = "checkCh4";
            this.checkCh4.Size = new System.Drawing.Size(20, 16);
            this.checkCh4.TabIndex = 331;
            this.checkCh4.TabStop = false;
            this.checkCh4.UseVisualStyleBackColor = false;
            // 
            // checkCh5
            // 
            this.checkCh5.BackColor = System.Drawing.Color.Transparent;
            this.checkCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh5.Location = new System.Drawing.Point(490, 8);
            this.checkCh5.Name = "checkCh5";
            this.checkCh5.Size = new System.Drawing.Size(20, 16);
            this.checkCh5.TabIndex = 334;
            this.checkCh5.TabStop = false;
            this.checkCh5.UseVisualStyleBackColor = false;
            // 
            // checkCh6
            // 
            this.checkCh6.BackColor = System.Drawing.Color.Transparent;
            this.checkCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh6.Location = new System.Drawing.Point(580, 8);
            this.checkCh6.Name = "checkCh6";
            this.checkCh6.Size = new System.Drawing.Size(20, 16);
            this.checkCh6.TabIndex = 336;
            this.checkCh6.TabStop = false;
            this.checkCh6.UseVisualStyleBackColor = false;
            // 
            // checkCh7
            // 
            this.checkCh7.BackColor = System.Drawing.Color.Transparent;
            this.checkCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh7.Location = new System.Drawing.Point(670, 8);
            this.checkCh7.Name = "checkCh7";
            this.checkCh7.Size = new System.Drawing.Size(20, 16);
            this.checkCh7.TabIndex = 337;
            this.checkCh7.TabStop = false;
            this.checkCh7.UseVisualStyleBackColor = false;
            // 
            // checkCh8
            // 
            this.checkCh8.BackColor = System.Drawing.Color.Transparent;
            this.checkCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh8.Location = new System.Drawing.Point(760, 8);
            this.checkCh8.Name = "checkCh8";
            this.checkCh8.Size = new System.Drawing.Size(20, 16);
            this.checkCh8.TabIndex = 338;
            this.checkCh8.TabStop = false;
            this.checkCh8.UseVisualStyleBackColor = false;
            // 
            // checkCh9
            // 
            this.checkCh9.BackColor = System.Drawing.Color.Transparent;
            this.checkCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh9.Location = new System.Drawing.Point(850, 8);
            this.checkCh9.Name = "checkCh9";
            this.checkCh9.Size = new System.Drawing.Size(20, 16);
            this.checkCh9.TabIndex = 339;
            this.checkCh9.TabStop = false;
            this.checkCh9.UseVisualStyleBackColor = false;
            // 
            // comboCh1
            // 
            this.comboCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh1.DropDownWidth = 90;
            this.comboCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh1.FormattingEnabled = true;
            this.comboCh1.Location = new System.Drawing.Point(125, 25);
            this.comboCh1.Name = "comboCh1";
            this.comboCh1.Size = new System.Drawing.Size(90, 20);
            this.comboCh1.TabIndex = 320;
            // 
            // comboCh2
            // 
            this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new System.Drawing.Point(215, 25);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new System.Drawing.Size(90, 20);
            this.comboCh2.TabIndex = 321;
            // 
            // comboCh3
            // 
            this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new System.Drawing.Point(305, 25);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new System.Drawing.Size(90, 20);
            this.comboCh3.TabIndex = 322;
            // 
            // comboCh4
            // 
            this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new System.Drawing.Point(395, 25);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new System.Drawing.Size(90, 20);
            this.comboCh4.TabIndex = 323;
            // 
            // comboCh5
            // 
            this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new System.Drawing.Point(485, 25);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new System.Drawing.Size(90, 20);
            this.comboCh5.TabIndex = 324;
            // 
            // comboCh6
            // 
            this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh6.FormattingEnabled = true;
            this.comboCh6.Location = new System.Drawing.Point(575, 25);
            this.comboCh6.Name = "comboCh6";
            this.comboCh6.Size = new System.Drawing.Size(90, 20);
            this.comboCh6.TabIndex = 326;
            // 
            // comboCh7
            // 
            this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh7.FormattingEnabled = true;
            this.comboCh7.Location = new System.Drawing.Point(665, 25);
            this.comboCh7.Name = "comboCh7";
            this.comboCh7.Size = new System.Drawing.Size(90, 20);
            this.comboCh7.TabIndex = 327;
            // 
            // comboCh8
            // 
            this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh8.FormattingEnabled = true;
            this.comboCh8.Location = new System.Drawing.Point(755, 25);
            this.comboCh8.Name = "comboCh8";
            this.comboCh8.Size = new System.Drawing.Size(90, 20);
            this.comboCh8.TabIndex = 329;
            // 
            // comboCh9
            // 
            this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh9.FormattingEnabled = true;
            this.comboCh9.Location = new System.Drawing.Point(845, 25);
            this.comboCh9.Name = "comboCh9";
            this.comboCh9.Size = new System.Drawing.Size(90, 20);
            this.comboCh9.TabIndex = 330;
            // 
            // comboCh10
            // 
            this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh10.FormattingEnabled = true;
            this.comboCh10.Location = new System.Drawing.Point(935, 25);
            this.comboCh10.Name = "comboCh10";
            this.comboCh10.Size = new System.Drawing.Size(90, 20);
            this.comboCh10.TabIndex = 332;
            // 
            // graphView
            // 
            this.graphView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.graphView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.graphView.IsEnableHPan = false;
            this.graphView.IsEnableHZoom = false;
            this.graphView.IsEnableVPan = false;
            this.graphView.IsEnableVZoom = false;
            this.graphView.IsEnableWheelZoom = false;
            this.graphView.IsShowContextMenu = false;
            this.graphView.Location = new System.Drawing.Point(-2, 136);
            this.graphView.Name = "graphView";
            this.graphView.ScrollGrace = 0D;
            this.graphView.ScrollMaxX = 0D;
            this.graphView.ScrollMaxY = 0D;
            this.graphView.ScrollMaxY2 = 0D;
            this.graphView.ScrollMinX = 0D;
            this.graphView.ScrollMinY = 0D;
            this.graphView.ScrollMinY2 = 0D;
            this.graphView.Size = new System.Drawing.Size(1047, 369);
            this.graphView.TabIndex = 362;
            this.graphView.TabStop = false;
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.Location = new System.Drawing.Point(125, 45);
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem1.TabIndex = 363;
            // 
            // textBoxItem2
            // 
            this.textBoxItem2.Location = new System.Drawing.Point(215, 45);
            this.textBoxItem2.Name = "textBoxItem2";
            this.textBoxItem2.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem2.TabIndex = 364;
            // 
            // textBoxItem3
            // 
            this.textBoxItem3.Location = new System.Drawing.Point(305, 45);
            this.textBoxItem3.Name = "textBoxItem3";
            this.textBoxItem3.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem3.TabIndex = 365;
            // 
            // textBoxItem4
            // 
            this.textBoxItem4.Location = new System.Drawing.Point(395, 45);
            this.textBoxItem4.Name = "textBoxItem4";
            this.textBoxItem4.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem4.TabIndex = 366;
            // 
            // textBoxItem5
            // 
            this.textBoxItem5.Location = new System.Drawing.Point(485, 45);
            this.textBoxItem5.Name = "textBoxItem5";
            this.textBoxItem5.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem5.TabIndex = 367;
            // 
            // textBoxItem6
            // 
            this.textBoxItem6.Location = new System.Drawing.Point(575, 45);
            this.textBoxItem6.Name = "textBoxItem6";
            this.textBoxItem6.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem6.TabIndex = 368;
            // 
            // textBoxItem7
            // 
            this.textBoxItem7.Location = new System.Drawing.Point(665, 45);
            this.textBoxItem7.Name = "textBoxItem7";
            this.textBoxItem7.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem7.TabIndex = 369;
            // 
            // textBoxItem8
            // 
            this.textBoxItem8.Location = new System.Drawing.Point(755, 45);
            this.textBoxItem8.Name = "textBoxItem8";
            this.textBoxItem8.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem8.TabIndex = 370;
            // 
            // textBoxItem9
            // 
            this.textBoxItem9.Location = new System.Drawing.Point(845, 45);
            this.textBoxItem9.Name = "textBoxItem9";
            this.textBoxItem9.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem9.TabIndex = 371;
            // 
            // textBoxItem10
            // 
            this.textBoxItem10.Location = new System.Drawing.Point(935, 45);
            this.textBoxItem10.Name = "textBoxItem10";
            this.textBoxItem10.Size = new System.Drawing.Size(90, 19);
            this.textBoxItem10.TabIndex = 372;
            // 
            // labelAo
            // 
            this.labelAo.BackColor = System.Drawing.Color.Transparent;
            this.labelAo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAo.Location = new System.Drawing.Point(23, 47);
            this.labelAo.Name = "labelAo";
            this.labelAo.Size = new System.Drawing.Size(100, 12);
            this.labelAo.TabIndex = 373;
            this.labelAo.Text = "AO値:";
            this.labelAo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelUnit1);
            this.groupBox1.Controls.Add(this.btnOut1);
            this.groupBox1.Controls.Add(this.textBoxOut1);
            this.groupBox1.Location = new System.Drawing.Point(125, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(90, 65);
            this.groupBox1.TabIndex = 374;
            this.groupBox1.TabStop = false;
            // 
            // labelUnit1
            // 
            this.labelUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit1.Location = new System.Drawing.Point(59, 14);
            this.labelUnit1.Name = "labelUnit1";
            this.labelUnit1.Size = new System.Drawing.Size(25, 19);
            this.labelUnit1.TabIndex = 380;
            this.labelUnit1.Text = "mA";
            this.labelUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut1
            // 
            this.btnOut1.Location = new System.Drawing.Point(6, 37);
            this.btnOut1.Name = "btnOut1";
            this.btnOut1.Size = new System.Drawing.Size(78, 23);
            this.btnOut1.TabIndex = 375;
            this.btnOut1.Text = "出力値変更";
            this.btnOut1.UseVisualStyleBackColor = true;
            // 
            // textBoxOut1
            // 
            this.textBoxOut1.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut1.Name = "textBoxOut1";
            this.textBoxOut1.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut1.TabIndex = 375;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelUnit2);
            this.groupBox2.Controls.Add(this.btnOut2);
            this.groupBox2.Controls.Add(this.textBoxOut2);
            this.groupBox2.Location = new System.Drawing.Point(215, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(90, 65);
            this.groupBox2.TabIndex = 376;
            this.groupBox2.TabStop = false;
            // 
            // labelUnit2
            // 
            this.labelUnit2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit2.Location = new System.Drawing.Point(59, 14);
            this.labelUnit2.Name = "labelUnit2";
            this.labelUnit2.Size = new System.Drawing.Size(25, 19);
            this.labelUnit2.TabIndex = 381;
            this.labelUnit2.Text = "mA";
            this.labelUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut2
            // 
            this.btnOut2.Location = new System.Drawing.Point(6, 37);
            this.btnOut2.Name = "btnOut2";
            this.btnOut2.Size = new System.Drawing.Size(78, 23);
            this.btnOut2.TabIndex = 375;
            this.btnOut2.Text = "出力値変更";
            this.btnOut2.UseVisualStyleBackColor = true;
            // 
            // textBoxOut2
            // 
            this.textBoxOut2.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut2.Name = "textBoxOut2";
            this.textBoxOut2.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut2.TabIndex = 375;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelUnit3);
            this.groupBox3.Controls.Add(this.btnOut3);
            this.groupBox3.Controls.Add(this.textBoxOut3);
            this.groupBox3.Location = new System.Drawing.Point(305, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 65);
            this.groupBox3.TabIndex = 377;
            this.groupBox3.TabStop = false;
            // 
            // labelUnit3
            // 
            this.labelUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit3.Location = new System.Drawing.Point(59, 14);
            this.labelUnit3.Name = "labelUnit3";
            this.labelUnit3.Size = new System.Drawing.Size(25, 19);
            this.labelUnit3.TabIndex = 382;
            this.labelUnit3.Text = "mA";
            this.labelUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut3
            // 
            this.btnOut3.Location = new System.Drawing.Point(6, 37);
            this.btnOut3.Name = "btnOut3";
            this.btnOut3.Size = new System.Drawing.Size(78, 23);
            this.btnOut3.TabIndex = 375;
            this.btnOut3.Text = "出力値変更";
            this.btnOut3.UseVisualStyleBackColor = true;
            // 
            // textBoxOut3
            // 
            this.textBoxOut3.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut3.Name = "textBoxOut3";
            this.textBoxOut3.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut3.TabIndex = 375;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(58, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 378;
            this.label1.Text = "出力設定:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelUnit4);
            this.groupBox4.Controls.Add(this.btnOut4);
            this.groupBox4.Controls.Add(this.textBoxOut4);
            this.groupBox4.Location = new System.Drawing.Point(395, 65);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(90, 65);
            this.groupBox4.TabIndex = 378;
            this.groupBox4.TabStop = false;
            // 
            // labelUnit4
            // 
            this.labelUnit4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit4.Location = new System.Drawing.Point(59, 14);
            this.labelUnit4.Name = "labelUnit4";
            this.labelUnit4.Size = new System.Drawing.Size(25, 19);
            this.labelUnit4.TabIndex = 383;
            this.labelUnit4.Text = "mA";
            this.labelUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut4
            // 
            this.btnOut4.Location = new System.Drawing.Point(6, 37);
            this.btnOut4.Name = "btnOut4";
            this.btnOut4.Size = new System.Drawing.Size(78, 23);
            this.btnOut4.TabIndex = 375;
            this.btnOut4.Text = "出力値変更";
            this.btnOut4.UseVisualStyleBackColor = true;
            // 
            // textBoxOut4
            // 
            this.textBoxOut4.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut4.Name = "textBoxOut4";
            this.textBoxOut4.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut4.TabIndex = 375;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelUnit5);
            this.groupBox5.Controls.Add(this.btnOut5);
            this.groupBox5.Controls.Add(this.textBoxOut5);
            this.groupBox5.Location = new System.Drawing.Point(485, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(90, 65);
            this.groupBox5.TabIndex = 379;
            this.groupBox5.TabStop = false;
            // 
            // labelUnit5
            // 
            this.labelUnit5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit5.Location = new System.Drawing.Point(59, 14);
            this.labelUnit5.Name = "labelUnit5";
            this.labelUnit5.Size = new System.Drawing.Size(25, 19);
            this.labelUnit5.TabIndex = 384;
            this.labelUnit5.Text = "mA";
            this.labelUnit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut5
            // 
            this.btnOut5.Location = new System.Drawing.Point(6, 37);
            this.btnOut5.Name = "btnOut5";
            this.btnOut5.Size = new System.Drawing.Size(78, 23);
            this.btnOut5.TabIndex = 375;
            this.btnOut5.Text = "出力値変更";
            this.btnOut5.UseVisualStyleBackColor = true;
            // 
            // textBoxOut5
            // 
            this.textBoxOut5.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut5.Name = "textBoxOut5";
            this.textBoxOut5.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut5.TabIndex = 375;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelUnit6);
            this.groupBox6.Controls.Add(this.btnOut6);
            this.groupBox6.Controls.Add(this.textBoxOut6);
            this.groupBox6.Location = new System.Drawing.Point(575, 65);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(90, 65);
            this.groupBox6.TabIndex = 378;
            this.groupBox6.TabStop = false;
            // 
            // labelUnit6
            // 
            this.labelUnit6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit6.Location = new System.Drawing.Point(59, 14);
            this.labelUnit6.Name = "labelUnit6";
            this.labelUnit6.Size = new System.Drawing.Size(25, 19);
            this.labelUnit6.TabIndex = 385;
            this.labelUnit6.Text = "mA";
            this.labelUnit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut6
            // 
            this.btnOut6.Location = new System.Drawing.Point(6, 37);
            this.btnOut6.Name = "btnOut6";
            this.btnOut6.Size = new System.Drawing.Size(78, 23);
            this.btnOut6.TabIndex = 375;
            this.btnOut6.Text = "出力値変更";
            this.btnOut6.UseVisualStyleBackColor = true;
            // 
            // textBoxOut6
            // 
            this.textBoxOut6.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut6.Name = "textBoxOut6";
            this.textBoxOut6.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut6.TabIndex = 375;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelUnit7);
            this.groupBox7.Controls.Add(this.btnOut7);
            this.groupBox7.Controls.Add(this.textBoxOut7);
            this.groupBox7.Location = new System.Drawing.Point(665, 65);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(90, 65);
            this.groupBox7.TabIndex = 378;
            this.groupBox7.TabStop = false;
            // 
            // labelUnit7
            // 
            this.labelUnit7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit7.Location = new System.Drawing.Point(59, 14);
            this.labelUnit7.Name = "labelUnit7";
            this.labelUnit7.Size = new System.Drawing.Size(25, 19);
            this.labelUnit7.TabIndex = 386;
            this.labelUnit7.Text = "mA";
            this.labelUnit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut7
            // 
            this.btnOut7.Location = new System.Drawing.Point(6, 37);
            this.btnOut7.Name = "btnOut7";
            this.btnOut7.Size = new System.Drawing.Size(78, 23);
            this.btnOut7.TabIndex = 375;
            this.btnOut7.Text = "出力値変更";
            this.btnOut7.UseVisualStyleBackColor = true;
            // 
            // textBoxOut7
            // 
            this.textBoxOut7.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut7.Name = "textBoxOut7";
            this.textBoxOut7.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut7.TabIndex = 375;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelUnit8);
            this.groupBox8.Controls.Add(this.btnOut8);
            this.groupBox8.Controls.Add(this.textBoxOut8);
            this.groupBox8.Location = new System.Drawing.Point(755, 65);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(90, 65);
            this.groupBox8.TabIndex = 378;
            this.groupBox8.TabStop = false;
            // 
            // labelUnit8
            // 
            this.labelUnit8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit8.Location = new System.Drawing.Point(59, 14);
            this.labelUnit8.Name = "labelUnit8";
            this.labelUnit8.Size = new System.Drawing.Size(25, 19);
            this.labelUnit8.TabIndex = 387;
            this.labelUnit8.Text = "mA";
            this.labelUnit8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut8
            // 
            this.btnOut8.Location = new System.Drawing.Point(6, 37);
            this.btnOut8.Name = "btnOut8";
            this.btnOut8.Size = new System.Drawing.Size(78, 23);
            this.btnOut8.TabIndex = 375;
            this.btnOut8.Text = "出力値変更";
            this.btnOut8.UseVisualStyleBackColor = true;
            // 
            // textBoxOut8
            // 
            this.textBoxOut8.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut8.Name = "textBoxOut8";
            this.textBoxOut8.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut8.TabIndex = 375;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelUnit9);
            this.groupBox9.Controls.Add(this.btnOut9);
            this.groupBox9.Controls.Add(this.textBoxOut9);
            this.groupBox9.Location = new System.Drawing.Point(845, 65);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(90, 65);
            this.groupBox9.TabIndex = 378;
            this.groupBox9.TabStop = false;
            // 
            // labelUnit9
            // 
            this.labelUnit9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit9.Location = new System.Drawing.Point(59, 14);
            this.labelUnit9.Name = "labelUnit9";
            this.labelUnit9.Size = new System.Drawing.Size(25, 19);
            this.labelUnit9.TabIndex = 388;
            this.labelUnit9.Text = "mA";
            this.labelUnit9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut9
            // 
            this.btnOut9.Location = new System.Drawing.Point(6, 37);
            this.btnOut9.Name = "btnOut9";
            this.btnOut9.Size = new System.Drawing.Size(78, 23);
            this.btnOut9.TabIndex = 375;
            this.btnOut9.Text = "出力値変更";
            this.btnOut9.UseVisualStyleBackColor = true;
            // 
            // textBoxOut9
            // 
            this.textBoxOut9.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut9.Name = "textBoxOut9";
            this.textBoxOut9.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut9.TabIndex = 375;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.labelUnit10);
            this.groupBox10.Controls.Add(this.btnOut10);
            this.groupBox10.Controls.Add(this.textBoxOut10);
            this.groupBox10.Location = new System.Drawing.Point(935, 65);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(90, 65);
            this.groupBox10.TabIndex = 378;
            this.groupBox10.TabStop = false;
            // 
            // labelUnit10
            // 
            this.labelUnit10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelUnit10.Location = new System.Drawing.Point(59, 14);
            this.labelUnit10.Name = "labelUnit10";
            this.labelUnit10.Size = new System.Drawing.Size(25, 19);
            this.labelUnit10.TabIndex = 389;
            this.labelUnit10.Text = "mA";
            this.labelUnit10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOut10
            // 
            this.btnOut10.Location = new System.Drawing.Point(6, 37);
            this.btnOut10.Name = "btnOut10";
            this.btnOut10.Size = new System.Drawing.Size(78, 23);
            this.btnOut10.TabIndex = 375;
            this.btnOut10.Text = "出力値変更";
            this.btnOut10.UseVisualStyleBackColor = true;
            // 
            // textBoxOut10
            // 
            this.textBoxOut10.Location = new System.Drawing.Point(6, 14);
            this.textBoxOut10.Name = "textBoxOut10";
            this.textBoxOut10.Size = new System.Drawing.Size(53, 19);
            this.textBoxOut10.TabIndex = 375;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownDisplayItem,
            this.toolStripSeparator1,
            this.toolStripLabelConnect,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.toolStripComboX,
            this.toolStripLabel2,
            this.toolStripComboXWidth,
            this.toolStripSeparator3,
            this.toolStripLabel3,
            this.toolStripComboYHeight,
            this.toolStripLabelMinY,
            this.toolStripComboMinY,
            this.toolStripLabelMaxY,
            this.toolStripComboMaxY,
            this.toolStripLabelStatus});
            this.toolStrip.Location = new System.Drawing.Point(0, 505);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1045, 26);
            this.toolStrip.TabIndex = 318;
            this.toolStrip.Text = "toolStrip1";
            // 
            // TabAoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelAo);
            this.Controls.Add(this.textBoxItem10);
            this.Controls.Add(this.textBoxItem9);
            this.Controls.Add(this.textBoxItem8);
            this.Controls.Add(this.textBoxItem7);
            this.Controls.Add(this.textBoxItem6);
            this.Controls.Add(this.textBoxItem5);
            this.Controls.Add(this.textBoxItem4);
            this.Controls.Add(this.textBoxItem3);
            this.Controls.Add(this.textBoxItem2);
            this.Controls.Add(this.textBoxItem1);
            this.Controls.Add(this.graphView);
            this.Controls.Add(this.labelIdCh10);
            this.Controls.Add(this.labelIdCh9);
            this.Controls.Add(this.labelIdCh8);
            this.Controls.Add(this.labelIdCh7);
            this.Controls.Add(this.labelIdCh6);
            this.Controls.Add(this.labelIdCh5);
            this.Controls.Add(this.labelIdCh4);
            this.Controls.Add(this.labelIdCh3);
            this.Controls.Add(this.labelIdCh2);
            this.Controls.Add(this.labelIdCh1);
            this.Controls.Add(this.labelId);
            this.Controls.Add(this.labelCh10);
            this.Controls.Add(this.labelCh9);
            this.Controls.Add(this.labelCh8);
            this.Controls.Add(this.labelCh7);
            this.Controls.Add(this.labelCh6);
            this.Controls.Add(this.labelCh5);
            this.Controls.Add(this.labelCh4);
            this.Controls.Add(this.labelCh3);
            this.Controls.Add(this.labelCh2);
            this.Controls.Add(this.labelCh1);
            this.Controls.Add(this.checkCh1);
            this.Controls.Add(this.checkCh10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkCh2);
            this.Controls.Add(this.checkCh3);
            this.Controls.Add(this.checkCh4);
            this.Controls.Add(this.checkCh5);
            this.Controls.Add(this.checkCh6);
            this.Controls.Add(this.checkCh7);
            this.Controls.Add(this.checkCh8);
            this.Controls.Add(this.checkCh9);
            this.Controls.Add(this.comboCh1);
            this.Controls.Add(this.comboCh2);
            this.Controls.Add(this.comboCh3);
            this.Controls.Add(this.comboCh4);
            this.Controls.Add(this.comboCh5);
            this.Controls.Add(this.comboCh6);
            this.Controls.Add(this.comboCh7);
            this.Controls.Add(this.comboCh8);
            this.Controls.Add(this.comboCh9);
            this.Controls.Add(this.comboCh10);
            this.Controls.Add(this.toolStrip);
            this.Name = "TabAoPage";
            this.Size = new System.Drawing.Size(1045, 531);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabAiPage_Paint);
            this.contextMenuGraph.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownDisplayItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemDisplaySymbol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboX;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboXWidth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboYHeight;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMinY;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMinY;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuGraph;
        private System.Windows.Forms.ToolStripMenuItem menuItemGraphZoomReset;
        private System.Windows.Forms.Label labelIdCh10;
        private System.Windows.Forms.Label labelIdCh9;
        private System.Windows.Forms.Label labelIdCh8;
        private System.Windows.Forms.Label labelIdCh7;
        private System.Windows.Forms.Label labelIdCh6;
        private System.Windows.Forms.Label labelIdCh5;
        private System.Windows.Forms.Label labelIdCh4;
        private System.Windows.Forms.Label labelIdCh3;
        private System.Windows.Forms.Label labelIdCh2;
        private System.Windows.Forms.Label labelIdCh1;
        private System.Windows.Forms.Label labelId;
        private System.Windows.Forms.Label labelCh10;
        private System.Windows.Forms.Label labelCh9;
        private System.Windows.Forms.Label labelCh8;
        private System.Windows.Forms.Label labelCh7;
        private System.Windows.Forms.Label labelCh6;
        private System.Windows.Forms.Label labelCh5;
        private System.Windows.Forms.Label labelCh4;
        private System.Windows.Forms.Label labelCh3;
        private System.Windows.Forms.Label labelCh2;
        private System.Windows.Forms.Label labelCh1;
        private System.Windows.Forms.CheckBox checkCh1;
        private System.Windows.Forms.CheckBox checkCh10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkCh2;
        private System.Windows.Forms.CheckBox checkCh3;
        private System.Windows.Forms.CheckBox checkCh4;
        private System.Windows.Forms.CheckBox checkCh5;
        private System.Windows.Forms.CheckBox checkCh6;
        private System.Windows.Forms.CheckBox checkCh7;
        private System.Windows.Forms.CheckBox checkCh8;
        private System.Windows.Forms.CheckBox checkCh9;
        private System.Windows.Forms.ComboBox comboCh1;
        private System.Windows.Forms.ComboBox comboCh2;
        private System.Windows.Forms.ComboBox comboCh3;
        private System.Windows.Forms.ComboBox comboCh4;
        private System.Windows.Forms.ComboBox comboCh5;
        private System.Windows.Forms.ComboBox comboCh6;
        private System.Windows.Forms.ComboBox comboCh7;
        private System.Windows.Forms.ComboBox comboCh8;
        private System.Windows.Forms.ComboBox comboCh9;
        private System.Windows.Forms.ComboBox comboCh10;
        private ZedGraph.ZedGraphControl graphView;
        private System.Windows.Forms.TextBox textBoxItem1;
        private System.Windows.Forms.TextBox textBoxItem2;
        private System.Windows.Forms.TextBox textBoxItem3;
        private System.Windows.Forms.TextBox textBoxItem4;
        private System.Windows.Forms.TextBox textBoxItem5;
        private System.Windows.Forms.TextBox textBoxItem6;
        private System.Windows.Forms.TextBox textBoxItem7;
        private System.Windows.Forms.TextBox textBoxItem8;
        private System.Windows.Forms.TextBox textBoxItem9;
        private System.Windows.Forms.TextBox textBoxItem10;
        private System.Windows.Forms.Label labelAo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnOut1;
        private System.Windows.Forms.TextBox textBoxOut1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOut2;
        private System.Windows.Forms.TextBox textBoxOut2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnOut3;
        private System.Windows.Forms.TextBox textBoxOut3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnOut4;
        private System.Windows.Forms.TextBox textBoxOut4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnOut5;
        private System.Windows.Forms.TextBox textBoxOut5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnOut6;
        private System.Windows.Forms.TextBox textBoxOut6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnOut7;
        private System.Windows.Forms.TextBox textBoxOut7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnOut8;
        private System.Windows.Forms.TextBox textBoxOut8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnOut9;
        private System.Windows.Forms.TextBox textBoxOut9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btnOut10;
        private System.Windows.Forms.TextBox textBoxOut10;
        private System.Windows.Forms.Label labelUnit1;
        private System.Windows.Forms.Label labelUnit2;
        private System.Windows.Forms.Label labelUnit3;
        private System.Windows.Forms.Label labelUnit4;
        private System.Windows.Forms.Label labelUnit5;
        private System.Windows.Forms.Label labelUnit6;
        private System.Windows.Forms.Label labelUnit7;
        private System.Windows.Forms.Label labelUnit8;
        private System.Windows.Forms.Label labelUnit9;
        private System.Windows.Forms.Label labelUnit10;
        private System.Windows.Forms.ToolStrip toolStrip;
    }
}
