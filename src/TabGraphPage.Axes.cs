/*
 * Builds and maintains the ZedGraph chart of a tab page that plots up to ten channels. Each
 * channel is a row of controls (check box, combo, labels and eight text boxes) tied to one primary
 * curve and, for some tab types, a second curve. The constructor styles the pane through
 * initGraph, fills the Y-range combos and sets combo indexes whose change handlers recompute the
 * axes. changeAxisX and changeAxisY derive the visible ranges from the X unit in unitX, the width
 * and height combos, and the owner's elapsed count or start date. Menu handlers toggle display
 * flags kept in the owner's options, and mouse-enter handlers highlight the hovered row's curve.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace NodeMonitor
{
    public partial class TabGraphPage : UserControl
    {
        public CONFIG config = new CONFIG();
        private Font f = new Font("MS UI Gothic", 9, FontStyle.Bold);

        /// <summary>
        /// Loaded from a path relative to the working directory when the control is constructed;
        /// Image.FromFile throws FileNotFoundException if the file is absent, so construction fails
        /// with it.
        /// </summary>
        private Image imageRecord = Image.FromFile("RecordHS.png");
        /// <summary>
        /// Index of the selected entry in toolStripComboX and the X unit used everywhere else. 3
        /// selects a date axis; 1 and 2 divide the elapsed count by 60 and 3600; any other index
        /// plots the raw count. The default of 3 is the index the constructor selects.
        /// </summary>
        private int unitX = 3;

        /// <summary>
        /// Series data keyed by the numeric id parsed from a channel combo's text; the mouse-enter
        /// handler reads dict[id], which throws KeyNotFoundException when no entry exists for that
        /// id.
        /// </summary>
        private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();
        /// <summary>
        /// Same keying as dict but feeds the second-series curves in curve2, which types 4 and 5
        /// plot against the Y2 axis.
        /// </summary>
        private Dictionary<int, NodeClass> dict2 = new Dictionary<int, NodeClass>();
        /// <summary>
        /// One slot per channel row (0 to 9). A slot is replaced by a new LineItem whenever its
        /// curve is rebuilt, so code must test pane.CurveList.Contains(curve[j]) rather than keep
        /// an older reference.
        /// </summary>
        private LineItem[] curve = new LineItem[10];
        private LineItem[] curve2 = new LineItem[10];
        private PointPairList listThreshold = new PointPairList();
        /// <summary>
        /// Eight text boxes per channel row; every one of them is matched as a hover sender in
        /// textIdCh_MouseEnter, and column 1 also drives the second-curve highlight.
        /// </summary>
        private TextBox[,] textChItem = new TextBox[10, 8];
        private Label[] labelItem = new Label[8];
        private Label[] labelCh = new Label[10];

        private ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemInterval = new ToolStripMenuItem[10];
        private ToolStripMenuItem[] contextItemCo2Height = new ToolStripMenuItem[10];
        private ToolStripSeparator[] contextItemSeparator = new ToolStripSeparator[10];
        private ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
        private ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
        private ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
        private ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];

        /// <summary>
        /// Sized to the index ranges the click handlers scan: power items 1 to 7, human items 2 to
        /// 3, wind items 1 to 2.
        /// </summary>
        private ToolStripMenuItem[] menuDisplayPowItem = new ToolStripMenuItem[8];
        private ToolStripMenuItem[] menuDisplayHumanItem = new ToolStripMenuItem[4];
        private ToolStripMenuItem[] menuDisplayWindItem = new ToolStripMenuItem[3];
        private ComboBox[] comboCh = new ComboBox[10];
        private CheckBox[] checkCh = new CheckBox[10];
        private Label[] textIdCh = new Label[10];

        private ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];
        /// <summary>
        /// Colour for every part of the Y2 axis, so it reads apart from the primary axis drawn in
        /// the theme colour.
        /// </summary>
        Color themeColor2 = Color.FromArgb(195, 205, 220);

        /// <summary>
        /// When false, primary curves are redrawn without markers. Second curves of types 4 and 5
        /// keep their markers regardless, because their line is hidden.
        /// </summary>
        private bool isSymbol = true;
        /// <summary>
        /// Marker shape per channel, reapplied whenever a curve is rebuilt on hover.
        /// </summary>
        SymbolType[] symbolCh = new SymbolType[10];
        #region 初期化

        /// <summary>
        /// owner, type and option are assigned before anything else because initGraph and the combo
        /// handlers read owner.config, owner.option and type.
        /// </summary>
        public TabGraphPage(MainForm o, int tabType, OptionClass op)
        {
            owner = o;
            type = tabType;
            option = op;
            InitializeComponent();
            // Runs before initGraph and before the SelectedIndex assignments because the X combo
            // handler reads checkCh, which this call is expected to fill.
            setControlArray();
            this.initGraph(this.graphView);
            // Setting SelectedIndex raises SelectedIndexChanged, so if the handlers below are
            // attached they already run here and compute the first axis ranges.
            this.toolStripComboYHeight.SelectedIndex = 0;
            this.toolStripComboXWidth.SelectedIndex = 0;
            // Selecting index 3 (unitX's default) makes toolStripComboX_SelectedIndexChanged set
            // up the date axis and the X-axis title.
            this.toolStripComboX.SelectedIndex = unitX;
            // Fills all four range combos with the same ten preset strings for this tab type from
            // STR_ARRAY_Y[type, 0..9].
            for (int i = 0; i < 10; i++)
            {
                toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[type,i]);
                toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[type, i]);
                toolStripComboMinY2.Items.Add(owner.config.STR_ARRAY_Y[type, i]);
                toolStripComboMaxY2.Items.Add(owner.config.STR_ARRAY_Y[type, i]);
            }
            // Text is set directly from the saved options, so a stored value need not match any of
            // the preset items.
            this.toolStripComboMinY.Text = owner.option.minY[type];
            this.toolStripComboMaxY.Text = owner.option.maxY[type];
            this.toolStripComboMinY2.Text = owner.option.minY2;
            this.toolStripComboMaxY2.Text = owner.option.maxY2;
            this.toolStripLabelStatus.Image = imageRecord;
            // One option form per kind is created per page and kept for reuse.
            optionCo2View = new OptionCo2Form(option);
            optionPowerView = new OptionPowerForm(option, type);
            demoMonitorView = new DemoMonitorForm(option);
        }

        public void setConnectString(string strConnect)
        {
            toolStripLabelConnect.Text = strConnect;
        }

        /// <summary>
        /// Picks the owner's tab image from two facts: whether any channel check box is ticked and
        /// whether the owner is recording. Ticked and recording gives image 1 and shows the record
        /// label; ticked but idle gives image 2; nothing ticked gives -1 and hides the label.
        /// </summary>
        public void setTabIcon()
        {
            bool isChecked = false;
            // Stops at the first ticked channel; a single ticked row is enough to count the page
            // as active.
            for (int i = 0; i < 10; i++)
            {
                if (checkCh[i].Checked)
                {
                    isChecked = true;
                    break;
                }
            }
            if (isChecked)
            {
                if (owner.isRecording)
                {
                    owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], 1);
                    toolStripLabelStatus.Visible = true;
                }
                else
                {
                    owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], 2);
                    toolStripLabelStatus.Visible = false;
                }
            }
            else
            {
                owner.setTabImage(config.TAB_PAGE_NAME_ARRAY[type], -1);
                toolStripLabelStatus.Visible = false;
            }
        }

        /// <summary>
        /// Changing the X unit changes the point coordinates, so each ticked channel's curve is
        /// removed and added again to rebuild it in the new unit.
        /// </summary>
        private void toolStripComboX_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            unitX = toolStripComboX.SelectedIndex;
            GraphPane pane = graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (checkCh[i].Checked)
                {
                    graphRemove(i, pane, false);
                    graphAdd(i, pane);
                }
            }
            // A VIEW selection on either axis is put back to entry 0. This raises those combos'
            // own handlers and leaves the ranges to changeAxisX and changeAxisY rather than to the
            // previous pan or zoom state.
            if (toolStripComboXWidth.Text == "VIEW")
            {
                toolStripComboXWidth.SelectedIndex = 0;
            }
            if (toolStripComboYHeight.Text == "VIEW")
            {
                toolStripComboYHeight.SelectedIndex = 0;
            }
            // Sets the X title for the new unit before the ranges are recomputed and the graph is
            // redrawn.
            changeComboMaxX(graphView);
            changeAxisX(graphView);
            changeAxisY();
            graphView.AxisChange();
            graphView.Refresh();
        }

        private void toolStripComboXWidth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            changeAxisX(graphView);
            graphView.Focus();
        }

        /// <summary>
        /// The 手動 entry shows the min/max range boxes; the Y2 boxes appear only for types 4 and 5,
        /// which are the only types that set up a second Y axis. Any other entry hides all of them.
        /// </summary>
        private void toolStripComboYHeight_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (toolStripComboYHeight.Text == "手動")
            {
                toolStripLabelMinY.Visible = true;
                toolStripLabelMaxY.Visible = true;
                toolStripComboMinY.Visible = true;
                toolStripComboMaxY.Visible = true;
                if (type == 4 || type == 5)
                {
                    toolStripLabelMinY2.Visible = true;
                    toolStripLabelMaxY2.Visible = true;
                    toolStripComboMinY2.Visible = true;
                    toolStripComboMaxY2.Visible = true;
                    toolStripSeparatorY2.Visible = true;
                }
            }
            else
            {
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
            changeAxisY();
            graphView.Focus();
        }

        /// <summary>
        /// Sets the X range from the width combo. VIEW hands the axis to mouse pan and zoom and
        /// returns without touching the scale; AUTO starts at the origin (or the start date) with
        /// an automatic maximum; a number gives a window of that width ending at the current time
        /// or count.
        /// </summary>
        private void changeAxisX(ZedGraphControl graph)
        {
            GraphPane pane = graph.GraphPane;
            if (ToolStripComboXWidthText() == "VIEW")
            {
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                this.graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = contextMenuGraph;
                return;
            }
            graph.IsEnableHPan = false;
            graph.IsEnableHZoom = false;
            // Wheel zoom and the graph context menu are shared with the Y axis, so they are
            // switched off only when the Y combo is not also in VIEW; changeAxisY keeps the same
            // rule.
            if (ToolStripComboYHeightText() != "VIEW")
            {
                this.graphView.IsEnableWheelZoom = false;
                this.graphView.ContextMenuStrip = null;
            }
            // Date mode: XDate values count days, so a width in hours is divided by 24.
            if (unitX == 3)
            {
                pane.XAxis.Type = AxisType.Date;
                pane.XAxis.Scale.FontSpec.Angle = 0;
                pane.XAxis.Scale.Format = "MMM/dd HH:mm";
                if (ToolStripComboXWidthText() == "AUTO")
                {
                    pane.XAxis.Scale.Min = new XDate(owner.startDate);
                    pane.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    // Example: width "6" gives minT = now - 0.25. If that falls before the owner's
                    // start date, the window is moved forward to start there and run for 6 hours,
                    // so nothing before the start is shown.
                    XDate max = new XDate(System.DateTime.Now);
                    double maxT = max;
                    // double.Parse throws FormatException if the width text is not a number; only
                    // VIEW and AUTO are handled as words.
                    double minT = maxT - double.Parse(ToolStripComboXWidthText()) / 24;
                    double lastT = new XDate(owner.startDate);
                    if (minT < lastT) {
                        minT = lastT;
                        maxT = lastT + double.Parse(ToolStripComboXWidthText()) / 24;
                    }
                    pane.XAxis.Scale.Min = minT;
                    pane.XAxis.Scale.Max = maxT;
                }
            }
            else
            {
                pane.XAxis.Type = AxisType.Linear;
                pane.XAxis.Scale.FontSpec.Angle = 0;
                pane.XAxis.Scale.Format = "";
                if (ToolStripComboXWidthText() == "AUTO")
                {
                    pane.XAxis.Scale.Min = 0;
                    pane.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    double maxT;
                    double minT;
                    // Example for index 1 with a count of 125: 125 / 60 = 2, remainder 5 > 0, so
                    // maxT = 3. With width 10, minT = -7, which is clamped to 0 with maxT = 10. A
                    // full window is shown from the origin until enough data exists to scroll.
                    if (unitX == 1)
                    {
                        maxT = owner.secCount / 60L;
                        if (owner.secCount % 60L > 0L)
                        {
                            maxT++;
                        }
                        minT = maxT - int.Parse(ToolStripComboXWidthText());
                        if (minT < 0)
                        {
                            minT = 0;
                            maxT = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    else if (unitX == 2)
                    {
                        // Same rounding up and clamping as above, with 3600 as the divisor.
                        maxT = owner.secCount / 3600L;
                        if (owner.secCount % 3600L > 0L)
                        {
                            maxT++;
                        }
                        minT = maxT - int.Parse(ToolStripComboXWidthText());
                        if (minT < 0)
                        {
                            minT = 0;
                            maxT = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    else
                    {
                        // Raw-count unit: the window ends at the current count, with the same
                        // clamp to start at 0 when the count is below the width.
                        maxT = owner.secCount;
                        minT = owner.secCount - int.Parse(ToolStripComboXWidthText());
                        if (minT < 0)
                        {
                            minT = 0;
                            maxT = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    pane.XAxis.Scale.Min = minT;
                    pane.XAxis.Scale.Max = maxT;
                }
            }
            graph.AxisChange();
            ZedGraphRefresh(graph);
        }

        /// <summary>
        /// Sets the Y range from the height combo. VIEW enables vertical pan and zoom and returns;
        /// AUTO makes both Y axes automatic; 手動 applies the saved limits.
        /// </summary>
        private void changeAxisY()
        {
            GraphPane pane = graphView.GraphPane;
            if (ToolStripComboYHeightText() == "VIEW")
            {
                graphView.IsEnableVPan = true;
                graphView.IsEnableVZoom = true;
                this.graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = contextMenuGraph;
                return;
            }
            graphView.IsEnableVPan = false;
            graphView.IsEnableVZoom = false;
            // Mirrors changeAxisX: wheel zoom and the context menu stay on while the X axis is in
            // VIEW.
            if (ToolStripComboXWidthText() != "VIEW")
            {
                this.graphView.IsEnableWheelZoom = false;
                this.graphView.ContextMenuStrip = null;
            }
            if (ToolStripComboYHeightText() == "AUTO")
            {
                pane.YAxis.Scale.MinAuto = true;
                pane.YAxis.Scale.MaxAuto = true;
                pane.Y2Axis.Scale.MinAuto = true;
                pane.Y2Axis.Scale.MaxAuto = true;
            }
            else if (ToolStripComboYHeightText() == "手動")
            {
                int minY;
                int maxY;
                // Both limits must parse as integers before either is applied. If one fails, the
                // axis keeps its current scale, which may still be automatic.
                if (int.TryParse(owner.option.minY[type], out minY) && int.TryParse(owner.option.maxY[type], out maxY))
                {
                    pane.YAxis.Scale.Min = minY;
                    pane.YAxis.Scale.Max = maxY;
                }
                // The Y2 limits are applied only for the two types that set up a Y2 axis in
                // initGraph.
                if (type == 4 || type == 5)
                {
                    int minY2;
                    int maxY2;
                    if (int.TryParse(owner.option.minY2, out minY2) && int.TryParse(owner.option.maxY2, out maxY2))
                    {
                        pane.Y2Axis.Scale.Min = minY2;
                        pane.Y2Axis.Scale.Max = maxY2;
                    }
                }
            }
            graphView.AxisChange();
            ZedGraphRefresh(graphView);
        }

        /// <summary>
        /// One-time styling of the pane: theme colours for both axes and grids, hidden title and
        /// legend, automatic ranges with X starting at 0, and no minor Y tics. Types 4 and 5 also
        /// get a separately coloured Y2 axis.
        /// </summary>
        private void initGraph(ZedGraphControl graph)
        {
            GraphPane pane = graph.GraphPane;
            pane.YAxis.Title.Text = owner.config.GRAPH_YAXIS_TITLE[type];
            pane.Title.IsVisible = false;

            pane.YAxis.Title.FontSpec.IsAntiAlias = true;
            pane.YAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            pane.YAxis.Scale.FontSpec.IsAntiAlias = true;
            pane.YAxis.Title.IsVisible = true;

            pane.XAxis.Title.FontSpec.IsAntiAlias = true;
            pane.XAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            pane.XAxis.Scale.FontSpec.IsAntiAlias = true;
            pane.XAxis.Title.IsVisible = true;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.MinorGrid.IsVisible = false;
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.MinorGrid.IsVisible = false;
            pane.YAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            pane.XAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            pane.YAxis.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MinorGrid.IsVisible = false;
            pane.YAxis.MajorGrid.IsZeroLine = false;
            pane.Legend.IsVisible = false;
            pane.Chart.Fill = new Fill(owner.config.GRAPH_FILL_COLOR);
            pane.XAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            pane.XAxis.MajorTic.Color = owner.config.THEME_COLOR;
            pane.XAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            pane.XAxis.MinorTic.Color = owner.config.THEME_COLOR;
            pane.Chart.Border.Color = owner.config.THEME_COLOR;
            pane.YAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            pane.YAxis.MajorTic.Color = owner.config.THEME_COLOR;
            pane.YAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            pane.YAxis.MinorTic.Color = owner.config.THEME_COLOR;
            pane.Fill.Color = owner.config.GRAPH_FILL_COLOR;
            // IsShowPointValues is set twice; the later assignment, true, is the one that takes
            // effect.
            graph.IsShowPointValues = false;
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.Scale.MaxAuto = true;
            pane.YAxis.Scale.MinAuto = true;
            pane.YAxis.Scale.MaxAuto = true;
            pane.YAxis.MinorTic.Size = 0;
            graph.IsShowPointValues = true;
            if (type == 4 || type == 5)
            {
                pane.Y2Axis.Title.Text = "有効電力〔kW〕";
                pane.Y2Axis.Title.FontSpec.IsAntiAlias = true;
                pane.Y2Axis.Scale.FontSpec.IsAntiAlias = true;
                pane.Y2Axis.MinorGrid.IsVisible = false;
                pane.Y2Axis.MajorGrid.IsZeroLine = false;
                pane.Y2Axis.MajorGrid.Color = themeColor2;
                pane.Y2Axis.MajorTic.Color = themeColor2;
                pane.Y2Axis.MinorGrid.Color = themeColor2;
                pane.Y2Axis.MinorTic.Color = themeColor2;
                pane.Y2Axis.Title.FontSpec.FontColor = themeColor2;
                pane.Y2Axis.Scale.FontSpec.FontColor = themeColor2;
                pane.Y2Axis.Scale.MinAuto = true;
                pane.Y2Axis.Scale.MaxAuto = true;
                pane.Y2Axis.MinorTic.Size = 0;
                pane.Y2Axis.MajorGrid.IsVisible = false;
                // Initial Y2 visibility follows display flag 1, read from isItemPowDisplay for
                // type 4 and from isItemPowDisplay2 for type 5; menuDisplayPowItem_Click later
                // toggles the same flag and the same axis.
                if (type == 4)
                {
                        if (owner.option.isItemPowDisplay[1])
                        {
                            pane.Y2Axis.Title.IsVisible = true;
                            pane.Y2Axis.IsVisible = true;
                        }
                        else
                        {
                            pane.Y2Axis.Title.IsVisible = false;
                            pane.Y2Axis.IsVisible = false;
                        }
                }
                if (type == 5)
                {
                        if (owner.option.isItemPowDisplay2[1])
                        {
                            pane.Y2Axis.Title.IsVisible = true;
                            pane.Y2Axis.IsVisible = true;
                        }
                        else
                        {
                            pane.Y2Axis.Title.IsVisible = false;
                            pane.Y2Axis.IsVisible = false;
                        }
                }

            }
            // Keeps font sizes fixed instead of letting ZedGraph scale them with the control's
            // size.
            pane.IsFontsScaled = false;
            graph.AxisChange();
        }

        /// <summary>
        /// Only updates the X-axis title from the unit index; the range itself is set in
        /// changeAxisX.
        /// </summary>
        private void changeComboMaxX(ZedGraphControl graph)
        {
            GraphPane pane = graph.GraphPane;
            pane.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
        }

        #endregion

        /// <summary>
        /// 表示項目が選択された時の処理.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuDisplayPowItem_Click(object sender, System.EventArgs e)
        {
            // Type 4 keeps its flags in isItemPowDisplay and type 5 in isItemPowDisplay2;
            // otherwise the two branches are the same. Index 0 of the menu array is never matched.
            if (type == 4)
            {
                for (int i = 1; i < 8; i++)
                {
                    if (menuDisplayPowItem[i].Equals(sender))
                    {
                        menuDisplayPowItem[i].Checked = !menuDisplayPowItem[i].Checked;
                        owner.option.isItemPowDisplay[i] = menuDisplayPowItem[i].Checked;
                        // Item 1 also controls the Y2 axis and its curves. Turning it on re-adds a
                        // second curve for every ticked row whose combo is not empty; turning it
                        // off removes them all.
                        if (i == 1)
                        {
                            GraphPane pane = graphView.GraphPane;
                            if (owner.option.isItemPowDisplay[1])
                            {
                                pane.Y2Axis.Title.IsVisible = true;
                                pane.Y2Axis.IsVisible = true;
                                for (int j = 0; j < 10; j++)
                                {
                                    if (checkCh[j].Checked && !comboCh[j].Text.Equals(""))
                                    {
                                        graph2Add(j, pane);
                                    }
                                }
                            }
                            else
                            {
                                pane.Y2Axis.Title.IsVisible = false;
                                pane.Y2Axis.IsVisible = false;
                                graph2RemoveAll();
                            }
                        }
                    }
                }
                // Runs after the scan whether or not a matching item was found.
                refreshItem();
            }
            if (type == 5)
            {
                for (int i = 1; i < 8; i++)
                {
                    if (menuDisplayPowItem[i].Equals(sender))
                    {
                        menuDisplayPowItem[i].Checked = !menuDisplayPowItem[i].Checked;
                        owner.option.isItemPowDisplay2[i] = menuDisplayPowItem[i].Checked;
                        if (i == 1)
                        {
                            GraphPane pane = graphView.GraphPane;
                            if (owner.option.isItemPowDisplay2[1])
                            {
                                pane.Y2Axis.Title.IsVisible = true;
                                pane.Y2Axis.IsVisible = true;
                                for (int j = 0; j < 10; j++)
                                {
                                    if (checkCh[j].Checked && !comboCh[j].Text.Equals(""))
                                    {
                                        graph2Add(j, pane);
                                    }
                                }
                            }
                            else
                            {
                                pane.Y2Axis.Title.IsVisible = false;
                                pane.Y2Axis.IsVisible = false;
                                graph2RemoveAll();
                            }
                        }
                    }
                }
                refreshItem();
            }
        }

        /// <summary>
        /// 表示項目が選択された時の処理.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuDisplayHumanItem_Click(object sender, System.EventArgs e)
        {
            // Only items 2 and 3 are matched; the flags go to isItemHumanDisplay2 at the same
            // indexes.
            for (int i = 2; i < 4; i++)
            {
                if (menuDisplayHumanItem[i].Equals(sender))
                {
                    menuDisplayHumanItem[i].Checked = !menuDisplayHumanItem[i].Checked;
                    owner.option.isItemHumanDisplay2[i] = menuDisplayHumanItem[i].Checked;
                }
            }
            refreshItem();
        }

        /// <summary>
        /// 表示項目が選択された時の処理.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuDisplayWindItem_Click(object sender, System.EventArgs e)
        {
            // Only items 1 and 2 are matched; the flags go to isItemWindDisplay at the same
            // indexes.
            for (int i = 1; i < 3; i++)
            {
                if (menuDisplayWindItem[i].Equals(sender))
                {
                    menuDisplayWindItem[i].Checked = !menuDisplayWindItem[i].Checked;
                    owner.option.isItemWindDisplay[i] = menuDisplayWindItem[i].Checked;
                }
            }
            refreshItem();
        }

        /// <summary>
        /// Shared hover handler for all controls of a channel row. The hovered row's curve is
        /// widened to 4 with anti-aliasing. Every other row with a non-empty combo has its curve
        /// rebuilt at width 1, so a highlight left by an earlier hover is cleared.
        /// </summary>
        private void textIdCh_MouseEnter(object sender, System.EventArgs e)
        {
            GraphPane pane = graphView.GraphPane;
            for (int j = 0; j < 10; j++)
            {
                if (!comboCh[j].Text.Equals(""))
                {
                    // The sender is matched against the check box, id label, channel label and all
                    // eight item text boxes of row j.
                    if (checkCh[j].Equals(sender) || textIdCh[j].Equals(sender) || labelCh[j].Equals(sender) || textChItem[j, 0].Equals(sender) || textChItem[j, 1].Equals(sender) || textChItem[j, 2].Equals(sender) || textChItem[j, 3].Equals(sender) || textChItem[j, 4].Equals(sender) || textChItem[j, 5].Equals(sender) || textChItem[j, 6].Equals(sender) || textChItem[j, 7].Equals(sender))
                    {
                        if (pane.CurveList.Contains(curve[j]))
                        {
                            curve[j].Line.IsAntiAlias = true;
                            curve[j].Line.Width = 4;
                        }
                    }
                    else
                    {
                        string idText = null;
                        // Id parsing for types 4, 5, 9 and 6: remove the first '.' and cut at the
                        // first space, so "12.3 abc" becomes "123". That text must contain a '.',
                        // or Remove gets index -1 and throws.
                        if (type == 4 || type == 5 || type == 9 || type == 6)
                        {
                            idText = comboCh[j].Text.Remove(comboCh[j].Text.IndexOf("."), 1);
                            if (idText.IndexOf(" ") >= 0)
                            {
                                idText = idText.Substring(0, idText.IndexOf(" "));
                            }
                        }
                        else
                        {
                            // Other types cut at the first space, or at the first ':' when there
                            // is no space, so "15:abc" gives "15". Text with neither character
                            // makes Substring throw.
                            if (comboCh[j].Text.IndexOf(" ") >= 0)
                            {
                                idText = comboCh[j].Text.Substring(0, comboCh[j].Text.IndexOf(" "));
                            }
                            else
                            {
                                idText = comboCh[j].Text.Substring(0, comboCh[j].Text.IndexOf(":"));
                            }
                        }
                        // The id is parsed even when the row's curve is not on the pane, so a
                        // combo text with a non-numeric prefix throws FormatException here.
                        int id = int.Parse(idText);
                        SymbolType symbolType = SymbolType.None;
                        if (isSymbol)
                        {
                            symbolType = symbolCh[j];
                        }
                        else
                        {
                            symbolType = SymbolType.None;
                        }
                        // Only a curve already on the pane is rebuilt: it is removed and replaced
                        // by a new curve from dict[id] in the current X unit, with the row's
                        // colour, marker shape, width 1 and marker size 6.
                        if (pane.CurveList.Contains(curve[j]))
                        {
                            pane.CurveList.Remove(curve[j]);
                            curve[j] = pane.AddCurve("Ch" + (j + 1), dict[id].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[j], symbolType);
                            curve[j].Line.Width = 1;
                            curve[j].Symbol.Size = 6;
                        }
                    }
                }
            }
            graphView.Refresh();
        }

        /// <summary>
        /// Clears the highlight on every primary curve on the pane, whichever row the mouse left.
        /// </summary>
        private void textIdCh_MouseLeave(object sender, System.EventArgs e)
        {
            GraphPane pane = graphView.GraphPane;
            for (int j = 0; j < 10; j++)
            {
                if (pane.CurveList.Contains(curve[j]))
                {
                    curve[j].Line.IsAntiAlias = false;
                    curve[j].Line.Width = 1;
                }
            }
            graphView.Refresh();
        }

        /// <summary>
        /// Same scheme as textIdCh_MouseEnter, but for the second curves: only item text box 1
        /// triggers the highlight, and the data comes from dict2.
        /// </summary>
        private void textIdCh1_MouseEnter(object sender, System.EventArgs e)
        {
            GraphPane pane = graphView.GraphPane;
            for (int j = 0; j < 10; j++)
            {
                if (!comboCh[j].Text.Equals(""))
                {
                    // Highlighting also makes the line visible. For types 4 and 5 the line is
                    // otherwise hidden, so hovering reveals the joined line of that series.
                    if (textChItem[j, 1].Equals(sender))
                    {
                        if (pane.CurveList.Contains(curve2[j]))
                        {
                            curve2[j].Line.IsAntiAlias = true;
                            curve2[j].Line.Width = 4;
                            curve2[j].Line.IsVisible = true;
                        }
                    }
                    else
                    {
                        string idText = null;
                        if (type == 4 || type == 5 || type == 9 || type == 6)
                        {
                            idText = comboCh[j].Text.Remove(comboCh[j].Text.IndexOf("."), 1);
                            if (idText.IndexOf(" ") >= 0)
                            {
                                idText = idText.Substring(0, idText.IndexOf(" "));
                            }
                        }
                        else
                        {
                            if (comboCh[j].Text.IndexOf(" ") >= 0)
                            {
                                idText = comboCh[j].Text.Substring(0, comboCh[j].Text.IndexOf(" "));
                            }
                            else
                            {
                                idText = comboCh[j].Text.Substring(0, comboCh[j].Text.IndexOf(":"));
                            }
                        }
                        int id = int.Parse(idText);
                        SymbolType symbolType = SymbolType.None;
                        if (isSymbol)
                        {
                            symbolType = symbolCh[j];
                        }
                        else
                        {
                            // Types 4 and 5 keep their markers even with isSymbol off; with the
                            // line hidden, a curve without markers would draw nothing.
                            if (type == 4 || type == 5)
                            {
                                symbolType = symbolCh[j];
                            }
                            else
                            {
                                symbolType = SymbolType.None;
                            }
                        }
                        if (pane.CurveList.Contains(curve2[j]))
                        {
                            pane.CurveList.Remove(curve2[j]);
                            curve2[j] = pane.AddCurve("Ch" + (j + 1), dict2[id].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[j], symbolType);
                            curve2[j].Line.Width = 1;
                            curve2[j].Symbol.Size = 6;

                            // Rebuilt second curves of types 4 and 5 are drawn against the Y2 axis
                            // as markers only, matching how they look after textIdCh1_MouseLeave.
                            if (type == 4 || type == 5)
                            {
                                curve2[j].IsY2Axis = true;
                                curve2[j].Line.IsVisible = false;
                            }
                            else
                            {
                                curve2[j].Line.IsVisible = true;
                            }
                        }
                    }
                }
            }
            graphView.Refresh();
        }

        /// <summary>
        /// Restores width 1 without anti-aliasing on every second curve on the pane, and hides the
        /// line again for types 4 and 5.
        /// </summary>
        private void textIdCh1_MouseLeave(object sender, System.EventArgs e)
        {
            GraphPane pane = graphView.GraphPane;
            for (int j = 0; j < 10; j++)
            {
                if (pane.CurveList.Contains(curve2[j]))
                {
                    curve2[j].Line.IsAntiAlias = false;
                    curve2[j].Line.Width = 1;
                    if (type == 4 || type == 5)
                    {
                        curve2[j].Line.IsVisible = false;
                    }
                }
            }
            graphView.Refresh();
        }

        /// <summary>
        /// A left click on a channel label toggles that row's check box, so the label works as a
        /// larger click target. Other buttons are ignored.
        /// </summary>
        private void labelCh_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button.Equals(System.Windows.Forms.MouseButtons.Left))
            {
                for (int j = 0; j < 10; j++)
                {
                    if (labelCh[j].Equals(sender))
                    {
                        checkCh[j].Checked = !checkCh[j].Checked;
                    }
                }
            }
        }
    }
}
