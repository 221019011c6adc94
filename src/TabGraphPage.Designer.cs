namespace NodeMonitor
{
    public partial class TabGraphPage : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabGraphPage));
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownIllumItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbolIllum = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDemoMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownDisplayItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownCo2Item = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbolCo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemReadCo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionCo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownPowerItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbolPower = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPowDispItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPowDispItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPowDispItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPowDispItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPowDispItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPowDispItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPowDispItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemReadPowerSens = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOptionPower = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownHumanItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbolHuman = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemHumanDispItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHumanDispItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownWindItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbolWind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemWindDispItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemWindDispItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboX = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboXWidth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboYHeight = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMinY = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMinY = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMaxY = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMaxY = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparatorY2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelMinY2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMinY2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMaxY2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMaxY2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.labelId = new System.Windows.Forms.Label();
            this.contextMenuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemGraphZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.labelIdCh1 = new System.Windows.Forms.Label();
            this.labelIdCh2 = new System.Windows.Forms.Label();
            this.labelIdCh3 = new System.Windows.Forms.Label();
            this.labelIdCh4 = new System.Windows.Forms.Label();
            this.labelIdCh5 = new System.Windows.Forms.Label();
            this.labelIdCh6 = new System.Windows.Forms.Label();
            this.labelIdCh7 = new System.Windows.Forms.Label();
            this.labelIdCh8 = new System.Windows.Forms.Label();
            this.labelIdCh9 = new System.Windows.Forms.Label();
            this.labelIdCh10 = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.contextMenuGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCh10
            // 
            this.labelCh10.AutoSize = true;
            this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh10.Location = new System.Drawing.Point(956, 9);
            this.labelCh10.Name = "labelCh10";
            this.labelCh10.Size = new System.Drawing.Size(35, 12);
            this.labelCh10.TabIndex = 135;
            this.labelCh10.Text = "Ch10";
            // 
            // labelCh9
            // 
            this.labelCh9.AutoSize = true;
            this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh9.Location = new System.Drawing.Point(866, 9);
            this.labelCh9.Name = "labelCh9";
            this.labelCh9.Size = new System.Drawing.Size(28, 12);
            this.labelCh9.TabIndex = 136;
            this.labelCh9.Text = "Ch9";
            // 
            // labelCh8
            // 
            this.labelCh8.AutoSize = true;
            this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh8.Location = new System.Drawing.Point(776, 9);
            this.labelCh8.Name = "labelCh8";
            this.labelCh8.Size = new System.Drawing.Size(28, 12);
            this.labelCh8.TabIndex = 134;
            this.labelCh8.Text = "Ch8";
            // 
            // labelCh7
            // 
            this.labelCh7.AutoSize = true;
            this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh7.Location = new System.Drawing.Point(686, 9);
            this.labelCh7.Name = "labelCh7";
            this.labelCh7.Size = new System.Drawing.Size(28, 12);
            this.labelCh7.TabIndex = 132;
            this.labelCh7.Text = "Ch7";
            // 
            // labelCh6
            // 
            this.labelCh6.AutoSize = true;
            this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh6.Location = new System.Drawing.Point(596, 9);
            this.labelCh6.Name = "labelCh6";
            this.labelCh6.Size = new System.Drawing.Size(28, 12);
            this.labelCh6.TabIndex = 133;
            this.labelCh6.Text = "Ch6";
            // 
            // labelCh5
            // 
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh5.Location = new System.Drawing.Point(506, 9);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new System.Drawing.Size(28, 12);
            this.labelCh5.TabIndex = 140;
            this.labelCh5.Text = "Ch5";
            // 
            // labelCh4
            // 
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh4.Location = new System.Drawing.Point(416, 9);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new System.Drawing.Size(28, 12);
            this.labelCh4.TabIndex = 141;
            this.labelCh4.Text = "Ch4";
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh3.Location = new System.Drawing.Point(326, 9);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(28, 12);
            this.labelCh3.TabIndex = 139;
            this.labelCh3.Text = "Ch3";
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh2.Location = new System.Drawing.Point(236, 9);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(28, 12);
            this.labelCh2.TabIndex = 137;
            this.labelCh2.Text = "Ch2";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh1.Location = new System.Drawing.Point(146, 9);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(28, 12);
            this.labelCh1.TabIndex = 138;
            this.labelCh1.Text = "Ch1";
            // 
            // checkCh1
            // 
            this.checkCh1.BackColor = System.Drawing.Color.Transparent;
            this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh1.Location = new System.Drawing.Point(130, 8);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new System.Drawing.Size(20, 16);
            this.checkCh1.TabIndex = 94;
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
            this.checkCh10.TabIndex = 110;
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
            this.label3.TabIndex = 97;
            // 
            // checkCh2
            // 
            this.checkCh2.BackColor = System.Drawing.Color.Transparent;
            this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh2.Location = new System.Drawing.Point(220, 8);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new System.Drawing.Size(20, 16);
            this.checkCh2.TabIndex = 86;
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
            this.checkCh3.TabIndex = 89;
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
            this.checkCh4.TabIndex = 92;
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
            this.checkCh5.TabIndex = 96;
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
            this.checkCh6.TabIndex = 98;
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
            this.checkCh7.TabIndex = 101;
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
            this.checkCh8.TabIndex = 104;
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
            this.checkCh9.TabIndex = 107;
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
            this.comboCh1.TabIndex = 81;
            // 
            // comboCh2
            // 
            this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new System.Drawing.Point(215, 25);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new System.Drawing.Size(90, 20);
            this.comboCh2.TabIndex = 82;
            // 
            // comboCh3
            // 
            this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new System.Drawing.Point(305, 25);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new System.Drawing.Size(90, 20);
            this.comboCh3.TabIndex = 83;
            // 
            // comboCh4
            // 
            this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new System.Drawing.Point(395, 25);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new System.Drawing.Size(90, 20);
            this.comboCh4.TabIndex = 84;
            // 
            // comboCh5
            // 
            this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new System.Drawing.Point(485, 25);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new System.Drawing.Size(90, 20);
            this.comboCh5.TabIndex = 85;
            // 
            // comboCh6
            // 
            this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh6.FormattingEnabled = true;
            this.comboCh6.Location = new System.Drawing.Point(575, 25);
            this.comboCh6.Name = "comboCh6";
            this.comboCh6.Size = new System.Drawing.Size(90, 20);
            this.comboCh6.TabIndex = 87;
            // 
            // comboCh7
            // 
            this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh7.FormattingEnabled = true;
            this.comboCh7.Location = new System.Drawing.Point(665, 25);
            this.comboCh7.Name = "comboCh7";
            this.comboCh7.Size = new System.Drawing.Size(90, 20);
            this.comboCh7.TabIndex = 88;
            // 
            // comboCh8
            // 
            this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh8.FormattingEnabled = true;
            this.comboCh8.Location = new System.Drawing.Point(755, 25);
            this.comboCh8.Name = "comboCh8";
            this.comboCh8.Size = new System.Drawing.Size(90, 20);
            this.comboCh8.TabIndex = 90;
            // 
            // comboCh9
            // 
            this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh9.FormattingEnabled = true;
            this.comboCh9.Location = new System.Drawing.Point(845, 25);
            this.comboCh9.Name = "comboCh9";
            this.comboCh9.Size = new System.Drawing.Size(90, 20);
            this.comboCh9.TabIndex = 91;
            // 
            // comboCh10
            // 
            this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh10.FormattingEnabled = true;
            this.comboCh10.Location = new System.Drawing.Point(935, 25);
            this.comboCh10.Name = "comboCh10";
            this.comboCh10.Size = new System.Drawing.Size(90, 20);
            this.comboCh10.TabIndex = 93;
            // 
            // graphView
            // 
            this.graphView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.graphView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.graphView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.graphView.IsEnableHPan = false;
            this.graphView.IsEnableHZoom = false;
            this.graphView.IsEnableVPan = false;
            this.graphView.IsEnableVZoom = false;
            this.graphView.IsEnableWheelZoom = false;
            this.graphView.IsShowContextMenu = false;
            this.graphView.Location = new System.Drawing.Point(-2, 89);
            this.graphView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.graphView.Name = "graphView";
            this.graphView.ScrollGrace = 0D;
            this.graphView.ScrollMaxX = 0D;
            this.graphView.ScrollMaxY = 0D;
            this.graphView.ScrollMaxY2 = 0D;
            this.graphView.ScrollMinX = 0D;
            this.graphView.ScrollMinY = 0D;
            this.graphView.ScrollMinY2 = 0D;
            this.graphView.Size = new System.Drawing.Size(937, 414);
            this.graphView.TabIndex = 142;
            this.graphView.TabStop = false;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownIllumItem,
            this.toolStripDropDownDisplayItem,
            this.toolStripDropDownCo2Item,
            this.toolStripDropDownPowerItem,
            this.toolStripDropDownHumanItem,
            this.toolStripDropDownWindItem,
            this.toolStripSeparator9,
            this.toolStripLabelConnect,
            this.toolStripSeparator,
            this.toolStripLabel1,
            this.toolStripComboX,
            this.toolStripLabel2,
            this.toolStripComboXWidth,
            this.toolStripSeparator2,
            this.toolStripLabel3,
            this.toolStripComboYHeight,
            this.toolStripLabelMinY,
            this.toolStripComboMinY,
            this.toolStripLabelMaxY,
            this.toolStripComboMaxY,
            this.toolStripSeparatorY2,
            this.toolStripLabelMinY2,
            this.toolStripComboMinY2,
            this.toolStripLabelMaxY2,
            this.toolStripComboMaxY2,
            this.toolStripSeparator10,
            this.toolStripLabelStatus});
            this.toolStrip.Location = new System.Drawing.Point(0, 506);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(935, 25);
            this.toolStrip.TabIndex = 143;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripDropDownIllumItem
            // 
            this.toolStripDropDownIllumItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownIllumItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbolIllum,
            this.menuItemDemoMonitor});
            this.toolStripDropDownIllumItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownIllumItem.Image")));
            this.toolStripDropDownIllumItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownIllumItem.Name = "toolStripDropDownIllumItem";
            this.toolStripDropDownIllumItem.Size = new System.Drawing.Size(44, 24);
            this.toolStripDropDownIllumItem.Text = "設定";
            this.toolStripDropDownIllumItem.Visible = false;
            // 
            // menuItemDisplaySymbolIllum
            // 
            this.menuItemDisplaySymbolIllum.Checked = true;
            this.menuItemDisplaySymbolIllum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbolIllum.Name = "menuItemDisplaySymbolIllum";
            this.menuItemDisplaySymbolIllum.Size = new System.Drawing.Size(151, 22);
            this.menuItemDisplaySymbolIllum.Text = "マーカー表示";
            this.menuItemDisplaySymbolIllum.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
            // 
            // menuItemDemoMonitor
            // 
            this.menuItemDemoMonitor.Name = "menuItemDemoMonitor";
            this.menuItemDemoMonitor.Size = new System.Drawing.Size(151, 22);
            this.menuItemDemoMonitor.Text = "Modbus制御...";
            this.menuItemDemoMonitor.Visible = false;
            this.menuItemDemoMonitor.Click += new System.EventHandler(this.menuItemDemoMonitor_Click);
            // 
            // toolStripDropDownDisplayItem
            // 
            this.toolStripDropDownDisplayItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownDisplayItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbol});
            this.toolStripDropDownDisplayItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownDisplayItem.Image")));
            this.toolStripDropDownDisplayItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
            this.toolStripDropDownDisplayItem.Size = new System.Drawing.Size(44, 22);
            this.toolStripDropDownDisplayItem.Text = "設定";
            // 
            // menuItemDisplaySymbol
            // 
            this.menuItemDisplaySymbol.Checked = true;
            this.menuItemDisplaySymbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbol.Name = "menuItemDisplaySymbol";
            this.menuItemDisplaySymbol.Size = new System.Drawing.Size(132, 22);
            this.menuItemDisplaySymbol.Text = "マーカー表示";
            this.menuItemDisplaySymbol.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
            // 
            // toolStripDropDownCo2Item
            // 
            this.toolStripDropDownCo2Item.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownCo2Item.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbolCo2,
            this.toolStripSeparator7,
            this.menuItemReadCo2,
            this.toolStripSeparator6,
            this.menuItemOptionCo2});
            this.toolStripDropDownCo2Item.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownCo2Item.Image")));
            this.toolStripDropDownCo2Item.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownCo2Item.Name = "toolStripDropDownCo2Item";
            this.toolStripDropDownCo2Item.Size = new System.Drawing.Size(44, 24);
            this.toolStripDropDownCo2Item.Text = "設定";
            this.toolStripDropDownCo2Item.Visible = false;
            // 
            // menuItemDisplaySymbolCo2
            // 
            this.menuItemDisplaySymbolCo2.Checked = true;
            this.menuItemDisplaySymbolCo2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbolCo2.Name = "menuItemDisplaySymbolCo2";
            this.menuItemDisplaySymbolCo2.Size = new System.Drawing.Size(186, 22);
            this.menuItemDisplaySymbolCo2.Text = "マーカー表示";
            this.menuItemDisplaySymbolCo2.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(183, 6);
            // 
            // menuItemReadCo2
            // 
            this.menuItemReadCo2.Name = "menuItemReadCo2";
            this.menuItemReadCo2.Size = new System.Drawing.Size(186, 22);
            this.menuItemReadCo2.Text = "CO2読出しコマンド送信";
            this.menuItemReadCo2.Click += new System.EventHandler(this.menuItemReadCo2_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(183, 6);
            // 
            // menuItemOptionCo2
            // 
            this.menuItemOptionCo2.Name = "menuItemOptionCo2";
            this.menuItemOptionCo2.Size = new System.Drawing.Size(186, 22);
            this.menuItemOptionCo2.Text = "リクエスト周期設定...";
            this.menuItemOptionCo2.Click += new System.EventHandler(this.menuItemOptionCo2_Click);
            // 
            // toolStripDropDownPowerItem
            // 
            this.toolStripDropDownPowerItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownPowerItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbolPower,
            this.toolStripSeparator1,
            this.menuItemPowDispItem1,
            this.menuItemPowDispItem2,
            this.menuItemPowDispItem3,
            this.menuItemPowDispItem4,
            this.menuItemPowDispItem5,
            this.menuItemPowDispItem6,
            this.menuItemPowDispItem7,
            this.toolStripSeparator5,
            this.menuItemReadPowerSens,
            this.toolStripSeparator8,
            this.menuItemOptionPower});
            this.toolStripDropDownPowerItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownPowerItem.Image")));
            this.toolStripDropDownPowerItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownPowerItem.Name = "toolStripDropDownPowerItem";
            this.toolStripDropDownPowerItem.Size = new System.Drawing.Size(44, 24);
            this.toolStripDropDownPowerItem.Text = "設定";
            this.toolStripDropDownPowerItem.Visible = false;
            // 
            // menuItemDisplaySymbolPower
            // 
            this.menuItemDisplaySymbolPower.Checked = true;
            this.menuItemDisplaySymbolPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbolPower.Name = "menuItemDisplaySymbolPower";
            this.menuItemDisplaySymbolPower.Size = new System.Drawing.Size(241, 22);
            this.menuItemDisplaySymbolPower.Text = "マーカー表示";
            this.menuItemDisplaySymbolPower.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // menuItemPowDispItem1
            // 
            this.menuItemPowDispItem1.Name = "menuItemPowDispItem1";
            this.menuItemPowDispItem1.Size = new System.Drawing.Size(241, 22);
            this.menuItemPowDispItem1.Text = "有効電力";
            // 
            // menuItemPowDispItem2
            // 
            this.menuItemPowDispItem2.Name = "menuItemPowDispItem2";
            this.menuItemPowDispItem2.Size = new System.Drawing.Size(241, 22);
            this.menuItemPowDispItem2.Text = "P1-P2間電圧";
            // 
            // menuItemPowDispItem3
            // 
            this.menuItemPowDispItem3.Name = "menuItemPowDispItem3";
            this.menuItemPowDispItem3.Size = new System.Drawing.Size(241, 22);
            this.menuItemPowDispItem3.Text = "P2-P3間電圧";
            // 
            // menuItemPowDispItem4
            // 
            this.menuItemPowDispItem4.Name = "menuItemPowDispItem4";
            this.menuItemPowDispItem4.Size = new System.Drawing.Size(241, 22);
            this.menuItemPowDispItem4.Text = "I1電流";
            // 
            // menuItemPowDispItem5
            // 
            this.menuItemPowDispItem5.Name = "menuItemPowDispItem5";
            this.menuItemPowDispItem5.Size = new System.Drawing.Size(241, 22);
            this.menuItemPowDispItem5.Text = "I2電流";
            // 
            // menuItemPowDispItem6
            // 
            this.menuItemPowDispItem6.Name = "menuItemPowDispItem6";
            this.menuItemPowDispItem6.Size = new System.Drawing.Size(241, 22);
            this.menuItemPowDispItem6.Text = "力率";
            // 
            // menuItemPowDispItem7
            // 
            this.menuItemPowDispItem7.Name = "menuItemPowDispItem7";
            this.menuItemPowDispItem7.Size = new System.Drawing.Size(241, 22);
            this.menuItemPowDispItem7.Text = "周波数";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(238, 6);
            // 
            // menuItemReadPowerSens
            // 
            this.menuItemReadPowerSens.Name = "menuItemReadPowerSens";
            this.menuItemReadPowerSens.Size = new System.Drawing.Size(241, 22);
            this.menuItemReadPowerSens.Text = "電力接続センサ読出しコマンド送信";
            this.menuItemReadPowerSens.Click += new System.EventHandler(this.menuItemReadPowerSens_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(238, 6);
            // 
            // menuItemOptionPower
            // 
            this.menuItemOptionPower.Name = "menuItemOptionPower";
            this.menuItemOptionPower.Size = new System.Drawing.Size(241, 22);
            this.menuItemOptionPower.Text = "リクエスト周期設定...";
            this.menuItemOptionPower.Click += new System.EventHandler(this.menuItemOptionPower_Click);
            // 
            // toolStripDropDownHumanItem
            // 
            this.toolStripDropDownHumanItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownHumanItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbolHuman,
            this.toolStripSeparator3,
            this.menuItemHumanDispItem1,
            this.menuItemHumanDispItem2});
            this.toolStripDropDownHumanItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownHumanItem.Image")));
            this.toolStripDropDownHumanItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownHumanItem.Name = "toolStripDropDownHumanItem";
            this.toolStripDropDownHumanItem.Size = new System.Drawing.Size(44, 24);
            this.toolStripDropDownHumanItem.Text = "設定";
            this.toolStripDropDownHumanItem.ToolTipText = "表示";
            this.toolStripDropDownHumanItem.Visible = false;
            // 
            // menuItemDisplaySymbolHuman
            // 
            this.menuItemDisplaySymbolHuman.Checked = true;
            this.menuItemDisplaySymbolHuman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbolHuman.Name = "menuItemDisplaySymbolHuman";
            this.menuItemDisplaySymbolHuman.Size = new System.Drawing.Size(136, 22);
            this.menuItemDisplaySymbolHuman.Text = "マーカー表示";
            this.menuItemDisplaySymbolHuman.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(133, 6);
            // 
            // menuItemHumanDispItem1
            // 
            this.menuItemHumanDispItem1.Name = "menuItemHumanDispItem1";
            this.menuItemHumanDispItem1.Size = new System.Drawing.Size(136, 22);
            this.menuItemHumanDispItem1.Text = "検出幅MAX";
            // 
            // menuItemHumanDispItem2
            // 
            this.menuItemHumanDispItem2.Name = "menuItemHumanDispItem2";
            this.menuItemHumanDispItem2.Size = new System.Drawing.Size(136, 22);
            this.menuItemHumanDispItem2.Text = "検出幅MIN";
            // 
            // toolStripDropDownWindItem
            // 
            this.toolStripDropDownWindItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownWindItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbolWind,
            this.toolStripSeparator4,
            this.menuItemWindDispItem1,
            this.menuItemWindDispItem2});
            this.toolStripDropDownWindItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownWindItem.Image")));
            this.toolStripDropDownWindItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownWindItem.Name = "toolStripDropDownWindItem";
            this.toolStripDropDownWindItem.Size = new System.Drawing.Size(44, 22);
            this.toolStripDropDownWindItem.Text = "設定";
            this.toolStripDropDownWindItem.ToolTipText = "表示";
            this.toolStripDropDownWindItem.Visible = false;
            // 
            // menuItemDisplaySymbolWind
            // 
            this.menuItemDisplaySymbolWind.Checked = true;
            this.menuItemDisplaySymbolWind.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbolWind.Name = "menuItemDisplaySymbolWind";
            this.menuItemDisplaySymbolWind.Size = new System.Drawing.Size(132, 22);
            this.menuItemDisplaySymbolWind.Text = "マーカー表示";
            this.menuItemDisplaySymbolWind.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(129, 6);
            // 
            // menuItemWindDispItem1
            // 
            this.menuItemWindDispItem1.Name = "menuItemWindDispItem1";
            this.menuItemWindDispItem1.Size = new System.Drawing.Size(132, 22);
            this.menuItemWindDispItem1.Text = "風速MAX";
            // 
            // menuItemWindDispItem2
            // 
            this.menuItemWindDispItem2.Name = "menuItemWindDispItem2";
            this.menuItemWindDispItem2.Size = new System.Drawing.Size(132, 22);
            this.menuItemWindDispItem2.Text = "風速MIN";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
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
            this.toolStripComboX.Size = new System.Drawing.Size(60, 23);
            this.toolStripComboX.ToolTipText = "グラフX軸単位";
            this.toolStripComboX.SelectedIndexChanged += new System.EventHandler(this.toolStripComboX_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(19, 22);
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
            this.toolStripComboXWidth.Size = new System.Drawing.Size(60, 23);
            this.toolStripComboXWidth.ToolTipText = "X軸設定";
            this.toolStripComboXWidth.SelectedIndexChanged += new System.EventHandler(this.toolStripComboXWidth_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(49, 22);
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
            this.toolStripComboYHeight.Size = new System.Drawing.Size(60, 23);
            this.toolStripComboYHeight.ToolTipText = "Y軸設定";
            this.toolStripComboYHeight.SelectedIndexChanged += new System.EventHandler(this.toolStripComboYHeight_SelectedIndexChanged);
            // 
            // toolStripLabelMinY
            // 
            this.toolStripLabelMinY.Name = "toolStripLabelMinY";
            this.toolStripLabelMinY.Size = new System.Drawing.Size(27, 22);
            this.toolStripLabelMinY.Text = "min";
            // 
            // toolStripComboMinY
            // 
            this.toolStripComboMinY.AutoSize = false;
            this.toolStripComboMinY.DropDownHeight = 135;
            this.toolStripComboMinY.IntegralHeight = false;
            this.toolStripComboMinY.Name = "toolStripComboMinY";
            this.toolStripComboMinY.Size = new System.Drawing.Size(80, 23);
            this.toolStripComboMinY.ToolTipText = "Y軸最小値";
            this.toolStripComboMinY.TextChanged += new System.EventHandler(this.toolStripComboMinY_TextChanged);
            // 
            // toolStripLabelMaxY
            // 
            this.toolStripLabelMaxY.Name = "toolStripLabelMaxY";
            this.toolStripLabelMaxY.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabelMaxY.Text = "max";
            // 
            // toolStripComboMaxY
            // 
            this.toolStripComboMaxY.AutoSize = false;
            this.toolStripComboMaxY.DropDownHeight = 135;
            this.toolStripComboMaxY.IntegralHeight = false;
            this.toolStripComboMaxY.Name = "toolStripComboMaxY";
            this.toolStripComboMaxY.Size = new System.Drawing.Size(61, 23);
            this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
            this.toolStripComboMaxY.TextChanged += new System.EventHandler(this.toolStripComboMaxY_TextChanged);
            // 
            // toolStripSeparatorY2
            // 
            this.toolStripSeparatorY2.Name = "toolStripSeparatorY2";
            this.toolStripSeparatorY2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparatorY2.Visible = false;
            // 
            // toolStripLabelMinY2
            // 
            this.toolStripLabelMinY2.Name = "toolStripLabelMinY2";
            this.toolStripLabelMinY2.Size = new System.Drawing.Size(75, 22);
            this.toolStripLabelMinY2.Text = "有効電力min";
            this.toolStripLabelMinY2.Visible = false;
            // 
            // toolStripComboMinY2
            // 
            this.toolStripComboMinY2.AutoSize = false;
            this.toolStripComboMinY2.DropDownHeight = 135;
            this.toolStripComboMinY2.IntegralHeight = false;
            this.toolStripComboMinY2.Name = "toolStripComboMinY2";
            this.toolStripComboMinY2.Size = new System.Drawing.Size(61, 23);
            this.toolStripComboMinY2.ToolTipText = "有効電力Y軸最小値";
            this.toolStripComboMinY2.Visible = false;
            this.toolStripComboMinY2.TextChanged += new System.EventHandler(this.toolStripComboMinY2_TextChanged);
            // 
            // toolStripLabelMaxY2
            // 
            this.toolStripLabelMaxY2.Name = "toolStripLabelMaxY2";
            this.toolStripLabelMaxY2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabelMaxY2.Text = "max";
            this.toolStripLabelMaxY2.Visible = false;
            // 
            // toolStripComboMaxY2
            // 
            this.toolStripComboMaxY2.AutoSize = false;
            this.toolStripComboMaxY2.DropDownHeight = 135;
            this.toolStripComboMaxY2.IntegralHeight = false;
            this.toolStripComboMaxY2.Name = "toolStripComboMaxY2";
            this.toolStripComboMaxY2.Size = new System.Drawing.Size(61, 23);
            this.toolStripComboMaxY2.ToolTipText = "有効電力Y軸最大値";
            this.toolStripComboMaxY2.Visible = false;
            this.toolStripComboMaxY2.TextChanged += new System.EventHandler(this.toolStripComboMaxY2_TextChanged);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(112, 22);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            this.toolStripLabelStatus.Visible = false;
            // 
            // labelId
            // 
            this.labelId.BackColor = System.Drawing.Color.Transparent;
            this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelId.Location = new System.Drawing.Point(58, 28);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(65, 12);
            this.labelId.TabIndex = 206;
            this.labelId.Text = "ID:";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contextMenuGraph
            // 
            this.contextMenuGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemGraphZoomReset});
            this.contextMenuGraph.Name = "contextMenuGraph";
            this.contextMenuGraph.Size = new System.Drawing.Size(166, 26);
            // 
            // menuItemGraphZoomReset
            // 
            this.menuItemGraphZoomReset.Name = "menuItemGraphZoomReset";
            this.menuItemGraphZoomReset.Size = new System.Drawing.Size(165, 22);
            this.menuItemGraphZoomReset.Text = "拡大表示をリセット";
            this.menuItemGraphZoomReset.Click += new System.EventHandler(this.menuItemGraphZoomReset_Click);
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
            this.labelIdCh1.TabIndex = 207;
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
            this.labelIdCh2.TabIndex = 207;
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
            this.labelIdCh3.TabIndex = 207;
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
            this.labelIdCh4.TabIndex = 207;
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
            this.labelIdCh5.TabIndex = 207;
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
            this.labelIdCh6.TabIndex = 207;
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
            this.labelIdCh7.TabIndex = 207;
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
            this.labelIdCh8.TabIndex = 207;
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
            this.labelIdCh9.TabIndex = 207;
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
            this.labelIdCh10.TabIndex = 207;
            // 
            // TabGraphPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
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
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.graphView);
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
            this.Name = "TabGraphPage";
            this.Size = new System.Drawing.Size(935, 531);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabGraphPage_Paint);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuGraph.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
