namespace NodeMonitor
{
    partial class TabPickupPage
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabPickupPage));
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
            this.menuItemDisplaySymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDiffGraph = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStripSeparatorY2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelMinY2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMinY2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMaxY2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMaxY2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.graphView = new ZedGraph.ZedGraphControl();
            this.contextMenuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemGraphZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip.SuspendLayout();
            this.contextMenuGraph.SuspendLayout();
            this.SuspendLayout();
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
            this.labelIdCh10.TabIndex = 299;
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
            this.labelIdCh9.TabIndex = 300;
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
            this.labelIdCh8.TabIndex = 298;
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
            this.labelIdCh7.TabIndex = 296;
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
            this.labelIdCh6.TabIndex = 297;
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
            this.labelIdCh5.TabIndex = 304;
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
            this.labelIdCh4.TabIndex = 305;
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
            this.labelIdCh3.TabIndex = 303;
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
            this.labelIdCh2.TabIndex = 301;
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
            this.labelIdCh1.TabIndex = 302;
            // 
            // labelId
            // 
            this.labelId.BackColor = System.Drawing.Color.Transparent;
            this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelId.Location = new System.Drawing.Point(-12, 28);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(65, 12);
            this.labelId.TabIndex = 295;
            this.labelId.Text = "ID:";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCh10
            // 
            this.labelCh10.AutoSize = true;
            this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh10.Location = new System.Drawing.Point(1066, 9);
            this.labelCh10.Name = "labelCh10";
            this.labelCh10.Size = new System.Drawing.Size(35, 12);
            this.labelCh10.TabIndex = 288;
            this.labelCh10.Text = "Ch10";
            // 
            // labelCh9
            // 
            this.labelCh9.AutoSize = true;
            this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh9.Location = new System.Drawing.Point(956, 9);
            this.labelCh9.Name = "labelCh9";
            this.labelCh9.Size = new System.Drawing.Size(28, 12);
            this.labelCh9.TabIndex = 289;
            this.labelCh9.Text = "Ch9";
            // 
            // labelCh8
            // 
            this.labelCh8.AutoSize = true;
            this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh8.Location = new System.Drawing.Point(846, 9);
            this.labelCh8.Name = "labelCh8";
            this.labelCh8.Size = new System.Drawing.Size(28, 12);
            this.labelCh8.TabIndex = 287;
            this.labelCh8.Text = "Ch8";
            // 
            // labelCh7
            // 
            this.labelCh7.AutoSize = true;
            this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh7.Location = new System.Drawing.Point(736, 9);
            this.labelCh7.Name = "labelCh7";
            this.labelCh7.Size = new System.Drawing.Size(28, 12);
            this.labelCh7.TabIndex = 285;
            this.labelCh7.Text = "Ch7";
            // 
            // labelCh6
            // 
            this.labelCh6.AutoSize = true;
            this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh6.Location = new System.Drawing.Point(626, 9);
            this.labelCh6.Name = "labelCh6";
            this.labelCh6.Size = new System.Drawing.Size(28, 12);
            this.labelCh6.TabIndex = 286;
            this.labelCh6.Text = "Ch6";
            // 
            // labelCh5
            // 
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh5.Location = new System.Drawing.Point(516, 9);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new System.Drawing.Size(28, 12);
            this.labelCh5.TabIndex = 293;
            this.labelCh5.Text = "Ch5";
            // 
            // labelCh4
            // 
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh4.Location = new System.Drawing.Point(406, 9);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new System.Drawing.Size(28, 12);
            this.labelCh4.TabIndex = 294;
            this.labelCh4.Text = "Ch4";
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh3.Location = new System.Drawing.Point(296, 9);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(28, 12);
            this.labelCh3.TabIndex = 292;
            this.labelCh3.Text = "Ch3";
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh2.Location = new System.Drawing.Point(186, 9);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(28, 12);
            this.labelCh2.TabIndex = 290;
            this.labelCh2.Text = "Ch2";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh1.Location = new System.Drawing.Point(76, 9);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(28, 12);
            this.labelCh1.TabIndex = 291;
            this.labelCh1.Text = "Ch1";
            // 
            // checkCh1
            // 
            this.checkCh1.BackColor = System.Drawing.Color.Transparent;
            this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh1.Location = new System.Drawing.Point(60, 8);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new System.Drawing.Size(20, 16);
            this.checkCh1.TabIndex = 277;
            this.checkCh1.TabStop = false;
            this.checkCh1.UseVisualStyleBackColor = false;
            // 
            // checkCh10
            // 
            this.checkCh10.BackColor = System.Drawing.Color.Transparent;
            this.checkCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh10.Location = new System.Drawing.Point(1050, 8);
            this.checkCh10.Name = "checkCh10";
            this.checkCh10.Size = new System.Drawing.Size(20, 16);
            this.checkCh10.TabIndex = 284;
            this.checkCh10.TabStop = false;
            this.checkCh10.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(145, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 279;
            // 
            // checkCh2
            // 
            this.checkCh2.BackColor = System.Drawing.Color.Transparent;
            this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh2.Location = new System.Drawing.Point(170, 8);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new System.Drawing.Size(20, 16);
            this.checkCh2.TabIndex = 269;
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
            this.checkCh3.TabIndex = 272;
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
            this.checkCh4.TabIndex = 275;
            this.checkCh4.TabStop = false;
            this.checkCh4.UseVisualStyleBackColor = false;
            // 
            // checkCh5
            // 
            this.checkCh5.BackColor = System.Drawing.Color.Transparent;
            this.checkCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh5.Location = new System.Drawing.Point(500, 8);
            this.checkCh5.Name = "checkCh5";
            this.checkCh5.Size = new System.Drawing.Size(20, 16);
            this.checkCh5.TabIndex = 278;
            this.checkCh5.TabStop = false;
            this.checkCh5.UseVisualStyleBackColor = false;
            // 
            // checkCh6
            // 
            this.checkCh6.BackColor = System.Drawing.Color.Transparent;
            this.checkCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh6.Location = new System.Drawing.Point(610, 8);
            this.checkCh6.Name = "checkCh6";
            this.checkCh6.Size = new System.Drawing.Size(20, 16);
            this.checkCh6.TabIndex = 280;
            this.checkCh6.TabStop = false;
            this.checkCh6.UseVisualStyleBackColor = false;
            // 
            // checkCh7
            // 
            this.checkCh7.BackColor = System.Drawing.Color.Transparent;
            this.checkCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh7.Location = new System.Drawing.Point(720, 8);
            this.checkCh7.Name = "checkCh7";
            this.checkCh7.Size = new System.Drawing.Size(20, 16);
            this.checkCh7.TabIndex = 281;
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
            this.checkCh8.TabIndex = 282;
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
            this.checkCh9.TabIndex = 283;
            this.checkCh9.TabStop = false;
            this.checkCh9.UseVisualStyleBackColor = false;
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
            this.comboCh1.TabIndex = 264;
            // 
            // comboCh2
            // 
            this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new System.Drawing.Point(165, 25);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new System.Drawing.Size(110, 20);
            this.comboCh2.TabIndex = 265;
            // 
            // comboCh3
            // 
            this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new System.Drawing.Point(275, 25);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new System.Drawing.Size(110, 20);
            this.comboCh3.TabIndex = 266;
            // 
            // comboCh4
            // 
            this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new System.Drawing.Point(385, 25);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new System.Drawing.Size(110, 20);
            this.comboCh4.TabIndex = 267;
            // 
            // comboCh5
            // 
            this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new System.Drawing.Point(495, 25);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new System.Drawing.Size(110, 20);
            this.comboCh5.TabIndex = 268;
            // 
            // comboCh6
            // 
            this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh6.FormattingEnabled = true;
            this.comboCh6.Location = new System.Drawing.Point(605, 25);
            this.comboCh6.Name = "comboCh6";
            this.comboCh6.Size = new System.Drawing.Size(110, 20);
            this.comboCh6.TabIndex = 270;
            // 
            // comboCh7
            // 
            this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh7.FormattingEnabled = true;
            this.comboCh7.Location = new System.Drawing.Point(715, 25);
            this.comboCh7.Name = "comboCh7";
            this.comboCh7.Size = new System.Drawing.Size(110, 20);
            this.comboCh7.TabIndex = 271;
            // 
            // comboCh8
            // 
            this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh8.FormattingEnabled = true;
            this.comboCh8.Location = new System.Drawing.Point(825, 25);
            this.comboCh8.Name = "comboCh8";
            this.comboCh8.Size = new System.Drawing.Size(110, 20);
            this.comboCh8.TabIndex = 273;
            // 
            // comboCh9
            // 
            this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh9.FormattingEnabled = true;
            this.comboCh9.Location = new System.Drawing.Point(935, 25);
            this.comboCh9.Name = "comboCh9";
            this.comboCh9.Size = new System.Drawing.Size(110, 20);
            this.comboCh9.TabIndex = 274;
            // 
            // comboCh10
            // 
            this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh10.FormattingEnabled = true;
            this.comboCh10.Location = new System.Drawing.Point(1045, 25);
            this.comboCh10.Name = "comboCh10";
            this.comboCh10.Size = new System.Drawing.Size(110, 20);
            this.comboCh10.TabIndex = 276;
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
            this.toolStripSeparatorY2,
            this.toolStripLabelMinY2,
            this.toolStripComboMinY2,
            this.toolStripLabelMaxY2,
            this.toolStripComboMaxY2,
            this.toolStripLabelStatus});
            this.toolStrip.Location = new System.Drawing.Point(0, 501);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(935, 30);
            this.toolStrip.TabIndex = 316;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripDropDownDisplayItem
            // 
            this.toolStripDropDownDisplayItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownDisplayItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbol,
            this.toolStripSeparator4,
            this.menuItemDiffGraph});
            this.toolStripDropDownDisplayItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownDisplayItem.Image")));
            this.toolStripDropDownDisplayItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
            this.toolStripDropDownDisplayItem.Size = new System.Drawing.Size(44, 27);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(129, 6);
            // 
            // menuItemDiffGraph
            // 
            this.menuItemDiffGraph.Name = "menuItemDiffGraph";
            this.menuItemDiffGraph.Size = new System.Drawing.Size(132, 22);
            this.menuItemDiffGraph.Text = "差分グラフ";
            this.menuItemDiffGraph.Click += new System.EventHandler(this.menuItemDiffGraph_Click);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            this.toolStripComboMinY.DropDownWidth = 60;
            this.toolStripComboMinY.IntegralHeight = false;
            this.toolStripComboMinY.Name = "toolStripComboMinY";
            this.toolStripComboMinY.Size = new System.Drawing.Size(100, 23);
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
            this.toolStripComboMaxY.DropDownWidth = 60;
            this.toolStripComboMaxY.IntegralHeight = false;
            this.toolStripComboMaxY.Name = "toolStripComboMaxY";
            this.toolStripComboMaxY.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
            this.toolStripComboMaxY.TextChanged += new System.EventHandler(this.toolStripComboMaxY_TextChanged);
            // 
            // toolStripSeparatorY2
            // 
            this.toolStripSeparatorY2.Name = "toolStripSeparatorY2";
            this.toolStripSeparatorY2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelMinY2
            // 
            this.toolStripLabelMinY2.Name = "toolStripLabelMinY2";
            this.toolStripLabelMinY2.Size = new System.Drawing.Size(51, 27);
            this.toolStripLabelMinY2.Text = "差分min";
            this.toolStripLabelMinY2.Visible = false;
            // 
            // toolStripComboMinY2
            // 
            this.toolStripComboMinY2.AutoSize = false;
            this.toolStripComboMinY2.DropDownHeight = 135;
            this.toolStripComboMinY2.DropDownWidth = 60;
            this.toolStripComboMinY2.IntegralHeight = false;
            this.toolStripComboMinY2.Name = "toolStripComboMinY2";
            this.toolStripComboMinY2.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboMinY2.ToolTipText = "差分Y軸最小値";
            this.toolStripComboMinY2.Visible = false;
            this.toolStripComboMinY2.TextChanged += new System.EventHandler(this.toolStripComboMinY2_TextChanged);
            // 
            // toolStripLabelMaxY2
            // 
            this.toolStripLabelMaxY2.Name = "toolStripLabelMaxY2";
            this.toolStripLabelMaxY2.Size = new System.Drawing.Size(29, 23);
            this.toolStripLabelMaxY2.Text = "max";
            this.toolStripLabelMaxY2.Visible = false;
            // 
            // toolStripComboMaxY2
            // 
            this.toolStripComboMaxY2.AutoSize = false;
            this.toolStripComboMaxY2.DropDownHeight = 135;
            this.toolStripComboMaxY2.DropDownWidth = 60;
            this.toolStripComboMaxY2.IntegralHeight = false;
            this.toolStripComboMaxY2.Name = "toolStripComboMaxY2";
            this.toolStripComboMaxY2.Size = new System.Drawing.Size(121, 26);
            this.toolStripComboMaxY2.ToolTipText = "差分Y軸最大値";
            this.toolStripComboMaxY2.Visible = false;
            this.toolStripComboMaxY2.TextChanged += new System.EventHandler(this.toolStripComboMaxY2_TextChanged);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(112, 22);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            this.toolStripLabelStatus.Visible = false;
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
            this.graphView.Location = new System.Drawing.Point(-2, 89);
            this.graphView.Name = "graphView";
            this.graphView.ScrollGrace = 0D;
            this.graphView.ScrollMaxX = 0D;
            this.graphView.ScrollMaxY = 0D;
            this.graphView.ScrollMaxY2 = 0D;
            this.graphView.ScrollMinX = 0D;
            this.graphView.ScrollMinY = 0D;
            this.graphView.ScrollMinY2 = 0D;
            this.graphView.Size = new System.Drawing.Size(937, 414);
            this.graphView.TabIndex = 317;
            this.graphView.TabStop = false;
            // 
            // contextMenuGraph
            // 
            this.contextMenuGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemGraphZoomReset});
            this.contextMenuGraph.Name = "contextMenuGraph";
            this.contextMenuGraph.Size = new System.Drawing.Size(166, 26);
            this.contextMenuGraph.Click += new System.EventHandler(this.menuItemGraphZoomReset_Click);
            // 
            // menuItemGraphZoomReset
            // 
            this.menuItemGraphZoomReset.Name = "menuItemGraphZoomReset";
            this.menuItemGraphZoomReset.Size = new System.Drawing.Size(165, 22);
            this.menuItemGraphZoomReset.Text = "拡大表示をリセット";
            // 
            // TabPickupPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.graphView);
            this.Controls.Add(this.toolStrip);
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
            this.Name = "TabPickupPage";
            this.Size = new System.Drawing.Size(935, 531);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPickupPage_Paint);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuGraph.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ToolStrip toolStrip;
        private ZedGraph.ZedGraphControl graphView;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorY2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuGraph;
        private System.Windows.Forms.ToolStripMenuItem menuItemGraphZoomReset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuItemDiffGraph;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMinY2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMinY2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY2;

    }
}
