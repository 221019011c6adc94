using System;
using System.Collections.Generic;
using System.Linq; //2015/5/18
using System.Text;
using System.IO; //2015/4/30 ファイルの入出力用
using System.Threading; //2015/5/7 スレッド用
using System.Management;


using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Security.Permissions;

using ZedGraph;
using Label = System.Windows.Forms.Label;
using System.Drawing.Printing;

namespace NodeMonitor
{
    public partial class TabPickupPage : UserControl
    {
        /// <summary>
        /// Marker size applied to every curve right after it is created or its symbol replaced, so
        /// graphAdd, graph2Add, the hover rebuild and the marker toggle all draw markers of the
        /// same size.
        /// </summary>
        const int SYMBOL_SIZE = 6;

        // Channel rows, value rows, option slot, tab image, X unit and combo indexes used below.
        enum PICKUP_CH { CH1, CH2, CH3, CH4, CH5, CH6, CH7, CH8, CH9, CH10, MAX }
        /// <summary>
        /// NODE_ID and NODE_VALUE are both 0, so the row title and the live value share row 0; MAX
        /// gives eight rows per channel, of which refreshItem shows only row 0.
        /// </summary>
        enum PICKUP_ITEM { NODE_ID = 0, NODE_VALUE = 0, MAX = 8 }
        /// <summary>
        /// PICKUP takes its value from CONFIG.TAB_PICKUP and is the index into every per-tab table
        /// read here: STR_ARRAY_Y, minY, maxY, GRAPH_YAXIS_TITLE, ITEM_TITLE and RECORD_LOOP_COUNT.
        /// </summary>
        enum OPTION_ID { PICKUP = CONFIG.TAB_PICKUP }
        /// <summary>
        /// These numbers go straight to owner.setTabImage; that method receives -1, 1 or 2, so
        /// changing them changes which icon it is asked for.
        /// </summary>
        enum STATUS_ID { OFF = -1, RECORD = 1, ON = 2 }
        /// <summary>
        /// The order matches the four entries of toolStripComboX ("sec", "min", "hour", then the
        /// time-of-day entry), because unitX is copied from SelectedIndex and compared against
        /// these values.
        /// </summary>
        enum GRAPH_UNIT { SEC, MIN, HOUR, TIME }
        /// <summary>
        /// AUTO is 0, the index of the "AUTO" entry in toolStripComboXWidth;
        /// toolStripComboX_SelectedIndexChanged uses it to leave VIEW mode.
        /// </summary>
        enum COMBOX { AUTO }

        /// <summary>
        /// Parent form, set once in the constructor; it supplies config tables, saved options (Y
        /// limits, flash, diff graph), the running and recording flags, secCount, startDate, the
        /// ID-label dictionary and the tab icon setter.
        /// </summary>
        MainForm owner;

        private OptionClass option;

        /// <summary>
        /// A CONFIG instance owned by this page; initGraph reads the Y axis title from it, while
        /// every other table comes from owner.config.
        /// </summary>
        public CONFIG config = new CONFIG();
        /// <summary>
        /// Value boxes built in setControlArray and indexed [channel, row]; only row 0 is shown,
        /// holding the latest value formatted to four decimals or "ERROR".
        /// </summary>
        private TextBox[,] textChItem = new TextBox[10, 8];
        /// <summary>
        /// Row titles placed left of the value boxes; only index 0 is shown and its text comes from
        /// ITEM_TITLE.
        /// </summary>
        private Label[] labelItem = new Label[8];
        /// <summary>
        /// labelCh, comboCh, checkCh and textIdCh are filled in setControlArray with the designer
        /// controls so loops can reach channel i by index 0 to 9; textIdCh holds the labels that
        /// show the selected node's name while a channel is checked.
        /// </summary>
        private Label[] labelCh = new Label[10];
        private ComboBox[] comboCh = new ComboBox[10];
        private CheckBox[] checkCh = new CheckBox[10];
        private Label[] textIdCh = new Label[10];

        /// <summary>
        /// Shared by the runtime labels, the value boxes and the BLD text drawn in
        /// TabPickupPage_Paint.
        /// </summary>
        private Font f = new Font("MS UI Gothic", 9, FontStyle.Bold);

        /// <summary>
        /// Loaded from the working directory when the page is constructed; Image.FromFile throws if
        /// the file is absent, which fails construction. The image sits beside the record file name
        /// in toolStripLabelStatus.
        /// </summary>
        Image imageRecord = Image.FromFile("RecordHS.png"); //アイコン用画像（記録中）

        /// <summary>
        /// Starts at 3, GRAPH_UNIT.TIME; the constructor copies it into toolStripComboX, and
        /// afterwards it follows that combo and is passed to getPointPair and GRAPH_XAXIS_TITLE.
        /// </summary>
        int unitX = 3; //グラフX軸単位

        /// <summary>
        /// Per-node histories keyed by the node key that receiveFunction receives; curves take
        /// their points from dict[id].getPointPair(unitX). dictIdList maps the same keys to combo
        /// display text, and being sorted it yields ascending key order.
        /// </summary>
        Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();

        /// <summary>
        /// Difference histories with the same keys as dict; receiveFunction adds entries to both
        /// dictionaries together and the node-list reset clears both.
        /// </summary>
        Dictionary<int, NodeClass> dict2 = new Dictionary<int, NodeClass>(); //2015/7/1 差分グラフ用追加

        /// <summary>
        /// The curve currently built for each channel; an entry may be null or already removed from
        /// the pane, so code checks CurveList.Contains before changing it. curve2 holds the
        /// matching Y2 difference curves.
        /// </summary>
        LineItem[] curve = new LineItem[10];
        LineItem[] curve2 = new LineItem[10]; //2015/6/11 差分グラフ用Y2追加

