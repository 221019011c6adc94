using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using ZedGraph;

namespace NodeMonitor
{
    public partial class TabModbusPage : UserControl
    {
		/// <summary>
		/// Lays out the page. The first response row sits at YPOS_COMBO_TYPE_RESPONSE.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabModbusPage));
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
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownDisplayItem = new System.Windows.Forms.ToolStripDropDownButton();
			this.menuItemDebug = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemDisplaySymbol = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemConnect = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemDisplayDate2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemLogClear2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemLoadProgram2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelX = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboX = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabelXWidth = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboXWidth = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelY = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboYHeight = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabelMinY = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboMinY = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabelMaxY = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboMaxY = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRecord = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
			this.graphView = new ZedGraph.ZedGraphControl();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.richTextProg = new System.Windows.Forms.RichTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelCount = new System.Windows.Forms.Label();
			this.btnSaveProgram = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnLoadProgram = new System.Windows.Forms.Button();
			this.checkRepeat = new System.Windows.Forms.CheckBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioWrite = new System.Windows.Forms.RadioButton();
			this.radioRead = new System.Windows.Forms.RadioButton();
			this.comboTypeWrite = new System.Windows.Forms.ComboBox();
			this.comboLength = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboType3 = new System.Windows.Forms.ComboBox();
			this.btnDebug = new System.Windows.Forms.Button();
			this.comboType4 = new System.Windows.Forms.ComboBox();
			this.comboCode = new System.Windows.Forms.ComboBox();
			this.comboType2 = new System.Windows.Forms.ComboBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.comboType5 = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.comboType1 = new System.Windows.Forms.ComboBox();
			this.textBoxResults6 = new System.Windows.Forms.TextBox();
			this.comboType6 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboRegisterSize = new System.Windows.Forms.ComboBox();
			this.textBoxResults5 = new System.Windows.Forms.TextBox();
			this.textBoxRegisterWrite2 = new System.Windows.Forms.TextBox();
			this.textBoxRegisterWrite1 = new System.Windows.Forms.TextBox();
			this.textBoxRegister1 = new System.Windows.Forms.TextBox();
			this.btnSendModbusTCP = new System.Windows.Forms.Button();
			this.textBoxSlaveId = new System.Windows.Forms.TextBox();
			this.textBoxResults4 = new System.Windows.Forms.TextBox();
			this.textBoxRegister2 = new System.Windows.Forms.TextBox();
			this.textBoxRequestCreated = new System.Windows.Forms.TextBox();
			this.labelValues = new System.Windows.Forms.Label();
			this.labelResponse4 = new System.Windows.Forms.Label();
			this.textBoxResults3 = new System.Windows.Forms.TextBox();
			this.textBoxRegister3 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.labelBytes = new System.Windows.Forms.Label();
			this.labelResponse3 = new System.Windows.Forms.Label();
			this.textBoxResults2 = new System.Windows.Forms.TextBox();
			this.textBoxRegister4 = new System.Windows.Forms.TextBox();
			this.labelRegister = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.labelResponse2 = new System.Windows.Forms.Label();
			this.textBoxValues2 = new System.Windows.Forms.TextBox();
			this.textBoxValues1 = new System.Windows.Forms.TextBox();
			this.textBoxResults1 = new System.Windows.Forms.TextBox();
			this.textBoxRegister5 = new System.Windows.Forms.TextBox();
			this.textBoxResponse = new System.Windows.Forms.TextBox();
			this.labelResponse1 = new System.Windows.Forms.Label();
			this.textBoxBytes6 = new System.Windows.Forms.TextBox();
			this.labelTypeWrite = new System.Windows.Forms.Label();
			this.labelCodeDiscription = new System.Windows.Forms.Label();
			this.textBoxRegister6 = new System.Windows.Forms.TextBox();
			this.textBoxBytes5 = new System.Windows.Forms.TextBox();
			this.labelResponse = new System.Windows.Forms.Label();
			this.textBoxBytesWrite2 = new System.Windows.Forms.TextBox();
			this.labelCodeDiscription2 = new System.Windows.Forms.Label();
			this.textBoxBytesWrite1 = new System.Windows.Forms.TextBox();
			this.textBoxBytes1 = new System.Windows.Forms.TextBox();
			this.textBoxBytes4 = new System.Windows.Forms.TextBox();
			this.labelRequest = new System.Windows.Forms.Label();
			this.textBoxFirstRegister = new System.Windows.Forms.TextBox();
			this.textBoxBytes2 = new System.Windows.Forms.TextBox();
			this.textBoxBytes3 = new System.Windows.Forms.TextBox();
			this.richTextLog = new System.Windows.Forms.RichTextBox();
			this.contextMenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemDisplayDate = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemLogClear = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparatorMenuLog = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemLoadProgram = new System.Windows.Forms.ToolStripMenuItem();
			this.groupSendCmd = new System.Windows.Forms.GroupBox();
			this.textCmd = new System.Windows.Forms.TextBox();
			this.contextMenuCmd = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.btnSend = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.checkGraphCh10 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh9 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh8 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh7 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh6 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh5 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh4 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh3 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh2 = new System.Windows.Forms.CheckBox();
			this.checkGraphCh1 = new System.Windows.Forms.CheckBox();
			this.timerCmdQueue = new System.Windows.Forms.Timer(this.components);
			this.secTimer = new System.Windows.Forms.Timer(this.components);
			this.toolStrip.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.contextMenuLog.SuspendLayout();
			this.groupSendCmd.SuspendLayout();
			this.SuspendLayout();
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
			this.labelIdCh10.TabIndex = 285;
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
			this.labelIdCh9.TabIndex = 286;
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
			this.labelIdCh8.TabIndex = 284;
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
			this.labelIdCh7.TabIndex = 282;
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
			this.labelIdCh6.TabIndex = 283;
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
			this.labelIdCh5.TabIndex = 290;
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
			this.labelIdCh4.TabIndex = 291;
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
			this.labelIdCh3.TabIndex = 289;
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
			this.labelIdCh2.TabIndex = 287;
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
			this.labelIdCh1.TabIndex = 288;
			// 
			// labelId
			// 
			this.labelId.BackColor = System.Drawing.Color.Transparent;
			this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelId.Location = new System.Drawing.Point(58, 28);
			this.labelId.Name = "labelId";
			this.labelId.Size = new System.Drawing.Size(65, 12);
			this.labelId.TabIndex = 281;
			this.labelId.Text = "アドレス:";
			this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCh10
			// 
			this.labelCh10.AutoSize = true;
			this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh10.Location = new System.Drawing.Point(956, 9);
			this.labelCh10.Name = "labelCh10";
			this.labelCh10.Size = new System.Drawing.Size(35, 12);
			this.labelCh10.TabIndex = 274;
			this.labelCh10.Text = "Ch10";
			// 
			// labelCh9
			// 
			this.labelCh9.AutoSize = true;
			this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh9.Location = new System.Drawing.Point(866, 9);
			this.labelCh9.Name = "labelCh9";
			this.labelCh9.Size = new System.Drawing.Size(28, 12);
			this.labelCh9.TabIndex = 275;
			this.labelCh9.Text = "Ch9";
			// 
			// labelCh8
			// 
			this.labelCh8.AutoSize = true;
			this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh8.Location = new System.Drawing.Point(776, 9);
			this.labelCh8.Name = "labelCh8";
			this.labelCh8.Size = new System.Drawing.Size(28, 12);
			this.labelCh8.TabIndex = 273;
			this.labelCh8.Text = "Ch8";
			// 
			// labelCh7
			// 
			this.labelCh7.AutoSize = true;
			this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh7.Location = new System.Drawing.Point(686, 9);
			this.labelCh7.Name = "labelCh7";
			this.labelCh7.Size = new System.Drawing.Size(28, 12);
			this.labelCh7.TabIndex = 271;
			this.labelCh7.Text = "Ch7";
			// 
			// labelCh6
			// 
			this.labelCh6.AutoSize = true;
			this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh6.Location = new System.Drawing.Point(596, 9);
			this.labelCh6.Name = "labelCh6";
			this.labelCh6.Size = new System.Drawing.Size(28, 12);
			this.labelCh6.TabIndex = 272;
			this.labelCh6.Text = "Ch6";
			// 
			// labelCh5
			// 
			this.labelCh5.AutoSize = true;
			this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh5.Location = new System.Drawing.Point(506, 9);
			this.labelCh5.Name = "labelCh5";
			this.labelCh5.Size = new System.Drawing.Size(28, 12);
			this.labelCh5.TabIndex = 279;
			this.labelCh5.Text = "Ch5";
			// 
			// labelCh4
			// 
			this.labelCh4.AutoSize = true;
			this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh4.Location = new System.Drawing.Point(416, 9);
			this.labelCh4.Name = "labelCh4";
			this.labelCh4.Size = new System.Drawing.Size(28, 12);
			this.labelCh4.TabIndex = 280;
			this.labelCh4.Text = "Ch4";
			// 
			// labelCh3
			// 
			this.labelCh3.AutoSize = true;
			this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh3.Location = new System.Drawing.Point(326, 9);
			this.labelCh3.Name = "labelCh3";
			this.labelCh3.Size = new System.Drawing.Size(28, 12);
			this.labelCh3.TabIndex = 278;
			this.labelCh3.Text = "Ch3";
			// 
			// labelCh2
			// 
			this.labelCh2.AutoSize = true;
			this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh2.Location = new System.Drawing.Point(236, 9);
			this.labelCh2.Name = "labelCh2";
			this.labelCh2.Size = new System.Drawing.Size(28, 12);
			this.labelCh2.TabIndex = 276;
			this.labelCh2.Text = "Ch2";
			// 
			// labelCh1
			// 
			this.labelCh1.AutoSize = true;
			this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh1.Location = new System.Drawing.Point(146, 9);
			this.labelCh1.Name = "labelCh1";
			this.labelCh1.Size = new System.Drawing.Size(28, 12);
			this.labelCh1.TabIndex = 277;
			this.labelCh1.Text = "Ch1";
			// 
			// checkCh1
			// 
			this.checkCh1.BackColor = System.Drawing.Color.Transparent;
			this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh1.Location = new System.Drawing.Point(130, 8);
			this.checkCh1.Name = "checkCh1";
			this.checkCh1.Size = new System.Drawing.Size(20, 16);
			this.checkCh1.TabIndex = 263;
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
			this.checkCh10.TabIndex = 270;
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
			this.label3.TabIndex = 265;
			// 
			// checkCh2
			// 
			this.checkCh2.BackColor = System.Drawing.Color.Transparent;
			this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh2.Location = new System.Drawing.Point(220, 8);
			this.checkCh2.Name = "checkCh2";
			this.checkCh2.Size = new System.Drawing.Size(20, 16);
			this.checkCh2.TabIndex = 255;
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
			this.checkCh3.TabIndex = 258;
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
			this.checkCh4.TabIndex = 261;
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
			this.checkCh5.TabIndex = 264;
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
			this.checkCh6.TabIndex = 266;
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
			this.checkCh7.TabIndex = 267;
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
			this.checkCh8.TabIndex = 268;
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
			this.checkCh9.TabIndex = 269;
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
			this.comboCh1.TabIndex = 250;
			// 
			// comboCh2
			// 
			this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh2.FormattingEnabled = true;
			this.comboCh2.Location = new System.Drawing.Point(215, 25);
			this.comboCh2.Name = "comboCh2";
			this.comboCh2.Size = new System.Drawing.Size(90, 20);
			this.comboCh2.TabIndex = 251;
			// 
			// comboCh3
			// 
			this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh3.FormattingEnabled = true;
			this.comboCh3.Location = new System.Drawing.Point(305, 25);
			this.comboCh3.Name = "comboCh3";
			this.comboCh3.Size = new System.Drawing.Size(90, 20);
			this.comboCh3.TabIndex = 252;
			// 
			// comboCh4
			// 
			this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh4.FormattingEnabled = true;
			this.comboCh4.Location = new System.Drawing.Point(395, 25);
			this.comboCh4.Name = "comboCh4";
			this.comboCh4.Size = new System.Drawing.Size(90, 20);
			this.comboCh4.TabIndex = 253;
			// 
			// comboCh5
			// 
			this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh5.FormattingEnabled = true;
			this.comboCh5.Location = new System.Drawing.Point(485, 25);
			this.comboCh5.Name = "comboCh5";
			this.comboCh5.Size = new System.Drawing.Size(90, 20);
			this.comboCh5.TabIndex = 254;
			// 
			// comboCh6
			// 
			this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh6.FormattingEnabled = true;
			this.comboCh6.Location = new System.Drawing.Point(575, 25);
			this.comboCh6.Name = "comboCh6";
			this.comboCh6.Size = new System.Drawing.Size(90, 20);
			this.comboCh6.TabIndex = 256;
			// 
			// comboCh7
			// 
			this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh7.FormattingEnabled = true;
			this.comboCh7.Location = new System.Drawing.Point(665, 25);
			this.comboCh7.Name = "comboCh7";
			this.comboCh7.Size = new System.Drawing.Size(90, 20);
			this.comboCh7.TabIndex = 257;
			// 
			// comboCh8
			// 
			this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh8.FormattingEnabled = true;
			this.comboCh8.Location = new System.Drawing.Point(755, 25);
			this.comboCh8.Name = "comboCh8";
			this.comboCh8.Size = new System.Drawing.Size(90, 20);
			this.comboCh8.TabIndex = 259;
			// 
			// comboCh9
			// 
			this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh9.FormattingEnabled = true;
			this.comboCh9.Location = new System.Drawing.Point(845, 25);
			this.comboCh9.Name = "comboCh9";
			this.comboCh9.Size = new System.Drawing.Size(90, 20);
			this.comboCh9.TabIndex = 260;
			// 
			// comboCh10
			// 
			this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh10.FormattingEnabled = true;
			this.comboCh10.Location = new System.Drawing.Point(935, 25);
			this.comboCh10.Name = "comboCh10";
			this.comboCh10.Size = new System.Drawing.Size(90, 20);
			this.comboCh10.TabIndex = 262;
			// 
			// toolStrip
			// 
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownDisplayItem,
            this.toolStripSeparator,
            this.toolStripLabelConnect,
            this.toolStripSeparator1,
            this.toolStripLabelX,
            this.toolStripComboX,
            this.toolStripLabelXWidth,
            this.toolStripComboXWidth,
            this.toolStripSeparator2,
            this.toolStripLabelY,
            this.toolStripComboYHeight,
            this.toolStripLabelMinY,
            this.toolStripComboMinY,
            this.toolStripLabelMaxY,
            this.toolStripComboMaxY,
            this.toolStripSeparator3,
            this.toolStripButtonRecord,
            this.toolStripSeparator4,
            this.toolStripLabelStatus});
			this.toolStrip.Location = new System.Drawing.Point(0, 652);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(1029, 26);
			this.toolStrip.TabIndex = 292;
			this.toolStrip.Text = "toolStrip1";
			// 
			// toolStripDropDownDisplayItem
			// 
			this.toolStripDropDownDisplayItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownDisplayItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDebug,
            this.menuItemDisplaySymbol,
            this.toolStripSeparator7,
            this.menuItemConnect,
            this.toolStripSeparator5,
            this.menuItemDisplayDate2,
            this.menuItemLogClear2,
            this.toolStripSeparator6,
            this.menuItemLoadProgram2});
			this.toolStripDropDownDisplayItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownDisplayItem.Image")));
			this.toolStripDropDownDisplayItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
			this.toolStripDropDownDisplayItem.Size = new System.Drawing.Size(45, 23);
			this.toolStripDropDownDisplayItem.Text = "設定";
			this.toolStripDropDownDisplayItem.ToolTipText = "設定";
			this.toolStripDropDownDisplayItem.DropDownOpening += new System.EventHandler(this.toolStripDropDownDisplayItem_DropDownOpening);
			// 
			// menuItemDebug
			// 
			this.menuItemDebug.Name = "menuItemDebug";
			this.menuItemDebug.Size = new System.Drawing.Size(220, 22);
			this.menuItemDebug.Text = "DEBUG";
			this.menuItemDebug.Visible = false;
			this.menuItemDebug.Click += new System.EventHandler(this.menuItemDebug_Click);
			// 
			// menuItemDisplaySymbol
			// 
			this.menuItemDisplaySymbol.Checked = true;
			this.menuItemDisplaySymbol.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuItemDisplaySymbol.Name = "menuItemDisplaySymbol";
			this.menuItemDisplaySymbol.Size = new System.Drawing.Size(220, 22);
			this.menuItemDisplaySymbol.Text = "マーカー表示";
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(217, 6);
			// 
			// menuItemConnect
			// 
			this.menuItemConnect.Name = "menuItemConnect";
			this.menuItemConnect.Size = new System.Drawing.Size(220, 22);
			this.menuItemConnect.Text = "接続";
			this.menuItemConnect.Click += new System.EventHandler(this.menuItemConnect_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(217, 6);
			// 
			// menuItemDisplayDate2
			// 
			this.menuItemDisplayDate2.Name = "menuItemDisplayDate2";
			this.menuItemDisplayDate2.Size = new System.Drawing.Size(220, 22);
			this.menuItemDisplayDate2.Text = "時刻を表示";
			this.menuItemDisplayDate2.Click += new System.EventHandler(this.menuItemDisplayDate_Click);
			// 
			// menuItemLogClear2
			// 
			this.menuItemLogClear2.Name = "menuItemLogClear2";
			this.menuItemLogClear2.Size = new System.Drawing.Size(220, 22);
			this.menuItemLogClear2.Text = "ログクリア";
			this.menuItemLogClear2.Click += new System.EventHandler(this.menuItemLogClear_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
			// 
			// menuItemLoadProgram2
			// 
			this.menuItemLoadProgram2.Name = "menuItemLoadProgram2";
			this.menuItemLoadProgram2.Size = new System.Drawing.Size(220, 22);
			this.menuItemLoadProgram2.Text = "コマンドファイルを開く...";
			this.menuItemLoadProgram2.Click += new System.EventHandler(this.menuItemLoadProgram_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabelConnect
			// 
			this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.toolStripLabelConnect.Name = "toolStripLabelConnect";
			this.toolStripLabelConnect.Size = new System.Drawing.Size(44, 23);
			this.toolStripLabelConnect.Text = "未接続";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabelX
			// 
			this.toolStripLabelX.Name = "toolStripLabelX";
			this.toolStripLabelX.Size = new System.Drawing.Size(56, 23);
			this.toolStripLabelX.Text = "X軸 単位";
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
			// toolStripLabelXWidth
			// 
			this.toolStripLabelXWidth.Name = "toolStripLabelXWidth";
			this.toolStripLabelXWidth.Size = new System.Drawing.Size(20, 23);
			this.toolStripLabelXWidth.Text = "幅";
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabelY
			// 
			this.toolStripLabelY.Name = "toolStripLabelY";
			this.toolStripLabelY.Size = new System.Drawing.Size(56, 23);
			this.toolStripLabelY.Text = "Y軸 高さ";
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
			this.toolStripComboMinY.IntegralHeight = false;
			this.toolStripComboMinY.Name = "toolStripComboMinY";
			this.toolStripComboMinY.Size = new System.Drawing.Size(60, 26);
			this.toolStripComboMinY.ToolTipText = "Y軸最小値";
			this.toolStripComboMinY.SelectedIndexChanged += new System.EventHandler(this.toolStripComboMinY_SelectedIndexChanged);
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
			this.toolStripComboMaxY.IntegralHeight = false;
			this.toolStripComboMaxY.Name = "toolStripComboMaxY";
			this.toolStripComboMaxY.Size = new System.Drawing.Size(60, 26);
			this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
			this.toolStripComboMaxY.SelectedIndexChanged += new System.EventHandler(this.toolStripComboMaxY_SelectedIndexChanged);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripButtonRecord
			// 
			this.toolStripButtonRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRecord.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRecord.Image")));
			this.toolStripButtonRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRecord.Name = "toolStripButtonRecord";
			this.toolStripButtonRecord.Size = new System.Drawing.Size(23, 23);
			this.toolStripButtonRecord.Text = "toolStripButton1";
			this.toolStripButtonRecord.ToolTipText = "コマンドの記録開始/停止";
			this.toolStripButtonRecord.Click += new System.EventHandler(this.toolStripButtonRecord_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabelStatus
			// 
			this.toolStripLabelStatus.Name = "toolStripLabelStatus";
			this.toolStripLabelStatus.Size = new System.Drawing.Size(127, 23);
			this.toolStripLabelStatus.Text = "toolStripLabelStatus";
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
			this.graphView.Location = new System.Drawing.Point(-2, -2);
			this.graphView.Name = "graphView";
			this.graphView.ScrollGrace = 0D;
			this.graphView.ScrollMaxX = 0D;
			this.graphView.ScrollMaxY = 0D;
			this.graphView.ScrollMaxY2 = 0D;
			this.graphView.ScrollMinX = 0D;
			this.graphView.ScrollMinY = 0D;
			this.graphView.ScrollMinY2 = 0D;
			this.graphView.Size = new System.Drawing.Size(1031, 536);
			this.graphView.TabIndex = 293;
			this.graphView.TabStop = false;
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Location = new System.Drawing.Point(-4, 89);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(1033, 560);
			this.tabControl.TabIndex = 294;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.graphView);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1025, 534);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "グラフ";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.tabPage2.Controls.Add(this.splitContainer1);
			this.tabPage2.Controls.Add(this.groupSendCmd);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1025, 534);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "コマンド";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(3, 66);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.richTextProg);
			this.splitContainer1.Panel1.Controls.Add(this.panel3);
			this.splitContainer1.Panel1MinSize = 0;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Panel2MinSize = 0;
			this.splitContainer1.Size = new System.Drawing.Size(1020, 468);
			this.splitContainer1.SplitterDistance = 300;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 84;
			this.splitContainer1.TabStop = false;
			// 
			// richTextProg
			// 
			this.richTextProg.BackColor = System.Drawing.SystemColors.Window;
			this.richTextProg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextProg.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.richTextProg.Location = new System.Drawing.Point(0, 33);
			this.richTextProg.Name = "richTextProg";
			this.richTextProg.Size = new System.Drawing.Size(300, 435);
			this.richTextProg.TabIndex = 0;
			this.richTextProg.Text = "";
			this.richTextProg.WordWrap = false;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.Control;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.labelCount);
			this.panel3.Controls.Add(this.btnSaveProgram);
			this.panel3.Controls.Add(this.btnStop);
			this.panel3.Controls.Add(this.btnLoadProgram);
			this.panel3.Controls.Add(this.checkRepeat);
			this.panel3.Controls.Add(this.btnStart);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(300, 33);
			this.panel3.TabIndex = 84;
			// 
			// labelCount
			// 
			this.labelCount.AutoSize = true;
			this.labelCount.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelCount.Location = new System.Drawing.Point(229, 8);
			this.labelCount.Name = "labelCount";
			this.labelCount.Size = new System.Drawing.Size(11, 12);
			this.labelCount.TabIndex = 3;
			this.labelCount.Text = "0";
			// 
			// btnSaveProgram
			// 
			this.btnSaveProgram.Location = new System.Drawing.Point(42, 3);
			this.btnSaveProgram.Name = "btnSaveProgram";
			this.btnSaveProgram.Size = new System.Drawing.Size(33, 23);
			this.btnSaveProgram.TabIndex = 0;
			this.btnSaveProgram.TabStop = false;
			this.btnSaveProgram.UseVisualStyleBackColor = true;
			this.btnSaveProgram.Click += new System.EventHandler(this.btnSaveProgram_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(134, 3);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(33, 23);
			this.btnStop.TabIndex = 1;
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnLoadProgram
			// 
			this.btnLoadProgram.Location = new System.Drawing.Point(3, 3);
			this.btnLoadProgram.Name = "btnLoadProgram";
			this.btnLoadProgram.Size = new System.Drawing.Size(33, 23);
			this.btnLoadProgram.TabIndex = 0;
			this.btnLoadProgram.TabStop = false;
			this.btnLoadProgram.UseVisualStyleBackColor = true;
			this.btnLoadProgram.Click += new System.EventHandler(this.menuItemLoadProgram_Click);
			// 
			// checkRepeat
			// 
			this.checkRepeat.Location = new System.Drawing.Point(180, 3);
			this.checkRepeat.Name = "checkRepeat";
			this.checkRepeat.Size = new System.Drawing.Size(40, 25);
			this.checkRepeat.TabIndex = 2;
			this.checkRepeat.UseVisualStyleBackColor = true;
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(95, 3);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(33, 23);
			this.btnStart.TabIndex = 0;
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.panel1);
			this.splitContainer2.Panel1MinSize = 0;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.richTextLog);
			this.splitContainer2.Panel2MinSize = 0;
			this.splitContainer2.Size = new System.Drawing.Size(719, 468);
			this.splitContainer2.SplitterDistance = 320;
			this.splitContainer2.SplitterWidth = 1;
			this.splitContainer2.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.radioWrite);
			this.panel1.Controls.Add(this.radioRead);
			this.panel1.Controls.Add(this.comboTypeWrite);
			this.panel1.Controls.Add(this.comboLength);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.comboType3);
			this.panel1.Controls.Add(this.btnDebug);
			this.panel1.Controls.Add(this.comboType4);
			this.panel1.Controls.Add(this.comboCode);
			this.panel1.Controls.Add(this.comboType2);
			this.panel1.Controls.Add(this.progressBar);
			this.panel1.Controls.Add(this.comboType5);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.comboType1);
			this.panel1.Controls.Add(this.textBoxResults6);
			this.panel1.Controls.Add(this.comboType6);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.comboRegisterSize);
			this.panel1.Controls.Add(this.textBoxResults5);
			this.panel1.Controls.Add(this.textBoxRegisterWrite2);
			this.panel1.Controls.Add(this.textBoxRegisterWrite1);
			this.panel1.Controls.Add(this.textBoxRegister1);
			this.panel1.Controls.Add(this.btnSendModbusTCP);
			this.panel1.Controls.Add(this.textBoxSlaveId);
			this.panel1.Controls.Add(this.textBoxResults4);
			this.panel1.Controls.Add(this.textBoxRegister2);
			this.panel1.Controls.Add(this.textBoxRequestCreated);
			this.panel1.Controls.Add(this.labelValues);
			this.panel1.Controls.Add(this.labelResponse4);
			this.panel1.Controls.Add(this.textBoxResults3);
			this.panel1.Controls.Add(this.textBoxRegister3);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.labelBytes);
			this.panel1.Controls.Add(this.labelResponse3);
			this.panel1.Controls.Add(this.textBoxResults2);
			this.panel1.Controls.Add(this.textBoxRegister4);
			this.panel1.Controls.Add(this.labelRegister);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.labelResponse2);
			this.panel1.Controls.Add(this.textBoxValues2);
			this.panel1.Controls.Add(this.textBoxValues1);
			this.panel1.Controls.Add(this.textBoxResults1);
			this.panel1.Controls.Add(this.textBoxRegister5);
			this.panel1.Controls.Add(this.textBoxResponse);
			this.panel1.Controls.Add(this.labelResponse1);
			this.panel1.Controls.Add(this.textBoxBytes6);
			this.panel1.Controls.Add(this.labelTypeWrite);
			this.panel1.Controls.Add(this.labelCodeDiscription);
			this.panel1.Controls.Add(this.textBoxRegister6);
			this.panel1.Controls.Add(this.textBoxBytes5);
			this.panel1.Controls.Add(this.labelResponse);
			this.panel1.Controls.Add(this.textBoxBytesWrite2);
			this.panel1.Controls.Add(this.labelCodeDiscription2);
			this.panel1.Controls.Add(this.textBoxBytesWrite1);
			this.panel1.Controls.Add(this.textBoxBytes1);
			this.panel1.Controls.Add(this.textBoxBytes4);
			this.panel1.Controls.Add(this.labelRequest);
			this.panel1.Controls.Add(this.textBoxFirstRegister);
			this.panel1.Controls.Add(this.textBoxBytes2);
			this.panel1.Controls.Add(this.textBoxBytes3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(320, 468);
			this.panel1.TabIndex = 0;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// radioWrite
			// 
			this.radioWrite.AutoSize = true;
			this.radioWrite.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioWrite.Location = new System.Drawing.Point(72, 32);
			this.radioWrite.Name = "radioWrite";
			this.radioWrite.Size = new System.Drawing.Size(54, 16);
			this.radioWrite.TabIndex = 104;
			this.radioWrite.Text = "Write";
			this.radioWrite.UseVisualStyleBackColor = true;
			// 
			// radioRead
			// 
			this.radioRead.AutoSize = true;
			this.radioRead.Checked = true;
			this.radioRead.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.radioRead.Location = new System.Drawing.Point(72, 16);
			this.radioRead.Name = "radioRead";
			this.radioRead.Size = new System.Drawing.Size(53, 16);
			this.radioRead.TabIndex = 103;
			this.radioRead.TabStop = true;
			this.radioRead.Text = "Read";
			this.radioRead.UseVisualStyleBackColor = true;
			this.radioRead.CheckedChanged += new System.EventHandler(this.radioRead_CheckedChanged);
			// 
			// comboTypeWrite
			// 
			this.comboTypeWrite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTypeWrite.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboTypeWrite.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboTypeWrite.FormattingEnabled = true;
			this.comboTypeWrite.Items.AddRange(new object[] {
            "16bit int",
            "16bit uint",
            "32bit int",
            "32bit uint",
            "32bit float",
            "1bit bool"});
			this.comboTypeWrite.Location = new System.Drawing.Point(119, 105);
			this.comboTypeWrite.Name = "comboTypeWrite";
			this.comboTypeWrite.Size = new System.Drawing.Size(195, 20);
			this.comboTypeWrite.TabIndex = 5;
			this.comboTypeWrite.Visible = false;
			this.comboTypeWrite.SelectedIndexChanged += new System.EventHandler(this.comboTypeWrite_SelectedIndexChanged);
			// 
			// comboLength
			// 
			this.comboLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLength.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboLength.FormattingEnabled = true;
			this.comboLength.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
			this.comboLength.Location = new System.Drawing.Point(64, 67);
			this.comboLength.Name = "comboLength";
			this.comboLength.Size = new System.Drawing.Size(46, 20);
			this.comboLength.TabIndex = 3;
			this.comboLength.SelectedIndexChanged += new System.EventHandler(this.comboLength_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(5, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 12);
			this.label2.TabIndex = 91;
			this.label2.Text = "Slave ID";
			// 
			// comboType3
			// 
			this.comboType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboType3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboType3.FormattingEnabled = true;
			this.comboType3.Items.AddRange(new object[] {
            "16bit int",
            "16bit uint",
            "32bit int",
            "32bit uint",
            "8bit bool",
            "8bit string",
            "16bit string"});
			this.comboType3.Location = new System.Drawing.Point(6, 258);
			this.comboType3.Name = "comboType3";
			this.comboType3.Size = new System.Drawing.Size(95, 20);
			this.comboType3.TabIndex = 10;
			this.comboType3.SelectedIndexChanged += new System.EventHandler(this.comboType1_SelectedIndexChanged);
			// 
			// btnDebug
			// 
			this.btnDebug.Location = new System.Drawing.Point(98, 382);
			this.btnDebug.Name = "btnDebug";
			this.btnDebug.Size = new System.Drawing.Size(75, 23);
			this.btnDebug.TabIndex = 102;
			this.btnDebug.Text = "debug";
			this.btnDebug.UseVisualStyleBackColor = true;
			this.btnDebug.Visible = false;
			this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
			// 
			// comboType4
			// 
			this.comboType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboType4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboType4.FormattingEnabled = true;
			this.comboType4.Items.AddRange(new object[] {
            "16bit int",
            "16bit uint",
            "32bit int",
            "32bit uint",
            "8bit bool",
            "8bit string",
            "16bit string"});
			this.comboType4.Location = new System.Drawing.Point(6, 284);
			this.comboType4.Name = "comboType4";
			this.comboType4.Size = new System.Drawing.Size(95, 20);
			this.comboType4.TabIndex = 11;
			this.comboType4.SelectedIndexChanged += new System.EventHandler(this.comboType1_SelectedIndexChanged);
			// 
			// comboCode
			// 
			this.comboCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCode.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboCode.FormattingEnabled = true;
			this.comboCode.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04"});
			this.comboCode.Location = new System.Drawing.Point(137, 24);
			this.comboCode.Name = "comboCode";
			this.comboCode.Size = new System.Drawing.Size(46, 20);
			this.comboCode.TabIndex = 1;
			this.comboCode.SelectedIndexChanged += new System.EventHandler(this.comboCode_SelectedIndexChanged);
			// 
			// comboType2
			// 
			this.comboType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboType2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboType2.FormattingEnabled = true;
			this.comboType2.Items.AddRange(new object[] {
            "16bit int",
            "16bit uint",
            "32bit int",
            "32bit uint",
            "8bit bool",
            "8bit string",
            "16bit string"});
			this.comboType2.Location = new System.Drawing.Point(6, 232);
			this.comboType2.Name = "comboType2";
			this.comboType2.Size = new System.Drawing.Size(95, 20);
			this.comboType2.TabIndex = 9;
			this.comboType2.SelectedIndexChanged += new System.EventHandler(this.comboType1_SelectedIndexChanged);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(7, 391);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(307, 5);
			this.progressBar.TabIndex = 101;
			this.progressBar.Visible = false;
			// 
			// comboType5
			// 
			this.comboType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboType5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboType5.FormattingEnabled = true;
			this.comboType5.Items.AddRange(new object[] {
            "16bit int",
            "16bit uint",
            "32bit int",
            "32bit uint",
            "8bit bool",
            "8bit string",
            "16bit string"});
			this.comboType5.Location = new System.Drawing.Point(6, 310);
			this.comboType5.Name = "comboType5";
			this.comboType5.Size = new System.Drawing.Size(95, 20);
			this.comboType5.TabIndex = 12;
			this.comboType5.SelectedIndexChanged += new System.EventHandler(this.comboType1_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.Location = new System.Drawing.Point(142, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 12);
			this.label6.TabIndex = 91;
			this.label6.Text = "Code";
			// 
			// comboType1
			// 
			this.comboType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboType1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboType1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboType1.FormattingEnabled = true;
			this.comboType1.Items.AddRange(new object[] {
            "16bit int",
            "16bit uint",
            "32bit int",
            "32bit uint",
            "8bit bool",
            "8bit string",
            "16bit string"});
			this.comboType1.Location = new System.Drawing.Point(6, YPOS_COMBO_TYPE_RESPONSE);
			this.comboType1.Name = "comboType1";
			this.comboType1.Size = new System.Drawing.Size(95, 20);
			this.comboType1.TabIndex = 8;
			this.comboType1.SelectedIndexChanged += new System.EventHandler(this.comboType1_SelectedIndexChanged);
			// 
			// textBoxResults6
			// 
			this.textBoxResults6.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxResults6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResults6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxResults6.Location = new System.Drawing.Point(231, 336);
			this.textBoxResults6.Name = "textBoxResults6";
			this.textBoxResults6.ReadOnly = true;
			this.textBoxResults6.Size = new System.Drawing.Size(82, 19);
			this.textBoxResults6.TabIndex = 100;
			this.textBoxResults6.TabStop = false;
			this.textBoxResults6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// comboType6
			// 
			this.comboType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboType6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboType6.FormattingEnabled = true;
			this.comboType6.Items.AddRange(new object[] {
            "16bit int",
            "16bit uint",
            "32bit int",
            "32bit uint",
            "8bit bool",
            "8bit string",
            "16bit string"});
			this.comboType6.Location = new System.Drawing.Point(6, 336);
			this.comboType6.Name = "comboType6";
			this.comboType6.Size = new System.Drawing.Size(95, 20);
			this.comboType6.TabIndex = 13;
			this.comboType6.SelectedIndexChanged += new System.EventHandler(this.comboType1_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(6, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 12);
			this.label4.TabIndex = 91;
			this.label4.Text = "Register";
			// 
			// comboRegisterSize
			// 
			this.comboRegisterSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboRegisterSize.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboRegisterSize.FormattingEnabled = true;
			this.comboRegisterSize.Items.AddRange(new object[] {
            "16bit registers",
            "32bit registers",
            "1bit coils"});
			this.comboRegisterSize.Location = new System.Drawing.Point(119, 67);
			this.comboRegisterSize.Name = "comboRegisterSize";
			this.comboRegisterSize.Size = new System.Drawing.Size(195, 20);
			this.comboRegisterSize.TabIndex = 4;
			this.comboRegisterSize.SelectedIndexChanged += new System.EventHandler(this.comboRegisterSize_SelectedIndexChanged);
			// 
			// textBoxResults5
			// 
			this.textBoxResults5.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxResults5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResults5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxResults5.Location = new System.Drawing.Point(231, 310);
			this.textBoxResults5.Name = "textBoxResults5";
			this.textBoxResults5.ReadOnly = true;
			this.textBoxResults5.Size = new System.Drawing.Size(82, 19);
			this.textBoxResults5.TabIndex = 100;
			this.textBoxResults5.TabStop = false;
			this.textBoxResults5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxRegisterWrite2
			// 
			this.textBoxRegisterWrite2.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegisterWrite2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegisterWrite2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegisterWrite2.Location = new System.Drawing.Point(123, 174);
			this.textBoxRegisterWrite2.Name = "textBoxRegisterWrite2";
			this.textBoxRegisterWrite2.ReadOnly = true;
			this.textBoxRegisterWrite2.Size = new System.Drawing.Size(55, 19);
			this.textBoxRegisterWrite2.TabIndex = 100;
			this.textBoxRegisterWrite2.TabStop = false;
			this.textBoxRegisterWrite2.Text = "40000";
			this.textBoxRegisterWrite2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxRegisterWrite2.Visible = false;
			// 
			// textBoxRegisterWrite1
			// 
			this.textBoxRegisterWrite1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegisterWrite1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegisterWrite1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegisterWrite1.Location = new System.Drawing.Point(123, 149);
			this.textBoxRegisterWrite1.Name = "textBoxRegisterWrite1";
			this.textBoxRegisterWrite1.ReadOnly = true;
			this.textBoxRegisterWrite1.Size = new System.Drawing.Size(55, 19);
			this.textBoxRegisterWrite1.TabIndex = 100;
			this.textBoxRegisterWrite1.TabStop = false;
			this.textBoxRegisterWrite1.Text = "40000";
			this.textBoxRegisterWrite1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxRegisterWrite1.Visible = false;
			// 
			// textBoxRegister1
			// 
			this.textBoxRegister1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegister1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegister1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegister1.Location = new System.Drawing.Point(107, YPOS_COMBO_TYPE_RESPONSE);
			this.textBoxRegister1.Name = "textBoxRegister1";
			this.textBoxRegister1.ReadOnly = true;
			this.textBoxRegister1.Size = new System.Drawing.Size(42, 19);
			this.textBoxRegister1.TabIndex = 100;
			this.textBoxRegister1.TabStop = false;
			this.textBoxRegister1.Text = "40000";
			this.textBoxRegister1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnSendModbusTCP
			// 
			this.btnSendModbusTCP.Location = new System.Drawing.Point(239, 397);
			this.btnSendModbusTCP.Name = "btnSendModbusTCP";
			this.btnSendModbusTCP.Size = new System.Drawing.Size(75, 23);
			this.btnSendModbusTCP.TabIndex = 20;
			this.btnSendModbusTCP.Text = "送信";
			this.btnSendModbusTCP.UseVisualStyleBackColor = true;
			this.btnSendModbusTCP.Click += new System.EventHandler(this.btnSendModbusTCP_Click);
			// 
			// textBoxSlaveId
			// 
			this.textBoxSlaveId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxSlaveId.Location = new System.Drawing.Point(7, 25);
			this.textBoxSlaveId.Name = "textBoxSlaveId";
			this.textBoxSlaveId.Size = new System.Drawing.Size(51, 19);
			this.textBoxSlaveId.TabIndex = 0;
			this.textBoxSlaveId.Text = "1";
			this.textBoxSlaveId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxSlaveId.TextChanged += new System.EventHandler(this.textBoxSlaveId_TextChanged);
			this.textBoxSlaveId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSlaveId_KeyDown);
			// 
			// textBoxResults4
			// 
			this.textBoxResults4.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxResults4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResults4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxResults4.Location = new System.Drawing.Point(231, 284);
			this.textBoxResults4.Name = "textBoxResults4";
			this.textBoxResults4.ReadOnly = true;
			this.textBoxResults4.Size = new System.Drawing.Size(82, 19);
			this.textBoxResults4.TabIndex = 100;
			this.textBoxResults4.TabStop = false;
			this.textBoxResults4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxRegister2
			// 
			this.textBoxRegister2.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegister2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegister2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegister2.Location = new System.Drawing.Point(107, 232);
			this.textBoxRegister2.Name = "textBoxRegister2";
			this.textBoxRegister2.ReadOnly = true;
			this.textBoxRegister2.Size = new System.Drawing.Size(42, 19);
			this.textBoxRegister2.TabIndex = 100;
			this.textBoxRegister2.TabStop = false;
			this.textBoxRegister2.Text = "40000";
			this.textBoxRegister2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxRequestCreated
			// 
			this.textBoxRequestCreated.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRequestCreated.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRequestCreated.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRequestCreated.Location = new System.Drawing.Point(7, 372);
			this.textBoxRequestCreated.Name = "textBoxRequestCreated";
			this.textBoxRequestCreated.ReadOnly = true;
			this.textBoxRequestCreated.Size = new System.Drawing.Size(307, 19);
			this.textBoxRequestCreated.TabIndex = 87;
			this.textBoxRequestCreated.TabStop = false;
			// 
			// labelValues
			// 
			this.labelValues.AutoSize = true;
			this.labelValues.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelValues.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelValues.Location = new System.Drawing.Point(40, 134);
			this.labelValues.Name = "labelValues";
			this.labelValues.Size = new System.Drawing.Size(46, 12);
			this.labelValues.TabIndex = 96;
			this.labelValues.Text = "Values";
			this.labelValues.Visible = false;
			// 
			// labelResponse4
			// 
			this.labelResponse4.AutoSize = true;
			this.labelResponse4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelResponse4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelResponse4.Location = new System.Drawing.Point(245, 191);
			this.labelResponse4.Name = "labelResponse4";
			this.labelResponse4.Size = new System.Drawing.Size(51, 12);
			this.labelResponse4.TabIndex = 96;
			this.labelResponse4.Text = "Results";
			// 
			// textBoxResults3
			// 
			this.textBoxResults3.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxResults3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResults3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxResults3.Location = new System.Drawing.Point(231, 258);
			this.textBoxResults3.Name = "textBoxResults3";
			this.textBoxResults3.ReadOnly = true;
			this.textBoxResults3.Size = new System.Drawing.Size(82, 19);
			this.textBoxResults3.TabIndex = 100;
			this.textBoxResults3.TabStop = false;
			this.textBoxResults3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxRegister3
			// 
			this.textBoxRegister3.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegister3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegister3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegister3.Location = new System.Drawing.Point(107, 258);
			this.textBoxRegister3.Name = "textBoxRegister3";
			this.textBoxRegister3.ReadOnly = true;
			this.textBoxRegister3.Size = new System.Drawing.Size(42, 19);
			this.textBoxRegister3.TabIndex = 100;
			this.textBoxRegister3.TabStop = false;
			this.textBoxRegister3.Text = "40000";
			this.textBoxRegister3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.Location = new System.Drawing.Point(64, 52);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 12);
			this.label5.TabIndex = 91;
			this.label5.Text = "Length";
			// 
			// labelBytes
			// 
			this.labelBytes.AutoSize = true;
			this.labelBytes.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelBytes.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelBytes.Location = new System.Drawing.Point(202, 134);
			this.labelBytes.Name = "labelBytes";
			this.labelBytes.Size = new System.Drawing.Size(40, 12);
			this.labelBytes.TabIndex = 96;
			this.labelBytes.Text = "Bytes";
			this.labelBytes.Visible = false;
			// 
			// labelResponse3
			// 
			this.labelResponse3.AutoSize = true;
			this.labelResponse3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelResponse3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelResponse3.Location = new System.Drawing.Point(168, 191);
			this.labelResponse3.Name = "labelResponse3";
			this.labelResponse3.Size = new System.Drawing.Size(40, 12);
			this.labelResponse3.TabIndex = 96;
			this.labelResponse3.Text = "Bytes";
			// 
			// textBoxResults2
			// 
			this.textBoxResults2.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxResults2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResults2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxResults2.Location = new System.Drawing.Point(231, 232);
			this.textBoxResults2.Name = "textBoxResults2";
			this.textBoxResults2.ReadOnly = true;
			this.textBoxResults2.Size = new System.Drawing.Size(82, 19);
			this.textBoxResults2.TabIndex = 100;
			this.textBoxResults2.TabStop = false;
			this.textBoxResults2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxRegister4
			// 
			this.textBoxRegister4.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegister4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegister4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegister4.Location = new System.Drawing.Point(107, 284);
			this.textBoxRegister4.Name = "textBoxRegister4";
			this.textBoxRegister4.ReadOnly = true;
			this.textBoxRegister4.Size = new System.Drawing.Size(42, 19);
			this.textBoxRegister4.TabIndex = 100;
			this.textBoxRegister4.TabStop = false;
			this.textBoxRegister4.Text = "40000";
			this.textBoxRegister4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelRegister
			// 
			this.labelRegister.AutoSize = true;
			this.labelRegister.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRegister.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelRegister.Location = new System.Drawing.Point(123, 134);
			this.labelRegister.Name = "labelRegister";
			this.labelRegister.Size = new System.Drawing.Size(56, 12);
			this.labelRegister.TabIndex = 96;
			this.labelRegister.Text = "Register";
			this.labelRegister.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.Location = new System.Drawing.Point(201, 52);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(30, 12);
			this.label9.TabIndex = 91;
			this.label9.Text = "Size";
			// 
			// labelResponse2
			// 
			this.labelResponse2.AutoSize = true;
			this.labelResponse2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelResponse2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelResponse2.Location = new System.Drawing.Point(101, 191);
			this.labelResponse2.Name = "labelResponse2";
			this.labelResponse2.Size = new System.Drawing.Size(56, 12);
			this.labelResponse2.TabIndex = 96;
			this.labelResponse2.Text = "Register";
			// 
			// textBoxValues2
			// 
			this.textBoxValues2.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxValues2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxValues2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxValues2.Location = new System.Drawing.Point(7, 174);
			this.textBoxValues2.Name = "textBoxValues2";
			this.textBoxValues2.Size = new System.Drawing.Size(110, 19);
			this.textBoxValues2.TabIndex = 7;
			this.textBoxValues2.Text = "0";
			this.textBoxValues2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxValues2.Visible = false;
			this.textBoxValues2.TextChanged += new System.EventHandler(this.textBoxValues2_TextChanged);
			// 
			// textBoxValues1
			// 
			this.textBoxValues1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxValues1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxValues1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxValues1.Location = new System.Drawing.Point(7, 149);
			this.textBoxValues1.Name = "textBoxValues1";
			this.textBoxValues1.Size = new System.Drawing.Size(110, 19);
			this.textBoxValues1.TabIndex = 6;
			this.textBoxValues1.Text = "0";
			this.textBoxValues1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxValues1.Visible = false;
			this.textBoxValues1.TextChanged += new System.EventHandler(this.textBoxValues1_TextChanged);
			// 
			// textBoxResults1
			// 
			this.textBoxResults1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxResults1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResults1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxResults1.Location = new System.Drawing.Point(231, YPOS_COMBO_TYPE_RESPONSE);
			this.textBoxResults1.Name = "textBoxResults1";
			this.textBoxResults1.ReadOnly = true;
			this.textBoxResults1.Size = new System.Drawing.Size(82, 19);
			this.textBoxResults1.TabIndex = 100;
			this.textBoxResults1.TabStop = false;
			this.textBoxResults1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxRegister5
			// 
			this.textBoxRegister5.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegister5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegister5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegister5.Location = new System.Drawing.Point(107, 310);
			this.textBoxRegister5.Name = "textBoxRegister5";
			this.textBoxRegister5.ReadOnly = true;
			this.textBoxRegister5.Size = new System.Drawing.Size(42, 19);
			this.textBoxRegister5.TabIndex = 100;
			this.textBoxRegister5.TabStop = false;
			this.textBoxRegister5.Text = "40000";
			this.textBoxRegister5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxResponse
			// 
			this.textBoxResponse.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxResponse.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResponse.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxResponse.Location = new System.Drawing.Point(7, 423);
			this.textBoxResponse.Name = "textBoxResponse";
			this.textBoxResponse.ReadOnly = true;
			this.textBoxResponse.Size = new System.Drawing.Size(307, 19);
			this.textBoxResponse.TabIndex = 86;
			this.textBoxResponse.TabStop = false;
			this.textBoxResponse.TextChanged += new System.EventHandler(this.textCmd_TextChanged);
			this.textBoxResponse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCmd_KeyPress);
			// 
			// labelResponse1
			// 
			this.labelResponse1.AutoSize = true;
			this.labelResponse1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelResponse1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelResponse1.Location = new System.Drawing.Point(34, 191);
			this.labelResponse1.Name = "labelResponse1";
			this.labelResponse1.Size = new System.Drawing.Size(34, 12);
			this.labelResponse1.TabIndex = 96;
			this.labelResponse1.Text = "Type";
			// 
			// textBoxBytes6
			// 
			this.textBoxBytes6.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytes6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytes6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytes6.Location = new System.Drawing.Point(155, 336);
			this.textBoxBytes6.Name = "textBoxBytes6";
			this.textBoxBytes6.ReadOnly = true;
			this.textBoxBytes6.Size = new System.Drawing.Size(70, 19);
			this.textBoxBytes6.TabIndex = 100;
			this.textBoxBytes6.TabStop = false;
			this.textBoxBytes6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelTypeWrite
			// 
			this.labelTypeWrite.AutoSize = true;
			this.labelTypeWrite.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTypeWrite.ForeColor = System.Drawing.SystemColors.WindowText;
			this.labelTypeWrite.Location = new System.Drawing.Point(201, 90);
			this.labelTypeWrite.Name = "labelTypeWrite";
			this.labelTypeWrite.Size = new System.Drawing.Size(34, 12);
			this.labelTypeWrite.TabIndex = 96;
			this.labelTypeWrite.Text = "Type";
			this.labelTypeWrite.Visible = false;
			// 
			// labelCodeDiscription
			// 
			this.labelCodeDiscription.AutoSize = true;
			this.labelCodeDiscription.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelCodeDiscription.Location = new System.Drawing.Point(186, 18);
			this.labelCodeDiscription.Name = "labelCodeDiscription";
			this.labelCodeDiscription.Size = new System.Drawing.Size(110, 12);
			this.labelCodeDiscription.TabIndex = 93;
			this.labelCodeDiscription.Text = "labelCodeDiscription";
			// 
			// textBoxRegister6
			// 
			this.textBoxRegister6.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxRegister6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxRegister6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxRegister6.Location = new System.Drawing.Point(107, 336);
			this.textBoxRegister6.Name = "textBoxRegister6";
			this.textBoxRegister6.ReadOnly = true;
			this.textBoxRegister6.Size = new System.Drawing.Size(42, 19);
			this.textBoxRegister6.TabIndex = 100;
			this.textBoxRegister6.TabStop = false;
			this.textBoxRegister6.Text = "40000";
			this.textBoxRegister6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxBytes5
			// 
			this.textBoxBytes5.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytes5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytes5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytes5.Location = new System.Drawing.Point(155, 310);
			this.textBoxBytes5.Name = "textBoxBytes5";
			this.textBoxBytes5.ReadOnly = true;
			this.textBoxBytes5.Size = new System.Drawing.Size(70, 19);
			this.textBoxBytes5.TabIndex = 100;
			this.textBoxBytes5.TabStop = false;
			this.textBoxBytes5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelResponse
			// 
			this.labelResponse.AutoSize = true;
			this.labelResponse.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelResponse.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelResponse.Location = new System.Drawing.Point(7, 408);
			this.labelResponse.Name = "labelResponse";
			this.labelResponse.Size = new System.Drawing.Size(63, 12);
			this.labelResponse.TabIndex = 96;
			this.labelResponse.Text = "Response";
			// 
			// textBoxBytesWrite2
			// 
			this.textBoxBytesWrite2.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytesWrite2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytesWrite2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytesWrite2.Location = new System.Drawing.Point(184, 174);
			this.textBoxBytesWrite2.Name = "textBoxBytesWrite2";
			this.textBoxBytesWrite2.ReadOnly = true;
			this.textBoxBytesWrite2.Size = new System.Drawing.Size(80, 19);
			this.textBoxBytesWrite2.TabIndex = 100;
			this.textBoxBytesWrite2.TabStop = false;
			this.textBoxBytesWrite2.Text = "FEFEFEFE";
			this.textBoxBytesWrite2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxBytesWrite2.Visible = false;
			// 
			// labelCodeDiscription2
			// 
			this.labelCodeDiscription2.AutoSize = true;
			this.labelCodeDiscription2.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.labelCodeDiscription2.Location = new System.Drawing.Point(192, 33);
			this.labelCodeDiscription2.Name = "labelCodeDiscription2";
			this.labelCodeDiscription2.Size = new System.Drawing.Size(79, 12);
			this.labelCodeDiscription2.TabIndex = 93;
			this.labelCodeDiscription2.Text = "(40001-49999)";
			// 
			// textBoxBytesWrite1
			// 
			this.textBoxBytesWrite1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytesWrite1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytesWrite1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytesWrite1.Location = new System.Drawing.Point(184, 149);
			this.textBoxBytesWrite1.Name = "textBoxBytesWrite1";
			this.textBoxBytesWrite1.ReadOnly = true;
			this.textBoxBytesWrite1.Size = new System.Drawing.Size(80, 19);
			this.textBoxBytesWrite1.TabIndex = 100;
			this.textBoxBytesWrite1.TabStop = false;
			this.textBoxBytesWrite1.Text = "FEFEFEFE";
			this.textBoxBytesWrite1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxBytesWrite1.Visible = false;
			// 
			// textBoxBytes1
			// 
			this.textBoxBytes1.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytes1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytes1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytes1.Location = new System.Drawing.Point(155, YPOS_COMBO_TYPE_RESPONSE);
			this.textBoxBytes1.Name = "textBoxBytes1";
			this.textBoxBytes1.ReadOnly = true;
			this.textBoxBytes1.Size = new System.Drawing.Size(70, 19);
			this.textBoxBytes1.TabIndex = 100;
			this.textBoxBytes1.TabStop = false;
			this.textBoxBytes1.Text = "FEFEFEFE";
			this.textBoxBytes1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxBytes4
			// 
			this.textBoxBytes4.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytes4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytes4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytes4.Location = new System.Drawing.Point(155, 284);
			this.textBoxBytes4.Name = "textBoxBytes4";
			this.textBoxBytes4.ReadOnly = true;
			this.textBoxBytes4.Size = new System.Drawing.Size(70, 19);
			this.textBoxBytes4.TabIndex = 100;
			this.textBoxBytes4.TabStop = false;
			this.textBoxBytes4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelRequest
			// 
			this.labelRequest.AutoSize = true;
			this.labelRequest.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelRequest.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelRequest.Location = new System.Drawing.Point(7, 357);
			this.labelRequest.Name = "labelRequest";
			this.labelRequest.Size = new System.Drawing.Size(54, 12);
			this.labelRequest.TabIndex = 96;
			this.labelRequest.Text = "Request";
			// 
			// textBoxFirstRegister
			// 
			this.textBoxFirstRegister.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFirstRegister.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxFirstRegister.Location = new System.Drawing.Point(7, 68);
			this.textBoxFirstRegister.Name = "textBoxFirstRegister";
			this.textBoxFirstRegister.Size = new System.Drawing.Size(51, 19);
			this.textBoxFirstRegister.TabIndex = 2;
			this.textBoxFirstRegister.Text = "40001";
			this.textBoxFirstRegister.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxFirstRegister.TextChanged += new System.EventHandler(this.textBoxRegister_TextChanged);
			this.textBoxFirstRegister.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFirstRegister_KeyDown);
			// 
			// textBoxBytes2
			// 
			this.textBoxBytes2.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytes2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytes2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytes2.Location = new System.Drawing.Point(155, 232);
			this.textBoxBytes2.Name = "textBoxBytes2";
			this.textBoxBytes2.ReadOnly = true;
			this.textBoxBytes2.Size = new System.Drawing.Size(70, 19);
			this.textBoxBytes2.TabIndex = 100;
			this.textBoxBytes2.TabStop = false;
			this.textBoxBytes2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxBytes3
			// 
			this.textBoxBytes3.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxBytes3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxBytes3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.textBoxBytes3.Location = new System.Drawing.Point(155, 258);
			this.textBoxBytes3.Name = "textBoxBytes3";
			this.textBoxBytes3.ReadOnly = true;
			this.textBoxBytes3.Size = new System.Drawing.Size(70, 19);
			this.textBoxBytes3.TabIndex = 100;
			this.textBoxBytes3.TabStop = false;
			this.textBoxBytes3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// richTextLog
			// 
			this.richTextLog.BackColor = System.Drawing.SystemColors.Window;
			this.richTextLog.ContextMenuStrip = this.contextMenuLog;
			this.richTextLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextLog.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.richTextLog.Location = new System.Drawing.Point(0, 0);
			this.richTextLog.Name = "richTextLog";
			this.richTextLog.ReadOnly = true;
			this.richTextLog.Size = new System.Drawing.Size(398, 468);
			this.richTextLog.TabIndex = 0;
			this.richTextLog.Text = "";
			this.richTextLog.WordWrap = false;
			this.richTextLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCmd_KeyPress);
			// 
			// contextMenuLog
			// 
			this.contextMenuLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplayDate,
            this.menuItemLogClear,
            this.toolStripSeparatorMenuLog,
            this.menuItemLoadProgram});
			this.contextMenuLog.Name = "contextMenuLog";
			this.contextMenuLog.Size = new System.Drawing.Size(221, 76);
			// 
			// menuItemDisplayDate
			// 
			this.menuItemDisplayDate.Name = "menuItemDisplayDate";
			this.menuItemDisplayDate.Size = new System.Drawing.Size(220, 22);
			this.menuItemDisplayDate.Text = "時刻を表示";
			this.menuItemDisplayDate.Click += new System.EventHandler(this.menuItemDisplayDate_Click);
			// 
			// menuItemLogClear
			// 
			this.menuItemLogClear.Name = "menuItemLogClear";
			this.menuItemLogClear.Size = new System.Drawing.Size(220, 22);
			this.menuItemLogClear.Text = "ログクリア";
			this.menuItemLogClear.Click += new System.EventHandler(this.menuItemLogClear_Click);
			// 
			// toolStripSeparatorMenuLog
			// 
			this.toolStripSeparatorMenuLog.Name = "toolStripSeparatorMenuLog";
			this.toolStripSeparatorMenuLog.Size = new System.Drawing.Size(217, 6);
			// 
			// menuItemLoadProgram
			// 
			this.menuItemLoadProgram.Name = "menuItemLoadProgram";
			this.menuItemLoadProgram.Size = new System.Drawing.Size(220, 22);
			this.menuItemLoadProgram.Text = "コマンドファイルを開く...";
			this.menuItemLoadProgram.Click += new System.EventHandler(this.menuItemLoadProgram_Click);
			// 
			// groupSendCmd
			// 
			this.groupSendCmd.Controls.Add(this.textCmd);
			this.groupSendCmd.Controls.Add(this.btnSend);
			this.groupSendCmd.Controls.Add(this.label1);
			this.groupSendCmd.Location = new System.Drawing.Point(6, 3);
			this.groupSendCmd.Name = "groupSendCmd";
			this.groupSendCmd.Size = new System.Drawing.Size(381, 50);
			this.groupSendCmd.TabIndex = 0;
			this.groupSendCmd.TabStop = false;
			// 
			// textCmd
			// 
			this.textCmd.ContextMenuStrip = this.contextMenuCmd;
			this.textCmd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textCmd.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.textCmd.Location = new System.Drawing.Point(60, 18);
			this.textCmd.Name = "textCmd";
			this.textCmd.Size = new System.Drawing.Size(206, 19);
			this.textCmd.TabIndex = 86;
			this.textCmd.TextChanged += new System.EventHandler(this.textCmd_TextChanged);
			this.textCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCmd_KeyPress);
			// 
			// contextMenuCmd
			// 
			this.contextMenuCmd.Name = "contextMenuCmd";
			this.contextMenuCmd.Size = new System.Drawing.Size(61, 4);
			this.contextMenuCmd.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuCmd_Opening);
			// 
			// btnSend
			// 
			this.btnSend.Enabled = false;
			this.btnSend.Location = new System.Drawing.Point(286, 16);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(75, 23);
			this.btnSend.TabIndex = 87;
			this.btnSend.Text = "送信";
			this.btnSend.UseVisualStyleBackColor = true;
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(18, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 12);
			this.label1.TabIndex = 88;
			this.label1.Text = "CMD:";
			// 
			// checkGraphCh10
			// 
			this.checkGraphCh10.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh10.Location = new System.Drawing.Point(1007, 8);
			this.checkGraphCh10.Name = "checkGraphCh10";
			this.checkGraphCh10.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh10.TabIndex = 304;
			this.checkGraphCh10.TabStop = false;
			this.checkGraphCh10.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh9
			// 
			this.checkGraphCh9.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh9.Location = new System.Drawing.Point(917, 8);
			this.checkGraphCh9.Name = "checkGraphCh9";
			this.checkGraphCh9.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh9.TabIndex = 303;
			this.checkGraphCh9.TabStop = false;
			this.checkGraphCh9.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh8
			// 
			this.checkGraphCh8.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh8.Location = new System.Drawing.Point(827, 8);
			this.checkGraphCh8.Name = "checkGraphCh8";
			this.checkGraphCh8.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh8.TabIndex = 302;
			this.checkGraphCh8.TabStop = false;
			this.checkGraphCh8.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh7
			// 
			this.checkGraphCh7.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh7.Location = new System.Drawing.Point(737, 8);
			this.checkGraphCh7.Name = "checkGraphCh7";
			this.checkGraphCh7.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh7.TabIndex = 301;
			this.checkGraphCh7.TabStop = false;
			this.checkGraphCh7.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh6
			// 
			this.checkGraphCh6.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh6.Location = new System.Drawing.Point(647, 8);
			this.checkGraphCh6.Name = "checkGraphCh6";
			this.checkGraphCh6.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh6.TabIndex = 300;
			this.checkGraphCh6.TabStop = false;
			this.checkGraphCh6.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh5
			// 
			this.checkGraphCh5.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh5.Location = new System.Drawing.Point(557, 8);
			this.checkGraphCh5.Name = "checkGraphCh5";
			this.checkGraphCh5.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh5.TabIndex = 299;
			this.checkGraphCh5.TabStop = false;
			this.checkGraphCh5.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh4
			// 
			this.checkGraphCh4.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh4.Location = new System.Drawing.Point(467, 8);
			this.checkGraphCh4.Name = "checkGraphCh4";
			this.checkGraphCh4.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh4.TabIndex = 298;
			this.checkGraphCh4.TabStop = false;
			this.checkGraphCh4.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh3
			// 
			this.checkGraphCh3.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh3.Location = new System.Drawing.Point(377, 8);
			this.checkGraphCh3.Name = "checkGraphCh3";
			this.checkGraphCh3.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh3.TabIndex = 297;
			this.checkGraphCh3.TabStop = false;
			this.checkGraphCh3.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh2
			// 
			this.checkGraphCh2.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh2.Location = new System.Drawing.Point(287, 8);
			this.checkGraphCh2.Name = "checkGraphCh2";
			this.checkGraphCh2.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh2.TabIndex = 296;
			this.checkGraphCh2.TabStop = false;
			this.checkGraphCh2.UseVisualStyleBackColor = false;
			// 
			// checkGraphCh1
			// 
			this.checkGraphCh1.BackColor = System.Drawing.Color.Transparent;
			this.checkGraphCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkGraphCh1.Location = new System.Drawing.Point(197, 8);
			this.checkGraphCh1.Name = "checkGraphCh1";
			this.checkGraphCh1.Size = new System.Drawing.Size(20, 16);
			this.checkGraphCh1.TabIndex = 295;
			this.checkGraphCh1.TabStop = false;
			this.checkGraphCh1.UseVisualStyleBackColor = false;
			// 
			// timerCmdQueue
			// 
			this.timerCmdQueue.Tick += new System.EventHandler(this.timerCmdQueue_Tick);
			// 
			// secTimer
			// 
			this.secTimer.Tick += new System.EventHandler(this.secTimer_Tick);
			// 
			// TabModbusPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.Controls.Add(this.checkGraphCh10);
			this.Controls.Add(this.checkGraphCh9);
			this.Controls.Add(this.checkGraphCh8);
			this.Controls.Add(this.checkGraphCh7);
			this.Controls.Add(this.checkGraphCh6);
			this.Controls.Add(this.checkGraphCh5);
			this.Controls.Add(this.checkGraphCh4);
			this.Controls.Add(this.checkGraphCh3);
			this.Controls.Add(this.checkGraphCh2);
			this.Controls.Add(this.checkGraphCh1);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.toolStrip);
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
			this.Name = "TabModbusPage";
			this.Size = new System.Drawing.Size(1029, 678);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabModbusPage_Paint);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuLog.ResumeLayout(false);
			this.groupSendCmd.ResumeLayout(false);
			this.groupSendCmd.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
