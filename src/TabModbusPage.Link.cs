/*
 * Builds the Modbus tab's per-channel controls, sets up its ZedGraph chart, and runs the
 * command/response cycle over Modbus TCP or Modbus RTU serial. Outgoing commands go into two
 * parallel queues: one holds hex command text, the other a channel index or tag. A timer tick
 * takes one entry at a time, and only while isCmdWaiting is false. sendCmd then runs on its own
 * thread: it sends the bytes, polls for a reply for up to five seconds, and passes the sent and
 * received hex text to receiveFunction. receiveFunction records and logs each line, trims the log,
 * matches replies to checked channels, plots values, and flashes text boxes on short-lived
 * threads.
 */
namespace NodeMonitor {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;

	using ZedGraph;

	public partial class TabModbusPage : UserControl {

        /// <summary>
        /// Copies the designer's numbered controls into arrays so later code can address channel i
        /// by index. It also creates eight row labels, of which only the first five get text. For
        /// each of ten channels it creates the model, interval and function combos and the message
        /// and code boxes, in 90-pixel columns starting at x=125. For example, channel 3's column
        /// sits at 3*90+125 = 395.
        /// </summary>
        private void setControlArray() {
            // The value, register-write and bytes-write arrays are filled for two entries, the
            // type, register, bytes and results arrays for six, and the channel label, ID, check,
            // combo and graph arrays for ten.
            textBoxValuesCh[0]          = textBoxValues1;
            textBoxValuesCh[1]          = textBoxValues2;

            textBoxRegisterWriteCh[0]    = textBoxRegisterWrite1;
            textBoxRegisterWriteCh[1]    = textBoxRegisterWrite2;

            textBoxBytesWriteCh[0]      = textBoxBytesWrite1;
            textBoxBytesWriteCh[1]      = textBoxBytesWrite2;

            comboTypeCh[0]              = comboType1;
            comboTypeCh[1]              = comboType2;
            comboTypeCh[2]              = comboType3;
            comboTypeCh[3]              = comboType4;
            comboTypeCh[4]              = comboType5;
            comboTypeCh[5]              = comboType6;

            textBoxRegisterCh[0]         = textBoxRegister1;
            textBoxRegisterCh[1]         = textBoxRegister2;
            textBoxRegisterCh[2]         = textBoxRegister3;
            textBoxRegisterCh[3]         = textBoxRegister4;
            textBoxRegisterCh[4]         = textBoxRegister5;
            textBoxRegisterCh[5]         = textBoxRegister6;

            textBoxBytesCh[0]           = textBoxBytes1;
            textBoxBytesCh[1]           = textBoxBytes2;
            textBoxBytesCh[2]           = textBoxBytes3;
            textBoxBytesCh[3]           = textBoxBytes4;
            textBoxBytesCh[4]           = textBoxBytes5;
            textBoxBytesCh[5]           = textBoxBytes6;

            textBoxResultsCh[0]         = textBoxResults1;
            textBoxResultsCh[1]         = textBoxResults2;
            textBoxResultsCh[2]         = textBoxResults3;
            textBoxResultsCh[3]         = textBoxResults4;
            textBoxResultsCh[4]         = textBoxResults5;
            textBoxResultsCh[5]         = textBoxResults6;

            // The five marker shapes repeat, so channel 5 draws with the same Diamond as channel
            // 0, channel 6 with the same Circle as channel 1, and so on.
            symbolCh[0] = ZedGraph.SymbolType.Diamond;
            symbolCh[1] = ZedGraph.SymbolType.Circle;
            symbolCh[2] = ZedGraph.SymbolType.Square;
            symbolCh[3] = ZedGraph.SymbolType.Star;
            symbolCh[4] = ZedGraph.SymbolType.Triangle;
            symbolCh[5] = ZedGraph.SymbolType.Diamond;
            symbolCh[6] = ZedGraph.SymbolType.Circle;
            symbolCh[7] = ZedGraph.SymbolType.Square;
            symbolCh[8] = ZedGraph.SymbolType.Star;
            symbolCh[9] = ZedGraph.SymbolType.Triangle;

            labelCh[0]                  = labelCh1;
            labelCh[1]                  = labelCh2;
            labelCh[2]                  = labelCh3;
            labelCh[3]                  = labelCh4;
            labelCh[4]                  = labelCh5;
            labelCh[5]                  = labelCh6;
            labelCh[6]                  = labelCh7;
            labelCh[7]                  = labelCh8;
            labelCh[8]                  = labelCh9;
            labelCh[9]                  = labelCh10;
            
            textIdCh[0]                 = labelIdCh1;
            textIdCh[1]                 = labelIdCh2;
            textIdCh[2]                 = labelIdCh3;
            textIdCh[3]                 = labelIdCh4;
            textIdCh[4]                 = labelIdCh5;
            textIdCh[5]                 = labelIdCh6;
            textIdCh[6]                 = labelIdCh7;
            textIdCh[7]                 = labelIdCh8;
            textIdCh[8]                 = labelIdCh9;
            textIdCh[9]                 = labelIdCh10;

            checkCh[0]                  = checkCh1;
            checkCh[1]                  = checkCh2;
            checkCh[2]                  = checkCh3;
            checkCh[3]                  = checkCh4;
            checkCh[4]                  = checkCh5;
            checkCh[5]                  = checkCh6;
            checkCh[6]                  = checkCh7;
            checkCh[7]                  = checkCh8;
            checkCh[8]                  = checkCh9;
            checkCh[9]                  = checkCh10;

            comboCh[0]                  = comboCh1;
            comboCh[1]                  = comboCh2;
            comboCh[2]                  = comboCh3;
            comboCh[3]                  = comboCh4;
            comboCh[4]                  = comboCh5;
            comboCh[5]                  = comboCh6;
            comboCh[6]                  = comboCh7;
            comboCh[7]                  = comboCh8;
            comboCh[8]                  = comboCh9;
            comboCh[9]                  = comboCh10;

            checkGraphCh[0]             = checkGraphCh1;
            checkGraphCh[1]             = checkGraphCh2;
            checkGraphCh[2]             = checkGraphCh3;
            checkGraphCh[3]             = checkGraphCh4;
            checkGraphCh[4]             = checkGraphCh5;
            checkGraphCh[5]             = checkGraphCh6;
            checkGraphCh[6]             = checkGraphCh7;
            checkGraphCh[7]             = checkGraphCh8;
            checkGraphCh[8]             = checkGraphCh9;
            checkGraphCh[9]             = checkGraphCh10;
            

            // ラベルの設定
            for (int i=0; i<8; i++) {
                // Rows are spaced 19 pixels apart starting at y=47: row 0 sits at 47 and row 4 at
                // 123, beside the combos at 45, 64 and 83 and the text boxes at 102 and 120.
                labelItem[i] = new System.Windows.Forms.Label();
                labelItem[i].AutoSize = false;
                labelItem[i].Size = new System.Drawing.Size(118, 12);
                labelItem[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                labelItem[i].Font = defaultFont;
                this.Controls.Add(labelItem[i]);
                labelItem[i].Location = new System.Drawing.Point(5, i * 19 + 47);
            }
            labelItem[0].Text = "機種:";
            labelItem[1].Text = "ウェイト時間[sec]:";
            labelItem[2].Text = "ファンクション:";
            labelItem[3].Text = "受信MSG:";
            labelItem[4].Text = "コード:";


            // 設備ごとの調整
            for (int i=0; i<10; i++) {
                // Every channel starts with model and function index 0. receiveFunction only plots
                // a value when the function combo's index is not 0.
                modelAndCommandCh[i].model = 0;
                modelAndCommandCh[i].function = 0;
                
                // 手動で文字列を入力もできるようにする
                comboCh[i].DropDownStyle = ComboBoxStyle.DropDown;
                comboCh[i].DropDownWidth = 100;
                comboCh[i].Font = defaultFont;

                // All ten check boxes share one handler, so the handler has to tell channels apart
                // from its sender.
                checkCh[i].CheckedChanged += new EventHandler(this.checkCh_CheckedChanged);
                // チェック変更イベント
                checkGraphCh[i].CheckedChanged += new EventHandler(this.checkGraphCh_CheckedChanged);

                // ID labels start hidden. Their hover handlers are shared with the message boxes
                // wired further down.
                textIdCh[i].Visible = false;
                textIdCh[i].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                textIdCh[i].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);
                // Channel labels start in the deselected color taken from the owner's config.
                labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                labelCh[i].MouseDown += new MouseEventHandler(this.labelCh_MouseDown);

                comboModelCh[i] = new System.Windows.Forms.ComboBox();
                comboModelCh[i].DropDownWidth = 100;
                comboModelCh[i].Font = defaultFont;
                comboModelCh[i].Size = new System.Drawing.Size(90, 18);
                comboModelCh[i].Location = new System.Drawing.Point((i * (90      ) + 125), 45);
                comboModelCh[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(comboModelCh[i]);
                // The channel index is stored in Tag so the single shared model-change handler can
                // tell which column's combo changed.
                comboModelCh[i].Tag = i;
                // 機種変更イベント
                comboModelCh[i].SelectedIndexChanged += new EventHandler(this.comboModel_SelectedIndexChanged);

                comboIntervalCh[i] = new ComboBox();
                comboIntervalCh[i].DropDownWidth = 100;
                comboIntervalCh[i].Font = defaultFont;
                comboIntervalCh[i].Size = new System.Drawing.Size(90, 18);
                comboIntervalCh[i].Location = new System.Drawing.Point((i * (90      ) + 125), 64);
                comboIntervalCh[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(comboIntervalCh[i]);

                // Every channel gets the same three interval choices, matching the seconds unit on
                // the row label.
                comboIntervalCh[i].Items.Add("3");
                comboIntervalCh[i].Items.Add("10");
                comboIntervalCh[i].Items.Add("60");

                comboFunctionCh[i] = new ComboBox();
                comboFunctionCh[i].DropDownWidth = 120;
                comboFunctionCh[i].Font = defaultFont;
                comboFunctionCh[i].Size = new System.Drawing.Size(90, 18);
                comboFunctionCh[i].Location = new System.Drawing.Point((i * (90      ) + 125), 83);
                comboFunctionCh[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(comboFunctionCh[i]);

                // This inner loop runs only for k=0, so only column 0 of textMsgCh is ever
                // created; flush and receiveFunction also address only column 0.
                for (int k=0; k<1; k++) {
                    textMsgCh[i,k] = new TextBox();
                    textMsgCh[i,k].Size = new System.Drawing.Size(90, 19);
                    textMsgCh[i,k].TabStop = false;
                    textMsgCh[i,k].ReadOnly = true;
                    textMsgCh[i,k].TextAlign = HorizontalAlignment.Center;
                    textMsgCh[i,k].BackColor = SystemColors.Window;
                    textMsgCh[i,k].Font = defaultFont;
                    this.Controls.Add(textMsgCh[i,k]);
                    textMsgCh[i,k].Location = new System.Drawing.Point((i * (90      ) + 125), 102);

                    // Message boxes reuse the ID-label hover handlers, so hovering either kind of
                    // control triggers the same behaviour.
                    textMsgCh[i,k].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                    textMsgCh[i,k].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);
                }

                // The code box is the last row of each column, at y=120, directly under the
                // message box at y=102.
                textCodeCh[i] = new TextBox();
                textCodeCh[i].Size = new System.Drawing.Size(90, 19);
                textCodeCh[i].TabStop = false;
                textCodeCh[i].ReadOnly = true;
                textCodeCh[i].TextAlign = HorizontalAlignment.Center;
                textCodeCh[i].BackColor = SystemColors.Window;
                textCodeCh[i].Font = defaultFont;
                this.Controls.Add(textCodeCh[i]);
                textCodeCh[i].Location = new System.Drawing.Point((i * (90      ) + 125), 120); // 最後はコードの表示
            }

            // タブのサイズ設定
            int overh = 5;  // 操作盤で一行余計に使っているので
            // With overh=5, the tab control's top becomes 5*19+51 = 146, just below the generated
            // rows.
            tabControl.Location = new System.Drawing.Point(tabControl.Location.X, overh * 19 + 51);
            // The height shrinks by 96-19+5*19 = 172 pixels; a 600-pixel page, for example, gives
            // a tab height of 428.
            tabControl.Size = new System.Drawing.Size(tabControl.Width, this.Height - 96 + 19 - overh * 19);
            splitContainer1.SplitterWidth = 1;
            splitContainer2.SplitterWidth = 1;
        }

        /// <summary>
        /// Applies the theme and fill colors from the owner's config to the axes, grids, ticks,
        /// border and background. It hides the title and legend, pins the X minimum at 0, and
        /// leaves the rest of both scales automatic. IsShowPointValues is assigned twice, and the
        /// later assignment, true, is the one that stays in effect.
        /// </summary>
        private void initGraph(ZedGraphControl graph) {
            GraphPane graphPane = graph.GraphPane;

            graphPane.YAxis.Title.Text = "";
            
            graphPane.Title.IsVisible = false;

            // Y軸、X軸を初期設定
            graphPane.YAxis.Title.FontSpec.IsAntiAlias  = true;
            graphPane.YAxis.Title.FontSpec.FontColor    = owner.config.THEME_COLOR;
            graphPane.YAxis.Scale.FontSpec.IsAntiAlias  = true;
            graphPane.YAxis.Title.IsVisible             = true;
            
            graphPane.XAxis.Title.FontSpec.IsAntiAlias  = true;
            graphPane.XAxis.Title.FontSpec.FontColor    = owner.config.THEME_COLOR;
            graphPane.XAxis.Scale.FontSpec.IsAntiAlias  = true;
            graphPane.XAxis.Title.IsVisible             = true;
            graphPane.XAxis.MajorGrid.IsVisible         = true;
            graphPane.XAxis.MinorGrid.IsVisible         = false;

            graphPane.XAxis.Scale.Min                   = 0;

            graphPane.XAxis.MinorGrid.IsVisible         = false;
            graphPane.YAxis.Scale.FontSpec.FontColor    = owner.config.THEME_COLOR;
            graphPane.XAxis.Scale.FontSpec.FontColor    = owner.config.THEME_COLOR;
            graphPane.YAxis.IsVisible                   = true;
            graphPane.YAxis.MajorGrid.IsVisible         = true;
            graphPane.YAxis.MinorGrid.IsVisible         = false;
            graphPane.YAxis.MajorGrid.IsZeroLine        = false;
            graphPane.Legend.IsVisible                  = false;
            // 背景色
            graphPane.Chart.Fill                        = new ZedGraph.Fill(owner.config.GRAPH_FILL_COLOR);
            // グリッド線と目盛り線の色を設定
            graphPane.XAxis.MajorGrid.Color             = owner.config.THEME_COLOR;
            graphPane.XAxis.MajorTic.Color              = owner.config.THEME_COLOR;
            graphPane.XAxis.MinorGrid.Color             = owner.config.THEME_COLOR;
            graphPane.XAxis.MinorTic.Color              = owner.config.THEME_COLOR;
            graphPane.Chart.Border.Color                = owner.config.THEME_COLOR;

            graphPane.YAxis.MajorGrid.Color             = owner.config.THEME_COLOR;
            graphPane.YAxis.MajorTic.Color              = owner.config.THEME_COLOR;
            graphPane.YAxis.MinorGrid.Color             = owner.config.THEME_COLOR;
            graphPane.YAxis.MinorTic.Color              = owner.config.THEME_COLOR;

            graphPane.Fill.Color                        = owner.config.GRAPH_FILL_COLOR;
            
            graph.IsShowPointValues = false;
            
            graphPane.XAxis.Scale.Min            = 0;
            graphPane.XAxis.Scale.MaxAuto        = true;
            graphPane.YAxis.Scale.MinAuto        = true;
            graphPane.YAxis.Scale.MaxAuto        = true;
            
            graphPane.YAxis.MinorTic.Size = 0;

            graph.IsShowPointValues = true;
            
            graphPane.IsFontsScaled = false;
            
            // AxisChange makes ZedGraph recompute the scales from the settings above. Without it,
            // the auto-range flags would not take effect until some later redraw.
            graph.AxisChange();
        }

        /// <summary>
        /// Sets the X range from the width combo. "VIEW" turns on horizontal pan and zoom and
        /// returns without touching the scale, so the user's own view stays. "AUTO" lets the
        /// maximum float. Any other text is parsed as a number and gives a window that ends at the
        /// latest sample, measured in the unit chosen by unitX.
        /// </summary>
        private void changeAxisX(ZedGraphControl graph) {
            GraphPane graphPane = graph.GraphPane;

            if (ToolStripComboXWidthText() == "VIEW") {
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                graphView.IsEnableWheelZoom = true;
                return ;
            }
            else {
                // Wheel zoom and the context menu are removed only when the Y combo is not in
                // "VIEW" as well, so either axis in VIEW mode keeps wheel zoom on graphView.
                graph.IsEnableHPan = false;
                graph.IsEnableHZoom = false;
                if (ToolStripComboYHeightText() != "VIEW") {
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }
            }

            // unitX 3 uses a date axis. Any other value uses a linear axis counted in minutes for
            // 1, hours for 2, and seconds otherwise.
            if (unitX == 3) {
                graphPane.XAxis.Type                 = AxisType.Date;
                graphPane.XAxis.Scale.FontSpec.Angle = 0;
                graphPane.XAxis.Scale.Format = "MMM/dd HH:mm";

                if (ToolStripComboXWidthText() == "AUTO") {
                    graphPane.XAxis.Scale.Min = (double)new XDate(owner.startDate);
                    graphPane.XAxis.Scale.MaxAuto = true;
                }
                else {
                    // XDate values count days, so the width in hours is divided by 24. For
                    // example, a width of "6" gives a window from now minus 0.25 days up to now.
                    XDate now = new XDate(DateTime.Now);
                    double nowSec = (double)now;
                    double min = nowSec - double.Parse(ToolStripComboXWidthText()) / 24;
                    double max = nowSec;
                    double start = (double)new XDate(owner.startDate);
                    // If the window would begin before owner.startDate, it is pinned to start
                    // there and extend forward by the full width, so no time before the run began
                    // is shown.
                    if (min < start) {
                        min = start;
                        max = start + double.Parse(ToolStripComboXWidthText()) / 24;
                    }

                    graphPane.XAxis.Scale.Min = min;
                    graphPane.XAxis.Scale.Max = max;
                }

            }
            else {
                graphPane.XAxis.Type                 = AxisType.Linear;
                graphPane.XAxis.Scale.FontSpec.Angle = 0;
                graphPane.XAxis.Scale.Format = "";
                

                if (ToolStripComboXWidthText() == "AUTO") {
                    graphPane.XAxis.Scale.Min = 0;
                    graphPane.XAxis.Scale.MaxAuto = true;
                }
                else {
                    double end, start;
                    if (unitX == 1) {
                        // The end point is bumped by one whenever there is a remainder, so a
                        // partial minute counts as a whole one. With an integer count of 125
                        // seconds, end is 2+1 = 3; with a width of 10, start becomes -7, so the
                        // window is clamped to 0..10.
                        end = owner.secCount / 60;
                        if (owner.secCount % 60 > 0) {
                            end ++;
                        }
                        // Any width text other than "VIEW" or "AUTO" must parse as an integer
                        // here, or int.Parse throws a FormatException.
                        start = end - int.Parse(ToolStripComboXWidthText());
                        if (start < 0) {
                            start = 0;
                            end = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    else if (unitX == 2) {
                        // Hours work the same way: 3601 seconds gives end 2, and a width of 24 is
                        // then clamped to 0..24.
                        end = owner.secCount / 3600;
                        if (owner.secCount % 3600 > 0) {
                            end ++;
                        }
                        start = end - int.Parse(ToolStripComboXWidthText());
                        if (start < 0) {
                            start = 0;
                            end = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    else {
                        // In seconds mode, the window is [secCount-width, secCount]. When fewer
                        // seconds than the width have passed, it becomes [0, width].
                        end = owner.secCount;
                        start = owner.secCount - int.Parse(ToolStripComboXWidthText());
                        if (start < 0) {
                            start = 0;
                            end = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    graphPane.XAxis.Scale.Min = start;
                    graphPane.XAxis.Scale.Max = end;
                }
                
            }

            // The new scale is recomputed first, and only then is the graph passed to
            // ZedGraphRefresh to be redrawn.
            graph.AxisChange();

            ZedGraphRefresh(graph);
        }

        /// <summary>
        /// Works like changeAxisX, but for the vertical axis, and always on graphView. "VIEW"
        /// enables vertical pan and zoom and returns. "AUTO" makes both the Y and Y2 axes fully
        /// automatic. "手動" applies the stored minimum and maximum for the Modbus tab. Any other
        /// text leaves the Y scale as it was.
        /// </summary>
        private void changeAxisY() {
            GraphPane graphPane = graphView.GraphPane;

            if (ToolStripComboYHeightText() == "VIEW") {
                graphView.IsEnableVPan = true;
                graphView.IsEnableVZoom = true;
                graphView.IsEnableWheelZoom = true;
                return ;
            }
            else {
                graphView.IsEnableVPan = false;
                graphView.IsEnableVZoom = false;
                if (ToolStripComboXWidthText() != "VIEW") {
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }
            }


            if (ToolStripComboYHeightText() == "AUTO") {
                graphPane.YAxis.Scale.MinAuto = true;
                graphPane.YAxis.Scale.MaxAuto = true;
                graphPane.Y2Axis.Scale.MinAuto = true;
                graphPane.Y2Axis.Scale.MaxAuto = true;
            }
            else {
                int min, max;
                if (ToolStripComboYHeightText() == "手動") {
                    // Both stored strings must parse as integers; if either fails, neither limit
                    // is changed and the previous range stays.
                    if (int.TryParse(owner.option.minY[CONFIG.TAB_MODBUS], out min) && int.TryParse(owner.option.maxY[CONFIG.TAB_MODBUS], out max)) {
                        graphPane.YAxis.Scale.Min = min;
                        graphPane.YAxis.Scale.Max = max;
                    }
                }

            }
            graphView.AxisChange();

            ZedGraphRefresh(graphView);
        }

        // フラッシュする
        public void flush(Object o) {
            // Runs on its own thread, started from receiveFunction with the channel index boxed in
            // o. It highlights the channel's message and code boxes, sleeps flashTime
            // milliseconds, then restores the Window color. isQuit is checked again after the
            // sleep so the restore is skipped once the owner is quitting.
            if (owner.isQuit) {
                return ;
            }
            if (!owner.option.isFlash) {
                return ;
            }

            // o must be a boxed int; receiveFunction passes the loop index through Thread.Start.
            int i = (int)o;
            TextMsgChBackColor(i, 0, SystemColors.GradientInactiveCaption);
            TextCodeChBackColor(i, SystemColors.GradientInactiveCaption);

            // The sleep blocks only this worker thread. flashTime is parsed on every call, and
            // text that is not an integer throws here.
            System.Threading.Thread.Sleep(int.Parse(owner.option.flashTime));

            if (owner.isQuit) {
                return ;
            }

            TextMsgChBackColor(i, 0, SystemColors.Window);
            TextCodeChBackColor(i, SystemColors.Window);
        }

        // 共通の応答電文の表示用テキストボックスをフラッシュする
        public void flushResponse() {
            // Same flash sequence as flush, applied to the shared response box; it is started
            // after createResponseData in receiveFunction.
            if (owner.isQuit) {
                return ;
            }
            if (!owner.option.isFlash) {
                return ;
            }

            ResponseTextBackColor(SystemColors.GradientInactiveCaption);

            System.Threading.Thread.Sleep(int.Parse(owner.option.flashTime));

            if (owner.isQuit) {
                return ;
            }

            ResponseTextBackColor(SystemColors.Window);
        }

        public int tcpOpen () {
            // isSerial is set before the open is attempted, so it reflects the chosen transport
            // even if opening fails. The caller gets whatever tcpModbus.open returns.
            isSerial = false;
            return tcpModbus.open(option.ipAddrModbus, option.tcpPortNumModbus);
        }
 
        public void tcpClose () {
            tcpModbus.close();
        }

        public int serialOpen (string strComName) {
            // Opens the named port with the RTU baud rate, data bits, parity index and stop-bits
            // index from option, and marks the session as serial before the attempt.
            isSerial = true;
            return serialModbus.open(  strComName, option.comBaudRateModbusRTU, option.comDataBitsModbusRTU,
                                option.indexComParityModbusRTU, option.indexComStopBitsModbusRTU);
        }

        public void serialClose () {
            serialModbus.close();
        }

        /// <summary>
        /// Toggles the connection. When connected, it asks for confirmation only if any channel is
        /// being monitored, and Cancel leaves everything as it was. It then unchecks all ten
        /// channels, which fires their CheckedChanged handlers, waits 300 ms on the UI thread,
        /// closes the TCP link, and resets the UI. When not connected, it shows the port dialog
        /// modally and updates the UI afterwards.
        /// </summary>
        private void menuItemConnect_Click(object sender, EventArgs e) {
            if (menuItemConnect.Checked) {    // 現在接続中だったら
                bool check = false;
                for (int i=0; i<10; i++) {
                    if (checkCh[i].Checked) {
                        check = true;
                    }
                }

                // 「スキャン中だけど、よろしいですか？」
                if (check) {
                    if (MessageBox.Show(this, "モニタ中です。\n接続を解除してもよろしいですか？", "接続解除", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                        return ;
                    }
                }
                // （スキャン中だったら止める）
                for (int i=0; i<10; i++) {
                    checkCh[i].Checked = false;
                }

                System.Threading.Thread.Sleep(300);

                // This branch closes only the TCP connection. connectedFunctionModbusRTU disables
                // this menu item, so in RTU mode the user cannot reach this branch from the menu.
                tcpModbus.close();            // 接続を切る
                menuItemConnect.Checked = false;
                btnSend.Enabled = false;
                toolStripLabelConnect.Text = "未接続";
                textCmd.ForeColor = SystemColors.ControlDark;

                createCmd();        // コマンドを作り直す

            }
            else {
                portSelectModbusView.ShowDialog(owner);
                // connectedFunction re-checks tcpModbus, so if the dialog closes without a TCP
                // connection, the UI stays disconnected.
                connectedFunction();
            }
        }

        public void connectedFunction () {
            // The connected state is shown only if the TCP link is actually up. The IP address
            // label and the enabled Send button follow that state.
            if (tcpModbus.isConnected()) {
                menuItemConnect.Checked = true;
                btnSend.Enabled = true;
                toolStripLabelConnect.Text = option.ipAddrModbus;
                textCmd.ForeColor = SystemColors.WindowText;
                createCmd();        // コマンドを作る
            }
        }

        /// <summary>
        /// Unlike connectedFunction, this does not check the link. It also disables the connect
        /// menu item, so an RTU session cannot be ended from that menu.
        /// </summary>
        public void connectedFunctionModbusRTU(string portName) {
            menuItemConnect.Checked = true;
            menuItemConnect.Enabled = false;
            btnSend.Enabled = true;
            toolStripLabelConnect.Text = portName;
            textCmd.ForeColor = SystemColors.WindowText;
            createCmd();        // コマンドを作る
        }

        // 送信前にトランザクションIDを振る
        private int sendModbusCommandReturnTransactionID(string cmd, int ch) {
            // Automatic transaction IDs wrap from 4095 back to 1, so they stay at 4095 or below,
            // four hex digits starting with "0". receiveFunction treats any reply ID of 4096 or
            // more as an answer to a command typed on screen.
            transactionId++;
            if (transactionId > 4095) {
                transactionId = 1;
            }

            // "X4" gives four uppercase hex digits; for example, 255 becomes "00FF".
            string transactionIdHexStr = transactionId.ToString("X4");

            // The first four hex characters, the two-byte transaction ID at the front of a Modbus
            // TCP frame, are replaced by the new ID. cmd must be at least four characters long, or
            // Substring throws.
            String newCmd = transactionIdHexStr + cmd.Substring(4);

            // The channel list and command list are kept in step: each push adds one entry to
            // both, and the timer removes index 0 from both together.
            listCmdQueueCh.Add(ch);
            listCmdQueue.Add(newCmd);
            return transactionId;
        }

        /// <summary>
        /// Sends at most one command at a time. isCmdWaiting is set on the timer's thread before
        /// the worker starts and is cleared only by sendCmd, so the next tick waits for the reply
        /// or the timeout. If the channel list is empty, sendingCmdChNumber keeps its previous
        /// value.
        /// </summary>
        private void timerCmdQueue_Tick(object sender, EventArgs e) {
            if (listCmdQueue.Count > 0) {
                if (!owner.isQuit) {
                    if (!isCmdWaiting) {
                        isCmdWaiting = true;

                        String message = listCmdQueue.ElementAt(0);
                        listCmdQueue.RemoveAt(0);

                        if (listCmdQueueCh.Count > 0) {
                            sendingCmdChNumber = listCmdQueueCh.ElementAt(0);
                            listCmdQueueCh.RemoveAt(0);
                        }

                        // Each command gets a fresh thread so the polling in sendCmd never blocks
                        // the UI. The message reaches sendCmd as an object.
                        System.Threading.Thread t = new System.Threading.Thread(sendCmd);
                        t.Start(message);
                    }
                }
            }
        }

        /// <summary>
        /// Queues the text typed by the user instead of sending it directly; the timer sends it in
        /// turn. Each byte is two hex digits, so "0103" is accepted and "013" is rejected. In RTU
        /// mode the CRC from createCrc is appended. The typed transaction ID is not renumbered.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e) {
            if (!btnSend.Enabled) {
                return ;
            }
            string str = textCmd.Text;

            if (str.Length % 2 != 0) {
                MessageBox.Show(owner, "メッセージの長さが不正です", "Modbus送信エラー", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return ;
            }

            LogFocus();

            if (option.isModbusRTU) {
                str += createCrc(str);
            }

            listCmdQueueCh.Add(QUEUE_MODBUS_SEND);
            listCmdQueue.Add(str);
        }

        /// <summary>
        /// Worker-thread body. It turns the hex text into bytes, sends them on the active
        /// transport, logs the sent text, polls for a reply, then logs the reply as hex. Nothing is
        /// sent while the debug menu item is checked. isCmdWaiting is cleared on every exit path,
        /// including odd-length text.
        /// </summary>
        public void sendCmd (object o) {
            bool isStarted = false;
            string str = (string)o;
            int length = str.Length;
            // The buffer holds 256 bytes. Text longer than 512 hex characters throws inside the
            // loop, the catch absorbs it, and nothing is sent.
            byte[] byteData = new byte[256];
            
            if (length % 2 != 0) {
                isCmdWaiting = false;
                return ;
            }

            try {
                if (!menuItemDebug.Checked) {
                    int i = length/2;

                    for (int j=0; j<i; j++) {
                        // Each pair of characters is read as base 16, so "0A" becomes 10. A
                        // non-hex pair throws, which also lands in the catch.
                        byteData[j] = Convert.ToByte(str.Substring(j * 2, 2), 16);
                    }

                    if (option.isModbusRTU) {
                        serialModbus.clearStream();
                        serialModbus.send(byteData, i);
                    }
                    else {
                        tcpModbus.clearNetworkStream();
                        tcpModbus.send(byteData, i);
                    }

                    // The sent line goes through receiveFunction with isSend true, so it is logged
                    // and recorded but not parsed as a reply.
                    receiveFunction(str + "\r\n", DateTime.Now, true);

                    // The progress bar appears for TCP commands whose first hex digit is "1",
                    // meaning transaction IDs 0x1000 to 0x1FFF, which automatic numbering never
                    // produces. In RTU mode it appears for commands tagged QUEUE_MODBUS_TCP.
                    if ( (   !option.isModbusRTU && str.Substring(0, 1).Equals("1")) || 
                         (   option.isModbusRTU && sendingCmdChNumber == QUEUE_MODBUS_TCP)
                    ) {
                        isStarted = true;
                        ProgressBarSetMaximum(TIMEOUT_READ);
                        ProgressBarSetValue(0);
                        ProgressBarSetVisible(true);
                    }

                    DateTime startTime = DateTime.Now;
                    // Polls both transports every 20 ms until either reports data or 50,000,000
                    // ticks pass; a tick is 100 ns, so that is five seconds. On timeout the code
                    // still goes on to the receive call.
                    while (!tcpModbus.isDataAvailable() && !serialModbus.isDataAvailable()) {
                        DateTime timer = DateTime.Now;
                        if (isStarted) {
                            // The bar value is the elapsed ticks plus a fixed offset, capped at
                            // TIMEOUT_READ. For example, after 20,000,000 elapsed ticks the value
                            // is 31,000,000. A five-second difference fits in an int.
                            int timerInt = (int)(timer.Ticks-startTime.Ticks);
                            timerInt += 11000000;
                            if (timerInt < TIMEOUT_READ) {
                                ProgressBarSetValue(timerInt);
                            }
                            else {
                                ProgressBarSetValue(TIMEOUT_READ);
                            }
                        }
                        if (timer.Ticks-startTime.Ticks > 50000000) {
                            break;
                        }
                        System.Threading.Thread.Sleep(20);
                    }
                    System.Threading.Thread.Sleep(20);
                    ProgressBarSetVisible(false);

                    byte[] receivedData = new byte[256];
                    int length2 = 0;

                    if (option.isModbusRTU) {
                        // The reply is read from the same transport the command used. An empty
                        // reply, with length2 of 0, is neither logged nor parsed.
                        serialModbus.receive(out receivedData, out length2);
                    }
                    else {
                        tcpModbus.receive(out receivedData, out length2);
                    }
                    
                    if (length2 > 0) {
                        string str2 = "";
                        for (int k=0; k<length2; k++) {
                            // Each received byte becomes two uppercase hex digits, the same form
                            // as the sent text, so both can share the parsing in receiveFunction.
                            str2 += receivedData[k].ToString("X2");
                        }
                        receiveFunction(str2 + "\r\n", DateTime.Now, false);
                    }
                }
            }
            catch {
                // Errors from parsing, sending or receiving are swallowed, and the flag is cleared
                // so the queue can move on to its next command.
                this.isCmdWaiting = false;
            }
            this.isCmdWaiting = false;
        }

		/// <summary>
		/// Handles every logged line, whether sent or received. It appends the line with a
		/// timestamp to the record file, shows it in the log, and keeps the log near 100 lines. For
		/// received lines it then picks out the reply's channel. TCP replies are matched by
		/// transaction ID range and unit ID; RTU replies are matched by the channel of the command
		/// in flight.
		/// </summary>
		public void receiveFunction(string str, DateTime thisTime, bool isSend) {
            string strDate = thisTime.ToString("yyyy/MM/dd HH:mm:ss.fff ,");

            // 記録ファイルが指定されていた場合は、書き込む
            if (isRecording && !recordFileName.Equals("")) {
                try {
                    // The file is opened in append mode with code page 932 and closed again for
                    // each line. Any write error is dropped so logging never stops the receive
                    // path.
                    System.IO.StreamWriter record = new System.IO.StreamWriter(recordFileName, true, System.Text.Encoding.GetEncoding(932));
                    record.Write(strDate + str);
                    record.Close();
                }
                catch {
                }
            }
            // ログを表示
            if (menuItemDisplayDate.Checked) {
                // The record file always gets the timestamp; the on-screen log shows it only when
                // the date menu item is checked.
                LogAppendText(strDate + str);
            }
            else {
                LogAppendText(str);
            }
            
            // ログは100行で古い行を削除
            if (LogLinesLength() > 100) {
	            // Only the oldest line is removed per call, so the log shrinks by at most one line
	            // each time.
	            int deleteIndex=GetLogText().IndexOf("\n");
	            if (deleteIndex > 0) {
	            	// Selecting the oldest line and replacing it with nothing; reassigning the whole
	            	// Text takes most of a second under Mono.
	            	LogSelect(0, deleteIndex+1);
	            	LogText("");
	                // Leaves an empty selection at the end so the caret, and the next append, go
	                // after the newest line.
	                LogSelect(LogTextLength() ,0);    
	            }
            }
                
            // 送信じゃなかったら、来た応答を解析する
            if (!isSend) {
                                string strValue, strCode, strResponseUnit;

                if (option.isModbusRTU) {
                    // The length check counts the trailing "\r\n", so at least three characters of
                    // data must be present.
                    if (owner.isRunning && str.Length >= 5) {
                        if (sendingCmdChNumber == QUEUE_MODBUS_TCP) {
                            createResponseData(str);

                            System.Threading.Thread t = new System.Threading.Thread(flushResponse);
                            t.Start();
                        }

                        // Channel tags 0 to 9 point straight at the channel whose command is in
                        // flight. Only that channel is checked, and only while its box is ticked.
                        // RTU replies carry no transaction ID, so this relies on the queue sending
                        // one command at a time.
                        if (sendingCmdChNumber < 10) {
                            for (int i = 0; i < 10; i++) {
                                if (checkCh[i].Checked) {
                                    if (sendingCmdChNumber == i) {
                                        if (this.isMatchMsgRTU(i, str, ComboModelChSeledtedIndex(i), out strValue, out strCode, out strResponseUnit)) {
                                            double value;
                                            // A point is plotted only when the channel's function
                                            // index is not 0 and the value parses as a double.
                                            // Text boxes are updated either way.
                                            if (ComboFunctionChSeledtedIndex(i) != 0 && Double.TryParse(strValue, out value)) {
                                                dict[i].addPoint(owner.secCount, value, thisTime);
                                                graphView.AxisChange();
                                                ZedGraphRefresh(graphView);
                                            }

                                            TextMsgChText( i, 0, strValue + strResponseUnit);
                                            TextCodeChText( i, strCode);

                                            System.Threading.Thread f = new System.Threading.Thread(flush);
                                            f.Start(i);
                                        }
                                    }
                                }
                            }
                            return ;
                        }
                    }
                }
                else {
                    // 開始ボタンが押された ＆ 長さが足りている
                    if (owner.isRunning && str.Length >= 14) {
                        // Reads the Modbus TCP header from the hex text: characters 0-3 are the
                        // transaction ID, 8-11 the length field, and 12-13 the unit ID.
                        int transactionId = Convert.ToInt32(str.Substring(0,4), 16);
                        int reId = Convert.ToInt32(str.Substring(12, 2), 16);
                        int reLength = Convert.ToInt32(str.Substring(8, 4), 16);
                        // The length field counts the bytes from the unit ID onward, and the six
                        // header bytes before it take 12 hex characters. For example, a length of
                        // 0005 means the reply must be 5*2+12 = 22 characters long.
                        reLength = reLength * 2 + 12;
                        // The line ending is removed only after the fixed-position fields are
                        // read, and before the total length is compared.
                        str = str.Replace("\r\n", "");

                        // 入ってきた応答の長さが一致している
                        if (str.Length == reLength) {
                            // トランザクションIDが4096以上は、画面からコマンド送信したのに対するものなので、無視する。
                            if (transactionId >= 4096) {
                                createResponseData(str);

                                System.Threading.Thread t = new System.Threading.Thread(flushResponse);
                                t.Start();
                                return ;
                            }

                            // Every checked channel whose ID matches and whose isMatchMsg succeeds
                            // gets the value. Two channels with the same ID would both be updated,
                            // because the loop does not stop at the first match.
                            for (int i=0; i<10; i++) {
                                if (checkCh[i].Checked) {    // 設備がチェックされていたら
                                    string strId = ComboChText(i);
                                    //ID_label追加処理によってIDの後の文字列を削除
                                    if (ComboChTextIndexOf(" ", i) >= 0) {
                                        // Only the text before the first space is compared. For
                                        // example, "17 pump" becomes "17", which matches unit byte
                                        // 0x11, because reId is compared as a decimal string.
                                        strId = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
                                    }
                                    if (reId.ToString().Equals(strId) && 
                                        this.isMatchMsg(i, str, ComboModelChSeledtedIndex(i), out strValue, out strCode, out strResponseUnit)) {

                                        double value;
                                        if (ComboFunctionChSeledtedIndex(i) != 0 && Double.TryParse(strValue, out value)) {
                                            dict[i].addPoint(owner.secCount, value, thisTime);
                                            graphView.AxisChange();
                                            ZedGraphRefresh(graphView);
                                        }

                                        TextMsgChText(i, 0, strValue + strResponseUnit);
                                        TextCodeChText(i, strCode);

                                        // Each flash runs on its own thread with the channel index
                                        // boxed, so the sleep inside flush does not hold up this
                                        // receive path.
                                        System.Threading.Thread f = new System.Threading.Thread(flush);
                                        f.Start(i);
                                    }
                                }
                            }
                        }
                    }
                }
            }            
		}
    }
}