        /// <summary>
        /// Per-channel menus built in setControlArray: contextMenu is attached to the combo, ID
        /// label and value boxes, and contextMenuCheckBox to the checkbox and channel label.
        /// </summary>
        ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
        ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
        ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
        ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
        ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];
        ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
        ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];

        /// <summary>
        /// Colour for the Y2 grid, tics and text, so the difference axis is told apart from the
        /// main THEME_COLOR axis.
        /// </summary>
        Color themeColor2 = Color.FromArgb(195, 205, 220);

        /// <summary>
        /// Toggled by menuItemDisplaySymbol_Click; when false, new and existing curves get
        /// SymbolType.None instead of their channel marker.
        /// </summary>
        bool isSymbol = true; //マーカー表示状態
        /// <summary>
        /// Marker per channel, assigned in setControlArray.
        /// </summary>
        SymbolType[] symbolCh = new SymbolType[10];

        //コンストラクタ
        public TabPickupPage(MainForm o)
        {
            // Must come first: setControlArray copies the designer-created controls into the
            // channel arrays.
            InitializeComponent();

            owner = o;

            // The Y2 axis visibility in initGraph follows the same saved option, so menu tick and
            // axis start in agreement.
            menuItemDiffGraph.Checked = owner.option.isDiffGraph; //2015/7/1 差分グラフ


            // The arrays must be filled before the SelectedIndex and Text assignments below,
            // because those raise change handlers that loop over checkCh and comboCh.
            setControlArray();
            
            // Also decides whether the Y2 axis is visible from owner.option.isDiffGraph.
            initGraph(graphView);

            //Y軸高さ初期設定
            toolStripComboYHeight.SelectedIndex = 0;

            // Raises toolStripComboXWidth_SelectedIndexChanged, so changeAxisX runs with the AUTO
            // width before the unit combo is set.
            toolStripComboXWidth.SelectedIndex = 0;
            // Raises toolStripComboX_SelectedIndexChanged; no channel is checked yet, so it only
            // sets the X title and recomputes both axes for the time unit.
            toolStripComboX.SelectedIndex = unitX; //表示単位初期化
            
            //Y軸min,maxリストを設定
            for (int i=0; i<10; i++)
            {
                // All four Y limit combos get the same ten preset strings from the PICKUP row of
                // STR_ARRAY_Y; the loop is fixed at 10, so that row needs at least ten entries.
                toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[(int)OPTION_ID.PICKUP, i]);
                toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[(int)OPTION_ID.PICKUP, i]);

                //2015/7/1 差分グラフ
                toolStripComboMinY2.Items.Add(owner.config.STR_ARRAY_Y[(int)OPTION_ID.PICKUP, i]);
                toolStripComboMaxY2.Items.Add(owner.config.STR_ARRAY_Y[(int)OPTION_ID.PICKUP, i]);
            }
            // Assigning Text raises the TextChanged handlers; numeric text is written back to the
            // same option field and changeAxisY runs, while empty or non-numeric text leaves the
            // option as it was.
            toolStripComboMinY.Text = owner.option.minY[(int)OPTION_ID.PICKUP];
            toolStripComboMaxY.Text = owner.option.maxY[(int)OPTION_ID.PICKUP];

            //2015/7/1 差分グラフ
            toolStripComboMinY2.Text = owner.option.minY2pickup;
            toolStripComboMaxY2.Text = owner.option.maxY2pickup;
            

            //2015/5/8 記録中表示用
            toolStripLabelStatus.Image = imageRecord;
        }


        /////////////////////////////////////////
        //接続状態を変数更
        /////////////////////////////////////////
        public void setConnectString(string strConnect)
        {
            // Called by the owner to show connection state; only the label text changes.
            this.toolStripLabelConnect.Text = strConnect;
        }

        /////////////////////////////////////////
        //2015/5/8 記録中ファイル名を表示
        /////////////////////////////////////////
        public void setFileName(string str)
        {
            // The name shows only while the record icon state is active, since setTabIcon and
            // checkCh_CheckedChanged toggle this label's visibility.
            this.toolStripLabelStatus.Text = str;
        }

        /////////////////////////////////////////
        //Tabのアイコンを設定する
        /////////////////////////////////////////
        public void setTabIcon()
        {
            // Icon state: no checked channel gives OFF; at least one checked channel gives RECORD
            // with the file name shown when the owner is recording, otherwise ON with it hidden.
            // checkCh_CheckedChanged repeats the same decision.
            bool isChOn = false;
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                if (checkCh[i].Checked)
                {
                    isChOn = true;
                    break;
                }
            }

            //1つでもチェックが入っていれば
            if (isChOn)
            {
                //2015/5/8 記録中なら，録画アイコンを表示
                //記録中でない場合
                if (owner.isRecording == true)
                {
                    owner.setTabImage("パルスピック", (int)STATUS_ID.RECORD);

                    //ファイル名を表示
                    toolStripLabelStatus.Visible = true;
                }
                else
                {
                    owner.setTabImage("パルスピック", (int)STATUS_ID.ON);

                    //ファイル名を非表示
                    toolStripLabelStatus.Visible = false;
                }

            }
            else
            {
                owner.setTabImage("パルスピック", (int)STATUS_ID.OFF);

                //ファイル名を非表示
                toolStripLabelStatus.Visible = false;
            }

        }

        /////////////////////////////////////////
        //グラフX軸のtoolStripComboBoxを設定
        /////////////////////////////////////////
        private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // unitX must be updated before the loop, because graphAdd and graph2Add read it when
            // building points for the new unit.
            unitX = toolStripComboX.SelectedIndex;
            // Each checked channel's curves are removed with graphClear false, so the node history
            // is kept and the curves are rebuilt from the same data in the new unit.
            GraphPane myPane = graphView.GraphPane;

            //全てのCh
            for (int iCh = 0; iCh < (int)PICKUP_CH.MAX; iCh++)
            {
                //チェックが入っている場合
                if (checkCh[iCh].Checked)
                {
                    //一旦消して
                    graphRemove(iCh, myPane, false);

                    //追加
                    graphAdd(iCh, myPane);

                    //2015/7/1 差分グラフ
                    if (owner.option.isDiffGraph)
                    {
                        //一旦消して
                        graph2Remove(iCh, myPane, false);

                        //追加
                        graph2Add(iCh, myPane);
                    }
                }
            }

            //VIEWの場合は，Default値に変更する
            if (toolStripComboXWidth.Text == "VIEW")
            {
                // Assigning SelectedIndex raises the width handler, which reruns changeAxisX with
                // AUTO, so a manual pan or zoom from VIEW mode is dropped when the unit changes.
                toolStripComboXWidth.SelectedIndex = (int)COMBOX.AUTO;
            }

            //VIEWの場合は，Default値に変更する
            if (toolStripComboYHeight.Text == "VIEW")
            {
                // Resets Y to AUTO; this raises the height handler, which hides the min/max
                // controls and reapplies the Y axis.
                toolStripComboYHeight.SelectedIndex = 0;
            }

            //最大時間を設定
            changeComboMaxX(graphView);

            //時間軸を再設定
            changeAxisX(graphView);

            //Y軸を再設定
            changeAxisY();

            //Defaultのスケールを更新する
            graphView.AxisChange();

            // Redraws synchronously; the axis helpers above refresh through ZedGraphRefresh as
            // well.
            graphView.Refresh();
        }

        /////////////////////////////////////////
        //グラフX軸幅のtoolStripComboBoxを設定
        /////////////////////////////////////////
        private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            //時間軸を再設定
            changeAxisX(graphView);

            // Moves focus from the toolbar combo onto the graph.
            graphView.Focus();
        }

        /////////////////////////////////////////
        //グラフY軸高さのtoolStripComboBoxを設定
        /////////////////////////////////////////
        private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the second entry, manual mode, shows the min/max combos for both the main and
            // the difference axis; AUTO and VIEW hide them.
            if (toolStripComboYHeight.Text.Equals("手動"))
            {
                toolStripLabelMinY.Visible = true;
                toolStripLabelMaxY.Visible = true;
                toolStripComboMinY.Visible = true;
                toolStripComboMaxY.Visible = true;

                //2015/7/1 差分グラフ
                toolStripLabelMinY2.Visible = true;
                toolStripLabelMaxY2.Visible = true;
                toolStripComboMinY2.Visible = true;
                toolStripComboMaxY2.Visible = true;
                toolStripSeparatorY2.Visible = true;
            }
            else
            {
                toolStripLabelMinY.Visible = false;
                toolStripLabelMaxY.Visible = false;
                toolStripComboMinY.Visible = false;
                toolStripComboMaxY.Visible = false;

                //2015/7/1 差分グラフ
                toolStripLabelMinY2.Visible = false;
                toolStripLabelMaxY2.Visible = false;
                toolStripComboMinY2.Visible = false;
                toolStripComboMaxY2.Visible = false;
                toolStripSeparatorY2.Visible = false;
            }


            //Y軸を再設定
            changeAxisY();

            // changeAxisY has already applied the new mode; focus moves back to the graph.
            graphView.Focus();
        }




        /////////////////////////////////////////
        //グラフX軸のMIN，MAX値を設定
        /////////////////////////////////////////
        private void changeAxisX(ZedGraphControl graph)
        {
            // Reads the width combo through ToolStripComboXWidthText because this runs from
            // receiveFunction as well as from UI handlers.
            GraphPane myPane = graph.GraphPane;

            //Viewモードの場合
            if (ToolStripComboXWidthText().Equals("VIEW"))
            {
                // VIEW mode hands the X range to the user: pan, zoom and wheel zoom are on, and
                // the early return keeps incoming messages from overwriting the range being
                // inspected.
                graph.IsEnableHPan = true; //左右スクロール
                graph.IsEnableHZoom = true;
                graphView.IsEnableWheelZoom = true;

                //contextMenuStrip設定を行う
                graphView.ContextMenuStrip = contextMenuGraph;
                return;
            }
            else
            {
                // Outside VIEW the range is set below, so user panning and zooming on X are turned
                // off.
                graph.IsEnableHPan = false; //左右スクロール
                graph.IsEnableHZoom = false;

                //2015/5/21 メニュー調整 ステータスが残らなくなるから
                if (!ToolStripComboYHeightText().Equals("VIEW"))
                {
                    // Wheel zoom and the zoom-reset menu are shared by both axes, so they are
                    // turned off only when the Y height is not in VIEW either.
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }
            }

            double xMin, xMax; //X軸の最小値，最大値

            //時刻指定の場合
            if (unitX == (int)GRAPH_UNIT.TIME)
            {
                // In time mode the X values are XDate numbers, counted in days, and the scale
                // shows month, day and clock time.
                myPane.XAxis.Type = AxisType.Date;

                myPane.XAxis.Scale.FontSpec.Angle = 0;
                myPane.XAxis.Scale.Format = "MMM/dd HH:mm";

                //AUTOの場合
                if (ToolStripComboXWidthText().Equals("AUTO"))
                {
                    // AUTO in time mode fixes the left edge at owner.startDate and lets the right
                    // edge follow the data.
                    myPane.XAxis.Scale.Min = new XDate(owner.startDate);
                    myPane.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    //現在時刻からX軸の幅を設定する
                    XDate xDate1 = new XDate(DateTime.Now);

                    xMax = (double)xDate1;
                    // The width entry counts hours and is divided by 24 to get days: "24" shows
                    // one day ending now, and "5" shows about 0.208 day.
                    xMin = xMax - double.Parse(ToolStripComboXWidthText()) / 24.0;

                    // When the window would begin before startDate, it is pinned to start there
                    // and run the full width forward, so early in a run the window does not extend
                    // before the start.
                    double sMinTime = new XDate(owner.startDate);

                    //最小時刻より小さいなら
                    if (xMin < sMinTime)
                    {
                        //最小時刻に固定する
                        xMin = sMinTime;
                        xMax = sMinTime + (double.Parse(ToolStripComboXWidthText()) / 24.0);
                    }


                    myPane.XAxis.Scale.Min = xMin;
                    myPane.XAxis.Scale.Max = xMax;
                }
            }
            else //sec, min, hour指定
            {
                myPane.XAxis.Type = AxisType.Linear;

                myPane.XAxis.Scale.FontSpec.Angle = 0;
                myPane.XAxis.Scale.Format = "";

                //AUTOの場合
                if (ToolStripComboXWidthText().Equals("AUTO"))
                {
                    // AUTO in sec, min and hour modes starts the axis at 0 and lets the maximum
                    // follow the data.
                    myPane.XAxis.Scale.Min = 0;
                    myPane.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    if (unitX == (int)GRAPH_UNIT.MIN)
                    {
                        // The right edge rounds elapsed time up to whole minutes. With integer
                        // division, secCount 125 gives 2 with remainder 5, so xMax is 3; width 10
                        // makes xMin -7, which is clamped to 0, and xMax becomes 10 so the window
                        // keeps its width.
                        xMax = owner.secCount / 60;
                        if ((owner.secCount % 60) > 0)
                        {
                            xMax += 1; //余りが伴う場合は，繰り上げる
                        }
                        xMin = xMax - int.Parse(ToolStripComboXWidthText());
                        if (xMin < 0)
                        {
                            xMin = 0;
                            xMax = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    else if (unitX == (int)GRAPH_UNIT.HOUR)
                    {
                        // Same rounding in hours: with integer division, secCount 7300 gives 2
                        // with remainder 100, so xMax is 3; width 2 gives xMin 1, needing no
                        // clamp.
                        xMax = owner.secCount / 3600;
                        if ((owner.secCount % 3600) > 0)
                        {
                            xMax += 1; //余りが伴う場合は，繰り上げる
                        }
                        xMin = xMax - int.Parse(ToolStripComboXWidthText());
                        if (xMin < 0)
                        {
                            xMin = 0;
                            xMax = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    else //sec
                    {
                        // Seconds need no rounding: secCount 50 with width 60 gives xMin -10,
                        // clamped to 0, and xMax 60.
                        xMax = owner.secCount;
                        xMin = owner.secCount - int.Parse(ToolStripComboXWidthText());
                        if (xMin < 0)
                        {
                            xMin = 0;
                            xMax = int.Parse(ToolStripComboXWidthText());
                        }
                    }

                    myPane.XAxis.Scale.Min = xMin;
                    myPane.XAxis.Scale.Max = xMax;
                }

            }

            // AxisChange recalculates the scale from the new limits; the redraw goes through
            // ZedGraphRefresh so it runs on the UI thread.
            graph.AxisChange();
            ZedGraphRefresh(graph);

        }

        /////////////////////////////////////////
        //グラフY軸のMIN，MAX値を設定
        /////////////////////////////////////////
        private void changeAxisY()
        {
            // Mirrors changeAxisX for the vertical axes; it runs on every incoming value as well
            // as from the toolbar handlers.
            GraphPane myPane = graphView.GraphPane;

            //Viewモードの場合
            if (ToolStripComboYHeightText().Equals("VIEW"))
            {
                // VIEW mode enables vertical pan and zoom plus the shared wheel zoom and
                // zoom-reset menu, then returns so the user's range stays.
                graphView.IsEnableVPan = true; //ズーム可否
                graphView.IsEnableVZoom = true;

                graphView.IsEnableWheelZoom = true;

                //contextMenuStrip設定を行う
                graphView.ContextMenuStrip = contextMenuGraph;
                return;
            }
            else
            {
                //Y軸ズーム可否
                graphView.IsEnableVPan = false;
                // Outside VIEW, vertical zoom is turned off; the shared wheel zoom and menu stay
                // while the X width is still in VIEW.
                graphView.IsEnableVZoom = false;

                //2015/5/21 メニュー調整 ステータスが残らなくなるから
                if (!ToolStripComboXWidthText().Equals("VIEW"))
                {
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }
            }

            //自動の場合
            if (ToolStripComboYHeightText().Equals("AUTO"))
            {
                // AUTO lets both the main Y axis and the Y2 difference axis fit their data.
                myPane.YAxis.Scale.MinAuto = true;
                myPane.YAxis.Scale.MaxAuto = true;

                //2015/7/1 差分グラフ
                myPane.Y2Axis.Scale.MinAuto = true;
                myPane.Y2Axis.Scale.MaxAuto = true;
            }
            else if (ToolStripComboYHeightText().Equals("手動"))
            {
                double yMin, yMax; //Y軸の最小値，最大値

                // Manual limits come from the saved option strings, not from the combo text; when
                // either of a pair fails to parse, that axis keeps its previous limits.
                if ((double.TryParse(owner.option.minY[(int)OPTION_ID.PICKUP], out yMin))
                      && (double.TryParse(owner.option.maxY[(int)OPTION_ID.PICKUP], out yMax)))
                {
                    myPane.YAxis.Scale.Min = yMin;
                    myPane.YAxis.Scale.Max = yMax;
                }

                //2015/7/1 差分グラフ
                double y2Min, y2Max; //Y軸の最小値，最大値
                // The Y2 pair is checked separately, so valid main limits still apply when the
                // difference limits are blank or invalid.
                if ((double.TryParse(owner.option.minY2pickup, out y2Min))
                     && (double.TryParse(owner.option.maxY2pickup, out y2Max)))
                {
                    myPane.Y2Axis.Scale.Min = y2Min;
                    myPane.Y2Axis.Scale.Max = y2Max;
                }
            }

            // Recomputes the scale; the redraw is marshalled like the one in changeAxisX.
            graphView.AxisChange(); //Defaultのスケールを更新する
            ZedGraphRefresh(graphView);

        }

        /////////////////////////////////////////
        //グラフX軸の単位設定
        /////////////////////////////////////////
        private void changeComboMaxX(ZedGraphControl graph)
        {
            GraphPane myPane = graph.GraphPane;

            // GRAPH_XAXIS_TITLE is indexed by unitX, so it needs one title per GRAPH_UNIT entry,
            // four in all.
            myPane.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
        }

        /////////////////////////////////////////
        //IDのラベル座標を取得する
        /////////////////////////////////////////
        private void textIdCh_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover highlight, raised by the ID labels and row-0 value boxes wired in
            // setControlArray. Among channels with a selected node, the hovered channel's curve is
            // drawn four wide with anti-aliasing, and each other channel's curve on the pane is
            // removed and rebuilt from dict at width 1.
            GraphPane myPane = graphView.GraphPane;

            //デスぺしたコントロールを特定
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                //空白場合
                if (!comboCh[i].Text.Equals(""))
                {
                    //フォーカスを判定
                    if (checkCh[i].Equals(sender) || textIdCh[i].Equals(sender) || labelCh[i].Equals(sender) || textChItem[i, 0].Equals(sender)
                        || textChItem[i, 1].Equals(sender) || textChItem[i, 2].Equals(sender)
                        || textChItem[i, 3].Equals(sender) || textChItem[i, 4].Equals(sender)
                        || textChItem[i, 5].Equals(sender) || textChItem[i, 6].Equals(sender) || textChItem[i, 7].Equals(sender))
                    {
                        //グレフを強調
                        if (myPane.CurveList.Contains(curve[i]))
                        {
                            // Only a curve already on the pane is widened; an unchecked channel's
                            // stale curve object is left alone.
                            curve[i].Line.IsAntiAlias = true;
                            curve[i].Line.Width = 4;
                        }
                    }
                    else
                    {
                        // The node key is taken before the first space, or before the first colon
                        // when there is none: "12 name" and "12:sens" both yield 12.
                        string strTemp;
                        if (comboCh[i].Text.IndexOf(" ") >= 0)
                        {
                            strTemp = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                        }
                        else
                        {
                            strTemp = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
                        }

                        int id = int.Parse(strTemp);

                        //SymbolTypeTypeを作成
                        SymbolType symbol;

                        //マーカー表示の場合
                        if (isSymbol)
                        {
                            symbol = symbolCh[i];
                        }
                        else //マーカー非表示の場合
                        {
                            symbol = SymbolType.None;
                        }

                        if (myPane.CurveList.Contains(curve[i]))
                        {
                            myPane.CurveList.Remove(curve[i]);
                            // Rebuilding gives the curve fresh points in the current unit and a
                            // width of 1, undoing an earlier highlight.
                            curve[i] = myPane.AddCurve("Ch" + (i + 1).ToString(), dict[id].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[i], symbol);
                            curve[i].Line.Width = 1;
                            curve[i].Symbol.Size = SYMBOL_SIZE;
                        }
                    }
                }
            }

            graphView.Refresh();
        }

        /////////////////////////////////////////
        //IDのラベル座標を取得する
        /////////////////////////////////////////
        private void textIdCh_MouseLeave(object sender, System.EventArgs e)
        {
            GraphPane myPane = graphView.GraphPane;

            // Resets width and anti-aliasing on every curve on the pane, whatever control the
            // pointer left.
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                if (myPane.CurveList.Contains(curve[i]))
                {
                    //グレフ表示を元に戻す
                    curve[i].Line.IsAntiAlias = false;
                    curve[i].Line.Width = 1;
                }
            }

            graphView.Refresh();
        }

        /////////////////////////////////////////
        //Chラベルにマウスダウンイベント
        /////////////////////////////////////////
        private void labelCh_MouseDown(object sender, MouseEventArgs e)
        {
            // A left click on a channel title toggles its checkbox, which raises
            // checkCh_CheckedChanged and adds or removes the curve.
            if (e.Button.Equals(MouseButtons.Left))
            {
                //デスぺしたコントロールを特定
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    if (labelCh[i].Equals(sender))
                    {
                        checkCh[i].Checked = !checkCh[i].Checked;
                    }
                }
            }
        }

        /////////////////////////////////////////
        //チェックボックスを変更
        /////////////////////////////////////////
        private void checkCh_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking a channel with a selected node adds its curve (and difference curve in diff
            // mode), colours the title, locks the combo and shows the node name. Checking a
            // channel with no selection unchecks it again, which raises this handler once more and
            // runs the unchecked branch. Unchecking removes the curves, clears this node's history
            // when no other checked channel shows the same entry, unlocks the combo and blanks the
            // value boxes. The tab icon is then recomputed from all channels.
            bool isNoSelect = true; //1つもCHが表示されていないか
            GraphPane myPane = graphView.GraphPane;

            //デスぺしたコントロールを特定
            CheckBox temp = (CheckBox)sender;
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                if (checkCh[i].Equals(temp))
                {
                    //チェックが入っている場合
                    if (checkCh[i].Checked)
                    {
                        //空白場合チェックを外す
                        if (!comboCh[i].Text.Equals(""))
                        {
                            //グラフを追加
                            graphAdd(i, myPane);

                            //2015/7/1 差分グラフ
                            if (owner.option.isDiffGraph)
                            {
                                graph2Add(i, myPane);
                            }

                            // The title takes the channel's curve colour, so the title identifies
                            // its line on the graph.
                            labelCh[i].ForeColor = owner.config.GRAPH_COLOR_CH[i];

                            //グラフ表示ボックスをロック
                            comboCh[i].Enabled = false;

                            // For "id name" text only the part after the first space is shown;
                            // "id:sens" text is shown whole.
                            if (comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                textIdCh[i].Text = comboCh[i].Text;
                            }

                            textIdCh[i].Visible = true;
                        }
                        else
                        {
                            //チェックを外す
                            checkCh[i].Checked = false;
                        }
                    }
                    else //チェックが外れている場合
                    {
                        //グラフを削除
                        graphRemove(i, myPane, true);

                        //2015/7/1 差分グラフ
                        //graphResetの場合は，graph2のデータも削除
                        if (myPane.CurveList.Contains(curve2[i]))
                        {
                            // With diff mode on, the Y2 curve is on the pane and is removed along
                            // with its data.
                            graph2Remove(i, myPane, true);
                        }
                        else //データの削除のみ（2015/6/27）
                        {
                            // With diff mode off there is no Y2 curve, but the difference history
                            // is still cleared under the same other-channel rule.
                            graph2DataRemove(i);
                        }

                        // Greys the title back to the colour it gets in setControlArray.
                        labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;

                        //グラフ表示ボックスをロック解除
                        comboCh[i].Enabled = true;

                        //id名
                        textIdCh[i].Visible = false;

                        //textChItem初期化
                        for (int j = 0; j < (int)PICKUP_ITEM.MAX; j++)
                        {
                            // Goes through TextChItemText, which writes directly on the UI thread.
                            TextChItemText(i, j, "");
                        }
                    }
                }

                // Counted after handling so the icon decision below reflects every channel,
                // including the one just changed.
                if (checkCh[i].Checked)
                {
                    isNoSelect = false;
                }
            }

            // Recomputes scales for the changed curve set before redrawing the graph and the page.
            graphView.AxisChange();
            graphView.Refresh();
            ThisRefresh();


            //1つもCHが表示されていない場合
            if (isNoSelect)
            {
                //Tabのアイコンを設定する
                owner.setTabImage("パルスピック", (int)STATUS_ID.OFF);

                //ファイル名を非表示
                toolStripLabelStatus.Visible = false;
            }
            else
            {
                //2015/5/8 記録中なら，録画アイコンを表示
                //記録中でない場合
                if (owner.isRecording == true)
                {
                    owner.setTabImage("パルスピック", (int)STATUS_ID.RECORD);

                    //ファイル名を表示
                    toolStripLabelStatus.Visible = true;
                }
                else
                {
                    owner.setTabImage("パルスピック", (int)STATUS_ID.ON);

                    //ファイル名を非表示
                    toolStripLabelStatus.Visible = false;
                }
            }
        }


        /////////////////////////////////////////
        //graphViewにグラフを追加する
        /////////////////////////////////////////
        private int graphAdd(int ch, GraphPane graphPane)
        {
            // Parses the node key from the combo text and adds a line for it in the channel's
            // colour and marker; dict[id] must exist, which holds for keys that reached the combo
            // through receiveFunction. Returns the key.
            string strTemp;
            if (comboCh[ch].Text.IndexOf(" ") >= 0)
            {
                strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
            }
            else
            {
                strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
            }

            int id = int.Parse(strTemp);

            //SymbolTypeTypeを作成
            SymbolType symbol;

            //マーカー表示の場合
            if (isSymbol)
            {
                symbol = symbolCh[ch];
            }
            else //マーカー非表示の場合
            {
                symbol = SymbolType.None;
            }

            // Points come from the node history in the current unit; legend text is "Ch" plus the
            // one-based channel number.
            curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict[id].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol);
            curve[ch].Line.Width = 1;
            curve[ch].Symbol.Size = SYMBOL_SIZE;

            return id;
        }

        /////////////////////////////////////////
        //2015/7/1 差分グラフ
        //graphViewにグラフを追加する
        /////////////////////////////////////////
        private int graph2Add(int ch, GraphPane graphPane)
        {
            // Same as graphAdd, but reads the difference history from dict2 and puts the curve on
            // the Y2 axis.
            string strTemp;
            if (comboCh[ch].Text.IndexOf(" ") >= 0)
            {
                strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
            }
            else
            {
                strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
            }

            int id = int.Parse(strTemp);

            //SymbolTypeTypeを作成
            SymbolType symbol;

            //マーカー表示の場合
            if (isSymbol)
            {
                symbol = symbolCh[ch];
            }
            else //マーカー非表示の場合
            {
                symbol = SymbolType.None;
            }

            curve2[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict2[id].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol);
            curve2[ch].Line.Width = 1;
            curve2[ch].Symbol.Size = SYMBOL_SIZE;
            // Plots against the Y2 axis so differences keep their own scale next to the absolute
            // values.
            curve2[ch].IsY2Axis = true;
            curve2[ch].Line.IsVisible = true;

            return id;
        }

        /////////////////////////////////////////
        //graphViewからグラフを削除する
        /////////////////////////////////////////
        private void graphRemove(int ch, GraphPane graphPane, Boolean graphClear)
        {
            // Always removes the channel's curve; with graphClear true it also clears the node's
            // history, unless another checked channel shows the same combo text. Example: channels
            // 1 and 3 both show "12 name" and channel 1 is unchecked; channel 3 still matches, so
            // dict[12] keeps its points.
            string strTemp;
            string strTemp1;

            strTemp1 = comboCh[ch].Text;

            if (graphPane.CurveList.Contains(curve[ch]))
            {
                graphPane.CurveList.Remove(curve[ch]);
            }

            //クリア指定がある場合
            if (graphClear && (!comboCh[ch].Text.Equals("")))
            {
                if (comboCh[ch].Text.IndexOf(" ") >= 0)
                {
                    strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                }
                else
                {
                    strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                }

                int id = int.Parse(strTemp);
                // The match compares whole combo text, not just the key, and callers uncheck the
                // channel before calling, so the channel itself does not count.
                bool isNotExist = true; //他のCHに同じIDがあれば

                //Chチェックを調査
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    //チェックが入っていて空白でなおかつ同じ物の場合
                    if ((checkCh[i].Checked) && (!comboCh[i].Text.Equals("")) && (strTemp1.Equals(comboCh[i].Text)))
                    {
                        isNotExist = false;
                        break;
                    }
                }


                //Ch指定が見つかられない場合はClear
                if (isNotExist)
                {
                    // Wipes the node's stored points, so checking the channel again starts an
                    // empty curve.
                    dict[id].clear();
                }
            }
        }

        /////////////////////////////////////////
        //2015/7/1 差分グラフ
        //graphViewからグラフを削除する
        /////////////////////////////////////////
        private void graph2Remove(int ch, GraphPane graphPane, Boolean graphClear)
        {
            // Same rule as graphRemove, applied to curve2 and the dict2 history.
            string strTemp;
            string strTemp1;

            strTemp1 = comboCh[ch].Text;

            if (graphPane.CurveList.Contains(curve2[ch]))
            {
                graphPane.CurveList.Remove(curve2[ch]);
            }

            //クリア指定がある場合
            if (graphClear && (!comboCh[ch].Text.Equals("")))
            {
                if (comboCh[ch].Text.IndexOf(" ") >= 0)
                {
                    strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                }
                else
                {
                    strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                }

                int id = int.Parse(strTemp);
                bool isNotExist = true; //他のCHに同じIDがあれば

                //Chチェックを調査
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    //チェックが入っていて空白でなおかつ同じ物の場合
                    if ((checkCh[i].Checked) && (!comboCh[i].Text.Equals("")) && (strTemp1.Equals(comboCh[i].Text)))
                    {
                        isNotExist = false;
                        break;
                    }
                }


                //Ch指定が見つかられない場合はClear
                if (isNotExist)
                {
                    dict2[id].clear();
                }
            }
        }

        /////////////////////////////////////////
        //2015/6/27 
        //graphView2のデータからノードIDを削除する
        /////////////////////////////////////////
        private void graph2DataRemove(int ch)
        {
            // Clears a node's difference history without touching the pane, for when diff mode is
            // off and no Y2 curve exists; the same other-channel rule keeps data shared with
            // another checked channel.
            string strTemp;
            string strTemp1;

            strTemp1 = comboCh[ch].Text;

            //空白でない場合
            if (!comboCh[ch].Text.Equals(""))
            {
                if (comboCh[ch].Text.IndexOf(" ") >= 0)
                {
                    strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                }
                else
                {
                    strTemp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                }

                int id = int.Parse(strTemp);
                bool isNotExist = true; //他のCHに同じIDがあれば

                //Chチェックを調査
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    //チェックが入っていて空白でなおかつ同じ物の場合
                    if ((checkCh[i].Checked) && (!comboCh[i].Text.Equals("")) && (strTemp1.Equals(comboCh[i].Text)))
                    {
                        isNotExist = false;
                        break;
                    }
                }


                //Ch指定が見つかられない場合はClear
                if (isNotExist)
                {
                    dict2[id].clear();
                }
            }
        }

        /////////////////////////////////////////
        //graphViewからグラフを削除する
        /////////////////////////////////////////
        public void graphRemoveAll()
        {
            //一応すべてをクリアしておく
            Dictionary<int, NodeClass>.KeyCollection kc = dict.Keys;
            // Every node's history is cleared, including nodes not shown on any channel; curves
            // stay on the pane, and both axes are recomputed before the redraw.
            for (int i = 0; i < kc.Count; i++)
            {
                dict[kc.ElementAt(i)].clear();
            }

            //Y軸を再設定
            changeAxisY();

            //X軸を再設定
            changeAxisX(graphView);

            //グラフをリフレッシュ
            graphView.Refresh();
        }

        /////////////////////////////////////////
        //2015/7/1 差分グラフ
        //graphViewからグラフを削除する
        /////////////////////////////////////////
        public void graph2RemoveAll()
        {
            //一応すべてをクリアしておく
            Dictionary<int, NodeClass>.KeyCollection kc = dict2.Keys;
            // The difference histories get the same treatment as graphRemoveAll gives dict.
            for (int i = 0; i < kc.Count; i++)
            {
                dict2[kc.ElementAt(i)].clear();
            }

            //Y軸を再設定
            changeAxisY();

            //X軸を再設定
            changeAxisX(graphView);

            //グラフをリフレッシュ
            graphView.Refresh();
        }

        /////////////////////////////////////////
        //各値のすべてのデータをクリアする
        /////////////////////////////////////////
        public void valueClearAll()
        {
            //TextBoxの値を初期化
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                // Writes the boxes directly rather than through TextChItemText, so this is meant
                // for the UI thread.
                for (int j = 0; j < (int)PICKUP_ITEM.MAX; j++)
                {
                    textChItem[i, j].Text = "";
                }
            }

            ThisRefresh(); //ワンテンポ遅らせて全体のリフレッシュをかける
        }


        /// <summary>
        /// ラベルをフラッシュさせる
        /// </summary>
        /// <param name="o"></param>
        public void flush(object o)
        {
            // Runs on its own thread, started by receiveFunction for each updated box. The box is
            // tinted, the thread sleeps flashTime milliseconds, then the box turns back to the
            // window colour; with "200" the tint lasts about 200 ms. Colour changes go through
            // TextChItemBackColor, so the sleep never holds up the UI thread.
            if (!owner.isQuit && owner.option.isFlash)
            {
                chAndPos cp = (chAndPos)o;
                int ch = cp.ch;
                int pos = cp.pos;

                TextChItemBackColor(ch, pos, SystemColors.GradientInactiveCaption); //色取得
                // flashTime is parsed on every flash; non-numeric text makes int.Parse throw on
                // this worker thread.
                Thread.Sleep(int.Parse(owner.option.flashTime));

                //終了確認
                if (!owner.isQuit)
                {
                    // Rechecked after the sleep so no colour change is posted once the owner is
                    // quitting.
                    TextChItemBackColor(ch, pos, SystemColors.Window);
                }
            }
        }

        /////////////////////////////////////////
        //リストの位置を再設定
        /////////////////////////////////////////
        private void refreshItem()
        {
            // Lays out the runtime labels and value boxes, then fits the graph below them. Only
            // row 0 is shown, so adr ends at 1. Value boxes are placed at x = i*110+55 (55, 165,
            // up to 1045), the same columns as the channel combos.
            int adr = 0;

            for (int j = 0; j < (int)PICKUP_ITEM.MAX; j++)
            {
                //ページャー追加2011/1/25
                if (j == 0)
                {
                    labelItem[j].Visible = true;
                    labelItem[j].Location = new Point(-65, adr * 19 + 47);
                    adr++;
                }
                else
                {
                    labelItem[j].Visible = false;
                }

                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    //ページャー追加2011/1/25
                    if (j==0)
                    {
                        textChItem[i, j].Visible = true;
                    }
                    else
                    {
                        textChItem[i, j].Visible = false;
                    }
                    
                    // adr is already 1 when row 0 is placed, so the visible boxes sit at y =
                    // 19+45-19 = 45, just under the ID labels.
                    textChItem[i, j].Location = new Point(i * 110 + 55, adr * 19 + 45 - 19);
                }
            }

            // With adr 1 the graph starts at y = 70 and its height is Height - 96, leaving room
            // for the bottom tool strip.
            graphView.Location = new Point(graphView.Location.X, adr * 19 + 51);
            graphView.Size = new Size(graphView.Width, this.Height - 96 + 19 - (adr * 19));
        }

        /// <summary>
        /// IDに一致する項目を設定したコンボを選択する
        /// </summary>
        public void refreshIdLabel()
        {
            //ノードリストの表示名を更新する
            SortedDictionary<int, string>.KeyCollection kc = dictIdList.Keys;
            // Rebuilds every display string from the owner's current ID labels, so a renamed node
            // gets "id label", and an unregistered one "id:sensor".
            for (int i = 0; i < kc.Count; i++)
            {
                int id = kc.ElementAt(i);
                if (owner.dictIdLabel.ContainsKey(id))
                {
                    dictIdList[id] = id.ToString() + " " + owner.dictIdLabel[id];
                }
                else  //登録されていなかった場合はノードメッセージに含まれるビル名を表示する
                {
                    dictIdList[id] = id.ToString() + ":" + dict[id].getSensName();
                }
            }

            //各Chのコンボを再構築する
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                // The key is read from the old text before the items are cleared, since clearing
                // drops the selection.
                bool isSelected = false;
                string strId = comboCh[i].Text;
                if (!strId.Equals(""))
                {
                    isSelected = true;
                    if (strId.IndexOf(" ") >= 0)
                    {
                        strId = strId.Substring(0, strId.IndexOf(" "));
                    }
                    else
                    {
                        strId = strId.Substring(0, strId.IndexOf(":"));
                    }
                }

                // Every combo is refilled from dictIdList, so the items come out in ascending key
                // order.
                comboCh[i].Items.Clear();
                foreach (int j in dictIdList.Keys)
                {
                    comboCh[i].Items.Add(dictIdList[j]); //追加
                }

                //選択されていたIDを選択し直す
                int id;
                if (isSelected && int.TryParse(strId, out id))
                {
                    // Setting Text to the new string reselects the same node under its updated
                    // name; the ID label is refreshed only for checked channels, whose labels are
                    // visible.
                    comboCh[i].Text = dictIdList[id];
                    if (checkCh[i].Checked)
                    {
                        if (comboCh[i].Text.IndexOf(" ") >= 0)
                        {
                            textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                        }
                        else
                        {
                            textIdCh[i].Text = comboCh[i].Text;
                        }
                    }
                }
            }
        }



        /////////////////////////////////////////
        //グラフの設定
        /////////////////////////////////////////
        private void initGraph(ZedGraphControl graph)
        {
            // One-time pane setup: theme colours, grids, automatic scales, the hidden legend and
            // the Y2 difference axis. The Y title is read from this page's own CONFIG instance.
            GraphPane myPane = graph.GraphPane;
            
            myPane.YAxis.Title.Text = config.GRAPH_YAXIS_TITLE[(int)OPTION_ID.PICKUP];

            myPane.Title.IsVisible = false;

            myPane.YAxis.Title.FontSpec.IsAntiAlias = true; //アンチエイリアスを設定
            myPane.YAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            myPane.YAxis.Scale.FontSpec.IsAntiAlias = true; //アンチエイリアスを設定
            myPane.YAxis.Title.IsVisible = true;

            myPane.XAxis.Title.FontSpec.IsAntiAlias = true; //アンチエイリアスを設定
            myPane.XAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            myPane.XAxis.Scale.FontSpec.IsAntiAlias = true; //アンチエイリアスを設定
            myPane.XAxis.Title.IsVisible = true;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MinorGrid.IsVisible = false;
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.MinorGrid.IsVisible = false;

            // X軸、Y軸、Y2軸のテキストの色
            myPane.YAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            myPane.XAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;

            myPane.YAxis.IsVisible = true;

            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = false;
            myPane.YAxis.MajorGrid.IsZeroLine = false;

            myPane.Legend.IsVisible = false;

            // Fills the chart area; the Fill.Color assignment further down colours the pane around
            // it.
            myPane.Chart.Fill = new Fill(owner.config.GRAPH_FILL_COLOR);

            //グラフ色
            myPane.XAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            myPane.XAxis.MajorTic.Color = owner.config.THEME_COLOR;
            myPane.XAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            myPane.XAxis.MinorTic.Color = owner.config.THEME_COLOR;
            myPane.Chart.Border.Color = owner.config.THEME_COLOR;

            //グラフ色
            myPane.YAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            myPane.YAxis.MajorTic.Color = owner.config.THEME_COLOR;
            myPane.YAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            myPane.YAxis.MinorTic.Color = owner.config.THEME_COLOR;

            myPane.Fill.Color = owner.config.GRAPH_FILL_COLOR;

            graph.IsShowPointValues = false;

            //X軸最小
            myPane.XAxis.Scale.Min = 0;

            //XAxisを自動で変更
            myPane.XAxis.Scale.MaxAuto = true;

            //YAxisを自動で変更
            myPane.YAxis.Scale.MinAuto = true;
            myPane.YAxis.Scale.MaxAuto = true;
            myPane.YAxis.MinorTic.Size = 0;

            // Point values are shown on hover to start with, matching isSymbol true;
            // menuItemDisplaySymbol_Click toggles both together.
            graph.IsShowPointValues = true;


            //2015/7/1 差分グラフ
            myPane.Y2Axis.Title.Text = "差分〔kWh〕";
            // The Y2 axis holds the difference curves from graph2Add; its colours come from
            // themeColor2.
            myPane.Y2Axis.Title.FontSpec.IsAntiAlias = true; //アンチエイリアスを設定
            myPane.Y2Axis.Scale.FontSpec.IsAntiAlias = true; //アンチエイリアスを設定

            //グリッドと目盛り表示をなくす
            myPane.Y2Axis.MinorGrid.IsVisible = false;
            myPane.Y2Axis.MajorGrid.IsZeroLine = false;

            //グラフ色
            myPane.Y2Axis.MajorGrid.Color = themeColor2;
            myPane.Y2Axis.MajorTic.Color = themeColor2;
            myPane.Y2Axis.MinorGrid.Color = themeColor2;
            myPane.Y2Axis.MinorTic.Color = themeColor2;

            myPane.Y2Axis.Title.FontSpec.FontColor = themeColor2;
            myPane.Y2Axis.Scale.FontSpec.FontColor = themeColor2;
            
            myPane.Y2Axis.Scale.MinAuto = true;
            myPane.Y2Axis.Scale.MaxAuto = true;
            myPane.Y2Axis.MinorTic.Size = 0;
            myPane.Y2Axis.MajorGrid.IsVisible = false;
            
            // Y2 visibility follows the saved diff option, matching the menu tick set in the
            // constructor.
            if (owner.option.isDiffGraph)
            {
                myPane.Y2Axis.Title.IsVisible = true;
                myPane.Y2Axis.IsVisible = true;
            }
            else
            {
                myPane.Y2Axis.Title.IsVisible = false;
                myPane.Y2Axis.IsVisible = false;
            }


            // Keeps fonts fixed in size when the control is resized.
            myPane.IsFontsScaled = false; //グラフを縮小にしてもフォントサイズは変えない

            graph.AxisChange();

        }

        /////////////////////////////////////////
        //ノードリスト先頭10個を選択
        /////////////////////////////////////////
        private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e)
        {
            // Fills each unchecked channel with the next combo entry not already selected by a
            // checked channel; j is shared across channels, so each gets a distinct entry. Example
            // with 12 entries, channel 1 checked on entry 0 and channel 2 on entry 2: channels 3
            // to 10 receive entries 1, 3, 4, 5, 6, 7, 8 and 9.
            int max = comboCh[0].Items.Count;
            int j = 0;

            try
            {
                //for文は教科書通りに i 増やし使う
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    if (!checkCh[i].Checked)
                    {
                        bool isSelect = false;

                        // Skips entries selected by a checked channel; the loop stops at the first
                        // free entry or at the end of the list.
                        for (; max > j; j++)
                        {
                            isSelect = false;

                            for (int k = 0; k < (int)PICKUP_CH.MAX; k++)
                            {
                                if (checkCh[k].Checked && (comboCh[k].SelectedIndex == j))
                                {
                                    isSelect = true;
                                }
                            }

                            //他が選択していなかったら抜ける
                            if (!isSelect)
                            {
                                break;
                            }
                        }

                        // When the list runs out, the remaining channels keep their current
                        // selection.
                        if (max > j)
                        {
                            comboCh[i].SelectedIndex = j;
                        }

                        // Steps past the entry just given, so the next channel cannot take it.
                        j++;
                    }
                }
            }
            catch //値がおかしくなった場合
            {
            }
        }

        /////////////////////////////////////////
        //ノードリスト追加
        /////////////////////////////////////////
        private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e)
        {
            //resetする
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                // Empties the combos and all three dictionaries; only offered when no channel is
                // checked (see contextMenu_Opening), so no curve is still using the cleared data.
                comboCh[i].Items.Clear();
            }

            //リストを削除
            dict.Clear();
            dict2.Clear();
            dictIdList.Clear();

            //textChItem初期化
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                for (int j = 0; j < (int)PICKUP_ITEM.MAX; j++)
                {
                    TextChItemText(i, j, "");
                }
            }
        }

        /////////////////////////////////////////
        //Chチェックボックスの右クリックイベント
        /////////////////////////////////////////

        private void contextItemCheckAll_MouseDown(Object sender, MouseEventArgs e)
        {
            // Checks each unchecked channel with a selected node; every assignment raises
            // checkCh_CheckedChanged, so their curves appear one by one.
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                if (!checkCh[i].Checked) //チェックが入っていない場合
                {
                    if (!comboCh[i].Text.Equals("")) //空白でない場合
                    {
                        checkCh[i].Checked = true; //チェックを入れる
                    }
                }
            }

            //check処理があるためここでポインタが移動してしまう
            checkCh[0].Focus();
        }

        /////////////////////////////////////////
        //ノードリストを最下部以外に構築
        /////////////////////////////////////////
        private void contextMenu_Opening(Object sender, CancelEventArgs e)
        {
            // The reset item is enabled only when no channel is checked, so node data is never
            // cleared from under a plotted curve.
            for(int i=0;i<(int)PICKUP_CH.MAX;i++)
            {
                if (contextMenu[i].Equals(sender))
                {
                    //チェックチェック
                    bool isNoCheck = true;
                    for( int j=0; j<(int)PICKUP_CH.MAX; j++ )
                    {
                        if(checkCh[j].Checked)
                        {
                            isNoCheck = false;
                        }
                    }

                    contextItemResetNodeList[i].Enabled = isNoCheck;
                }
            }
        }

        /////////////////////////////////////////
        //ノードリストをソート
        /////////////////////////////////////////
        private void contextItemSort_MouseDown(object sender, MouseEventArgs e)
        {
            // Items are added in arrival order by receiveFunction; refilling from dictIdList puts
            // them in ascending key order, and restoring Text keeps each channel's selection.
            try
            {
                //for文は教科書通りに i 増やし使う
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    string strTemp = comboCh[i].Text;
                    comboCh[i].Items.Clear();

                    foreach (int j in dictIdList.Keys)
                    {
                        comboCh[i].Items.Add(dictIdList[j]); //追加
                    }

                    comboCh[i].Text = strTemp;
                }
            }
            catch //値がおかしくなった場合
            {
            }
        }


        /////////////////////////////////////////
        //Yの高さのComboBoxイベント
        /////////////////////////////////////////
        private void toolStripComboMinY_TextChanged(object sender, EventArgs e)
        {
            //空白で変更されることがあるらしいから
            if (!toolStripComboMinY.Text.Equals(""))
            {
                // Only numeric text is saved to the option; changeAxisY reads the option rather
                // than this combo, so text that fails to parse leaves the axis unchanged.
                double iTempValue; //数値確認用
                string strTemp = toolStripComboMinY.Text;

                //数値以外があるかを判定
                if (double.TryParse(strTemp, out iTempValue))
                {
                    //canvasに入力する
                    owner.option.minY[(int)OPTION_ID.PICKUP] = toolStripComboMinY.Text;

                    //Y軸を再設定
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// Same as the minimum handler, for the main Y maximum.
        /// </summary>
        private void toolStripComboMaxY_TextChanged(object sender, EventArgs e)
        {
            //空白で変更されることがあるらしいから
            if (!toolStripComboMaxY.Text.Equals(""))
            {
                double iTempValue; //数値確認用
                string strTemp = toolStripComboMaxY.Text;

                //数値以外があるかを判定
                if (double.TryParse(strTemp, out iTempValue))
                {
                    //canvasに入力する
                    owner.option.maxY[(int)OPTION_ID.PICKUP] = toolStripComboMaxY.Text;

                    //Y軸を再設定
                    changeAxisY();
                }
            }
        }

        /////////////////////////////////////////
        //差分グラフYの高さのComboBoxイベント
        /////////////////////////////////////////
        private void toolStripComboMinY2_TextChanged(object sender, EventArgs e)
        {
            //空白で変更されることがあるらしいから
            if (!toolStripComboMinY2.Text.Equals(""))
            {
                // Same check for the difference axis minimum, saved in minY2pickup.
                double iTempValue; //数値確認用
                string strTemp = toolStripComboMinY2.Text;

                //数値以外があるかを判定
                if (double.TryParse(strTemp, out iTempValue))
                {
                    //canvasに入力する
                    owner.option.minY2pickup = toolStripComboMinY2.Text;

                    //Y軸を再設定
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// Same check for the difference axis maximum, saved in maxY2pickup.
        /// </summary>
        private void toolStripComboMaxY2_TextChanged(object sender, EventArgs e)
        {
            //空白で変更されることがあるらしいから
            if (!toolStripComboMaxY2.Text.Equals(""))
            {
                double iTempValue; //数値確認用
                string strTemp = toolStripComboMaxY2.Text;

                //数値以外があるかを判定
                if (double.TryParse(strTemp, out iTempValue))
                {
                    //canvasに入力する
                    owner.option.maxY2pickup = toolStripComboMaxY2.Text;

                    //Y軸を再設定
                    changeAxisY();
                }
            }
        }



        /////////////////////////////////////////
        //コントロール配列セット
        /////////////////////////////////////////
        private void setControlArray()
        {

            //マーカーを設定
            symbolCh[(int)PICKUP_CH.CH1] = SymbolType.Diamond;
            // Five marker shapes repeat for channels 6 to 10; channels sharing a shape are told
            // apart by their GRAPH_COLOR_CH colour.
            symbolCh[(int)PICKUP_CH.CH2] = SymbolType.Circle;
            symbolCh[(int)PICKUP_CH.CH3] = SymbolType.Square;
            symbolCh[(int)PICKUP_CH.CH4] = SymbolType.Star;
            symbolCh[(int)PICKUP_CH.CH5] = SymbolType.Triangle;
            symbolCh[(int)PICKUP_CH.CH6] = SymbolType.Diamond;
            symbolCh[(int)PICKUP_CH.CH7] = SymbolType.Circle;
            symbolCh[(int)PICKUP_CH.CH8] = SymbolType.Square;
            symbolCh[(int)PICKUP_CH.CH9] = SymbolType.Star;
            symbolCh[(int)PICKUP_CH.CH10] = SymbolType.Triangle;

            //Labelコントロール
            labelCh[(int)PICKUP_CH.CH1] = labelCh1;
            labelCh[(int)PICKUP_CH.CH2] = labelCh2;
            labelCh[(int)PICKUP_CH.CH3] = labelCh3;
            labelCh[(int)PICKUP_CH.CH4] = labelCh4;
            labelCh[(int)PICKUP_CH.CH5] = labelCh5;
            labelCh[(int)PICKUP_CH.CH6] = labelCh6;
            labelCh[(int)PICKUP_CH.CH7] = labelCh7;
            labelCh[(int)PICKUP_CH.CH8] = labelCh8;
            labelCh[(int)PICKUP_CH.CH9] = labelCh9;
            labelCh[(int)PICKUP_CH.CH10] = labelCh10;

            //LabelIDコントロール
            textIdCh[(int)PICKUP_CH.CH1] = labelIdCh1;
            textIdCh[(int)PICKUP_CH.CH2] = labelIdCh2;
            textIdCh[(int)PICKUP_CH.CH3] = labelIdCh3;
            textIdCh[(int)PICKUP_CH.CH4] = labelIdCh4;
            textIdCh[(int)PICKUP_CH.CH5] = labelIdCh5;
            textIdCh[(int)PICKUP_CH.CH6] = labelIdCh6;
            textIdCh[(int)PICKUP_CH.CH7] = labelIdCh7;
            textIdCh[(int)PICKUP_CH.CH8] = labelIdCh8;
            textIdCh[(int)PICKUP_CH.CH9] = labelIdCh9;
            textIdCh[(int)PICKUP_CH.CH10] = labelIdCh10;

            //Chチェックコントロール
            checkCh[(int)PICKUP_CH.CH1] = checkCh1;
            checkCh[(int)PICKUP_CH.CH2] = checkCh2;
            checkCh[(int)PICKUP_CH.CH3] = checkCh3;
            checkCh[(int)PICKUP_CH.CH4] = checkCh4;
            checkCh[(int)PICKUP_CH.CH5] = checkCh5;
            checkCh[(int)PICKUP_CH.CH6] = checkCh6;
            checkCh[(int)PICKUP_CH.CH7] = checkCh7;
            checkCh[(int)PICKUP_CH.CH8] = checkCh8;
            checkCh[(int)PICKUP_CH.CH9] = checkCh9;
            checkCh[(int)PICKUP_CH.CH10] = checkCh10;

            //指定Chコンボコントロール
            comboCh[(int)PICKUP_CH.CH1] = comboCh1;
            comboCh[(int)PICKUP_CH.CH2] = comboCh2;
            comboCh[(int)PICKUP_CH.CH3] = comboCh3;
            comboCh[(int)PICKUP_CH.CH4] = comboCh4;
            comboCh[(int)PICKUP_CH.CH5] = comboCh5;
            comboCh[(int)PICKUP_CH.CH6] = comboCh6;
            comboCh[(int)PICKUP_CH.CH7] = comboCh7;
            comboCh[(int)PICKUP_CH.CH8] = comboCh8;
            comboCh[(int)PICKUP_CH.CH9] = comboCh9;
            comboCh[(int)PICKUP_CH.CH10] = comboCh10;

            for (int j = 0; j < (int)PICKUP_ITEM.MAX; j++)
            {
                // Eight fixed-size, right-aligned row titles are created; refreshItem shows only
                // the first, whose text comes from ITEM_TITLE.
                labelItem[j] = new Label();

                //ラベルは固定サイズで作る
                labelItem[j].AutoSize = false;
                labelItem[j].Size = new Size(118, 12);

                //右寄せに
                labelItem[j].TextAlign = ContentAlignment.MiddleRight;
                labelItem[j].Font = f;
                this.Controls.Add(labelItem[j]);
            }

            //注意！！値はOPTION_ID列挙体を元に入力
            labelItem[(int)PICKUP_ITEM.NODE_ID].Text = owner.config.ITEM_TITLE[(int)OPTION_ID.PICKUP];


            //Chごとの設定
            for (int group = 0; group < (int)PICKUP_CH.MAX; group++)
            {
                // The drop-down list is 100 pixels wide so longer "id name" entries fit.
                comboCh[group].DropDownWidth = 100; //draw幅を広げておく

                //Chチェックのイベントハンドラを追加
                this.checkCh[group].CheckedChanged += new EventHandler(this.checkCh_CheckedChanged);
                // The ID label stays hidden until its channel is checked with a node selected.
                textIdCh[group].Visible = false;
                textIdCh[group].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                textIdCh[group].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);

                labelCh[group].ForeColor = owner.config.DISSELECT_COLOR;
                labelCh[group].MouseDown += new MouseEventHandler(this.labelCh_MouseDown);

                //右クリック列挙したメニューを追加
                contextItemSort[group] = new ToolStripMenuItem("ノードリストをID順にソート");
                contextItemSelectNode10[group] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                contextItemSeparatorNode[group] = new ToolStripSeparator();
                contextItemResetNodeList[group] = new ToolStripMenuItem("ノードリストをリセット");

                // Each channel gets its own menu instance, but all share the same handlers, which
                // act on every channel rather than on the one clicked.
                contextMenu[group] = new ContextMenuStrip();
                contextMenu[group].Items.Add(contextItemSort[group]);
                contextItemSort[group].MouseDown += new MouseEventHandler(this.contextItemSort_MouseDown);
                contextMenu[group].Items.Add(contextItemSelectNode10[group]);
                contextItemSelectNode10[group].MouseDown += new MouseEventHandler(this.contextItemSelectNode10_MouseDown);
                contextMenu[group].Items.Add(contextItemSeparatorNode[group]);
                contextMenu[group].Items.Add(contextItemResetNodeList[group]);
                contextItemResetNodeList[group].MouseDown += new MouseEventHandler(this.contextItemResetNodeList_MouseDown);
                contextMenu[group].Opening += new CancelEventHandler(this.contextMenu_Opening);
                
                //チェックボックスを右クリックイベント
                contextMenuCheckBox[group] = new ContextMenuStrip();
                contextItemCheckAll[group] = new ToolStripMenuItem("全てのChをチェックする");
                contextMenuCheckBox[group].Items.Add(contextItemCheckAll[group]);
                contextItemCheckAll[group].MouseDown += new MouseEventHandler(this.contextItemCheckAll_MouseDown);

                //contextMenuStripを追加
                checkCh[group].ContextMenuStrip = contextMenuCheckBox[group];
                labelCh[group].ContextMenuStrip = contextMenuCheckBox[group];


                // Right-clicking the combo or ID label opens the node-list menu; the checkbox and
                // title open the check-all menu.
                comboCh[group].ContextMenuStrip = contextMenu[group];
                textIdCh[group].ContextMenuStrip = contextMenu[group];
            }

            //TextBoxコントロールの2次元配列を実際に作る
            for (int group = 0; group < (int)PICKUP_CH.MAX; group++)
            {
                for (int j = 0; j < (int)PICKUP_ITEM.MAX; j++)
                {
                    // Each box is read-only, skipped by Tab, centred and 110 by 19, the same size
                    // as one channel column.
                    textChItem[group, j] = new TextBox();

                    //テキストボックスは固定サイズで作る
                    textChItem[group, j].Size = new Size(110, 19);

                    //テキストボックスをリードオンリーに
                    textChItem[group, j].TabStop = false;
                    textChItem[group, j].ReadOnly = true;

                    //テキストを中央に
                    textChItem[group, j].TextAlign = HorizontalAlignment.Center;
                    textChItem[group, j].BackColor = SystemColors.Window;

                    textChItem[group, j].Font = f;

                    this.Controls.Add(textChItem[group, j]);

                    //ノード値のマウスエンター処理にイベントハンドラを追加
                    if (j == (int)PICKUP_ITEM.NODE_VALUE)
                    {
                        // Only the value row gets hover handlers, so hovering a value highlights
                        // its curve like hovering the ID label.
                        textChItem[group, j].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                        textChItem[group, j].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);
                    }

                    //contextMenuStripを追加(空の配列箇所を埋める)
                    textChItem[group, j].ContextMenuStrip = contextMenu[group];
                }
            }

            // Places the boxes just created and resizes the graph beneath them.
            refreshItem();
        }



        /// <summary>
        /// 受信処理 Addin化のためにデリゲート
        /// </summary>
        /// <param name="str"></param>
        public void receiveFunction(string str, string sensName, int key, DateTime thisTime)
        {
            //identify 種別1パケットの5-6バイト目がIDentify
            string msg = str.Substring(32, 2);

            // str carries "MSG:" and "IDX:" tags; key and sensName come from the caller, and
            // thisTime is stored with each point and written to the record file.
            double tempValue;
            int bld;

            //2015/5/21 差分用
            double oldValue;
            // Holds the last index stored for the node, compared with the new index to decide
            // whether a difference point is taken.
            int idx = 0;
            double diff;

            //2015/5/6
            //添え字にマイナスを使わないように変更
            string strMAIN = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
            // strMAIN is the 26 characters right after the first "MSG:"; characters 4-5 are the ID
            // code, 6-7 the BLD value and 12-25 the 14-character node value.
            string idSub = strMAIN.Substring(4, 2);
            string bldSub = strMAIN.Substring(6, 2);

            //2015/5/21 差分用 //2015/6/9 変更
            string idx16 = str.Substring(str.IndexOf("IDX:", 0) + 6, 2);
            // The two characters starting six past "IDX:", that is right after the tag, parsed as
            // hex: "0A" gives 10 and "FF" gives 255.
            int iidx16 = Convert.ToInt32(idx16, 16);

            //NodeMonitorで表示する値※パディングによる０の数がID毎に異なる
            string val = strMAIN.Substring(12, 14);

            //すでにリストに入っているか
            if (!dict.ContainsKey(key))
            {
                //存在しない場合は追加する
                NodeClass node = new NodeClass(key, sensName);
                // A node gets entries in dict, dict2, every channel combo and dictIdList together,
                // so later lookups by key find all four.
                dict.Add(key, node);

                //2015/5/20 差分追加
                NodeClass node2 = new NodeClass(key, sensName);
                dict2.Add(key, node2);

                //2015/4/28 IDの説明を追加（ノードリストに表示する用）
                string str_nameTmp = "";
                string strTmp;
                // Display text is "key label" for registered IDs, or "key:sensName" otherwise;
                // both forms parse back to the key.
                if (owner.dictIdLabel.ContainsKey(key))
                {
                    str_nameTmp = " " + owner.dictIdLabel[key];
                    strTmp = key.ToString() + str_nameTmp;
                }
                else  //登録されていなかった場合はノードメッセージに含まれるビル名を表示する
                {
                    strTmp = key.ToString() + ":" + sensName;
                }

                //受信リストに追加する
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    //2015/5/8 追加時のクロススレッド例外エラーを回避
                    ComboChItemAdd(i, strTmp);
                }

                //新しいリストを作成
                //2015/4/28 名称を含めたものをリストとして保持する
                dictIdList.Add(key, strTmp);
            }

            //FE，DFの場合は値を処理しない
            if (idSub.Equals("FE") || idSub.Equals("DF"))
            {
                // FE and DF messages register the node so it can be selected, but carry no value
                // to process.
                return;
            }

            //出力データ
            if (owner.isRunning)
            {
                //2015/5/18 一つ表示しあとは抜けるように変更
                bool isFirst = true;

                //ノード値が適切であれば
                if (double.TryParse(val, out tempValue))
                {
                    //描画対象を変えるのみで値の取得は行う
                    //指定コンボまで調べて識別子検査
                    for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                    {
                        // Only checked channels take part; parsing each combo's key goes through
                        // the helpers, and a channel matches when that key equals the message key.
                        if (checkCh[i].Checked)
                        {
                            //値を入力（id検索）
                            //ノード値のグラフを描く
                            string tempStr;
                            // Combo text is read through the marshalling helpers, which call
                            // straight through on the UI thread.
                            if (ComboChTextIndexOf(" ", i) >= 0)
                            {
                                tempStr = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
                            }
                            else
                            {
                                tempStr = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
                            }
                            
                            //コンボボックスにあるノードを元に判定する
                            if (key.ToString().Equals(tempStr))
                            {
                                //2015/5/18 一つ表示しあとは抜けるように変更
                                if (isFirst)
                                {
                                    //既存値格納2015/5/21
                                    //2015/7/1 kWh変換 4バイト考慮追加
                                    tempValue = tempValue / 10000.0;
                                    // The raw value is divided by 10000 before anything is stored:
                                    // "00000000123456" parses as 123456 and becomes 12.3456.
                                    idx = dict[key].getIdx();
                                    // A difference point is taken only when the new index directly
                                    // follows the stored one, counting 255 to 0 as a step: 41 then
                                    // 42 qualifies, 41 then 43 or a repeated 41 does not.
                                    if( ((idx == 255) && (iidx16 == 0))	//2015/6/9 カウントオーバー考慮
                                        || ((idx + 1) == iidx16) )
                                    {
                                        // diff is the new scaled value minus the last stored one;
                                        // formatting with "f4" and parsing back rounds it to four
                                        // decimals, so 0.034560001 becomes 0.0346.
                                        oldValue = dict[key].getCurrentValDouble();
                                        diff = tempValue - oldValue;
                                   
                                        //差分格納2015/5/21
                                        if (double.TryParse(diff.ToString("f4"), out diff))
                                        {
                                            // The difference point uses the same secCount and time
                                            // as the value point below.
                                            dict2[key].addPoint(owner.secCount, diff, thisTime);
                                        }
                                    }
                                    // The value is stored and the index updated even when no
                                    // difference point was taken, so the next consecutive message
                                    // produces one again.
                                    dict[key].addPoint(owner.secCount, tempValue, thisTime);
                                    //index格納
                                    dict[key].setIdx(iidx16);

                                    //BLD追加2015/5/21
                                    if (int.TryParse(bldSub, out bld))
                                    {
                                        // BLD is saved only when its two characters parse;
                                        // TabPickupPage_Paint draws a tag for values 1 and 2.
                                        dict[key].setBld(bld);
                                    }

                                    // isFirst stores the data once per message even when several
                                    // checked channels show the same node; the text, flash and
                                    // record steps below still run for each matching channel.
                                    isFirst = false;
                                }

                                //値追加
                                TextChItemText(i, (int)PICKUP_ITEM.NODE_VALUE, tempValue.ToString("f4"));
                                // chAndPos is boxed as the thread argument and unpacked in flush.
                                chAndPos cAp;
                                cAp.ch = i;
                                cAp.pos = (int)PICKUP_ITEM.NODE_VALUE;
                                // A new thread is started for each matching channel on each
                                // message; it only sleeps and posts two colour changes.
                                Thread threadMain = new Thread(new ParameterizedThreadStart(flush));
                                threadMain.Start(cAp); //引数つきでスタート

                                //2015/5/8 記録データを保存
                                //2015/7/1 recordDataへ変更
                                if (owner.isRecording == true)
                                {
                                    // Runs once per matching channel, so a node shown on two
                                    // checked channels writes two lines per message.
                                    recordData(thisTime, key.ToString(), tempValue.ToString("f4"));
                                }
                            }
                        }
                    }


                    // Axes are recomputed after every parsed message, even when no channel
                    // matched, so the moving time window keeps up with secCount.
                    changeAxisX(graphView); //X軸を再設定

                    changeAxisY(); //Y軸を再設定

                    ThisRefresh(); //ワンテンポ遅らせて全体のリフレッシュをかける

                }
                else //値に異常が発生することがあるため表示を変えて対応する
                {
                    //指定コンボまで調べて識別子検査
                    for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                    {
                        if (checkCh[i].Checked)
                        {
                            //値を入力（id検索）
                            //ノード値のグラフを描く
                            string tempStr;
                            if (ComboChTextIndexOf(" ", i) >= 0)
                            {
                                tempStr = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
                            }
                            else
                            {
                                tempStr = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
                            }

                            //id指定が存在しているか
                            if (key.ToString().Equals(tempStr))
                            {

                                if (int.TryParse(bldSub, out bld))
                                {
                                    dict[key].setBld(bld);
                                }

                                // A value that does not parse as a number shows "ERROR" and
                                // flashes like a normal update, but no point is stored and no
                                // record line is written.
                                TextChItemText(i, (int)PICKUP_ITEM.NODE_VALUE, "ERROR");

                                chAndPos cAp;
                                cAp.ch = i;
                                cAp.pos = (int)PICKUP_ITEM.NODE_VALUE;
                                Thread threadMain = new Thread(new ParameterizedThreadStart(flush));
                                threadMain.Start(cAp); //引数つきでスタート
                            }
                        }
                    }
                    
                    // Only the page is refreshed here; the axes are not recomputed for a bad
                    // value.
                    ThisRefresh(); //ワンテンポ遅らせて全体のリフレッシュをかける
                }
            }
        }


        /////////////////////////////////////////
        //受信した値をファイルに記録
        /////////////////////////////////////////
        private void recordData(DateTime dt, string id, string data)
        {
            // Appends one line per call to owner.recordFileDir + owner.recordFileName; any
            // exception, such as a locked file, is caught and the line is dropped.
            if (owner.isRecording == true)
            {
                try
                {
                    ////////////2015/5/30 日付が変わった場合は保存ファイル名を変更する
                    int iTemp;
                    string tempFileName;
                    string fileName = owner.recordFileName;
                    string tempChangeDateString;
                    DateTime tempDate;

                    // A name longer than eight characters whose first eight are a plausible year
                    // (over 2000), month (1-12) and day (1-31) has that prefix replaced by dt as
                    // yyyyMMdd, keeping the rest; lines for a new day then go to a new file, and
                    // the owner's copy of the name and its status label are updated.
                    if (fileName.Length > 8)
                    {
                        if ((int.TryParse(fileName.Substring(0, 4), out iTemp)) && (iTemp > 2000)
                            && (int.TryParse(fileName.Substring(4, 2), out iTemp)) && (1 <= iTemp && iTemp <= 12)
                            && (int.TryParse(fileName.Substring(6, 2), out iTemp)) && (1 <= iTemp && iTemp <= 31))
                        {
                            tempDate = dt; //基準日時を準備
                            tempChangeDateString = tempDate.ToString("yyyyMMdd");

                            //最初の8文字を削除する
                            tempFileName = fileName.Remove(0, 8);

                            //先頭に日付を付ける
                            fileName = tempChangeDateString + tempFileName;
                            owner.recordFileName = fileName;

                            //ファイル名再表示
                            owner.setStatusLabelFileName();
                        }
                    }
                    ////////////

                    StreamWriter sw = new StreamWriter(owner.recordFileDir + owner.recordFileName, true, System.Text.Encoding.GetEncoding(932));

                    // Line layout: dt in the default format, the key, RECORD_LOOP_COUNT extra
                    // commas, then the value. With a count of 1 this gives "time,id,value"; with 2
                    // it gives "time,id,,value".
                    sw.Write(dt.ToString() + "," + id);

                    //カンマを挿入
                    for (int i = 0; i < owner.config.RECORD_LOOP_COUNT[(int)OPTION_ID.PICKUP]; i++)
                    {
                        sw.Write(",");
                    }

                    sw.Write(data);

                    // The file is opened in append mode with code page 932 and closed after each
                    // line.
                    sw.Write("\r\n");

                    //close
                    sw.Close();
                }
                catch //ファイルエラーが出た場合
                {
                }
            }
        }

        /// <summary>
        /// Toggles markers and hover point values together, then swaps the Symbol on each curve on
        /// the pane, main and difference alike, for the channel marker or SymbolType.None, keeping
        /// channel colour and size.
        /// </summary>
        private void menuItemDisplaySymbol_Click(object sender, EventArgs e)
        {
            //2015/4/30 マーカー表示状態の表示を変更
            if (isSymbol)
            {
                isSymbol = false;

                //値もマーカーと一緒に表示
                graphView.IsShowPointValues = false;
            }
            else
            {
                isSymbol = true;

                //値もマーカーと一緒に表示
                graphView.IsShowPointValues = true;
            }

            menuItemDisplaySymbol.Checked = isSymbol; //check

            SymbolType SymbolType1, SymbolType2;
            GraphPane myPane = graphView.GraphPane;

            //グラフを変更をする
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                //マーカー表示の場合
                if (isSymbol)
                {
                    SymbolType1 = symbolCh[i];
                    SymbolType2 = symbolCh[i];
                }
                else //マーカー非表示の場合
                {
                    SymbolType1 = SymbolType.None;
                    SymbolType2 = SymbolType.None;
                }

                if (myPane.CurveList.Contains(curve[i]))
                {
                    curve[i].Symbol = new Symbol(SymbolType1, owner.config.GRAPH_COLOR_CH[i]);
                    curve[i].Symbol.Size = SYMBOL_SIZE;
                }

                //2015/7/1 差分グラフ
                if (myPane.CurveList.Contains(curve2[i]))
                {
                    curve2[i].Symbol = new Symbol(SymbolType2, owner.config.GRAPH_COLOR_CH[i]);
                    curve2[i].Symbol.Size = SYMBOL_SIZE;
                }
            }

            graphView.Refresh();
        }

        /////////////////////////////////////////
        //2015/7/1 差分グラフ
        //グラフのコンテキストメニューイベント
        /////////////////////////////////////////
        private void menuItemGraphZoomReset_Click(object sender, EventArgs e)
        {
            // Wired through contextMenuGraph's Click event, so any click on that menu runs it; the
            // data is rescaled and RestoreScale drops the pan and zoom steps made in VIEW mode.
            graphView.PerformAutoScale();

            //graphViewの範囲をリセット
            graphView.RestoreScale(graphView.GraphPane);

            graphView.Refresh();
        }


        ////////////////////////////////////////////////////////////////////
        // Creates a delegate type
        ////////////////////////////////////////////////////////////////////
        private delegate void TextChItemTextDelegate(int iCh, int iPos, string s);
        /// <summary>
        /// Delegate types used by the helpers below to call themselves back on the UI thread via
        /// BeginInvoke.
        /// </summary>
        private delegate void TextChItemBackColorDelegate(int iCh, int iPos, Color c);
        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
        private delegate string ComboChTextDelegate(int ch);
        private delegate void ComboChItemAddDelegate(int i, string item);
        private delegate int ComboChTextIndexOfDelegate(string s, int ch);
        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        private delegate string ToolStripComboXWidthTextDelegate();
        private delegate string ToolStripComboYHeightTextDelegate();
        private delegate void ThisRefreshDelegate();
        

        /// <summary>
        /// Channel and row of the value box to flash; passed as the single argument of flush's
        /// thread.
        /// </summary>
        public struct chAndPos
        {
            public int ch;
            public int pos;
        };

        /////////////////////////////////////////
        //画面編集はフォーム作成スレッドだけが許可されている
        /////////////////////////////////////////
        private void TextChItemText(int iCh, int iPos, string s)
        {
            // Every helper follows this pattern: when called off the UI thread it posts itself
            // with BeginInvoke and re-runs there, taking the else branch. Void helpers return at
            // once, so posted updates apply later in the order they were queued.
            if (this.InvokeRequired)
            {
                TextChItemTextDelegate d = new TextChItemTextDelegate(TextChItemText);
                object[] o = new object[] { iCh, iPos, s };
                this.BeginInvoke(d, o);
            }
            else
            {
                textChItem[iCh, iPos].Text = s;
            }
        }

        private void TextChItemBackColor(int iCh, int iPos, Color c)
        {
            if (this.InvokeRequired)
            {
                TextChItemBackColorDelegate d = new TextChItemBackColorDelegate(TextChItemBackColor);
                object[] o = new object[] { iCh, iPos, c };
                this.BeginInvoke(d, o);
            }
            else
            {
                textChItem[iCh, iPos].BackColor = c;
            }
        }

        private void ZedGraphRefresh(ZedGraphControl zg)
        {
            if (this.InvokeRequired)
            {
                ZedGraphRefreshDelegate d = new ZedGraphRefreshDelegate(ZedGraphRefresh);
                object[] o = new object[] { zg };
                this.BeginInvoke(d, o);
            }
            else
            {
                zg.Refresh();
            }
        }

    
        /// <summary>
        /// Value-returning helpers pair BeginInvoke with EndInvoke, which waits until the UI thread
        /// has run the delegate and then returns its result, so the caller gets the text
        /// synchronously.
        /// </summary>
        private string ComboChText(int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextDelegate d = new ComboChTextDelegate(ComboChText);
                IAsyncResult ar;
                object[] o = new object[] { ch };

                ar = this.BeginInvoke(d, o);
                return (string)(this.EndInvoke(ar));
            }
            else
            {
                return comboCh[ch].Text;
            }
        }

        /// <summary>
        /// Posted without waiting, so during receiveFunction the new item can appear in the combos
        /// after dictIdList already holds it.
        /// </summary>
        private void ComboChItemAdd(int i, string item)
        {
            if (this.InvokeRequired)
            {
                ComboChItemAddDelegate d = new ComboChItemAddDelegate(ComboChItemAdd);
                object[] o = new object[] { i, item };
                this.BeginInvoke(d, o);
            }
            else
            {
                comboCh[i].Items.Add(item); //追加
            }
        }

        /// <summary>
        /// Returns -1 when the separator is absent, which is how callers choose between the space
        /// and colon forms.
        /// </summary>
        private int ComboChTextIndexOf(string s, int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextIndexOfDelegate d = new ComboChTextIndexOfDelegate(ComboChTextIndexOf);
                IAsyncResult ar;
                object[] o = new object[] { s, ch };

                ar = this.BeginInvoke(d, o);
                return (int)(this.EndInvoke(ar));
            }
            else
            {
                return comboCh[ch].Text.IndexOf(s);
            }
        }

        /// <summary>
        /// length is the separator index, so Substring(0, length) yields just the key digits.
        /// </summary>
        private string ComboChTextSubstring(int sIndex, int length, int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextSubstringDelegate d = new ComboChTextSubstringDelegate(ComboChTextSubstring);
                IAsyncResult ar;
                object[] o = new object[] { sIndex, length, ch };

                ar = this.BeginInvoke(d, o);
                return (string)(this.EndInvoke(ar));
            }
            else
            {
                return comboCh[ch].Text.Substring(sIndex, length);
            }
        }

        /// <summary>
        /// Read from receiveFunction's path through changeAxisX, hence the marshalling.
        /// </summary>
        private string ToolStripComboXWidthText()
        {
            if (this.InvokeRequired)
            {
                ToolStripComboXWidthTextDelegate d = new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText);
                IAsyncResult ar;
                ar = this.BeginInvoke(d);
                return (string)(this.EndInvoke(ar));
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
                ToolStripComboYHeightTextDelegate d = new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText);
                IAsyncResult ar;
                ar = this.BeginInvoke(d);
                return (string)(this.EndInvoke(ar));
            }
            else
            {
                return toolStripComboYHeight.Text;
            }
        }

        /// <summary>
        /// Refreshing the page repaints the BLD tags drawn in TabPickupPage_Paint as well as the
        /// value boxes.
        /// </summary>
        private void ThisRefresh()
        {
            if (this.InvokeRequired)
            {
                ThisRefreshDelegate d = new ThisRefreshDelegate(ThisRefresh);
                this.BeginInvoke(d);
            }
            else
            {
                this.Refresh();
            }
        }

        ////////////////////////////////////////////////////////////////////
        // 2015/4/28 BLD表示追加
        ////////////////////////////////////////////////////////////////////

        private void TabPickupPage_Paint(object sender, PaintEventArgs e)
        { 
            // Draws a BLD tag for each checked channel with a selected node: stored value 1 draws
            // yellow "BLD1", 2 draws red "BLD2", and any other value draws nothing.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            int o_tmpWidth, o_hight = 12;
            for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
            {
                // x = 131 + i*110: 131 for channel 1 and 1121 for channel 10, right of each
                // channel title, at y 12.
                o_tmpWidth = 111 + i * 110 + 20;

                if (checkCh[i].Checked && !comboCh[i].Text.Equals(""))
                {
                    string strTmp;

                    if (comboCh[i].Text.IndexOf(" ") >= 0)
                    {
                        strTmp = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                    }
                    else
                    {
                        strTmp = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
                    }

                    if (dict[int.Parse(strTmp)].getBld() == 1)
                    {
                        e.Graphics.DrawString("BLD1", f, Brushes.Yellow, o_tmpWidth, o_hight);
                    }
                    else if (dict[int.Parse(strTmp)].getBld() == 2)
                    {
                        e.Graphics.DrawString("BLD2", f, Brushes.Red, o_tmpWidth, o_hight);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles diff mode and saves it in the option. Turning it on shows the Y2 axis and adds
        /// difference curves for checked channels with a selection; turning it off hides the axis
        /// and removes those curves with graphClear false. dict2 keeps filling while diff mode is
        /// off, so re-enabling shows the differences gathered meanwhile.
        /// </summary>
        private void menuItemDiffGraph_Click(object sender, EventArgs e)
        {
            menuItemDiffGraph.Checked = !menuItemDiffGraph.Checked;
            owner.option.isDiffGraph = menuItemDiffGraph.Checked;

            GraphPane myPane = graphView.GraphPane;

            //追加
            if (owner.option.isDiffGraph)
            {
                //Y2.ラベル表示
                myPane.Y2Axis.Title.IsVisible = true;
                myPane.Y2Axis.IsVisible = true;

                //チェック済み＆空文字列でないグラフを追加
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    if (checkCh[i].Checked && !comboCh[i].Text.Equals(""))
                    {
                        // Builds each curve from dict2's current points in the current unit.
                        graph2Add(i, myPane);
                    }
                }

                //Y軸を再設定
                changeAxisY();

                //X軸を再設定
                changeAxisX(graphView);

                graphView.Refresh();
            }
            else //消去
            {
                //Y2.ラベル非表示
                myPane.Y2Axis.Title.IsVisible = false;
                myPane.Y2Axis.IsVisible = false;

                //チェック済み＆空文字列でないグラフを消去
                for (int i = 0; i < (int)PICKUP_CH.MAX; i++)
                {
                    if (checkCh[i].Checked && !comboCh[i].Text.Equals(""))
                    {
                        // Removes only the curve; the difference history stays in dict2.
                        graph2Remove(i, myPane, false);
                    }
                }

                //Y軸を再設定
                changeAxisY();

                //X軸を再設定
                changeAxisX(graphView);

                graphView.Refresh();
            }
        }
    }
}
