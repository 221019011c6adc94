/*
 * Runs the ten channel slots of a graph tab, each made of a check box, a combo box naming a node,
 * a column of item text boxes and ZedGraph curves. Checking a slot parses a node ID out of the
 * combo text, plots that node's points from dict (and, for types 4 and 5, possibly a second Y2
 * series from dict2) and locks the combo. Unchecking removes the curves and clears the stored
 * points unless another checked slot shows the same entry. refreshIdLabel rebuilds combo entries
 * from dictIdList, refreshItem lays out item rows by type, the flush methods blink item
 * backgrounds, and context-menu handlers fill, check or reset slots or open node setting dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NodeMonitor
{
    public partial class TabGraphPage : UserControl
    {

        /// <summary>
        /// Carries a channel index and an item row together, so both can pass through the single
        /// object parameter of flush, which unboxes it with a cast.
        /// </summary>
        private struct chAndPos
        {
            public int ch;
            public int pos;
            public chAndPos(int ch, int pos)
            {
                this.ch = ch;
                this.pos = pos;
            }
        }

        //チェックボックスイベントハンドラ
        private void checkCh_CheckedChanged(object sender, EventArgs e)
        {
            // Despite its name, this ends the loop true only when no check box is checked, because
            // any checked box clears it at the bottom of each pass; it then picks the tab image.
            bool isCheckAll = true;
            CheckBox checkBox = (CheckBox)sender;
            ZedGraph.GraphPane graphPane = this.graphView.GraphPane;

            for (int i = 0; i < 10; i++)
            {
                // All ten slots are scanned, both to find the sender by reference and to recompute
                // isCheckAll over every box.
                if (this.checkCh[i].Equals(checkBox))
                { //sender（イベントを発生させたコンポーネント）とひとつずつcheckCh[i]の参照比較し、同じだったときの処理
                    if (this.checkCh[i].Checked)
                    {
                        // The node ID is parsed from the combo text, so a slot can only be plotted
                        // once a node is selected.
                        if (!this.comboCh[i].Text.Equals(""))
                        {
                            // graphAdd returns the parsed node ID, which the type-specific blocks
                            // below use to read the node's settings out of dict.
                            int id = this.graphAdd(i, graphPane);

                            // The second series exists only for types 4 and 5, each gated by its
                            // own option array at index 1; graph2Add skips it if that curve is
                            // already in the pane.
                            if (type == 4 && this.owner.option.isItemPowDisplay[1])
                            {
                                this.graph2Add(i, graphPane);
                            }
                            if (type == 5 && this.owner.option.isItemPowDisplay2[1])
                            {
                                this.graph2Add(i, graphPane);
                            }

                            // Type 9 writes the node's coefficient, constant and unit into item
                            // rows 1, 2 and 4; the unchecking loop below and valueClearAll skip
                            // exactly these rows, so the values stay shown after the slot is
                            // unchecked.
                            if (type == 9)
                            {
                                this.textChItem[i, 1].Text = this.dict[id].getCoefficient();
                                this.textChItem[i, 2].Text = this.dict[id].getConstant();
                                this.textChItem[i, 4].Text = this.dict[id].getUnit();
                            }
                            // Type 7 writes the node's event mode into row 0, which is likewise
                            // skipped when the slot is cleared.
                            if (type == 7)
                            {
                                if (this.dict[id].getEventType())
                                    this.textChItem[i, 0].Text = "イベントドリブン";
                                else
                                    this.textChItem[i, 0].Text = "活動量測定";
                            }

                            this.labelCh[i].ForeColor = this.owner.config.GRAPH_COLOR_CH[i];
                            // The combo is locked while plotted, so the ID that graphRemove parses
                            // later is the same one that graphAdd used.
                            this.comboCh[i].Enabled = false;

                            // The ID box shows the label after the first space, or the whole entry
                            // if there is none; for example "12.3 Pump" shows "Pump" and "45:temp"
                            // shows "45:temp".
                            if (this.comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text.Substring(this.comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text;
                            }

                            this.textIdCh[i].Visible = true;

                            // Slot 0 also drives the ID label of demoMonitorView.
                            if (i == 0)
                            {
                                this.demoMonitorView.setIdLabel("ID : " + id);
                            }
                        }
                        else
                        {
                            // Reverting the box raises CheckedChanged again, so when this handler
                            // is attached the unchecking branch then runs for this slot with an
                            // empty combo.
                            this.checkCh[i].Checked = false;
                        }
                    }
                    else
                    {
                        // graphClear is true, so the node's stored points are cleared as well,
                        // unless another checked slot still shows the same entry.
                        this.graphRemove(i, graphPane, true);
                        if (type == 4 || type == 5)
                        {
                            // curve2 may never have been added if the option flag was off, so it
                            // is removed only when it is actually in the pane.
                            if (graphPane.CurveList.Contains(this.curve2[i]))
                            {
                                this.graph2Remove(i, graphPane, true);
                            }
                        }

                        this.labelCh[i].ForeColor = this.owner.config.DISSELECT_COLOR;
                        this.comboCh[i].Enabled = true;

                        this.textIdCh[i].Visible = false;
                        // Clears all eight item rows of the slot except the rows kept for type 9
                        // (1, 2, 4) and type 7 (0), matching the rows those types fill on
                        // checking.
                        for (int j = 0; j < 8; j++)
                        {
                            if (this.type == 9 && (j == 1 || j == 2 || j == 4))
                            {
                                continue;
                            }
                            else if (this.type == 7 && (j == 0))
                            {
                                continue;
                            }
                            TextChItemText(i, j, "");
                        }

                        if (i == 0)
                        {
                            this.demoMonitorView.setIdLabel("ID : --");
                        }
                    }
                }

                if (this.checkCh[i].Checked)
                {
                    isCheckAll = false;
                }
            }
            
            // AxisChange recomputes the axis ranges after the curve list changed, before the graph
            // is redrawn.
            this.graphView.AxisChange();
            this.graphView.Refresh();
            this.ThisRefresh();

            // Tab image index -1 is used when no slot is checked, 1 when at least one is checked
            // while the owner is recording, and 2 otherwise; the status label is shown only in the
            // recording case.
            if (isCheckAll)
            {
                this.owner.setTabImage(this.config.TAB_PAGE_NAME_ARRAY[type], -1);
                this.toolStripLabelStatus.Visible = false;
            }
            else
            {
                if (owner.isRecording)
                {
                    this.owner.setTabImage(this.config.TAB_PAGE_NAME_ARRAY[type], 1);
                    this.toolStripLabelStatus.Visible = true;
                }
                else
                {
                    this.owner.setTabImage(this.config.TAB_PAGE_NAME_ARRAY[type], 2);
                    this.toolStripLabelStatus.Visible = false;
                }
            }
        }

        /// <summary>
        /// Adds the second series of slot ch from dict2; the Contains check stops a repeat call
        /// from stacking a duplicate curve.
        /// </summary>
        private void graph2Add(int ch, ZedGraph.GraphPane graphPane)
        {
            if (!graphPane.CurveList.Contains(this.curve2[ch]))
            {
                string comboChId;
                // Types 4 and 5 list IDs with a dot before the last digit, so the dot is removed
                // and any label cut off; for example "12.3 Pump" becomes "123 Pump" and then
                // "123". Other types take the text before the first space, or before the first
                // colon ("45:temp" gives "45").
                if (this.type == 4 || this.type == 5)
                {
                    comboChId = this.comboCh[ch].Text.Remove(this.comboCh[ch].Text.IndexOf("."), 1);
                    if (comboChId.IndexOf(" ") >= 0)
                    {
                        comboChId = comboChId.Substring(0, comboChId.IndexOf(" "));
                    }
                }
                else if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
                {
                    comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
                }
                else
                {
                    comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
                }
                // Int32.Parse throws on text that is not a number, and dict2 must hold this ID or
                // the lookup below throws.
                int id = Int32.Parse(comboChId);

                ZedGraph.SymbolType symbol;
                // Types 4 and 5 always use the slot's symbol, because their line is hidden below
                // and the markers are the only visible part; other types draw markers only when
                // isSymbol is set.
                if (this.isSymbol)
                {
                    symbol = this.symbolCh[ch];
                }
                else
                {
                    if (this.type == 4 || this.type == 5)
                    {
                        symbol = this.symbolCh[ch];
                    }
                    else
                    {
                        symbol = ZedGraph.SymbolType.None;
                    }
                }

                // The curve is named after the one-based slot number and coloured with the slot's
                // configured colour, the same colour checkCh_CheckedChanged gives the slot label.
                this.curve2[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), this.dict2[id].getPointPair(this.unitX), this.owner.config.GRAPH_COLOR_CH[ch], symbol);
                this.curve2[ch].Line.Width = 1.0F;
                if (!this.isSymbol)
                {
                    if (this.type == 4 || this.type == 5)
                    {
                        this.curve2[ch].Symbol.Size = 6.0F;
                    }
                    else
                    {
                        this.curve2[ch].Symbol.Size = 6.0F;
                    }
                }
                else
                {
                    this.curve2[ch].Symbol.Size = 6.0F;
                }

                // For types 4 and 5 the series goes on the Y2 axis as markers only, beside the
                // main series on the Y axis.
                if (this.type == 4 || this.type == 5)
                {
                    this.curve2[ch].IsY2Axis = true;
                    this.curve2[ch].Line.IsVisible = false;
                }
                else
                {
                    this.curve2[ch].Line.IsVisible = true;
                }
           }
        }

        /// <summary>
        /// Adds the main curve of slot ch from dict and returns the parsed ID so the caller can
        /// read the node's settings. Unlike graph2Add it does not check the pane first, so it
        /// assumes the slot's curve is not already added.
        /// </summary>
        private int graphAdd(int ch, ZedGraph.GraphPane graphPane)
        {
            string comboChId;
            // Types 4, 5, 9 and 6 use the dotted ID form that refreshIdLabel builds; this list
            // must match the one in graphRemove and refreshIdLabel or the parsed IDs would differ.
            if (this.type == 4 || this.type == 5 || this.type == 9 || this.type == 6)
            {
                comboChId = this.comboCh[ch].Text.Remove(this.comboCh[ch].Text.IndexOf("."), 1);
                if (comboChId.IndexOf(" ") >= 0)
                {
                    comboChId = comboChId.Substring(0, comboChId.IndexOf(" "));
                }
            }
            else if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
            {
                comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
            }
            else
            {
                comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
            }
            // Throws if the text has no number before its separator, and dict must contain the ID.
            int id = Int32.Parse(comboChId);

            ZedGraph.SymbolType symbol;
            if (this.isSymbol)
            {
                symbol = this.symbolCh[ch];
            }
            else
            {
                symbol = ZedGraph.SymbolType.None;
            }

            this.curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), this.dict[id].getPointPair(unitX), this.owner.config.GRAPH_COLOR_CH[ch], symbol);
            this.curve[ch].Line.Width = 1.0F;
            this.curve[ch].Symbol.Size = 6.0F;

            return id;
        }

        /// <summary>
        /// Takes the second curve of slot ch out of the pane and, when graphClear is set, empties
        /// the node's dict2 point store unless another slot still needs it.
        /// </summary>
        private void graph2Remove(int ch, ZedGraph.GraphPane graphPane, bool graphClear)
        {
            // The entry text is kept to compare against other slots in the sharing check below.
            string comboChText = this.comboCh[ch].Text;

            if (graphPane.CurveList.Contains(this.curve2[ch]))
            {
                graphPane.CurveList.Remove(this.curve2[ch]);
            }

            if (graphClear)
            {
                if (!this.comboCh[ch].Text.Equals(""))
                {
                    string comboChId;
                    if (this.type == 4 || this.type == 5)
                    {
                        comboChId = this.comboCh[ch].Text.Remove(this.comboCh[ch].Text.IndexOf("."), 1);
                        if (comboChId.IndexOf(" ") >= 0)
                        {
                            comboChId = comboChId.Substring(0, comboChId.IndexOf(" "));
                        }
                    }
                    else if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
                    {
                        comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
                    }
                    else
                    {
                        comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
                    }
                    int id = Int32.Parse(comboChId);

                    bool remove = true;
                    // Two slots can show the same node and then plot the same dict2 store, so
                    // clearing it would also empty the other slot's curve; the store is cleared
                    // only when no checked slot shows identical text. The slot being unchecked no
                    // longer counts as checked here.
                    for (int i = 0; i < 10; i++)
                    {
                        if (this.checkCh[i].Checked && !this.comboCh[i].Text.Equals("") && comboChText.Equals(this.comboCh[i].Text))
                        {
                            remove = false;
                            break;
                        }
                    }
                    if (remove)
                    {
                        this.dict2[id].clear();
                    }
                }
            }
        }
        //ch系統のグラフエリアに描画されているドットをclear
        private void graphRemove(int ch, ZedGraph.GraphPane graphPane, bool graphClear)
        {
            string comboChText = this.comboCh[ch].Text;

            if (graphPane.CurveList.Contains(this.curve[ch]))
            {
                graphPane.CurveList.Remove(this.curve[ch]);
            }

            if (graphClear)
            {
                if (!this.comboCh[ch].Text.Equals(""))
                {
                    string comboChId;
                    if (this.type == 4 || this.type == 5 || this.type == 9 || this.type == 6)
                    {
                        comboChId = this.comboCh[ch].Text.Remove(this.comboCh[ch].Text.IndexOf("."), 1);
                        if (comboChId.IndexOf(" ") >= 0)
                        {
                            comboChId = comboChId.Substring(0, comboChId.IndexOf(" "));
                        }
                    }
                    else if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
                    {
                        comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
                    }
                    else
                    {
                        comboChId = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
                    }
                    int id = Int32.Parse(comboChId);

                    bool remove = true;
                    // The store is shared by every slot showing the same entry, so it is cleared
                    // only when no checked slot has the same text; the unchecked slot itself no
                    // longer passes the Checked test.
                    for (int i = 0; i < 10; i++)
                    {
                        if (this.checkCh[i].Checked && !this.comboCh[i].Text.Equals("") && comboChText.Equals(this.comboCh[i].Text))
                        {
                            remove = false;
                            break;
                        }
                    }
                    if (remove)
                    {
                        this.dict[id].clear();
                    }
                }
            }
        }

        //点群を削除
        public void graph2RemoveAll()
        {
            // Clears the points of every node in dict2, whether plotted or not; curves stay in the
            // pane, then both axes are recalculated and the graph redrawn.
            Dictionary<int, NodeClass>.KeyCollection key = this.dict2.Keys; //dictionary(ID, NodeClass)クラスへdictプロパティを実行
            for (int i = 0; i < key.Count; i++)
            {
                this.dict2[key.ElementAt<int>(i)].clear();
            }
            this.changeAxisY();
            this.changeAxisX(this.graphView);
            this.graphView.Refresh();
        }
       //点群を削除
        public void graphRemoveAll()
       {
           // Same as graph2RemoveAll but for the main point stores in dict.
           Dictionary<int, NodeClass>.KeyCollection key = this.dict.Keys; //dictionary(ID, NodeClass)クラスへdictプロパティを実行
           for (int i = 0; i < key.Count; i++)
           {
               this.dict[key.ElementAt<int>(i)].clear();
           }
           this.changeAxisY();
           this.changeAxisX(this.graphView);
           this.graphView.Refresh();
        }
        //オブジェクトと文字列の配置を全部クリア
        public void valueClearAll()
        {
            // Clears the text of every item row in all ten slots except the type 9 rows 1, 2, 4
            // and the type 7 row 0, which hold node settings rather than received values.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if (this.type == 9 && (j == 1 || j == 2 || j == 4))
                    {
                        continue;
                    }
                    else if (this.type == 7 && (j == 0))
                    {
                        continue;
                    }
                    this.textChItem[i, j].Text = "";
                }
            }
            this.ThisRefresh();
            // The counters are reset after the text is cleared, so the next update starts counting
            // from zero.
            this.countCh = 0;
            this.countItem = 0;
        }

        /// <summary>
        /// Highlights one item box for flashTime milliseconds and then restores its normal colour.
        /// It returns at once when the owner is quitting or flashing is off, and the argument must
        /// be a boxed chAndPos.
        /// </summary>
        public void flush(object o)
        {
            if (owner.isQuit)
            {
                return;
            }

            if (!owner.option.isFlash)
            {
                return;
            }

            chAndPos chAndPosInstance = (chAndPos)o;

            int ch = chAndPosInstance.ch;
            int pos = chAndPosInstance.pos;

            this.TextChItemBackColor(ch, pos, SystemColors.GradientInactiveCaption);
            // flashTime is parsed on every call, and Int32.Parse throws if the option text is not
            // a number; the sleep blocks whichever thread runs this method for the whole period.
            Thread.Sleep(Int32.Parse(owner.option.flashTime));

            // Quitting is checked again after the sleep so the boxes are not touched once the
            // owner has begun to quit during the wait.
            if (owner.isQuit)
            {
                return;
            }
            this.TextChItemBackColor(ch, pos, SystemColors.Window);
        }

        /// <summary>
        /// Same blink as flush for item rows 0 to 2 of one slot; the argument must be a boxed int
        /// channel index.
        /// </summary>
        public void flush3(object o)
        {
            if (owner.isQuit)
            {
                return;
            }
            if (!owner.option.isFlash)
            {
                return;
            }
            int ch = (int)o;
            this.TextChItemBackColor(ch, 0, SystemColors.GradientInactiveCaption);
            this.TextChItemBackColor(ch, 1, SystemColors.GradientInactiveCaption);
            this.TextChItemBackColor(ch, 2, SystemColors.GradientInactiveCaption);

            Thread.Sleep(Int32.Parse(owner.option.flashTime));

            if (owner.isQuit)
            {
                return;
            }
            this.TextChItemBackColor(ch, 0, SystemColors.Window);
            this.TextChItemBackColor(ch, 1, SystemColors.Window);
            this.TextChItemBackColor(ch, 2, SystemColors.Window);
        }
        /// <summary>
        /// Same blink as flush3 but for item rows 0 to 3.
        /// </summary>
        public void flush4(object o)
        {
            if (owner.isQuit)
            {
                return;
            }
            if (!owner.option.isFlash)
            {
                return;
            }
            int ch = (int)o;
            this.TextChItemBackColor(ch, 0, SystemColors.GradientInactiveCaption);
            this.TextChItemBackColor(ch, 1, SystemColors.GradientInactiveCaption);
            this.TextChItemBackColor(ch, 2, SystemColors.GradientInactiveCaption);
            this.TextChItemBackColor(ch, 3, SystemColors.GradientInactiveCaption);

            Thread.Sleep(Int32.Parse(owner.option.flashTime));

            if (owner.isQuit)
            {
                return;
            }
            this.TextChItemBackColor(ch, 0, SystemColors.Window);
            this.TextChItemBackColor(ch, 1, SystemColors.Window);
            this.TextChItemBackColor(ch, 2, SystemColors.Window);
            this.TextChItemBackColor(ch, 3, SystemColors.Window);
        }

        //サンプリングデータ表示ページのみで1行表示/複数行表示を行い、ツールバーのモニタ表示レイアウトを反映している
        private void refreshItem()
        {
            // position counts only the rows actually shown, so hidden rows take no vertical space;
            // each shown row is 19 pixels, labels sit at y = position*19+47 and text boxes at x =
            // i*90+125, y = position*19+45.
            int position = 0; //サンプリングデータ表示ページでの1行表示/複数行表示位置

            // For types 4 and 5, each of the eight rows follows its menu item. For example, with
            // only items 0 and 2 checked, row 0 sits at y 45, row 2 at y 64 (row 1 is hidden), and
            // position ends at 2.
            if (this.type == 4 || this.type == 5)
            {
                for (int pos = 0; pos < 8; pos++)
                {
                    this.labelItem[pos].Visible = this.menuDisplayPowItem[pos].Checked;
                    this.labelItem[pos].Location = new Point(5, position * 19 + 47);

                    for (int i = 0; i < 10; i++)
                    {
                        this.textChItem[i, pos].Visible = this.menuDisplayPowItem[pos].Checked;
                        this.textChItem[i, pos].Location = new Point(i * 90 + 125, position * 19 + 45);
                    }
                    if (this.menuDisplayPowItem[pos].Checked)
                    {
                        position++;
                    }
                }
            }
            else if (this.type == 9)
            {
                // Type 9 always shows rows 0 to 5 and hides rows 6 and 7, so position ends at 6.
                for (int pos = 0; pos < 8; pos++)
                {
                    if (pos < 6)
                    {
                        this.labelItem[pos].Visible = true;
                        this.labelItem[pos].Location = new Point(5, position * 19 + 47);
                    }
                    else
                    {
                        this.labelItem[pos].Visible = false;
                    }
                    for (int i = 0; i < 10; i++)
                    {
                        if (pos < 6)
                        {
                            this.textChItem[i, pos].Visible = true;
                            this.textChItem[i, pos].Location = new Point(i * 90 + 125, position * 19 + 45);
                        }
                        else
                        {
                            this.textChItem[i, pos].Visible = false;
                        }
                    }
                    if (pos < 6)
                    {
                        position++;
                    }
                }
            }
            else if (this.type == 7)
            {
                // Type 7 lets rows 0 to 3 follow their menu items and always hides rows 4 to 7.
                for (int pos = 0; pos < 8; pos++)
                {
                    if (pos < 4)
                    {
                        this.labelItem[pos].Visible = this.menuDisplayHumanItem[pos].Checked;
                        this.labelItem[pos].Location = new Point(5, position * 19 + 47);
                    }
                    else
                    {
                        this.labelItem[pos].Visible = false;
                    }
                    for (int i = 0; i < 10; i++)
                    {
                        if (pos < 4)
                        {
                            this.textChItem[i, pos].Visible = this.menuDisplayHumanItem[pos].Checked;
                            this.textChItem[i, pos].Location = new Point(i * 90 + 125, position * 19 + 45);
                        }
                        else
                        {
                            this.textChItem[i, pos].Visible = false;
                        }
                    }
                    if (pos < 4)
                    {
                        if (this.menuDisplayHumanItem[pos].Checked)
                        {
                            position++;
                        }
                    }
                }
            }
            else if (this.type == 8)
            {
                // Type 8 lets rows 0 to 2 follow their menu items and always hides rows 3 to 7.
                for (int pos = 0; pos < 8; pos++)
                {
                    if (pos < 3)
                    {
                        this.labelItem[pos].Visible = this.menuDisplayWindItem[pos].Checked;
                        this.labelItem[pos].Location = new Point(5, position * 19 + 47);
                    }
                    else
                    {
                        this.labelItem[pos].Visible = false;
                    }
                    for (int i = 0; i < 10; i++)
                    {
                        if (pos < 3)
                        {
                            this.textChItem[i, pos].Visible = this.menuDisplayWindItem[pos].Checked;
                            this.textChItem[i, pos].Location = new Point(i * 90 + 125, position * 19 + 45);
                        }
                        else
                        {
                            this.textChItem[i, pos].Visible = false;
                        }
                    }

                    if (pos < 3)
                    {
                        if (this.menuDisplayWindItem[pos].Checked)
                        {
                            position++;
                        }
                    }
                }
            }
            else
            {
                // Any other type shows only row 0. position is raised before its text boxes are
                // placed, hence the extra -19: row 0 ends at y = 1*19+45-19 = 45, the same as in
                // the other branches.
                for (int i = 0; i < 8; i++)
                {
                    if (i == 0)
                    {
                        this.labelItem[0].Visible = true;
                        this.labelItem[0].Location = new Point(5, position * 19 + 47);

                        position++;
                    }
                    else
                    {
                        this.labelItem[i].Visible = false;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        if (i == 0)
                        {
                            this.textChItem[j, i].Visible = true;
                        }
                        else
                        {
                            this.textChItem[j, i].Visible = false;
                        }
                        this.textChItem[j, i].Location = new Point(j * 90 + 125, position * 19 + 45 - 19);
                    }
                }
            }

            // The graph starts just below the last shown row and shrinks by 19 pixels per row; for
            // example position 1 gives y 70 and height Height-96, and position 6 gives y 165 and
            // height Height-191.
            this.graphView.Location = new Point(this.graphView.Location.X, position * 19 + 51);
            this.graphView.Size = new Size(this.graphView.Width, Height - 96 + 19 - (position * 19));
        }

        /// <summary>
        /// Refills every combo from dictIdList in ascending ID order, because it is a
        /// SortedDictionary, and puts back the text each combo showed before. Any exception is
        /// swallowed.
        /// </summary>
        private void contextItemSort_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                for (int ch = 0; ch < 10; ch++)
                {
                    string tempSelectItem = this.comboCh[ch].Text;
                    this.comboCh[ch].Items.Clear();

                    foreach (int id in this.dictIdList.Keys)
                    {
                        this.comboCh[ch].Items.Add(this.dictIdList[id]);
                    }
                    this.comboCh[ch].Text = tempSelectItem;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Rebuilds every display entry in dictIdList from the owner's label tables, refills all
        /// ten combos, and puts back each combo's previous node under its new text, so a renamed
        /// label shows up in the combos and, for checked slots, in the ID boxes.
        /// </summary>
        public void refreshIdLabel()
        {
            SortedDictionary<int, string>.KeyCollection key = this.dictIdList.Keys;

            if (this.type == 4 || this.type == 5 || this.type == 9 || this.type == 6)
            {
                for (int i = 0; i < key.Count; i++)
                {
                    int id = key.ElementAt<int>(i);

                    string s = id.ToString();
                    // The dotted form places a dot before the last digit; for example ID 123
                    // becomes "12.3", and with a label "12.3 Pump". graphAdd and the parsing below
                    // remove the dot again to get 123.
                    s = s.Insert(s.Length - 1, ".");
                    if (this.owner.dictIdLabelPowerOrPulse.ContainsKey(id))
                    {
                        this.dictIdList[id] = s + " " + this.owner.dictIdLabelPowerOrPulse[id];
                    }
                    else
                    {
                        this.dictIdList[id] = s;
                    }
                }

                for (int i = 0; i < 10; i++)
                {
                    bool hadSelection = false;

                    string lastSelectText = this.comboCh[i].Text;
                    // The old selection is reduced to its numeric ID before the items are cleared,
                    // since the label part may be about to change.
                    if (!lastSelectText.Equals(""))
                    {
                        hadSelection = true;
                        lastSelectText = lastSelectText.Remove(lastSelectText.IndexOf("."), 1);
                        if (lastSelectText.IndexOf(" ") >= 0)
                        {
                            lastSelectText = lastSelectText.Substring(0, lastSelectText.IndexOf(" "));
                        }
                    }

                    this.comboCh[i].Items.Clear();
                    foreach (int id in this.dictIdList.Keys)
                    {
                        this.comboCh[i].Items.Add(this.dictIdList[id]);
                    }
                    int lastSelectID;
                    // When the old text does not parse to a number, the combo is not restored to
                    // an entry.
                    if (hadSelection && Int32.TryParse(lastSelectText, out lastSelectID))
                    {
                        this.comboCh[i].Text = this.dictIdList[lastSelectID];
                        // Only checked slots show the ID box, so only those get the new label
                        // copied in.
                        if (this.checkCh[i].Checked)
                        {
                            if (this.comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text.Substring(this.comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text;
                            }
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < key.Count; i++)
                {
                    int id = key.ElementAt<int>(i);

                    if (this.owner.dictIdLabel.ContainsKey(id))
                    {
                        // Other types show "ID label" when the owner has a label, else "ID:sensor
                        // name" from dict, so every ID in dictIdList must also be in dict here.
                        this.dictIdList[id] = id.ToString() + " " + this.owner.dictIdLabel[id];
                    }
                    else
                    {
                        this.dictIdList[id] = id.ToString() + ":" + this.dict[id].getSensName();
                    }
                }

                for (int i = 0; i < 10; i++)
                {
                    bool hadSelection = false;

                    string lastSelectText = this.comboCh[i].Text;
                    if (!lastSelectText.Equals(""))
                    {
                        hadSelection = true;
                        // The old entry is cut at its first space or, failing that, its first
                        // colon, matching the two forms built just above.
                        if (lastSelectText.IndexOf(" ") >= 0)
                        {
                            lastSelectText = lastSelectText.Substring(0, lastSelectText.IndexOf(" "));
                        }
                        else
                        {
                            lastSelectText = lastSelectText.Substring(0, lastSelectText.IndexOf(":"));
                        }
                    }

                    this.comboCh[i].Items.Clear();
                    foreach (int id in this.dictIdList.Keys)
                    {
                        this.comboCh[i].Items.Add(this.dictIdList[id]);
                    }
                    int lastSelectID;
                    if (hadSelection && Int32.TryParse(lastSelectText, out lastSelectID))
                    {
                        this.comboCh[i].Text = this.dictIdList[lastSelectID];
                        if (this.checkCh[i].Checked)
                        {
                            if (this.comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text.Substring(this.comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills unchecked slots with combo entries, in order, that no checked slot has selected,
        /// giving each unchecked slot a different index. It relies on every combo holding the same
        /// list as comboCh[0], and any exception is swallowed.
        /// </summary>
        private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e)
        {
            int itemCount = this.comboCh[0].Items.Count;
            int nowIndex = 0;

            try
            {
                for (int i = 0; i < 10; i++)
                {
                    if(!this.checkCh[i].Checked)
                    {
                        bool indexTaken = false;
                        // Moves nowIndex past indices already selected by checked slots. For
                        // example, with five entries and only slot 0 checked at index 1, slot 1
                        // gets 0, slot 2 skips 1 and gets 2, slots 3 and 4 get 3 and 4, and later
                        // slots are left unchanged.
                        while (nowIndex < itemCount)
                        {
                            indexTaken = false;
                            for (int j = 0; j < 10; j++)
                            {
                                if (this.checkCh[j].Checked && this.comboCh[j].SelectedIndex == nowIndex)
                                {
                                    indexTaken = true; 
                                }
                            }

                            if (!indexTaken)
                            {
                                break;
                            }
                            nowIndex++;
                        }

                        if (nowIndex < itemCount)
                        {
                            this.comboCh[i].SelectedIndex = nowIndex;
                        }
                        // The index is used up even when nothing was assigned, so once the entries
                        // run out the remaining slots are skipped.
                        nowIndex++;
                    }
                }            
            }
            catch
            {
            }
        }


        //「・・・このデバイスでセットアップするデバイスをすべて削除する」機能　
        private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e)
        {
            // Empties every combo, all three node dictionaries and every item row, including the
            // rows valueClearAll keeps; contextMenu_Opening enables this item only while no slot
            // is checked, so no plotted curve uses the dropped stores.
            for (int ch = 0; ch < 10; ch++)
            {
                this.comboCh[ch].Items.Clear();
            }
            this.dict.Clear();
            this.dict2.Clear();
            this.dictIdList.Clear();
            for (int ch = 0; ch < 10; ch++)
            {
                for (int pos = 0; pos < 8; pos++)
                {
                    TextChItemText(ch, pos, "");
                }
            }
        }

        /// <summary>
        /// Checks each unchecked slot that has a node selected; each change raises CheckedChanged,
        /// so the plotting path runs slot by slot.
        /// </summary>
        private void contextItemCheckAll_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (!this.checkCh[i].Checked && !this.comboCh[i].Text.Equals(""))
                {
                    this.checkCh[i].Checked = true;
                }
            }
            this.checkCh[0].Focus();
        }

        /// <summary>
        /// Opens the height dialog for the slot whose menu item sent the event. The ID is taken
        /// before the first space or colon, so dotted entries fail TryParse and nothing happens.
        /// </summary>
        private void contextItemCo2Height_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (this.contextItemCo2Height[i].Equals(sender) && !this.comboCh[i].Text.Equals(""))
                {
                    string comboChId;
                    if (this.ComboChTextIndexOf(" ", i) >= 0)
                    {
                        comboChId = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(" ", i), i);
                    }
                    else
                    {
                        comboChId = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(":", i), i);
                    }
                    int id;
                    if (Int32.TryParse(comboChId, out id))
                    {
                        // Only nodes with sensor code "20" get the modal dialog, placed near the
                        // slot's ID box relative to the owner window; it is disposed after closing
                        // and the field reset to null. Code "15" gets a message, and other codes
                        // get nothing.
                        if (this.dict[id].getSensCode().Equals("20"))
                        {
                            this.co2HeightOptionView = new Co2HeightOptionForm(owner);
                            this.co2HeightOptionView.setID(comboChId);
                            this.co2HeightOptionView.setLocation(this.owner.Location.X + this.textIdCh[i].Location.X + 5, this.owner.Location.Y + this.textIdCh[i].Location.Y + 122);
                            this.co2HeightOptionView.ShowDialog(this);
                            this.co2HeightOptionView.Dispose();
                            this.co2HeightOptionView = null;
                        }
                        else if (this.dict[id].getSensCode().Equals("15"))
                        {
                            MessageBox.Show(this, "バッテリタイプのCO2ノードは高度設定を行うことができません。", "ノードモニタ");
                        }
                    }
                }
            }
        }
        private void contextItemInterval_MouseDown(object sender, MouseEventArgs e)
        {
            // The code passed to the dialog depends on the tab; the dialog opens only for nodes
            // whose own sensor code is that code. Nodes with code "15" get a message instead.
            string sensorCode = "20";
            if (this.type == 8)
            {
                sensorCode = "24";
            }

            // As in the height handler, the ID is parsed from the text before the first space or
            // colon, so dotted entries fail TryParse and open nothing.
            for (int i = 0; i < 10; i++)
            {
                if (this.contextItemInterval[i].Equals(sender) && !this.comboCh[i].Text.Equals(""))
                {
                    string comboChId;
                    if (this.ComboChTextIndexOf(" ", i) >= 0)
                    {
                        comboChId = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(" ", i), i);
                    }
                    else
                    {
                        comboChId = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(":", i), i);
                    }
                    int id;
                    if (Int32.TryParse(comboChId, out id))
                    {
                        if (this.dict[id].getSensCode().Equals(sensorCode))
                        {
                            this.intervalOptionView = new IntervalOptionForm(owner, sensorCode);
                            this.intervalOptionView.setID(comboChId);
                            this.intervalOptionView.setLocation(this.owner.Location.X + this.textIdCh[i].Location.X + 5, this.owner.Location.Y + this.textIdCh[i].Location.Y + 122);
                            this.intervalOptionView.ShowDialog(this);
                            this.intervalOptionView.Dispose();
                            this.intervalOptionView = null;
                        }
                        else if (this.dict[id].getSensCode().Equals("15"))
                        {
                            MessageBox.Show(this, "バッテリタイプのCO2ノードは送信間隔設定を行うことができません。", "ノードモニタ");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the interval dialog only on tabs of type 4 (code "21") or 5 (code "28"); any other
        /// type does nothing. No sensor code check is made on the node here.
        /// </summary>
        private void contextItemPowerInterval_MouseDown(object sender, MouseEventArgs e) //パルスノードの現在状態（）子メニューの処理と、電力ノードの送信間隔子メニューの処理
        {
            string sensorCode;

            if (this.type == 4) //パルスノードの現在状態子メニューの処理
            {
                sensorCode = "21";
                for (int i = 0; i < 10; i++)
                {
                    // IndexOf(".") > 0 requires a dot after at least one character, and the ID
                    // passed is the text before it; for example "12.3 Pump" passes "12".
                    if (this.contextItemInterval[i].Equals(sender) && this.comboCh[i].Text.IndexOf(".") > 0)
                    {
                        this.intervalOptionView = new IntervalOptionForm(owner, sensorCode);
                        this.intervalOptionView.setID(this.comboCh[i].Text.Substring(0, this.comboCh[i].Text.IndexOf(".")));
                        this.intervalOptionView.setLocation(this.owner.Location.X + this.textIdCh[i].Location.X + 5, this.owner.Location.Y + this.textIdCh[i].Location.Y + 122);
                        this.intervalOptionView.ShowDialog(this);
                        this.intervalOptionView.Dispose();
                        this.intervalOptionView = null;
                    }
                }
            }
            else if (this.type == 5) //電力ノードの送信間隔子メニューの処理
            {
                sensorCode = "28";
                for (int i = 0; i < 10; i++)
                {
                    if (this.contextItemInterval[i].Equals(sender) && this.comboCh[i].Text.IndexOf(".") > 0)
                    {
                        this.intervalOptionView = new IntervalOptionForm(owner, sensorCode);
                        this.intervalOptionView.setID(this.comboCh[i].Text.Substring(0, this.comboCh[i].Text.IndexOf(".")));
                        this.intervalOptionView.setLocation(this.owner.Location.X + this.textIdCh[i].Location.X + 5, this.owner.Location.Y + this.textIdCh[i].Location.Y + 122);
                        this.intervalOptionView.ShowDialog(this);
                        this.intervalOptionView.Dispose();
                        this.intervalOptionView = null;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the menu of the slot that is opening: the separator, interval and height items show
        /// only when the slot has a node selected.
        /// </summary>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (this.contextMenu[i].Equals(sender))
                {
                    if (this.comboCh[i].Text.Equals(""))
                    {
                        this.contextItemSeparator[i].Visible = false;
                        this.contextItemInterval[i].Visible = false;
                        this.contextItemCo2Height[i].Visible = false;
                    }
                    else
                    {
                        this.contextItemSeparator[i].Visible = true;
                        this.contextItemInterval[i].Visible = true;
                        this.contextItemCo2Height[i].Visible = true;
                    }

                    // The reset item is enabled only when no slot at all is checked, so node
                    // stores are never dropped while a curve is plotted from them.
                    bool devicesSelectedCheckOFF = true;
                    for (int j = 0; j < 10; j++)
                    {
                        if (this.checkCh[j].Checked)
                        {
                            devicesSelectedCheckOFF = false;
                        }
                    }

                    this.contextItemResetNodeList[i].Enabled = devicesSelectedCheckOFF;
                }
            }
        }
    }
}
