/*
 * Wires up the per-channel rows of the graph page, then handles their edits and the device
 * requests they trigger. setControlArray copies the designer controls into indexable arrays and
 * builds the item labels, a 10×8 grid of text boxes and one context menu per channel. It chooses
 * menus, titles and handlers from the numeric type, and only then calls refreshItem. The combo and
 * text-box handlers take a node id out of a channel's combo text, read or write the matching dict
 * entry, and copy an edited value to every other channel showing the same selection. The Y-axis
 * handlers keep integer-only limits in owner.option, and the two request methods send through
 * owner.sendCommand, the power one resuming across calls from countCh and countItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace NodeMonitor
{
    public partial class TabGraphPage : UserControl
    {
        /// <summary>
        /// Needs symbolCh, labelCh, textIdCh, checkCh, comboCh and the context-menu arrays to hold
        /// at least 10 slots, labelItem 8 and textChItem [10,8], with owner, option, type and the
        /// font f already set. Every call creates new controls and adds another copy of each event
        /// handler, so it is meant to run once per page.
        /// </summary>
        private void setControlArray()
        {
            //-----------------------------
            // シンボルタイプ配列化
            // 一列目
            symbolCh[0] = SymbolType.Diamond;
            // Channels 0–4 and 5–9 use the same five shapes, so channel i and channel i+5 get the
            // same symbol.
            symbolCh[1] = SymbolType.Circle;
            symbolCh[2] = SymbolType.Square;
            symbolCh[3] = SymbolType.Star;
            symbolCh[4] = SymbolType.Triangle;
            // 二列目
            symbolCh[5] = SymbolType.Diamond;
            symbolCh[6] = SymbolType.Circle;
            symbolCh[7] = SymbolType.Square;
            symbolCh[8] = SymbolType.Star;
            symbolCh[9] = SymbolType.Triangle;

            //-----------------------------
            // ラベルコントロール配列化
            // 名称
            labelCh[0] = labelCh1;
            // Index i holds the designer control numbered i+1. Every per-channel loop below runs
            // over indexes 0–9, so all ten slots of each array must be filled here first.
            labelCh[1] = labelCh2;
            labelCh[2] = labelCh3;
            labelCh[3] = labelCh4;
            labelCh[4] = labelCh5;
            labelCh[5] = labelCh6;
            labelCh[6] = labelCh7;
            labelCh[7] = labelCh8;
            labelCh[8] = labelCh9;
            labelCh[9] = labelCh10;

            // 機器ID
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

            //-----------------------------
            // チェックボックスコントロール配列化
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


            // コンボボックスコントロール配列化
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

            //-----------------------------
            //グリッドラベルとテキストボックスを作成
            for (int i = 0; i < 8; i++)
            {
                // Eight fixed-size, right-aligned title labels that share the page font. No
                // position is set here.
                labelItem[i] = new Label();
                labelItem[i].AutoSize = false;
                labelItem[i].Size = new Size(118, 12);
                labelItem[i].TextAlign = ContentAlignment.MiddleRight;
                // Font
                labelItem[i].Font = f;
                this.Controls.Add(labelItem[i]);
            }
            // 種別に応じて値がない場所は再利用する
            // 名称は1番目には共通項目を置く
            labelItem[0].Text = owner.config.ITEM_TITLE[type];

            // Each branch below shows its own toolbar dropdown, hides the generic display dropdown
            // and overwrites some labelItem titles. A label a branch doesn't touch keeps whatever
            // text it already has. Type 9 and any type not listed leave the dropdown visibility
            // unchanged.
            if (type == 2) // 照度モニタ
            {
                toolStripDropDownIllumItem.Visible = true;
                toolStripDropDownDisplayItem.Visible = false;

                // 照度しきい線追加
                curveThreshold = graphView.GraphPane.AddCurve("threshold", listThreshold, Color.Red);
                // The threshold series is drawn as a plain red line with no markers, with its
                // points taken from listThreshold.
                curveThreshold.Symbol.Type = SymbolType.None;

                // デモ用メニュー表示
                if (option.demoMode) menuItemDemoMonitor.Visible = true;

                // 名称
                labelItem[1].Text = owner.config.ITEM_TITLE_ILLUM[1];
            }
            else if (type == 7) // 人感センサ
            {
                toolStripDropDownHumanItem.Visible = true;
                toolStripDropDownDisplayItem.Visible = false;

                // 名称
                for (int i = 0; i < 4; i++) labelItem[i].Text = owner.config.ITEM_TITLE_HUMAN[i];

                // 表示項目
                menuDisplayHumanItem[0] = new ToolStripMenuItem(); // ダミー要素
                // Slots 0 and 1 are new menu items that are never added to a menu and are always
                // checked. This keeps index i of menuDisplayHumanItem aligned with index i of
                // isItemHumanDisplay2, where the real entries start at 2.
                menuDisplayHumanItem[0].Checked = true; // ダミー要素はtrue

                menuDisplayHumanItem[1] = new ToolStripMenuItem(); // ダミー要素
                menuDisplayHumanItem[1].Checked = true; // ダミー要素はtrue

                menuDisplayHumanItem[2] = menuItemHumanDispItem1; // 人感
                menuDisplayHumanItem[2].Checked = owner.option.isItemHumanDisplay2[2]; // 初期値はfalseで呼び出す

                menuDisplayHumanItem[3] = menuItemHumanDispItem2; // 照度
                menuDisplayHumanItem[3].Checked = owner.option.isItemHumanDisplay2[3]; // 初期値はfalseで呼び出す

                // Only the two real items, at indexes 2 and 3, get the click handler. The dummies
                // cannot be clicked because they are not shown.
                for (int i = 2; i < 4; i++) menuDisplayHumanItem[i].Click += new EventHandler(menuDisplayHumanItem_Click);
            }
            else if (type == 8) // 風向風速
            {
                toolStripDropDownWindItem.Visible = true;
                toolStripDropDownDisplayItem.Visible = false;

                // 名称
                for (int i = 0; i < 3; i++) labelItem[i].Text = owner.config.ITEM_TITLE_WIND[i];

                // 項目表示
                menuDisplayWindItem[0] = new ToolStripMenuItem(); // ダミー要素
                // The same alignment trick as the human-sensor menu, with one dummy: index 0 is
                // always checked, and indexes 1–2 mirror isItemWindDisplay.
                menuDisplayWindItem[0].Checked = true; // ダミー要素はtrue

                menuDisplayWindItem[1] = menuItemWindDispItem1; // 風向、風速
                menuDisplayWindItem[1].Checked = owner.option.isItemWindDisplay[1]; // 初期値はfalseで呼び出す

                menuDisplayWindItem[2] = menuItemWindDispItem2; // 全風速表示
                menuDisplayWindItem[2].Checked = owner.option.isItemWindDisplay[2]; // 初期値はfalseで呼び出す

                for (int i = 1; i < 3; i++) menuDisplayWindItem[i].Click += new EventHandler(menuDisplayWindItem_Click);
            }
            else if (type == 4 || type == 5) // 電力計
            {
                toolStripDropDownPowerItem.Visible = true;
                toolStripDropDownDisplayItem.Visible = false;

                // 名称
                if (type == 4)
                {
                    for (int i = 0; i < 8; i++) labelItem[i].Text = owner.config.ITEM_TITLE_POWER[i];
                }
                else
                {
                    for (int i = 0; i < 8; i++) labelItem[i].Text = owner.config.ITEM_TITLE_POWER_2[i];
                }

                // 項目表示
                if (type == 4) // 一般センサ
                {
                    // Slot 0 is an unshown dummy that is always checked. sendRequestPowerFunction
                    // depends on this, because a newly selected channel always starts with item 0,
                    // which therefore counts as selected.
                    menuDisplayPowItem[0] = new ToolStripMenuItem(); // ダミー要素
                    menuDisplayPowItem[0].Checked = true; // ダミー要素はtrue

                    menuDisplayPowItem[1] = menuItemPowDispItem1; // 電圧
                    menuDisplayPowItem[1].Checked = owner.option.isItemPowDisplay[1]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[2] = menuItemPowDispItem2; // 電流
                    menuDisplayPowItem[2].Checked = owner.option.isItemPowDisplay[2]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[3] = menuItemPowDispItem3; // 力率
                    menuDisplayPowItem[3].Checked = owner.option.isItemPowDisplay[3]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[4] = menuItemPowDispItem4; // 有効電力
                    menuDisplayPowItem[4].Checked = owner.option.isItemPowDisplay[4]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[5] = menuItemPowDispItem5; // 無効電力
                    menuDisplayPowItem[5].Checked = owner.option.isItemPowDisplay[5]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[6] = menuItemPowDispItem6; // 皮相電力
                    menuDisplayPowItem[6].Checked = owner.option.isItemPowDisplay[6]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[7] = menuItemPowDispItem7; // 積算時間
                    menuDisplayPowItem[7].Checked = owner.option.isItemPowDisplay[7]; // 初期値はfalseで呼び出す

                    for (int i = 1; i < 8; i++) menuDisplayPowItem[i].Click += new EventHandler(menuDisplayPowItem_Click);
                }

                // Type 5 reuses the same seven menu items as type 4 but reads their checked state
                // from isItemPowDisplay2. The two branches exclude each other, so the click
                // handler is attached only once.
                if (type == 5) // 定格電力測定センサ
                {
                    menuDisplayPowItem[0] = new ToolStripMenuItem(); // ダミー要素
                    menuDisplayPowItem[0].Checked = true; // ダミー要素はtrue

                    menuDisplayPowItem[1] = menuItemPowDispItem1;
                    menuDisplayPowItem[1].Checked = owner.option.isItemPowDisplay2[1]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[2] = menuItemPowDispItem2; // 電圧1
                    menuDisplayPowItem[2].Checked = owner.option.isItemPowDisplay2[2]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[3] = menuItemPowDispItem3; // 電圧2
                    menuDisplayPowItem[3].Checked = owner.option.isItemPowDisplay2[3]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[4] = menuItemPowDispItem4; // 電流1
                    menuDisplayPowItem[4].Checked = owner.option.isItemPowDisplay2[4]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[5] = menuItemPowDispItem5; // 電流2
                    menuDisplayPowItem[5].Checked = owner.option.isItemPowDisplay2[5]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[6] = menuItemPowDispItem6;
                    menuDisplayPowItem[6].Checked = owner.option.isItemPowDisplay2[6]; // 初期値はfalseで呼び出す

                    menuDisplayPowItem[7] = menuItemPowDispItem7;
                    menuDisplayPowItem[7].Checked = owner.option.isItemPowDisplay2[7]; // 初期値はfalseで呼び出す

                    for (int i = 1; i < 8; i++) menuDisplayPowItem[i].Click += new EventHandler(menuDisplayPowItem_Click);

                    // メニュー名を定格電力計の測定値に書き換える
                    menuDisplayPowItem[2].Text = "電圧1";
                    // Items 2–5 are renamed in place. The other items keep their designer text.
                    menuDisplayPowItem[3].Text = "電圧2";
                    menuDisplayPowItem[4].Text = "電流1";
                    menuDisplayPowItem[5].Text = "電流2";
                }
            }
            else if (type == 9) // パルスI/F (コンボボックス不要)
            {
                // 名称
                for (int i = 0; i < 6; i++) labelItem[i].Text = owner.config.ITEM_TITLE_PULSE[i];
            }
            else if (type == 3) // CO2
            {
                // CO2 only swaps the toolbar dropdown. Its channel-specific menu entries are added
                // in the loop below.
                toolStripDropDownCo2Item.Visible = true;
                toolStripDropDownDisplayItem.Visible = false;
            }

            //-----------------------------
            //イベントハンドラと開始値セット
            for (int i = 0; i < 10; i++)
            {
                // ドロップダウンの幅を100に引き伸ばす
                comboCh[i].DropDownWidth = 100;

                // チェックボックスにも登録
                checkCh[i].CheckedChanged += new EventHandler(checkCh_CheckedChanged);

                // The id labels are hidden but still get hover handlers. The same handlers are
                // later attached to grid column 0.
                textIdCh[i].Visible = false; // 機器ID表記をしない
                textIdCh[i].MouseLeave += new EventHandler(textIdCh_MouseLeave);
                textIdCh[i].MouseEnter += new EventHandler(textIdCh_MouseEnter);

                // ラベルは選択されていない際はディセーブル色
                labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;

                // Label text starts in the disabled colour. Whatever recolours it on selection is
                // handled elsewhere.
                labelCh[i].MouseDown += new MouseEventHandler(labelCh_MouseDown);

                // 右クリックメニューを作る (共通)
                contextItemSort[i] = new ToolStripMenuItem("ノードリストをID順にソート");
                // A new set of items is created for each channel, because one ToolStripItem can
                // belong to only one menu at a time.
                contextItemSelectNode10[i] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                contextItemSeparatorNode[i] = new ToolStripSeparator();
                contextItemResetNodeList[i] = new ToolStripMenuItem("ノードリストをリセット");

                // 送信間隔変更メニュー (CO2、風向風速センサ、電力計)
                contextItemInterval[i] = new ToolStripMenuItem("送信間隔設定...");

                // 高度設定メニュー (CO2)
                contextItemCo2Height[i] = new ToolStripMenuItem("高度設定...");
                contextItemSeparator[i] = new ToolStripSeparator();

                // Every channel's menu gets the same four node-list entries. Type-specific entries
                // are appended further down in the loop, so they always appear after "reset".
                contextMenu[i] = new ContextMenuStrip();
                contextMenu[i].Items.Add(contextItemSort[i]);         // ノードリストのソート
                contextItemSort[i].MouseDown += new MouseEventHandler(contextItemSort_MouseDown);

                contextMenu[i].Items.Add(contextItemSelectNode10[i]); // ノードリストの先頭10個を選択
                contextItemSelectNode10[i].MouseDown += new MouseEventHandler(contextItemSelectNode10_MouseDown);

                contextMenu[i].Items.Add(contextItemSeparatorNode[i]);// ----- ここまでノードリスト関係
                contextMenu[i].Items.Add(contextItemResetNodeList[i]);// ノードリストをリセット
                contextItemResetNodeList[i].MouseDown += new MouseEventHandler(contextItemResetNodeList_MouseDown);

                //-----------------
                contextItemCo2Height[i].MouseDown += new MouseEventHandler(contextItemCo2Height_MouseDown); // 高度設定
                // The height item's MouseDown handler and this Opening handler are attached for
                // every type, although the height item is only put into the menu for CO2.
                contextMenu[i].Opening += new System.ComponentModel.CancelEventHandler(contextMenu_Opening); // ポップアップ直前に呼ぶ (高度使用可能かどうかの判定)
                //--------------------

                // CheckBoxにのみ表示させる
                contextMenuCheckBox[i] = new ContextMenuStrip();
                // One menu per channel, shared by that channel's checkbox and its name label.
                contextItemCheckAll[i] = new ToolStripMenuItem("全てのChをチェックする");
                contextMenuCheckBox[i].Items.Add(contextItemCheckAll[i]);
                contextItemCheckAll[i].MouseDown += new MouseEventHandler(contextItemCheckAll_MouseDown);
                checkCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                labelCh[i].ContextMenuStrip = contextMenuCheckBox[i];

                //-----------------------------
                // CO2
                if (type == 3)
                {
                    // CO2 adds a separator plus the interval and height items. The combo, the id
                    // label and, later, every grid cell in the row all share this menu.
                    contextMenu[i].Items.Add(contextItemSeparator[i]);    // セパレータ
                    contextMenu[i].Items.Add(contextItemInterval[i]);     // 送信間隔設定...
                    contextMenu[i].Items.Add(contextItemCo2Height[i]);    // 高度設定

                    comboCh[i].ContextMenuStrip = contextMenu[i]; // ポップアップ用コレクションを割り当てる
                    textIdCh[i].ContextMenuStrip = contextMenu[i];

                    contextItemInterval[i].MouseDown += new MouseEventHandler(contextItemInterval_MouseDown);
                }
                //-----------------------------
                // 風向風速センサ
                else if (type == 8)
                {
                    // The wind sensor gets only the interval item, which uses the same MouseDown
                    // handler as CO2.
                    contextMenu[i].Items.Add(contextItemSeparator[i]);    // セパレータ
                    contextMenu[i].Items.Add(contextItemInterval[i]);     // 送信間隔設定...

                    comboCh[i].ContextMenuStrip = contextMenu[i]; // ポップアップ用コレクションを割り当てる
                    textIdCh[i].ContextMenuStrip = contextMenu[i];

                    contextItemInterval[i].MouseDown += new MouseEventHandler(contextItemInterval_MouseDown);
                }

                //-----------------------------
                // 電力計
                else if (type == 4 || type == 5)
                {
                    contextMenu[i].Items.Add(contextItemSeparator[i]);    // セパレータ
                    contextMenu[i].Items.Add(contextItemInterval[i]);     // 送信間隔設定...

                    comboCh[i].ContextMenuStrip = contextMenu[i]; // ポップアップ用コレクションを割り当てる
                    textIdCh[i].ContextMenuStrip = contextMenu[i];

                    // Power meters use a separate interval handler,
                    // contextItemPowerInterval_MouseDown, instead of the shared one.
                    contextItemInterval[i].MouseDown += new MouseEventHandler(contextItemPowerInterval_MouseDown);
                }

                else
                {
                    // All other types show only the common node-list entries.
                    comboCh[i].ContextMenuStrip = contextMenu[i]; // ポップアップ用コレクションを割り当てる
                    textIdCh[i].ContextMenuStrip = contextMenu[i];
                }

                // USBパルスI/F、人感センサ
                if (type == 9 || type == 7)
                {
                    // Only types 7 and 9 react when a combo selection changes. For the other
                    // types, picking a node does not refill the grid from this file.
                    comboCh[i].SelectedIndexChanged += new System.EventHandler(comboCh_SelectedIndexChanged);
                }
            }

            //-----------------------------
            //グリッドラベルとテキストボックスを作成
            for (int j = 0; j < 10; j++)
            {
                for (int i = 0; i < 8; i++)
                {
                    // Row j is channel j and column i is item i. Each cell starts read-only with
                    // no tab stop, and only type 9 unlocks some columns further down.
                    textChItem[j, i] = new TextBox();
                    textChItem[j, i].Size = new Size(90, 19);
                    textChItem[j, i].TabStop = false; // TABキー移動をしない
                    textChItem[j, i].ReadOnly = true; // すべてReadOnly
                    textChItem[j, i].TextAlign = HorizontalAlignment.Center;
                    textChItem[j, i].BackColor = SystemColors.Window;
                    // Font
                    textChItem[j, i].Font = f;
                    this.Controls.Add(textChItem[j, i]);

                    // Column 0 hovers like the id label. Column 1 hovers like the id label for
                    // type 7 and uses the textIdCh1 handlers for every other type.
                    if (i == 0) // 各Ch項目1番目は機器IDボタンに連動
                    {
                        textChItem[j, i].MouseLeave += new EventHandler(textIdCh_MouseLeave);
                        textChItem[j, i].MouseEnter += new EventHandler(textIdCh_MouseEnter);
                    }
                    else if (i == 1) // 各Ch項目2番目はノード名称に連動
                    {
                        if (type == 7) // 人感センサの場合は機器IDボタンに連動
                        {
                            textChItem[j, i].MouseLeave += new EventHandler(textIdCh_MouseLeave);
                            textChItem[j, i].MouseEnter += new EventHandler(textIdCh_MouseEnter);
                        }
                        else
                        {
                            textChItem[j, i].MouseLeave += new EventHandler(textIdCh1_MouseLeave);
                            textChItem[j, i].MouseEnter += new EventHandler(textIdCh1_MouseEnter);
                        }
                    }

                    // Every cell in row j opens channel j's menu, the same one the combo shows.
                    textChItem[j, i].ContextMenuStrip = contextMenu[j];

                    // パルスI/F
                    if (type == 9)
                    {
                        // For type 9, columns 1, 2 and 4 become editable and tabbable. Each column
                        // gets its own TextChanged handler, which writes the value back into dict.
                        if (i == 1 || i == 2 || i == 4) // 係数、定数は編集可能 (センサモード廃止に伴い積算値計算を廃止)、単位文字
                        {
                            textChItem[j, i].ReadOnly = false; // 編集可能
                            textChItem[j, i].TabStop = true; // TABキー移動をする
                            if (i == 1) {
                                textChItem[j, i].TextChanged += new EventHandler(textChItemCoefficient_TextChanged);
                            }
                            if (i == 2) {
                                textChItem[j, i].TextChanged += new EventHandler(textChItemConstant_TextChanged);
                            }
                            if (i == 4) {
                                textChItem[j, i].TextChanged += new EventHandler(textChItemUnit_TextChanged);
                            }
                        }
                    }
                }
            }

            // Called only after all titles, menus and grid cells exist, because it works on the
            // controls built above.
            refreshItem();
        }

        /// <summary>
        /// Finds the combo that raised the event by reference and skips it when its text is blank.
        /// For type 7 it fills column 0 with the sensor mode. For type 9 it loads coefficient,
        /// constant and unit from dict into columns 1, 2 and 4.
        /// </summary>
        private void comboCh_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox comboChObj = (ComboBox)sender; // 呼出し元

            for (int i = 0; i < 10; i++)
            {
                if (comboCh[i].Equals(comboChObj) && ! comboCh[i].Text.Equals("")) // ブランク以外を選択した場合
                {
                    string str = "";
                    int id = 0;

                    //--------------------
                    // 人感センサ
                    if (type == 7)
                    {
                        // The id is the text before the first space, or before the first colon if
                        // there is no space. For example, "12 room" and "12:room" both give 12.
                        // The text must contain one of the two.
                        if (comboCh[i].Text.IndexOf(" ") >= 0)
                        {
                            str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                        }
                        else
                        {
                            str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
                        }

                        // int.Parse throws on a non-numeric prefix, and dict[id] needs the key to
                        // be present.
                        id = int.Parse(str);

                        // イベントドリブンセンサはイベントドリブンセンサ、ポーリングセンサはポーリングセンサと表示する (バグ対応: 外観文字位置調整)
                        if (dict[id].getEventType())
                        {
                            textChItem[i, 0].Text = "イベントドリブン";
                        }
                        else
                        {
                            textChItem[i, 0].Text = "活動量測定";
                        }
                    }
                    //--------------------
                    // USBパルスI/F
                    else if (type == 9)
                    {
                        // The first dot is removed before cutting at the space. "3.1 pulse"
                        // becomes "31 pulse" and then id 31, so the dict key combines the digits
                        // on both sides of the dot.
                        str = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                        if (str.IndexOf(" ") >= 0)
                        {
                            str = str.Substring(0, str.IndexOf(" "));
                        }
                        id = int.Parse(str);

                        // Setting these cells raises the TextChanged handlers attached in
                        // setControlArray. They write the same values back into dict[id] and copy
                        // them to any other channel with the same combo text.
                        textChItem[i, 1].Text = (dict[id]).getCoefficient();
                        textChItem[i, 2].Text = (dict[id]).getConstant();
                        textChItem[i, 4].Text = (dict[id]).getUnit();
                    }
                }
            }
        }

        /// <summary>
        /// Saves an edited coefficient into the dict entry selected in the same row, then mirrors
        /// the text to every other row whose combo shows the same entry. The edit is ignored when
        /// that row's combo is blank.
        /// </summary>
        private void textChItemCoefficient_TextChanged(object sender, System.EventArgs e)
        {
            TextBox textChItemObj = (TextBox)sender; // 呼出し元

            for (int i = 0; i < 10; i++)
            {
                // The sender is matched by reference against column 1 of each row. A row with a
                // blank combo is skipped, so edits typed before a node is chosen are not stored.
                if (textChItem[i, 1].Equals(textChItemObj) && !comboCh[i].Text.Equals("")) // ブランク以外を編集した場合
                {
                    // ID部分のみ抽出
                    string str = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                    if (str.IndexOf(" ") >= 0)
                    {
                        str = str.Substring(0, str.IndexOf(" "));
                    }
                    // Uses the same id parsing as comboCh_SelectedIndexChanged: "3.1 pulse" gives
                    // 31.
                    int id = int.Parse(str); // 選択されているIDを配列に保存する

                    // The raw text is stored as typed, with no numeric check here.
                    dict[id].setCoefficient(textChItem[i, 1].Text);

                    // 引き続いて同じ項目を選択している場合には値を書き換える
                    for (int j = 0; j < 10; j++)
                    {
                        // 同じ項目の場合は値を転写する
                        if ((j != i) && comboCh[i].Text.Equals(comboCh[j].Text))
                        {
                            // Copying into row j raises row j's own TextChanged, which again
                            // stores the value in the same dict entry.
                            textChItem[j, 1].Text = textChItem[i, 1].Text;
                        }
                    }
                    // Stops after the first matching row. A sender belongs to only one row, so
                    // later rows could not match.
                    break;
                }
            }
        }

        /// <summary>
        /// Same flow as the coefficient handler but for column 2, storing through setConstant.
        /// </summary>
        private void textChItemConstant_TextChanged(object sender, System.EventArgs e)
        {
            TextBox textChItemObj = (TextBox)sender; // 呼出し元

            for (int i = 0; i < 10; i++)
            {
                if (textChItem[i, 2].Equals(textChItemObj) && !comboCh[i].Text.Equals("")) // ブランク以外を編集した場合
                {
                    // ID部分のみ抽出
                    string str = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                    if (str.IndexOf(" ") >= 0)
                    {
                        str = str.Substring(0, str.IndexOf(" "));
                    }
                    int id = int.Parse(str); // 選択されているIDを配列に保存する

                    // Stores the text as typed. The rows sharing this selection are synced in the
                    // loop below.
                    dict[id].setConstant(textChItem[i, 2].Text);

                    // 引き続いて同じ項目を選択している場合には値を書き換える
                    for (int j = 0; j < 10; j++)
                    {
                        // 同じ項目の場合は値を転写する
                        if ((j != i) && comboCh[i].Text.Equals(comboCh[j].Text))
                        {
                            textChItem[j, 2].Text = textChItem[i, 2].Text;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same flow for column 4, the unit text, stored through setUnit and mirrored to rows with
        /// the same selection.
        /// </summary>
        private void textChItemUnit_TextChanged(object sender, System.EventArgs e)
        {
            TextBox textChItemObj = (TextBox)sender; // 呼出し元

            for (int i = 0; i < 10; i++)
            {
                if (textChItem[i, 4].Equals(textChItemObj) && !comboCh[i].Text.Equals("")) // ブランク以外を編集した場合
                {
                    // ID部分のみ抽出
                    string str = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                    if (str.IndexOf(" ") >= 0)
                    {
                        str = str.Substring(0, str.IndexOf(" "));
                    }
                    int id = int.Parse(str); // 選択されているIDを配列に保存する

                    // The unit is free text and is stored as is.
                    dict[id].setUnit(textChItem[i, 4].Text);

                    // 引き続いて同じ項目を選択している場合には値を書き換える
                    for (int j = 0; j < 10; j++)
                    {
                        // 同じ項目の場合は値を転写する
                        if ((j != i) && comboCh[i].Text.Equals(comboCh[j].Text))
                        {
                            textChItem[j, 4].Text = textChItem[i, 4].Text;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Ignores blank or non-integer input. For example, "-5" is accepted and "1.5" or "abc"
        /// leaves the stored limit and the axis unchanged.
        /// </summary>
        private void toolStripComboMinY_TextChanged(object sender, System.EventArgs e)
        {
            if (!toolStripComboMinY.Text.Equals("")) // 空白以外を変更した場合
            {
                int num;
                string str = toolStripComboMinY.Text;
                // 編集した内容が整数に変換できるかどうかチェック (falseの場合はY軸に整数以外の値を入力時の処理)
                if (Int32.TryParse(str, out num))
                {
                    // Keeps the text, not the parsed number, in the per-type slot minY[type], and
                    // then redraws the axis.
                    owner.option.minY[type] = toolStripComboMinY.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// The upper-limit counterpart of the handler above, stored in maxY[type].
        /// </summary>
        private void toolStripComboMaxY_TextChanged(object sender, System.EventArgs e)
        {
            if (!toolStripComboMaxY.Text.Equals("")) // 空白以外を変更した場合
            {
                int num;
                string str = toolStripComboMaxY.Text;
                // 編集した内容が整数に変換できるかどうかチェック (falseの場合はY軸に整数以外の値を入力時の処理)
                if (Int32.TryParse(str, out num))
                {
                    owner.option.maxY[type] = toolStripComboMaxY.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// The secondary-axis limits are single values shared by all types, not indexed by type.
        /// </summary>
        private void toolStripComboMinY2_TextChanged(object sender, System.EventArgs e)
        {
            if (!toolStripComboMinY2.Text.Equals("")) // 空白以外を変更した場合
            {
                int num;
                string str = toolStripComboMinY2.Text;
                // 編集した内容が整数に変換できるかどうかチェック (falseの場合はY軸に整数以外の値を入力時の処理)
                if (Int32.TryParse(str, out num))
                {
                    owner.option.minY2 = toolStripComboMinY2.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// Same integer check; the accepted text goes to maxY2.
        /// </summary>
        private void toolStripComboMaxY2_TextChanged(object sender, System.EventArgs e)
        {
            if (!toolStripComboMaxY2.Text.Equals("")) // 空白以外を変更した場合
            {
                int num;
                string str = toolStripComboMaxY2.Text;
                // 編集した内容が整数に変換できるかどうかチェック (falseの場合はY軸に整数以外の値を入力時の処理)
                if (Int32.TryParse(str, out num))
                {
                    owner.option.maxY2 = toolStripComboMaxY2.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// CO2読出し送信
        /// </summary>
        public void sendRequestCo2Function()
        {
            // Sends one request to each distinct node selected on a checked channel. A node picked
            // on several channels is asked only once per call.
            int nodeId = 0;
            List<int> Code = new List<int>();

            // 情報要求の送信
            for (int i = 0; i < 10; i++) // 選択可能なCh分のループ
            {
                if (checkCh[i].Checked) // チェックされているCh
                {
                    string str;
                    // The node id is the combo text before the first space, or before the first
                    // colon if there is none.
                    if (ComboChTextIndexOf(" ", i) >= 0)
                    {
                        str = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
                    }
                    else
                    {
                        str = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
                    }

                    // A channel whose prefix does not parse as an integer is skipped without
                    // sending.
                    if (int.TryParse(str, out nodeId))
                    {
                        // Code remembers the ids already sent during this call. It starts empty on
                        // every call, so repeated calls send again.
                        if (!Code.Contains(nodeId))
                        {
                            Code.Add(nodeId);

                            // X2 pads to at least two hex digits: id 12 goes to "0x0C" and id 300
                            // to "0x12C". The payload is the same for every node.
                            owner.sendCommand("0x" + nodeId.ToString("X2"), "0x200001000000000000000000");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 情報要求送信
        /// </summary>
        public void sendRequestPowerFunction()
        {
            // Sends at most one request per call and resumes where the last call stopped. countCh
            // is the current channel and countItem is the first display item still to try on it.
            // Example: channels 2 and 5 checked, items 1 and 3 ticked, countCh=2, countItem=0.
            // Successive calls send items 0, 1 and 3 for channel 2. The fourth call finds nothing
            // from item 4 on, moves to channel 5 and sends item 0 there.
            int targetCh = countCh; // 呼出し
            int requestCh = 0;
            bool check = false, isCheckItem = false;

            // 何も項目にチェックが入っていない場合は処理を行わない
            for (int i = 0; i < 10; i++)
            {
                if (checkCh[i].Checked)
                {
                    isCheckItem = true;
                    break;
                }
            }
            // With no channel checked, the method returns before touching countCh or countItem.
            if (isCheckItem == false)
            {
                return;
            }

            //-----------------------------
            // 同一機器での送信判定
            //-----------------------------
            // 要求元を選択しているかどうか調査する
            // falseは初期値、現在のポップアップメニューの値と比較して
            // 変化が見られたらtrueにして送信する
            isCheckItem = false;

            // First tries to continue on the current channel, taking the first ticked display item
            // at or after countItem.
            if (checkCh[countCh].Checked) // 要求ch調査
            {
                // When countItem is 8 or more, the loop body never runs, which has the same effect
                // as finding no item.
                for (int j = countItem; j < 8; j++)
                {
                    // チェックボックスに選択されていない項目と機器は除外
                    if (menuDisplayPowItem[j].Checked) // 要求項目調査
                    {
                        check = true;
                        requestCh = j;
                        break;
                    }
                }
            }
            // No item is left on the current channel, or the channel is unchecked. countCh moves
            // to the next checked channel, wrapping from 9 back to 0, and requestCh restarts at 0,
            // the always-checked dummy.
            if (check == false)
            {
                countCh++; // Ch次に進める
                if (countCh >= 10) { countCh = 0; }
                requestCh = 0;

                // 上記Chでチェックが入っていないチャンネルのとき
                for (int i1 = countCh; i1 < 10; i1++)
                {
                    if (checkCh[i1].Checked)
                    {
                        isCheckItem = true;
                        targetCh = i1; // 呼出し(保存してと同時に上記の記録)
                        countCh = targetCh;
                        break;
                    }
                }

                // 未だ選択されているCh及び項目が存在するか否かチェックする
                if (isCheckItem == false)
                {
                    // This second pass covers the channels before countCh, completing the wrap.
                    // With only one channel checked, the search lands back on that same channel.
                    for (int i1 = 0; i1 < countCh; i1++)
                    {
                        if (checkCh[i1].Checked)
                        {
                            isCheckItem = true;
                            targetCh = i1; // 呼出し(保存してと同時に上記の記録)
                            countCh = targetCh;
                            break;
                        }
                    }
                }
            }
            //-----------------------------
            if (check || isCheckItem)
            {
                // targetCh is either the unchanged current channel, when an item was found, or the
                // channel just picked by the search.
                if (checkCh[targetCh].Checked) // 要求ch調査
                {
                    int num1 = 0, nodeId = 0, chDigit = 0;
                    // The combo text is expected to look like "<id>.<digit>...". nodeId is the node
                    // id sent as the destination, and the single digit after the dot is embedded
                    // in the payload. For example, "12.3 ..." sends to 0x0C with strCh2Char "3".
                    // If the dot is missing, IndexOf returns -1, so strCh2Char is the first
                    // character and strCh is empty. The TryParse checks then fail and nothing is
                    // sent.
                    string strCh2Char = ComboChTextSubstring(ComboChTextIndexOf(".", targetCh) + 1, 1, targetCh);
                    string strCh = ComboChTextSubstring(0, ComboChTextIndexOf(".", targetCh), targetCh);
                    string str = strCh + strCh2Char;
                    // All three parts must parse. num1 is the id and digit joined together, for
                    // example "12"+"3" becomes 123; it is only checked, not used further.
                    if (Int32.TryParse(str, out num1) && Int32.TryParse(strCh, out nodeId) && Int32.TryParse(strCh2Char, out chDigit))
                    {
                        if (type == 4)
                        {
                            // Types 4 and 5 differ only in the leading command byte. Both embed
                            // the mapped item code and the single channel digit, and the rest of
                            // the payload is fixed.
                            owner.sendCommand("0x" + nodeId.ToString("X2"), "0x21" + createPowerCode(requestCh) + "00" + strCh2Char + "00100000000000000");
                        }
                        if (type == 5)
                        {
                            owner.sendCommand("0x" + nodeId.ToString("X2"), "0x28" + createPowerCode(requestCh) + "00" + strCh2Char + "00100000000000000");
                        }
                        // countItem only moves past requestCh when a command was actually sent. If
                        // parsing fails, the next call tries from the same countItem again.
                        countItem = (requestCh + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 電力計で使用する【機器情報要求】の電力センサコードを相互変換する
        /// </summary>
        /// <param name="iConvertedCode">変換するコード</param>
        /// <returns>電力センサコードに沿った値</returns>
        private string createPowerCode(int iConvertedCode)
        {
            int _iConvertedCode = iConvertedCode;

            // Maps an item index (0–7 from sendRequestPowerFunction) to a two-character code. For
            // example, 0 gives "08" and 3 gives "01". Any index outside 0–7 falls to default and
            // comes back as its plain decimal string, for instance 12 gives "12".
            switch (_iConvertedCode)
            {
                // 定格電力測定センサ
                case 0:
                    return "08"; // 電圧（1ch）
                case 1:
                    return "04"; // 電圧（2ch）
                case 2:
                    return "00"; // 電流（1ch）
                case 3:
                    return "01"; // 電流（2ch）
                case 4:
                    return "02"; // 力率/積算時間
                case 5:
                    return "03"; // 有効電力
                // 電力計
                case 6:
                    return "06"; // 電圧（1ch）
                case 7:
                    return "07"; // 電圧（2ch）
                default:
                    return iConvertedCode.ToString();
            }
        }

        /// <summary>
        /// 電力計で使用する【機器情報報告】コードに応じて定格パワーセンサの測定項目と接続可能な値を出す
        /// </summary>
        /// <param name="code">機器情報報告信号の電力センサコード部</param>
        /// <returns>処理後のコード値</returns>
        private string convertPowerCode(string code)
        {
            // Maps a reported sensor code back to a value. Unlisted codes are returned unchanged.
            if (code.Equals("08"))
            {
                // Undoes createPowerCode for indexes 0–7. createPowerCode(3) gives "01", and "01"
                // comes back here as "03". "06" and "07" pass through unchanged, matching indexes
                // 6 and 7.
                return "00"; // 電圧（1ch）
            }
            else if (code.Equals("04"))
            {
                return "01"; // 電圧（2ch）
            }
            else if (code.Equals("00"))
            {
                return "02"; // 電流（1ch）
            }
            else if (code.Equals("01"))
            {
                return "03"; // 電流（1ch）
            }
            else if (code.Equals("02"))
            {
                return "04"; // 電流（2ch）
            }
            else if (code.Equals("03"))
            {
                return "05"; // 力率/積算時間
            }
            else if (code.Equals("05"))
            {
                // "05" is the one code that maps to "AA" rather than to an item index.
                return "AA"; // パワーセンサ除去
            }
            else
            {
                return code;
            }
        }

        /// <summary>
        /// 電力値の文字列より値を計算する (符号処理含む)
        /// </summary>
        /// <param name="sVal">入力される値</param>
        /// <param name="dVal">出力される値 (エラー時は0)</param>
        /// <returns>0:OK、-1:エラー</returns>
        private int calcPowerVal(string sVal, out double dVal)
        {
            // dVal has to be assigned before any return because it is an out parameter. Every
            // error path therefore leaves it at 0.
            dVal = 0F; // 先に戻り値を宣言しておく

            // 16桁あるかどうかをチェック
            if (sVal.Length != 16)
            {
                // Anything other than exactly 16 characters is rejected: 15 value characters plus
                // one sign character.
                return -1;
            }

            double tmp;
            // 末尾の文字は極性情報
            string sVal_sign = sVal.Substring(15, 1);
            // For example, "000000000012345D" splits into the value "000000000012345" and the sign
            // "D". It parses to 12345, becomes 123.45 after dividing by 100, and ends as -123.45
            // because of the "D".
            sVal = sVal.Substring(0, 15);

            try
            {
                // doubleに変更
                tmp = Double.Parse(sVal);

                // 変換係数
                tmp /= 100.0;

                // 符号処理
                if (sVal_sign.Equals("D")) tmp *= (-1);

                // 戻り値
                dVal = tmp;
            }
            catch
            {
                // Parse failures, such as non-numeric characters in the first 15, are turned into
                // the -1 result instead of being thrown.
                return -1;
            }

            // Any sign character other than "D" leaves the value positive.
            return 0;
        }
    }
}
