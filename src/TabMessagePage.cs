/*
 * A UserControl page that shows received messages, sends single commands to a chosen node, and
 * steps through a user-written command script on a timer. Incoming text goes through
 * receiveFunction, which timestamps it, appends it to an optional record file and to a log view
 * capped near 100 lines, and collects sender IDs into the RID combo box. Manual sends pass through
 * strConvertRid and strConvertCmd to owner.sendCommand. The script runner is secTimer_Tick working
 * with nextLine, getCount, getCommand and currentLineRed, all sharing the pos/pos2 cursor into
 * richTextProg. The delegate wrappers at the end move control access onto the UI thread for code
 * that runs elsewhere, such as threadSendPowerReadAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Drawing;
using System.Threading;    // スレッド処理

using System.IO;           // テキストファイル出力



using System.ComponentModel;

namespace NodeMonitor
{
    /// <summary>
    /// Hosts the message tab and is built with its owning MainForm, which supplies the image list,
    /// the is1stOpen flag, setTabImage and the send methods used below.
    /// </summary>
    public class TabMessagePage : UserControl
    {
        /// <summary>
        /// Designer container that owns the timer, tooltips and context menus, so Dispose releases
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SplitContainer splitContainer1;
        private Label labelCount;
        private Button btnStop;
        private CheckBox checkRepeat;
        private Button btnStart;
        private RichTextBox richTextProg;
        /// <summary>
        /// The designer leaves this panel hidden, but its controls still hold state the code reads:
        /// checkDisplayLog starts Checked, so receiveFunction shows messages by default.
        /// </summary>
        private Panel panel2;
        private Button btnClear;
        private RichTextBox richTextLog;
        /// <summary>
        /// Drives the script runner. btnStart_Click starts it at 300 ms, each tick then resets the
        /// interval from option.messageCmdInterval, and funcStop stops it.
        /// </summary>
        private System.Windows.Forms.Timer secTimer;
        private Panel panel3;
        private Button btnLoadProgram;
        private Button btnSaveProgram;
        private ContextMenuStrip contextMenuLog;
        private ToolStripMenuItem menuItemDisplayDate;
        private Button btnSend;
        private Label label2;
        private Label label3;
        private ComboBox comboRid;
        private GroupBox groupSendCmd;
        private TextBox textCmd;
        /// <summary>
        /// Filled in the constructor with one item per listCmd entry, each tagged with its index in
        /// listCmd.
        /// </summary>
        private ContextMenuStrip contextMenuCmd;
        private ToolTip toolTipRid;
        private ToolTip toolTipCmd;
        private ContextMenuStrip contextMenuRid;
        private ToolStripMenuItem menuItemResetNodeList;
        /// <summary>
        /// menuItemDisplayDate_Click keeps this check box and both date menu items in step, but log
        /// formatting reads only menuItemDisplayDate.Checked.
        /// </summary>
        private CheckBox checkDisplayDate;
        private Button btnRecord;
        private Label labelFileName;
        private Label labelImage;
        private CheckBox checkDisplayLog;
        private ToolStripMenuItem menuItemLogClear;
        private ToolStripMenuItem menuItemLoadProgram;
        private ToolStripSeparator toolStripSeparator1;
        private ToolTip toolTip;
        private ToolStripMenuItem menuItemSortNodeList;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabelStatus;
        private ToolStripDropDownButton toolStripDropDownOption;
        private ToolStripMenuItem toolStripMenuItemDisplayDate; //時刻を表示
        private ToolStripMenuItem toolStripMenuItemLogClear;    //ログクリア
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItemLoadProgram; //コマンドファイルを開く...
        private ToolStripLabel toolStripLabelConnect;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonRecord;
        private ToolStripSeparator toolStripSeparator6;

        /// <summary>
        /// Disposes the designer container, and the components registered in it, before the base
        /// control cleanup.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabMessagePage));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelCount = new System.Windows.Forms.Label();
            this.btnSaveProgram = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnLoadProgram = new System.Windows.Forms.Button();
            this.checkRepeat = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.richTextProg = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkDisplayLog = new System.Windows.Forms.CheckBox();
            this.labelImage = new System.Windows.Forms.Label();
            this.labelFileName = new System.Windows.Forms.Label();
            this.checkDisplayDate = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnRecord = new System.Windows.Forms.Button();
            this.richTextLog = new System.Windows.Forms.RichTextBox();
            this.contextMenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemDisplayDate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLogClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemLoadProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.secTimer = new System.Windows.Forms.Timer(this.components);
            this.btnSend = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboRid = new System.Windows.Forms.ComboBox();
            this.contextMenuRid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemSortNodeList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemResetNodeList = new System.Windows.Forms.ToolStripMenuItem();
            this.groupSendCmd = new System.Windows.Forms.GroupBox();
            this.textCmd = new System.Windows.Forms.TextBox();
            this.contextMenuCmd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTipRid = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipCmd = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemDisplayDate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLogClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemLoadProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenuLog.SuspendLayout();
            this.contextMenuRid.SuspendLayout();
            this.groupSendCmd.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 62);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            this.splitContainer1.Panel1.Controls.Add(this.richTextProg);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.richTextLog);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(929, 441);
            this.splitContainer1.SplitterDistance = 254;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.labelCount);
            this.panel3.Controls.Add(this.btnSaveProgram);
            this.panel3.Controls.Add(this.btnStop);
            this.panel3.Controls.Add(this.btnLoadProgram);
            this.panel3.Controls.Add(this.checkRepeat);
            this.panel3.Controls.Add(this.btnStart);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(254, 33);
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
            this.toolTip.SetToolTip(this.btnSaveProgram, "コマンドファイルを保存...");
            this.btnSaveProgram.UseVisualStyleBackColor = true;
            this.btnSaveProgram.Click += new System.EventHandler(this.menuItemSaveProg_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(134, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(33, 23);
            this.btnStop.TabIndex = 1;
            this.btnStop.TabStop = false;
            this.toolTip.SetToolTip(this.btnStop, "コマンド実行停止");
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
            this.toolTip.SetToolTip(this.btnLoadProgram, "コマンドファイルを開く...");
            this.btnLoadProgram.UseVisualStyleBackColor = true;
            this.btnLoadProgram.Click += new System.EventHandler(this.menuItemLoadProg_Click);
            // 
            // checkRepeat
            // 
            this.checkRepeat.Location = new System.Drawing.Point(180, 3);
            this.checkRepeat.Name = "checkRepeat";
            this.checkRepeat.Size = new System.Drawing.Size(40, 25);
            this.checkRepeat.TabIndex = 2;
            this.checkRepeat.TabStop = false;
            this.toolTip.SetToolTip(this.checkRepeat, "リピート実行");
            this.checkRepeat.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(95, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(33, 23);
            this.btnStart.TabIndex = 0;
            this.toolTip.SetToolTip(this.btnStart, "コマンド実行開始");
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // richTextProg
            // 
            this.richTextProg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextProg.BackColor = System.Drawing.SystemColors.Window;
            this.richTextProg.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextProg.Location = new System.Drawing.Point(0, 33);
            this.richTextProg.Name = "richTextProg";
            this.richTextProg.Size = new System.Drawing.Size(254, 408);
            this.richTextProg.TabIndex = 0;
            this.richTextProg.Text = "";
            this.richTextProg.WordWrap = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.checkDisplayLog);
            this.panel2.Controls.Add(this.labelImage);
            this.panel2.Controls.Add(this.labelFileName);
            this.panel2.Controls.Add(this.checkDisplayDate);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnRecord);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(673, 33);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // checkDisplayLog
            // 
            this.checkDisplayLog.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkDisplayLog.Checked = true;
            this.checkDisplayLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDisplayLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkDisplayLog.Location = new System.Drawing.Point(401, 3);
            this.checkDisplayLog.Name = "checkDisplayLog";
            this.checkDisplayLog.Size = new System.Drawing.Size(105, 23);
            this.checkDisplayLog.TabIndex = 0;
            this.checkDisplayLog.TabStop = false;
            this.checkDisplayLog.Text = " メッセージ表示";
            this.checkDisplayLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkDisplayLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.checkDisplayLog, "メッセージログ表示/非表示");
            this.checkDisplayLog.UseVisualStyleBackColor = true;
            this.checkDisplayLog.Visible = false;
            this.checkDisplayLog.CheckedChanged += new System.EventHandler(this.checkDisplayLog_CheckedChanged);
            // 
            // labelImage
            // 
            this.labelImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelImage.Location = new System.Drawing.Point(51, 8);
            this.labelImage.Name = "labelImage";
            this.labelImage.Size = new System.Drawing.Size(15, 12);
            this.labelImage.TabIndex = 3;
            this.labelImage.Text = "Ima";
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFileName.Location = new System.Drawing.Point(72, 8);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(77, 12);
            this.labelFileName.TabIndex = 3;
            this.labelFileName.Text = "labelFileName";
            // 
            // checkDisplayDate
            // 
            this.checkDisplayDate.AutoSize = true;
            this.checkDisplayDate.Location = new System.Drawing.Point(514, 7);
            this.checkDisplayDate.Name = "checkDisplayDate";
            this.checkDisplayDate.Size = new System.Drawing.Size(81, 16);
            this.checkDisplayDate.TabIndex = 1;
            this.checkDisplayDate.TabStop = false;
            this.checkDisplayDate.Text = "時刻を表示";
            this.checkDisplayDate.UseVisualStyleBackColor = true;
            this.checkDisplayDate.Visible = false;
            this.checkDisplayDate.Click += new System.EventHandler(this.menuItemDisplayDate_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(601, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(65, 23);
            this.btnClear.TabIndex = 0;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "ログクリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.Location = new System.Drawing.Point(8, 3);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(35, 23);
            this.btnRecord.TabIndex = 1;
            this.btnRecord.TabStop = false;
            this.toolTip.SetToolTip(this.btnRecord, "メッセージログの記録開始/停止");
            this.btnRecord.UseVisualStyleBackColor = true;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // richTextLog
            // 
            this.richTextLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextLog.BackColor = System.Drawing.SystemColors.Window;
            this.richTextLog.ContextMenuStrip = this.contextMenuLog;
            this.richTextLog.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextLog.Location = new System.Drawing.Point(0, 0);
            this.richTextLog.Name = "richTextLog";
            this.richTextLog.ReadOnly = true;
            this.richTextLog.Size = new System.Drawing.Size(673, 441);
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
            this.toolStripSeparator1,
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
            this.menuItemLogClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
            // 
            // menuItemLoadProgram
            // 
            this.menuItemLoadProgram.Name = "menuItemLoadProgram";
            this.menuItemLoadProgram.Size = new System.Drawing.Size(220, 22);
            this.menuItemLoadProgram.Text = "コマンドファイルを開く...";
            this.menuItemLoadProgram.Click += new System.EventHandler(this.menuItemLoadProg_Click);
            // 
            // secTimer
            // 
            this.secTimer.Tick += new System.EventHandler(this.secTimer_Tick);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(466, 18);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "送信";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(19, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 12);
            this.label2.TabIndex = 85;
            this.label2.Text = "RID:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(198, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 12);
            this.label3.TabIndex = 85;
            this.label3.Text = "CMD:";
            // 
            // comboRid
            // 
            this.comboRid.ContextMenuStrip = this.contextMenuRid;
            this.comboRid.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboRid.FormattingEnabled = true;
            this.comboRid.Location = new System.Drawing.Point(55, 19);
            this.comboRid.Name = "comboRid";
            this.comboRid.Size = new System.Drawing.Size(121, 20);
            this.comboRid.TabIndex = 0;
            this.comboRid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCmd_KeyPress);
            this.comboRid.MouseEnter += new System.EventHandler(this.comboRid_MouseEnter);
            this.comboRid.MouseLeave += new System.EventHandler(this.comboRid_MouseLeave);
            // 
            // contextMenuRid
            // 
            this.contextMenuRid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSortNodeList,
            this.toolStripSeparator2,
            this.menuItemResetNodeList});
            this.contextMenuRid.Name = "contextMenuRid";
            this.contextMenuRid.Size = new System.Drawing.Size(235, 54);
            // 
            // menuItemSortNodeList
            // 
            this.menuItemSortNodeList.Name = "menuItemSortNodeList";
            this.menuItemSortNodeList.Size = new System.Drawing.Size(234, 22);
            this.menuItemSortNodeList.Text = "ノードリストをID順にソート";
            this.menuItemSortNodeList.Click += new System.EventHandler(this.menuItemSortNodeList_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(231, 6);
            // 
            // menuItemResetNodeList
            // 
            this.menuItemResetNodeList.Name = "menuItemResetNodeList";
            this.menuItemResetNodeList.Size = new System.Drawing.Size(234, 22);
            this.menuItemResetNodeList.Text = "ノードリストをリセット";
            this.menuItemResetNodeList.Click += new System.EventHandler(this.menuItemResetNodeList_Click);
            // 
            // groupSendCmd
            // 
            this.groupSendCmd.Controls.Add(this.textCmd);
            this.groupSendCmd.Controls.Add(this.comboRid);
            this.groupSendCmd.Controls.Add(this.label2);
            this.groupSendCmd.Controls.Add(this.btnSend);
            this.groupSendCmd.Controls.Add(this.label3);
            this.groupSendCmd.Location = new System.Drawing.Point(10, 3);
            this.groupSendCmd.Name = "groupSendCmd";
            this.groupSendCmd.Size = new System.Drawing.Size(560, 52);
            this.groupSendCmd.TabIndex = 0;
            this.groupSendCmd.TabStop = false;
            // 
            // textCmd
            // 
            this.textCmd.ContextMenuStrip = this.contextMenuCmd;
            this.textCmd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textCmd.Location = new System.Drawing.Point(240, 20);
            this.textCmd.Name = "textCmd";
            this.textCmd.Size = new System.Drawing.Size(206, 19);
            this.textCmd.TabIndex = 1;
            this.textCmd.TextChanged += new System.EventHandler(this.textCmd_TextChanged);
            this.textCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCmd_KeyPress);
            this.textCmd.MouseEnter += new System.EventHandler(this.textCmd_MouseEnter);
            this.textCmd.MouseLeave += new System.EventHandler(this.textCmd_MouseLeave);
            // 
            // contextMenuCmd
            // 
            this.contextMenuCmd.Name = "contextMenuCmd";
            this.contextMenuCmd.Size = new System.Drawing.Size(61, 4);
            this.contextMenuCmd.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuCmd_Opening);
            // 
            // toolTipRid
            // 
            this.toolTipRid.AutomaticDelay = 10;
            this.toolTipRid.AutoPopDelay = 10000;
            this.toolTipRid.InitialDelay = 10;
            this.toolTipRid.ReshowDelay = 2;
            this.toolTipRid.ShowAlways = true;
            // 
            // toolTipCmd
            // 
            this.toolTipCmd.AutomaticDelay = 10;
            this.toolTipCmd.AutoPopDelay = 10000;
            this.toolTipCmd.InitialDelay = 10;
            this.toolTipCmd.ReshowDelay = 2;
            this.toolTipCmd.ShowAlways = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownOption,
            this.toolStripSeparator3,
            this.toolStripLabelConnect,
            this.toolStripSeparator4,
            this.toolStripButtonRecord,
            this.toolStripSeparator6,
            this.toolStripLabelStatus});
            this.toolStrip1.Location = new System.Drawing.Point(0, 506);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(935, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownOption
            // 
            this.toolStripDropDownOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDisplayDate,
            this.toolStripMenuItemLogClear,
            this.toolStripSeparator5,
            this.toolStripMenuItemLoadProgram});
            this.toolStripDropDownOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownOption.Image")));
            this.toolStripDropDownOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownOption.Name = "toolStripDropDownOption";
            this.toolStripDropDownOption.Size = new System.Drawing.Size(45, 22);
            this.toolStripDropDownOption.Text = "設定";
            // 
            // toolStripMenuItemDisplayDate
            // 
            this.toolStripMenuItemDisplayDate.Name = "toolStripMenuItemDisplayDate";
            this.toolStripMenuItemDisplayDate.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemDisplayDate.Text = "時刻を表示";
            this.toolStripMenuItemDisplayDate.Click += new System.EventHandler(this.menuItemDisplayDate_Click);
            // 
            // toolStripMenuItemLogClear
            // 
            this.toolStripMenuItemLogClear.Name = "toolStripMenuItemLogClear";
            this.toolStripMenuItemLogClear.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemLogClear.Text = "ログクリア";
            this.toolStripMenuItemLogClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(217, 6);
            // 
            // toolStripMenuItemLoadProgram
            // 
            this.toolStripMenuItemLoadProgram.Name = "toolStripMenuItemLoadProgram";
            this.toolStripMenuItemLoadProgram.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItemLoadProgram.Text = "コマンドファイルを開く...";
            this.toolStripMenuItemLoadProgram.Click += new System.EventHandler(this.menuItemLoadProg_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonRecord
            // 
            this.toolStripButtonRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRecord.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRecord.Image")));
            this.toolStripButtonRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRecord.Name = "toolStripButtonRecord";
            this.toolStripButtonRecord.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRecord.Text = "toolStripButton1";
            this.toolStripButtonRecord.ToolTipText = "メッセージの記録開始/停止";
            this.toolStripButtonRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(127, 22);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            // 
            // TabMessagePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupSendCmd);
            this.Controls.Add(this.splitContainer1);
            this.Name = "TabMessagePage";
            this.Size = new System.Drawing.Size(935, 531);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuLog.ResumeLayout(false);
            this.contextMenuRid.ResumeLayout(false);
            this.groupSendCmd.ResumeLayout(false);
            this.groupSendCmd.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        /* 画像ファイル一覧 */
        private Image imagePlay = Image.FromFile("playProgram.png");
        /// <summary>
        /// These field initializers run before the constructor body and load files by relative
        /// path, so the path resolves against the process's current directory. A missing file makes
        /// Image.FromFile throw, and the page is then not constructed.
        /// </summary>
        private Image imageStop = Image.FromFile("StopHS.png");
        private Image imageRecord = Image.FromFile("RecordHS.png");
        private Image imageLogDisplay = Image.FromFile("logDisplay.png");
        private Image imageSave = Image.FromFile("save.png");
        private Image imageOpen = Image.FromFile("open.png");
        private Image imageRepeat = Image.FromFile("repeat.png");


        /// <summary>
        /// Supplies imageList, is1stOpen, setTabImage, sendCommand and sendSerialAddCrc to this
        /// page.
        /// </summary>
        private MainForm owner;         //userControlの、親フォーム(プロパティ)
        /// <summary>
        /// Read on every timer tick for messageCmdInterval.
        /// </summary>
        private OptionClass option;     //optionクラス(プロパティ)
        /// <summary>
        /// pos and pos2 bound the script line being run. pos is its first character and pos2 its
        /// end, which is either the index of its '\n' or the text length. nextLine, getCount,
        /// getCommand and currentLineRed all read and move them.
        /// </summary>
        private int pos;                //RichTextBoxの現在行のインデックス
        private int pos2;               //RichTextBoxの次行のインデックス
        /// <summary>
        /// Number of ticks still to wait before the next script line. secTimer_Tick sets it from a
        /// number line and counts it down.
        /// </summary>
        private int secCount;           //Timerカウント
        /// <summary>
        /// Mirrors the node entries added to comboRid, keyed by SID, so menuItemSortNodeList_Click
        /// can rebuild the list in ascending ID order. It is cleared together with the combo.
        /// </summary>
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();   //id一覧登録用
        /// <summary>
        /// Set only after btnRecord_Click has opened recordFileName successfully. While it is true,
        /// receiveFunction appends each message to that file.
        /// </summary>
        private bool isRecording;       //記録中か
        private string recordFileName = "";   //記録ファイル名
        private string appDir;          //実行ファイル場所
        private List<string> listNames = new List<string>();                //名称一覧
        /// <summary>
        /// Each entry is a two-element list: the menu label, then the command text. The constructor
        /// fills it from the command file or from the built-in table.
        /// </summary>
        private List<List<string>> listCmd = new List<List<string>>();      //コマンド一覧（名称，内容）


        //コンストラクタ
        public TabMessagePage(MainForm o, int num, OptionClass op, string appPath)
        {
            owner = o;
            option = op;
            appDir = appPath;

            //デザイナによる初期化
            InitializeComponent();

            //画像読み込み
            btnStart.Image = imagePlay;
            btnStop.Image= imageStop;
            btnRecord.Image = imageRecord;
            btnLoadProgram.Image = imageOpen;
            btnSaveProgram.Image = imageSave;
            menuItemLoadProgram.Image = imageOpen;
            toolStripMenuItemLoadProgram.Image = imageOpen;
            checkRepeat.Image = imageRepeat;
            toolStripButtonRecord.Image = imageRecord;

            //メニュー設定
            menuItemDisplayDate.Checked = true;
            // All three date toggles start checked, so log lines are timestamped until the user
            // turns this off.
            toolStripMenuItemDisplayDate.Checked = true;
            checkDisplayDate.Checked = true;

            //各種初期化
            splitContainer1.SplitterDistance = 0;
            // The splitter was just set to 0, which collapses the script pane (the designer allows
            // a zero minimum size) until menuItemLoadProg_Click widens it. The cursor and
            // countdown start at the beginning.
            pos = 0;
            pos2 = 0;
            secCount = 0;
            labelCount.Text = "";
            // Stop stays disabled until btnStart_Click runs a script.
            btnStop.Enabled = false;
            
            //画像初期化
            labelFileName.Text = "";
            toolStripLabelStatus.Text = "";
            labelImage.Text = "";

            // The display toggle takes its icon from the owner's image list, so owner must already
            // be assigned above.
            checkDisplayLog.ImageList = owner.imageList;
            checkDisplayLog.ImageIndex = 0;

            richTextProg.LanguageOption = RichTextBoxLanguageOptions.DualFont;
            
            /*-------------------------------------------設定ここから---------------------------------------*/
            //サンプル用ファイル格納
            if (!File.Exists(appDir + CONFIG.FILE_NAME_MESSAGE_COMMAND) && File.Exists(CONFIG.FILE_NAME_MESSAGE_COMMAND_SOURCE))
            {
                // The sample command file is copied in only when the page's own copy is missing
                // and the source exists, so an existing file is never overwritten.
                File.Copy(CONFIG.FILE_NAME_MESSAGE_COMMAND_SOURCE, appDir + CONFIG.FILE_NAME_MESSAGE_COMMAND);
            }

            //コマンドをファイルから作成
            if (File.Exists(appDir + CONFIG.FILE_NAME_MESSAGE_COMMAND))
            {
                int commaIndex;
                string input, name, cmd;
                
                // Read with Japanese code page 932, the encoding the save and record writers also
                // use. Each line has the form name,command, optionally followed by more
                // comma-separated text.
                StreamReader sr = new StreamReader(appDir + CONFIG.FILE_NAME_MESSAGE_COMMAND, Encoding.GetEncoding(932));

				while (sr.EndOfStream == false)
                {
                    input = sr.ReadLine();
                    commaIndex = input.IndexOf(",");

                    // Lines with no comma, or whose comma is the first character, have no name and
                    // are skipped.
                    if (commaIndex > 0)
                    {
                        name = input.Substring(0, commaIndex);
                        cmd = input.Substring(commaIndex + 1);

                        // Half-width spaces, full-width spaces and tabs are stripped from the
                        // command only, so '0x20 00 01' becomes '0x200001'. The name keeps its
                        // spacing.
                        cmd = cmd.Replace(" ", "");
                        cmd = cmd.Replace("　", "");
                        cmd = cmd.Replace("\t", "");

                        // A command left empty after stripping drops the line. Otherwise the text
                        // from any further comma onward is cut off, so '0x2000,note' keeps
                        // '0x2000'.
                        if (cmd.Length > 0)
                        {
                            commaIndex = cmd.IndexOf(",");
                            if (commaIndex > 0)
                            {
                                cmd = cmd.Substring(0, commaIndex);
                            }

                            List<string> l = new List<string> { name, cmd };
                            listCmd.Add(l);
                        }
                    }
                }
                sr.Close();
            }

            //作成に失敗したらここで固定作成
            else
            {
                // This built-in table of sixteen entries is used only when the command file is
                // absent. A file that exists but yields no valid lines leaves the menu empty.
                List<string> l0 = new List<string> { "CO2 読み出し", "0x200001000000000000000000" };
                listCmd.Add(l0);

                List<string> l1 = new List<string> { "CO2 定期送信設定 読出し", "0x20F101000000000000001100" };
                listCmd.Add(l1);

                List<string> l2 = new List<string> { "CO2 定期送信設定 書込み", "0x20F10200000000000000110*" };
                listCmd.Add(l2);

                List<string> l3 = new List<string> { "CO2 高度設定 読出し", "0x200101000000000000000000" };
                listCmd.Add(l3);

                List<string> l4 = new List<string> { "CO2 高度設定 書込み", "0x20010200000000000000****" };
                listCmd.Add(l4);

                List<string> l5 = new List<string> { "電力 接続センサ 読出し", "0x21F200000100000000000000" };
                listCmd.Add(l5);

                List<string> l6 = new List<string> { "電力 定期送信設定 読出し", "0x21F100000100000000001100" };
                listCmd.Add(l6);

                List<string> l7 = new List<string> { "電力 定期送信設定 書込み", "0x21F10000020000000000110*" };
                listCmd.Add(l7);

                List<string> l8 = new List<string> { "電力 積算電力量 読出し", "0x210800*00100000000000000" };
                listCmd.Add(l8);

                List<string> l9 = new List<string> { "電力 有効電力 読出し", "0x210400*00100000000000000" };
                listCmd.Add(l9);

                List<string> l10 = new List<string> { "電力 P1-P2間電圧 読出し", "0x210000*00100000000000000" };
                listCmd.Add(l10);

                List<string> l11 = new List<string> { "電力 P2-P3間電圧 読出し", "0x210100*00100000000000000" };
                listCmd.Add(l11);

                List<string> l12 = new List<string> { "電力 I1電流 読出し", "0x210200*00100000000000000" };
                listCmd.Add(l12);

                List<string> l13 = new List<string> { "電力 I2電流 読出し", "0x210300*00100000000000000" };
                listCmd.Add(l13);

                List<string> l14 = new List<string> { "電力 力率 読出し", "0x210600*00100000000000000" };
                listCmd.Add(l14);

                List<string> l15 = new List<string> { "電力 周波数 読出し", "0x210700*00100000000000000" };
                listCmd.Add(l15);
            }

            // Items are added in listCmd order and tagged with their index, which
            // contextMenuCmdItem_Click uses to look the command back up.
            for (int i = 0; i < listCmd.Count; i++)
            {
                List<string> l = listCmd.ElementAt(i);
                ToolStripItem t = contextMenuCmd.Items.Add(l.ElementAt(0));
                t.Tag = i;
                t.Click += new EventHandler(contextMenuCmdItem_Click);
            }
        }

        //接続先情報を設定（オーナーから呼ばれる）
        public void setConnectString(string strConnect)
        {
            toolStripLabelConnect.Text = strConnect;
        }

        //送信コマンド選択メニュー: アイテム選択時の処理
        private void contextMenuCmdItem_Click(object sender, EventArgs e)
        {
            // Tag holds the listCmd index assigned in the constructor.
            ToolStripItem t = (ToolStripItem)sender;
            List<string> l = listCmd.ElementAt((int)t.Tag);
            textCmd.Text = l.ElementAt(1);

            // When the command has '*' placeholders, the span from the first to the last one is
            // selected and focused, so typing replaces it. For '0x20010200000000000000****' that
            // is Select(22, 4); for '0x210800*00100000000000000' it is Select(8, 1). Commands
            // without '*' just fill the box.
            int pos1 = textCmd.Text.IndexOf("*");
            int pos2 = textCmd.Text.LastIndexOf("*");
            if ((pos1 >= 0) && (pos2 >= 0) && (pos1 <= pos2))
            {
                textCmd.Select(pos1, (pos2 - pos1 + 1));
                textCmd.Focus();
            }
        }

        //記録中かどうか返す
        public bool getIsRecording()
        {
            return isRecording;
        }

        //ログクリア
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Shared by the clear button and both log-clear menu items.
            LogTextClear();
            LogFocus();
        }

        //コマンドファイルを開く
        private void menuItemLoadProg_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "コマンドファイルを開く";
            // The dialog starts in the Documents folder only while owner.is1stOpen is set. A
            // confirmed dialog clears the flag, so later dialogs here and in the other handlers
            // that test it keep their default starting folder.
            if (owner.is1stOpen)
            {
                //メモリのドキュメントフォルダを初期フォルダに設定する方法
                openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                owner.is1stOpen = false;

                try
                {
                    // Any failure opening or reading the file is caught and only shows a message
                    // box.
                    StreamReader sr = new StreamReader(openFileDialog.FileName);

                    //スプリッターの調整
                    if (splitContainer1.SplitterDistance < 5)
                    {
                        // A pane narrower than 5 pixels, such as the 0 set in the constructor, is
                        // widened to 350 so the loaded script is visible. A width the user chose
                        // is kept.
                        splitContainer1.SplitterDistance = 350;
                    }

                    //リッチテキストに表示
                    richTextProg.Text = sr.ReadToEnd();

                    sr.Close();

                    ProgFocus();
                }
                catch
                {
                    MessageBox.Show(this, "指定したファイルを開けませんでした", "FILE OPEN ERROR", MessageBoxButtons.OK);
                }
            }
        }

        //コマンドファイルを保存
        private void menuItemSaveProg_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "コマンドファイルの保存";

            if (owner.is1stOpen)
            {
                //メモリのドキュメントフォルダを初期フォルダに設定する方法
                saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                owner.is1stOpen = false;

                try
                {
                    // Overwrites the chosen file with the script text in code page 932. Errors are
                    // reported by message box.
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName, false, Encoding.GetEncoding(932));

                    sw.Write(richTextProg.Text);
                    sw.Close();

                    ProgFocus();
                }
                catch
                {
                    MessageBox.Show(this, "ファイル保存中にエラーが発生しました。", "FILE ERROR", MessageBoxButtons.OK);
                }
            }
        }


        //メニュー:時刻表示チェックボックス時の処理
        private void menuItemDisplayDate_Click(object sender, EventArgs e)
        {
            // The context-menu item holds the master state. Its toggled value is copied to the
            // tool strip item and the check box, so a click on any of the three leaves all of them
            // equal.
            menuItemDisplayDate.Checked = !menuItemDisplayDate.Checked;
            toolStripMenuItemDisplayDate.Checked = menuItemDisplayDate.Checked;
            checkDisplayDate.Checked = menuItemDisplayDate.Checked;
        }

        /// <summary>
        /// Handles one received message line with its receive time: records it, shows it, and
        /// registers the sending node. Any exception in here is swallowed by the outer catch, so
        /// malformed input is dropped without notice.
        /// </summary>
        public void receiveFunction(string str, DateTime thisTime)
        {
            try
            {
                // The trailing ' ,' makes the timestamp a first CSV field in the record file,
                // followed by the message as received. No line break is added here.
                string strDateTime = thisTime.ToString("yyyy/MM/dd HH:mm:ss.fff ,");

                if (isRecording)
                {
                    // The record file is reopened in append mode and closed for every message, so
                    // it is not held open between messages. Write errors are ignored so that
                    // display still happens.
                    if (recordFileName.Equals("") == false)
                    {
                        try
                        {
                            //記録ファイルに書き出し
                            StreamWriter sw = new StreamWriter(recordFileName, true, Encoding.GetEncoding(932));
                            sw.Write(strDateTime + str);
                            sw.Close();
                        }
                        catch
                        {
                        }
                    }
                }


                // With the display toggle off, nothing is appended to the view. Recording above is
                // unaffected.
                if (checkDisplayLog.Checked)
                {
                    if (menuItemDisplayDate.Checked)
                    {
                        LogAppendText(strDateTime + str);
                    }
                    else
                    {
                        LogAppendText(str);
                    }

                    //リッチテキストボックスの表示行数が多ければ古い行を消していく
                    if (LogLinesLength() > 100)
                    {
                        // Once the view exceeds 100 lines, the text up to and including the first
                        // '\n' is removed. A first line that is empty, with its newline at index
                        // 0, is left in place.
                        int pos = GetLogText().IndexOf("\n");
                        if (pos > 0)
                        {
                            // The oldest line is selected and replaced by nothing; reassigning the
                            // whole Text takes most of a second under Mono. The caret is then moved
                            // back to the end to keep the newest messages in view.
                            LogSelect(0, pos + 1);
                            LogText("");
                            LogSelect(LogTextLength(), 0);
                        }
                    }
                }

                //受信データandリストチェック
                if ((str.Length == 102) || (str.Length == 113))
                {
                    // Only lines of exactly 102 or 113 characters are parsed. The two characters
                    // six past 'SID:' are read as a hex sender ID, and the 12 characters after
                    // 'MSG:' hold the message, whose characters 2 and 3 are its hex class; a
                    // message starting '0x20' gives class 0x20. Conversion failures throw into the
                    // outer catch.
                    string strSid = str.Substring(str.IndexOf("SID:", 0) + 6, 2);
                    string strMsg = str.Substring(str.IndexOf("MSG:", 0) + 4, 12);

                    string strCls = strMsg.Substring(2, 2);

                    int sid = Convert.ToInt32(strSid, 16);
                    int cls = Convert.ToInt32(strCls, 16);

                    // Two hex digits give 0 to 255, and 255 is excluded here.
                    if ((sid <= 254) && (sid >= 0))
                    {
                        // Each recognised class adds 'sid:label' to both comboRid and dictIdList,
                        // with the SID in decimal, only when that exact string is not yet in the
                        // combo. Classes 0x21 and 0x28 produce the same label. strConvertRid later
                        // turns the decimal prefix back into hex.
                        switch (cls)
                        {
                            case 0x20:
                                string strListNodeCO2 = sid.ToString() + ":CO2";
                                if (comboRid.Items.Contains(strListNodeCO2) == false)
                                {
                                    ComboRidItemAdd(strListNodeCO2);
                                    dictIdList.Add(sid, strListNodeCO2);
                                }
                                break;
                            case 0x21:
                                string strListNodePower = sid.ToString() + ":電力";
                                if (comboRid.Items.Contains(strListNodePower) == false)
                                {
                                    ComboRidItemAdd(strListNodePower);
                                    dictIdList.Add(sid, strListNodePower);
                                }
                                break;
                            case 0x22:
                                string strListNodeCompoF = sid.ToString() + ":CompoWay/F";
                                if (comboRid.Items.Contains(strListNodeCompoF) == false)
                                {
                                    ComboRidItemAdd(strListNodeCompoF);
                                    dictIdList.Add(sid, strListNodeCompoF);
                                }
                                break;
                            case 0x28:
                                string strListNodePower2 = sid.ToString() + ":電力";
                                if (comboRid.Items.Contains(strListNodePower2) == false)
                                {
                                    ComboRidItemAdd(strListNodePower2);
                                    dictIdList.Add(sid, strListNodePower2);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch
            {

            }

        }

        //開始
        private void btnStart_Click(object sender, EventArgs e)
        {
            // While a script runs, the script text is read-only and loading and saving are
            // disabled, so the text that pos and pos2 index into does not change under them.
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            btnLoadProgram.Enabled = false;
            btnSaveProgram.Enabled = false;
            richTextProg.ReadOnly = true;

            //プログラム初期化
            secCount = 0;
            // With secCount at 0, the first tick runs a line at once. With pos2 at 0, nextLine
            // lands on the first non-empty line.
            pos2 = 0;

            //タイマー処理開始
            secTimer.Interval = 300;
            // The first tick comes after 300 ms. secTimer_Tick then switches the timer to the
            // configured interval.
            secTimer.Start();
            
            LogFocus();
        }

        //停止
        private void btnStop_Click(object sender, EventArgs e)
        {
            funcStop();
            LogFocus();
        }

        //コマンド実行停止時の処理
        private void funcStop()
        {
            // Also called by secTimer_Tick when a non-repeating script ends. The script is
            // recoloured black, the cursor returns to the top, and the controls locked by
            // btnStart_Click are released.
            secTimer.Stop();

            //全部黒色に戻す
            richTextProg.Select(0, richTextProg.Text.Length);
            richTextProg.SelectionColor = Color.Black;
            richTextProg.Select(0, 0);

            richTextProg.ReadOnly = false;

            pos2 = 0;
            labelCount.Text = "";

            btnStart.Enabled = true;
            btnStop.Enabled = false;
            btnLoadProgram.Enabled = true;
            btnSaveProgram.Enabled = true;
        }

        //記録開始/停止
        private void btnRecord_Click(object sender, EventArgs e)
        {
            // Toggles recording. Stopping clears the flag and indicators. recordFileName keeps its
            // value, but receiveFunction ignores it while isRecording is false.
            if (isRecording)
            {
                isRecording = false;
                btnRecord.Image = imageRecord;
                toolStripButtonRecord.Image = imageRecord;
                labelImage.Image = null;
                labelFileName.Text = "";
                toolStripLabelStatus.Text = "";
                toolStripLabelStatus.Image = null;
                if (checkDisplayLog.Checked)
                {
                    owner.setTabImage("メッセージ", -1);
                }
                else
                {
                    owner.setTabImage("メッセージ", -1);
                }
                
            }
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                if (owner.is1stOpen)
                {
                    //メモリのドキュメントフォルダを初期フォルダに設定する方法
                    saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }

                saveFileDialog.Filter = "csv file (*.csv)|*.csv";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.Title = "保存先ファイルの指定";
                saveFileDialog.OverwritePrompt = false;										// 「上書き保存の確認」ダイアログを非表示にする

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        recordFileName = saveFileDialog.FileName;

                        // The file is opened once in append mode, which creates it if missing, to
                        // confirm it is writable before recording is switched on. If this throws,
                        // recording stays off and only the message box appears.
                        StreamWriter sw = new StreamWriter(recordFileName, true, Encoding.GetEncoding(932));
                        Thread.Sleep(200);
                        sw.Close();

                        owner.is1stOpen = false;

                        // The recording flag, stop icon, file-name labels and tab image are set
                        // only after that check has succeeded.
                        isRecording = true;
                        btnRecord.Image = imageStop;
                        toolStripButtonRecord.Image = imageStop;
                        labelImage.Image = imageRecord;
                        labelFileName.Text = "\"" + recordFileName + "\"";
                        toolStripLabelStatus.Text = "\"" + recordFileName + "\"";
                        toolStripLabelStatus.Image = imageRecord;
                        // setTabImage receives 1 while recording and -1 otherwise, always for the
                        // same tab name.
                        owner.setTabImage("メッセージ", 1);
                    }
                    catch
                    {
                        MessageBox.Show(this, "指定したファイルを開けませんでした", "FILE OPEN ERROR", MessageBoxButtons.OK);
                    }
                }
            }

            LogFocus();
        }

        //メッセージ表示の有無(非表示にすると、表示処理を行わずに負荷を抑える)
        private void checkDisplayLog_CheckedChanged(object sender, EventArgs e)
        {
            // The tab image is left alone while recording, so the indicator set by btnRecord_Click
            // is not overwritten.
            if (!isRecording)
            {
                if (checkDisplayLog.Checked)
                {
                    owner.setTabImage("メッセージ", -1);
                }
                else
                {
                    owner.setTabImage("メッセージ", -1);
                }
            }

            LogFocus();
        }


        //タイマ 「Wait:x sec」の文字の表示・非表示
        private void secTimer_Tick(object sender, EventArgs e)
        {
            int interval;
            // The interval is re-read on every tick, so a changed option takes effect on the next
            // tick. Text that is not an integer falls back to 1000 ms.
            if (int.TryParse(option.messageCmdInterval, out interval) == false)
            {
                interval = 1000;
            }

            secTimer.Interval = interval;

            // Skips a tick that is handled after funcStop has stopped the timer.
            if (secTimer.Enabled)
            {
                secCount--;
                if (secCount > 0)
                {
                    // The countdown is shown in seconds only when each tick is exactly 1000 ms. At
                    // other intervals the label stays blank while waiting.
                    if (interval == 1000)
                    {
                        labelCount.Text = "Wait: " + secCount.ToString() + " sec";
                    }
                    else
                    {
                        labelCount.Text = "";
                    }
                }
                else
                {
                    labelCount.Text = "";
                }

                if (secCount <= 0)
                {
                    // nextLine returns 1 when no line remains after the current one. With repeat
                    // on, the cursor returns to 0 and the first line runs in this same tick;
                    // otherwise the run stops here.
                    if (nextLine() == 1)
                    {
                        //---------------ここが終了動作＆リピート動作----------------
                        if (checkRepeat.Checked)
                        {
                            //リピートの場合
                            secCount = 0;
                            pos2 = 0;
                        }
                        else
                        {
                            //リピートじゃない場合
                            funcStop();
                            return;
                        }
                    }
                    currentLineRed();

                    int ret;
                    // A line that is an integer n is a wait, and getCount returns n-1 because this
                    // tick already counts as one interval. For example, '5' sets secCount to 4,
                    // the following ticks show 3, 2 and 1, and the next line runs on the tick that
                    // reaches 0, five intervals after the previous command.
                    ret = getCount();

                    if (ret > 0)
                    {
                        secCount = ret;
                    }
                    else
                    {
                        // Any other line is sent through owner.sendSerialAddCrc as its trimmed
                        // text plus CRLF. A blank line yields exactly "\r\n" and is not sent.
                        if (getCommand().Equals("\r\n") == false)
                        {
                            owner.sendSerialAddCrc(getCommand());
                        }
                    }
                }
            }
        }

        //待機時間を取得
        private int getCount()
        {
            // Finds the line around pos2 by walking pos back to just after the previous '\n' and
            // pos2 forward to the next '\n' or the end. It then selects that line and parses it
            // whole as an integer, returning 0 when it is not one.
            int intRet = 0;

            pos = pos2;
            while ((pos > 0) && (richTextProg.Text[pos - 1] != '\n'))
            {
                pos--;
            }
            while ((pos2 < richTextProg.Text.Length) && (richTextProg.Text[pos2] != '\n'))
            {
                pos2++;
            }

            richTextProg.Select(pos, pos2 - pos);

            string str = richTextProg.Text.Substring(pos, pos2 - pos);
            
            if (int.TryParse(str, out intRet))
            {
                intRet--;
            }

            return intRet;
        }

        //コマンドを取得
        private string getCommand()
        {
            // Finds the line the same way as getCount, so once nextLine has placed pos2 it selects
            // the line without moving. Newlines, carriage returns and spaces are trimmed from both
            // ends before the CRLF is appended.
            string str = "";

            pos = pos2;
            while ((pos > 0) && (richTextProg.Text[pos - 1] != '\n'))
            {
                pos--;
            }
            while ((pos2 < richTextProg.Text.Length) && (richTextProg.Text[pos2] != '\n'))
            {
                pos2++;
            }

            richTextProg.Select(pos, pos2 - pos);

            str = richTextProg.Text.Substring(pos, pos2 - pos);

            str = str.TrimStart(new char[] { '\n', '\r', ' ' });
            str = str.TrimEnd(new char[] { '\n', '\r', ' ' });
            str += "\r\n";

            return str;
        }

        //現在行を赤色にする
        private void currentLineRed()
        {
            //赤色にする
            pos = pos2;
            while ((pos > 0) && (richTextProg.Text[pos - 1] != '\n'))
            {
                pos--;
            }
            while ((pos2 < richTextProg.Text.Length) && (richTextProg.Text[pos2] != '\n'))
            {
                pos2++;
            }

            // The whole script turns gray and only the current line turns red, so the running line
            // stands out. funcStop restores black.
            richTextProg.Select(0, richTextProg.Text.Length);
            richTextProg.SelectionColor = Color.Gray;
            richTextProg.Select(pos, pos2 - pos);
            richTextProg.SelectionColor = Color.Red;
        }

        //次行に移動する
        private int nextLine()
        {
            int intRet = 0;
            
            bool next = true;

            // Advancing needs text at least two characters past the current end. pos2 steps past
            // the '\n' that ends the current line, then the loop expands to the line around it.
            // Empty lines, and one-character lines holding '1', are skipped by stepping again
            // while more text follows. For 'A\nB' the first call from 0 gives pos 0, pos2 1, the
            // next gives 2, 3, and the third returns 1 without moving.
            if ((pos2 + 1) < richTextProg.Text.Length)
            {

                pos2++;
                pos = pos2;
                do
                {
                    next = false;
                    
                    while ((pos > 0) && (richTextProg.Text[pos - 1] != '\n'))
                    {
                        pos--;
                    }
                    while ((pos2 < richTextProg.Text.Length) && (richTextProg.Text[pos2] != '\n'))
                    {
                        pos2++;
                    }

                    if (((pos2 + 1) < richTextProg.Text.Length) && (pos == pos2))
                    {
                        pos2++;
                        pos = pos2;
                        next = true;
                    }

                    if (
                        ((pos2 + 1) < richTextProg.Text.Length) &&
                        (pos + 1 == pos2) &&
                        (richTextProg.Text[pos] == '1')
                        )
                    {
                        pos2++;
                        pos = pos2;
                        next = true;
                    }
                } while (next);
            }
            else
            {
                intRet = 1;
                return intRet;
            }

            richTextProg.Select(pos2, 0);

            return intRet;
        }

        #region コマンド入力エリアテキストボックス変更イベント
        //コマンド入力エリアテキストボックス変更イベント
        private void textCmd_TextChanged(object sender, EventArgs e)
        {
            // Colours the text red unless it has a complete command's length: 26 characters with
            // the '0x' prefix, or 24 without it, since strConvertCmd adds the prefix when missing.
            // The bulk-read text set by menuItemPowerReadAll_Click is always shown normally.
            if (textCmd.Text.Equals("(電力 一括読出し)"))
            {
                textCmd.ForeColor = SystemColors.WindowText;
            }
            else if ((textCmd.Text.Length >= 2) && textCmd.Text.Substring(0, 2).Equals("0x"))
            {
                if (textCmd.Text.Length == 26)
                {
                    textCmd.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    textCmd.ForeColor = Color.Red;
                }
            }
            else
            {
                if (textCmd.Text.Length == 24)
                {
                    textCmd.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    textCmd.ForeColor = Color.Red;
                }
            }
        }

        //送信ボタン
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The bulk-read text itself is never sent. Instead it starts a background thread that
            // sends eight fixed commands. Any other text goes out once through owner.sendCommand
            // with the converted RID and command.
            if (textCmd.Text.Equals("(電力 一括読出し)"))
            {
                Thread t = new Thread(threadSendPowerReadAll);
                t.Start();
            }
            else
            {
                owner.sendCommand(strConvertRid(), strConvertCmd());
            }

            LogFocus();
        }

        //電力 一括読出し
        private void threadSendPowerReadAll()
        {
            // Runs on its own thread, so the pauses do not block the UI. strConvertRid is
            // evaluated for each send and reads comboRid through the marshalled ComboRidText. A
            // selection changed during the roughly 3.5 seconds of sends therefore changes the
            // target of the later commands. The eight commands equal the last eight entries of the
            // built-in table.
            int interval = 500;

            owner.sendCommand(strConvertRid(), "0x210800*00100000000000000");
            Thread.Sleep(interval);
            owner.sendCommand(strConvertRid(), "0x210400*00100000000000000");

            Thread.Sleep(interval);
            owner.sendCommand(strConvertRid(), "0x210000*00100000000000000");
            Thread.Sleep(interval);
            owner.sendCommand(strConvertRid(), "0x210100*00100000000000000");
            Thread.Sleep(interval);
            owner.sendCommand(strConvertRid(), "0x210200*00100000000000000");
            Thread.Sleep(interval);
            owner.sendCommand(strConvertRid(), "0x210300*00100000000000000");

            Thread.Sleep(interval);
            owner.sendCommand(strConvertRid(), "0x210600*00100000000000000");
            Thread.Sleep(interval);
            owner.sendCommand(strConvertRid(), "0x210700*00100000000000000");
        }
        //送信RIDの文字列変換
        private String strConvertRid()
        {
            // Maps the RID box to a hex target. Empty gives '0xFF'. A decimal number, alone or
            // before a ':' as in the '12:CO2' entries receiveFunction adds, becomes '0x0C'. Text
            // whose leading part is not an integer is passed through whole and unchanged.
            string sendRid = "";
            
            if (ComboRidText().Equals(""))
            {
                sendRid = "0xFF";
            }
            else
            {
                int n;
                if (ComboRidText().IndexOf(":") >= 0)
                {
                    sendRid = ComboRidText().Substring(0, ComboRidText().IndexOf(":"));

                    if (int.TryParse(sendRid, out n))
                    {
                        // X2 pads to at least two hex digits, so 5 gives '0x05' and 300 gives
                        // '0x12C'.
                        sendRid = "0x" + n.ToString("X2");
                    }
                    else
                    {
                        sendRid = ComboRidText();
                    }
                }
                else
                {
                    if (int.TryParse(ComboRidText(), out n))
                    {
                        sendRid = "0x" + n.ToString("X2");
                    }
                    else
                    {
                        sendRid = ComboRidText();
                    }
                }
            }

            return sendRid;
        }

        //送信CMDの文字列変換
        private String strConvertCmd()
        {
            // Keeps the text as typed when it already starts with '0x' or is the bulk-read text,
            // and otherwise prefixes '0x'. For example, '200001000000000000000000' becomes
            // '0x200001000000000000000000'.
            string sendCmd = "";

            if (textCmd.Text.Equals("(電力 一括読出し)"))
            {
                sendCmd = textCmd.Text;
            }
            else if ((textCmd.Text.Length >= 2) && textCmd.Text.Substring(0, 2).Equals("0x"))
            {
                sendCmd = textCmd.Text;
            }
            else
            {
                sendCmd = "0x" + textCmd.Text;
            }

            return sendCmd;
        }
        #endregion


        //RIDツールチップ表示
        private void comboRid_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is rebuilt each time the pointer enters and shows the converted hex
            // target that would be sent.
            toolTipRid.SetToolTip((Control)sender, strConvertRid());
            toolTipRid.Active = true;
        }

        //ツールチップ
        private void comboRid_MouseLeave(object sender, EventArgs e)
        {
            toolTipRid.Active = false;
        }

        //コマンド内容ツールチップ表示
        private void textCmd_MouseEnter(object sender, EventArgs e)
        {
            // Shows the command exactly as strConvertCmd would send it.
            toolTipCmd.SetToolTip((Control)sender, strConvertCmd());
            toolTipCmd.Active = true;
        }

        //コマンド内容ツールチップ消去
        private void textCmd_MouseLeave(object sender, EventArgs e)
        {
            toolTipCmd.Active = false;
        }

        //ノードIDリストを消去
        private void menuItemResetNodeList_Click(object sender, EventArgs e)
        {
            // Clearing both keeps comboRid and dictIdList in step. receiveFunction re-adds nodes
            // as their messages arrive.
            comboRid.Items.Clear();
            dictIdList.Clear();
        }
        
        //ノードIDリストを整列
        private void menuItemSortNodeList_Click(object sender, EventArgs e)
        {
            // The current text is saved before the items are cleared and put back afterwards. The
            // list is refilled in ascending SID order from the SortedDictionary.
            string str = comboRid.Text;
            comboRid.Items.Clear();
            foreach (int i in dictIdList.Keys)
            {
                comboRid.Items.Add(dictIdList[i]);
            }
            comboRid.Text = str;
        }

        //（メニュー、ボタン）Co2読み出し
        private void toolStripMenuItemCmdCo2Read_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x200001000000000000000000";
        }

        //（メニュー、ボタン）Co2高度 読み出し
        private void toolStripMenuItemCo2ReadHeight_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x200101000000000000000000";
        }

        //（メニュー、ボタン）Co2高度 書き込み
        private void toolStripMenuItemCo2WriteHeight_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x20010200000000000000****";
            // Selects the four '*' placeholders at indices 22 to 25 so typing replaces them, as
            // contextMenuCmdItem_Click does for the same command.
            textCmd.Select(22, 4);
            textCmd.Focus();
        }

        //（メニュー、ボタン）Co2 定期送信設定 読み出し
        private void toolStripMenuItemCo2ReadInterval_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x20F101000000000000001100";
        }

        //（メニュー、ボタン）Co2 定期送信設定 書き込み
        private void toolStripMenuItemCo2WriteInterval_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x20F10200000000000000110*";
            // Index 25 is the single trailing '*'.
            textCmd.Select(25, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 接続センサ 読み出し
        private void menuItemPowerCheckSens_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x21F200000100000000000000";
        }

        //（メニュー、ボタン）電力 定期送信設定 読み出し
        private void menuItemPowerReadInterval_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x21F100000100000000001100";
        }

        //（メニュー、ボタン）電力 定期送信設定 書き込み
        private void menuItemPowerWriteInterval_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x21F10000020000000000110*";
            textCmd.Select(25, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し 積算電力量
        private void menuItemPowerReadConsumption_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210800*00100000000000000";
        }
        //（メニュー、ボタン）電力 読み出し 有効電力
        private void menuItemPowerReadPower_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210400*00100000000000000";
            // Index 8 is the '*' in each of these power read commands.
            textCmd.Select(8, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し P1-P2間電圧
        private void menuItemPowerReadP1P2_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210000*00100000000000000";
            textCmd.Select(8, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し P2P3間電圧
        private void menuItemPowerReadP2P3_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210100*00100000000000000";
            textCmd.Select(8, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し I1電流
        private void menuItemPowerReadI1_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210200*00100000000000000";
            textCmd.Select(8, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し I2電流
        private void menuItemPowerReadI2_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210300*00100000000000000";
            textCmd.Select(8, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し 力率
        private void menuItemPowerReadFactor_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210600*00100000000000000";
            textCmd.Select(8, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し 周波数
        private void menuItemPowerReadFreq_Click(object sender, EventArgs e)
        {
            textCmd.Text = "0x210700*00100000000000000";
            textCmd.Select(8, 1);
            textCmd.Focus();
        }

        //（メニュー、ボタン）電力 読み出し 一括読出し
        private void menuItemPowerReadAll_Click(object sender, EventArgs e)
        {
            // Puts in the text that btnSend_Click and strConvertCmd recognise in place of a hex
            // command.
            textCmd.Text = "(電力 一括読出し)";
        }



        #region スレッド安全操作

        /// <summary>
        /// Each helper in this region checks InvokeRequired. Off the UI thread it re-posts itself
        /// with BeginInvoke, so the control is touched only on the thread that owns it; on the UI
        /// thread it acts directly.
        /// </summary>
        private delegate void ProgFocusDelegate();
        private void ProgFocus()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ProgFocusDelegate(ProgFocus));
            }
            else
            {
                richTextProg.Focus();
            }
        }

        private delegate void CheckRepeatFocusDelegate();
        private void CheckRepeatFocus()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new CheckRepeatFocusDelegate(CheckRepeatFocus));
            }
            else
            {
                checkRepeat.Focus();
            }
        }

        private delegate void LogFocusDelegate();
        private void LogFocus()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LogFocusDelegate(LogFocus));
            }
            else
            {
                richTextLog.Focus();
            }
        }

        private delegate void TextBoxFocusDelegate(TextBox o);
        private void TextBoxFocus(TextBox o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TextBoxFocusDelegate(TextBoxFocus), o);
            }
            else
            {
                o.Focus();
            }
        }

        #region 受信ログ操作
        /// <summary>
        /// The void wrappers return before the posted call runs, but posted calls execute in
        /// posting order. This keeps receiveFunction's append, select and replace steps in
        /// sequence.
        /// </summary>
        private delegate void LogAppendTextDelegate(string s);
        private void LogAppendText(string s)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LogAppendTextDelegate(LogAppendText), s);
            }
            else
            {
                richTextLog.AppendText(s);
            }
        }

        private delegate void LogSelectionColorDelegate(Color c);
        private void LogSelectionColor(Color c)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LogSelectionColorDelegate(LogSelectionColor), c);
            }
            else
            {
                richTextLog.SelectionColor = c;
            }
        }

        private delegate void LogSelectDelegate(int s, int l);
        private void LogSelect(int s, int l)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LogSelectDelegate(LogSelect), s, l);
            }
            else
            {
                richTextLog.Select(s, l);
            }
        }

        private delegate void LogTextClearDelegate();
        private void LogTextClear()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LogTextClearDelegate(LogTextClear));
            }
            else
            {
                richTextLog.Clear();
            }
        }

        /// <summary>
        /// The value-returning wrappers post with BeginInvoke and then block in EndInvoke until the
        /// UI thread has produced the value, so a worker thread waits here while the UI thread is
        /// busy.
        /// </summary>
        private delegate int LogTextLengthDelegate();
        private int LogTextLength()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ar = this.BeginInvoke(new LogTextLengthDelegate(LogTextLength));
                return (int)this.EndInvoke(ar);
            }
            else
            {
                return richTextLog.Text.Length;
            }
        }

        private delegate string GetLogTextDelegate();
        private string GetLogText()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ar = this.BeginInvoke(new GetLogTextDelegate(GetLogText));
                return (string)this.EndInvoke(ar);
            }
            else
            {
                return richTextLog.Text;
            }
        }

        private delegate void LogTextDelegate(string str);
        private void LogText(string str)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LogTextDelegate(LogText), str);
            }
            else
            {
                // Replaces only the current selection. With the oldest line selected, this deletes
                // that line.
                richTextLog.SelectedText = str;
            }
        }

        private delegate int LogLinesLengthDelegate();
        private int LogLinesLength()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ar = this.BeginInvoke(new LogLinesLengthDelegate(LogLinesLength));
                return (int)this.EndInvoke(ar);
            }
            else
            {
                return richTextLog.Lines.Length;
            }
        }

        #endregion

        #region コマンド入力エリア

        /// <summary>
        /// Lets receiveFunction add node entries on the UI thread.
        /// </summary>
        private delegate void ComboRidItemAddDelegate(string item);
        private void ComboRidItemAdd(string item)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ComboRidItemAddDelegate(ComboRidItemAdd), item);
            }
            else
            {
                comboRid.Items.Add(item);
            }
        }

        /// <summary>
        /// Used by strConvertRid, so the bulk-read worker thread can read the RID text.
        /// </summary>
        private delegate string ComboRidTextDelegate();
        private string ComboRidText()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ar = this.BeginInvoke(new ComboRidTextDelegate(ComboRidText));
                return (string)this.EndInvoke(ar);
            }
            else
            {
                return comboRid.Text;
            }
        }
        #endregion

        #endregion

        #region コマンド入力エリアキープレス時の処理
        //コマンド入力エリアキープレス時の処理
        private void textCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //送信ボタン
            if (e.KeyChar == '\r')
            {
                // Enter in the RID box, the command box or the log view sends the current command
                // as the Send button would, with null sender and arguments.
                btnSend_Click(null, null);
            }
        }
        #endregion

        #region コマンドコンテキストメニューを開いたとき、コマンドフォーカスを操作
        //コマンドコンテキストメニューを開いたとき、コマンドフォーカスを操作
        private void contextMenuCmd_Opening(object sender, CancelEventArgs e)
        {
            // Moves focus to the command box as its command menu opens.
            TextBoxFocus(textCmd);
        }
        #endregion


    }
}
