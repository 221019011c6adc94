/*
 * Holds the graph tab's menu handlers and helpers: logging each sample to a CSV, toggling point
 * markers, painting BLD labels above channels, resetting zoom, sending read commands to CO2 and
 * power nodes, opening option dialogs and drawing the demo threshold line. Most of them read the
 * channel rows (checkCh, comboCh) and the tab's type, which decides the record columns, the marker
 * rules and how a node id is cut out of the channel text. The last region wraps control access so
 * worker threads can update or read the UI: setters post the call and return at once, while
 * getters wait for the UI thread's answer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZedGraph;

namespace NodeMonitor
{
    public partial class TabGraphPage : UserControl
    {
        #region 記録データ送信メソッド
        /// <summary>
        /// 記録データ送信メソッド
        /// </summary>
        private void recordData(DateTime dt, String id, String data)
        {
            // Nothing is written unless the owner is recording, and the whole write is inside a
            // try, so a file error only drops that sample.
            if (owner.isRecording)
            {
                try
                {
                    int tmpData;
                    string tmpFileName = owner.recordFileName;
                    // A log name starting with a yyyyMMdd stamp rolls over to the sample's date,
                    // so a run that crosses midnight starts a new file.
                    if (tmpFileName.Length > 8 &&
                        int.TryParse(tmpFileName.Substring(0, 4), out tmpData) && tmpData > 2000 &&
                        int.TryParse(tmpFileName.Substring(4, 2), out tmpData) && 1 <= tmpData && tmpData <= 12 &&
                        int.TryParse(tmpFileName.Substring(6, 2), out tmpData) && 1 <= tmpData && tmpData <= 31)
                    {
                        // The first eight characters are replaced with the sample's own yyyyMMdd
                        // and the rest of the name is kept. owner.recordFileName and the status
                        // label are updated so that later samples and the display use the new
                        // name. A name without such a stamp is used unchanged.
                        string tmpYmd = dt.ToString("yyyyMMdd");
                        tmpFileName = tmpFileName.Remove(0, 8);
                        tmpFileName = tmpYmd + tmpFileName;
                        owner.recordFileName = tmpFileName;
                        owner.setStatusLabelFileName();
                    }
                    // A new writer appends each sample in code page 932 (Shift_JIS) and is closed
                    // after the line, so no file stays open between samples.
                    StreamWriter sw = new StreamWriter(owner.recordFileDir + owner.recordFileName, true, Encoding.GetEncoding(932));
                    // Each line starts with the sample time, in the current culture's default
                    // format, followed by the id.
                    sw.Write(dt.ToString() + "," + id);
                    // RECORD_LOOP_COUNT[type] empty columns put the value under this tab's column
                    // of RECORD_TITLE.
                    for (int i = 0; i < owner.config.RECORD_LOOP_COUNT[type]; i++)
                    {
                        sw.Write(",");
                    }
                    sw.Write(data);
                    if (type == 0)
                    {
                        sw.Write(",");
                    }
                    sw.Write("\r\n");
                    sw.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// DI状態の記録: the value goes under RECORD_TITLE's "DI" column (36 commas after the id).
        /// </summary>
        private void recordDataDi(DateTime dt, String id, String data)
        {
            // Pads the line so that 36 commas come before the value: with RECORD_LOOP_COUNT[type]
            // = 10, 26 commas are prepended here and recordData adds the other 10.
            recordData(dt, id, new string(',', 36 - owner.config.RECORD_LOOP_COUNT[type]) + data);
        }
        #endregion

        #region marker記号表示
        private void menuItemDisplaySymbol_Click(object sender, EventArgs e)
        {
            // Flips isSymbol; ZedGraph's point-value tooltips follow the same setting.
            if (isSymbol)
            {
                isSymbol = false;
                graphView.IsShowPointValues = false; // 値表示OFF
            }
            else
            {
                isSymbol = true;
                graphView.IsShowPointValues = true; // 値表示ON
            }
            // 種別ごとに1つだけ表示されている6つのメニュー項目
            menuItemDisplaySymbol.Checked = isSymbol;
            menuItemDisplaySymbolIllum.Checked = isSymbol;
            menuItemDisplaySymbolCo2.Checked = isSymbol;
            menuItemDisplaySymbolPower.Checked = isSymbol;
            menuItemDisplaySymbolHuman.Checked = isSymbol;
            menuItemDisplaySymbolWind.Checked = isSymbol;

            SymbolType symbol1, symbol2;
            GraphPane myPane = graphView.GraphPane;
            // Covers ten channels, each with a main curve and a second curve.
            for (int i = 0; i < 10; i++)
            {
                // curve2 of types 4 and 5 keeps its markers, because it has no line.
                if (isSymbol)
                {
                    symbol1 = symbolCh[i];
                    symbol2 = symbolCh[i];
                }
                else
                {
                    symbol1 = SymbolType.None;
                    symbol2 = (type == 4 || type == 5) ? symbolCh[i] : SymbolType.None;
                }

                // Curves that are not on the pane now are skipped, so a channel that is not
                // plotted gets no marker change.
                if (myPane.CurveList.Contains(curve[i]))
                {
                    curve[i].Symbol = new Symbol(symbol1, owner.config.GRAPH_COLOR_CH[i]);
                    curve[i].Symbol.Size = SYMBOL_SIZE;
                }

                if (myPane.CurveList.Contains(curve2[i]))
                {
                    curve2[i].Symbol = new Symbol(symbol2, owner.config.GRAPH_COLOR_CH[i]);
                    // With markers off, types 4 and 5 keep curve2's channel symbol but at
                    // SYMBOL_SIZE_CURVE2_NONE; in every other case the size is SYMBOL_SIZE.
                    curve2[i].Symbol.Size = (!isSymbol && (type == 4 || type == 5)) ? SYMBOL_SIZE_CURVE2_NONE : SYMBOL_SIZE;
                    // For types 4 and 5, curve2 is drawn as markers only, and its line stays
                    // hidden whatever isSymbol is.
                    curve2[i].Line.IsVisible = !(type == 4 || type == 5);
                }
            }
            graphView.Refresh();
        }
        #endregion

        #region BLD表示
        private void TabGraphPage_Paint(object sender, PaintEventArgs e)
        {
            // BLD1-3 of the node above each checked channel, 90 px per channel from x 181.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            int guideY = 12;
            for (int ch = 0; ch < 10; ch++)
            {
                // e.g. channel 3 draws at x 451.
                int guideX = 181 + (ch * 90);
                // Unchecked channels and empty selections draw nothing; a node whose getBld() is
                // not 1, 2 or 3 also draws nothing.
                if (checkCh[ch].Checked && !comboCh[ch].Text.Equals(""))
                {
                    string str;
                    if (type == 4 || type == 5 || type == 6 || type == 9)
                    {
                        // For types 4, 5, 6 and 9 the first dot is removed and the text is cut at
                        // the first space, so "12.3 abc" gives "123". Other types cut at the first
                        // space, or at the first colon if there is no space, so "5 abc" and
                        // "5:abc" both give "5".
                        str = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
                        if (str.IndexOf(" ") >= 0)
                        {
                            str = str.Substring(0, str.IndexOf(" "));
                        }
                    }
                    else if (comboCh[ch].Text.IndexOf(" ") >= 0)
                    {
                        str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                    }
                    else
                    {
                        str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                    }
                    // The parsed number is the key looked up in dict.
                    int key = int.Parse(str);
                    if (dict[key].getBld() == 1)
                    {
                        e.Graphics.DrawString("BLD1", this.f, Brushes.Yellow, guideX, guideY);
                    }
                    else if (dict[key].getBld() == 2)
                    {
                        e.Graphics.DrawString("BLD2", this.f, Brushes.HotPink, guideX, guideY);
                    }
                    else if (dict[key].getBld() == 3)
                    {
                        e.Graphics.DrawString("BLD3", this.f, Brushes.Red, guideX, guideY);
                    }
                }
            }
        }
        #endregion

        #region グラフ拡大状態リセット
        private void menuItemGraphZoomReset_Click(object sender, EventArgs e)
        {
            // PerformAutoScale recomputes the axis ranges from the data; RestoreScale then leaves
            // the pane at that full scale instead of a zoomed view.
            graphView.PerformAutoScale();
            graphView.RestoreScale(graphView.GraphPane);
            graphView.Refresh();
        }
        #endregion

        #region 設定メニュー
        // CO2読出しコマンド送信
        private void menuItemReadCo2_Click(object sender, EventArgs e)
        {
            sendRequestCo2Function();
        }

        // 電力接続センサ読出しコマンド送信: チェックされているChのノードへ1回ずつ
        private void menuItemReadPowerSens_Click(object sender, EventArgs e)
        {
            // Holds the ids already sent, so two checked channels on the same node produce one
            // command.
            List<int> sent = new List<int>();
            for (int i = 0; i < 10; i++)
            {
                int id;
                // The id is the decimal text before the first dot, so "12.1 ..." gives 12, sent as
                // "0x0C" by ToString("X2"). Entries with no dot after position 0, or with a
                // non-numeric prefix, are skipped.
                if (checkCh[i].Checked && comboCh[i].Text.IndexOf(".") > 0 && int.TryParse(comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(".")), out id) && !sent.Contains(id))
                {
                    sent.Add(id);
                    // Type 5 sends its own command string; all other types send the other one.
                    owner.sendCommand("0x" + id.ToString("X2"), (type == 5) ? "0x28F200000100000000000000" : "0x21F200000100000000000000");
                }
            }
        }

        // リクエスト周期設定...
        private void menuItemOptionCo2_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes; its result is not checked here.
            optionCo2View.ShowDialog(this);
        }

        private void menuItemOptionPower_Click(object sender, EventArgs e)
        {
            optionPowerView.ShowDialog(this);
        }

        // Modbus制御...: 閉じた後にしきい線を引き直す
        private void menuItemDemoMonitor_Click(object sender, EventArgs e)
        {
            // The threshold is redrawn after the dialog closes, whatever its result, so a changed
            // dDemoThreshold shows at once.
            demoMonitorView.ShowDialog(this);
            changeThreshold();
            graphView.Refresh();
        }
        #endregion

        #region 閾値設定メソッド
        /// <summary>
        /// 照度しきい線: a horizontal line at option.dDemoThreshold from the start to now, in the
        /// current X unit (demo mode only).
        /// </summary>
        private void changeThreshold()
        {
            if (type != 2 || !option.demoMode)
            {
                return;
            }
            // The line's right end follows unitX: 0 = seconds, 1 = minutes, 2 = hours, 3 = an
            // XDate of now. For example, secCount 7200 with unitX 2 puts it at 2.0.
            double[] nowX = { owner.secCount, owner.secCount / 60.0, owner.secCount / 3600.0, new XDate(DateTime.Now) };
            // The list is cleared first so it always holds just these two points.
            listThreshold.Clear();
            // The left end is 0 for elapsed-time units, or the XDate of owner.startDate when unitX
            // is 3.
            listThreshold.Add(unitX == 3 ? (double)new XDate(owner.startDate) : 0, option.dDemoThreshold);
            listThreshold.Add(nowX[unitX], option.dDemoThreshold);
        }
        #endregion

        #region ステータスバーセットメソッド
        /// <summary>
        /// ファイル名セットメソッド
        /// </summary>
        public void setFileName(string str)
        {
            this.toolStripLabelStatus.Text = str;
        }
        #endregion

        #region スレッドセーフメソッド
        private delegate void TextChItemTextDelegate(int iCh, int iPos, string s);
        private void TextChItemText(int iCh, int iPos, string s)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the same call to the UI thread and returns at once, so the
                // change may land after the caller has moved on.
                this.BeginInvoke(new TextChItemTextDelegate(TextChItemText), new object[] { iCh, iPos, s });
            }
            else
            {
                textChItem[iCh, iPos].Text = s;
            }
        }

        private delegate void TextChItemBackColorDelegate(int iCh, int iPos, Color c);
        private void TextChItemBackColor(int iCh, int iPos, Color c)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TextChItemBackColorDelegate(TextChItemBackColor), new object[] { iCh, iPos, c });
            }
            else
            {
                textChItem[iCh, iPos].BackColor = c;
            }
        }

        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
        private void ZedGraphRefresh(ZedGraphControl zg)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ZedGraphRefreshDelegate(ZedGraphRefresh), new object[] { zg });
            }
            else
            {
                zg.Refresh();
            }
        }

        private delegate string ComboChTextDelegate(int ch);
        private string ComboChText(int ch)
        {
            if (this.InvokeRequired)
            {
                //戻り値を受け取る場合はEndInvokeを使う
                IAsyncResult result = this.BeginInvoke(new ComboChTextDelegate(ComboChText), new object[] { ch });
                // EndInvoke blocks the calling thread until the UI thread has run ComboChText,
                // then returns that result.
                return (string)this.EndInvoke(result);
            }
            else
            {
                return comboCh[ch].Text;
            }
        }

        private delegate void ComboChItemAddDelegate(int i, string item);
        private void ComboChItemAdd(int i, string item)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ComboChItemAddDelegate(ComboChItemAdd), new object[] { i, item });
            }
            else
            {
                comboCh[i].Items.Add(item);
            }
        }

        private delegate int ComboChTextIndexOfDelegate(string s, int ch);
        private int ComboChTextIndexOf(string s, int ch)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult result = this.BeginInvoke(new ComboChTextIndexOfDelegate(ComboChTextIndexOf), new object[] { s, ch });
                return (int)this.EndInvoke(result);
            }
            else
            {
                // Returns -1 when s is absent, as string.IndexOf does.
                return comboCh[ch].Text.IndexOf(s);
            }
        }

        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        private string ComboChTextSubstring(int sIndex, int length, int ch)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult result = this.BeginInvoke(new ComboChTextSubstringDelegate(ComboChTextSubstring), new object[] { sIndex, length, ch });
                return (string)this.EndInvoke(result);
            }
            else
            {
                return comboCh[ch].Text.Substring(sIndex, length);
            }
        }

        private delegate string ToolStripComboTextDelegate();
        /// <summary>
        /// Reads the X width box's text; an off-thread caller waits for it the same way as in
        /// ComboChText.
        /// </summary>
        private string ToolStripComboXWidthText()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult result = this.BeginInvoke(new ToolStripComboTextDelegate(ToolStripComboXWidthText));
                return (string)this.EndInvoke(result);
            }
            else
            {
                return toolStripComboXWidth.Text;
            }
        }

        private string ToolStripComboYHeightText()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult result = this.BeginInvoke(new ToolStripComboTextDelegate(ToolStripComboYHeightText));
                return (string)this.EndInvoke(result);
            }
            else
            {
                return toolStripComboYHeight.Text;
            }
        }

        private delegate void ThisRefreshDelegate();
        private void ThisRefresh()
        {
            if (this.InvokeRequired)
            {
                // A refresh requested off the UI thread is queued and happens later.
                this.BeginInvoke(new ThisRefreshDelegate(ThisRefresh));
            }
            else
            {
                this.Refresh();
            }
        }
        #endregion
    }
}
