namespace NodeMonitor
{
    partial class TabDioPage
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabDioPage));
            this.labelIn1_1 = new System.Windows.Forms.Label();
            this.labelIn1_2 = new System.Windows.Forms.Label();
            this.labelIn1_3 = new System.Windows.Forms.Label();
            this.labelIn1_4 = new System.Windows.Forms.Label();
            this.labelIdCh4 = new System.Windows.Forms.Label();
            this.labelIdCh3 = new System.Windows.Forms.Label();
            this.labelIdCh5 = new System.Windows.Forms.Label();
            this.labelIdCh2 = new System.Windows.Forms.Label();
            this.labelIdCh10 = new System.Windows.Forms.Label();
            this.labelIdCh9 = new System.Windows.Forms.Label();
            this.labelIdCh8 = new System.Windows.Forms.Label();
            this.labelIdCh7 = new System.Windows.Forms.Label();
            this.labelIdCh6 = new System.Windows.Forms.Label();
            this.labelIdCh1 = new System.Windows.Forms.Label();
            this.labelId = new System.Windows.Forms.Label();
            this.labelCh4 = new System.Windows.Forms.Label();
            this.labelCh3 = new System.Windows.Forms.Label();
            this.labelCh5 = new System.Windows.Forms.Label();
            this.labelCh2 = new System.Windows.Forms.Label();
            this.labelCh10 = new System.Windows.Forms.Label();
            this.labelCh9 = new System.Windows.Forms.Label();
            this.labelCh8 = new System.Windows.Forms.Label();
            this.labelCh7 = new System.Windows.Forms.Label();
            this.labelCh6 = new System.Windows.Forms.Label();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.checkCh1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkCh2 = new System.Windows.Forms.CheckBox();
            this.checkCh3 = new System.Windows.Forms.CheckBox();
            this.checkCh4 = new System.Windows.Forms.CheckBox();
            this.checkCh10 = new System.Windows.Forms.CheckBox();
            this.comboCh1 = new System.Windows.Forms.ComboBox();
            this.checkCh5 = new System.Windows.Forms.CheckBox();
            this.comboCh2 = new System.Windows.Forms.ComboBox();
            this.comboCh3 = new System.Windows.Forms.ComboBox();
            this.checkCh6 = new System.Windows.Forms.CheckBox();
            this.comboCh4 = new System.Windows.Forms.ComboBox();
            this.checkCh7 = new System.Windows.Forms.CheckBox();
            this.checkCh8 = new System.Windows.Forms.CheckBox();
            this.checkCh9 = new System.Windows.Forms.CheckBox();
            this.comboCh5 = new System.Windows.Forms.ComboBox();
            this.comboCh7 = new System.Windows.Forms.ComboBox();
            this.comboCh8 = new System.Windows.Forms.ComboBox();
            this.comboCh10 = new System.Windows.Forms.ComboBox();
            this.comboCh6 = new System.Windows.Forms.ComboBox();
            this.comboCh9 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelIn2_1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelIn2_2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelIn2_3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelIn2_4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelIn3_1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labelIn3_2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelIn3_3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelIn3_4 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelIn4_1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelIn4_2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelIn4_3 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelIn4_4 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelIn5_1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelIn5_2 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.labelIn5_3 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.labelIn5_4 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelIn6_1 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.labelIn6_2 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.labelIn6_3 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.labelIn6_4 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelIn7_1 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.labelIn7_2 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.labelIn7_3 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.labelIn7_4 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelIn8_1 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.labelIn8_2 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.labelIn8_3 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.labelIn8_4 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelIn9_1 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.labelIn9_2 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.labelIn9_3 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.labelIn9_4 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelIn10_1 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.labelIn10_2 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.labelIn10_3 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.labelIn10_4 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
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
            this.btnOn1_1 = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.labelOut1_1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelOut1_2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelOut1_3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labelOut1_4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnOn1_2 = new System.Windows.Forms.Button();
            this.btnOn1_3 = new System.Windows.Forms.Button();
            this.btnOn1_4 = new System.Windows.Forms.Button();
            this.btnOff1_1 = new System.Windows.Forms.Button();
            this.btnOff1_2 = new System.Windows.Forms.Button();
            this.btnOff1_3 = new System.Windows.Forms.Button();
            this.btnOff1_4 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.labelOut2_1 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelOut2_2 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labelOut2_3 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.labelOut2_4 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btnOn2_1 = new System.Windows.Forms.Button();
            this.btnOn2_2 = new System.Windows.Forms.Button();
            this.btnOn2_3 = new System.Windows.Forms.Button();
            this.btnOn2_4 = new System.Windows.Forms.Button();
            this.btnOff2_1 = new System.Windows.Forms.Button();
            this.btnOff2_2 = new System.Windows.Forms.Button();
            this.btnOff2_3 = new System.Windows.Forms.Button();
            this.btnOff2_4 = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.labelOut3_1 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.labelOut3_2 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.labelOut3_3 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.labelOut3_4 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.btnOn3_1 = new System.Windows.Forms.Button();
            this.btnOn3_2 = new System.Windows.Forms.Button();
            this.btnOn3_3 = new System.Windows.Forms.Button();
            this.btnOn3_4 = new System.Windows.Forms.Button();
            this.btnOff3_1 = new System.Windows.Forms.Button();
            this.btnOff3_2 = new System.Windows.Forms.Button();
            this.btnOff3_3 = new System.Windows.Forms.Button();
            this.btnOff3_4 = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.labelOut4_1 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.labelOut4_2 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.labelOut4_3 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.labelOut4_4 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.btnOn4_1 = new System.Windows.Forms.Button();
            this.btnOn4_2 = new System.Windows.Forms.Button();
            this.btnOn4_3 = new System.Windows.Forms.Button();
            this.btnOn4_4 = new System.Windows.Forms.Button();
            this.btnOff4_1 = new System.Windows.Forms.Button();
            this.btnOff4_2 = new System.Windows.Forms.Button();
            this.btnOff4_3 = new System.Windows.Forms.Button();
            this.btnOff4_4 = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.labelOut5_1 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.labelOut5_2 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.labelOut5_3 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.labelOut5_4 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.btnOn5_1 = new System.Windows.Forms.Button();
            this.btnOn5_2 = new System.Windows.Forms.Button();
            this.btnOn5_3 = new System.Windows.Forms.Button();
            this.btnOn5_4 = new System.Windows.Forms.Button();
            this.btnOff5_1 = new System.Windows.Forms.Button();
            this.btnOff5_2 = new System.Windows.Forms.Button();
            this.btnOff5_3 = new System.Windows.Forms.Button();
            this.btnOff5_4 = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.labelOut6_1 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.labelOut6_2 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.labelOut6_3 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.labelOut6_4 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.btnOn6_1 = new System.Windows.Forms.Button();
            this.btnOn6_2 = new System.Windows.Forms.Button();
            this.btnOn6_3 = new System.Windows.Forms.Button();
            this.btnOn6_4 = new System.Windows.Forms.Button();
            this.btnOff6_1 = new System.Windows.Forms.Button();
            this.btnOff6_2 = new System.Windows.Forms.Button();
            this.btnOff6_3 = new System.Windows.Forms.Button();
            this.btnOff6_4 = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.labelOut7_1 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.labelOut7_2 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.labelOut7_3 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.labelOut7_4 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.btnOn7_1 = new System.Windows.Forms.Button();
            this.btnOn7_2 = new System.Windows.Forms.Button();
            this.btnOn7_3 = new System.Windows.Forms.Button();
            this.btnOn7_4 = new System.Windows.Forms.Button();
            this.btnOff7_4 = new System.Windows.Forms.Button();
            this.btnOff7_1 = new System.Windows.Forms.Button();
            this.btnOff7_3 = new System.Windows.Forms.Button();
            this.btnOff7_2 = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.labelOut8_1 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.labelOut8_2 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.labelOut8_3 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.labelOut8_4 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.btnOff8_4 = new System.Windows.Forms.Button();
            this.btnOn8_1 = new System.Windows.Forms.Button();
            this.btnOff8_3 = new System.Windows.Forms.Button();
            this.btnOn8_2 = new System.Windows.Forms.Button();
            this.btnOff8_2 = new System.Windows.Forms.Button();
            this.btnOn8_3 = new System.Windows.Forms.Button();
            this.btnOff8_1 = new System.Windows.Forms.Button();
            this.btnOn8_4 = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.labelOut9_1 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.labelOut9_2 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.btnOff9_4 = new System.Windows.Forms.Button();
            this.labelOut9_3 = new System.Windows.Forms.Label();
            this.btnOff9_3 = new System.Windows.Forms.Button();
            this.label118 = new System.Windows.Forms.Label();
            this.btnOff9_2 = new System.Windows.Forms.Button();
            this.labelOut9_4 = new System.Windows.Forms.Label();
            this.btnOff9_1 = new System.Windows.Forms.Button();
            this.label120 = new System.Windows.Forms.Label();
            this.btnOn9_1 = new System.Windows.Forms.Button();
            this.btnOn9_2 = new System.Windows.Forms.Button();
            this.btnOn9_3 = new System.Windows.Forms.Button();
            this.btnOn9_4 = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.btnOff10_4 = new System.Windows.Forms.Button();
            this.labelOut10_1 = new System.Windows.Forms.Label();
            this.btnOff10_3 = new System.Windows.Forms.Button();
            this.label122 = new System.Windows.Forms.Label();
            this.btnOff10_2 = new System.Windows.Forms.Button();
            this.labelOut10_2 = new System.Windows.Forms.Label();
            this.btnOff10_1 = new System.Windows.Forms.Button();
            this.label124 = new System.Windows.Forms.Label();
            this.btnOn10_4 = new System.Windows.Forms.Button();
            this.labelOut10_3 = new System.Windows.Forms.Label();
            this.btnOn10_3 = new System.Windows.Forms.Button();
            this.label126 = new System.Windows.Forms.Label();
            this.btnOn10_2 = new System.Windows.Forms.Button();
            this.labelOut10_4 = new System.Windows.Forms.Label();
            this.btnOn10_1 = new System.Windows.Forms.Button();
            this.label128 = new System.Windows.Forms.Label();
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
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIn1_1
            // 
            this.labelIn1_1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelIn1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn1_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn1_1.Name = "labelIn1_1";
            this.labelIn1_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn1_1.TabIndex = 292;
            this.labelIn1_1.Text = "off";
            this.labelIn1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIn1_2
            // 
            this.labelIn1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn1_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn1_2.Name = "labelIn1_2";
            this.labelIn1_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn1_2.TabIndex = 293;
            this.labelIn1_2.Text = "off";
            this.labelIn1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIn1_3
            // 
            this.labelIn1_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn1_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn1_3.Name = "labelIn1_3";
            this.labelIn1_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn1_3.TabIndex = 294;
            this.labelIn1_3.Text = "off";
            this.labelIn1_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIn1_4
            // 
            this.labelIn1_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn1_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn1_4.Name = "labelIn1_4";
            this.labelIn1_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn1_4.TabIndex = 295;
            this.labelIn1_4.Text = "off";
            this.labelIn1_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIdCh4
            // 
            this.labelIdCh4.AutoEllipsis = true;
            this.labelIdCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh4.Location = new System.Drawing.Point(386, 26);
            this.labelIdCh4.Name = "labelIdCh4";
            this.labelIdCh4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh4.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh4.TabIndex = 347;
            // 
            // labelIdCh3
            // 
            this.labelIdCh3.AutoEllipsis = true;
            this.labelIdCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh3.Location = new System.Drawing.Point(276, 26);
            this.labelIdCh3.Name = "labelIdCh3";
            this.labelIdCh3.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh3.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh3.TabIndex = 345;
            // 
            // labelIdCh5
            // 
            this.labelIdCh5.AutoEllipsis = true;
            this.labelIdCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh5.Location = new System.Drawing.Point(496, 26);
            this.labelIdCh5.Name = "labelIdCh5";
            this.labelIdCh5.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh5.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh5.TabIndex = 346;
            // 
            // labelIdCh2
            // 
            this.labelIdCh2.AutoEllipsis = true;
            this.labelIdCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh2.Location = new System.Drawing.Point(166, 26);
            this.labelIdCh2.Name = "labelIdCh2";
            this.labelIdCh2.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh2.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh2.TabIndex = 343;
            // 
            // labelIdCh10
            // 
            this.labelIdCh10.AutoEllipsis = true;
            this.labelIdCh10.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh10.Location = new System.Drawing.Point(1046, 26);
            this.labelIdCh10.Name = "labelIdCh10";
            this.labelIdCh10.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh10.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh10.TabIndex = 341;
            // 
            // labelIdCh9
            // 
            this.labelIdCh9.AutoEllipsis = true;
            this.labelIdCh9.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh9.Location = new System.Drawing.Point(936, 26);
            this.labelIdCh9.Name = "labelIdCh9";
            this.labelIdCh9.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh9.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh9.TabIndex = 342;
            // 
            // labelIdCh8
            // 
            this.labelIdCh8.AutoEllipsis = true;
            this.labelIdCh8.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh8.Location = new System.Drawing.Point(826, 26);
            this.labelIdCh8.Name = "labelIdCh8";
            this.labelIdCh8.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh8.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh8.TabIndex = 340;
            // 
            // labelIdCh7
            // 
            this.labelIdCh7.AutoEllipsis = true;
            this.labelIdCh7.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh7.Location = new System.Drawing.Point(716, 26);
            this.labelIdCh7.Name = "labelIdCh7";
            this.labelIdCh7.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh7.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh7.TabIndex = 338;
            // 
            // labelIdCh6
            // 
            this.labelIdCh6.AutoEllipsis = true;
            this.labelIdCh6.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh6.Location = new System.Drawing.Point(606, 26);
            this.labelIdCh6.Name = "labelIdCh6";
            this.labelIdCh6.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh6.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh6.TabIndex = 339;
            // 
            // labelIdCh1
            // 
            this.labelIdCh1.AutoEllipsis = true;
            this.labelIdCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh1.Location = new System.Drawing.Point(56, 26);
            this.labelIdCh1.Name = "labelIdCh1";
            this.labelIdCh1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh1.Size = new System.Drawing.Size(108, 18);
            this.labelIdCh1.TabIndex = 344;
            // 
            // labelId
            // 
            this.labelId.BackColor = System.Drawing.Color.Transparent;
            this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelId.Location = new System.Drawing.Point(-12, 28);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(65, 12);
            this.labelId.TabIndex = 337;
            this.labelId.Text = "ID:";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCh4
            // 
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh4.Location = new System.Drawing.Point(406, 9);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new System.Drawing.Size(28, 12);
            this.labelCh4.TabIndex = 336;
            this.labelCh4.Text = "Ch4";
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh3.Location = new System.Drawing.Point(296, 9);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(28, 12);
            this.labelCh3.TabIndex = 334;
            this.labelCh3.Text = "Ch3";
            // 
            // labelCh5
            // 
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh5.Location = new System.Drawing.Point(516, 9);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new System.Drawing.Size(28, 12);
            this.labelCh5.TabIndex = 335;
            this.labelCh5.Text = "Ch5";
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh2.Location = new System.Drawing.Point(186, 9);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(28, 12);
            this.labelCh2.TabIndex = 332;
            this.labelCh2.Text = "Ch2";
            // 
            // labelCh10
            // 
            this.labelCh10.AutoSize = true;
            this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh10.Location = new System.Drawing.Point(1066, 9);
            this.labelCh10.Name = "labelCh10";
            this.labelCh10.Size = new System.Drawing.Size(35, 12);
            this.labelCh10.TabIndex = 330;
            this.labelCh10.Text = "Ch10";
            // 
            // labelCh9
            // 
            this.labelCh9.AutoSize = true;
            this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh9.Location = new System.Drawing.Point(956, 9);
            this.labelCh9.Name = "labelCh9";
            this.labelCh9.Size = new System.Drawing.Size(28, 12);
            this.labelCh9.TabIndex = 331;
            this.labelCh9.Text = "Ch9";
            // 
            // labelCh8
            // 
            this.labelCh8.AutoSize = true;
            this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh8.Location = new System.Drawing.Point(846, 9);
            this.labelCh8.Name = "labelCh8";
            this.labelCh8.Size = new System.Drawing.Size(28, 12);
            this.labelCh8.TabIndex = 329;
            this.labelCh8.Text = "Ch8";
            // 
            // labelCh7
            // 
            this.labelCh7.AutoSize = true;
            this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh7.Location = new System.Drawing.Point(736, 9);
            this.labelCh7.Name = "labelCh7";
            this.labelCh7.Size = new System.Drawing.Size(28, 12);
            this.labelCh7.TabIndex = 327;
            this.labelCh7.Text = "Ch7";
            // 
            // labelCh6
            // 
            this.labelCh6.AutoSize = true;
            this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh6.Location = new System.Drawing.Point(626, 9);
            this.labelCh6.Name = "labelCh6";
            this.labelCh6.Size = new System.Drawing.Size(28, 12);
            this.labelCh6.TabIndex = 328;
            this.labelCh6.Text = "Ch6";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh1.Location = new System.Drawing.Point(76, 9);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(28, 12);
            this.labelCh1.TabIndex = 333;
            this.labelCh1.Text = "Ch1";
            // 
            // checkCh1
            // 
            this.checkCh1.BackColor = System.Drawing.Color.Transparent;
            this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh1.Location = new System.Drawing.Point(60, 8);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new System.Drawing.Size(20, 16);
            this.checkCh1.TabIndex = 319;
            this.checkCh1.TabStop = false;
            this.checkCh1.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(145, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 321;
            // 
            // checkCh2
            // 
            this.checkCh2.BackColor = System.Drawing.Color.Transparent;
            this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh2.Location = new System.Drawing.Point(170, 8);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new System.Drawing.Size(20, 16);
            this.checkCh2.TabIndex = 311;
            this.checkCh2.TabStop = false;
            this.checkCh2.UseVisualStyleBackColor = false;
            // 
            // checkCh3
            // 
            this.checkCh3.BackColor = System.Drawing.Color.Transparent;
            this.checkCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh3.Location = new System.Drawing.Point(280, 8);
            this.checkCh3.Name = "checkCh3";
            this.checkCh3.Size = new System.Drawing.Size(20, 16);
            this.checkCh3.TabIndex = 314;
            this.checkCh3.TabStop = false;
            this.checkCh3.UseVisualStyleBackColor = false;
            // 
            // checkCh4
            // 
            this.checkCh4.BackColor = System.Drawing.Color.Transparent;
            this.checkCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh4.Location = new System.Drawing.Point(390, 8);
            this.checkCh4.Name = "checkCh4";
            this.checkCh4.Size = new System.Drawing.Size(20, 16);
            this.checkCh4.TabIndex = 317;
            this.checkCh4.TabStop = false;
            this.checkCh4.UseVisualStyleBackColor = false;
            // 
            // checkCh10
            // 
            this.checkCh10.BackColor = System.Drawing.Color.Transparent;
            this.checkCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh10.Location = new System.Drawing.Point(1050, 8);
            this.checkCh10.Name = "checkCh10";
            this.checkCh10.Size = new System.Drawing.Size(20, 16);
            this.checkCh10.TabIndex = 326;
            this.checkCh10.TabStop = false;
            this.checkCh10.UseVisualStyleBackColor = false;
            // 
            // comboCh1
            // 
            this.comboCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh1.DropDownWidth = 90;
            this.comboCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh1.FormattingEnabled = true;
            this.comboCh1.Location = new System.Drawing.Point(55, 25);
            this.comboCh1.Name = "comboCh1";
            this.comboCh1.Size = new System.Drawing.Size(110, 20);
            this.comboCh1.TabIndex = 306;
            // 
            // checkCh5
            // 
            this.checkCh5.BackColor = System.Drawing.Color.Transparent;
            this.checkCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh5.Location = new System.Drawing.Point(500, 8);
            this.checkCh5.Name = "checkCh5";
            this.checkCh5.Size = new System.Drawing.Size(20, 16);
            this.checkCh5.TabIndex = 320;
            this.checkCh5.TabStop = false;
            this.checkCh5.UseVisualStyleBackColor = false;
            // 
            // comboCh2
            // 
            this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new System.Drawing.Point(165, 25);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new System.Drawing.Size(110, 20);
            this.comboCh2.TabIndex = 307;
            // 
            // comboCh3
            // 
            this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new System.Drawing.Point(275, 25);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new System.Drawing.Size(110, 20);
            this.comboCh3.TabIndex = 308;
            // 
            // checkCh6
            // 
            this.checkCh6.BackColor = System.Drawing.Color.Transparent;
            this.checkCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh6.Location = new System.Drawing.Point(610, 8);
            this.checkCh6.Name = "checkCh6";
            this.checkCh6.Size = new System.Drawing.Size(20, 16);
            this.checkCh6.TabIndex = 322;
            this.checkCh6.TabStop = false;
            this.checkCh6.UseVisualStyleBackColor = false;
            // 
            // comboCh4
            // 
            this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new System.Drawing.Point(385, 25);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new System.Drawing.Size(110, 20);
            this.comboCh4.TabIndex = 309;
            // 
            // checkCh7
            // 
            this.checkCh7.BackColor = System.Drawing.Color.Transparent;
            this.checkCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh7.Location = new System.Drawing.Point(720, 8);
            this.checkCh7.Name = "checkCh7";
            this.checkCh7.Size = new System.Drawing.Size(20, 16);
            this.checkCh7.TabIndex = 323;
            this.checkCh7.TabStop = false;
            this.checkCh7.UseVisualStyleBackColor = false;
            // 
            // checkCh8
            // 
            this.checkCh8.BackColor = System.Drawing.Color.Transparent;
            this.checkCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh8.Location = new System.Drawing.Point(830, 8);
            this.checkCh8.Name = "checkCh8";
            this.checkCh8.Size = new System.Drawing.Size(20, 16);
            this.checkCh8.TabIndex = 324;
            this.checkCh8.TabStop = false;
            this.checkCh8.UseVisualStyleBackColor = false;
            // 
            // checkCh9
            // 
            this.checkCh9.BackColor = System.Drawing.Color.Transparent;
            this.checkCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh9.Location = new System.Drawing.Point(940, 8);
            this.checkCh9.Name = "checkCh9";
            this.checkCh9.Size = new System.Drawing.Size(20, 16);
            this.checkCh9.TabIndex = 325;
            this.checkCh9.TabStop = false;
            this.checkCh9.UseVisualStyleBackColor = false;
            // 
            // comboCh5
            // 
            this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new System.Drawing.Point(495, 25);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new System.Drawing.Size(110, 20);
            this.comboCh5.TabIndex = 310;
            // 
            // comboCh7
            // 
            this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh7.FormattingEnabled = true;
            this.comboCh7.Location = new System.Drawing.Point(715, 25);
            this.comboCh7.Name = "comboCh7";
            this.comboCh7.Size = new System.Drawing.Size(110, 20);
            this.comboCh7.TabIndex = 313;
            // 
            // comboCh8
            // 
            this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh8.FormattingEnabled = true;
            this.comboCh8.Location = new System.Drawing.Point(825, 25);
            this.comboCh8.Name = "comboCh8";
            this.comboCh8.Size = new System.Drawing.Size(110, 20);
            this.comboCh8.TabIndex = 315;
            // 
            // comboCh10
            // 
            this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh10.FormattingEnabled = true;
            this.comboCh10.Location = new System.Drawing.Point(1045, 25);
            this.comboCh10.Name = "comboCh10";
            this.comboCh10.Size = new System.Drawing.Size(110, 20);
            this.comboCh10.TabIndex = 318;
            // 
            // comboCh6
            // 
            this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh6.FormattingEnabled = true;
            this.comboCh6.Location = new System.Drawing.Point(605, 25);
            this.comboCh6.Name = "comboCh6";
            this.comboCh6.Size = new System.Drawing.Size(110, 20);
            this.comboCh6.TabIndex = 312;
            // 
            // comboCh9
            // 
            this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh9.FormattingEnabled = true;
            this.comboCh9.Location = new System.Drawing.Point(935, 25);
            this.comboCh9.Name = "comboCh9";
            this.comboCh9.Size = new System.Drawing.Size(110, 20);
            this.comboCh9.TabIndex = 316;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(-12, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 348;
            this.label6.Text = "Input:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 12);
            this.label7.TabIndex = 349;
            this.label7.Text = "1";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(29, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 12);
            this.label8.TabIndex = 350;
            this.label8.Text = "2";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(54, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 12);
            this.label9.TabIndex = 351;
            this.label9.Text = "3";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(79, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 12);
            this.label10.TabIndex = 352;
            this.label10.Text = "4";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelIn1_1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.labelIn1_2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.labelIn1_3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labelIn1_4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(55, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(108, 53);
            this.groupBox1.TabIndex = 353;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelIn2_1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.labelIn2_2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.labelIn2_3);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.labelIn2_4);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(165, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(108, 53);
            this.groupBox2.TabIndex = 354;
            this.groupBox2.TabStop = false;
            // 
            // labelIn2_1
            // 
            this.labelIn2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn2_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn2_1.Name = "labelIn2_1";
            this.labelIn2_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn2_1.TabIndex = 292;
            this.labelIn2_1.Text = "off";
            this.labelIn2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(79, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 12);
            this.label2.TabIndex = 352;
            this.label2.Text = "4";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn2_2
            // 
            this.labelIn2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn2_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn2_2.Name = "labelIn2_2";
            this.labelIn2_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn2_2.TabIndex = 293;
            this.labelIn2_2.Text = "off";
            this.labelIn2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(54, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 12);
            this.label5.TabIndex = 351;
            this.label5.Text = "3";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn2_3
            // 
            this.labelIn2_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn2_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn2_3.Name = "labelIn2_3";
            this.labelIn2_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn2_3.TabIndex = 294;
            this.labelIn2_3.Text = "off";
            this.labelIn2_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(29, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 12);
            this.label12.TabIndex = 350;
            this.label12.Text = "2";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn2_4
            // 
            this.labelIn2_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn2_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn2_4.Name = "labelIn2_4";
            this.labelIn2_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn2_4.TabIndex = 295;
            this.labelIn2_4.Text = "off";
            this.labelIn2_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 12);
            this.label14.TabIndex = 349;
            this.label14.Text = "1";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelIn3_1);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.labelIn3_2);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.labelIn3_3);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.labelIn3_4);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(275, 48);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(108, 53);
            this.groupBox3.TabIndex = 355;
            this.groupBox3.TabStop = false;
            // 
            // labelIn3_1
            // 
            this.labelIn3_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn3_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn3_1.Name = "labelIn3_1";
            this.labelIn3_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn3_1.TabIndex = 292;
            this.labelIn3_1.Text = "off";
            this.labelIn3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(79, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 12);
            this.label16.TabIndex = 352;
            this.label16.Text = "4";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn3_2
            // 
            this.labelIn3_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn3_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn3_2.Name = "labelIn3_2";
            this.labelIn3_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn3_2.TabIndex = 293;
            this.labelIn3_2.Text = "off";
            this.labelIn3_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(54, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 12);
            this.label18.TabIndex = 351;
            this.label18.Text = "3";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn3_3
            // 
            this.labelIn3_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn3_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn3_3.Name = "labelIn3_3";
            this.labelIn3_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn3_3.TabIndex = 294;
            this.labelIn3_3.Text = "off";
            this.labelIn3_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(29, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(25, 12);
            this.label20.TabIndex = 350;
            this.label20.Text = "2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn3_4
            // 
            this.labelIn3_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn3_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn3_4.Name = "labelIn3_4";
            this.labelIn3_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn3_4.TabIndex = 295;
            this.labelIn3_4.Text = "off";
            this.labelIn3_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(4, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 12);
            this.label22.TabIndex = 349;
            this.label22.Text = "1";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelIn4_1);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.labelIn4_2);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.labelIn4_3);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.labelIn4_4);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Location = new System.Drawing.Point(385, 48);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(108, 53);
            this.groupBox4.TabIndex = 356;
            this.groupBox4.TabStop = false;
            // 
            // labelIn4_1
            // 
            this.labelIn4_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn4_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn4_1.Name = "labelIn4_1";
            this.labelIn4_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn4_1.TabIndex = 292;
            this.labelIn4_1.Text = "off";
            this.labelIn4_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(79, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 12);
            this.label24.TabIndex = 352;
            this.label24.Text = "4";
            this.label24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn4_2
            // 
            this.labelIn4_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn4_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn4_2.Name = "labelIn4_2";
            this.labelIn4_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn4_2.TabIndex = 293;
            this.labelIn4_2.Text = "off";
            this.labelIn4_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(54, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(25, 12);
            this.label26.TabIndex = 351;
            this.label26.Text = "3";
            this.label26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn4_3
            // 
            this.labelIn4_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn4_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn4_3.Name = "labelIn4_3";
            this.labelIn4_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn4_3.TabIndex = 294;
            this.labelIn4_3.Text = "off";
            this.labelIn4_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(29, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(25, 12);
            this.label28.TabIndex = 350;
            this.label28.Text = "2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn4_4
            // 
            this.labelIn4_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn4_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn4_4.Name = "labelIn4_4";
            this.labelIn4_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn4_4.TabIndex = 295;
            this.labelIn4_4.Text = "off";
            this.labelIn4_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(4, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 12);
            this.label30.TabIndex = 349;
            this.label30.Text = "1";
            this.label30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelIn5_1);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.labelIn5_2);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.labelIn5_3);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.labelIn5_4);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Location = new System.Drawing.Point(495, 48);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(108, 53);
            this.groupBox5.TabIndex = 357;
            this.groupBox5.TabStop = false;
            // 
            // labelIn5_1
            // 
            this.labelIn5_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn5_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn5_1.Name = "labelIn5_1";
            this.labelIn5_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn5_1.TabIndex = 292;
            this.labelIn5_1.Text = "off";
            this.labelIn5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(79, 15);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(25, 12);
            this.label32.TabIndex = 352;
            this.label32.Text = "4";
            this.label32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn5_2
            // 
            this.labelIn5_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn5_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn5_2.Name = "labelIn5_2";
            this.labelIn5_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn5_2.TabIndex = 293;
            this.labelIn5_2.Text = "off";
            this.labelIn5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(54, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(25, 12);
            this.label34.TabIndex = 351;
            this.label34.Text = "3";
            this.label34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn5_3
            // 
            this.labelIn5_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn5_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn5_3.Name = "labelIn5_3";
            this.labelIn5_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn5_3.TabIndex = 294;
            this.labelIn5_3.Text = "off";
            this.labelIn5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(29, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(25, 12);
            this.label36.TabIndex = 350;
            this.label36.Text = "2";
            this.label36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn5_4
            // 
            this.labelIn5_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn5_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn5_4.Name = "labelIn5_4";
            this.labelIn5_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn5_4.TabIndex = 295;
            this.labelIn5_4.Text = "off";
            this.labelIn5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(4, 15);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(25, 12);
            this.label38.TabIndex = 349;
            this.label38.Text = "1";
            this.label38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelIn6_1);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.labelIn6_2);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.labelIn6_3);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.labelIn6_4);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Location = new System.Drawing.Point(605, 48);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(108, 53);
            this.groupBox6.TabIndex = 358;
            this.groupBox6.TabStop = false;
            // 
            // labelIn6_1
            // 
            this.labelIn6_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn6_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn6_1.Name = "labelIn6_1";
            this.labelIn6_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn6_1.TabIndex = 292;
            this.labelIn6_1.Text = "off";
            this.labelIn6_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(79, 15);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(25, 12);
            this.label40.TabIndex = 352;
            this.label40.Text = "4";
            this.label40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn6_2
            // 
            this.labelIn6_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn6_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn6_2.Name = "labelIn6_2";
            this.labelIn6_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn6_2.TabIndex = 293;
            this.labelIn6_2.Text = "off";
            this.labelIn6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(54, 15);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(25, 12);
            this.label42.TabIndex = 351;
            this.label42.Text = "3";
            this.label42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn6_3
            // 
            this.labelIn6_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn6_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn6_3.Name = "labelIn6_3";
            this.labelIn6_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn6_3.TabIndex = 294;
            this.labelIn6_3.Text = "off";
            this.labelIn6_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(29, 15);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(25, 12);
            this.label44.TabIndex = 350;
            this.label44.Text = "2";
            this.label44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn6_4
            // 
            this.labelIn6_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn6_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn6_4.Name = "labelIn6_4";
            this.labelIn6_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn6_4.TabIndex = 295;
            this.labelIn6_4.Text = "off";
            this.labelIn6_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(4, 15);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(25, 12);
            this.label46.TabIndex = 349;
            this.label46.Text = "1";
            this.label46.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelIn7_1);
            this.groupBox7.Controls.Add(this.label48);
            this.groupBox7.Controls.Add(this.labelIn7_2);
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Controls.Add(this.labelIn7_3);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.labelIn7_4);
            this.groupBox7.Controls.Add(this.label54);
            this.groupBox7.Location = new System.Drawing.Point(715, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(108, 53);
            this.groupBox7.TabIndex = 359;
            this.groupBox7.TabStop = false;
            // 
            // labelIn7_1
            // 
            this.labelIn7_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn7_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn7_1.Name = "labelIn7_1";
            this.labelIn7_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn7_1.TabIndex = 292;
            this.labelIn7_1.Text = "off";
            this.labelIn7_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(79, 15);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(25, 12);
            this.label48.TabIndex = 352;
            this.label48.Text = "4";
            this.label48.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn7_2
            // 
            this.labelIn7_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn7_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn7_2.Name = "labelIn7_2";
            this.labelIn7_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn7_2.TabIndex = 293;
            this.labelIn7_2.Text = "off";
            this.labelIn7_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(54, 15);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(25, 12);
            this.label50.TabIndex = 351;
            this.label50.Text = "3";
            this.label50.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn7_3
            // 
            this.labelIn7_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn7_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn7_3.Name = "labelIn7_3";
            this.labelIn7_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn7_3.TabIndex = 294;
            this.labelIn7_3.Text = "off";
            this.labelIn7_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(29, 15);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(25, 12);
            this.label52.TabIndex = 350;
            this.label52.Text = "2";
            this.label52.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn7_4
            // 
            this.labelIn7_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn7_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn7_4.Name = "labelIn7_4";
            this.labelIn7_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn7_4.TabIndex = 295;
            this.labelIn7_4.Text = "off";
            this.labelIn7_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(4, 15);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(25, 12);
            this.label54.TabIndex = 349;
            this.label54.Text = "1";
            this.label54.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelIn8_1);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Controls.Add(this.labelIn8_2);
            this.groupBox8.Controls.Add(this.label58);
            this.groupBox8.Controls.Add(this.labelIn8_3);
            this.groupBox8.Controls.Add(this.label60);
            this.groupBox8.Controls.Add(this.labelIn8_4);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Location = new System.Drawing.Point(825, 48);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(108, 53);
            this.groupBox8.TabIndex = 360;
            this.groupBox8.TabStop = false;
            // 
            // labelIn8_1
            // 
            this.labelIn8_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn8_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn8_1.Name = "labelIn8_1";
            this.labelIn8_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn8_1.TabIndex = 292;
            this.labelIn8_1.Text = "off";
            this.labelIn8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(79, 15);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(25, 12);
            this.label56.TabIndex = 352;
            this.label56.Text = "4";
            this.label56.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn8_2
            // 
            this.labelIn8_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn8_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn8_2.Name = "labelIn8_2";
            this.labelIn8_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn8_2.TabIndex = 293;
            this.labelIn8_2.Text = "off";
            this.labelIn8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(54, 15);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(25, 12);
            this.label58.TabIndex = 351;
            this.label58.Text = "3";
            this.label58.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn8_3
            // 
            this.labelIn8_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn8_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn8_3.Name = "labelIn8_3";
            this.labelIn8_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn8_3.TabIndex = 294;
            this.labelIn8_3.Text = "off";
            this.labelIn8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(29, 15);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(25, 12);
            this.label60.TabIndex = 350;
            this.label60.Text = "2";
            this.label60.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn8_4
            // 
            this.labelIn8_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn8_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn8_4.Name = "labelIn8_4";
            this.labelIn8_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn8_4.TabIndex = 295;
            this.labelIn8_4.Text = "off";
            this.labelIn8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(4, 15);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(25, 12);
            this.label62.TabIndex = 349;
            this.label62.Text = "1";
            this.label62.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelIn9_1);
            this.groupBox9.Controls.Add(this.label64);
            this.groupBox9.Controls.Add(this.labelIn9_2);
            this.groupBox9.Controls.Add(this.label66);
            this.groupBox9.Controls.Add(this.labelIn9_3);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.labelIn9_4);
            this.groupBox9.Controls.Add(this.label70);
            this.groupBox9.Location = new System.Drawing.Point(935, 48);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(108, 53);
            this.groupBox9.TabIndex = 360;
            this.groupBox9.TabStop = false;
            // 
            // labelIn9_1
            // 
            this.labelIn9_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn9_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn9_1.Name = "labelIn9_1";
            this.labelIn9_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn9_1.TabIndex = 292;
            this.labelIn9_1.Text = "off";
            this.labelIn9_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(79, 15);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(25, 12);
            this.label64.TabIndex = 352;
            this.label64.Text = "4";
            this.label64.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn9_2
            // 
            this.labelIn9_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn9_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn9_2.Name = "labelIn9_2";
            this.labelIn9_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn9_2.TabIndex = 293;
            this.labelIn9_2.Text = "off";
            this.labelIn9_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(54, 15);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(25, 12);
            this.label66.TabIndex = 351;
            this.label66.Text = "3";
            this.label66.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn9_3
            // 
            this.labelIn9_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn9_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn9_3.Name = "labelIn9_3";
            this.labelIn9_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn9_3.TabIndex = 294;
            this.labelIn9_3.Text = "off";
            this.labelIn9_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(29, 15);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(25, 12);
            this.label68.TabIndex = 350;
            this.label68.Text = "2";
            this.label68.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn9_4
            // 
            this.labelIn9_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn9_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn9_4.Name = "labelIn9_4";
            this.labelIn9_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn9_4.TabIndex = 295;
            this.labelIn9_4.Text = "off";
            this.labelIn9_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(4, 15);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(25, 12);
            this.label70.TabIndex = 349;
            this.label70.Text = "1";
            this.label70.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.labelIn10_1);
            this.groupBox10.Controls.Add(this.label72);
            this.groupBox10.Controls.Add(this.labelIn10_2);
            this.groupBox10.Controls.Add(this.label74);
            this.groupBox10.Controls.Add(this.labelIn10_3);
            this.groupBox10.Controls.Add(this.label76);
            this.groupBox10.Controls.Add(this.labelIn10_4);
            this.groupBox10.Controls.Add(this.label78);
            this.groupBox10.Location = new System.Drawing.Point(1045, 48);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(108, 53);
            this.groupBox10.TabIndex = 360;
            this.groupBox10.TabStop = false;
            // 
            // labelIn10_1
            // 
            this.labelIn10_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn10_1.Location = new System.Drawing.Point(4, 27);
            this.labelIn10_1.Name = "labelIn10_1";
            this.labelIn10_1.Size = new System.Drawing.Size(25, 19);
            this.labelIn10_1.TabIndex = 292;
            this.labelIn10_1.Text = "off";
            this.labelIn10_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(79, 15);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(25, 12);
            this.label72.TabIndex = 352;
            this.label72.Text = "4";
            this.label72.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn10_2
            // 
            this.labelIn10_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn10_2.Location = new System.Drawing.Point(29, 27);
            this.labelIn10_2.Name = "labelIn10_2";
            this.labelIn10_2.Size = new System.Drawing.Size(25, 19);
            this.labelIn10_2.TabIndex = 293;
            this.labelIn10_2.Text = "off";
            this.labelIn10_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(54, 15);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(25, 12);
            this.label74.TabIndex = 351;
            this.label74.Text = "3";
            this.label74.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn10_3
            // 
            this.labelIn10_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn10_3.Location = new System.Drawing.Point(54, 27);
            this.labelIn10_3.Name = "labelIn10_3";
            this.labelIn10_3.Size = new System.Drawing.Size(25, 19);
            this.labelIn10_3.TabIndex = 294;
            this.labelIn10_3.Text = "off";
            this.labelIn10_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(29, 15);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(25, 12);
            this.label76.TabIndex = 350;
            this.label76.Text = "2";
            this.label76.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelIn10_4
            // 
            this.labelIn10_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelIn10_4.Location = new System.Drawing.Point(79, 27);
            this.labelIn10_4.Name = "labelIn10_4";
            this.labelIn10_4.Size = new System.Drawing.Size(25, 19);
            this.labelIn10_4.TabIndex = 295;
            this.labelIn10_4.Text = "off";
            this.labelIn10_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(4, 15);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(25, 12);
            this.label78.TabIndex = 349;
            this.label78.Text = "1";
            this.label78.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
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
            this.toolStrip.Location = new System.Drawing.Point(0, 506);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1163, 25);
            this.toolStrip.TabIndex = 363;
            this.toolStrip.Text = "toolStrip1";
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
            this.toolStripDropDownDisplayItem.Visible = false;
            // 
            // menuItemDisplaySymbol
            // 
            this.menuItemDisplaySymbol.Checked = true;
            this.menuItemDisplaySymbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbol.Name = "menuItemDisplaySymbol";
            this.menuItemDisplaySymbol.Size = new System.Drawing.Size(132, 22);
            this.menuItemDisplaySymbol.Text = "マーカー表示";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel1.Text = "X軸 単位";
            this.toolStripLabel1.Visible = false;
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
            this.toolStripComboX.Visible = false;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(19, 22);
            this.toolStripLabel2.Text = "幅";
            this.toolStripLabel2.Visible = false;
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
            this.toolStripComboXWidth.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel3.Text = "Y軸 高さ";
            this.toolStripLabel3.Visible = false;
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
            this.toolStripComboYHeight.Visible = false;
            // 
            // toolStripLabelMinY
            // 
            this.toolStripLabelMinY.Name = "toolStripLabelMinY";
            this.toolStripLabelMinY.Size = new System.Drawing.Size(27, 22);
            this.toolStripLabelMinY.Text = "min";
            this.toolStripLabelMinY.Visible = false;
            // 
            // toolStripComboMinY
            // 
            this.toolStripComboMinY.AutoSize = false;
            this.toolStripComboMinY.DropDownHeight = 135;
            this.toolStripComboMinY.DropDownWidth = 60;
            this.toolStripComboMinY.IntegralHeight = false;
            this.toolStripComboMinY.Name = "toolStripComboMinY";
            this.toolStripComboMinY.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboMinY.ToolTipText = "Y軸最小値";
            this.toolStripComboMinY.Visible = false;
            // 
            // toolStripLabelMaxY
            // 
            this.toolStripLabelMaxY.Name = "toolStripLabelMaxY";
            this.toolStripLabelMaxY.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabelMaxY.Text = "max";
            this.toolStripLabelMaxY.Visible = false;
            // 
            // toolStripComboMaxY
            // 
            this.toolStripComboMaxY.AutoSize = false;
            this.toolStripComboMaxY.DropDownHeight = 135;
            this.toolStripComboMaxY.DropDownWidth = 60;
            this.toolStripComboMaxY.IntegralHeight = false;
            this.toolStripComboMaxY.Name = "toolStripComboMaxY";
            this.toolStripComboMaxY.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
            this.toolStripComboMaxY.Visible = false;
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(112, 22);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            this.toolStripLabelStatus.Visible = false;
            // 
            // btnOn1_1
            // 
            this.btnOn1_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn1_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn1_1.Name = "btnOn1_1";
            this.btnOn1_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn1_1.TabIndex = 374;
            this.btnOn1_1.Text = "on";
            this.btnOn1_1.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.labelOut1_1);
            this.groupBox16.Controls.Add(this.label4);
            this.groupBox16.Controls.Add(this.labelOut1_2);
            this.groupBox16.Controls.Add(this.label13);
            this.groupBox16.Controls.Add(this.labelOut1_3);
            this.groupBox16.Controls.Add(this.label17);
            this.groupBox16.Controls.Add(this.labelOut1_4);
            this.groupBox16.Controls.Add(this.label21);
            this.groupBox16.Controls.Add(this.btnOn1_1);
            this.groupBox16.Controls.Add(this.btnOn1_2);
            this.groupBox16.Controls.Add(this.btnOn1_3);
            this.groupBox16.Controls.Add(this.btnOn1_4);
            this.groupBox16.Controls.Add(this.btnOff1_1);
            this.groupBox16.Controls.Add(this.btnOff1_2);
            this.groupBox16.Controls.Add(this.btnOff1_3);
            this.groupBox16.Controls.Add(this.btnOff1_4);
            this.groupBox16.Location = new System.Drawing.Point(55, 105);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(108, 118);
            this.groupBox16.TabIndex = 354;
            this.groupBox16.TabStop = false;
            // 
            // labelOut1_1
            // 
            this.labelOut1_1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelOut1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut1_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut1_1.Name = "labelOut1_1";
            this.labelOut1_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut1_1.TabIndex = 292;
            this.labelOut1_1.Text = "off";
            this.labelOut1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(79, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 12);
            this.label4.TabIndex = 352;
            this.label4.Text = "4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut1_2
            // 
            this.labelOut1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut1_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut1_2.Name = "labelOut1_2";
            this.labelOut1_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut1_2.TabIndex = 293;
            this.labelOut1_2.Text = "off";
            this.labelOut1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(54, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 12);
            this.label13.TabIndex = 351;
            this.label13.Text = "3";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut1_3
            // 
            this.labelOut1_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut1_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut1_3.Name = "labelOut1_3";
            this.labelOut1_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut1_3.TabIndex = 294;
            this.labelOut1_3.Text = "off";
            this.labelOut1_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(29, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 12);
            this.label17.TabIndex = 350;
            this.label17.Text = "2";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut1_4
            // 
            this.labelOut1_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut1_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut1_4.Name = "labelOut1_4";
            this.labelOut1_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut1_4.TabIndex = 295;
            this.labelOut1_4.Text = "off";
            this.labelOut1_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(4, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 12);
            this.label21.TabIndex = 349;
            this.label21.Text = "1";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn1_2
            // 
            this.btnOn1_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn1_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn1_2.Name = "btnOn1_2";
            this.btnOn1_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn1_2.TabIndex = 377;
            this.btnOn1_2.Text = "on";
            this.btnOn1_2.UseVisualStyleBackColor = true;
            // 
            // btnOn1_3
            // 
            this.btnOn1_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn1_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn1_3.Name = "btnOn1_3";
            this.btnOn1_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn1_3.TabIndex = 378;
            this.btnOn1_3.Text = "on";
            this.btnOn1_3.UseVisualStyleBackColor = true;
            // 
            // btnOn1_4
            // 
            this.btnOn1_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn1_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn1_4.Name = "btnOn1_4";
            this.btnOn1_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn1_4.TabIndex = 379;
            this.btnOn1_4.Text = "on";
            this.btnOn1_4.UseVisualStyleBackColor = true;
            // 
            // btnOff1_1
            // 
            this.btnOff1_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff1_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff1_1.Name = "btnOff1_1";
            this.btnOff1_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff1_1.TabIndex = 416;
            this.btnOff1_1.Text = "off";
            this.btnOff1_1.UseVisualStyleBackColor = true;
            // 
            // btnOff1_2
            // 
            this.btnOff1_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff1_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff1_2.Name = "btnOff1_2";
            this.btnOff1_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff1_2.TabIndex = 417;
            this.btnOff1_2.Text = "off";
            this.btnOff1_2.UseVisualStyleBackColor = true;
            // 
            // btnOff1_3
            // 
            this.btnOff1_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff1_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff1_3.Name = "btnOff1_3";
            this.btnOff1_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff1_3.TabIndex = 418;
            this.btnOff1_3.Text = "off";
            this.btnOff1_3.UseVisualStyleBackColor = true;
            // 
            // btnOff1_4
            // 
            this.btnOff1_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff1_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff1_4.Name = "btnOff1_4";
            this.btnOff1_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff1_4.TabIndex = 419;
            this.btnOff1_4.Text = "off";
            this.btnOff1_4.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(-12, 134);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 376;
            this.label23.Text = "Output:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.labelOut2_1);
            this.groupBox17.Controls.Add(this.label27);
            this.groupBox17.Controls.Add(this.labelOut2_2);
            this.groupBox17.Controls.Add(this.label31);
            this.groupBox17.Controls.Add(this.labelOut2_3);
            this.groupBox17.Controls.Add(this.label35);
            this.groupBox17.Controls.Add(this.labelOut2_4);
            this.groupBox17.Controls.Add(this.label39);
            this.groupBox17.Controls.Add(this.btnOn2_1);
            this.groupBox17.Controls.Add(this.btnOn2_2);
            this.groupBox17.Controls.Add(this.btnOn2_3);
            this.groupBox17.Controls.Add(this.btnOn2_4);
            this.groupBox17.Controls.Add(this.btnOff2_1);
            this.groupBox17.Controls.Add(this.btnOff2_2);
            this.groupBox17.Controls.Add(this.btnOff2_3);
            this.groupBox17.Controls.Add(this.btnOff2_4);
            this.groupBox17.Location = new System.Drawing.Point(165, 105);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(108, 118);
            this.groupBox17.TabIndex = 355;
            this.groupBox17.TabStop = false;
            // 
            // labelOut2_1
            // 
            this.labelOut2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut2_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut2_1.Name = "labelOut2_1";
            this.labelOut2_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut2_1.TabIndex = 292;
            this.labelOut2_1.Text = "off";
            this.labelOut2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(79, 15);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(25, 12);
            this.label27.TabIndex = 352;
            this.label27.Text = "4";
            this.label27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut2_2
            // 
            this.labelOut2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut2_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut2_2.Name = "labelOut2_2";
            this.labelOut2_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut2_2.TabIndex = 293;
            this.labelOut2_2.Text = "off";
            this.labelOut2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(54, 15);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(25, 12);
            this.label31.TabIndex = 351;
            this.label31.Text = "3";
            this.label31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut2_3
            // 
            this.labelOut2_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut2_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut2_3.Name = "labelOut2_3";
            this.labelOut2_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut2_3.TabIndex = 294;
            this.labelOut2_3.Text = "off";
            this.labelOut2_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(29, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(25, 12);
            this.label35.TabIndex = 350;
            this.label35.Text = "2";
            this.label35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut2_4
            // 
            this.labelOut2_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut2_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut2_4.Name = "labelOut2_4";
            this.labelOut2_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut2_4.TabIndex = 295;
            this.labelOut2_4.Text = "off";
            this.labelOut2_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(4, 15);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(25, 12);
            this.label39.TabIndex = 349;
            this.label39.Text = "1";
            this.label39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn2_1
            // 
            this.btnOn2_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn2_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn2_1.Name = "btnOn2_1";
            this.btnOn2_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn2_1.TabIndex = 380;
            this.btnOn2_1.Text = "on";
            this.btnOn2_1.UseVisualStyleBackColor = true;
            // 
            // btnOn2_2
            // 
            this.btnOn2_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn2_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn2_2.Name = "btnOn2_2";
            this.btnOn2_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn2_2.TabIndex = 381;
            this.btnOn2_2.Text = "on";
            this.btnOn2_2.UseVisualStyleBackColor = true;
            // 
            // btnOn2_3
            // 
            this.btnOn2_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn2_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn2_3.Name = "btnOn2_3";
            this.btnOn2_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn2_3.TabIndex = 382;
            this.btnOn2_3.Text = "on";
            this.btnOn2_3.UseVisualStyleBackColor = true;
            // 
            // btnOn2_4
            // 
            this.btnOn2_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn2_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn2_4.Name = "btnOn2_4";
            this.btnOn2_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn2_4.TabIndex = 383;
            this.btnOn2_4.Text = "on";
            this.btnOn2_4.UseVisualStyleBackColor = true;
            // 
            // btnOff2_1
            // 
            this.btnOff2_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff2_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff2_1.Name = "btnOff2_1";
            this.btnOff2_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff2_1.TabIndex = 420;
            this.btnOff2_1.Text = "off";
            this.btnOff2_1.UseVisualStyleBackColor = true;
            // 
            // btnOff2_2
            // 
            this.btnOff2_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff2_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff2_2.Name = "btnOff2_2";
            this.btnOff2_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff2_2.TabIndex = 421;
            this.btnOff2_2.Text = "off";
            this.btnOff2_2.UseVisualStyleBackColor = true;
            // 
            // btnOff2_3
            // 
            this.btnOff2_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff2_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff2_3.Name = "btnOff2_3";
            this.btnOff2_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff2_3.TabIndex = 422;
            this.btnOff2_3.Text = "off";
            this.btnOff2_3.UseVisualStyleBackColor = true;
            // 
            // btnOff2_4
            // 
            this.btnOff2_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff2_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff2_4.Name = "btnOff2_4";
            this.btnOff2_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff2_4.TabIndex = 423;
            this.btnOff2_4.Text = "off";
            this.btnOff2_4.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.labelOut3_1);
            this.groupBox18.Controls.Add(this.label43);
            this.groupBox18.Controls.Add(this.labelOut3_2);
            this.groupBox18.Controls.Add(this.label47);
            this.groupBox18.Controls.Add(this.labelOut3_3);
            this.groupBox18.Controls.Add(this.label51);
            this.groupBox18.Controls.Add(this.labelOut3_4);
            this.groupBox18.Controls.Add(this.label55);
            this.groupBox18.Controls.Add(this.btnOn3_1);
            this.groupBox18.Controls.Add(this.btnOn3_2);
            this.groupBox18.Controls.Add(this.btnOn3_3);
            this.groupBox18.Controls.Add(this.btnOn3_4);
            this.groupBox18.Controls.Add(this.btnOff3_1);
            this.groupBox18.Controls.Add(this.btnOff3_2);
            this.groupBox18.Controls.Add(this.btnOff3_3);
            this.groupBox18.Controls.Add(this.btnOff3_4);
            this.groupBox18.Location = new System.Drawing.Point(275, 105);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(108, 118);
            this.groupBox18.TabIndex = 355;
            this.groupBox18.TabStop = false;
            // 
            // labelOut3_1
            // 
            this.labelOut3_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut3_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut3_1.Name = "labelOut3_1";
            this.labelOut3_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut3_1.TabIndex = 292;
            this.labelOut3_1.Text = "off";
            this.labelOut3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(79, 15);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(25, 12);
            this.label43.TabIndex = 352;
            this.label43.Text = "4";
            this.label43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut3_2
            // 
            this.labelOut3_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut3_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut3_2.Name = "labelOut3_2";
            this.labelOut3_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut3_2.TabIndex = 293;
            this.labelOut3_2.Text = "off";
            this.labelOut3_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(54, 15);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(25, 12);
            this.label47.TabIndex = 351;
            this.label47.Text = "3";
            this.label47.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut3_3
            // 
            this.labelOut3_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut3_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut3_3.Name = "labelOut3_3";
            this.labelOut3_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut3_3.TabIndex = 294;
            this.labelOut3_3.Text = "off";
            this.labelOut3_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(29, 15);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(25, 12);
            this.label51.TabIndex = 350;
            this.label51.Text = "2";
            this.label51.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut3_4
            // 
            this.labelOut3_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut3_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut3_4.Name = "labelOut3_4";
            this.labelOut3_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut3_4.TabIndex = 295;
            this.labelOut3_4.Text = "off";
            this.labelOut3_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(4, 15);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(25, 12);
            this.label55.TabIndex = 349;
            this.label55.Text = "1";
            this.label55.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn3_1
            // 
            this.btnOn3_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn3_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn3_1.Name = "btnOn3_1";
            this.btnOn3_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn3_1.TabIndex = 384;
            this.btnOn3_1.Text = "on";
            this.btnOn3_1.UseVisualStyleBackColor = true;
            // 
            // btnOn3_2
            // 
            this.btnOn3_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn3_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn3_2.Name = "btnOn3_2";
            this.btnOn3_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn3_2.TabIndex = 385;
            this.btnOn3_2.Text = "on";
            this.btnOn3_2.UseVisualStyleBackColor = true;
            // 
            // btnOn3_3
            // 
            this.btnOn3_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn3_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn3_3.Name = "btnOn3_3";
            this.btnOn3_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn3_3.TabIndex = 386;
            this.btnOn3_3.Text = "on";
            this.btnOn3_3.UseVisualStyleBackColor = true;
            // 
            // btnOn3_4
            // 
            this.btnOn3_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn3_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn3_4.Name = "btnOn3_4";
            this.btnOn3_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn3_4.TabIndex = 387;
            this.btnOn3_4.Text = "on";
            this.btnOn3_4.UseVisualStyleBackColor = true;
            // 
            // btnOff3_1
            // 
            this.btnOff3_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff3_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff3_1.Name = "btnOff3_1";
            this.btnOff3_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff3_1.TabIndex = 424;
            this.btnOff3_1.Text = "off";
            this.btnOff3_1.UseVisualStyleBackColor = true;
            // 
            // btnOff3_2
            // 
            this.btnOff3_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff3_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff3_2.Name = "btnOff3_2";
            this.btnOff3_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff3_2.TabIndex = 425;
            this.btnOff3_2.Text = "off";
            this.btnOff3_2.UseVisualStyleBackColor = true;
            // 
            // btnOff3_3
            // 
            this.btnOff3_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff3_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff3_3.Name = "btnOff3_3";
            this.btnOff3_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff3_3.TabIndex = 426;
            this.btnOff3_3.Text = "off";
            this.btnOff3_3.UseVisualStyleBackColor = true;
            // 
            // btnOff3_4
            // 
            this.btnOff3_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff3_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff3_4.Name = "btnOff3_4";
            this.btnOff3_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff3_4.TabIndex = 427;
            this.btnOff3_4.Text = "off";
            this.btnOff3_4.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.labelOut4_1);
            this.groupBox19.Controls.Add(this.label59);
            this.groupBox19.Controls.Add(this.labelOut4_2);
            this.groupBox19.Controls.Add(this.label63);
            this.groupBox19.Controls.Add(this.labelOut4_3);
            this.groupBox19.Controls.Add(this.label67);
            this.groupBox19.Controls.Add(this.labelOut4_4);
            this.groupBox19.Controls.Add(this.label71);
            this.groupBox19.Controls.Add(this.btnOn4_1);
            this.groupBox19.Controls.Add(this.btnOn4_2);
            this.groupBox19.Controls.Add(this.btnOn4_3);
            this.groupBox19.Controls.Add(this.btnOn4_4);
            this.groupBox19.Controls.Add(this.btnOff4_1);
            this.groupBox19.Controls.Add(this.btnOff4_2);
            this.groupBox19.Controls.Add(this.btnOff4_3);
            this.groupBox19.Controls.Add(this.btnOff4_4);
            this.groupBox19.Location = new System.Drawing.Point(385, 105);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(108, 118);
            this.groupBox19.TabIndex = 355;
            this.groupBox19.TabStop = false;
            // 
            // labelOut4_1
            // 
            this.labelOut4_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut4_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut4_1.Name = "labelOut4_1";
            this.labelOut4_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut4_1.TabIndex = 292;
            this.labelOut4_1.Text = "off";
            this.labelOut4_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(79, 15);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(25, 12);
            this.label59.TabIndex = 352;
            this.label59.Text = "4";
            this.label59.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut4_2
            // 
            this.labelOut4_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut4_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut4_2.Name = "labelOut4_2";
            this.labelOut4_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut4_2.TabIndex = 293;
            this.labelOut4_2.Text = "off";
            this.labelOut4_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(54, 15);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(25, 12);
            this.label63.TabIndex = 351;
            this.label63.Text = "3";
            this.label63.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut4_3
            // 
            this.labelOut4_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut4_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut4_3.Name = "labelOut4_3";
            this.labelOut4_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut4_3.TabIndex = 294;
            this.labelOut4_3.Text = "off";
            this.labelOut4_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(29, 15);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(25, 12);
            this.label67.TabIndex = 350;
            this.label67.Text = "2";
            this.label67.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut4_4
            // 
            this.labelOut4_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut4_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut4_4.Name = "labelOut4_4";
            this.labelOut4_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut4_4.TabIndex = 295;
            this.labelOut4_4.Text = "off";
            this.labelOut4_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(4, 15);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(25, 12);
            this.label71.TabIndex = 349;
            this.label71.Text = "1";
            this.label71.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn4_1
            // 
            this.btnOn4_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn4_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn4_1.Name = "btnOn4_1";
            this.btnOn4_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn4_1.TabIndex = 388;
            this.btnOn4_1.Text = "on";
            this.btnOn4_1.UseVisualStyleBackColor = true;
            // 
            // btnOn4_2
            // 
            this.btnOn4_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn4_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn4_2.Name = "btnOn4_2";
            this.btnOn4_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn4_2.TabIndex = 389;
            this.btnOn4_2.Text = "on";
            this.btnOn4_2.UseVisualStyleBackColor = true;
            // 
            // btnOn4_3
            // 
            this.btnOn4_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn4_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn4_3.Name = "btnOn4_3";
            this.btnOn4_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn4_3.TabIndex = 390;
            this.btnOn4_3.Text = "on";
            this.btnOn4_3.UseVisualStyleBackColor = true;
            // 
            // btnOn4_4
            // 
            this.btnOn4_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn4_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn4_4.Name = "btnOn4_4";
            this.btnOn4_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn4_4.TabIndex = 391;
            this.btnOn4_4.Text = "on";
            this.btnOn4_4.UseVisualStyleBackColor = true;
            // 
            // btnOff4_1
            // 
            this.btnOff4_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff4_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff4_1.Name = "btnOff4_1";
            this.btnOff4_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff4_1.TabIndex = 428;
            this.btnOff4_1.Text = "off";
            this.btnOff4_1.UseVisualStyleBackColor = true;
            // 
            // btnOff4_2
            // 
            this.btnOff4_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff4_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff4_2.Name = "btnOff4_2";
            this.btnOff4_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff4_2.TabIndex = 429;
            this.btnOff4_2.Text = "off";
            this.btnOff4_2.UseVisualStyleBackColor = true;
            // 
            // btnOff4_3
            // 
            this.btnOff4_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff4_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff4_3.Name = "btnOff4_3";
            this.btnOff4_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff4_3.TabIndex = 430;
            this.btnOff4_3.Text = "off";
            this.btnOff4_3.UseVisualStyleBackColor = true;
            // 
            // btnOff4_4
            // 
            this.btnOff4_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff4_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff4_4.Name = "btnOff4_4";
            this.btnOff4_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff4_4.TabIndex = 431;
            this.btnOff4_4.Text = "off";
            this.btnOff4_4.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.labelOut5_1);
            this.groupBox20.Controls.Add(this.label75);
            this.groupBox20.Controls.Add(this.labelOut5_2);
            this.groupBox20.Controls.Add(this.label84);
            this.groupBox20.Controls.Add(this.labelOut5_3);
            this.groupBox20.Controls.Add(this.label86);
            this.groupBox20.Controls.Add(this.labelOut5_4);
            this.groupBox20.Controls.Add(this.label88);
            this.groupBox20.Controls.Add(this.btnOn5_1);
            this.groupBox20.Controls.Add(this.btnOn5_2);
            this.groupBox20.Controls.Add(this.btnOn5_3);
            this.groupBox20.Controls.Add(this.btnOn5_4);
            this.groupBox20.Controls.Add(this.btnOff5_1);
            this.groupBox20.Controls.Add(this.btnOff5_2);
            this.groupBox20.Controls.Add(this.btnOff5_3);
            this.groupBox20.Controls.Add(this.btnOff5_4);
            this.groupBox20.Location = new System.Drawing.Point(495, 105);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(108, 118);
            this.groupBox20.TabIndex = 355;
            this.groupBox20.TabStop = false;
            // 
            // labelOut5_1
            // 
            this.labelOut5_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut5_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut5_1.Name = "labelOut5_1";
            this.labelOut5_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut5_1.TabIndex = 292;
            this.labelOut5_1.Text = "off";
            this.labelOut5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(79, 15);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(25, 12);
            this.label75.TabIndex = 352;
            this.label75.Text = "4";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut5_2
            // 
            this.labelOut5_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut5_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut5_2.Name = "labelOut5_2";
            this.labelOut5_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut5_2.TabIndex = 293;
            this.labelOut5_2.Text = "off";
            this.labelOut5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(54, 15);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(25, 12);
            this.label84.TabIndex = 351;
            this.label84.Text = "3";
            this.label84.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut5_3
            // 
            this.labelOut5_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut5_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut5_3.Name = "labelOut5_3";
            this.labelOut5_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut5_3.TabIndex = 294;
            this.labelOut5_3.Text = "off";
            this.labelOut5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(29, 15);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(25, 12);
            this.label86.TabIndex = 350;
            this.label86.Text = "2";
            this.label86.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut5_4
            // 
            this.labelOut5_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut5_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut5_4.Name = "labelOut5_4";
            this.labelOut5_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut5_4.TabIndex = 295;
            this.labelOut5_4.Text = "off";
            this.labelOut5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(4, 15);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(25, 12);
            this.label88.TabIndex = 349;
            this.label88.Text = "1";
            this.label88.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn5_1
            // 
            this.btnOn5_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn5_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn5_1.Name = "btnOn5_1";
            this.btnOn5_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn5_1.TabIndex = 392;
            this.btnOn5_1.Text = "on";
            this.btnOn5_1.UseVisualStyleBackColor = true;
            // 
            // btnOn5_2
            // 
            this.btnOn5_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn5_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn5_2.Name = "btnOn5_2";
            this.btnOn5_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn5_2.TabIndex = 393;
            this.btnOn5_2.Text = "on";
            this.btnOn5_2.UseVisualStyleBackColor = true;
            // 
            // btnOn5_3
            // 
            this.btnOn5_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn5_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn5_3.Name = "btnOn5_3";
            this.btnOn5_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn5_3.TabIndex = 394;
            this.btnOn5_3.Text = "on";
            this.btnOn5_3.UseVisualStyleBackColor = true;
            // 
            // btnOn5_4
            // 
            this.btnOn5_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn5_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn5_4.Name = "btnOn5_4";
            this.btnOn5_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn5_4.TabIndex = 395;
            this.btnOn5_4.Text = "on";
            this.btnOn5_4.UseVisualStyleBackColor = true;
            // 
            // btnOff5_1
            // 
            this.btnOff5_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff5_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff5_1.Name = "btnOff5_1";
            this.btnOff5_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff5_1.TabIndex = 432;
            this.btnOff5_1.Text = "off";
            this.btnOff5_1.UseVisualStyleBackColor = true;
            // 
            // btnOff5_2
            // 
            this.btnOff5_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff5_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff5_2.Name = "btnOff5_2";
            this.btnOff5_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff5_2.TabIndex = 433;
            this.btnOff5_2.Text = "off";
            this.btnOff5_2.UseVisualStyleBackColor = true;
            // 
            // btnOff5_3
            // 
            this.btnOff5_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff5_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff5_3.Name = "btnOff5_3";
            this.btnOff5_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff5_3.TabIndex = 434;
            this.btnOff5_3.Text = "off";
            this.btnOff5_3.UseVisualStyleBackColor = true;
            // 
            // btnOff5_4
            // 
            this.btnOff5_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff5_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff5_4.Name = "btnOff5_4";
            this.btnOff5_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff5_4.TabIndex = 435;
            this.btnOff5_4.Text = "off";
            this.btnOff5_4.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.labelOut6_1);
            this.groupBox21.Controls.Add(this.label90);
            this.groupBox21.Controls.Add(this.labelOut6_2);
            this.groupBox21.Controls.Add(this.label92);
            this.groupBox21.Controls.Add(this.labelOut6_3);
            this.groupBox21.Controls.Add(this.label94);
            this.groupBox21.Controls.Add(this.labelOut6_4);
            this.groupBox21.Controls.Add(this.label96);
            this.groupBox21.Controls.Add(this.btnOn6_1);
            this.groupBox21.Controls.Add(this.btnOn6_2);
            this.groupBox21.Controls.Add(this.btnOn6_3);
            this.groupBox21.Controls.Add(this.btnOn6_4);
            this.groupBox21.Controls.Add(this.btnOff6_1);
            this.groupBox21.Controls.Add(this.btnOff6_2);
            this.groupBox21.Controls.Add(this.btnOff6_3);
            this.groupBox21.Controls.Add(this.btnOff6_4);
            this.groupBox21.Location = new System.Drawing.Point(605, 105);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(108, 118);
            this.groupBox21.TabIndex = 355;
            this.groupBox21.TabStop = false;
            // 
            // labelOut6_1
            // 
            this.labelOut6_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut6_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut6_1.Name = "labelOut6_1";
            this.labelOut6_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut6_1.TabIndex = 292;
            this.labelOut6_1.Text = "off";
            this.labelOut6_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(79, 15);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(25, 12);
            this.label90.TabIndex = 352;
            this.label90.Text = "4";
            this.label90.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut6_2
            // 
            this.labelOut6_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut6_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut6_2.Name = "labelOut6_2";
            this.labelOut6_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut6_2.TabIndex = 293;
            this.labelOut6_2.Text = "off";
            this.labelOut6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(54, 15);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(25, 12);
            this.label92.TabIndex = 351;
            this.label92.Text = "3";
            this.label92.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut6_3
            // 
            this.labelOut6_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut6_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut6_3.Name = "labelOut6_3";
            this.labelOut6_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut6_3.TabIndex = 294;
            this.labelOut6_3.Text = "off";
            this.labelOut6_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(29, 15);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(25, 12);
            this.label94.TabIndex = 350;
            this.label94.Text = "2";
            this.label94.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut6_4
            // 
            this.labelOut6_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut6_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut6_4.Name = "labelOut6_4";
            this.labelOut6_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut6_4.TabIndex = 295;
            this.labelOut6_4.Text = "off";
            this.labelOut6_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(4, 15);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(25, 12);
            this.label96.TabIndex = 349;
            this.label96.Text = "1";
            this.label96.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn6_1
            // 
            this.btnOn6_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn6_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn6_1.Name = "btnOn6_1";
            this.btnOn6_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn6_1.TabIndex = 396;
            this.btnOn6_1.Text = "on";
            this.btnOn6_1.UseVisualStyleBackColor = true;
            // 
            // btnOn6_2
            // 
            this.btnOn6_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn6_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn6_2.Name = "btnOn6_2";
            this.btnOn6_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn6_2.TabIndex = 397;
            this.btnOn6_2.Text = "on";
            this.btnOn6_2.UseVisualStyleBackColor = true;
            // 
            // btnOn6_3
            // 
            this.btnOn6_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn6_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn6_3.Name = "btnOn6_3";
            this.btnOn6_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn6_3.TabIndex = 398;
            this.btnOn6_3.Text = "on";
            this.btnOn6_3.UseVisualStyleBackColor = true;
            // 
            // btnOn6_4
            // 
            this.btnOn6_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn6_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn6_4.Name = "btnOn6_4";
            this.btnOn6_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn6_4.TabIndex = 399;
            this.btnOn6_4.Text = "on";
            this.btnOn6_4.UseVisualStyleBackColor = true;
            // 
            // btnOff6_1
            // 
            this.btnOff6_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff6_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff6_1.Name = "btnOff6_1";
            this.btnOff6_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff6_1.TabIndex = 436;
            this.btnOff6_1.Text = "off";
            this.btnOff6_1.UseVisualStyleBackColor = true;
            // 
            // btnOff6_2
            // 
            this.btnOff6_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff6_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff6_2.Name = "btnOff6_2";
            this.btnOff6_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff6_2.TabIndex = 437;
            this.btnOff6_2.Text = "off";
            this.btnOff6_2.UseVisualStyleBackColor = true;
            // 
            // btnOff6_3
            // 
            this.btnOff6_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff6_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff6_3.Name = "btnOff6_3";
            this.btnOff6_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff6_3.TabIndex = 438;
            this.btnOff6_3.Text = "off";
            this.btnOff6_3.UseVisualStyleBackColor = true;
            // 
            // btnOff6_4
            // 
            this.btnOff6_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff6_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff6_4.Name = "btnOff6_4";
            this.btnOff6_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff6_4.TabIndex = 439;
            this.btnOff6_4.Text = "off";
            this.btnOff6_4.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.labelOut7_1);
            this.groupBox22.Controls.Add(this.label98);
            this.groupBox22.Controls.Add(this.labelOut7_2);
            this.groupBox22.Controls.Add(this.label100);
            this.groupBox22.Controls.Add(this.labelOut7_3);
            this.groupBox22.Controls.Add(this.label102);
            this.groupBox22.Controls.Add(this.labelOut7_4);
            this.groupBox22.Controls.Add(this.label104);
            this.groupBox22.Controls.Add(this.btnOn7_1);
            this.groupBox22.Controls.Add(this.btnOn7_2);
            this.groupBox22.Controls.Add(this.btnOn7_3);
            this.groupBox22.Controls.Add(this.btnOn7_4);
            this.groupBox22.Controls.Add(this.btnOff7_4);
            this.groupBox22.Controls.Add(this.btnOff7_1);
            this.groupBox22.Controls.Add(this.btnOff7_3);
            this.groupBox22.Controls.Add(this.btnOff7_2);
            this.groupBox22.Location = new System.Drawing.Point(715, 105);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(108, 118);
            this.groupBox22.TabIndex = 355;
            this.groupBox22.TabStop = false;
            // 
            // labelOut7_1
            // 
            this.labelOut7_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut7_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut7_1.Name = "labelOut7_1";
            this.labelOut7_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut7_1.TabIndex = 292;
            this.labelOut7_1.Text = "off";
            this.labelOut7_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(79, 15);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(25, 12);
            this.label98.TabIndex = 352;
            this.label98.Text = "4";
            this.label98.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut7_2
            // 
            this.labelOut7_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut7_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut7_2.Name = "labelOut7_2";
            this.labelOut7_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut7_2.TabIndex = 293;
            this.labelOut7_2.Text = "off";
            this.labelOut7_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(54, 15);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(25, 12);
            this.label100.TabIndex = 351;
            this.label100.Text = "3";
            this.label100.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut7_3
            // 
            this.labelOut7_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut7_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut7_3.Name = "labelOut7_3";
            this.labelOut7_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut7_3.TabIndex = 294;
            this.labelOut7_3.Text = "off";
            this.labelOut7_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(29, 15);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(25, 12);
            this.label102.TabIndex = 350;
            this.label102.Text = "2";
            this.label102.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut7_4
            // 
            this.labelOut7_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut7_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut7_4.Name = "labelOut7_4";
            this.labelOut7_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut7_4.TabIndex = 295;
            this.labelOut7_4.Text = "off";
            this.labelOut7_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(4, 15);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(25, 12);
            this.label104.TabIndex = 349;
            this.label104.Text = "1";
            this.label104.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn7_1
            // 
            this.btnOn7_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn7_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn7_1.Name = "btnOn7_1";
            this.btnOn7_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn7_1.TabIndex = 400;
            this.btnOn7_1.Text = "on";
            this.btnOn7_1.UseVisualStyleBackColor = true;
            // 
            // btnOn7_2
            // 
            this.btnOn7_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn7_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn7_2.Name = "btnOn7_2";
            this.btnOn7_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn7_2.TabIndex = 401;
            this.btnOn7_2.Text = "on";
            this.btnOn7_2.UseVisualStyleBackColor = true;
            // 
            // btnOn7_3
            // 
            this.btnOn7_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn7_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn7_3.Name = "btnOn7_3";
            this.btnOn7_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn7_3.TabIndex = 402;
            this.btnOn7_3.Text = "on";
            this.btnOn7_3.UseVisualStyleBackColor = true;
            // 
            // btnOn7_4
            // 
            this.btnOn7_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn7_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn7_4.Name = "btnOn7_4";
            this.btnOn7_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn7_4.TabIndex = 403;
            this.btnOn7_4.Text = "on";
            this.btnOn7_4.UseVisualStyleBackColor = true;
            // 
            // btnOff7_4
            // 
            this.btnOff7_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff7_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff7_4.Name = "btnOff7_4";
            this.btnOff7_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff7_4.TabIndex = 443;
            this.btnOff7_4.Text = "off";
            this.btnOff7_4.UseVisualStyleBackColor = true;
            // 
            // btnOff7_1
            // 
            this.btnOff7_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff7_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff7_1.Name = "btnOff7_1";
            this.btnOff7_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff7_1.TabIndex = 440;
            this.btnOff7_1.Text = "off";
            this.btnOff7_1.UseVisualStyleBackColor = true;
            // 
            // btnOff7_3
            // 
            this.btnOff7_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff7_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff7_3.Name = "btnOff7_3";
            this.btnOff7_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff7_3.TabIndex = 442;
            this.btnOff7_3.Text = "off";
            this.btnOff7_3.UseVisualStyleBackColor = true;
            // 
            // btnOff7_2
            // 
            this.btnOff7_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff7_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff7_2.Name = "btnOff7_2";
            this.btnOff7_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff7_2.TabIndex = 441;
            this.btnOff7_2.Text = "off";
            this.btnOff7_2.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.labelOut8_1);
            this.groupBox23.Controls.Add(this.label106);
            this.groupBox23.Controls.Add(this.labelOut8_2);
            this.groupBox23.Controls.Add(this.label108);
            this.groupBox23.Controls.Add(this.labelOut8_3);
            this.groupBox23.Controls.Add(this.label110);
            this.groupBox23.Controls.Add(this.labelOut8_4);
            this.groupBox23.Controls.Add(this.label112);
            this.groupBox23.Controls.Add(this.btnOff8_4);
            this.groupBox23.Controls.Add(this.btnOn8_1);
            this.groupBox23.Controls.Add(this.btnOff8_3);
            this.groupBox23.Controls.Add(this.btnOn8_2);
            this.groupBox23.Controls.Add(this.btnOff8_2);
            this.groupBox23.Controls.Add(this.btnOn8_3);
            this.groupBox23.Controls.Add(this.btnOff8_1);
            this.groupBox23.Controls.Add(this.btnOn8_4);
            this.groupBox23.Location = new System.Drawing.Point(825, 105);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(108, 118);
            this.groupBox23.TabIndex = 355;
            this.groupBox23.TabStop = false;
            // 
            // labelOut8_1
            // 
            this.labelOut8_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut8_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut8_1.Name = "labelOut8_1";
            this.labelOut8_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut8_1.TabIndex = 292;
            this.labelOut8_1.Text = "off";
            this.labelOut8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(79, 15);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(25, 12);
            this.label106.TabIndex = 352;
            this.label106.Text = "4";
            this.label106.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut8_2
            // 
            this.labelOut8_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut8_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut8_2.Name = "labelOut8_2";
            this.labelOut8_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut8_2.TabIndex = 293;
            this.labelOut8_2.Text = "off";
            this.labelOut8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(54, 15);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(25, 12);
            this.label108.TabIndex = 351;
            this.label108.Text = "3";
            this.label108.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut8_3
            // 
            this.labelOut8_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut8_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut8_3.Name = "labelOut8_3";
            this.labelOut8_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut8_3.TabIndex = 294;
            this.labelOut8_3.Text = "off";
            this.labelOut8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(29, 15);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(25, 12);
            this.label110.TabIndex = 350;
            this.label110.Text = "2";
            this.label110.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut8_4
            // 
            this.labelOut8_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut8_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut8_4.Name = "labelOut8_4";
            this.labelOut8_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut8_4.TabIndex = 295;
            this.labelOut8_4.Text = "off";
            this.labelOut8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(4, 15);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(25, 12);
            this.label112.TabIndex = 349;
            this.label112.Text = "1";
            this.label112.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOff8_4
            // 
            this.btnOff8_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff8_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff8_4.Name = "btnOff8_4";
            this.btnOff8_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff8_4.TabIndex = 447;
            this.btnOff8_4.Text = "off";
            this.btnOff8_4.UseVisualStyleBackColor = true;
            // 
            // btnOn8_1
            // 
            this.btnOn8_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn8_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn8_1.Name = "btnOn8_1";
            this.btnOn8_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn8_1.TabIndex = 404;
            this.btnOn8_1.Text = "on";
            this.btnOn8_1.UseVisualStyleBackColor = true;
            // 
            // btnOff8_3
            // 
            this.btnOff8_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff8_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff8_3.Name = "btnOff8_3";
            this.btnOff8_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff8_3.TabIndex = 446;
            this.btnOff8_3.Text = "off";
            this.btnOff8_3.UseVisualStyleBackColor = true;
            // 
            // btnOn8_2
            // 
            this.btnOn8_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn8_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn8_2.Name = "btnOn8_2";
            this.btnOn8_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn8_2.TabIndex = 405;
            this.btnOn8_2.Text = "on";
            this.btnOn8_2.UseVisualStyleBackColor = true;
            // 
            // btnOff8_2
            // 
            this.btnOff8_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff8_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff8_2.Name = "btnOff8_2";
            this.btnOff8_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff8_2.TabIndex = 445;
            this.btnOff8_2.Text = "off";
            this.btnOff8_2.UseVisualStyleBackColor = true;
            // 
            // btnOn8_3
            // 
            this.btnOn8_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn8_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn8_3.Name = "btnOn8_3";
            this.btnOn8_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn8_3.TabIndex = 406;
            this.btnOn8_3.Text = "on";
            this.btnOn8_3.UseVisualStyleBackColor = true;
            // 
            // btnOff8_1
            // 
            this.btnOff8_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff8_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff8_1.Name = "btnOff8_1";
            this.btnOff8_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff8_1.TabIndex = 444;
            this.btnOff8_1.Text = "off";
            this.btnOff8_1.UseVisualStyleBackColor = true;
            // 
            // btnOn8_4
            // 
            this.btnOn8_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn8_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn8_4.Name = "btnOn8_4";
            this.btnOn8_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn8_4.TabIndex = 407;
            this.btnOn8_4.Text = "on";
            this.btnOn8_4.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.labelOut9_1);
            this.groupBox24.Controls.Add(this.label114);
            this.groupBox24.Controls.Add(this.labelOut9_2);
            this.groupBox24.Controls.Add(this.label116);
            this.groupBox24.Controls.Add(this.btnOff9_4);
            this.groupBox24.Controls.Add(this.labelOut9_3);
            this.groupBox24.Controls.Add(this.btnOff9_3);
            this.groupBox24.Controls.Add(this.label118);
            this.groupBox24.Controls.Add(this.btnOff9_2);
            this.groupBox24.Controls.Add(this.labelOut9_4);
            this.groupBox24.Controls.Add(this.btnOff9_1);
            this.groupBox24.Controls.Add(this.label120);
            this.groupBox24.Controls.Add(this.btnOn9_1);
            this.groupBox24.Controls.Add(this.btnOn9_2);
            this.groupBox24.Controls.Add(this.btnOn9_3);
            this.groupBox24.Controls.Add(this.btnOn9_4);
            this.groupBox24.Location = new System.Drawing.Point(935, 105);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(108, 118);
            this.groupBox24.TabIndex = 355;
            this.groupBox24.TabStop = false;
            // 
            // labelOut9_1
            // 
            this.labelOut9_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut9_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut9_1.Name = "labelOut9_1";
            this.labelOut9_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut9_1.TabIndex = 292;
            this.labelOut9_1.Text = "off";
            this.labelOut9_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(79, 15);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(25, 12);
            this.label114.TabIndex = 352;
            this.label114.Text = "4";
            this.label114.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelOut9_2
            // 
            this.labelOut9_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut9_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut9_2.Name = "labelOut9_2";
            this.labelOut9_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut9_2.TabIndex = 293;
            this.labelOut9_2.Text = "off";
            this.labelOut9_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(54, 15);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(25, 12);
            this.label116.TabIndex = 351;
            this.label116.Text = "3";
            this.label116.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOff9_4
            // 
            this.btnOff9_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff9_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff9_4.Name = "btnOff9_4";
            this.btnOff9_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff9_4.TabIndex = 451;
            this.btnOff9_4.Text = "off";
            this.btnOff9_4.UseVisualStyleBackColor = true;
            // 
            // labelOut9_3
            // 
            this.labelOut9_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut9_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut9_3.Name = "labelOut9_3";
            this.labelOut9_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut9_3.TabIndex = 294;
            this.labelOut9_3.Text = "off";
            this.labelOut9_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOff9_3
            // 
            this.btnOff9_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff9_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff9_3.Name = "btnOff9_3";
            this.btnOff9_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff9_3.TabIndex = 450;
            this.btnOff9_3.Text = "off";
            this.btnOff9_3.UseVisualStyleBackColor = true;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(29, 15);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(25, 12);
            this.label118.TabIndex = 350;
            this.label118.Text = "2";
            this.label118.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOff9_2
            // 
            this.btnOff9_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff9_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff9_2.Name = "btnOff9_2";
            this.btnOff9_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff9_2.TabIndex = 449;
            this.btnOff9_2.Text = "off";
            this.btnOff9_2.UseVisualStyleBackColor = true;
            // 
            // labelOut9_4
            // 
            this.labelOut9_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut9_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut9_4.Name = "labelOut9_4";
            this.labelOut9_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut9_4.TabIndex = 295;
            this.labelOut9_4.Text = "off";
            this.labelOut9_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOff9_1
            // 
            this.btnOff9_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff9_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff9_1.Name = "btnOff9_1";
            this.btnOff9_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff9_1.TabIndex = 448;
            this.btnOff9_1.Text = "off";
            this.btnOff9_1.UseVisualStyleBackColor = true;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(4, 15);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(25, 12);
            this.label120.TabIndex = 349;
            this.label120.Text = "1";
            this.label120.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn9_1
            // 
            this.btnOn9_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn9_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn9_1.Name = "btnOn9_1";
            this.btnOn9_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn9_1.TabIndex = 408;
            this.btnOn9_1.Text = "on";
            this.btnOn9_1.UseVisualStyleBackColor = true;
            // 
            // btnOn9_2
            // 
            this.btnOn9_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn9_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn9_2.Name = "btnOn9_2";
            this.btnOn9_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn9_2.TabIndex = 409;
            this.btnOn9_2.Text = "on";
            this.btnOn9_2.UseVisualStyleBackColor = true;
            // 
            // btnOn9_3
            // 
            this.btnOn9_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn9_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn9_3.Name = "btnOn9_3";
            this.btnOn9_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn9_3.TabIndex = 410;
            this.btnOn9_3.Text = "on";
            this.btnOn9_3.UseVisualStyleBackColor = true;
            // 
            // btnOn9_4
            // 
            this.btnOn9_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn9_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn9_4.Name = "btnOn9_4";
            this.btnOn9_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn9_4.TabIndex = 411;
            this.btnOn9_4.Text = "on";
            this.btnOn9_4.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.btnOff10_4);
            this.groupBox25.Controls.Add(this.labelOut10_1);
            this.groupBox25.Controls.Add(this.btnOff10_3);
            this.groupBox25.Controls.Add(this.label122);
            this.groupBox25.Controls.Add(this.btnOff10_2);
            this.groupBox25.Controls.Add(this.labelOut10_2);
            this.groupBox25.Controls.Add(this.btnOff10_1);
            this.groupBox25.Controls.Add(this.label124);
            this.groupBox25.Controls.Add(this.btnOn10_4);
            this.groupBox25.Controls.Add(this.labelOut10_3);
            this.groupBox25.Controls.Add(this.btnOn10_3);
            this.groupBox25.Controls.Add(this.label126);
            this.groupBox25.Controls.Add(this.btnOn10_2);
            this.groupBox25.Controls.Add(this.labelOut10_4);
            this.groupBox25.Controls.Add(this.btnOn10_1);
            this.groupBox25.Controls.Add(this.label128);
            this.groupBox25.Location = new System.Drawing.Point(1045, 105);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(108, 118);
            this.groupBox25.TabIndex = 355;
            this.groupBox25.TabStop = false;
            // 
            // btnOff10_4
            // 
            this.btnOff10_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff10_4.Location = new System.Drawing.Point(79, 88);
            this.btnOff10_4.Name = "btnOff10_4";
            this.btnOff10_4.Size = new System.Drawing.Size(25, 23);
            this.btnOff10_4.TabIndex = 455;
            this.btnOff10_4.Text = "off";
            this.btnOff10_4.UseVisualStyleBackColor = true;
            // 
            // labelOut10_1
            // 
            this.labelOut10_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut10_1.Location = new System.Drawing.Point(4, 27);
            this.labelOut10_1.Name = "labelOut10_1";
            this.labelOut10_1.Size = new System.Drawing.Size(25, 19);
            this.labelOut10_1.TabIndex = 292;
            this.labelOut10_1.Text = "off";
            this.labelOut10_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOff10_3
            // 
            this.btnOff10_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff10_3.Location = new System.Drawing.Point(54, 88);
            this.btnOff10_3.Name = "btnOff10_3";
            this.btnOff10_3.Size = new System.Drawing.Size(25, 23);
            this.btnOff10_3.TabIndex = 454;
            this.btnOff10_3.Text = "off";
            this.btnOff10_3.UseVisualStyleBackColor = true;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(79, 15);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(25, 12);
            this.label122.TabIndex = 352;
            this.label122.Text = "4";
            this.label122.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOff10_2
            // 
            this.btnOff10_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff10_2.Location = new System.Drawing.Point(29, 88);
            this.btnOff10_2.Name = "btnOff10_2";
            this.btnOff10_2.Size = new System.Drawing.Size(25, 23);
            this.btnOff10_2.TabIndex = 453;
            this.btnOff10_2.Text = "off";
            this.btnOff10_2.UseVisualStyleBackColor = true;
            // 
            // labelOut10_2
            // 
            this.labelOut10_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut10_2.Location = new System.Drawing.Point(29, 27);
            this.labelOut10_2.Name = "labelOut10_2";
            this.labelOut10_2.Size = new System.Drawing.Size(25, 19);
            this.labelOut10_2.TabIndex = 293;
            this.labelOut10_2.Text = "off";
            this.labelOut10_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOff10_1
            // 
            this.btnOff10_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOff10_1.Location = new System.Drawing.Point(4, 88);
            this.btnOff10_1.Name = "btnOff10_1";
            this.btnOff10_1.Size = new System.Drawing.Size(25, 23);
            this.btnOff10_1.TabIndex = 452;
            this.btnOff10_1.Text = "off";
            this.btnOff10_1.UseVisualStyleBackColor = true;
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(54, 15);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(25, 12);
            this.label124.TabIndex = 351;
            this.label124.Text = "3";
            this.label124.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn10_4
            // 
            this.btnOn10_4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn10_4.Location = new System.Drawing.Point(79, 59);
            this.btnOn10_4.Name = "btnOn10_4";
            this.btnOn10_4.Size = new System.Drawing.Size(25, 23);
            this.btnOn10_4.TabIndex = 415;
            this.btnOn10_4.Text = "on";
            this.btnOn10_4.UseVisualStyleBackColor = true;
            // 
            // labelOut10_3
            // 
            this.labelOut10_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut10_3.Location = new System.Drawing.Point(54, 27);
            this.labelOut10_3.Name = "labelOut10_3";
            this.labelOut10_3.Size = new System.Drawing.Size(25, 19);
            this.labelOut10_3.TabIndex = 294;
            this.labelOut10_3.Text = "off";
            this.labelOut10_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOn10_3
            // 
            this.btnOn10_3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn10_3.Location = new System.Drawing.Point(54, 59);
            this.btnOn10_3.Name = "btnOn10_3";
            this.btnOn10_3.Size = new System.Drawing.Size(25, 23);
            this.btnOn10_3.TabIndex = 414;
            this.btnOn10_3.Text = "on";
            this.btnOn10_3.UseVisualStyleBackColor = true;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(29, 15);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(25, 12);
            this.label126.TabIndex = 350;
            this.label126.Text = "2";
            this.label126.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOn10_2
            // 
            this.btnOn10_2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn10_2.Location = new System.Drawing.Point(29, 59);
            this.btnOn10_2.Name = "btnOn10_2";
            this.btnOn10_2.Size = new System.Drawing.Size(25, 23);
            this.btnOn10_2.TabIndex = 413;
            this.btnOn10_2.Text = "on";
            this.btnOn10_2.UseVisualStyleBackColor = true;
            // 
            // labelOut10_4
            // 
            this.labelOut10_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelOut10_4.Location = new System.Drawing.Point(79, 27);
            this.labelOut10_4.Name = "labelOut10_4";
            this.labelOut10_4.Size = new System.Drawing.Size(25, 19);
            this.labelOut10_4.TabIndex = 295;
            this.labelOut10_4.Text = "off";
            this.labelOut10_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOn10_1
            // 
            this.btnOn10_1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOn10_1.Location = new System.Drawing.Point(4, 59);
            this.btnOn10_1.Name = "btnOn10_1";
            this.btnOn10_1.Size = new System.Drawing.Size(25, 23);
            this.btnOn10_1.TabIndex = 412;
            this.btnOn10_1.Text = "on";
            this.btnOn10_1.UseVisualStyleBackColor = true;
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(4, 15);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(25, 12);
            this.label128.TabIndex = 349;
            this.label128.Text = "1";
            this.label128.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // TabDioPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.groupBox25);
            this.Controls.Add(this.groupBox24);
            this.Controls.Add(this.groupBox23);
            this.Controls.Add(this.groupBox22);
            this.Controls.Add(this.groupBox21);
            this.Controls.Add(this.groupBox20);
            this.Controls.Add(this.groupBox19);
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelIdCh4);
            this.Controls.Add(this.labelIdCh3);
            this.Controls.Add(this.labelIdCh5);
            this.Controls.Add(this.labelIdCh2);
            this.Controls.Add(this.labelIdCh10);
            this.Controls.Add(this.labelIdCh9);
            this.Controls.Add(this.labelIdCh8);
            this.Controls.Add(this.labelIdCh7);
            this.Controls.Add(this.labelIdCh6);
            this.Controls.Add(this.labelIdCh1);
            this.Controls.Add(this.labelId);
            this.Controls.Add(this.labelCh4);
            this.Controls.Add(this.labelCh3);
            this.Controls.Add(this.labelCh5);
            this.Controls.Add(this.labelCh2);
            this.Controls.Add(this.labelCh10);
            this.Controls.Add(this.labelCh9);
            this.Controls.Add(this.labelCh8);
            this.Controls.Add(this.labelCh7);
            this.Controls.Add(this.labelCh6);
            this.Controls.Add(this.labelCh1);
            this.Controls.Add(this.checkCh1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkCh2);
            this.Controls.Add(this.checkCh3);
            this.Controls.Add(this.checkCh4);
            this.Controls.Add(this.checkCh10);
            this.Controls.Add(this.comboCh1);
            this.Controls.Add(this.checkCh5);
            this.Controls.Add(this.comboCh2);
            this.Controls.Add(this.comboCh3);
            this.Controls.Add(this.checkCh6);
            this.Controls.Add(this.comboCh4);
            this.Controls.Add(this.checkCh7);
            this.Controls.Add(this.checkCh8);
            this.Controls.Add(this.checkCh9);
            this.Controls.Add(this.comboCh5);
            this.Controls.Add(this.comboCh7);
            this.Controls.Add(this.comboCh8);
            this.Controls.Add(this.comboCh10);
            this.Controls.Add(this.comboCh6);
            this.Controls.Add(this.comboCh9);
            this.Name = "TabDioPage";
            this.Size = new System.Drawing.Size(1163, 531);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
