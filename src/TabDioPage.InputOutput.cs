/*
 * Drives a digital I/O page of ten channel rows, each tied to a node chosen in its combo box, with
 * four input bits, four output bits and per-bit On/Off buttons. setControlArray must run first: it
 * gathers the designer's controls into channel-indexed arrays and wires the handlers and context
 * menus, which the handlers shown here then match against their sender to find the channel.
 * receiveFunction parses each incoming message, registers unseen nodes in every combo and, for
 * every checked channel whose node ID matches, paints the bit states and starts a short flash
 * thread. The button and read handlers rebuild a four-bit output mask from the label texts, take
 * the node ID from the combo text and send a command through the owner. Control access from worker
 * threads goes through helpers that move the work onto the UI thread: setters queue and return,
 * getters block for the result.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace NodeMonitor
{
    public partial class TabDioPage : UserControl
    {

        /// <summary>
        /// Fills the arrays from the individually named designer controls, so index i (0 to 9) is a
        /// channel row and n (0 to 3) a bit within it, then attaches handlers and menus. It must
        /// run once, after owner is set because owner.config is read, and before any message or
        /// click arrives; a second call would attach every handler again, so each click would be
        /// handled twice.
        /// </summary>
        private void setControlArray()
        {
            // Plot symbols per channel; the five shapes repeat, so channels 0 and 5 share Diamond,
            // 1 and 6 Circle, and so on.
            symbolCh[0] = SymbolType.Diamond;
            symbolCh[1] = SymbolType.Circle;
            symbolCh[2] = SymbolType.Square;
            symbolCh[3] = SymbolType.Star;
            symbolCh[4] = SymbolType.Triangle;
            symbolCh[5] = SymbolType.Diamond;
            symbolCh[6] = SymbolType.Circle;
            symbolCh[7] = SymbolType.Square;
            symbolCh[8] = SymbolType.Star;
            symbolCh[9] = SymbolType.Triangle;

            //name = logicalname  label=description
            labelCh[0] = labelCh1;
            labelCh[1] = labelCh2;
            labelCh[2] = labelCh3;
            labelCh[3] = labelCh4;
            labelCh[4] = labelCh5;
            labelCh[5] = labelCh6;
            labelCh[6] = labelCh7;
            labelCh[7] = labelCh8;
            labelCh[8] = labelCh9;
            labelCh[9] = labelCh10;

            //name = nodeIdText   boxname=indicator
            textIdCh[0] = labelIdCh1;
            textIdCh[1] = labelIdCh2;
            textIdCh[2] = labelIdCh3;
            textIdCh[3] = labelIdCh4;
            textIdCh[4] = labelIdCh5;
            textIdCh[5] = labelIdCh6;
            textIdCh[6] = labelIdCh7;
            textIdCh[7] = labelIdCh8;
            textIdCh[8] = labelIdCh9;
            textIdCh[9] = labelIdCh10;

            //name = chCheckBox  checkname=checkboxlogicalname
            checkCh[0] = checkCh1;
            checkCh[1] = checkCh2;
            checkCh[2] = checkCh3;
            checkCh[3] = checkCh4;
            checkCh[4] = checkCh5;
            checkCh[5] = checkCh6;
            checkCh[6] = checkCh7;
            checkCh[7] = checkCh8;
            checkCh[8] = checkCh9;
            checkCh[9] = checkCh10;

            //name = comboCh  domainname=domain
            comboCh[0] = comboCh1;
            comboCh[1] = comboCh2;
            comboCh[2] = comboCh3;
            comboCh[3] = comboCh4;
            comboCh[4] = comboCh5;
            comboCh[5] = comboCh6;
            comboCh[6] = comboCh7;
            comboCh[7] = comboCh8;
            comboCh[8] = comboCh9;
            comboCh[9] = comboCh10;

            //name = labelInput1_1,  logicalname = labelIn1_1
            labelInputValue[0, 0] = labelIn1_1;
            labelInputValue[0, 1] = labelIn1_2;
            labelInputValue[0, 2] = labelIn1_3;
            labelInputValue[0, 3] = labelIn1_4;
            labelInputValue[1, 0] = labelIn2_1;
            labelInputValue[1, 1] = labelIn2_2;
            labelInputValue[1, 2] = labelIn2_3;
            labelInputValue[1, 3] = labelIn2_4;
            labelInputValue[2, 0] = labelIn3_1;
            labelInputValue[2, 1] = labelIn3_2;
            labelInputValue[2, 2] = labelIn3_3;
            labelInputValue[2, 3] = labelIn3_4;
            labelInputValue[3, 0] = labelIn4_1;
            labelInputValue[3, 1] = labelIn4_2;
            labelInputValue[3, 2] = labelIn4_3;
            labelInputValue[3, 3] = labelIn4_4;
            labelInputValue[4, 0] = labelIn5_1;
            labelInputValue[4, 1] = labelIn5_2;
            labelInputValue[4, 2] = labelIn5_3;
            labelInputValue[4, 3] = labelIn5_4;
            labelInputValue[5, 0] = labelIn6_1;
            labelInputValue[5, 1] = labelIn6_2;
            labelInputValue[5, 2] = labelIn6_3;
            labelInputValue[5, 3] = labelIn6_4;
            labelInputValue[6, 0] = labelIn7_1;
            labelInputValue[6, 1] = labelIn7_2;
            labelInputValue[6, 2] = labelIn7_3;
            labelInputValue[6, 3] = labelIn7_4;
            labelInputValue[7, 0] = labelIn8_1;
            labelInputValue[7, 1] = labelIn8_2;
            labelInputValue[7, 2] = labelIn8_3;
            labelInputValue[7, 3] = labelIn8_4;
            labelInputValue[8, 0] = labelIn9_1;
            labelInputValue[8, 1] = labelIn9_2;
            labelInputValue[8, 2] = labelIn9_3;
            labelInputValue[8, 3] = labelIn9_4;
            labelInputValue[9, 0] = labelIn10_1;
            labelInputValue[9, 1] = labelIn10_2;
            labelInputValue[9, 2] = labelIn10_3;
            labelInputValue[9, 3] = labelIn10_4;

            //name = labelOut1_1  logicalname = labelOut1_1
            labelOutputValue[0, 0] = labelOut1_1;
            labelOutputValue[0, 1] = labelOut1_2;
            labelOutputValue[0, 2] = labelOut1_3;
            labelOutputValue[0, 3] = labelOut1_4;
            labelOutputValue[1, 0] = labelOut2_1;
            labelOutputValue[1, 1] = labelOut2_2;
            labelOutputValue[1, 2] = labelOut2_3;
            labelOutputValue[1, 3] = labelOut2_4;
            labelOutputValue[2, 0] = labelOut3_1;
            labelOutputValue[2, 1] = labelOut3_2;
            labelOutputValue[2, 2] = labelOut3_3;
            labelOutputValue[2, 3] = labelOut3_4;
            labelOutputValue[3, 0] = labelOut4_1;
            labelOutputValue[3, 1] = labelOut4_2;
            labelOutputValue[3, 2] = labelOut4_3;
            labelOutputValue[3, 3] = labelOut4_4;
            labelOutputValue[4, 0] = labelOut5_1;
            labelOutputValue[4, 1] = labelOut5_2;
            labelOutputValue[4, 2] = labelOut5_3;
            labelOutputValue[4, 3] = labelOut5_4;
            labelOutputValue[5, 0] = labelOut6_1;
            labelOutputValue[5, 1] = labelOut6_2;
            labelOutputValue[5, 2] = labelOut6_3;
            labelOutputValue[5, 3] = labelOut6_4;
            labelOutputValue[6, 0] = labelOut7_1;
            labelOutputValue[6, 1] = labelOut7_2;
            labelOutputValue[6, 2] = labelOut7_3;
            labelOutputValue[6, 3] = labelOut7_4;
            labelOutputValue[7, 0] = labelOut8_1;
            labelOutputValue[7, 1] = labelOut8_2;
            labelOutputValue[7, 2] = labelOut8_3;
            labelOutputValue[7, 3] = labelOut8_4;
            labelOutputValue[8, 0] = labelOut9_1;
            labelOutputValue[8, 1] = labelOut9_2;
            labelOutputValue[8, 2] = labelOut9_3;
            labelOutputValue[8, 3] = labelOut9_4;
            labelOutputValue[9, 0] = labelOut10_1;
            labelOutputValue[9, 1] = labelOut10_2;
            labelOutputValue[9, 2] = labelOut10_3;
            labelOutputValue[9, 3] = labelOut10_4;

            //name = btnOn1_1  logicalname = OutputOn1_1
            btnOutputOn[0, 0] = btnOn1_1;
            btnOutputOn[0, 1] = btnOn1_2;
            btnOutputOn[0, 2] = btnOn1_3;
            btnOutputOn[0, 3] = btnOn1_4;
            btnOutputOn[1, 0] = btnOn2_1;
            btnOutputOn[1, 1] = btnOn2_2;
            btnOutputOn[1, 2] = btnOn2_3;
            btnOutputOn[1, 3] = btnOn2_4;
            btnOutputOn[2, 0] = btnOn3_1;
            btnOutputOn[2, 1] = btnOn3_2;
            btnOutputOn[2, 2] = btnOn3_3;
            btnOutputOn[2, 3] = btnOn3_4;
            btnOutputOn[3, 0] = btnOn4_1;
            btnOutputOn[3, 1] = btnOn4_2;
            btnOutputOn[3, 2] = btnOn4_3;
            btnOutputOn[3, 3] = btnOn4_4;
            btnOutputOn[4, 0] = btnOn5_1;
            btnOutputOn[4, 1] = btnOn5_2;
            btnOutputOn[4, 2] = btnOn5_3;
            btnOutputOn[4, 3] = btnOn5_4;
            btnOutputOn[5, 0] = btnOn6_1;
            btnOutputOn[5, 1] = btnOn6_2;
            btnOutputOn[5, 2] = btnOn6_3;
            btnOutputOn[5, 3] = btnOn6_4;
            btnOutputOn[6, 0] = btnOn7_1;
            btnOutputOn[6, 1] = btnOn7_2;
            btnOutputOn[6, 2] = btnOn7_3;
            btnOutputOn[6, 3] = btnOn7_4;
            btnOutputOn[7, 0] = btnOn8_1;
            btnOutputOn[7, 1] = btnOn8_2;
            btnOutputOn[7, 2] = btnOn8_3;
            btnOutputOn[7, 3] = btnOn8_4;
            btnOutputOn[8, 0] = btnOn9_1;
            btnOutputOn[8, 1] = btnOn9_2;
            btnOutputOn[8, 2] = btnOn9_3;
            btnOutputOn[8, 3] = btnOn9_4;
            btnOutputOn[9, 0] = btnOn10_1;
            btnOutputOn[9, 1] = btnOn10_2;
            btnOutputOn[9, 2] = btnOn10_3;
            btnOutputOn[9, 3] = btnOn10_4;

            //name = btnOff1_1  logicalname = OutputOff1_1
            btnOutputOff[0, 0] = btnOff1_1;
            btnOutputOff[0, 1] = btnOff1_2;
            btnOutputOff[0, 2] = btnOff1_3;
            btnOutputOff[0, 3] = btnOff1_4;
            btnOutputOff[1, 0] = btnOff2_1;
            btnOutputOff[1, 1] = btnOff2_2;
            btnOutputOff[1, 2] = btnOff2_3;
            btnOutputOff[1, 3] = btnOff2_4;
            btnOutputOff[2, 0] = btnOff3_1;
            btnOutputOff[2, 1] = btnOff3_2;
            btnOutputOff[2, 2] = btnOff3_3;
            btnOutputOff[2, 3] = btnOff3_4;
            btnOutputOff[3, 0] = btnOff4_1;
            btnOutputOff[3, 1] = btnOff4_2;
            btnOutputOff[3, 2] = btnOff4_3;
            btnOutputOff[3, 3] = btnOff4_4;
            btnOutputOff[4, 0] = btnOff5_1;
            btnOutputOff[4, 1] = btnOff5_2;
            btnOutputOff[4, 2] = btnOff5_3;
            btnOutputOff[4, 3] = btnOff5_4;
            btnOutputOff[5, 0] = btnOff6_1;
            btnOutputOff[5, 1] = btnOff6_2;
            btnOutputOff[5, 2] = btnOff6_3;
            btnOutputOff[5, 3] = btnOff6_4;
            btnOutputOff[6, 0] = btnOff7_1;
            btnOutputOff[6, 1] = btnOff7_2;
            btnOutputOff[6, 2] = btnOff7_3;
            btnOutputOff[6, 3] = btnOff7_4;
            btnOutputOff[7, 0] = btnOff8_1;
            btnOutputOff[7, 1] = btnOff8_2;
            btnOutputOff[7, 2] = btnOff8_3;
            btnOutputOff[7, 3] = btnOff8_4;
            btnOutputOff[8, 0] = btnOff9_1;
            btnOutputOff[8, 1] = btnOff9_2;
            btnOutputOff[8, 2] = btnOff9_3;
            btnOutputOff[8, 3] = btnOff9_4;
            btnOutputOff[9, 0] = btnOff10_1;
            btnOutputOff[9, 1] = btnOff10_2;
            btnOutputOff[9, 2] = btnOff10_3;
            btnOutputOff[9, 3] = btnOff10_4;
            //ch0～chの各項目の初期設定
            for (int i = 0; i < 10; i++)
            {
                //タブ2
                comboCh[i].DropDownWidth = 100;

                // All ten checkboxes share one handler, which therefore has to tell the channels
                // apart by its sender.
                checkCh[i].CheckedChanged += new EventHandler(checkCh_CheckedChanged);

                // Hidden at start, yet it still gets the node menu below, together with the combo
                // box.
                textIdCh[i].Visible = false;

                // Channel labels start in the unselected colour taken from the owner's
                // configuration.
                labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                labelCh[i].MouseDown += new MouseEventHandler(labelCh_MouseDown);


                //右クリックでポップアップ         
                //chnコンボボックスのポップアップを作る  
                contextItemSort[i] = new ToolStripMenuItem("ノードリストをID順にソート");
                this.contextItemSelectNode10[i] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                this.contextItemSeparatorNode[i] = new ToolStripSeparator();
                this.contextItemResetNodeList[i] = new ToolStripMenuItem("ノードリストをリセット");

                // One node menu per channel, with its own items, shared below by that channel's
                // combo box and node ID text.
                contextMenu[i] = new ContextMenuStrip();
                contextMenu[i].Items.Add(this.contextItemSort[i]);
                this.contextItemSort[i].MouseDown += new MouseEventHandler(contextItemSort_MouseDown);

                contextMenu[i].Items.Add(this.contextItemSelectNode10[i]);
                this.contextItemSelectNode10[i].MouseDown += new MouseEventHandler(contextItemSelectNode10_MouseDown);

                contextMenu[i].Items.Add(this.contextItemSeparatorNode[i]);
                contextMenu[i].Items.Add(this.contextItemResetNodeList[i]);
                this.contextItemResetNodeList[i].MouseDown += new MouseEventHandler(contextItemResetNodeList_MouseDown);

                // All ten node menus share one Opening handler, which receives the opening menu as
                // sender.
                contextMenu[i].Opening += new System.ComponentModel.CancelEventHandler(contextMenu_Opening);

                //各ボタンのポップアップを作る
                contextMenuCheckBox[i] = new ContextMenuStrip();
                // The check-all menu is shared by the channel's checkbox and its name label, and
                // every check-all item uses the same MouseDown handler.
                contextItemCheckAll[i] = new ToolStripMenuItem("全てのChをチェックする");


                //ポップアップのアイテム追加
                contextMenuCheckBox[i].Items.Add(this.contextItemCheckAll[i]);
                this.contextItemCheckAll[i].MouseDown += new MouseEventHandler(contextItemCheckAll_MouseDown);


                // チェックボックスにポップアップを設定    
                checkCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                labelCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                // The combo box and the node ID text of a row open the same node menu.
                comboCh[i].ContextMenuStrip = contextMenu[i];
                textIdCh[i].ContextMenuStrip = contextMenu[i];

            }//for iのカッコ


            //ch0～chの各項目の初期設定
            for (int i = 0; i < 10; i++)
            {
                //右クリック読み出し
                contextItemReadValue[i] = new ToolStripMenuItem("現在値読み出し");
                // Each channel gets its own read item and menu; contextItemReadValue_MouseDown and
                // contextMenuRead_Opening find the channel by matching their sender against these
                // arrays, so one shared instance would always resolve to channel 0.
                contextItemReadValue[i].MouseDown += new MouseEventHandler(contextItemReadValue_MouseDown);
                contextMenuRead[i] = new ContextMenuStrip();
                contextMenuRead[i].Items.Add(this.contextItemReadValue[i]);
                // The Opening handler cancels the menu unless the channel's checkbox is checked.
                contextMenuRead[i].Opening += new System.ComponentModel.CancelEventHandler(contextMenuRead_Opening);

                //タブ3
                for (int n = 0; n < 4; n++)
                {
                    // Columns 0 to 3 are bits 0 to 3; receiveFunction writes bit k of the input
                    // digit into column k. Empty text means no status has been shown yet, and the
                    // On/Off handlers rely on it to send nothing for such a row.
                    labelInputValue[i, n].Text = "";
                    // All eight value labels of a row share one read menu, so a right-click
                    // anywhere in the row offers the same read.
                    labelInputValue[i, n].ContextMenuStrip = contextMenuRead[i];
                    // The output labels use the same layout and are read back by btnOn_Click and
                    // btnOff_Click as the current output state, so their text is the source of the
                    // mask those handlers send.
                    labelOutputValue[i, n].Text = "";
                    labelOutputValue[i, n].ContextMenuStrip = contextMenuRead[i];

                    // All forty On buttons share btnOn_Click and all forty Off buttons share
                    // btnOff_Click; the button grids share the output labels' layout, so the
                    // position of the clicked button is also the row and bit it switches.
                    btnOutputOn[i, n].Click += new EventHandler(btnOn_Click);
                    btnOutputOff[i, n].Click += new EventHandler(btnOff_Click);
                }

            }//for iのカッコ

        }
        /// <summary>
        /// Handles the read item of a channel's value-label menu: it finds the channel whose item
        /// raised the event, takes the node ID in front of the first space or, failing that, the
        /// first colon, and sends a fixed read payload to that node. Example: combo text "12 Pump"
        /// gives "12", so the target is "0x0C".
        /// </summary>
        private void contextItemReadValue_MouseDown(object sender, MouseEventArgs e)
        {
            for (int nch = 0; nch < 10; nch++)
            {
                //「現在値読み出し」がクリック
                if (this.contextItemReadValue[nch].Equals(sender))
                {
                    string nodem = "";
                    //comboBox1のselectedText（ch）が半角空白（ラベルID付き）ならば
                    if (this.ComboChTextIndexOf(" ", nch) >= 0)
                    {
                        // When the text has neither a space nor a colon, nodem stays empty and
                        // the parse below sends nothing.
                        nodem = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(" ", nch), nch); //node名の取得
                    }
                    else if (this.ComboChTextIndexOf(":", nch) >= 0)
                    {
                        nodem = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(":", nch), nch); //node名の取得
                    }
                    int nnum;
                    // A missing or non-numeric prefix ends the search without sending anything.
                    if (!int.TryParse(nodem, out nnum))
                    {
                        break;
                    }
                    // The target is "0x" followed by the ID in at least two upper-case hex digits;
                    // IDs above 255 give three or more digits, e.g. 300 becomes "0x12C".
                    owner.sendCommand("0x" + nnum.ToString("X2"), "0x250201000000000000000000");

                    // Only one read item can match, so the search stops at the first hit.
                    break;
                }

            }
        }

        /// <summary>
        /// Handles the Opening of all ten read menus and only lets a menu open when its channel's
        /// checkbox is checked, so reads can be requested only for channels being monitored.
        /// </summary>
        private void contextMenuRead_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            for (int nch = 0; nch < 10; nch++)
            {
                if (this.contextMenuRead[nch].Equals(sender))
                {
                    // Every menu is compared, but only the one that is opening can match the
                    // sender.
                    if (!this.checkCh[nch].Checked)
                    {
                        e.Cancel = true; //抑止
                    }
                }
            }
        }


        /// <summary>
        /// Takes one received message; key is the node ID and sensName its type, and only "DIO"
        /// nodes show inputs 2 and 3 and the outputs. str must be at least 34 characters and hold
        /// 26 characters after "MSG:", or Substring throws ArgumentOutOfRangeException. Registering
        /// new nodes always happens; the channel display is updated only while owner.isRunning.
        /// </summary>
        public void receiveFunction(string str, string sensName, int key, DateTime thisTime)
        {
            string str1 = str.Substring(32, 2); //PDU　ex.11
            string str2 = str.Substring(str.IndexOf("MSG:", 0) + 4, 26); //メッセージ本体 ex.2250402A8019002D000000000801
            string vend = str2.Substring(4, 2); //ベンダーID ex.22
            string prod = str2.Substring(6, 2); //プロダクトID ex.50
            string command = str2.Substring(8, 2);//コマンドID ex.40 or 20(応答)
            System.Convert.ToByte(command, 16);

            // Single characters taken from the end of the 26-character body: index 24 holds the
            // output bits and index 25 the input bits, each a hex digit from 0 to F.
            string Val1 = str2.Substring(24, 1); //出力情報(dio ex.08)
            string Val2 = str2.Substring(25, 1); //入力情報(dio ex.01)


            //新規ノードの発見
            if (!this.dict.ContainsKey(key))
            {
                // Runs once per key; later messages from the same node skip this block. The entry
                // is "ID label" when the owner has a label for the ID, otherwise "ID:sensName",
                // and the parsing elsewhere depends on this form, taking the text before the first
                // space, else before the first colon. Example: key 5 with label "Tank" gives "5
                // Tank", without one "5:DIO".
                NodeClass val = new NodeClass(key, sensName);
                this.dict.Add(key, val); //NODEを追加
                string addStr = "";//ノードの名称
                string selectedCopy;  //コピペ用
                if (owner.dictIdLabel.ContainsKey(key))
                {
                    addStr = " " + owner.dictIdLabel[key];
                    selectedCopy = key.ToString() + addStr;
                }
                else
                {
                    selectedCopy = key.ToString() + ":" + sensName;
                }

                for (int i = 0; i < 10; i++)
                {
                    // Goes through ComboChItemAdd, so when this runs off the UI thread the add is
                    // queued and appears later.
                    this.ComboChItemAdd(i, selectedCopy); //nodeIDをコンボボックスに加える
                }

                // Maps the key to the same display text the combos show.
                this.dictIdList.Add(key, selectedCopy);
            }

            // While stopped, messages still register new nodes but leave every channel row
            // unchanged.
            if (owner.isRunning)
            {
                bool Autoflg = true;

                //ch0～chの各項目の処理
                for (int i = 0; i < 10; i++)
                {
                    // Only checked channels are updated; several channels may select the same
                    // node, and each of them is refreshed.
                    if (checkCh[i].Checked) //チェックボックスが押されていたら 
                    {
                        //comboBoxと受信したものを比較
                        string nodem = "";

                        //comboBox1のselectedText（ch）が半角空白（ラベルID付き）ならば
                        if (this.ComboChTextIndexOf(" ", i) >= 0)
                        {
                            nodem = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(" ", i), i); //node名の取得
                        }
                        else if (this.ComboChTextIndexOf(":", i) >= 0)
                        {
                            nodem = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(":", i), i); //node名の取得
                        }

                        // A string comparison with the decimal key: key 7 matches "7 Tank" or
                        // "7:DIO" but not "07 Tank".
                        if (key.ToString().Equals(nodem)) //受信したものと一致したら
                        {
                            //show Input info
                            short pr1 = Convert.ToInt16(Val2, 16);
                            // Example: Val2 "5" gives pr1 = 5 (binary 0101), so input 0 shows on,
                            // input 1 off and, for a DIO node, input 2 on and input 3 off; on bits
                            // are painted PaleGreen, off bits the window colour. A character that
                            // is not a hex digit makes Convert.ToInt16 throw FormatException.
                            LabelSetText(this.labelInputValue[i, 0], ((pr1 & 0x01) == 1 ? "on" : "off"));
                            LabelSetBackColor(this.labelInputValue[i, 0], ((pr1 & 0x01) == 1 ? Color.PaleGreen : System.Drawing.SystemColors.Window));
                            LabelSetText(this.labelInputValue[i, 1], ((pr1 & 0x02) == 2 ? "on" : "off"));
                            LabelSetBackColor(this.labelInputValue[i, 1], ((pr1 & 0x02) == 2 ? Color.PaleGreen : System.Drawing.SystemColors.Window));
                            // Other node types fill only the first two input columns; columns 2
                            // and 3 keep whatever they showed before.
                            if (sensName.Equals("DIO"))
                            {
                                LabelSetText(this.labelInputValue[i, 2], ((pr1 & 0x04) == 4 ? "on" : "off"));
                                LabelSetBackColor(this.labelInputValue[i, 2], ((pr1 & 0x04) == 4 ? Color.PaleGreen : System.Drawing.SystemColors.Window));
                                LabelSetText(this.labelInputValue[i, 3], ((pr1 & 0x08) == 8 ? "on" : "off"));
                                LabelSetBackColor(this.labelInputValue[i, 3], ((pr1 & 0x08) == 8 ? Color.PaleGreen : System.Drawing.SystemColors.Window));

                                // A new thread per matching message runs the flash, so its sleep
                                // does not hold up this method; other node types use flushInput2,
                                // which touches only the two columns written here.
                                Thread flush = new Thread(new ParameterizedThreadStart(flushInput));
                                flush.Start(i);
                            }
                            else
                            {
                                Thread flush = new Thread(new ParameterizedThreadStart(flushInput2));
                                flush.Start(i);
                            }
                            //show Output info
                            if (sensName.Equals("DIO"))
                            {
                                // Same bit mapping as the inputs, shown for DIO nodes only: Val1
                                // "C" gives 12 (binary 1100), so outputs 2 and 3 show on and 0 and
                                // 1 off.
                                short pr2 = Convert.ToInt16(Val1, 16);
                                LabelSetText(this.labelOutputValue[i, 0], ((pr2 & 0x01) == 1 ? "on" : "off"));
                                LabelSetBackColor(this.labelOutputValue[i, 0], ((pr2 & 0x01) == 1 ? Color.PaleGreen : System.Drawing.SystemColors.Window));
                                LabelSetText(this.labelOutputValue[i, 1], ((pr2 & 0x02) == 2 ? "on" : "off"));
                                LabelSetBackColor(this.labelOutputValue[i, 1], ((pr2 & 0x02) == 2 ? Color.PaleGreen : System.Drawing.SystemColors.Window));
                                LabelSetText(this.labelOutputValue[i, 2], ((pr2 & 0x04) == 4 ? "on" : "off"));
                                LabelSetBackColor(this.labelOutputValue[i, 2], ((pr2 & 0x04) == 4 ? Color.PaleGreen : System.Drawing.SystemColors.Window));
                                LabelSetText(this.labelOutputValue[i, 3], ((pr2 & 0x08) == 8 ? "on" : "off"));
                                LabelSetBackColor(this.labelOutputValue[i, 3], ((pr2 & 0x08) == 8 ? Color.PaleGreen : System.Drawing.SystemColors.Window));

                                Thread flush2 = new Thread(new ParameterizedThreadStart(flushOutput));
                                flush2.Start(i);
                            }
                            if (Autoflg)
                            {
                                Autoflg = false;
                            }
                        }
                    }//if(chenkBox)
                }//for ch


            }

        }

        /// <summary>
        /// Runs on its own thread, started by receiveFunction with the channel index boxed in o. It
        /// saves the row's four output colours, paints them GradientInactiveCaption, sleeps
        /// option.flashTime milliseconds and puts the saved colours back, giving a short flash. The
        /// colour updates of receiveFunction were applied or queued before this thread started, so
        /// the saved colours are the freshly painted on/off colours.
        /// </summary>
        public void flushOutput(object o)
        {
            // Nothing happens while the owner is quitting or when flashing is turned off in the
            // options.
            if (this.owner.isQuit==true || this.owner.option.isFlash != true) //終了時
            {
                return;
            }
            // Unboxing needs o to be an int; receiveFunction passes the loop index i.
            int ii = (int)o;
            Color[] col = new Color[4];

            for (int i = 0; i < 4; i++)
            {
                // LabelGetBackColor blocks this thread until the UI thread has read the colour.
                col[i] = this.LabelGetBackColor(this.labelOutputValue[ii, i]);
                this.LabelSetBackColor(this.labelOutputValue[ii, i], System.Drawing.SystemColors.GradientInactiveCaption);
            }
            // flashTime is held as text; a value that is not an integer makes Int32.Parse throw on
            // this worker thread.
            Thread.Sleep(Int32.Parse(owner.option.flashTime));

            // Checked again after the sleep so no restore is queued once the owner has begun to
            // quit.
            if (this.owner.isQuit == true) //終了時
            {
                return;
            }
            for (int i = 0; i < 4; i++)
            {
                this.LabelSetBackColor(this.labelOutputValue[ii, i], col[i]);
            }
        }

        /// <summary>
        /// Input counterpart of flushOutput for DIO nodes, flashing all four input columns of row o
        /// with the same save, sleep and restore steps.
        /// </summary>
        public void flushInput(object o)
        {
            if (this.owner.isQuit == true || this.owner.option.isFlash != true) //終了時
            {
                return;
            }
            int ii = (int)o;
            Color[] col = new Color[4];

            for (int i = 0; i < 4; i++)
            {
                col[i] = this.LabelGetBackColor(this.labelInputValue[ii, i]);
                this.LabelSetBackColor(this.labelInputValue[ii, i], System.Drawing.SystemColors.GradientInactiveCaption);
            }
            Thread.Sleep(Int32.Parse(owner.option.flashTime));

            if (this.owner.isQuit == true) //終了時
            {
                return;
            }

            for (int i = 0; i < 4; i++)
            {
                this.LabelSetBackColor(this.labelInputValue[ii, i], col[i]);
            }
        }

        /// <summary>
        /// Two-column variant used for non-DIO nodes, matching the two input bits receiveFunction
        /// shows for them.
        /// </summary>
        public void flushInput2(object o)
        {

            if (this.owner.isQuit == true || this.owner.option.isFlash != true) //終了時
            {
                return;
            }
            int ii = (int)o;
            Color[] col = new Color[2];

            for (int i = 0; i < 2; i++)
            {
                col[i] = this.LabelGetBackColor(this.labelInputValue[ii, i]);
                this.LabelSetBackColor(this.labelInputValue[ii, i], System.Drawing.SystemColors.GradientInactiveCaption);
            }
            Thread.Sleep(Int32.Parse(owner.option.flashTime));

            if (this.owner.isQuit == true) //終了時
            {
                return;
            }

            for (int i = 0; i < 2; i++)
            {
                this.LabelSetBackColor(this.labelInputValue[ii, i], col[i]);
            }
        }

        /// <summary>
        /// Switches one output on: it finds the clicked button's row i and bit p, builds a mask
        /// from the row's output label texts with bit p forced on, and sends it to the row's node
        /// as one hex digit. Example: outputs on, off, on, off and a click on bit 1 give 1 + 2 + 4
        /// = 7, sent as "7".
        /// </summary>
        private void btnOn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            bool isExit = false;
            for (int i = 0; i < 10; i++)
            {
                for (int p = 0; p < 4; p++)
                {
                    if (btn.Equals(this.btnOutputOn[i, p]))
                    {
                        isExit = true;
                        // Bits weigh 1, 2, 4 and 8 for columns 0 to 3, so sum stays within 0 to
                        // 15.
                        int sum = 0;

                        // Before any DIO status has been shown every label is empty: a click on
                        // bit 0 adds 1 and then stops at the next check, and any other bit stops
                        // here, so nothing is sent. The break leaves only the inner loop; isExit
                        // then ends the outer one.
                        if (this.labelOutputValue[i, 0].Text.Equals("on") || p == 0)
                        {
                            sum += 1;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }
                        if (this.labelOutputValue[i, 1].Text.Equals("on") || p == 1)
                        {
                            sum += 2;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }
                        if (this.labelOutputValue[i, 2].Text.Equals("on") || p == 2)
                        {
                            sum += 4;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }
                        if (this.labelOutputValue[i, 3].Text.Equals("on") || p == 3)
                        {
                            sum += 8;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }

                        // "X1" gives one upper-case hex digit for 0 to 15, e.g. 10 becomes "A".
                        string res = sum.ToString("X1");

                        //comboBoxから数字を取得する---------
                        //comboBox1のselectedText（ch）が半角空白（ラベルID付き）ならば
                        string nodem = "";
                        if (this.ComboChTextIndexOf(" ", i) >= 0)
                        {
                            nodem = this.ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i); //node名の取得
                        }
                        else if (this.ComboChTextIndexOf(":", i) >= 0)
                        {
                            nodem = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(":", i), i); //node名の取得
                        }

                        int nnum;
                        // A combo text with no numeric ID in front of the first space or colon
                        // sends nothing.
                        if (!int.TryParse(nodem, out nnum))
                        {
                            break;
                        }
                        // The mask digit goes into a fixed payload just before its final "0"; the
                        // target is the node ID in at least two hex digits.
                        owner.sendCommand("0x" + nnum.ToString("X2"), "0x2502020000000000000000" + res + "0");
                        break;
                    }
                }
                // The clicked button was found in row i, so no later row needs to be searched.
                if (isExit)
                {
                    break;
                }

            }
        }
        /// <summary>
        /// Switches one output off with the same search and send as btnOn_Click, except that bit p
        /// is forced clear while the other bits keep their shown state. Example: outputs on, on,
        /// off, on and a click on bit 0 give 2 + 8 = 10, sent as "A".
        /// </summary>
        private void btnOff_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            bool isExit = false;
            for (int i = 0; i < 10; i++)
            {
                for (int p = 0; p < 4; p++)
                {
                    if (btn.Equals(this.btnOutputOff[i, p]))
                    {
                        isExit = true;
                        int sum = 0;

                        // Because p is excluded rather than forced, a row whose labels are still
                        // empty stops at this first check for any clicked bit, and nothing is
                        // sent.
                        if (this.labelOutputValue[i, 0].Text.Equals("on") && p != 0)
                        {
                            sum += 1;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }
                        if (this.labelOutputValue[i, 1].Text.Equals("on") && p != 1)
                        {
                            sum += 2;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }
                        if (this.labelOutputValue[i, 2].Text.Equals("on") && p != 2)
                        {
                            sum += 4;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }
                        if (this.labelOutputValue[i, 3].Text.Equals("on") && p != 3)
                        {
                            sum += 8;
                        }
                        else if (this.labelOutputValue[i, 0].Text.Equals(""))
                        {
                            break;
                        }

                        // The result is one hex digit, from "0" when every bit ends up off to "E"
                        // when bit 0 is cleared and the others are on.
                        string res = sum.ToString("X1");

                        //comboBoxから数字を取得する---------
                        //comboBox1のselectedText（ch）が半角空白（ラベルID付き）ならば
                        string nodem = "";
                        if (this.ComboChTextIndexOf(" ", i) >= 0)
                        {
                            nodem = this.ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i); //node名の取得
                        }
                        else if (this.ComboChTextIndexOf(":", i) >= 0)
                        {
                            nodem = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(":", i), i); //node名の取得
                        }

                        int nnum;
                        if (!int.TryParse(nodem, out nnum))
                        {
                            break;
                        }
                        // Same payload layout as the On command; only the mask digit differs.
                        owner.sendCommand("0x" + nnum.ToString("X2"), "0x2502020000000000000000" + res + "0");
                        break;
                    }
                }
                if (isExit)
                {
                    break;
                }
            }
        }
        //--------------------------------
        private delegate void LabelSetTextDelegate(Label o, string s);
        /// <summary>
        /// Sets a label's text from any thread: off the UI thread it queues itself with BeginInvoke
        /// and returns at once, so the text changes later, in order with the other queued updates.
        /// </summary>
        private void LabelSetText(Label o, string s)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                LabelSetTextDelegate pp = new LabelSetTextDelegate(LabelSetText);
                object[] arg = { (object)o, (object)s };
                this.BeginInvoke(pp, arg);
                return;
            }
            o.Text = s;
        }
        private delegate void LabelSetBackColorDelegate(Label o, Color c);
        /// <summary>
        /// Back-colour counterpart of LabelSetText, queued and returning at once when called off
        /// the UI thread.
        /// </summary>
        private void LabelSetBackColor(Label o, Color c)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                LabelSetBackColorDelegate pp = new LabelSetBackColorDelegate(LabelSetBackColor);
                object[] arg = { (object)o, (object)c };
                this.BeginInvoke(pp, arg);
                return;
            }
            o.BackColor = c;
        }
        private delegate Color LabelGetBackColorDelegate(Label o);
        /// <summary>
        /// Reads a label's back colour from any thread; on the UI thread it reads directly.
        /// </summary>
        private Color LabelGetBackColor(Label o)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                LabelGetBackColorDelegate pp = new LabelGetBackColorDelegate(LabelGetBackColor);
                object[] arg = { (object)o };

                // EndInvoke waits until the UI thread has run the queued read, so a worker caller
                // blocks until the UI thread is free and then gets the actual colour.
                IAsyncResult ia = this.BeginInvoke(pp, arg);
                return (Color)(this.EndInvoke(ia));
            }
            return o.BackColor;
        }
        private delegate void TextBoxSetTextDelegate(TextBox o, string s);
        /// <summary>
        /// TextBox counterpart of LabelSetText: queued off the UI thread, applied at once on it.
        /// </summary>
        private void TextBoxSetText(TextBox o, string s)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                TextBoxSetTextDelegate pp = new TextBoxSetTextDelegate(TextBoxSetText);
                object[] arg = { (object)o, (object)s };
                this.BeginInvoke(pp, arg);
                return;
            }
            o.Text = s;
        }
        private delegate void TextBoxBackColorDelegate(TextBox o, Color c);
        /// <summary>
        /// TextBox counterpart of LabelSetBackColor, with the same queue-and-return behaviour.
        /// </summary>
        private void TextBoxBackColor(TextBox o, Color c)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                TextBoxBackColorDelegate pp = new TextBoxBackColorDelegate(TextBoxBackColor);
                object[] arg = { (object)o, (object)c };
                this.BeginInvoke(pp, arg);
                return;
            }
            o.BackColor = c;
        }
        //--------------------------------

        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
        /// <summary>
        /// Queues a redraw of the given graph control when called off the UI thread; on the UI
        /// thread it redraws at once.
        /// </summary>
        private void ZedGraphRefresh(ZedGraphControl zg)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ZedGraphRefreshDelegate pp = new ZedGraphRefreshDelegate(ZedGraphRefresh);
                object[] arg = { (object)zg };
                this.BeginInvoke(pp, arg);
                return;
            }
            zg.Refresh();
        }

        //----------------------------


        //comboCh
        private delegate string ComboChTextDelegate(int ch);
        /// <summary>
        /// The ComboCh readers block the same way as LabelGetBackColor until the UI thread runs
        /// them, when called from a worker thread.
        /// </summary>
        private string ComboChText(int ch)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ComboChTextDelegate pp = new ComboChTextDelegate(ComboChText);

                IAsyncResult ia = this.BeginInvoke(pp, ch);
                return (string)(this.EndInvoke(ia));
            }
            // ch must be 0 to 9, or the array index throws IndexOutOfRangeException.
            return this.comboCh[ch].Text;
        }

        private delegate void ComboChItemAddDelegate(int i,string item);
        /// <summary>
        /// Adds an entry to channel i's combo; off the UI thread the add is queued, so a read made
        /// right after it may not see the entry yet.
        /// </summary>
        private void ComboChItemAdd(int i,string item)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ComboChItemAddDelegate pp = new ComboChItemAddDelegate(ComboChItemAdd);
                object[] arg ={ (object)i,(object)item };
                this.BeginInvoke(pp, arg);
                return;
            }
            this.comboCh[i].Items.Add(item);
        }




        //comboChのテキスト
        private delegate int ComboChTextIndexOfDelegate(string s,int ch);
        /// <summary>
        /// Returns the position of s in channel ch's combo text, or -1 when it is absent, blocking
        /// like ComboChText when called off the UI thread. The callers use it to choose between the
        /// space and colon forms of an entry.
        /// </summary>
        private int ComboChTextIndexOf(string s,int ch)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ComboChTextIndexOfDelegate pp = new ComboChTextIndexOfDelegate(ComboChTextIndexOf);

                IAsyncResult ia = this.BeginInvoke(pp,s,ch);
                return (int)(this.EndInvoke(ia));
            }
            return this.comboCh[ch].Text.IndexOf(s);
        }
        private delegate string ComboChTextSubstringDelegate(int sIndex,int length,int ch);
        /// <summary>
        /// Callers pass 0 and a position returned by ComboChTextIndexOf, so the result is the text
        /// in front of the separator: "12 Pump" has its space at 2, and Substring(0, 2) gives "12".
        /// </summary>
        private string ComboChTextSubstring(int sIndex,int length,int ch)
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ComboChTextSubstringDelegate pp = new ComboChTextSubstringDelegate(ComboChTextSubstring);

                IAsyncResult ia = this.BeginInvoke(pp,sIndex,length,ch);
                return (string)(this.EndInvoke(ia));
            }
            return this.comboCh[ch].Text.Substring(sIndex,length);
        }

        //toolStripComboX
        private delegate string ToolStripComboXWidthTextDelegate();
        /// <summary>
        /// Reads the text of the toolbar width combo, blocking until the UI thread supplies it when
        /// called from another thread.
        /// </summary>
        private string ToolStripComboXWidthText()
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ToolStripComboXWidthTextDelegate pp = new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText);

                IAsyncResult ia = this.BeginInvoke(pp);
                return (string)(this.EndInvoke(ia));
            }
            return this.toolStripComboXWidth.Text;
        }

        //toolStripComboY
        private delegate string ToolStripComboYHeightTextDelegate();
        /// <summary>
        /// Height counterpart of ToolStripComboXWidthText, with the same blocking read.
        /// </summary>
        private string ToolStripComboYHeightText()
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ToolStripComboYHeightTextDelegate pp = new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText);

                IAsyncResult ia = this.BeginInvoke(pp);
                return (string)(this.EndInvoke(ia));
            }
            return this.toolStripComboYHeight.Text;
        }
        //----------------------------

        //this.USer
        private delegate void ThisRefreshDelegate();
        /// <summary>
        /// Queues a repaint of the whole page when called off the UI thread; on the UI thread it
        /// repaints at once.
        /// </summary>
        private void ThisRefresh()
        {
            if (this.InvokeRequired) //invoke　必要の有無チェック
            {
                ThisRefreshDelegate pp = new ThisRefreshDelegate(ThisRefresh);

                this.BeginInvoke(pp);
                return;
            }
            this.Refresh();
        }



        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; they are disposed only when
            // disposing is true, and then the base control releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
