/*
 * Shows up to ten digital I/O channels, each row pairing a node chosen in a combo box with four
 * input labels, four output labels and On/Off buttons. The constructor greys every row and
 * disables its buttons. A row is selected by checking its box directly, by clicking its label, or
 * through the check-all menu item. Checking a row locks its combo, shows the node text and lights
 * the cells that the node's sensor type uses, while unchecking restores the grey state. The combo
 * lists come from two dictionaries keyed by node ID, which the sort and reset menu items rebuild
 * or empty, and whether any row is checked decides the tab image the owning form shows.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ZedGraph;
using Label = System.Windows.Forms.Label;

#endregion

namespace NodeMonitor
{
    /// <summary>
    /// TabDioPage の概要の説明です。
    /// </summary>
    public partial class TabDioPage : System.Windows.Forms.UserControl
    {
        /// <summary>
		/// 必要なデザイン変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Labels named In{row}_{point}. This block and the later numbered groups follow the same
        /// ten-row, four-point pattern as the labelInputValue and labelOutputValue arrays, whose
        /// first index is the channel and whose second is the point.
        /// </summary>
        private Label labelIn1_1;
        private Label labelIn1_2;
        private Label labelIn1_3;
        private Label labelIn1_4;

        /// <summary>
        /// One ID label per channel plus a header label. The channel number in each name is what
        /// matters, not the order of declaration.
        /// </summary>
        private Label labelIdCh4;
        private Label labelIdCh3;
        private Label labelIdCh5;
        private Label labelIdCh2;
        private Label labelIdCh10;
        private Label labelIdCh9;
        private Label labelIdCh8;
        private Label labelIdCh7;
        private Label labelIdCh6;
        private Label labelIdCh1;
        private Label labelId;

        /// <summary>
        /// Channel name labels. A left click on one toggles that channel's check box through
        /// labelCh_MouseDown.
        /// </summary>
        private Label labelCh4;
        private Label labelCh3;
        private Label labelCh5;
        private Label labelCh2;
        private Label labelCh10;
        private Label labelCh9;
        private Label labelCh8;
        private Label labelCh7;
        private Label labelCh6;
        private Label labelCh1;

        /// <summary>
        /// Check boxes and node combo boxes for the ten channels, declared out of order. The
        /// per-channel arrays below are what the handlers index, with channel 1 at index 0.
        /// </summary>
        private CheckBox checkCh1;
        private Label label3;
        private CheckBox checkCh2;
        private CheckBox checkCh3;
        private CheckBox checkCh4;
        private CheckBox checkCh10;
        private ComboBox comboCh1;

        private CheckBox checkCh5;
        private ComboBox comboCh2;
        private ComboBox comboCh3;
        private CheckBox checkCh6;
        private ComboBox comboCh4;
        private CheckBox checkCh7;
        private CheckBox checkCh8;
        private CheckBox checkCh9;
        private ComboBox comboCh5;
        private ComboBox comboCh7;
        private ComboBox comboCh8;
        private ComboBox comboCh10;
        private ComboBox comboCh6;
        private ComboBox comboCh9;

        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelIn2_1;
        private Label label2;
        private Label labelIn2_2;
        private Label label5;
        private Label labelIn2_3;
        private Label label12;
        private Label labelIn2_4;
        private Label label14;
        private GroupBox groupBox3;
        private Label labelIn3_1;
        private Label label16;
        private Label labelIn3_2;
        private Label label18;
        private Label labelIn3_3;
        private Label label20;
        private Label labelIn3_4;
        private Label label22;
        private GroupBox groupBox4;
        private Label labelIn4_1;
        private Label label24;
        private Label labelIn4_2;
        private Label label26;
        private Label labelIn4_3;
        private Label label28;
        private Label labelIn4_4;
        private Label label30;
        private GroupBox groupBox5;
        private Label labelIn5_1;
        private Label label32;
        private Label labelIn5_2;
        private Label label34;
        private Label labelIn5_3;
        private Label label36;
        private Label labelIn5_4;
        private Label label38;
        private GroupBox groupBox6;
        private Label labelIn6_1;
        private Label label40;
        private Label labelIn6_2;
        private Label label42;
        private Label labelIn6_3;
        private Label label44;
        private Label labelIn6_4;
        private Label label46;
        private GroupBox groupBox7;
        private Label labelIn7_1;
        private Label label48;
        private Label labelIn7_2;
        private Label label50;
        private Label labelIn7_3;
        private Label label52;
        private Label labelIn7_4;
        private Label label54;
        private GroupBox groupBox8;
        private Label labelIn8_1;
        private Label label56;
        private Label labelIn8_2;
        private Label label58;
        private Label labelIn8_3;
        private Label label60;
        private Label labelIn8_4;
        private Label label62;
        private GroupBox groupBox9;
        private Label labelIn9_1;
        private Label label64;
        private Label labelIn9_2;
        private Label label66;
        private Label labelIn9_3;
        private Label label68;
        private Label labelIn9_4;
        private Label label70;
        private GroupBox groupBox10;
        private Label labelIn10_1;
        private Label label72;
        private Label labelIn10_2;
        private Label label74;
        private Label labelIn10_3;
        private Label label76;
        private Label labelIn10_4;
        private Label label78;

        // Ch 設定変数用配列
        public CONFIG config = new CONFIG();
        // Ch ラベル制御用配列
        private Label[] labelCh = new Label[10];
        // Ch comboBox制御用配列
        private ComboBox[] comboCh = new ComboBox[10];
        // Ch checkBox制御用配列
        private CheckBox[] checkCh = new CheckBox[10];
        // Ch textBox制御用配列
        private Label[] textIdCh = new Label[10];
        // 入力値ラベル制御用配列
        private Label[,] labelInputValue = new Label[10, 4];
        // 出力値ラベル制御用配列
        private Label[,] labelOutputValue = new Label[10, 4];
        // On ボタンコントロール用配列
        private Button[,] btnOutputOn = new Button[10, 4];
        // Off ボタンコントロール用配列
        private Button[,] btnOutputOff = new Button[10, 4];

        // 表示用フォント
        private System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 9, FontStyle.Bold);
        // レコードイメージ用
        private Image imageRecord = Image.FromFile("RecordHS.png");

        /// <summary>
        /// Toolbar controls. The connect label and the status label are the ones written in this
        /// class.
        /// </summary>
        private ToolStrip toolStrip;
        private ToolStripDropDownButton toolStripDropDownDisplayItem;
        private ToolStripMenuItem menuItemDisplaySymbol;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabelConnect;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboX;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox toolStripComboXWidth;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox toolStripComboYHeight;
        private ToolStripLabel toolStripLabelMinY;
        private ToolStripComboBox toolStripComboMinY;
        private ToolStripLabel toolStripLabelMaxY;
        private ToolStripComboBox toolStripComboMaxY;
        private ToolStripLabel toolStripLabelStatus;

        private int unitX = 3;
        private Button btnOn1_1;
        private GroupBox groupBox16;
        private Label labelOut1_1;
        private Label label4;
        private Label labelOut1_2;
        private Label label13;
        private Label labelOut1_3;
        private Label label17;
        private Label labelOut1_4;
        private Label label21;
        private Label label23;
        private GroupBox groupBox17;
        private Label labelOut2_1;
        private Label label27;
        private Label labelOut2_2;
        private Label label31;
        private Label labelOut2_3;
        private Label label35;
        private Label labelOut2_4;
        private Label label39;
        private GroupBox groupBox18;
        private Label labelOut3_1;
        private Label label43;
        private Label labelOut3_2;
        private Label label47;
        private Label labelOut3_3;
        private Label label51;
        private Label labelOut3_4;
        private Label label55;
        private GroupBox groupBox19;
        private Label labelOut4_1;
        private Label label59;
        private Label labelOut4_2;
        private Label label63;
        private Label labelOut4_3;
        private Label label67;
        private Label labelOut4_4;
        private Label label71;
        private GroupBox groupBox20;
        private Label labelOut5_1;
        private Label label75;
        private Label labelOut5_2;
        private Label label84;
        private Label labelOut5_3;
        private Label label86;
        private Label labelOut5_4;
        private Label label88;
        private GroupBox groupBox21;
        private Label labelOut6_1;
        private Label label90;
        private Label labelOut6_2;
        private Label label92;
        private Label labelOut6_3;
        private Label label94;
        private Label labelOut6_4;
        private Label label96;
        private GroupBox groupBox22;
        private Label labelOut7_1;
        private Label label98;
        private Label labelOut7_2;
        private Label label100;
        private Label labelOut7_3;
        private Label label102;
        private Label labelOut7_4;
        private Label label104;
        private GroupBox groupBox23;
        private Label labelOut8_1;
        private Label label106;
        private Label labelOut8_2;
        private Label label108;
        private Label labelOut8_3;
        private Label label110;
        private Label labelOut8_4;
        private Label label112;
        private GroupBox groupBox24;
        private Label labelOut9_1;
        private Label label114;
        private Label labelOut9_2;
        private Label label116;
        private Label labelOut9_3;
        private Label label118;
        private Label labelOut9_4;
        private Label label120;
        private GroupBox groupBox25;
        private Label labelOut10_1;
        private Label label122;
        private Label labelOut10_2;
        private Label label124;
        private Label labelOut10_3;
        private Label label126;
        private Label labelOut10_4;
        private Label label128;
        private Button btnOn1_2;
        private Button btnOn1_3;
        private Button btnOn1_4;
        private Button btnOn2_4;
        private Button btnOn2_3;
        private Button btnOn2_2;
        private Button btnOn2_1;
        private Button btnOn3_4;
        private Button btnOn3_3;
        private Button btnOn3_2;
        private Button btnOn3_1;
        private Button btnOn4_4;
        private Button btnOn4_3;
        private Button btnOn4_2;
        private Button btnOn4_1;
        private Button btnOn5_4;
        private Button btnOn5_3;
        private Button btnOn5_2;
        private Button btnOn5_1;
        private Button btnOn6_4;
        private Button btnOn6_3;
        private Button btnOn6_2;
        private Button btnOn6_1;
        private Button btnOn7_4;
        private Button btnOn7_3;
        private Button btnOn7_2;
        private Button btnOn7_1;
        private Button btnOn8_4;
        private Button btnOn8_3;
        private Button btnOn8_2;
        private Button btnOn8_1;
        private Button btnOn9_4;
        private Button btnOn9_3;
        private Button btnOn9_2;
        private Button btnOn9_1;
        private Button btnOn10_4;
        private Button btnOn10_3;
        private Button btnOn10_2;
        private Button btnOn10_1;
        private Button btnOff1_4;
        private Button btnOff1_3;
        private Button btnOff1_2;
        private Button btnOff1_1;
        private Button btnOff2_4;
        private Button btnOff2_3;
        private Button btnOff2_2;
        private Button btnOff2_1;
        private Button btnOff3_4;
        private Button btnOff3_3;
        private Button btnOff3_2;
        private Button btnOff3_1;
        private Button btnOff4_4;
        private Button btnOff4_3;
        private Button btnOff4_2;
        private Button btnOff4_1;
        private Button btnOff5_4;
        private Button btnOff5_3;
        private Button btnOff5_2;
        private Button btnOff5_1;
        private Button btnOff6_4;
        private Button btnOff6_3;
        private Button btnOff6_2;
        private Button btnOff6_1;
        private Button btnOff7_4;
        private Button btnOff7_3;
        private Button btnOff7_2;
        private Button btnOff7_1;
        private Button btnOff8_4;
        private Button btnOff8_3;
        private Button btnOff8_2;
        private Button btnOff8_1;
        private Button btnOff9_4;
        private Button btnOff9_3;
        private Button btnOff9_2;
        private Button btnOff9_1;
        private Button btnOff10_4;
        private Button btnOff10_3;
        private Button btnOff10_2;
        private Button btnOff10_1;

        /// <summary>
        /// Owning main form. It supplies the per-channel graph colours and the deselect colour
        /// through its config, and it receives tab image changes.
        /// </summary>
        private MainForm owner;

        // NodeClassのハッシュテーブル
        Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        // NodeClassのIDのリスト
        SortedDictionary<int, String> dictIdList = new SortedDictionary<int, String>();

        /// <summary>
        /// One ZedGraph curve slot per channel, indexed like the other per-channel arrays.
        /// </summary>
        LineItem[] curve = new LineItem[10];

        /// <summary>
        /// Per-channel context menus and their items. contextMenu_Opening finds the menu that
        /// raised the event by comparing the sender against these entries.
        /// </summary>
        ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
        ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
        ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
        ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
        ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];
        /// <summary>
        /// Further per-channel menus, one entry for each channel index from 0 to 9.
        /// </summary>
        ContextMenuStrip[] contextMenuRead = new ContextMenuStrip[10];
        ToolStripMenuItem[] contextItemReadValue = new ToolStripMenuItem[10];
        ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
        ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];

        Color themeColor2 = Color.FromArgb(195, 205, 220);

        // 表示記号設定
        private bool isSymbol = true;
        /// <summary>
        /// Symbol type for each channel, indexed like the other per-channel arrays. isSymbol above
        /// holds the display symbol setting.
        /// </summary>
        private SymbolType[] symbolCh = new SymbolType[10];

        /// <summary>
        /// コンストラクタは、初期化処理を行ったりします。
        /// </summary>
        public TabDioPage(MainForm o)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // Stored before anything else runs, because the check handler reads owner.config and
            // calls owner.setTabImage.
            owner = o;
            // The per-channel arrays start with null entries. Every [channel, point] slot in the
            // label and button arrays must be filled by this point, or the loop below throws
            // NullReferenceException.
            setControlArray();
            // Puts every row into the unselected state: grey cells and both buttons disabled. The
            // uncheck branch of checkCh_CheckedChanged restores the same state and also clears the
            // text.
            for (int j = 0; j < 10; j++)
            {
                for (int i = 0; i < 4; i++)
                {
                    labelInputValue[j, i].BackColor = System.Drawing.SystemColors.ControlLight;
                    labelOutputValue[j, i].BackColor = System.Drawing.SystemColors.ControlLight;
                    btnOutputOff[j, i].Enabled = false;
                    btnOutputOn[j, i].Enabled = false;

                }
            }
        }

        // コネクトメッセージ設定
        public void setConnectString(string strConnect)
        {
            this.toolStripLabelConnect.Text = strConnect;
        }

        // データログファイル名設定
        public void setFileName(string str)
        {
            // checkCh_CheckedChanged and setTabIcon both hide the status label, so text set here
            // stays unseen until the label is made visible again.
            this.toolStripLabelStatus.Text = str;
        }

        // コンテキストメニューが開かれているときのイベント
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Only the channel whose menu is opening is updated. The loop over all ten is needed
            // to find it.
            for (int i = 0; i < 10; i++)
            {
                if (contextMenu[i].Equals(sender))
                {
                    // Reset is offered only when no channel at all is checked. For example, with
                    // channel 3 checked, every channel's menu shows the reset item disabled.
                    bool r = true;
                    for (int j = 0; j < 10; j++)
                    {
                        if (checkCh[j].Checked)
                        {
                            r = false;
                        }
                    }
                    if (r)
                    {
                        contextItemResetNodeList[i].Enabled = true;
                    }
                    else
                    {
                        contextItemResetNodeList[i].Enabled = false;
                    }
                }
            }
        }

        // コンテキストメニューの「Nodeリストのソート」メニューが実行されたときのイベント
        private void contextItemSort_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                for (int j = 0; j < 10; j++)
                {
                    // The shown text is saved and put back after the item list is rebuilt. Only
                    // Text is restored, not SelectedIndex.
                    String text = this.comboCh[j].Text;
                    this.comboCh[j].Items.Clear();
                    // dictIdList is a SortedDictionary, so its keys come out in ascending node ID
                    // order. For example, IDs added as 12, 3, 7 are listed 3, 7, 12, and every
                    // combo gets the same list.
                    foreach (int i in dictIdList.Keys)
                    {
                        this.comboCh[j].Items.Add(dictIdList[i]);
                    }
                    this.comboCh[j].Text = text;
                }
            }
            catch
            {
            }
        }

        // コンテキストメニューの「ノード1から10まで設定」が実行されたときのイベント
        private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e)
        {
            // Channel 1's item count bounds the search for every channel, so all combos are
            // expected to hold the same list, as the sort handler builds them.
            int i = this.comboCh[0].Items.Count;
            // j is the next candidate item index. It only moves forward across channels, so the
            // unchecked channels receive distinct, increasing indices.
            int j = 0;

            try
            {
                for (int k = 0; k < 10; k++)
                {
                    // Checked channels keep their node. Only unchecked ones are reassigned, and
                    // any earlier selection of theirs is replaced when a free index exists.
                    if (!this.checkCh[k].Checked)
                    {
                        bool r = false;
                        // Skips indices that a checked channel already uses. Example: 5 items,
                        // channel 1 checked on index 0, the rest unchecked. Channel 2 skips 0 and
                        // gets 1, channels 3 to 5 get 2, 3 and 4, and from channel 6 on j has
                        // passed the list, so nothing is set.
                        for (; i > j; j++)
                        {
                            r = false;
                            for (int n = 0; n < 10; n++)
                            {
                                // Only checked channels count as using an index. A selection just
                                // given to an unchecked channel is protected by j moving forward,
                                // not by this test.
                                if (this.checkCh[n].Checked && this.comboCh[n].SelectedIndex == j)
                                {
                                    r = true;
                                }
                            }
                            if (!r)
                            {
                                break;
                            }
                        }
                        // Set only when a free index was found. Otherwise the channel keeps
                        // whatever it had.
                        if (i > j)
                        {
                            this.comboCh[k].SelectedIndex = j;
                        }
                        // Moving past the index just used stops the next unchecked channel from
                        // receiving the same node.
                        j++;
                    }
                }
            }
            catch
            {

            }

        }

        // ノードIDコンボボックスチェックボックス項目
        private void checkCh_CheckedChanged(object sender, System.EventArgs e)
        {
            // r ends true only if no channel is checked after this change, and it picks the tab
            // image below.
            bool r = true;
            // The sender is cast directly, so this handler may only be wired to CheckBox controls.
            CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
            for (int ch = 0; ch < 10; ch++)
            {
                // Only the channel whose box raised the event is changed. The loop still visits
                // every channel so that r sees all ten check states.
                if (checkCh[ch].Equals(checkBox))
                {
                    if (checkCh[ch].Checked)
                    {
                        // レジェンドを設定する
                        if (comboCh[ch].Text.Equals(""))
                        {
                            // A channel with no node text cannot stay checked. Clearing Checked
                            // raises this handler again, and that nested call runs the unchecked
                            // branch for the row. continue then skips the r test for this channel,
                            // which is correct because the box is now clear.
                            checkCh[ch].Checked = false;
                            continue;
                        }

                        // The label takes this channel's graph colour from the owner's config,
                        // indexed by channel.
                        labelCh[ch].ForeColor = owner.config.GRAPH_COLOR_CH[ch];
                        // The combo stays locked while the channel is checked, and the uncheck
                        // branch enables it again.
                        comboCh[ch].Enabled = false;
                        // The ID label shows the text after the first space, or the whole text if
                        // there is no space. For example, "12 DI" shows "DI".
                        if (comboCh[ch].Text.IndexOf(" ") >= 0)
                        {
                            textIdCh[ch].Text = comboCh[ch].Text.Substring(comboCh[ch].Text.IndexOf(" ") + 1);
                        }
                        else
                        {
                            textIdCh[ch].Text = comboCh[ch].Text;
                        }
                        textIdCh[ch].Visible = true;
                        // The node key is cut from the start of the combo text, up to the position
                        // ComboChTextIndexOf reports for a space, or for a colon when no space is
                        // found. When neither is found, strTempCh stays empty, TryParse fails and
                        // no cells are lit.
                        String strTempCh = "";
                        if (ComboChTextIndexOf(" ", ch) >= 0)
                        {
                            strTempCh = ComboChTextSubstring(0, ComboChTextIndexOf(" ", ch), ch);
                        }
                        else if (ComboChTextIndexOf(":", ch) >= 0)
                        {
                            strTempCh = ComboChTextSubstring(0, ComboChTextIndexOf(":", ch), ch);
                        }
                        int keyTempCh;
                        if (System.Int32.TryParse(strTempCh, out keyTempCh) && dict.ContainsKey(keyTempCh))
                        {
                            // Only a parsed key already in dict is used. An entry whose key was
                            // never added, for example after the node list reset, lights nothing.
                            if (dict[keyTempCh].getSensName().Equals("AI+DI"))
                            {
                                // AI+DI and DI nodes light only the first two input cells. Their
                                // outputs stay grey and their buttons stay disabled.
                                for (int i = 0; i < 2; i++)
                                {
                                    this.labelInputValue[ch, i].BackColor = System.Drawing.SystemColors.Window;
                                }
                            }
                            else if (dict[keyTempCh].getSensName().Equals("DI"))
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    this.labelInputValue[ch, i].BackColor = System.Drawing.SystemColors.Window;
                                }
                            }
                            else
                            {
                                // Any other sensor name lights all four inputs and outputs and
                                // enables both buttons for each output point.
                                for (int i = 0; i < 4; i++)
                                {
                                    this.labelInputValue[ch, i].BackColor = System.Drawing.SystemColors.Window;
                                    this.labelOutputValue[ch, i].BackColor = System.Drawing.SystemColors.Window;
                                    this.btnOutputOff[ch, i].Enabled = true;
                                    this.btnOutputOn[ch, i].Enabled = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Returns the row to the constructor's state and clears every input and
                        // output text, so values from the deselected node are not left on screen.
                        labelCh[ch].ForeColor = owner.config.DISSELECT_COLOR;
                        comboCh[ch].Enabled = true;
                        textIdCh[ch].Visible = false;
                        for (int i = 0; i < 4; i++)
                        {
                            this.labelInputValue[ch, i].BackColor = System.Drawing.SystemColors.ControlLight;
                            LabelSetText(labelInputValue[ch, i], "");

                            this.labelOutputValue[ch, i].BackColor = System.Drawing.SystemColors.ControlLight;
                            LabelSetText(labelOutputValue[ch, i], "");
                            this.btnOutputOff[ch, i].Enabled = false;
                            this.btnOutputOn[ch, i].Enabled = false;

                        }
                    }
                }
                // Tested after the branch above, so a box that was just checked or just cleared
                // counts with its new state.
                if (checkCh[ch].Checked)
                {
                    r = false;
                }
            }
            ThisRefresh();
            // The tab image is -1 when no channel is checked and 2 otherwise, the same choice
            // setTabIcon makes. The status label is hidden in both cases.
            if (r)
            {
                owner.setTabImage("DIO", -1);
                this.toolStripLabelStatus.Visible = false;
            }
            else
            {
                owner.setTabImage("DIO", 2);
                this.toolStripLabelStatus.Visible = false;
            }
        }

        // コンテキストメニューの「リストのリセット」メニューが実行されたときのイベント
        private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e)
        {
            // Empties every combo and both ID maps, so parsed keys miss in dict until nodes are
            // added again. The menu item is enabled only when no channel is checked.
            for (int i = 0; i < 10; i++)
            {
                comboCh[i].Items.Clear();
            }
            dict.Clear();
            dictIdList.Clear();
        }

        // コンテキストメニューの「全ノードのチェック」メニューが実行されたときのイベント
        private void contextItemCheckAll_MouseDown(object sender, MouseEventArgs e)
        {
            // Each assignment raises checkCh_CheckedChanged, which does the row setup. Channels
            // with empty combo text are skipped here, the same rule that handler enforces by
            // unchecking them.
            for (int i = 0; i < 10; i++)
            {
                if (!checkCh[i].Checked)
                {
                    if (!comboCh[i].Text.Equals(""))
                    {
                        checkCh[i].Checked = true;
                    }
                }
            }
            checkCh[0].Focus();

        }

        // ラベルがマウスでダウンされたときのイベント
        private void labelCh_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left click toggles. The toggle goes through Checked, so the full check
            // handler runs, including its empty-text rule.
            if (e.Button.Equals(MouseButtons.Left))
            {
                for (int ch = 0; ch < 10; ch++)
                {
                    if (labelCh[ch].Equals(sender))
                    {
                        checkCh[ch].Checked = !checkCh[ch].Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Works out the tab image from the current check states alone, without changing any row.
        /// For example, with channels 2 and 5 checked it passes 2, and with none checked it passes
        /// -1, then hides the status label either way.
        /// </summary>
        public void setTabIcon()
        {
            bool isDefaultImage = true;
            for (int ch = 0; ch < 10; ch++)
            {
                if (checkCh[ch].Checked)
                    isDefaultImage = false;
            }
            if (isDefaultImage)
            {
                owner.setTabImage("DIO", -1);
                this.toolStripLabelStatus.Visible = false;
            }
            else
            {
                owner.setTabImage("DIO", 2);
                this.toolStripLabelStatus.Visible = false;
            }
        }
    }
}
