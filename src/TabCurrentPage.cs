/// <summary>
/// 機能：Node Monitor 表示用クラス TabCurrentPage.cs
/// </summary>

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace NodeMonitor {
    /// <summary>
    /// A tab page with ten channels. Each channel picks a node id from a combo box, shows that
    /// node's latest values in a column of read-only cells, and draws its history as a ZedGraph
    /// curve. receiveFunctionCurrent registers new ids in dict, dict2 and dictIdList and adds them
    /// to every combo. Checking a channel turns the node's stored points into a curve. The integer
    /// type decides the id text format, which cells show, whether a second Y axis is used and how
    /// many CSV columns a recorded line is shifted by.
    /// </summary>
    public class TabCurrentPage : UserControl {
        /// <summary>
        /// Marker size given to every channel curve, and to second-series curves whenever markers
        /// are switched on.
        /// </summary>
        private const int SYMBOL_SIZE = 6;
        /// <summary>
        /// Marker size for second-series curves of types 4 and 5 when markers are switched off.
        /// Those curves hide their line, so their markers stay drawn even in that state.
        /// </summary>
        private const int SYMBOL_SIZE_CURVE2_NONE = 6;
        /// <summary>
        /// Value cells indexed [channel, item]. refreshItem places item i in row i and channel ch
        /// at x = ch*90+125. receiveFunctionCurrent writes current or power readings into item 0 or
        /// 2 and energy readings into item 4.
        /// </summary>
        private TextBox[,] textChItem = new TextBox[10, 8];
        /// <summary>
        /// Row headers for the value cells. They are created in setControlArray, and the first five
        /// take their text from owner.config.ITEM_TITLE_CURRENT.
        /// </summary>
        private Label[] labelItem = new Label[8];
        private Label[] labelCh = new Label[10];
        /// <summary>
        /// Slot 0 is a detached menu item that is set checked and never shown, so row 0 counts as
        /// enabled in refreshItem. Slots 1 to 4 are the designer menu items that toggle rows.
        /// </summary>
        private ToolStripMenuItem[] menuDisplayCurrItem = new ToolStripMenuItem[5];
        /// <summary>
        /// One node selector per channel. Each item text starts with the id, in one of three forms:
        /// "12.3 label", "id label" or "id:sensName". Most handlers recover the dictionary key by
        /// parsing that prefix back.
        /// </summary>
        private ComboBox[] comboCh = new ComboBox[10];
        private CheckBox[] checkCh = new CheckBox[10];
        /// <summary>
        /// Labels laid over the combo boxes. While a channel is checked they show the selected text
        /// after its first space, or the whole text when it has no space.
        /// </summary>
        private Label[] textIdCh = new Label[10];
        private Font f = new Font("MS UI Gothic", 9f, FontStyle.Bold);
        /// <summary>
        /// Loaded from a path relative to the working directory when the control is constructed. If
        /// the file is absent, Image.FromFile throws and the page cannot be created.
        /// </summary>
        private Image imageRecord = Image.FromFile("RecordHS.png");
        /// <summary>
        /// Index into toolStripComboX: 0 sec, 1 min, 2 hour, 3 time of day. It is passed to
        /// getPointPair to choose the X values and used to index GRAPH_XAXIS_TITLE. It starts at 3,
        /// so a new page uses a date axis.
        /// </summary>
        private int unitX = 3;
        /// <summary>
        /// Node per composite id, where id = key*10 + n for flag n (1 to 4) of a received message.
        /// For example, key 12 with the third flag set gives id 123. Points for curve come from
        /// here.
        /// </summary>
        private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        /// <summary>
        /// Id to display text, kept sorted by id. Sorting the combos and rebuilding their lists
        /// both read it in ascending id order.
        /// </summary>
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();
        /// <summary>
        /// Second node per id, created in step with dict. graph2Add and the second-series hover
        /// handlers build curve2 from it.
        /// </summary>
        private Dictionary<int, NodeClass> dict2 = new Dictionary<int, NodeClass>();
        /// <summary>
        /// Main curve per channel. An entry is null until graphAdd runs and may still be set after
        /// removal, so callers test CurveList.Contains before touching it.
        /// </summary>
        private LineItem[] curve = new LineItem[10];
        /// <summary>
        /// Second-series curve per channel. For types 4 and 5 it is placed on the Y2 axis with its
        /// line hidden.
        /// </summary>
        private LineItem[] curve2 = new LineItem[10];
        private PointPairList listThreshold = new PointPairList();
        private ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemInterval = new ToolStripMenuItem[10];
        private ToolStripSeparator[] contextItemSeparator = new ToolStripSeparator[10];
        private ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
        private ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
        private ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
        private ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];
        private ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];
        private Color themeColor2 = Color.FromArgb(195, 205, 220);
        /// <summary>
        /// True while markers and point-value tooltips are shown. menuItemDisplaySymbol_Click
        /// toggles it, and every curve rebuild reads it to choose a marker shape.
        /// </summary>
        private bool isSymbol = true;
        /// <summary>
        /// Marker shape per channel. setControlArray fills it with a five-shape cycle, so channels
        /// 1 and 6 share a shape but differ in colour.
        /// </summary>
        private SymbolType[] symbolCh = new SymbolType[10];

        //Interval設定View
        private IntervalOptionForm intervalOptionView;

        //Set用
        private MainForm owner;
        /// <summary>
        /// A separate CONFIG instance, read here only for TAB_PAGE_NAME_ARRAY when setting the tab
        /// image. Every other setting is read from owner.config.
        /// </summary>
        public CONFIG config = new CONFIG();
        private OptionClass option;

        /// <summary>
        /// Tab kind passed in by the owner. It indexes owner.config and owner.option arrays and
        /// picks the id format and layout branches: 4, 5, 6, 7, 8 and 9 are tested explicitly.
        /// </summary>
        private int type;

        LineItem curveThreshold;

        //Dispose methodのオーバーライド
        protected override void Dispose(bool disposing) {
            // components holds designer-created parts such as contextMenuGraph, so disposing it
            // releases them along with the page.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TabCurrentPage(MainForm o, int tabType, OptionClass op) {
            owner = o;
            type = tabType;
            option = op;

            // InitializeComponent creates the controls and setControlArray gathers them into the
            // arrays. Both must run before the SelectedIndex assignments below, because those
            // raise handlers that read checkCh and the axis combos.
            InitializeComponent();
            setControlArray();

            // Sets colours, grids and auto scaling once. The SelectedIndex assignments that follow
            // then pick the axis modes.
            initGraph(graphView);

            // Index 0 is "AUTO" in both lists. Setting it raises the height and width handlers,
            // which run changeAxisY and changeAxisX against the still empty graph.
            toolStripComboYHeight.SelectedIndex = 0;
            toolStripComboXWidth.SelectedIndex = 0;
            // Index 3 raises toolStripComboX_SelectedIndexChanged. That handler stores unitX
            // again, sets the X axis title and switches the axis to dates. No channel is checked
            // yet, so no curves are rebuilt.
            toolStripComboX.SelectedIndex = unitX;

            // Y ToolStripComboBoxアイテムにカスタム範囲追加
            for (int i = 0; i < 10; i++) {
                // Each tab type has ten preset Y values in STR_ARRAY_Y. The same list feeds both
                // the primary and the Y2 min/max combos.
                this.toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[type, i]);
                this.toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[type, i]);
                this.toolStripComboMinY2.Items.Add(owner.config.STR_ARRAY_Y[type, i]);
                this.toolStripComboMaxY2.Items.Add(owner.config.STR_ARRAY_Y[type, i]);
            }

            // Assigning Text raises the TextChanged handlers. They write the value back to
            // owner.option only when it parses as an integer, then call changeAxisY.
            toolStripComboMinY.Text = owner.option.minY[type];
            toolStripComboMaxY.Text = owner.option.maxY[type];
            toolStripComboMinY2.Text = owner.option.minY2;
            toolStripComboMaxY2.Text = owner.option.maxY2;

            toolStripLabelStatus.Image = this.imageRecord;
        }
        #endregion

        #region 接続メソッド
        /// <summary>
        /// 接続用
        /// </summary>
        /// <param name="strConnect">接続文字列</param>
        public void setConnectString(string strConnect) {
            // Only updates the connection label in the tool strip. Nothing else on the page reads
            // it.
            toolStripLabelConnect.Text = strConnect;
        }
        #endregion

        #region タブアイコンセットメソッド
        /// <summary>
        /// タブアイコンセットメソッド
        /// </summary>
        public void setTabIcon() {
            // Picks the tab image from two things: whether any channel is checked and whether the
            // owner is recording. Index 1 also reveals the recording label, index 2 hides it, and
            // -1 (no channel checked) hides it too. checkCh_CheckedChanged repeats the same choice
            // at its end.
            bool connect = false;
            for (int i = 0; i < 10; i++) {
                if (checkCh[i].Checked) {
                    connect = true;
                    break;
                }
            }
            if (connect) {
                if (owner.isRecording) {
                    owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], 1);
                    toolStripLabelStatus.Visible = true;
                } else {
                    owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], 2);
                    toolStripLabelStatus.Visible = false;
                }
            } else {
                owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], -1);
                toolStripLabelStatus.Visible = false;
            }
        }
        #endregion


        #region toolStripComboMaxX_SelectedIndexChanged
        /// <summary>
        /// MAX X コンボの値が変わった時
        /// </summary>
        private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e) {
            // Changing the X unit changes which values getPointPair returns. Every checked channel
            // therefore has its curve removed without clearing data and rebuilt with the new unit.
            // Only main curves are rebuilt here; curve2 keeps its old points.
            unitX = toolStripComboX.SelectedIndex;
            GraphPane myPane = graphView.GraphPane;
            for (int j = 0; j < 10; j++) {
                if (checkCh[j].Checked) {
                    graphRemove(j, myPane, false);
                    graphAdd(j, myPane);
                }
            }

            // VIEW mode keeps a user-panned range that would not fit the new unit, so both axes
            // fall back to index 0 ("AUTO"). The assignment raises the matching handler, which
            // reapplies that axis.
            if (toolStripComboXWidth.Text == "VIEW") {
                toolStripComboXWidth.SelectedIndex = 0;
            }
            if (toolStripComboYHeight.Text == "VIEW") {
                toolStripComboYHeight.SelectedIndex = 0;
            }
            // Sets the X title for the new unit before the axis type and scale are switched, then
            // recomputes tics and repaints.
            changeComboMaxX(graphView);
            changeAxisX(graphView);
            changeAxisY();
            graphView.AxisChange();
            graphView.Refresh();
        }
        #endregion

        #region toolStripComboXWidth_SelectedIndexChanged
        /// <summary>
        /// toolStripComboXWidth_SelectedIndexChanged
        /// </summary>
        private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e) {
            // Reapplies the X range for the new width, then returns focus to the graph so the
            // combo drop-down does not keep the keyboard.
            changeAxisX(graphView);
            graphView.Focus();
        }
        #endregion

        #region ToolStripComboYHeight_SelectedIndexChanged
        /// <summary>
        /// ToolStripComboYHeight_SelectedIndexChanged
        /// </summary>
        private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e) {
            // Manual mode shows the min/max combos. The Y2 pair and its separator are shown only
            // for types 4 and 5, the types that put curve2 on the Y2 axis. Every other mode hides
            // all of them, Y2 included.
            if (toolStripComboYHeight.Text == "手動") {
                toolStripLabelMinY.Visible = true;
                toolStripLabelMaxY.Visible = true;
                toolStripComboMinY.Visible = true;
                toolStripComboMaxY.Visible = true;
                if (type == 4 || type == 5) {
                    toolStripLabelMinY2.Visible = true;
                    toolStripLabelMaxY2.Visible = true;
                    toolStripComboMinY2.Visible = true;
                    toolStripComboMaxY2.Visible = true;
                    toolStripSeparatorY2.Visible = true;
                }
            } else {
                toolStripLabelMinY.Visible = false;
                toolStripLabelMaxY.Visible = false;
                toolStripComboMinY.Visible = false;
                toolStripComboMaxY.Visible = false;
                toolStripLabelMinY2.Visible = false;
                toolStripLabelMaxY2.Visible = false;
                toolStripComboMinY2.Visible = false;
                toolStripComboMaxY2.Visible = false;
                toolStripSeparatorY2.Visible = false;

            }
            // Applies the chosen mode right away. In manual mode the limits come from
            // owner.option, which the min/max TextChanged handlers keep current.
            changeAxisY();
            graphView.Focus();
        }
        #endregion

        #region changeAxisX
        /// <summary>
        /// X軸の範囲を設定するメソッド
        /// </summary>
        private void changeAxisX(ZedGraphControl graph) {
            GraphPane myPane = graph.GraphPane;
            // VIEW lets the user pan and zoom horizontally and attaches the zoom-reset menu. The
            // fixed modes turn panning off. Wheel zoom and the menu are removed only when the Y
            // axis is not in VIEW either, so one axis in VIEW keeps them.
            if (ToolStripComboXWidthText() == "VIEW") {
                // 複数 Range設定モードの時(Viewを許可、ホイールズームを許可)
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                graphView.IsEnableWheelZoom = true;
                graphView.ContextMenuStrip = this.contextMenuGraph;

            } else {
                // 単数 Range設定モードの時
                graph.IsEnableHPan = false;
                graph.IsEnableHZoom = false;
                if (ToolStripComboYHeightText() != "VIEW") {
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }

                // Date mode. XDate values count days, so a width in hours is divided by 24. Width
                // "2" gives a window of 2/24 of a day ending now.
                if (unitX == 3) {
                    myPane.XAxis.Type = ZedGraph.AxisType.Date;
                    myPane.XAxis.Scale.FontSpec.Angle = 0.0f;
                    myPane.XAxis.Scale.Format = "MMM/dd HH:mm";
                    // AUTO pins the left edge to owner.startDate and lets ZedGraph pick the right
                    // edge from the data.
                    if (ToolStripComboXWidthText() == "AUTO") {
                        // 自動スケール
                        myPane.XAxis.Scale.Min = (double)new XDate(owner.startDate);
                        myPane.XAxis.Scale.MaxAuto = true;
                    } else {
                        // 手動スケール
                        XDate now = new ZedGraph.XDate(System.DateTime.Now);
                        double max = (double)now;

                        double min = max - double.Parse(ToolStripComboXWidthText()) / 24;
                        double startDay = (double)new XDate(owner.startDate);
                        // If the window would start before startDate, it slides right instead of
                        // shrinking. It then starts at startDate and keeps its full width.
                        if (min < startDay) {
                            min = startDay;
                            max = startDay + double.Parse(ToolStripComboXWidthText()) / 24;
                        }
                        myPane.XAxis.Scale.Min = min;
                        myPane.XAxis.Scale.Max = max;
                    }
                } else {
                    // Numeric mode for sec, min and hour. The width item is read as a count of the
                    // current unit, and AUTO starts the axis at 0.
                    myPane.XAxis.Type = ZedGraph.AxisType.Linear;
                    myPane.XAxis.Scale.FontSpec.Angle = 0.0f;
                    myPane.XAxis.Scale.Format = "";
                    if (ToolStripComboXWidthText() == "AUTO") {
                        myPane.XAxis.Scale.Min = 0;
                        myPane.XAxis.Scale.MaxAuto = true;
                    }
                    else {
                    // 手動スケール
                    double max;
                    double min;
                    // In min and hour modes, max is the elapsed count in that unit plus one when a
                    // partial unit has passed. With secCount 120 and width 5 in minutes: max = 2,
                    // min = -3, which is clamped to min 0 and max 5. The window therefore stays
                    // full width at the start.
                    if (unitX == 1) {    // min
                        max = owner.secCount / 60;
                        if ((owner.secCount % 60) > 0) { max++; }
                        min = max - int.Parse(ToolStripComboXWidthText());
                        if (min < 0) {
                            min = 0;
                            max = int.Parse(ToolStripComboXWidthText());
                        }
                    } else if (unitX == 2) { // hour
                        max = owner.secCount / 3600;
                        if ((owner.secCount % 3600) > 0) { max++; }
                        min = max - int.Parse(ToolStripComboXWidthText());
                        if (min < 0) {
                            min = 0;
                            max = int.Parse(ToolStripComboXWidthText());
                        }
                    } else {         // sec
                        // Seconds use secCount directly. For example, secCount 300 with width 60
                        // shows 240 to 300.
                        max = owner.secCount;
                        min = owner.secCount - int.Parse(ToolStripComboXWidthText());
                        if (min < 0) {
                            min = 0;
                            max = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    myPane.XAxis.Scale.Min = min;
                    myPane.XAxis.Scale.Max = max;
                    }
                }
                // After the manual limits are set, AxisChange recomputes the tic steps. The
                // refresh goes through the marshalling helper.
                graph.AxisChange();                
                // The helper marshals the repaint to the UI thread when needed, because
                // receiveFunctionCurrent can reach this method from a non-UI thread.
                this.ZedGraphRefresh(graph);
            }
        }
        #endregion

        #region ChangeYAxis
        private void changeAxisY() {
            GraphPane myPane = graphView.GraphPane;

            // Mirrors changeAxisX for the vertical axis. VIEW enables vertical pan and zoom. Wheel
            // zoom and the zoom-reset menu are removed only when the X axis is not in VIEW.
            if (ToolStripComboYHeightText() == "VIEW") {
                // 複数 Range設定モードの時(Viewを許可、ホイールズームを許可)
                graphView.IsEnableVPan = true;
                graphView.IsEnableVZoom = true;
                graphView.IsEnableWheelZoom = true;
                graphView.ContextMenuStrip = this.contextMenuGraph;
            } else {
                // 単数 Range設定モードの時
                graphView.IsEnableVPan = false;
                graphView.IsEnableVZoom = false;
                if (ToolStripComboXWidthText() != "VIEW") {
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }
                // AUTO returns both Y and Y2 to automatic limits. This also undoes limits left
                // over from an earlier manual setting.
                if (ToolStripComboYHeightText() == "AUTO") {
                    // 自動スケール
                    myPane.YAxis.Scale.MinAuto = true;
                    myPane.YAxis.Scale.MaxAuto = true;

                    myPane.Y2Axis.Scale.MinAuto = true;
                    myPane.Y2Axis.Scale.MaxAuto = true;
                } else if (ToolStripComboYHeightText() == "手動") {
                    int min; int max;
                    // Manual limits come from owner.option, not from the combo text. If either
                    // value does not parse as an integer, the axis keeps its previous limits. For
                    // example, min "0" with max "abc" changes nothing.
                    if (Int32.TryParse(owner.option.minY[type], out min) && Int32.TryParse(owner.option.maxY[type], out max)) {
                        myPane.YAxis.Scale.Min = min;
                        myPane.YAxis.Scale.Max = max;
                    }

                    // Only types 4 and 5 draw on Y2, so only they take manual Y2 limits.
                    if (type == 4 || type == 5) {
                        int min2; int max2;
                        if (Int32.TryParse(owner.option.minY2, out min2) && Int32.TryParse(owner.option.maxY2, out max2)) {
                            myPane.Y2Axis.Scale.Min = min2;
                            myPane.Y2Axis.Scale.Max = max2;
                        }
                    }
                }
                // AxisChange recomputes tic steps for the new limits before the marshalled
                // repaint.
                graphView.AxisChange();                
                ZedGraphRefresh(graphView);
            }
        }
        #endregion
        
        #region initGraph
        /// <summary>
        /// グラフ初期化メソッド
        /// </summary> 
        private void initGraph(ZedGraphControl graph) {
            // Sets one-time appearance and starts with X from 0 and automatic Y. The combos set up
            // in the constructor then replace these with the selected modes.
            GraphPane myPane = graph.GraphPane;

            // Y軸プロパティ
            myPane.YAxis.Title.Text = owner.config.GRAPH_YAXIS_TITLE[type];   
            myPane.Title.IsVisible = false;
            myPane.YAxis.Title.FontSpec.IsAntiAlias = true; 
            myPane.YAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;     
            myPane.YAxis.Scale.FontSpec.IsAntiAlias = true; 
            myPane.YAxis.Title.IsVisible = true;
            myPane.XAxis.Title.FontSpec.IsAntiAlias = true;
            myPane.XAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            myPane.XAxis.Scale.FontSpec.IsAntiAlias = true;
            myPane.XAxis.Title.IsVisible = true;
           
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MinorGrid.IsVisible = false;
            myPane.XAxis.Scale.Min = 0.0D;
            myPane.XAxis.MinorGrid.IsVisible = false;

            myPane.YAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            myPane.XAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            
            myPane.YAxis.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = false;
            myPane.YAxis.MajorGrid.IsZeroLine = false;
            
            myPane.Legend.IsVisible = false;

            myPane.Chart.Fill = new ZedGraph.Fill(owner.config.GRAPH_FILL_COLOR);  
            
            myPane.XAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            myPane.XAxis.MajorTic.Color = owner.config.THEME_COLOR;
            myPane.XAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            myPane.XAxis.MinorTic.Color = owner.config.THEME_COLOR;
            myPane.Chart.Border.Color = owner.config.THEME_COLOR;
            
            myPane.YAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            myPane.YAxis.MajorTic.Color = owner.config.THEME_COLOR;
            myPane.YAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            myPane.YAxis.MinorTic.Color = owner.config.THEME_COLOR;

            myPane.Fill.Color = owner.config.GRAPH_FILL_COLOR;  
            
            graph.IsShowPointValues = false;
            myPane.XAxis.Scale.Min = 0.0D;
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.YAxis.Scale.MinAuto = true;
            myPane.YAxis.Scale.MaxAuto = true;
            
            myPane.YAxis.MinorTic.Size = 0f;

            // Turned on again after the earlier false, so point-value tooltips start enabled,
            // matching isSymbol's initial true.
            graph.IsShowPointValues = true;
            // Keeps font sizes fixed when the graph is resized instead of scaling them with the
            // pane.
            myPane.IsFontsScaled = false;

            graph.AxisChange();           
        }

        /// <summary>
        /// X軸の単位を変えるメソッド
        /// </summary> 
        private void changeComboMaxX(ZedGraphControl graph) {
            GraphPane myPane = graph.GraphPane;

            // Only the X title changes here. The axis type and range are set by changeAxisX.
            myPane.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX]; 
        }
        #endregion


        #region タブページ表示メソッド

        #region menuDisplayCurrItem_Click
        /// <summary>
        /// menuDisplayCurrItem_Click
        /// </summary>
        private void menuDisplayCurrItem_Click(object sender, EventArgs e) {
            // Starts at 1 because slot 0 is the detached always-checked item and has no click
            // handler. The new check is stored in owner.option.isItemCurrentDisplay before
            // refreshItem lays the rows out again.
            for (int i = 1; i < 5; i++) {
                if (menuDisplayCurrItem[i].Equals(sender)) {
                    menuDisplayCurrItem[i].Checked = !menuDisplayCurrItem[i].Checked;
                    owner.option.isItemCurrentDisplay[i] = menuDisplayCurrItem[i].Checked;
                }
            }
            refreshItem();
        }
        #endregion

        #region textIdCh_MouseEnter
        /// <summary>
        /// textIdCh_MouseEnter
        /// Ch線の強調表示
        /// </summary>
        private void textIdCh_MouseEnter(object sender, EventArgs e) {
            // Hovering over a channel's cells thickens that channel's curve to width 4 with
            // antialiasing. Every other channel with a selection has its curve removed and
            // re-added with width 1 and fresh points for the current unit.
            GraphPane myPane = graphView.GraphPane;
            for (int i = 0; i < 10; i++) {
                if (!comboCh[i].Text.Equals("")) {
                    if (checkCh[i].Equals(sender) || textIdCh[i].Equals(sender) ||
                        labelCh[i].Equals(sender) ||
                        textChItem[i, 0].Equals(sender) || textChItem[i, 1].Equals(sender) ||
                        textChItem[i, 2].Equals(sender) || textChItem[i, 3].Equals(sender) || textChItem[i, 4].Equals(sender) ||
                        textChItem[i, 5].Equals(sender) || textChItem[i, 6].Equals(sender) || textChItem[i, 7].Equals(sender)) {
                        if (myPane.CurveList.Contains(curve[i])) {
                            curve[i].Line.IsAntiAlias = true;
                            curve[i].Line.Width = 4;
                        }
                    } else {
                        string str;
                        // For types 4, 5, 9 and 6 the text looks like "12.3 label". Removing the
                        // first dot and cutting at the space gives "123", the dict key. Other
                        // types cut "id label" at the space, or "id:name" at the colon.
                        if (type == 4 || type == 5 || type == 9 || type == 6) {
                            str = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                            if (str.IndexOf(" ") >= 0) {
                                str = str.Substring(0, str.IndexOf(" "));
                            }
                        } else {
                            if (comboCh[i].Text.IndexOf(" ") >= 0) {
                                str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                            } else {
                                str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
                            }
                        }
                        int key = int.Parse(str);
                        SymbolType symbol;
                        if (isSymbol) {
                            symbol = symbolCh[i];
                        } else {
                            symbol = SymbolType.None;
                        }
                        // The rebuild runs only if the curve is currently plotted, so unchecked
                        // channels are not added back to the graph.
                        if (myPane.CurveList.Contains(curve[i])) {
                            myPane.CurveList.Remove(curve[i]);
                            curve[i] = myPane.AddCurve("Ch" + (i + 1).ToString(), dict[key].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[i], symbol);
                            curve[i].Line.Width = 1;
                            curve[i].Symbol.Size = SYMBOL_SIZE;
                        }
                    }
                }
            }
            this.graphView.Refresh();
        }
        #endregion

        #region textIdCh_MouseLeave
        /// <summary>
        /// textIdCh_MouseLeave
        /// </summary>
        private void textIdCh_MouseLeave(object sender, EventArgs e) {
            // Undoes the hover emphasis on every plotted main curve, whichever cell was left.
            GraphPane myPane = graphView.GraphPane;
            for (int i = 0; i < 10; i++) {
                if (myPane.CurveList.Contains(curve[i])) {
                    curve[i].Line.IsAntiAlias = false;
                    curve[i].Line.Width = 1;
                }
            }
            this.graphView.Refresh();
        }
        #endregion

        #region textIdCh1_MouseEnter
        /// <summary>
        /// textIdCh1_MouseEnter
        /// Ch線の強調表示
        /// </summary>
        private void textIdCh1_MouseEnter(object sender, EventArgs e) {
            // Same emphasis for the second series, triggered from item 1 cells on tabs other than
            // type 7. The hovered curve also gets its line shown, which reveals the hidden Y2 line
            // of types 4 and 5 while the pointer stays over it.
            GraphPane myPane = graphView.GraphPane;
            for (int i = 0; i < 10; i++) {
                if (!comboCh[i].Text.Equals("")) {
                    if (textChItem[i, 1].Equals(sender)) {
                        if (myPane.CurveList.Contains(curve2[i])) {
                            curve2[i].Line.IsAntiAlias = true;
                            curve2[i].Line.Width = 4;
                            curve2[i].Line.IsVisible = true;
                        }
                    } else {
                        string str;

                        if (type == 4 || type == 5 || type == 9 || type == 6) {
                            str = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                            if (str.IndexOf(" ") >= 0) {
                                str = str.Substring(0, str.IndexOf(" "));
                            }
                        } else {
                            if (comboCh[i].Text.IndexOf(" ") >= 0) {
                                str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                            } else {
                                str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
                            }
                        }
                        int key = int.Parse(str);
                        SymbolType symbol;
                        if (isSymbol) {
                            symbol = symbolCh[i];
                        } else if (type == 4 || type == 5) {
                            symbol = symbolCh[i];
                        } else {
                            symbol = SymbolType.None;
                        }
                        if (myPane.CurveList.Contains(curve2[i])) {
                            myPane.CurveList.Remove(curve2[i]);
                            curve2[i] = myPane.AddCurve("Ch" + (i + 1).ToString(), dict2[key].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[i], symbol);
                            curve2[i].Line.Width = 1;
                            if (isSymbol) {
                                curve2[i].Symbol.Size = SYMBOL_SIZE;
                            } else {
                                if (type == 4 || type == 5) {
                                    curve2[i].Symbol.Size = SYMBOL_SIZE_CURVE2_NONE;
                                } else {
                                    curve2[i].Symbol.Size = SYMBOL_SIZE;
                                }
                            }
                            // Rebuilt Y2 curves go back to markers only. The other types keep a
                            // visible line on the main axis.
                            if (type == 4 || type == 5) {
                                curve2[i].IsY2Axis = true;
                                curve2[i].Line.IsVisible = false;
                            } else {
                                curve2[i].Line.IsVisible = true;
                            }
                        }
                    }
                }
            }
            this.graphView.Refresh();
        }
        #endregion

        #region textIdCh1_MouseLeave
        /// <summary>
        /// textIdCh1_MouseLeave
        /// </summary>
        private void textIdCh1_MouseLeave(object sender, EventArgs e) {
            GraphPane myPane = graphView.GraphPane;
            for (int i = 0; i < 10; i++) {
                // Drops the emphasis. For types 4 and 5 it also hides the line again, returning
                // the Y2 series to markers only.
                if (myPane.CurveList.Contains(curve2[i])) {
                    curve2[i].Line.IsAntiAlias = false;
                    curve2[i].Line.Width = 1;
                    if (type == 4 || type == 5) {
                        curve2[i].Line.IsVisible = false;
                    }
                }
            }
            this.graphView.Refresh();
        }
        #endregion

        #region labelCh_MouseDown
        /// <summary>
        /// labelCh_MouseDown
        /// Chボタンがダウンしたとき
        /// </summary> 
        private void labelCh_MouseDown(object sender, MouseEventArgs e) {
            // A left click on the channel title toggles its checkbox, which runs
            // checkCh_CheckedChanged.
            if (e.Button.Equals(MouseButtons.Left)) {
                for (int i = 0; i < 10; i++) {
                    if (labelCh[i].Equals(sender)) {
                        checkCh[i].Checked = !checkCh[i].Checked;
                    }
                }
            }
        }
        #endregion

        #region formGraphShow_CheckedChanged
        /// <summary>
        /// formGraphShow_CheckedChanged
        /// </summary>
        private void checkCh_CheckedChanged(object sender, EventArgs e) {
            // Adds or removes the channel's curves and updates its cells. At the end it recomputes
            // whether any channel is still checked to pick the tab image.
            bool disconnect = true;
            GraphPane myPane = graphView.GraphPane;
            CheckBox cb = (CheckBox)sender;
            for (int i = 0; i < 10; i++) {
                if (checkCh[i].Equals(cb)) {
                    if (checkCh[i].Checked) {
                        // A channel with no node selected cannot be plotted, so the check is
                        // undone. That assignment raises this handler again with Checked false;
                        // graphRemove then finds empty text and clears no data.
                        if (comboCh[i].Text.Equals("")) {
                            checkCh[i].Checked = false;
                        } else {                            
                            int key = this.graphAdd(i, myPane);

                            // The second series is added only when the owner's display option for
                            // item 1 is on: isItemPowDisplay for type 4 and isItemPowDisplay2 for
                            // type 5.
                            if (type == 4 && owner.option.isItemPowDisplay[1]) {
                                graph2Add(i, myPane);
                            }
                            if (type == 5 && owner.option.isItemPowDisplay2[1]) {
                                graph2Add(i, myPane);
                            }

                            // Type 9 copies the node's coefficient, constant and unit into items
                            // 1, 2 and 4 as soon as it is plotted.
                            if (type == 9) {
                                // c, k値の更新
                                this.textChItem[i, 1].Text = this.dict[key].getCoefficient();
                                this.textChItem[i, 2].Text = this.dict[key].getConstant();
                                this.textChItem[i, 4].Text = this.dict[key].getUnit();
                            }
                            // Type 7 shows the node's mode in item 0, chosen by getEventType.
                            if (type == 7) {
                                if (dict[key].getEventType()) {
                                    this.textChItem[i, 0].Text = "イベントドリブン";
                                } else {
                                    this.textChItem[i, 0].Text = "活動量測定";
                                }
                            }

                            this.labelCh[i].ForeColor = owner.config.GRAPH_COLOR_CH[i];
                            // The selector is locked while plotted, so the combo text keeps naming
                            // the node whose curve and data this channel holds.
                            this.comboCh[i].Enabled = false;
                            if (comboCh[i].Text.IndexOf(" ") >= 0) {
                                textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                            } else {
                                textIdCh[i].Text = comboCh[i].Text;
                            }
                            textIdCh[i].Visible = true;
                        }
                    } else {
                        // Passing true lets graphRemove clear the node's stored points. It does so
                        // only if no other checked channel shows the same node; this channel is
                        // already unchecked, so it does not count.
                        this.graphRemove(i, myPane, true);
                        if (type == 4 || type == 5) {
                            if (myPane.CurveList.Contains(curve2[i])) {
                                this.graph2Remove(i, myPane, true);
                            }
                        }
                        this.labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                        this.comboCh[i].Enabled = true;
                        textIdCh[i].Visible = false;
                        // Clears the channel's cells except those that describe the node itself:
                        // items 1, 2 and 4 on type 9, and item 0 on type 7.
                        for (int j = 0; j < 8; j++) {
                            if (type == 9 && (j == 1 || j == 2 || j == 4)) { // C,K,[j]値は未クリア
                                // Nop
                            } else if (type == 7 && (j == 0)) {              // 観測モードは未クリア
                                // Nop
                            } else {
                                TextChItemText(i, j, "");
                            }  
                        }
                    }
                }
                if (checkCh[i].Checked) {
                    disconnect = false;
                }
            }
            graphView.AxisChange();
            graphView.Refresh();
            ThisRefresh();

            if (disconnect) {
                owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], -1);
                toolStripLabelStatus.Visible = false;
            } else {
                if (owner.isRecording) {
                    owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], 1);
                    toolStripLabelStatus.Visible = true;
                } else {
                    owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], 2);
                    toolStripLabelStatus.Visible = false;
                }
            }
        }
        #endregion

        #region graphAdd
        /// <summary>
        /// graph2Add
        /// </summary>
        private void graph2Add(int ch, GraphPane graphPane) {
            // Skips the add if this channel's second curve is already plotted, so a repeat call
            // does not stack duplicate curves.
            if (!graphPane.CurveList.Contains(curve2[ch])) {
                string str;
                // Only types 4 and 5 use the dotted id format here. Other types parse "id label"
                // or "id:name".
                if (type == 4 || type == 5) {
                    str = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
                    if (str.IndexOf(" ") >= 0) {
                        str = str.Substring(0, str.IndexOf(" "));
                    }
                } else {
                    if (comboCh[ch].Text.IndexOf(" ") >= 0) {
                        str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                    } else {
                        str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                    }
                }
                int key = int.Parse(str);
                SymbolType symbol;
                if (isSymbol) {
                    symbol = symbolCh[ch];
                } else if(type == 4 || type == 5) {
                    symbol = symbolCh[ch];
                } else {
                    symbol = SymbolType.None;
                }
                // dict2 is read here. It gets an entry for each id registered in
                // receiveFunctionCurrent. The key must already be present or the lookup throws.
                curve2[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict2[key].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol);
                curve2[ch].Line.Width = 1;
                if (isSymbol) {
                    curve2[ch].Symbol.Size = SYMBOL_SIZE;
                } else {
                    if (type == 4 || type == 5) {
                        curve2[ch].Symbol.Size = SYMBOL_SIZE_CURVE2_NONE;
                    } else {
                        curve2[ch].Symbol.Size = SYMBOL_SIZE;
                    }
                }
                // On types 4 and 5 the second series goes to the Y2 axis as markers only. Its line
                // appears only while the item 1 cell is hovered.
                if (type == 4 || type == 5) {
                    curve2[ch].IsY2Axis = true;
                    curve2[ch].Line.IsVisible = false;
                } else {
                    curve2[ch].Line.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// graphAdd
        /// </summary>
        private int graphAdd(int ch, GraphPane graphPane) {
            // Parses the channel's combo text into a dict key, plots that node's points for the
            // current unit, and returns the key so the caller can read the node's properties.
            // Nothing checks whether the curve is already in the list, so callers remove it first.
            string str;
            if (type == 4 || type == 5 || type == 9 || type == 6) {
                str = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
                if (str.IndexOf(" ") >= 0) {
                    str = str.Substring(0, str.IndexOf(" "));
                }
            } else {
                if (comboCh[ch].Text.IndexOf(" ") >= 0) {
                    str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                } else {
                    str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                }
            }
            int key = int.Parse(str);
            SymbolType symbol;
            if (isSymbol) {
                symbol = symbolCh[ch];
            } else {
                symbol = SymbolType.None;
            }
            curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict[key].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol);
            curve[ch].Line.Width = 1;
            curve[ch].Symbol.Size = SYMBOL_SIZE;
            return key;
        }
        #endregion

        #region graphRemove
        /// <summary>
        /// graph2Remove
        /// </summary>
        private void graph2Remove(int ch, GraphPane graphPane, bool graphClear) {
            string str;
            // key holds the full combo text. It is compared with the other channels' text to
            // decide whether the node's data is still in use.
            string key = comboCh[ch].Text;
            if (graphPane.CurveList.Contains(curve2[ch])) {
                graphPane.CurveList.Remove(curve2[ch]);
            }
            // When graphClear is true, the node's points are cleared only if no checked channel
            // with a non-empty selection shows the same text. Two channels showing node 12.3
            // therefore keep its history until both are unchecked.
            if (graphClear) {
                if (!comboCh[ch].Text.Equals("")) {
                    if (type == 4 || type == 5) {
                        str = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
                        if (str.IndexOf(" ") >= 0) {
                            str = str.Substring(0, str.IndexOf(" "));
                        }
                    } else {
                        if (comboCh[ch].Text.IndexOf(" ") >= 0) {
                            str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                        } else {
                            str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                        }
                    }
                    int removeKey = int.Parse(str);
                    bool inRemoveAll = true;
                    for (int si = 0; si < 10; si++) {
                        if (checkCh[si].Checked && !comboCh[si].Text.Equals("")) {
                            if (key.Equals(comboCh[si].Text)) {
                                inRemoveAll = false;
                                break;
                            }
                        }
                    }
                    if (inRemoveAll) {
                        dict2[removeKey].clear();
                    }
                }
            }
        }

        /// <summary>
        /// graphRemove
        /// </summary>
        private void graphRemove(int ch, GraphPane graphPane, bool graphClear) {
            // Removes the main curve. With graphClear true it also clears the node's stored
            // points, unless another checked channel still shows the same node text.
            string key = comboCh[ch].Text;
            if (graphPane.CurveList.Contains(curve[ch])) {
                graphPane.CurveList.Remove(curve[ch]);
            }
            if (graphClear) {
                if (!comboCh[ch].Text.Equals("")) {
                    string str;
                    if (type == 4 || type == 5 || type == 9 || type == 6) {
                        str = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
                        if (str.IndexOf(" ") >= 0) {
                            str = str.Substring(0, str.IndexOf(" "));
                        }
                    } else {
                        if (comboCh[ch].Text.IndexOf(" ") >= 0) {
                            str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                        } else {
                            str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                        }
                    }
                    int removeKey = int.Parse(str);
                    bool inRemoveAll = true;
                    for (int si = 0; si < 10; si++) {
                        if (checkCh[si].Checked && !comboCh[si].Text.Equals("")) {
                            if (key.Equals(comboCh[si].Text)) {
                                inRemoveAll = false;
                                break;
                            }
                        }
                    }
                    if (inRemoveAll) {
                        dict[removeKey].clear();
                    }
                }
            }
        }

        //グラフ数値を削除するメソッド
        public void graph2RemoveAll() {
            // Clears the stored points of every node in dict2 while keeping the nodes and their
            // registration. It then reapplies both axes and repaints.
            for (int i = 0; i < dict2.Keys.Count; i++) {
                dict2[dict2.Keys.ElementAt(i)].clear();
            }
            changeAxisY();
            changeAxisX(graphView);
            graphView.Refresh();
        }

        //グラフ数値を削除するメソッド
        public void graphRemoveAll() {
            // Same as graph2RemoveAll but for dict, which holds the main curves' points.
            for (int i = 0; i < dict.Keys.Count; i++) {
                dict[dict.Keys.ElementAt(i)].clear();
            }
            changeAxisY();
            changeAxisX(graphView);
            graphView.Refresh();
        }
        #endregion

        #region textClearAll
        //数値と時刻をクリアするメソッド
        public void valueClearAll() {
            // Empties every value cell, keeping the same node-describing cells that unchecking a
            // channel keeps. ThisRefresh marshals the repaint, so this can be called from another
            // thread.
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 8; j++) {
                    if (type == 9 && (j == 1 || j == 2 || j == 4)) {
                        // C,K,[j]値は未クリア
                    } else if (type == 7 && (j == 0)) {
                        // 観測モードは未クリア                        
                    } else {
                        textChItem[i, j].Text = "";
                    }
                }
            }
            ThisRefresh();
        }
        #endregion

        #region ch部フラッシュ
        /// <summary>
        /// Pairs a channel with a cell index so both can travel as the single object argument that
        /// Thread.Start passes to flush.
        /// </summary>
        public struct chAndPos {
            public int ch;
            public int pos;
        }
        /// <summary>
        /// Runs on its own thread. It tints one cell, sleeps for owner.option.flashTime
        /// milliseconds, then restores the window colour. The colour changes are marshalled to the
        /// UI thread. Quitting during the sleep skips the restore.
        /// </summary>
        public void flush(Object o) {
            if (owner.isQuit || !owner.option.isFlash) {
                return;
            }
            chAndPos tmp = (chAndPos)o;
            int ch, pos;
            ch = tmp.ch; pos = tmp.pos;
            TextChItemBackColor(ch, pos, SystemColors.GradientInactiveCaption);
            // flashTime is a string option parsed on each flash. The sleep blocks only this worker
            // thread.
            Thread.Sleep(int.Parse(owner.option.flashTime));
            if (owner.isQuit) {
                return;
            }
            TextChItemBackColor(ch, pos, SystemColors.Window);
        }
        public void flush3(Object o) {
            if (owner.isQuit || !owner.option.isFlash) {
                return;
            }
            // The argument is a boxed channel number. Items 0 to 2 of that channel flash together.
            int ch = (int)o;
            TextChItemBackColor(ch, 0, SystemColors.GradientInactiveCaption);
            TextChItemBackColor(ch, 1, SystemColors.GradientInactiveCaption);
            TextChItemBackColor(ch, 2, SystemColors.GradientInactiveCaption);
            Thread.Sleep(int.Parse(owner.option.flashTime));
            if (owner.isQuit) {
                return;
            }
            TextChItemBackColor(ch, 0, SystemColors.Window);
            TextChItemBackColor(ch, 1, SystemColors.Window);
            TextChItemBackColor(ch, 2, SystemColors.Window);
        }
        public void flush4(Object o) {
            if (owner.isQuit || !owner.option.isFlash) {
                return;
            }
            // Same as flush3 but flashes items 0 to 3.
            int ch = (int)o;
            TextChItemBackColor(ch, 0, SystemColors.GradientInactiveCaption);
            TextChItemBackColor(ch, 1, SystemColors.GradientInactiveCaption);
            TextChItemBackColor(ch, 2, SystemColors.GradientInactiveCaption);
            TextChItemBackColor(ch, 3, SystemColors.GradientInactiveCaption);
            Thread.Sleep(int.Parse(owner.option.flashTime));
            if (owner.isQuit) {
                return;
            }
            TextChItemBackColor(ch, 0, SystemColors.Window);
            TextChItemBackColor(ch, 1, SystemColors.Window);
            TextChItemBackColor(ch, 2, SystemColors.Window);
            TextChItemBackColor(ch, 3, SystemColors.Window);
        }
        #endregion

        #region アイテム表示メソッド
        private void refreshItem() {
            int labelItemIndex = 0;
            // Type 6 shows rows 0 to 4 that are checked in the menu, with rows 1 and 3 forced off.
            // Each visible row takes the next 19-pixel slot. For example, rows 0, 2 and 4 give
            // three slots, and the graph moves to y = 3*19+51 = 108.
            if (type == 6) {
                menuDisplayCurrItem[1].Checked = false;
                menuDisplayCurrItem[3].Checked = false;

                for (int i = 0; i < 8; i++) {
                    if (i < 5) {
                        labelItem[i].Visible = menuDisplayCurrItem[i].Checked;
                        labelItem[i].Location = new Point(5, (labelItemIndex * 19) + 47);
                    } else {
                        labelItem[i].Visible = false;
                    }
                    for (int j = 0; j < 10; j++) {
                        if (i < 5) {
                            textChItem[j, i].Visible = menuDisplayCurrItem[i].Checked;
                            textChItem[j, i].Location = new Point((j * 90) + 125, (labelItemIndex * 19) + 45);
                        } else {
                            textChItem[j, i].Visible = false;
                        }
                    }
                    if (i < 5) {
                        if (menuDisplayCurrItem[i].Checked) {
                            labelItemIndex = labelItemIndex + 1;
                        }
                    }
                }
            } else {
                // Other types show only row 0. The cells sit one slot higher (the -19), at y = 45,
                // because labelItemIndex is already 1 when they are placed.
                for (int i = 0; i < 8; i++) {
                    if (i == 0) {
                        labelItem[i].Visible = true;
                        labelItem[i].Location = new Point(5, (labelItemIndex * 19) + 47);
                        labelItemIndex = labelItemIndex + 1;
                    } else {
                        labelItem[i].Visible = false;
                    }
                    for (int j = 0; j < 10; j++) {
                        if (i == 0) {
                            textChItem[j, i].Visible = true;
                        } else {
                            textChItem[j, i].Visible = false;
                        } 
                        textChItem[j, i].Location = new Point((j * 90) + 125, (labelItemIndex * 19) + 45 - 19);
                    }
                }
            }
            // The graph starts below the last visible row and shrinks by 19 pixels per row. With
            // one row its height is Height - 96.
            graphView.Location = new Point(graphView.Location.X, (labelItemIndex * 19) + 51);
            graphView.Size = new Size(graphView.Width, this.Height - 96 + 19 - ((labelItemIndex) * 19));
        }
        #endregion

        #region ドロップダウンリスト関連
        #region ノードリストソートメソッド
        /// <summary>
        /// Rebuilds each combo's list in ascending id order from dictIdList and then restores the
        /// previous text. Combos are otherwise filled in arrival order. Any exception ends the pass
        /// silently.
        /// </summary>
        private void contextItemSort_MouseDown(object sender, MouseEventArgs e) {
            try {
                for (int i = 0; i < 10; i++) {
                    string nowText = comboCh[i].Text;

                    comboCh[i].Items.Clear();

                    foreach (int key in dictIdList.Keys) {
                        comboCh[i].Items.Add(dictIdList[key]);
                    }

                    comboCh[i].Text = nowText;
                }
            } catch {
            }
        }

        /// <summary>
        /// IDラベル更新
        /// </summary>
        public void refreshIdLabel() {
            // Rewrites each id's display text from the owner's current label tables, then rebuilds
            // all ten combo lists and reselects each previous node by its id.
            SortedDictionary<int, string>.KeyCollection keys = this.dictIdList.Keys;

            if (type == 4 || type == 5 || type == 9 || type == 6) {
                // ラベル更新
                for (int i = 0; i < keys.Count; i++) {
                    int key = keys.ElementAt(i);
                    string str = key.ToString();
                    // The dot goes before the last digit, so id 123 is shown as "12.3", undoing id
                    // = key*10 + n.
                    str = str.Insert(str.Length - 1, ".");
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(key)) {
                        this.dictIdList[key] = str + " " + owner.dictIdLabelPowerOrPulse[key];
                    }
                    else{
                        this.dictIdList[key] = str;
                    }
                }

                // ComboChリスト再作成
                for (int i = 0; i < 10; i++) {
                    // 退避
                    bool selectFlag = false;
                    string nowText = comboCh[i].Text;
                    if (!nowText.Equals("")) {
                        selectFlag = true;
                        // Reduces the selected text to its numeric id ("12.3 label" to "123") so
                        // the node can be found again after its label text changes.
                        nowText = nowText.Remove(nowText.IndexOf("."), 1);
                        if (nowText.IndexOf(" ") >= 0) {
                            nowText = nowText.Substring(0, nowText.IndexOf(" "));
                        }
                    }
                    // リスト再作成
                    comboCh[i].Items.Clear();
                    foreach (int key in dictIdList.Keys) {
                        comboCh[i].Items.Add(dictIdList[key]);
                    }
                    // 復帰
                    int id;
                    if (selectFlag && int.TryParse(nowText, out id)) {
                        // Reselects by the new display text. If the channel is checked, its
                        // overlay label is updated to the new label too.
                        comboCh[i].Text = this.dictIdList[id];
                        if (checkCh[i].Checked) {
                            if (comboCh[i].Text.IndexOf(" ") >= 0) {
                                textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                            } else {
                                textIdCh[i].Text = comboCh[i].Text;
                            }
                        }
                    }
                }
            } else {
                // ラベル更新
                for (int i = 0; i < keys.Count; i++) {
                    int key = keys.ElementAt(i);
                    if (owner.dictIdLabel.ContainsKey(key)) {
                        this.dictIdList[key] = key.ToString() + " " + owner.dictIdLabel[key];
                    } else {
                        // With no owner label for the id, the node's sensName follows a colon. The
                        // other handlers know to cut at ":" when the text has no space.
                        this.dictIdList[key] = (key.ToString() + ":" + dict[key].getSensName());
                    }
                }

                // ComboChリスト再作成
                for (int i = 0; i < 10; i++) {
                    // 退避
                    bool selectFlag = false;
                    string nowText = comboCh[i].Text;
                    if (!nowText.Equals("")) {
                        selectFlag = true;
                        if (nowText.IndexOf(" ") >= 0) {
                            nowText = nowText.Substring(0, nowText.IndexOf(" "));
                        } else {
                            nowText = nowText.Substring(0, nowText.IndexOf(":"));
                        }
                    }
                    // リスト再作成
                    comboCh[i].Items.Clear();
                    foreach (int key in dictIdList.Keys) {
                        comboCh[i].Items.Add(dictIdList[key]);
                    }
                    // 復帰
                    int id;
                    if (selectFlag && int.TryParse(nowText, out id)) {
                        comboCh[i].Text = this.dictIdList[id];
                        if (checkCh[i].Checked) {
                            if (comboCh[i].Text.IndexOf(" ") >= 0) {
                                textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                            } else {
                                textIdCh[i].Text = comboCh[i].Text;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ノードリスト10個選択メソッド
        private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e) {
            // max counts the items in combo 1. Every combo receives the same list, so any combo's
            // count would do.
            int max = comboCh[0].Items.Count;
            int j = 0;
            try {
                for (int i = 0; i < 10; i++) {
                    if (!checkCh[i].Checked) {
                        bool skipFlag = false;

                        // Walks j forward past items already selected by a checked channel and
                        // gives each unchecked channel the next free item. Example: channel 1
                        // checked on item 0 leaves channel 2 with item 1 and channel 3 with item
                        // 2. Items are used at most once while j only grows.
                        for (; max > j; j++) {
                            skipFlag = false;
                            for (int x = 0; x < 10; x++) {
                                if (checkCh[x].Checked && comboCh[x].SelectedIndex == j) {
                                    skipFlag = true;
                                }
                            }
                            if (!skipFlag) {
                                break;
                            }
                        }
                        if (max > j) {
                            comboCh[i].SelectedIndex = j;
                        }
                        j++;
                    }
                }
            } catch {
            }
        }
        #endregion

        #region ノードリストリセットメソッド
        /// <summary>
        /// Forgets every registered node and its data and empties all cells and lists.
        /// contextMenu_Opening enables this item only when no channel is checked, so no plotted
        /// curve is left without its node.
        /// </summary>
        private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e) {
            for (int ch = 0; ch < 10; ch++) {
                comboCh[ch].Items.Clear();
            }
            dict.Clear();
            dict2.Clear();
            dictIdList.Clear();
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 8; j++) {
                   TextChItemText(i, j, "");
                }
            }
        }
        #endregion

        #region ノードCHを全チェックメソッド
        private void contextItemCheckAll_MouseDown(object sender, MouseEventArgs e) {
            for (int i = 0; i < 10; i++) {
                // Checks only channels that have a node selected. Each check raises
                // checkCh_CheckedChanged, which plots the curve.
                if (!checkCh[i].Checked && !comboCh[i].Text.Equals("")) {
                    checkCh[i].Checked = true;
                }
            }
            checkCh[0].Focus();
        }
        #endregion

        #region 間隔指定ダイアログ
        private void contextItemInterval_MouseDown(object sender, MouseEventArgs e) {
            // Upper limit passed to the interval dialog: "20" normally and "24" for type 8.
            string maxInterval = "20";
            if (type == 8) {
                maxInterval = "24";
            }
            for (int i = 0; i < 10; i++) {
                if (contextItemInterval[i].Equals(sender) && !comboCh[i].Text.Equals("")) {
                    string id;
                    // The id passed to the dialog is the combo text before the first space or
                    // colon, read through the marshalling helpers.
                    if (ComboChTextIndexOf(" ", i) >= 0) {
                        id = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
                    } else {
                        id = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
                    }
                    this.intervalOptionView = new IntervalOptionForm(owner, maxInterval);
                    this.intervalOptionView.setID(id);
                    // Places the dialog near the channel's overlay label, offset from the owner
                    // window's origin. ShowDialog blocks until it closes, and the form is disposed
                    // right after.
                    this.intervalOptionView.setLocation(owner.Location.X + this.textIdCh[i].Location.X + 5, owner.Location.Y + this.textIdCh[i].Location.Y + 122);
                    this.intervalOptionView.ShowDialog(this);
                    this.intervalOptionView.Dispose();
                }
            }
        }
        #endregion

        #region ノードリスト表示メソッド
        private void contextMenu_Opening(object sender, CancelEventArgs e) {
            for (int id = 0; id < 10; id++) {
                if (contextMenu[id].Equals(sender)) {
                    // Hides the interval item and its separator when the channel has no node
                    // selected, since there is no id to configure.
                    if (comboCh[id].Text.Equals("")) {
                        contextItemSeparator[id].Visible = false;
                        contextItemInterval[id].Visible = false;
                    } else {
                        contextItemSeparator[id].Visible = true;
                        contextItemInterval[id].Visible = true;
                    }

                    bool noneChecked = true;
                    for (int i = 0; i < 10; i++) {
                        if (checkCh[i].Checked) {
                            noneChecked = false;
                        }
                    }
                    if (noneChecked) {
                        contextItemResetNodeList[id].Enabled = true;
                    } else {
                        contextItemResetNodeList[id].Enabled = false;
                    }
                }
            }
        }
        #endregion
        #endregion

        #endregion

        #region 自身の初期化メソッド
        /// <summary>
        /// 自身の初期化メソッド
        /// </summary>
        private void setControlArray() {
            //Symbol指定用
            symbolCh[0] = SymbolType.XCross; symbolCh[1] = SymbolType.Star; symbolCh[2] = SymbolType.Circle;
            // The shapes repeat every five channels, and curves are told apart by colour from
            // GRAPH_COLOR_CH.
            symbolCh[3] = SymbolType.Triangle; symbolCh[4] = SymbolType.Diamond;
            symbolCh[5] = SymbolType.XCross; symbolCh[6] = SymbolType.Star; symbolCh[7] = SymbolType.Circle;
            symbolCh[8] = SymbolType.Triangle; symbolCh[9] = SymbolType.Diamond;

            //Labelの初期化
            this.labelCh[0] = this.labelCh1; this.labelCh[1] = this.labelCh2; this.labelCh[2] = this.labelCh3;
            this.labelCh[3] = this.labelCh4; this.labelCh[4] = this.labelCh5; this.labelCh[5] = this.labelCh6;
            this.labelCh[6] = this.labelCh7; this.labelCh[7] = this.labelCh8; this.labelCh[8] = this.labelCh9;
            this.labelCh[9] = this.labelCh10;

            this.textIdCh[0] = this.labelIdCh1; this.textIdCh[1] = this.labelIdCh2; this.textIdCh[2] = this.labelIdCh3;
            this.textIdCh[3] = this.labelIdCh4; this.textIdCh[4] = this.labelIdCh5; this.textIdCh[5] = this.labelIdCh6;
            this.textIdCh[6] = this.labelIdCh7; this.textIdCh[7] = this.labelIdCh8; this.textIdCh[8] = this.labelIdCh9;
            this.textIdCh[9] = this.labelIdCh10;

            //CheckBoxの初期化
            this.checkCh[0] = this.checkCh1; this.checkCh[1] = this.checkCh2; this.checkCh[2] = this.checkCh3;
            this.checkCh[3] = this.checkCh4; this.checkCh[4] = this.checkCh5; this.checkCh[5] = this.checkCh6;
            this.checkCh[6] = this.checkCh7; this.checkCh[7] = this.checkCh8; this.checkCh[8] = this.checkCh9;
            this.checkCh[9] = this.checkCh10;

            this.comboCh[0] = this.comboCh1; this.comboCh[1] = this.comboCh2; this.comboCh[2] = this.comboCh3;
            this.comboCh[3] = this.comboCh4; this.comboCh[4] = this.comboCh5; this.comboCh[5] = this.comboCh6;
            this.comboCh[6] = this.comboCh7; this.comboCh[7] = this.comboCh8; this.comboCh[8] = this.comboCh9;
            this.comboCh[9] = this.comboCh10;

            // Eight row headers are created in code rather than in the designer. refreshItem sets
            // their visibility and position.
            for (int i = 0; i < 8; i++) {
                this.labelItem[i] = new Label();
                this.labelItem[i].AutoSize = false;
                this.labelItem[i].Size = new System.Drawing.Size(118, 12);
                this.labelItem[i].TextAlign = ContentAlignment.MiddleRight;
                this.labelItem[i].Font = this.f;
                this.Controls.Add(labelItem[i]);
            }

            // Slot 0 is never added to a menu and stays checked, so refreshItem treats row 0 as
            // enabled. Slots 1 to 4 take their initial check from the option object passed to the
            // constructor.
            this.menuDisplayCurrItem[0] = new System.Windows.Forms.ToolStripMenuItem(); 
            this.menuDisplayCurrItem[0].Checked = true;
            this.menuDisplayCurrItem[1] = this.menuItemCurrDispItem1;this.menuDisplayCurrItem[1].Checked = option.isItemCurrentDisplay[1]; 
            this.menuDisplayCurrItem[2] = this.menuItemCurrDispItem2;this.menuDisplayCurrItem[2].Checked = option.isItemCurrentDisplay[2]; 
            this.menuDisplayCurrItem[3] = this.menuItemCurrDispItem3;this.menuDisplayCurrItem[3].Checked = option.isItemCurrentDisplay[3]; 
            this.menuDisplayCurrItem[4] = this.menuItemCurrDispItem4;this.menuDisplayCurrItem[4].Checked = option.isItemCurrentDisplay[4];
            
            for (int i = 0; i < 5; i++) {
                labelItem[i].Text = owner.config.ITEM_TITLE_CURRENT[i];
            }

            for (int i = 1; i < 5; i++) {
                this.menuDisplayCurrItem[i].Click += new System.EventHandler(this.menuDisplayCurrItem_Click);
            }

            //Combo表示用の設定
            for (int i = 0; i < 10; i++) {
                // Every checkbox shares one CheckedChanged handler, every overlay label shares the
                // hover handlers, and every title label shares the click toggle. Each handler
                // finds its channel by comparing the sender with the arrays.
                comboCh[i].DropDownWidth = 100;
                this.checkCh[i].CheckedChanged += new System.EventHandler(this.checkCh_CheckedChanged);

                //textChの用意
                this.textIdCh[i].Visible = false;
                this.textIdCh[i].MouseLeave += new System.EventHandler(this.textIdCh_MouseLeave);
                this.textIdCh[i].MouseEnter += new System.EventHandler(this.textIdCh_MouseEnter);

                //labelChの用意
                labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                labelCh[i].MouseDown += new MouseEventHandler(this.labelCh_MouseDown);

                //ドロップダウンリストの用意
                contextItemSort[i] = new ToolStripMenuItem("ノードリストをID順にソート");
                contextItemSelectNode10[i] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                contextItemSeparatorNode[i] = new ToolStripSeparator();
                contextItemResetNodeList[i] = new ToolStripMenuItem("ノードリストをリセット");
                contextItemInterval[i] = new ToolStripMenuItem("送信間隔設定...");
                contextItemSeparator[i] = new ToolStripSeparator();
                contextMenu[i] = new ContextMenuStrip();
                //
                contextMenu[i].Items.Add(contextItemSort[i]);
                contextItemSort[i].MouseDown += new MouseEventHandler(contextItemSort_MouseDown);
                contextMenu[i].Items.Add(contextItemSelectNode10[i]);
                contextItemSelectNode10[i].MouseDown += new MouseEventHandler(contextItemSelectNode10_MouseDown);
                contextMenu[i].Items.Add(contextItemSeparatorNode[i]);
                contextMenu[i].Items.Add(contextItemResetNodeList[i]);
                contextItemResetNodeList[i].MouseDown += new MouseEventHandler(contextItemResetNodeList_MouseDown);
                contextMenu[i].Opening += new CancelEventHandler(contextMenu_Opening);
                //
                contextMenuCheckBox[i] = new ContextMenuStrip();

                contextItemCheckAll[i] = new ToolStripMenuItem("全てのChをチェックする");

                contextMenuCheckBox[i].Items.Add(contextItemCheckAll[i]);
                contextItemCheckAll[i].MouseDown += new MouseEventHandler(contextItemCheckAll_MouseDown);

                // The checkbox and title share one menu (check all). The combo, overlay label and
                // value cells share the node-list menu.
                checkCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                labelCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                comboCh[i].ContextMenuStrip = contextMenu[i];
                textIdCh[i].ContextMenuStrip = contextMenu[i];
            }
                     
            //表示用TextBoxの作成
            for (int i = 0; i < 10; i++) {
                // Cells are read-only, not tab stops, and 90 pixels wide to match the 90-pixel
                // channel spacing in refreshItem.
                for (int j = 0; j < 8; j++) {
                    textChItem[i, j] = new TextBox();
                    textChItem[i, j].Size = new Size(90, 19);
                    textChItem[i, j].TabStop = false;
                    textChItem[i, j].ReadOnly = true;
                    textChItem[i, j].TextAlign = HorizontalAlignment.Center;
                    textChItem[i, j].BackColor = SystemColors.Window;
                    textChItem[i, j].Font = this.f;
                    this.Controls.Add(textChItem[i, j]);

                    // Item 0 cells emphasise the main curve on hover. Item 1 cells emphasise the
                    // second series, except on type 7, where item 1 also maps to the main curve.
                    if (j == 0) {
                        this.textChItem[i, j].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                        this.textChItem[i, j].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);
                    } else if (j == 1) {
                        if (type == 7) {
                            this.textChItem[i, j].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                            this.textChItem[i, j].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);
                        } else {
                            this.textChItem[i, j].MouseLeave += new EventHandler(this.textIdCh1_MouseLeave);
                            this.textChItem[i, j].MouseEnter += new EventHandler(this.textIdCh1_MouseEnter);
                        }
                    }
                    this.textChItem[i, j].ContextMenuStrip = contextMenu[i];
                }
            }
            
            // Lays out the rows once, using the check states just set.
            refreshItem();
        }
        #endregion

        #region プロパティ変更イベント
        /// <summary>
        /// TextBoxが選択されたときにコピーする
        /// </summary>
        private void comboCh_SelectedIndexChanged(object sender, EventArgs e) {
            // When a selection changes, type 7 shows the node's mode in item 0 and type 9 shows
            // its coefficient, constant and unit. Other types change no cells here.
            ComboBox cb = (ComboBox)sender;

            for (int i = 0; i < 10; i++) {
                if (comboCh[i].Equals(cb)) {
                    if (!comboCh[i].Text.Equals("")) {
                        string str = "";
                        int key = 0;
                        // Type 7 uses the plain "id label" or "id:name" format. Type 9 uses the
                        // dotted format and needs the dot removed.
                        if (type == 7) {
                            if (comboCh[i].Text.IndexOf(" ") >= 0) {
                                str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                            } else {
                                str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
                            }
                            key = int.Parse(str);
                            if (dict[key].getEventType()) {
                                this.textChItem[i, 0].Text = "イベントドリブン";
                            } else {
                                this.textChItem[i, 0].Text = "活動量測定";
                            }
                        }
                        if (type == 9) {
                            str = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                            if (str.IndexOf(" ") >= 0) {
                                str = str.Substring(0, str.IndexOf(" "));
                            }
                            key = int.Parse(str);
                            this.textChItem[i, 1].Text = this.dict[key].getCoefficient();
                            this.textChItem[i, 2].Text = this.dict[key].getConstant();
                            this.textChItem[i, 4].Text = this.dict[key].getUnit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 係数のテキストが入力されたときにプロパティに反映する
        /// </summary>
        private void textChItemCoefficient_TextChanged(object sender, EventArgs e) {
            // Editing item 1 stores the text as the node's coefficient. The text is then copied to
            // every other channel showing the same node, so all views of one node stay in step.
            // The loop returns after the matching channel.
            TextBox tb = (TextBox)sender;

            for (int i = 0; i < 10; i++) {
                if (textChItem[i, 1].Equals(tb)) {
                    if (!comboCh[i].Text.Equals("")) {
                        string str;
                        str = this.comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                        if (str.IndexOf(" ") >= 0) {
                            str = str.Substring(0, str.IndexOf(" "));
                        }
                        int key = int.Parse(str);
                        dict[key].setCoefficient(textChItem[i, 1].Text);
                        for (int j = 0; j < 10; j++) {
                            if (j != i && this.comboCh[i].Text.Equals(this.comboCh[j].Text)) { // 同じIDを持ち、
                                textChItem[j, 1].Text = textChItem[i, 1].Text;                 // 四ヶ所選んだ時に、他のチャンネルのラベルの定数が変わる
                            }
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// 定数のテキストが入力されたときにプロパティに反映する
        /// </summary>
        private void textChItemConstant_TextChanged(object sender, EventArgs e) {
            // Same as the coefficient handler, for the constant in item 2.
            TextBox tb = (TextBox)sender;
            for (int i = 0; i < 10; i++) {
                if (textChItem[i, 2].Equals(tb)) {
                    if (!comboCh[i].Text.Equals("")) {
                        string str;
                        str = this.comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                        if (str.IndexOf(" ") >= 0) {
                            str = str.Substring(0, str.IndexOf(" "));
                        }
                        int key = int.Parse(str);
                        dict[key].setConstant(textChItem[i, 2].Text);
                        for (int j = 0; j < 10; j++) {
                            if (j != i && this.comboCh[i].Text.Equals(this.comboCh[j].Text)) { // 同じIDを持ち、
                                textChItem[j, 2].Text = textChItem[i, 2].Text;                 // 四ヶ所選んだ時に、他のチャンネルのラベルの定数が変わる
                            }
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// [j]値のテキストが入力されたときにプロパティに反映する
        /// </summary>
        private void textChItemUnit_TextChanged(object sender, EventArgs e) {
            // Same again, for the unit in item 4.
            TextBox tb = (TextBox)sender;
            for (int i = 0; i < 10; i++) {
                if (textChItem[i, 4].Equals(tb)) {
                    if (!comboCh[i].Text.Equals("")) {
                        string str;
                        str = this.comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                        if (str.IndexOf(" ") >= 0) {
                            str = str.Substring(0, str.IndexOf(" "));
                        }
                        int key = int.Parse(str);
                        dict[key].setUnit(textChItem[i, 4].Text);
                        for (int j = 0; j < 10; j++) {
                            if (j != i && this.comboCh[i].Text.Equals(this.comboCh[j].Text)) { // 同じIDを持ち、
                                textChItem[j, 4].Text = textChItem[i, 4].Text;                 // 四ヶ所選んだ時に、他のチャンネルのラベルの定数が変わる
                            }
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// ToolStripComboMinY_TextChanged
        /// </summary>
        private void toolStripComboMinY_TextChanged(object sender, EventArgs e) {
            string newValue;
            int nValue;
            // Only integer text is accepted. "-5" is stored in owner.option and applied; "1.5" or
            // a half-typed "-" is ignored, and the axis keeps its last limits.
            if (!toolStripComboMinY.Text.Equals("")) {
                newValue = toolStripComboMinY.Text;
                if (int.TryParse(newValue, out nValue)) {
                    owner.option.minY[type] = toolStripComboMinY.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// ToolStripComboMaxY_TextChanged
        /// </summary>
        private void toolStripComboMaxY_TextChanged(object sender, EventArgs e) {
            // Integer check and write-back as for the minimum, for the upper limit of the primary
            // axis.
            string newValue;
            int nValue;
            if (!toolStripComboMaxY.Text.Equals("")) {
                newValue = toolStripComboMaxY.Text;
                if (int.TryParse(newValue, out nValue)) {
                    owner.option.maxY[type] = toolStripComboMaxY.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// ToolStripComboMinY2_TextChanged
        /// </summary>
        private void toolStripComboMinY2_TextChanged(object sender, EventArgs e) {
            // Stores the Y2 lower limit in a single option shared by all tab types. changeAxisY
            // applies it only on types 4 and 5.
            string newValue;
            int nValue;
            if (!toolStripComboMinY2.Text.Equals("")) {
                newValue = toolStripComboMinY2.Text;
                if (int.TryParse(newValue, out nValue)) {
                    owner.option.minY2 = toolStripComboMinY2.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// ToolStripComboMaxY2_TextChanged
        /// </summary>
        private void toolStripComboMaxY2_TextChanged(object sender, EventArgs e) {
            // Y2 upper limit, with the same integer check and shared option as the Y2 minimum.
            string newValue;
            int nValue;
            if (!toolStripComboMaxY2.Text.Equals("")) {
                newValue = toolStripComboMaxY2.Text;
                if (int.TryParse(newValue, out nValue)) {
                    owner.option.maxY2 = toolStripComboMaxY2.Text;
                    changeAxisY();
                }
            }
        }
        #endregion

        #region 測定データ受信メソッド
        /// <summary>
        /// 測定データ受信メソッド
        /// </summary> 
        public void receiveFunctionCurrent(string str, string sensName, int key, DateTime thisTime, bool is200A600A) {
            // Parses one received message for node key, registers any new sub-ids, updates cells,
            // points and recording for checked channels showing them, then reapplies the axes. The
            // control calls below are marshalled, so this can be called from a non-UI thread.
            int id;
            int bld;

            string dataStr;
            string dataH;
            string dataL;
            string dataLStr;
            byte dataLDigit;

            // Takes the 26 characters after "MSG:". The fixed offsets below index into that slice,
            // so a shorter message makes Substring throw.
            dataStr = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
            dataH = dataStr.Substring(4, 2);
            dataL = dataStr.Substring(7, 1);
            dataLStr = dataStr.Substring(8, 2);
            // Two hex characters become one flag byte. Its low four bits select which of up to
            // four sub-values the message carries.
            dataLDigit = Convert.ToByte(dataLStr, 16);

            // Messages with these two header codes are dropped before any node is registered.
            if (dataH == "FE" || dataH == "DF") {
                return;
            }

            bool[] mPFlag = new bool[4];
            mPFlag[0] = false; mPFlag[1] = false; mPFlag[2] = false; mPFlag[3] = false;
            // Bit 0x08 maps to sub-value 1 and 0x01 to sub-value 4. Flag text "0A" (binary 1010)
            // selects i = 0 and i = 2, giving ids key*10+1 and key*10+3.
            if ((dataLDigit & 0x08) != 0) {
                mPFlag[0] = true;
            }
            if ((dataLDigit & 0x04) != 0) {
                mPFlag[1] = true;
            }
            if ((dataLDigit & 0x02) != 0) {
                mPFlag[2] = true;
            }
            if ((dataLDigit & 0x01) != 0) {
                mPFlag[3] = true;
            }
            for (int i = 0; i < 4; i++) {
                if (mPFlag[i]) {
                    id = key * 10 + i + 1;

                    // 子機の新規登録
                    if (!dict.ContainsKey(id)) {
                        NodeClass aNode = new NodeClass(id, sensName);
                        dict.Add(id, aNode);
                        dict2.Add(id, new NodeClass(id, sensName));
                        string labelSuffix = "";
                        if (owner.dictIdLabelPowerOrPulse.ContainsKey(id)) {
                            labelSuffix = " " + owner.dictIdLabelPowerOrPulse[id];
                        }
                        string s = key.ToString() + "." + (i + 1).ToString() + labelSuffix;
                        for (int ch = 0; ch < 10; ch++) {
                            ComboChItemAdd(ch, s);
                        }
                        dictIdList.Add(id, s);
                    }

                    // 実行制御
                    if (owner.isRunning) {
                        // Several channels may show the same id. Only the first matching one adds
                        // a graph point and stores the fault value, so a reading is not stored
                        // twice. It is reset for each sub-value.
                        bool isFirstLabel = true;

                        for (int ch = 0; ch < 10; ch++) {
                            //------ここからコンボボックスでのチャネル番号取得処理

                            string comboChStr = this.comboCh[ch].Text;
                            if (comboChStr.IndexOf(" ") >= 0) {
                                comboChStr = comboChStr.Substring(0, comboChStr.IndexOf(" "));
                            }

                            if (checkCh[ch].Checked) {
                                if (comboChStr.Equals((key.ToString() + "." + (i + 1).ToString()))) {

                                    string powerValueStr = "";

                                    // These four header codes carry a 4-character decimal field
                                    // per sub-value at offset 10 + 4*i. The value is divided by
                                    // 10, so "0123" becomes 12.3.
                                    if (dataH.Equals("02") || dataH.Equals("F2") || dataH.Equals("04") || dataH.Equals("F4")) {

                                        if (i == 0) {
                                            powerValueStr = dataStr.Substring(10, 4);
                                        } else if (i == 1) {
                                            powerValueStr = dataStr.Substring(14, 4);
                                        } else if (i == 2) {
                                            powerValueStr = dataStr.Substring(18, 4);
                                        } else {
                                            powerValueStr = dataStr.Substring(22, 4);
                                        }

                                        double power;
                                        if (double.TryParse(powerValueStr, out power)) {

                                            //電流[A]にする
                                            power /= 10.0D;

                                            if (isFirstLabel) {
                                                // Only codes "02" and "F2" add a graph point. Codes
                                                // "04" and "F4" update the cell and the record only.
                                                if (dataH.Equals("02") || dataH.Equals("F2")) {
                                                    dict[id].addPoint(owner.secCount, power, thisTime);
                                                }
                                                // The single character at offset 7 is parsed as an
                                                // integer and stored with setBld. TabGraphPage_Paint
                                                // draws it for type 6.
                                                if (int.TryParse(dataL, out bld)) { // 子機ハードウェア異常Pフラグを解析
                                                    dict[id].setBld(bld);
                                                }
                                                isFirstLabel = false;
                                            }

                                            TabCurrentPage.chAndPos cell;
                                            cell.ch = ch; cell.pos = 0;
                                            string strID = "";
                                            string unitStr = "A";
                                            // "04"/"F4" readings go to item 2 in kW and are
                                            // recorded two CSV columns to the right. Others go to
                                            // item 0 in A with no shift.
                                            if (dataH.Equals("04") || dataH.Equals("F4")) {
                                                cell.pos = 2; //平均電力
                                                strID = ",,";
                                                unitStr = "kW";
                                            }
                                            TextChItemText(ch, cell.pos, power.ToString("f1") + unitStr);
                                            // Each displayed reading starts its own short-lived
                                            // thread that flashes the updated cell.
                                            Thread flashThread = new Thread(this.flush);
                                            flashThread.Start(cell);
                                            if (owner.isRecording) {
                                                this.recordData(thisTime, (key.ToString() + "." + (i + 1).ToString()), strID + power.ToString("f1"));
                                            }
                                        }
                                    } else if (dataH.Equals("08") || dataH.Equals("F8")) {
                                        // These codes carry 8-character hex fields. For i = 2, the
                                        // high nibble of the flag byte picks the field at offset
                                        // 18 when it is A, B, E or F, and the field at 10
                                        // otherwise.
                                        byte mask = (byte)(dataLDigit & 0xF0);
                                        if (i == 0) {
                                            powerValueStr = dataStr.Substring(10, 8);
                                        } else if (i == 1) {
                                            powerValueStr = dataStr.Substring(18, 8);
                                        } else if (i == 2) {
                                            if (mask == 0xA0 || mask == 0xB0 || mask == 0xE0 || mask == 0xF0) {
                                                powerValueStr = dataStr.Substring(18, 8);
                                            } else {
                                                powerValueStr = dataStr.Substring(10, 8);
                                            }
                                        } else {
                                            powerValueStr = dataStr.Substring(18, 8);
                                        }

                                        try {
                                            // The hex text is read as Int32 and divided by 10, so
                                            // "000004D2" (1234) gives 123.4. Text that is not hex
                                            // throws, and the catch skips this reading silently.
                                            double power = Convert.ToInt32(powerValueStr, 16);
                                            power /= 10.0D;

                                            if (isFirstLabel) {
                                                if (int.TryParse(dataL, out bld)) { // 子機ハードウェア異常Pフラグを解析
                                                    dict[id].setBld(bld);
                                                }
                                                isFirstLabel = false;
                                            }

                                            TabCurrentPage.chAndPos cell;
                                            // These readings fill item 4 in kWh, add no graph
                                            // point, and are recorded four columns to the right.
                                            cell.ch = ch; cell.pos = 4; //積算電力
                                            string unitStr = "kWh";
                                            TextChItemText(ch, cell.pos, power.ToString("f1") + unitStr);
                                            Thread flashThread = new Thread(this.flush);
                                            flashThread.Start(cell);
                                            string strID = ",,,,";
                                            if (owner.isRecording) {
                                                this.recordData(thisTime, (key.ToString() + "." + (i + 1).ToString()), strID + power.ToString("f1"));
                                            }
                                        } catch {
                                        }

                                    }

                                }
                            }

                        }
                    }
                }
            }
            // Reapplied after every message, so a fixed-width X window follows secCount and the
            // current time.
            changeAxisX(graphView);
            changeAxisY();
            ThisRefresh();
        }
        #endregion

        #region オプション受信メソッド
        /// <summary>
        /// オプション受信メソッド
        /// </summary> 
        public void receiveFunctionOption(string str) {
        }
        #endregion

        #region 記録データ送信メソッド
        /// <summary>
        /// 記録データ送信メソッド
        /// </summary> 
        private void recordData(DateTime dt, String id, String data) {
            // Appends one CSV line to owner.recordFileDir + owner.recordFileName in code page 932.
            // Any exception while preparing or writing is swallowed, so a failed write loses that
            // line without notice.
            if (owner.isRecording) {
                try {
                    int tmpData;
                    string tmpFileName = owner.recordFileName;
                    // A file name starting with eight digits that look like yyyyMMdd (year above
                    // 2000, month 1 to 12, day 1 to 31) has that prefix replaced by the date of
                    // dt. A new day therefore writes to a new file, and the owner's status label
                    // is updated.
                    if (tmpFileName.Length > 8 &&
                        int.TryParse(tmpFileName.Substring(0, 4), out tmpData) && tmpData > 2000 &&
                        int.TryParse(tmpFileName.Substring(4, 2), out tmpData) && 1 <= tmpData && tmpData <= 12 &&
                        int.TryParse(tmpFileName.Substring(6, 2), out tmpData) && 1 <= tmpData && tmpData <= 31) {
                        string tmpYmd = dt.ToString("yyyyMMdd");
                        tmpFileName = tmpFileName.Remove(0, 8);
                        tmpFileName = tmpYmd + tmpFileName;
                        owner.recordFileName = tmpFileName;
                        owner.setStatusLabelFileName();
                    }
                    StreamWriter sw = new StreamWriter(owner.recordFileDir + owner.recordFileName, true, Encoding.GetEncoding(932));
                    sw.Write(dt.ToString() + "," + id);
                    // The line is time, id, then RECORD_LOOP_COUNT[type] commas, then data. With a
                    // count of 1, id "12.3" and data ",,45.6" it reads "time,12.3,,,45.6". Type 0
                    // also ends with an extra comma.
                    for (int i = 0; i < owner.config.RECORD_LOOP_COUNT[type]; i++) {
                        sw.Write(",");
                    }
                    sw.Write(data);
                    if (type == 0) {
                        sw.Write(",");
                    }
                    sw.Write("\r\n");
                    sw.Close();
                } catch {
                }
            }
        }
        #endregion

        #region marker記号表示
        /// <summary>
        /// Toggles markers and point-value tooltips together. It then replaces the marker on each
        /// plotted curve, keeping per-channel shapes when on.
        /// </summary>
        private void menuItemDisplaySymbol_Click(object sender, EventArgs e) {
            if (isSymbol) {
                isSymbol = false;
                graphView.IsShowPointValues = false; // 値表示OFF
            } else {
                isSymbol = true;
                graphView.IsShowPointValues = true; // 値表示ON
            }
            menuItemDisplaySymbol.Checked = isSymbol;

            SymbolType symbol1, symbol2;
            GraphPane myPane = graphView.GraphPane;
            for (int i = 0; i < 10; i++) {
                if (isSymbol) {
                    symbol1 = symbolCh[i];
                    symbol2 = symbolCh[i];
                } else {
                    symbol1 = SymbolType.None;
                    // Types 4 and 5 keep second-series markers when off, because that series has
                    // no visible line.
                    if (type == 4 || type == 5) {
                        symbol2 = symbolCh[i];
                    } else {
                        symbol2 = SymbolType.None;
                    }
                }

                if (myPane.CurveList.Contains(curve[i])) {
                    curve[i].Symbol = new Symbol(symbol1, owner.config.GRAPH_COLOR_CH[i]);
                    curve[i].Symbol.Size = SYMBOL_SIZE;
                }

                if (myPane.CurveList.Contains(curve2[i])) {
                    curve2[i].Symbol = new Symbol(symbol2, owner.config.GRAPH_COLOR_CH[i]);
                    if (isSymbol) {
                        curve2[i].Symbol.Size = SYMBOL_SIZE;
                    } else {
                        if (type == 4 || type == 5) {
                            curve2[i].Symbol.Size = SYMBOL_SIZE_CURVE2_NONE;
                        } else {
                            curve2[i].Symbol.Size = SYMBOL_SIZE;
                        }
                    }
                    if (type == 4 || type == 5) {
                        curve2[i].Line.IsVisible = false;
                    } else {
                        curve2[i].Line.IsVisible = true;
                    }
                }
            }
            graphView.Refresh();
        }
        #endregion

        #region BLD表示
        /// <summary>
        /// On type 6, each checked channel with a fault value of 1, 2 or 3 gets a coloured BLD
        /// label above its column at x = 181 + ch*90. Any other value draws nothing.
        /// </summary>
        private void TabGraphPage_Paint(object sender, PaintEventArgs e) {
            if (type == 6) {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                int guideX = 0;
                int guideY = 12;

                for (int ch = 0; ch < 10; ch++) {
                    guideX = 181 + (ch * 90);
                    if (checkCh[ch].Checked && !comboCh[ch].Text.Equals("")) {
                        string str;
                        if (type == 6) {
                            str = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
                            if (str.IndexOf(" ") >= 0) {
                                str = str.Substring(0, str.IndexOf(" "));
                            }
                        } else {
                            if (comboCh[ch].Text.IndexOf(" ") >= 0) {
                                str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                            } else {
                                str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                            }
                        }
                        int key = int.Parse(str);
                        if (dict[key].getBld() == 1) {
                            e.Graphics.DrawString("BLD1", this.f, Brushes.Yellow, guideX, guideY);
                        } else if (dict[key].getBld() == 2) {
                            e.Graphics.DrawString("BLD2", this.f, Brushes.HotPink, guideX, guideY);
                        } else if (dict[key].getBld() == 3) {
                            e.Graphics.DrawString("BLD3", this.f, Brushes.Red, guideX, guideY);
                        }
                    }
                }
            }
        }
        #endregion

        #region グラフ拡大状態リセット
        private void menuItemGraphZoomReset_Click(object sender, EventArgs e) {
            // PerformAutoScale recomputes limits from the data, and RestoreScale undoes the pan
            // and zoom steps the user took in VIEW mode.
            graphView.PerformAutoScale();
            graphView.RestoreScale(graphView.GraphPane);
            graphView.Refresh();
        }
        #endregion

        #region ステータスバーセットメソッド
        /// <summary>
        /// ファイル名セットメソッド
        /// </summary>
        public void setFileName(string str) {
            // The recording label shows this text; setTabIcon and checkCh_CheckedChanged decide
            // whether it is visible.
            this.toolStripLabelStatus.Text = str;
        }
        #endregion

        #region スレッドセーフメソッド
        private delegate void TextChItemTextDelegate(int iCh, int iPos, string s);
        /// <summary>
        /// Every marshalling helper follows one pattern: called off the UI thread, it re-posts
        /// itself with BeginInvoke and returns at once. This lets receiveFunctionCurrent and the
        /// flash threads update cells.
        /// </summary>
        private void TextChItemText(int iCh, int iPos, string s) {
            if (this.InvokeRequired) {
                TextChItemTextDelegate deleg = new TextChItemTextDelegate(TextChItemText);
                this.BeginInvoke(deleg, new object[] { iCh, iPos, s });
            } else {
                textChItem[iCh, iPos].Text = s;
            }
        }

        private delegate void TextChItemBackColorDelegate(int iCh, int iPos, System.Drawing.Color c);
        /// <summary>
        /// Used by the flash threads, so each colour change runs on the UI thread in the order it
        /// was posted.
        /// </summary>
        private void TextChItemBackColor(int iCh, int iPos, System.Drawing.Color c) {
            if (this.InvokeRequired) {
                TextChItemBackColorDelegate deleg = new TextChItemBackColorDelegate(TextChItemBackColor);
                this.BeginInvoke(deleg, new object[] { iCh, iPos, c });
            } else {
                textChItem[iCh, iPos].BackColor = c;
            }
        }

        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
        /// <summary>
        /// Fire-and-forget repaint of the given graph, used by changeAxisX and changeAxisY.
        /// </summary>
        private void ZedGraphRefresh(ZedGraphControl zg) {
            if (this.InvokeRequired) {
                ZedGraphRefreshDelegate deleg = new ZedGraphRefreshDelegate(ZedGraphRefresh);
                this.BeginInvoke(deleg, new object[] { zg });
            } else {
                zg.Refresh();
            }
        }

        private delegate string ComboChTextDelegate(int ch);
        /// <summary>
        /// The value-returning helpers pair BeginInvoke with EndInvoke. The calling thread waits
        /// until the UI thread has run the read, then returns its result.
        /// </summary>
        private string ComboChText(int ch) {
            if (this.InvokeRequired) {
                ComboChTextDelegate deleg = new ComboChTextDelegate(ComboChText);
                IAsyncResult result = this.BeginInvoke(deleg, new object[] { ch });
                //戻り値を受け取る場合はEndInvokeを使う
                return (string)this.EndInvoke(result);
            } else {
                return comboCh[ch].Text;
            }
        }

        private delegate void ComboChItemAddDelegate(int i, string item);
        /// <summary>
        /// Appends an item without waiting. It is used when receiveFunctionCurrent registers a new
        /// id.
        /// </summary>
        private void ComboChItemAdd(int i, string item) {
            if (this.InvokeRequired) {
                ComboChItemAddDelegate deleg = new ComboChItemAddDelegate(ComboChItemAdd);
                this.BeginInvoke(deleg, new object[] { i, item });
            } else {
                comboCh[i].Items.Add(item);
            }
        }
        private delegate int ComboChTextIndexOfDelegate(string s, int ch);
        /// <summary>
        /// Returns IndexOf on a channel's combo text, read on the UI thread. contextItemInterval
        /// uses it to find where the id ends.
        /// </summary>
        private int ComboChTextIndexOf(string s, int ch) {
            if (this.InvokeRequired) {
                ComboChTextIndexOfDelegate deleg = new ComboChTextIndexOfDelegate(ComboChTextIndexOf);
                IAsyncResult result = this.BeginInvoke(deleg, new object[] { s, ch });
                //戻り値を受け取る場合はEndInvokeを使う
                return (int)this.EndInvoke(result);
            } else {
                return comboCh[ch].Text.IndexOf(s);
            }
        }
        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        /// <summary>
        /// Substring of a channel's combo text, read on the UI thread. Same range rules as
        /// String.Substring.
        /// </summary>
        private string ComboChTextSubstring(int sIndex, int length, int ch) {
            if (this.InvokeRequired) {
                ComboChTextSubstringDelegate deleg = new ComboChTextSubstringDelegate(ComboChTextSubstring);
                IAsyncResult result = this.BeginInvoke(deleg, new object[] { sIndex, length, ch });
                //戻り値を受け取る場合はEndInvokeを使う
                return (string)this.EndInvoke(result);
            } else {
                return comboCh[ch].Text.Substring(sIndex, length);
            }
        }

        private delegate string ToolStripComboXWidthTextDelegate();
        /// <summary>
        /// Returns the X width combo text, such as "AUTO", "VIEW" or a number, waiting for the UI
        /// thread when called from elsewhere.
        /// </summary>
        private string ToolStripComboXWidthText() {
            if (this.InvokeRequired) {
                ToolStripComboXWidthTextDelegate deleg = new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText);
                // changeAxisX and changeAxisY read combo text through these helpers instead of
                // reading it directly.
                IAsyncResult result = this.BeginInvoke(deleg);
                //戻り値を受け取る場合はEndInvokeを使う
                return (string)this.EndInvoke(result);
            } else {
                return toolStripComboXWidth.Text;
            }
        }

        private delegate string ToolStripComboYHeightTextDelegate();
        /// <summary>
        /// Returns "AUTO", "手動" or "VIEW" from the Y mode combo, read on the UI thread.
        /// </summary>
        private string ToolStripComboYHeightText() {
            if (this.InvokeRequired) {
                ToolStripComboYHeightTextDelegate deleg = new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText);
                IAsyncResult result = this.BeginInvoke(deleg);
                //戻り値を受け取る場合はEndInvokeを使う
                return (string)this.EndInvoke(result);
            } else {
                return toolStripComboYHeight.Text;
            }
        }

        private delegate void ThisRefreshDelegate();
        /// <summary>
        /// Repaints the whole page, which also redraws the type 6 BLD labels drawn in the Paint
        /// handler.
        /// </summary>
        private void ThisRefresh() {
            if (this.InvokeRequired) {
                ThisRefreshDelegate deleg = new ThisRefreshDelegate(ThisRefresh);
                this.BeginInvoke(deleg);
            } else {
                this.Refresh();
            }
        }
        #endregion


        #region 閾値設定メソッド
        public void changeThreshold() {
        }
        #endregion

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// Designer layout. Besides creating controls, it wires the Click, SelectedIndexChanged and
        /// TextChanged handlers for the tool strip, the zoom-reset menu and the Paint handler.
        /// Channel controls are wired later in setControlArray.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabCurrentPage));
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
            this.graphView = new ZedGraph.ZedGraphControl();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownDisplayItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemCurrDispItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCurrDispItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCurrDispItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCurrDispItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboX = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboXWidth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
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
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.labelId = new System.Windows.Forms.Label();
            this.contextMenuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemGraphZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.labelIdCh1 = new System.Windows.Forms.Label();
            this.labelIdCh2 = new System.Windows.Forms.Label();
            this.labelIdCh3 = new System.Windows.Forms.Label();
            this.labelIdCh4 = new System.Windows.Forms.Label();
            this.labelIdCh5 = new System.Windows.Forms.Label();
            this.labelIdCh6 = new System.Windows.Forms.Label();
            this.labelIdCh7 = new System.Windows.Forms.Label();
            this.labelIdCh8 = new System.Windows.Forms.Label();
            this.labelIdCh9 = new System.Windows.Forms.Label();
            this.labelIdCh10 = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.contextMenuGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCh10
            // 
            this.labelCh10.AutoSize = true;
            this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh10.Location = new System.Drawing.Point(956, 9);
            this.labelCh10.Name = "labelCh10";
            this.labelCh10.Size = new System.Drawing.Size(35, 12);
            this.labelCh10.TabIndex = 135;
            this.labelCh10.Text = "Ch10";
            // 
            // labelCh9
            // 
            this.labelCh9.AutoSize = true;
            this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh9.Location = new System.Drawing.Point(866, 9);
            this.labelCh9.Name = "labelCh9";
            this.labelCh9.Size = new System.Drawing.Size(28, 12);
            this.labelCh9.TabIndex = 136;
            this.labelCh9.Text = "Ch9";
            // 
            // labelCh8
            // 
            this.labelCh8.AutoSize = true;
            this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh8.Location = new System.Drawing.Point(776, 9);
            this.labelCh8.Name = "labelCh8";
            this.labelCh8.Size = new System.Drawing.Size(28, 12);
            this.labelCh8.TabIndex = 134;
            this.labelCh8.Text = "Ch8";
            // 
            // labelCh7
            // 
            this.labelCh7.AutoSize = true;
            this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh7.Location = new System.Drawing.Point(686, 9);
            this.labelCh7.Name = "labelCh7";
            this.labelCh7.Size = new System.Drawing.Size(28, 12);
            this.labelCh7.TabIndex = 132;
            this.labelCh7.Text = "Ch7";
            // 
            // labelCh6
            // 
            this.labelCh6.AutoSize = true;
            this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh6.Location = new System.Drawing.Point(596, 9);
            this.labelCh6.Name = "labelCh6";
            this.labelCh6.Size = new System.Drawing.Size(28, 12);
            this.labelCh6.TabIndex = 133;
            this.labelCh6.Text = "Ch6";
            // 
            // labelCh5
            // 
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh5.Location = new System.Drawing.Point(506, 9);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new System.Drawing.Size(28, 12);
            this.labelCh5.TabIndex = 140;
            this.labelCh5.Text = "Ch5";
            // 
            // labelCh4
            // 
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh4.Location = new System.Drawing.Point(416, 9);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new System.Drawing.Size(28, 12);
            this.labelCh4.TabIndex = 141;
            this.labelCh4.Text = "Ch4";
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh3.Location = new System.Drawing.Point(326, 9);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(28, 12);
            this.labelCh3.TabIndex = 139;
            this.labelCh3.Text = "Ch3";
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh2.Location = new System.Drawing.Point(236, 9);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(28, 12);
            this.labelCh2.TabIndex = 137;
            this.labelCh2.Text = "Ch2";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.labelCh1.Location = new System.Drawing.Point(146, 9);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(28, 12);
            this.labelCh1.TabIndex = 138;
            this.labelCh1.Text = "Ch1";
            // 
            // checkCh1
            // 
            this.checkCh1.BackColor = System.Drawing.Color.Transparent;
            this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh1.Location = new System.Drawing.Point(130, 8);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new System.Drawing.Size(20, 16);
            this.checkCh1.TabIndex = 94;
            this.checkCh1.TabStop = false;
            this.checkCh1.UseVisualStyleBackColor = false;
            // 
            // checkCh10
            // 
            this.checkCh10.BackColor = System.Drawing.Color.Transparent;
            this.checkCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh10.Location = new System.Drawing.Point(940, 8);
            this.checkCh10.Name = "checkCh10";
            this.checkCh10.Size = new System.Drawing.Size(20, 16);
            this.checkCh10.TabIndex = 110;
            this.checkCh10.TabStop = false;
            this.checkCh10.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.label3.Location = new System.Drawing.Point(215, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 97;
            // 
            // checkCh2
            // 
            this.checkCh2.BackColor = System.Drawing.Color.Transparent;
            this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh2.Location = new System.Drawing.Point(220, 8);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new System.Drawing.Size(20, 16);
            this.checkCh2.TabIndex = 86;
            this.checkCh2.TabStop = false;
            this.checkCh2.UseVisualStyleBackColor = false;
            // 
            // checkCh3
            // 
            this.checkCh3.BackColor = System.Drawing.Color.Transparent;
            this.checkCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh3.Location = new System.Drawing.Point(310, 8);
            this.checkCh3.Name = "checkCh3";
            this.checkCh3.Size = new System.Drawing.Size(20, 16);
            this.checkCh3.TabIndex = 89;
            this.checkCh3.TabStop = false;
            this.checkCh3.UseVisualStyleBackColor = false;
            // 
            // checkCh4
            // 
            this.checkCh4.BackColor = System.Drawing.Color.Transparent;
            this.checkCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh4.Location = new System.Drawing.Point(400, 8);
            this.checkCh4.Name = "checkCh4";
            this.checkCh4.Size = new System.Drawing.Size(20, 16);
            this.checkCh4.TabIndex = 92;
            this.checkCh4.TabStop = false;
            this.checkCh4.UseVisualStyleBackColor = false;
            // 
            // checkCh5
            // 
            this.checkCh5.BackColor = System.Drawing.Color.Transparent;
            this.checkCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh5.Location = new System.Drawing.Point(490, 8);
            this.checkCh5.Name = "checkCh5";
            this.checkCh5.Size = new System.Drawing.Size(20, 16);
            this.checkCh5.TabIndex = 96;
            this.checkCh5.TabStop = false;
            this.checkCh5.UseVisualStyleBackColor = false;
            // 
            // checkCh6
            // 
            this.checkCh6.BackColor = System.Drawing.Color.Transparent;
            this.checkCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh6.Location = new System.Drawing.Point(580, 8);
            this.checkCh6.Name = "checkCh6";
            this.checkCh6.Size = new System.Drawing.Size(20, 16);
            this.checkCh6.TabIndex = 98;
            this.checkCh6.TabStop = false;
            this.checkCh6.UseVisualStyleBackColor = false;
            // 
            // checkCh7
            // 
            this.checkCh7.BackColor = System.Drawing.Color.Transparent;
            this.checkCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh7.Location = new System.Drawing.Point(670, 8);
            this.checkCh7.Name = "checkCh7";
            this.checkCh7.Size = new System.Drawing.Size(20, 16);
            this.checkCh7.TabIndex = 101;
            this.checkCh7.TabStop = false;
            this.checkCh7.UseVisualStyleBackColor = false;
            // 
            // checkCh8
            // 
            this.checkCh8.BackColor = System.Drawing.Color.Transparent;
            this.checkCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh8.Location = new System.Drawing.Point(760, 8);
            this.checkCh8.Name = "checkCh8";
            this.checkCh8.Size = new System.Drawing.Size(20, 16);
            this.checkCh8.TabIndex = 104;
            this.checkCh8.TabStop = false;
            this.checkCh8.UseVisualStyleBackColor = false;
            // 
            // checkCh9
            // 
            this.checkCh9.BackColor = System.Drawing.Color.Transparent;
            this.checkCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 128);
            this.checkCh9.Location = new System.Drawing.Point(850, 8);
            this.checkCh9.Name = "checkCh9";
            this.checkCh9.Size = new System.Drawing.Size(20, 16);
            this.checkCh9.TabIndex = 107;
            this.checkCh9.TabStop = false;
            this.checkCh9.UseVisualStyleBackColor = false;
            // 
            // comboCh1
            // 
            this.comboCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh1.DropDownWidth = 90;
            this.comboCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh1.FormattingEnabled = true;
            this.comboCh1.Location = new System.Drawing.Point(125, 25);
            this.comboCh1.Name = "comboCh1";
            this.comboCh1.Size = new System.Drawing.Size(90, 20);
            this.comboCh1.TabIndex = 81;
            // 
            // comboCh2
            // 
            this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new System.Drawing.Point(215, 25);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new System.Drawing.Size(90, 20);
            this.comboCh2.TabIndex = 82;
            // 
            // comboCh3
            // 
            this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new System.Drawing.Point(305, 25);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new System.Drawing.Size(90, 20);
            this.comboCh3.TabIndex = 83;
            // 
            // comboCh4
            // 
            this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new System.Drawing.Point(395, 25);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new System.Drawing.Size(90, 20);
            this.comboCh4.TabIndex = 84;
            // 
            // comboCh5
            // 
            this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new System.Drawing.Point(485, 25);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new System.Drawing.Size(90, 20);
            this.comboCh5.TabIndex = 85;
            // 
            // comboCh6
            // 
            this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh6.FormattingEnabled = true;
            this.comboCh6.Location = new System.Drawing.Point(575, 25);
            this.comboCh6.Name = "comboCh6";
            this.comboCh6.Size = new System.Drawing.Size(90, 20);
            this.comboCh6.TabIndex = 87;
            // 
            // comboCh7
            // 
            this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh7.FormattingEnabled = true;
            this.comboCh7.Location = new System.Drawing.Point(665, 25);
            this.comboCh7.Name = "comboCh7";
            this.comboCh7.Size = new System.Drawing.Size(90, 20);
            this.comboCh7.TabIndex = 88;
            // 
            // comboCh8
            // 
            this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh8.FormattingEnabled = true;
            this.comboCh8.Location = new System.Drawing.Point(755, 25);
            this.comboCh8.Name = "comboCh8";
            this.comboCh8.Size = new System.Drawing.Size(90, 20);
            this.comboCh8.TabIndex = 90;
            // 
            // comboCh9
            // 
            this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh9.FormattingEnabled = true;
            this.comboCh9.Location = new System.Drawing.Point(845, 25);
            this.comboCh9.Name = "comboCh9";
            this.comboCh9.Size = new System.Drawing.Size(90, 20);
            this.comboCh9.TabIndex = 91;
            // 
            // comboCh10
            // 
            this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.comboCh10.FormattingEnabled = true;
            this.comboCh10.Location = new System.Drawing.Point(935, 25);
            this.comboCh10.Name = "comboCh10";
            this.comboCh10.Size = new System.Drawing.Size(90, 20);
            this.comboCh10.TabIndex = 93;
            // 
            // graphView
            // 
            this.graphView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.graphView.TabIndex = 142;
            this.graphView.TabStop = false;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownDisplayItem,
            this.toolStripSeparator9,
            this.toolStripLabelConnect,
            this.toolStripSeparator,
            this.toolStripLabel1,
            this.toolStripComboX,
            this.toolStripLabel2,
            this.toolStripComboXWidth,
            this.toolStripSeparator2,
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
            this.toolStripSeparator10,
            this.toolStripLabelStatus});
            this.toolStrip.Location = new System.Drawing.Point(0, 506);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(935, 25);
            this.toolStrip.TabIndex = 143;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripDropDownDisplayItem
            // 
            this.toolStripDropDownDisplayItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownDisplayItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbol,
            this.toolStripSeparator3,
            this.menuItemCurrDispItem1,
            this.menuItemCurrDispItem2,
            this.menuItemCurrDispItem3,
            this.menuItemCurrDispItem4});
            this.toolStripDropDownDisplayItem.Image = (System.Drawing.Image)resources.GetObject("toolStripDropDownDisplayItem.Image");
            this.toolStripDropDownDisplayItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
            this.toolStripDropDownDisplayItem.Size = new System.Drawing.Size(44, 22);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(129, 6);
            // 
            // menuItemCurrDispItem1
            // 
            this.menuItemCurrDispItem1.Name = "menuItemCurrDispItem1";
            this.menuItemCurrDispItem1.Size = new System.Drawing.Size(132, 22);
            this.menuItemCurrDispItem1.Text = "瞬時電流";
            this.menuItemCurrDispItem1.Visible = false;
            // 
            // menuItemCurrDispItem2
            // 
            this.menuItemCurrDispItem2.Name = "menuItemCurrDispItem2";
            this.menuItemCurrDispItem2.Size = new System.Drawing.Size(132, 22);
            this.menuItemCurrDispItem2.Text = "平均電力";
            // 
            // menuItemCurrDispItem3
            // 
            this.menuItemCurrDispItem3.Name = "menuItemCurrDispItem3";
            this.menuItemCurrDispItem3.Size = new System.Drawing.Size(132, 22);
            this.menuItemCurrDispItem3.Text = "瞬時電力";
            this.menuItemCurrDispItem3.Visible = false;
            // 
            // menuItemCurrDispItem4
            // 
            this.menuItemCurrDispItem4.Name = "menuItemCurrDispItem4";
            this.menuItemCurrDispItem4.Size = new System.Drawing.Size(132, 22);
            this.menuItemCurrDispItem4.Text = "積算電力";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            this.toolStripComboMinY.IntegralHeight = false;
            this.toolStripComboMinY.Name = "toolStripComboMinY";
            this.toolStripComboMinY.Size = new System.Drawing.Size(80, 23);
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
            this.toolStripComboMaxY.IntegralHeight = false;
            this.toolStripComboMaxY.Name = "toolStripComboMaxY";
            this.toolStripComboMaxY.Size = new System.Drawing.Size(80, 23);
            this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
            this.toolStripComboMaxY.TextChanged += new System.EventHandler(this.toolStripComboMaxY_TextChanged);
            // 
            // toolStripSeparatorY2
            // 
            this.toolStripSeparatorY2.Name = "toolStripSeparatorY2";
            this.toolStripSeparatorY2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparatorY2.Visible = false;
            // 
            // toolStripLabelMinY2
            // 
            this.toolStripLabelMinY2.Name = "toolStripLabelMinY2";
            this.toolStripLabelMinY2.Size = new System.Drawing.Size(75, 22);
            this.toolStripLabelMinY2.Text = "有効電力min";
            this.toolStripLabelMinY2.Visible = false;
            // 
            // toolStripComboMinY2
            // 
            this.toolStripComboMinY2.AutoSize = false;
            this.toolStripComboMinY2.DropDownHeight = 135;
            this.toolStripComboMinY2.IntegralHeight = false;
            this.toolStripComboMinY2.Name = "toolStripComboMinY2";
            this.toolStripComboMinY2.Size = new System.Drawing.Size(80, 23);
            this.toolStripComboMinY2.ToolTipText = "有効電力Y軸最小値";
            this.toolStripComboMinY2.Visible = false;
            this.toolStripComboMinY2.TextChanged += new System.EventHandler(this.toolStripComboMinY2_TextChanged);
            // 
            // toolStripLabelMaxY2
            // 
            this.toolStripLabelMaxY2.Name = "toolStripLabelMaxY2";
            this.toolStripLabelMaxY2.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabelMaxY2.Text = "max";
            this.toolStripLabelMaxY2.Visible = false;
            // 
            // toolStripComboMaxY2
            // 
            this.toolStripComboMaxY2.AutoSize = false;
            this.toolStripComboMaxY2.DropDownHeight = 135;
            this.toolStripComboMaxY2.IntegralHeight = false;
            this.toolStripComboMaxY2.Name = "toolStripComboMaxY2";
            this.toolStripComboMaxY2.Size = new System.Drawing.Size(80, 23);
            this.toolStripComboMaxY2.ToolTipText = "有効電力Y軸最大値";
            this.toolStripComboMaxY2.Visible = false;
            this.toolStripComboMaxY2.TextChanged += new System.EventHandler(this.toolStripComboMaxY2_TextChanged);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(112, 22);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            this.toolStripLabelStatus.Visible = false;
            // 
            // labelId
            // 
            this.labelId.BackColor = System.Drawing.Color.Transparent;
            this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelId.Location = new System.Drawing.Point(58, 28);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(65, 12);
            this.labelId.TabIndex = 206;
            this.labelId.Text = "ID:";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contextMenuGraph
            // 
            this.contextMenuGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemGraphZoomReset});
            this.contextMenuGraph.Name = "contextMenuGraph";
            this.contextMenuGraph.Size = new System.Drawing.Size(166, 26);
            // 
            // menuItemGraphZoomReset
            // 
            this.menuItemGraphZoomReset.Name = "menuItemGraphZoomReset";
            this.menuItemGraphZoomReset.Size = new System.Drawing.Size(165, 22);
            this.menuItemGraphZoomReset.Text = "拡大表示をリセット";
            this.menuItemGraphZoomReset.Click += new System.EventHandler(this.menuItemGraphZoomReset_Click);
            // 
            // labelIdCh1
            // 
            this.labelIdCh1.AutoEllipsis = true;
            this.labelIdCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh1.Location = new System.Drawing.Point(126, 26);
            this.labelIdCh1.Name = "labelIdCh1";
            this.labelIdCh1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh1.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh1.TabIndex = 207;
            // 
            // labelIdCh2
            // 
            this.labelIdCh2.AutoEllipsis = true;
            this.labelIdCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh2.Location = new System.Drawing.Point(216, 26);
            this.labelIdCh2.Name = "labelIdCh2";
            this.labelIdCh2.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh2.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh2.TabIndex = 207;
            // 
            // labelIdCh3
            // 
            this.labelIdCh3.AutoEllipsis = true;
            this.labelIdCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh3.Location = new System.Drawing.Point(306, 26);
            this.labelIdCh3.Name = "labelIdCh3";
            this.labelIdCh3.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh3.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh3.TabIndex = 207;
            // 
            // labelIdCh4
            // 
            this.labelIdCh4.AutoEllipsis = true;
            this.labelIdCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh4.Location = new System.Drawing.Point(396, 26);
            this.labelIdCh4.Name = "labelIdCh4";
            this.labelIdCh4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh4.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh4.TabIndex = 207;
            // 
            // labelIdCh5
            // 
            this.labelIdCh5.AutoEllipsis = true;
            this.labelIdCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh5.Location = new System.Drawing.Point(486, 26);
            this.labelIdCh5.Name = "labelIdCh5";
            this.labelIdCh5.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh5.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh5.TabIndex = 207;
            // 
            // labelIdCh6
            // 
            this.labelIdCh6.AutoEllipsis = true;
            this.labelIdCh6.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh6.Location = new System.Drawing.Point(576, 26);
            this.labelIdCh6.Name = "labelIdCh6";
            this.labelIdCh6.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh6.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh6.TabIndex = 207;
            // 
            // labelIdCh7
            // 
            this.labelIdCh7.AutoEllipsis = true;
            this.labelIdCh7.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh7.Location = new System.Drawing.Point(666, 26);
            this.labelIdCh7.Name = "labelIdCh7";
            this.labelIdCh7.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh7.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh7.TabIndex = 207;
            // 
            // labelIdCh8
            // 
            this.labelIdCh8.AutoEllipsis = true;
            this.labelIdCh8.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh8.Location = new System.Drawing.Point(756, 26);
            this.labelIdCh8.Name = "labelIdCh8";
            this.labelIdCh8.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh8.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh8.TabIndex = 207;
            // 
            // labelIdCh9
            // 
            this.labelIdCh9.AutoEllipsis = true;
            this.labelIdCh9.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh9.Location = new System.Drawing.Point(846, 26);
            this.labelIdCh9.Name = "labelIdCh9";
            this.labelIdCh9.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh9.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh9.TabIndex = 207;
            // 
            // labelIdCh10
            // 
            this.labelIdCh10.AutoEllipsis = true;
            this.labelIdCh10.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.labelIdCh10.Location = new System.Drawing.Point(936, 26);
            this.labelIdCh10.Name = "labelIdCh10";
            this.labelIdCh10.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh10.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh10.TabIndex = 207;
            // 
            // TabCurrentPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.labelIdCh10);
            this.Controls.Add(this.labelIdCh9);
            this.Controls.Add(this.labelIdCh8);
            this.Controls.Add(this.labelIdCh7);
            this.Controls.Add(this.labelIdCh6);
            this.Controls.Add(this.labelIdCh5);
            this.Controls.Add(this.labelIdCh4);
            this.Controls.Add(this.labelIdCh3);
            this.Controls.Add(this.labelIdCh2);
            this.Controls.Add(this.labelIdCh1);
            this.Controls.Add(this.labelId);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.graphView);
            this.Controls.Add(this.labelCh10);
            this.Controls.Add(this.labelCh9);
            this.Controls.Add(this.labelCh8);
            this.Controls.Add(this.labelCh7);
            this.Controls.Add(this.labelCh6);
            this.Controls.Add(this.labelCh5);
            this.Controls.Add(this.labelCh4);
            this.Controls.Add(this.labelCh3);
            this.Controls.Add(this.labelCh2);
            this.Controls.Add(this.labelCh1);
            this.Controls.Add(this.checkCh1);
            this.Controls.Add(this.checkCh10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkCh2);
            this.Controls.Add(this.checkCh3);
            this.Controls.Add(this.checkCh4);
            this.Controls.Add(this.checkCh5);
            this.Controls.Add(this.checkCh6);
            this.Controls.Add(this.checkCh7);
            this.Controls.Add(this.checkCh8);
            this.Controls.Add(this.checkCh9);
            this.Controls.Add(this.comboCh1);
            this.Controls.Add(this.comboCh2);
            this.Controls.Add(this.comboCh3);
            this.Controls.Add(this.comboCh4);
            this.Controls.Add(this.comboCh5);
            this.Controls.Add(this.comboCh6);
            this.Controls.Add(this.comboCh7);
            this.Controls.Add(this.comboCh8);
            this.Controls.Add(this.comboCh9);
            this.Controls.Add(this.comboCh10);
            this.Name = "TabCurrentPage";
            this.Size = new System.Drawing.Size(935, 531);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabGraphPage_Paint);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuGraph.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container that owns designer components such as contextMenuGraph. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private ZedGraph.ZedGraphControl graphView;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboX;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboXWidth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboYHeight;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMinY;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMinY;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY;
        private System.Windows.Forms.Label labelId;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownDisplayItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemDisplaySymbol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorY2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMinY2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMinY2;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY2;
        private System.Windows.Forms.ContextMenuStrip contextMenuGraph;
        private System.Windows.Forms.ToolStripMenuItem menuItemGraphZoomReset;
        private System.Windows.Forms.Label labelIdCh1;
        private System.Windows.Forms.Label labelIdCh2;
        private System.Windows.Forms.Label labelIdCh3;
        private System.Windows.Forms.Label labelIdCh4;
        private System.Windows.Forms.Label labelIdCh5;
        private System.Windows.Forms.Label labelIdCh6;
        private System.Windows.Forms.Label labelIdCh7;
        private System.Windows.Forms.Label labelIdCh8;
        private System.Windows.Forms.Label labelIdCh9;
        private System.Windows.Forms.Label labelIdCh10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemCurrDispItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItemCurrDispItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItemCurrDispItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItemCurrDispItem4;
        #endregion

    }

}
