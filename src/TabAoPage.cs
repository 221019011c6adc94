/*
 * Plots up to ten AO channels on a ZedGraph chart and lets the user send an output value to each
 * one. receiveFunction parses each incoming message and registers new node.channel ids in dict and
 * dictIdList, adding them to every slot's combo list. While the owner is running, it also pushes
 * the decoded value into the NodeClass series, the slot's value box and, when recording, a CSV
 * line. Ticking a slot's check box locks its combo, adds a curve built from dict and enables its
 * output group; unticking undoes this and may clear the node's data. The toolbar combos drive
 * changeAxisX and changeAxisY, which read owner state such as secCount, startDate and the option
 * min/max strings. setControlArray must run before any handler, because every handler reaches its
 * controls through the index arrays it fills.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using System.Drawing;
using System.Xml.Serialization;

namespace NodeMonitor
{
    public partial class TabAoPage : UserControl
    {
        /// <summary>
        /// Main form supplying config, options, timing state (secCount, startDate, isRunning,
        /// isRecording, isQuit), the tab icon and sendCommand. It is set in the constructor before
        /// setControlArray and initGraph, both of which read owner.config.
        /// </summary>
        private MainForm owner;

        /// <summary>
        /// Bold font shared by the value text boxes and by the BLD markers drawn in the Paint
        /// handler.
        /// </summary>
        private Font f = new Font("MS UI Gothic", 9, FontStyle.Bold);
        /// <summary>
        /// Loaded from a path relative to the process working directory when the control is built;
        /// Image.FromFile throws if the file is absent there. It is shown on the status label while
        /// recording.
        /// </summary>
        private Image imageRecord = Image.FromFile("RecordHS.png");

        /// <summary>
        /// Boxed as the single object argument of the thread that runs flush; flush reads only ch,
        /// and receiveFunction always sets pos to 0.
        /// </summary>
        public struct chAndPos
        {
            public int ch;
            public int pos;
        }

        public CONFIG config = new CONFIG();

        /// <summary>
        /// Read-only boxes holding each slot's latest value plus unit. Index 0..9 is slot Ch1..Ch10
        /// here and in every parallel array below.
        /// </summary>
        private TextBox[] textChItem = new TextBox[10];
        /// <summary>
        /// groupOut[i] contains textBoxOut[i], btnOut[i] and labelUnit[i]. It is enabled only while
        /// slot i is checked.
        /// </summary>
        private GroupBox[] groupOut = new GroupBox[10];
        private TextBox[] textBoxOut = new TextBox[10];
        private Button[] btnOut = new Button[10];
        private Label[] labelUnit = new Label[10];

        private Label[] labelCh = new Label[10];
        private ComboBox[] comboCh = new ComboBox[10];
        private CheckBox[] checkCh = new CheckBox[10];
        /// <summary>
        /// Labels drawn over each combo while its slot is checked, showing the combo text after its
        /// first space, or the whole text when there is no space.
        /// </summary>
        private Label[] textIdCh = new Label[10];
        /// <summary>
        /// Index into toolStripComboX: 0 sec, 1 min, 2 hour, 3 clock time (時刻). It is also passed
        /// to NodeClass.getPointPair and indexes GRAPH_XAXIS_TITLE. Starting at 3 makes the
        /// constructor select clock time.
        /// </summary>
        private int unitX = 3;

        /// <summary>
        /// Keyed by key*10 + channel, where channel is 1 or 2; for example, node 12 channel 2 gives
        /// 122. A NodeClass is created on the first message for that id and holds its points, unit
        /// and BLD value.
        /// </summary>
        private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        /// <summary>
        /// Same ids mapped to combo display text, "node.ch" plus an optional label. Because it is
        /// sorted by id, rebuilding combo items from it yields id order.
        /// </summary>
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();

        /// <summary>
        /// Curve last built for each slot. Entries stay set after removal from the pane, so code
        /// checks gp.CurveList.Contains before using them.
        /// </summary>
        private LineItem[] curve = new LineItem[10];

        /// <summary>
        /// One menu per slot, attached to the combo and the ID label: sort, select first ten,
        /// reset.
        /// </summary>
        private ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
        private ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
        private ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
        private ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];

        /// <summary>
        /// One menu per slot on the value box, holding the read-value item; it is cancelled for
        /// unchecked slots.
        /// </summary>
        private ContextMenuStrip[] contextMenuRead = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemReadValue = new ToolStripMenuItem[10];

        /// <summary>
        /// One menu per slot on the check box and channel label, holding the check-all item.
        /// </summary>
        private ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];

        private Color themeColor2 = Color.FromArgb(195, 205, 220);
        /// <summary>
        /// Toggled by the marker menu item. When false, curves are built with SymbolType.None and
        /// point-value tooltips are off.
        /// </summary>
        private bool isSymbol = true;
        /// <summary>
        /// Marker shape per slot; Ch6..Ch10 repeat the five shapes of Ch1..Ch5.
        /// </summary>
        private ZedGraph.SymbolType[] symbolCh = new ZedGraph.SymbolType[10];

        private const int SYMBOL_SIZE = 6;

        public TabAoPage(MainForm o)
        {
            // Must come first, since every later step touches designer controls.
            InitializeComponent();
            owner = o;
            // Runs after owner is assigned because it reads owner.config.DISSELECT_COLOR.
            setControlArray();
            initGraph(graphView);
            // Setting SelectedIndex raises the SelectedIndexChanged handlers, which already call
            // changeAxisY, changeAxisX and loop over checkCh. That is why owner, the arrays and
            // the graph are prepared before this point.
            toolStripComboYHeight.SelectedIndex = 0;
            toolStripComboXWidth.SelectedIndex = 0;
            toolStripComboX.SelectedIndex = unitX;
            for (int i = 0; i < 10; ++i)
            {
                // Both preset lists get the same ten strings, taken from row CONFIG.TAB_AO of
                // STR_ARRAY_Y.
                toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_AO, i]);
                toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_AO, i]);
            }
            // Setting Text raises the TextChanged handlers, which write the value back to
            // owner.option and call changeAxisY when it parses.
            toolStripComboMinY.Text = owner.option.minY[CONFIG.TAB_AO];
            toolStripComboMaxY.Text = owner.option.maxY[CONFIG.TAB_AO];
            toolStripLabelStatus.Image = imageRecord;
        }

        public void setConnectString(string strConnect)
        {
            toolStripLabelConnect.Text = strConnect;
        }

        /// <summary>
        /// Text shown beside the record image while the status label is visible.
        /// </summary>
        public void setFileName(string str)
        {
            toolStripLabelStatus.Text = str;
        }

        /// <summary>
        /// Picks the tab image: -1 when no slot is checked, 1 when any slot is checked and
        /// recording is on, 2 when checked but not recording. The status label is visible only in
        /// the recording case. checkCh_CheckedChanged applies the same rule inline.
        /// </summary>
        public void setTabIcon()
        {
            bool isNull = true;

            for (int i = 0; i < 10; ++i)
            {
                if (checkCh[i].Checked)
                {
                    isNull = false;
                    break;
                }
            }
            if (isNull)
            {
                owner.setTabImage("AO", -1);
                toolStripLabelStatus.Visible = false;
            }
            else
            {
                if (owner.isRecording)
                {
                    owner.setTabImage("AO", 1);
                    toolStripLabelStatus.Visible = true;
                }
                else
                {
                    owner.setTabImage("AO", 2);
                    toolStripLabelStatus.Visible = false;
                }
            }
        }

        private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Curves are rebuilt because getPointPair returns X values in the chosen unit. Only
            // checked slots are re-added, and passing false to graphRemove keeps each node's data.
            unitX = this.toolStripComboX.SelectedIndex;
            GraphPane gp = graphView.GraphPane;
            for (int i = 0; i < 10; ++i)
            {
                if (checkCh[i].Checked)
                {
                    graphRemove(i, gp, false);
                    graphAdd(i, gp);
                }
            }
            // VIEW modes are reset to index 0 (AUTO). Changing SelectedIndex re-enters the width
            // and height handlers, which recompute the axes before the explicit calls below run.
            if (this.toolStripComboXWidth.Text == "VIEW")
            {
                this.toolStripComboXWidth.SelectedIndex = 0;
            }
            if (this.toolStripComboYHeight.Text == "VIEW")
            {
                this.toolStripComboYHeight.SelectedIndex = 0;
            }
            changeComboMaxX(graphView);
            changeAxisX(graphView);
            changeAxisY();
            graphView.AxisChange();
            this.graphView.Refresh();
        }

        private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the X range for the new width, then moves keyboard focus from the toolbar
            // combo to the chart.
            changeAxisX(graphView);
            this.graphView.Focus();
        }

        private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 手動 (manual) shows the min/max labels and combos; AUTO and VIEW hide them.
            // changeAxisY then applies the chosen mode.
            if (this.toolStripComboYHeight.Text == "手動")
            {
                this.toolStripLabelMinY.Visible = true;
                this.toolStripLabelMaxY.Visible = true;
                this.toolStripComboMinY.Visible = true;
                this.toolStripComboMaxY.Visible = true;
            }
            else
            {
                this.toolStripLabelMinY.Visible = false;
                this.toolStripLabelMaxY.Visible = false;
                this.toolStripComboMinY.Visible = false;
                this.toolStripComboMaxY.Visible = false;
            }
            changeAxisY();
            this.graphView.Focus();
        }

        /// <summary>
        /// In VIEW mode this only enables horizontal pan and zoom, wheel zoom and the reset menu,
        /// then returns, leaving the scale to the user. Otherwise it disables horizontal pan and
        /// zoom. Wheel zoom and the menu are shared with changeAxisY, so they are switched off only
        /// when the Y mode is not VIEW either. AUTO fixes the minimum and lets the maximum float. A
        /// number N shows the last N units ending now, shifted so the window never starts before
        /// zero or before startDate.
        /// </summary>
        private void changeAxisX(ZedGraphControl graph)
        {
            GraphPane gp = graph.GraphPane;
            if (this.ToolStripComboXWidthText() == "VIEW")
            {
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                this.graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = contextMenuGraph;
                return;
            }
            else
            {
                graph.IsEnableHPan = false;
                graph.IsEnableHZoom = false;
                if (!(ToolStripComboYHeightText() == "VIEW"))
                {
                    this.graphView.IsEnableWheelZoom = false;
                    this.graphView.ContextMenuStrip = null;
                }
            }
            double x, xMin;
            if (unitX == 3)
            {            // X Axis is 時刻
                // Clock-time axis: XDate values are days, so the width is read as hours and
                // divided by 24. A width of 24 shows the last day.
                gp.XAxis.Type = AxisType.Date;
                gp.XAxis.Scale.FontSpec.Angle = 0;
                gp.XAxis.Scale.Format = "MMM/dd HH:mm";
                if (ToolStripComboXWidthText() == "AUTO")
                {
                    // AUTO starts the axis at the session start date.
                    gp.XAxis.Scale.Min = new XDate(owner.startDate);
                    gp.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    XDate thisTime = new XDate(DateTime.Now);
                    x = (double)thisTime;
                    xMin = (double)thisTime - (double.Parse(this.ToolStripComboXWidthText()) / 24);
                    XDate startTime = new XDate(owner.startDate);
                    // If less than the width has elapsed since startDate, the window becomes
                    // startDate to startDate + width. For example, a run of 2 hours with width 5
                    // spans start to start + 5 h.
                    if (xMin < (double)startTime)
                    {
                        xMin = (double)startTime;
                        x = (double)startTime + (double.Parse(this.ToolStripComboXWidthText()) / 24);
                    }
                    gp.XAxis.Scale.Min = xMin;
                    gp.XAxis.Scale.Max = x;
                }
            }
            else
            {         // X Axis is NOT 時刻
                // Numeric axis: the X values are elapsed counts in the unit chosen by unitX.
                gp.XAxis.Type = AxisType.Linear;
                gp.XAxis.Scale.FontSpec.Angle = 0;
                gp.XAxis.Scale.Format = "";
                if (ToolStripComboXWidthText() == "AUTO")
                {
                    gp.XAxis.Scale.Min = 0;
                    gp.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    // Minutes: x is secCount rounded up to whole minutes. For example, 125 s gives
                    // 125/60 = 2, plus 1 for the remainder, so 3. With width 5 that makes xMin -2,
                    // which is clamped so the window becomes 0..5.
                    if (unitX == 1)
                    {
                        x = (double)(owner.secCount / 60);
                        if (owner.secCount % 60 > 0)
                        {
                            ++x;
                        }
                        xMin = x - int.Parse(this.ToolStripComboXWidthText());
                        if (xMin < 0)
                        {
                            xMin = 0;
                            x = int.Parse(this.ToolStripComboXWidthText());
                        }
                    }
                    else if (unitX == 2)
                    {
                        // Hours, rounded up the same way: 7300 s gives 2, plus 1 for the 100 s
                        // remainder, so 3.
                        x = (double)(owner.secCount / 60 / 60);
                        if (owner.secCount % 3600 > 0)
                        {
                            ++x;
                        }
                        xMin = x - int.Parse(this.ToolStripComboXWidthText());
                        if (xMin < 0)
                        {
                            xMin = 0;
                            x = int.Parse(this.ToolStripComboXWidthText());
                        }
                    }
                    else
                    {
                        // Seconds, no rounding. For example, secCount 90 with width 60 gives
                        // 30..90, while secCount 40 with width 60 is clamped to 0..60.
                        x = (double)( owner.secCount);
                        xMin = (double)owner.secCount - int.Parse(this.ToolStripComboXWidthText());
                        if (xMin < 0)
                        {
                            xMin = 0;
                            x = int.Parse(this.ToolStripComboXWidthText());
                        }
                    }
                    gp.XAxis.Scale.Min = xMin;
                    gp.XAxis.Scale.Max = x;
                }
            }
            // Recomputes tick layout for the new range, then repaints through the marshalling
            // helper.
            graph.AxisChange();
            ZedGraphRefresh(graph);
        }

        /// <summary>
        /// Manual limits come from owner.option rather than the combos, so the TextChanged handlers
        /// store the value before calling this. A Y pair applies only when both strings parse;
        /// otherwise the previous scale stays. Y2 uses separate pickup option strings. The VIEW and
        /// wheel-zoom handling mirrors changeAxisX.
        /// </summary>
        private void changeAxisY()
        {
            GraphPane gp = graphView.GraphPane;

            if (ToolStripComboYHeightText() == "VIEW")
            {
                graphView.IsEnableVPan = true;
                graphView.IsEnableVZoom = true;
                graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = contextMenuGraph;
                return;
            }
            else
            {
                graphView.IsEnableVPan = false;
                graphView.IsEnableVZoom = false;
                if (!(ToolStripComboXWidthText() == "VIEW"))
                {
                    this.graphView.IsEnableWheelZoom = false;
                    this.graphView.ContextMenuStrip = null;
                }
            }
            if (ToolStripComboYHeightText() == "AUTO")
            {
                gp.YAxis.Scale.MinAuto = true;
                gp.YAxis.Scale.MaxAuto = true;
                gp.Y2Axis.Scale.MinAuto = true;
                gp.Y2Axis.Scale.MaxAuto = true;
            }
            else if (ToolStripComboYHeightText() == "手動")
            {
                double y, yMin;
                if (double.TryParse(owner.option.minY[CONFIG.TAB_AO], out yMin) && double.TryParse(owner.option.maxY[CONFIG.TAB_AO], out y))
                {
                    gp.YAxis.Scale.Min = yMin;
                    gp.YAxis.Scale.Max = y;
                }
                double y2, y2Min;
                if (double.TryParse(owner.option.minY2pickup, out y2Min) && double.TryParse(owner.option.maxY2pickup, out y2))
                {
                    gp.Y2Axis.Scale.Min = y2Min;
                    gp.Y2Axis.Scale.Max = y2;
                }
            }
            graphView.AxisChange();
            ZedGraphRefresh(graphView);
        }
        /// <summary>
        /// Sets only the X-axis title from GRAPH_XAXIS_TITLE[unitX]; changeAxisX sets the range.
        /// </summary>
        private void changeComboMaxX(ZedGraphControl graph)
        {
            GraphPane gp = graph.GraphPane;
            gp.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
        }

        /// <summary>
        /// Handler for the ID labels and value boxes. The hovered slot's curve is drawn antialiased
        /// at width 4. Every other slot with a node whose curve is in the pane is removed and
        /// re-added from fresh getPointPair data at width 1, which moves it to the end of
        /// CurveList.
        /// </summary>
        private void textIdCh_MouseEnter(object sender, EventArgs e)
        {
            GraphPane gp = graphView.GraphPane;
            for (int i = 0; i < 10; ++i)
            {
                if (!comboCh[i].Text.Equals(""))
                {
                    if (checkCh[i].Equals(sender) || textIdCh[i].Equals(sender) || labelCh[i].Equals(sender) || textChItem[i].Equals(sender))
                    {
                        if (gp.CurveList.Contains(curve[i]))
                        {
                            curve[i].Line.IsAntiAlias = true;
                            curve[i].Line.Width = 4;
                        }
                    }
                    else
                    {
                        // The id is parsed by removing the first dot and cutting at the first
                        // space, so "12.2 label" becomes "122". This matches the dict key built by
                        // receiveFunction.
                        string strNode = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                        if (strNode.IndexOf(" ") >= 0)
                        {
                            strNode = strNode.Substring(0, strNode.IndexOf(" "));
                        }
                        int id = int.Parse(strNode);
                        ZedGraph.SymbolType symbol;
                        if (isSymbol)
                        {
                            symbol = symbolCh[i];
                        }
                        else
                        {
                            symbol = ZedGraph.SymbolType.None;
                        }
                        if (gp.CurveList.Contains(curve[i]))
                        {
                            gp.CurveList.Remove(curve[i]);
                            curve[i] = gp.AddCurve("Ch" + (i + 1).ToString(), dict[id].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[i], symbol);
                            curve[i].Line.Width = 1;
                            curve[i].Symbol.Size = SYMBOL_SIZE;
                        }
                    }
                }
            }
            this.graphView.Refresh();
        }

        private void textIdCh_MouseLeave(object sender, EventArgs e)
        {
            GraphPane gp = graphView.GraphPane;
            for (int i = 0; i < 10; ++i)
            {
                // Every curve in the pane returns to width 1 without antialiasing, whichever
                // control was left.
                if (gp.CurveList.Contains(curve[i]))
                {
                    curve[i].Line.IsAntiAlias = false;
                    curve[i].Line.Width = 1;
                }
            }
            this.graphView.Refresh();
        }

        private void labelCh_MouseDown(object sender, MouseEventArgs e)
        {
            // A left click on a channel label toggles its check box, which raises
            // checkCh_CheckedChanged.
            if (e.Button.Equals(MouseButtons.Left))
            {
                for (int i = 0; i < 10; ++i)
                {
                    if (labelCh[i].Equals(sender))
                    {
                        checkCh[i].Checked = !checkCh[i].Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Handles only the slot matching sender, but counts checked state over all ten slots to
        /// choose the tab icon.
        /// </summary>
        private void checkCh_CheckedChanged(object sender, EventArgs e)
        {
            bool isNull = true;
            GraphPane gp = graphView.GraphPane;
            CheckBox c = (CheckBox)sender;
            for (int i = 0; i < 10; ++i)
            {
                if (checkCh[i].Equals(c))
                {
                    if (checkCh[i].Checked)
                    {
                        if (!comboCh[i].Text.Equals(""))
                        {
                            // graphAdd returns the node id, so the unit label can be read from the
                            // same NodeClass.
                            int id = graphAdd(i, gp);
                            labelCh[i].ForeColor = owner.config.GRAPH_COLOR_CH[i];
                            comboCh[i].Enabled = false;
                            groupOut[i].Enabled = true;
                            if (comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                textIdCh[i].Text = comboCh[i].Text;
                            }
                            textIdCh[i].Visible = true;
                            LabelSetText(labelUnit[i], dict[id].getUnit());
                        }
                        else
                        {
                            // Checking a slot with no node selected is undone at once. Setting
                            // Checked back to false re-enters this handler through the unchecked
                            // branch, where the empty combo text skips the data clear.
                            checkCh[i].Checked = false;
                        }
                    }
                    else
                    {
                        // Called while this slot is already unchecked, so graphRemove does not
                        // count this slot as a remaining user of the node.
                        graphRemove(i, gp, true);
                        labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                        comboCh[i].Enabled = true;
                        textIdCh[i].Visible = false;
                        TextChItemText(i, "");
                        TextBoxSetText(textBoxOut[i], "");
                        LabelSetText(labelUnit[i], "");
                        groupOut[i].Enabled = false;
                    }
                }
                if (checkCh[i].Checked)
                {
                    isNull = false;
                }
            }
            graphView.AxisChange();
            this.graphView.Refresh();
            // Repaints the control so the Paint handler redraws BLD markers for the new set of
            // checked slots.
            this.ThisRefresh();

            if (isNull)
            {
                owner.setTabImage("AO", -1);
                toolStripLabelStatus.Visible = false;
            }
            else
            {
                if (owner.isRecording)
                {
                    owner.setTabImage("AO", 1);
                    toolStripLabelStatus.Visible = true;
                }
                else
                {
                    owner.setTabImage("AO", 2);
                    toolStripLabelStatus.Visible = false;
                }
            }
        }

        /// <summary>
        /// Parses the id as textIdCh_MouseEnter does and builds a curve named ChN from the node's
        /// points for the current unitX. It stores the curve in curve[ch] and returns the id.
        /// </summary>
        private int graphAdd(int ch, GraphPane graphPane)
        {
            string strNodeChId = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
            if (strNodeChId.IndexOf(" ") >= 0)
            {
                strNodeChId = strNodeChId.Substring(0, strNodeChId.IndexOf(" "));
            }
            int id = int.Parse(strNodeChId);
            ZedGraph.SymbolType symbol;
            if (isSymbol)
            {
                symbol = symbolCh[ch];
            }
            else
            {
                symbol = ZedGraph.SymbolType.None;
            }
            curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict[id].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol);
            curve[ch].Line.Width = 1;
            curve[ch].Symbol.Size = SYMBOL_SIZE;
            return id;
        }

        /// <summary>
        /// Removes the slot's curve if present. When graphClear is true, it clears the node's
        /// points unless another checked slot still shows the same combo text. For example, with
        /// Ch1 and Ch3 both on "12.1", unchecking Ch1 keeps the data and later unchecking Ch3
        /// clears it.
        /// </summary>
        private void graphRemove(int ch, GraphPane graphPane, bool graphClear)
        {
            string strTemp;
            string strChange = comboCh[ch].Text;
            if (graphPane.CurveList.Contains(curve[ch]))
            {
                graphPane.CurveList.Remove(curve[ch]);
            }
            if (graphClear && (!comboCh[ch].Text.Equals("")))
            {
                strTemp = comboCh[ch].Text.Remove(comboCh[ch].Text.IndexOf("."), 1);
                if (strTemp.IndexOf(" ") >= 0)
                {
                    strTemp = strTemp.Substring(0, strTemp.IndexOf(" "));
                }
                int id = int.Parse(strTemp);
                bool isChange = true;
                for (int i = 0; i < 10; ++i)
                {
                    if (checkCh[i].Checked && !comboCh[i].Text.Equals(""))
                    {
                        if (strChange.Equals(comboCh[i].Text))
                        {
                            isChange = false;
                            break;
                        }
                    }
                }
                if (isChange)
                {
                    dict[id].clear();
                }
            }
        }

        /// <summary>
        /// Clears the points of every known node but keeps dict entries, combo lists and curves,
        /// then recomputes both axes.
        /// </summary>
        public void graphRemoveAll()
        {
            Dictionary<int, NodeClass>.KeyCollection keyColl = dict.Keys;
            for (int i = 0; i < keyColl.Count; ++i)
            {
                dict[System.Linq.Enumerable.ElementAt(keyColl,i)].clear();
            }
            this.changeAxisY();
            this.changeAxisX(graphView);
            this.graphView.Refresh();
        }

        public void valueClearAll()
        {
            for (int i = 0; i < 10; ++i)
            {
                // Sets Text directly, so it is meant for UI-thread callers.
                this.textChItem[i].Text = "";
            }
            this.ThisRefresh();
        }

        /// <summary>
        /// Runs on its own thread started by receiveFunction. It tints the slot's value box for
        /// owner.option.flashTime milliseconds, then restores the Window colour, posting both
        /// colour changes through BeginInvoke. isQuit is checked again after the sleep, since
        /// quitting may have begun meanwhile.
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
            chAndPos ch = (chAndPos)o;
            int i = ch.ch;
            this.TextChItemBackColor(i, SystemColors.GradientInactiveCaption);
            Thread.Sleep(int.Parse(owner.option.flashTime));
            if (owner.isQuit)
            {
                return;
            }
            this.TextChItemBackColor(i, SystemColors.Window);
        }

        /// <summary>
        /// Started from btnOut_Click when the entered output value is rejected; it shows salmon for
        /// 300 ms, then Window, using the same threading pattern as flush.
        /// </summary>
        public void flushOutValue(object o)
        {
            if (owner.isQuit)
            {
                return;
            }
            TextBox tb = (TextBox)o;
            this.TextBoxBackColor(tb, Color.Salmon);
            Thread.Sleep(300);
            if (owner.isQuit)
            {
                return;
            }
            this.TextBoxBackColor(tb, SystemColors.Window);
        }

        /// <summary>
        /// Each entry's display text is rebuilt as receiveFunction makes it: "node.ch", followed by
        /// its label when one is known. Every slot's list is then refilled, and the previous choice
        /// is put back only when its prefix, with the dot removed, parses as an int key.
        /// </summary>
        public void refreshIdLabel()
        {
            SortedDictionary<int, string>.KeyCollection keyColl;

            keyColl = dictIdList.Keys;
            for (int i = 0; i < keyColl.Count; ++i)
            {
                int id = System.Linq.Enumerable.ElementAt(keyColl, i);
                if (owner.dictIdLabelPowerOrPulse.ContainsKey(id))
                {
                    // Example: id 122 becomes "12.2", followed by a space and the label when
                    // dictIdLabelPowerOrPulse has one.
                    dictIdList[id] = (id / 10).ToString() + "." + (id % 10).ToString() + " " + owner.dictIdLabelPowerOrPulse[id];
                }
                else
                {
                    dictIdList[id] = (id / 10).ToString() + "." + (id % 10).ToString();
                }
            }
            for (int i = 0; i < 10; ++i)
            {
                bool isSelect = false;
                // The old choice is reduced to its numeric id: cut at the first space, otherwise
                // at the first colon, then drop dots. For example, "12.2 label" gives "122".
                string strConv = comboCh[i].Text;
                if (!strConv.Equals(""))
                {
                    isSelect = true;
                    if (strConv.IndexOf(" ") >= 0)
                    {
                        strConv = strConv.Substring(0, strConv.IndexOf(" "));
                    }
                    else if (strConv.IndexOf(":") >= 0)
                    {
                        strConv = strConv.Substring(0, strConv.IndexOf(":"));
                    }
                    strConv = strConv.Replace(".", "");
                }
                // Clearing the items drops the selection, which is why the text was read first.
                comboCh[i].Items.Clear();
                foreach (int itemKey in dictIdList.Keys)
                {
                    comboCh[i].Items.Add(dictIdList[itemKey]);
                }
                int convId;
                if (isSelect && int.TryParse(strConv, out convId))
                {
                    // On a DropDownList combo, setting Text selects the item with that text.
                    comboCh[i].Text = dictIdList[convId];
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

        /// <summary>
        /// Colours axes, grids and fills from owner.config and hides the title and legend. It
        /// starts X at 0 with an automatic maximum and automatic Y. IsFontsScaled is false so text
        /// size does not follow the control size. IsShowPointValues ends true, matching the initial
        /// isSymbol.
        /// </summary>
        private void initGraph(ZedGraphControl graph)
        {
            GraphPane gp = graph.GraphPane;

            gp.YAxis.Title.Text = "AO値";
            gp.Title.IsVisible = false;
            gp.YAxis.Title.FontSpec.IsAntiAlias = true;
            gp.YAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            gp.YAxis.Scale.FontSpec.IsAntiAlias = true;
            gp.YAxis.Title.IsVisible = true;

            gp.XAxis.Title.FontSpec.IsAntiAlias = true;
            gp.XAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            gp.XAxis.Scale.FontSpec.IsAntiAlias = true;
            gp.XAxis.Title.IsVisible = true;

            gp.XAxis.MajorGrid.IsVisible = true;
            gp.XAxis.MinorGrid.IsVisible = false;
            gp.XAxis.Scale.Min = 0;
            gp.XAxis.MinorGrid.IsVisible = false;
            gp.YAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            gp.XAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;

            gp.YAxis.IsVisible = true;
            gp.YAxis.MajorGrid.IsVisible = true;
            gp.YAxis.MinorGrid.IsVisible = false;
            gp.YAxis.MajorGrid.IsZeroLine = false;

            gp.Legend.IsVisible = false;
            gp.Chart.Fill = new Fill(owner.config.GRAPH_FILL_COLOR);
            gp.XAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            gp.XAxis.MajorTic.Color = owner.config.THEME_COLOR;
            gp.XAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            gp.XAxis.MinorTic.Color = owner.config.THEME_COLOR;
            gp.Chart.Border.Color = owner.config.THEME_COLOR;
            gp.YAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            gp.YAxis.MajorTic.Color = owner.config.THEME_COLOR;
            gp.YAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            gp.YAxis.MinorTic.Color = owner.config.THEME_COLOR;
            gp.Fill.Color = owner.config.GRAPH_FILL_COLOR;

            graph.IsShowPointValues = false;
            gp.XAxis.Scale.Min = 0;
            gp.XAxis.Scale.MaxAuto = true;
            gp.YAxis.Scale.MinAuto = true;
            gp.YAxis.Scale.MaxAuto = true;
            gp.YAxis.MinorTic.Size = 0;
            graph.IsShowPointValues = true;
            gp.IsFontsScaled = false;
            graph.AxisChange();
        }

        /// <summary>
        /// Fills each unchecked slot, in order, with the next combo index, walking the shared list
        /// from 0, that no checked slot already uses. index2 advances after each assignment, so two
        /// unchecked slots do not receive the same item. For example, with Ch1 checked on item 0,
        /// Ch2 gets 1 and Ch3 gets 2. Once index2 reaches comboCh[0]'s item count, the remaining
        /// slots keep their selection. Exceptions are swallowed.
        /// </summary>
        private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e)
        {
            int notChecked, index;
            bool indexTaken;
            int end = comboCh[0].Items.Count;
            int index2 = 0;
            try
            {
                for (index = 0; index < 10; ++index)
                {
                    if (!checkCh[index].Checked)
                    {
                        for (; end > index2; ++index2)
                        {
                            indexTaken = false;
                            for (notChecked = 0; notChecked < 10; ++notChecked)
                            {
                                if (checkCh[notChecked].Checked && (comboCh[notChecked].SelectedIndex == index2))
                                {
                                    indexTaken = true;
                                }
                            }
                            if (!indexTaken)
                            {
                                break;
                            }
                        }
                        if (end > index2)
                        {
                            comboCh[index].SelectedIndex = index2;
                        }
                        ++index2;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties every combo list, dict and dictIdList, so nodes reappear only as new messages
        /// arrive. contextMenu_Opening enables this item only when no slot is checked; graphAdd and
        /// Paint look up checked slots in dict.
        /// </summary>
        private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e)
        {
            int i;

            for (i = 0; i < 10; ++i)
            {
                comboCh[i].Items.Clear();
            }
            dict.Clear();
            dictIdList.Clear();
            for (i = 0; i < 10; ++i)
            {
                TextChItemText(i, "");
            }
        }

        private void contextItemCheckAll_MouseDown(object sender, MouseEventArgs e)
        {
            // Each slot changed here raises checkCh_CheckedChanged individually. Slots with no
            // node selected are skipped.
            for (int i = 0; i < 10; ++i)
            {
                if (!checkCh[i].Checked && !comboCh[i].Text.Equals(""))
                {
                    checkCh[i].Checked = true;
                }
            }
            checkCh[0].Focus();
        }

        /// <summary>
        /// Enables the reset item in the opening slot's menu only when all ten check boxes are
        /// clear.
        /// </summary>
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            for (int i = 0; i < 10; ++i)
            {
                if (contextMenu[i].Equals(sender))
                {
                    bool isChecked = true;
                    for (int j = 0; j < 10; ++j)
                    {
                        if (checkCh[j].Checked)
                        {
                            isChecked = false;
                        }
                    }
                    if (isChecked)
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

        /// <summary>
        /// Rebuilds each slot's items from dictIdList, whose keys are sorted. Entries that
        /// receiveFunction added in arrival order therefore end up in id order, and the saved text
        /// reselects the same entry. Exceptions are swallowed.
        /// </summary>
        private void contextItemSort_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                for (int i = 0; i < 10; ++i)
                {
                    string tempText = comboCh[i].Text;
                    comboCh[i].Items.Clear();
                    foreach (int itemKey in dictIdList.Keys)
                    {
                        comboCh[i].Items.Add(dictIdList[itemKey]);
                    }
                    comboCh[i].Text = tempText;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only integer text is stored for the minimum, whereas the maximum accepts any double.
        /// Empty or unparsable entries leave owner.option and the axis unchanged.
        /// </summary>
        private void toolStripComboMinY_TextChanged(object sender, EventArgs e)
        {
            if (!this.toolStripComboMinY.Text.Equals(""))
            {
                int tempMinY;
                String strMinYt = this.toolStripComboMinY.Text;
                if (int.TryParse(strMinYt, out tempMinY))
                {
                    owner.option.minY[CONFIG.TAB_AO] = this.toolStripComboMinY.Text;
                    this.changeAxisY();
                }
            }
        }

        private void toolStripComboMaxY_TextChanged(object sender, EventArgs e)
        {
            if (!this.toolStripComboMaxY.Text.Equals(""))
            {
                double tempMaxY;
                String strMaxYt = this.toolStripComboMaxY.Text;
                if (double.TryParse(strMaxYt, out tempMaxY))
                {
                    owner.option.maxY[CONFIG.TAB_AO] = this.toolStripComboMaxY.Text;
                    this.changeAxisY();
                }
            }
        }

        /// <summary>
        /// Maps the numbered designer controls into the index arrays and wires shared handlers that
        /// find their slot by comparing sender. It builds the three per-slot context menus and
        /// disables every output group until its slot is checked.
        /// </summary>
        private void setControlArray()
        {
            this.symbolCh[0] = ZedGraph.SymbolType.Diamond;
            this.symbolCh[1] = ZedGraph.SymbolType.Circle;
            this.symbolCh[2] = ZedGraph.SymbolType.Square;
            this.symbolCh[3] = ZedGraph.SymbolType.Star;
            this.symbolCh[4] = ZedGraph.SymbolType.Triangle;
            this.symbolCh[5] = ZedGraph.SymbolType.Diamond;
            this.symbolCh[6] = ZedGraph.SymbolType.Circle;
            this.symbolCh[7] = ZedGraph.SymbolType.Square;
            this.symbolCh[8] = ZedGraph.SymbolType.Star;
            this.symbolCh[9] = ZedGraph.SymbolType.Triangle;
            this.labelCh[0] = this.labelCh1;
            this.labelCh[1] = this.labelCh2;
            this.labelCh[2] = this.labelCh3;
            this.labelCh[3] = this.labelCh4;
            this.labelCh[4] = this.labelCh5;
            this.labelCh[5] = this.labelCh6;
            this.labelCh[6] = this.labelCh7;
            this.labelCh[7] = this.labelCh8;
            this.labelCh[8] = this.labelCh9;
            this.labelCh[9] = this.labelCh10;
            this.textIdCh[0] = this.labelIdCh1;
            this.textIdCh[1] = this.labelIdCh2;
            this.textIdCh[2] = this.labelIdCh3;
            this.textIdCh[3] = this.labelIdCh4;
            this.textIdCh[4] = this.labelIdCh5;
            this.textIdCh[5] = this.labelIdCh6;
            this.textIdCh[6] = this.labelIdCh7;
            this.textIdCh[7] = this.labelIdCh8;
            this.textIdCh[8] = this.labelIdCh9;
            this.textIdCh[9] = this.labelIdCh10;
            this.checkCh[0] = this.checkCh1;
            this.checkCh[1] = this.checkCh2;
            this.checkCh[2] = this.checkCh3;
            this.checkCh[3] = this.checkCh4;
            this.checkCh[4] = this.checkCh5;
            this.checkCh[5] = this.checkCh6;
            this.checkCh[6] = this.checkCh7;
            this.checkCh[7] = this.checkCh8;
            this.checkCh[8] = this.checkCh9;
            this.checkCh[9] = this.checkCh10;
            this.comboCh[0] = this.comboCh1;
            this.comboCh[1] = this.comboCh2;
            this.comboCh[2] = this.comboCh3;
            this.comboCh[3] = this.comboCh4;
            this.comboCh[4] = this.comboCh5;
            this.comboCh[5] = this.comboCh6;
            this.comboCh[6] = this.comboCh7;
            this.comboCh[7] = this.comboCh8;
            this.comboCh[8] = this.comboCh9;
            this.comboCh[9] = this.comboCh10;
            for (int i = 0; i < 10; ++i)
            {
                this.comboCh[i].DropDownWidth = 100;
                this.checkCh[i].CheckedChanged += new System.EventHandler(this.checkCh_CheckedChanged);
                // Hidden until the slot is checked, so the combo underneath stays usable.
                this.textIdCh[i].Visible = false;
                this.textIdCh[i].MouseLeave += new System.EventHandler(this.textIdCh_MouseLeave);
                this.textIdCh[i].MouseEnter += new System.EventHandler(this.textIdCh_MouseEnter);
                this.labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                this.labelCh[i].MouseDown += new MouseEventHandler(this.labelCh_MouseDown);
                this.contextItemSort[i] = new ToolStripMenuItem("ノードリストをID順にソート");
                this.contextItemSelectNode10[i] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                this.contextItemSeparatorNode[i] = new ToolStripSeparator();
                this.contextItemResetNodeList[i] = new ToolStripMenuItem("ノードリストをリセット");
                this.contextMenu[i] = new ContextMenuStrip();
                this.contextMenu[i].Items.Add(this.contextItemSort[i]);
                this.contextItemSort[i].MouseDown += new MouseEventHandler(this.contextItemSort_MouseDown);
                this.contextMenu[i].Items.Add(this.contextItemSelectNode10[i]);
                this.contextItemSelectNode10[i].MouseDown += new MouseEventHandler(this.contextItemSelectNode10_MouseDown);
                this.contextMenu[i].Items.Add(this.contextItemSeparatorNode[i]);
                this.contextMenu[i].Items.Add(this.contextItemResetNodeList[i]);
                this.contextItemResetNodeList[i].MouseDown += new MouseEventHandler(this.contextItemResetNodeList_MouseDown);
                this.contextMenu[i].Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);

                this.contextMenuCheckBox[i] = new ContextMenuStrip();
                this.contextItemCheckAll[i] = new ToolStripMenuItem("全てのChをチェックする");
                this.contextMenuCheckBox[i].Items.Add(this.contextItemCheckAll[i]);
                this.contextItemCheckAll[i].MouseDown += new MouseEventHandler(this.contextItemCheckAll_MouseDown);
                // The same check-all menu serves both the check box and the channel label of a
                // slot.
                this.checkCh[i].ContextMenuStrip = this.contextMenuCheckBox[i];
                this.labelCh[i].ContextMenuStrip = this.contextMenuCheckBox[i];

                // The node-list menu serves both the combo and the ID label that covers it once
                // checked.
                this.comboCh[i].ContextMenuStrip = this.contextMenu[i];
                this.textIdCh[i].ContextMenuStrip = this.contextMenu[i];
            }

            textChItem[0] = this.textBoxItem1;
            textChItem[1] = this.textBoxItem2;
            textChItem[2] = this.textBoxItem3;
            textChItem[3] = this.textBoxItem4;
            textChItem[4] = this.textBoxItem5;
            textChItem[5] = this.textBoxItem6;
            textChItem[6] = this.textBoxItem7;
            textChItem[7] = this.textBoxItem8;
            textChItem[8] = this.textBoxItem9;
            textChItem[9] = this.textBoxItem10;

            groupOut[0] = this.groupBox1;
            groupOut[1] = this.groupBox2;
            groupOut[2] = this.groupBox3;
            groupOut[3] = this.groupBox4;
            groupOut[4] = this.groupBox5;
            groupOut[5] = this.groupBox6;
            groupOut[6] = this.groupBox7;
            groupOut[7] = this.groupBox8;
            groupOut[8] = this.groupBox9;
            groupOut[9] = this.groupBox10;

            textBoxOut[0] = textBoxOut1;
            textBoxOut[1] = textBoxOut2;
            textBoxOut[2] = textBoxOut3;
            textBoxOut[3] = textBoxOut4;
            textBoxOut[4] = textBoxOut5;
            textBoxOut[5] = textBoxOut6;
            textBoxOut[6] = textBoxOut7;
            textBoxOut[7] = textBoxOut8;
            textBoxOut[8] = textBoxOut9;
            textBoxOut[9] = textBoxOut10;

            btnOut[0] = btnOut1;
            btnOut[1] = btnOut2;
            btnOut[2] = btnOut3;
            btnOut[3] = btnOut4;
            btnOut[4] = btnOut5;
            btnOut[5] = btnOut6;
            btnOut[6] = btnOut7;
            btnOut[7] = btnOut8;
            btnOut[8] = btnOut9;
            btnOut[9] = btnOut10;

            labelUnit[0] = labelUnit1;
            labelUnit[1] = labelUnit2;
            labelUnit[2] = labelUnit3;
            labelUnit[3] = labelUnit4;
            labelUnit[4] = labelUnit5;
            labelUnit[5] = labelUnit6;
            labelUnit[6] = labelUnit7;
            labelUnit[7] = labelUnit8;
            labelUnit[8] = labelUnit9;
            labelUnit[9] = labelUnit10;

            for (int i = 0; i < 10; ++i)
            {
                groupOut[i].Enabled = false;

                this.contextItemReadValue[i] = new ToolStripMenuItem("出力値読み出し");
                this.contextItemReadValue[i].MouseDown += new MouseEventHandler(this.contextItemReadValue_MouseDown);
                this.contextMenuRead[i] = new ContextMenuStrip();
                this.contextMenuRead[i].Items.Add(this.contextItemReadValue[i]);
                this.contextMenuRead[i].Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuRead_Opening);

                this.textChItem[i].TabStop = false;
                this.textChItem[i].ReadOnly = true;
                this.textChItem[i].TextAlign = HorizontalAlignment.Center;
                this.textChItem[i].BackColor = SystemColors.Window;
                this.textChItem[i].Font = f;
                this.Controls.Add(this.textChItem[i]);
                this.textChItem[i].MouseLeave += new System.EventHandler(this.textIdCh_MouseLeave);
                this.textChItem[i].MouseEnter += new System.EventHandler(this.textIdCh_MouseEnter);
                this.textChItem[i].ContextMenuStrip = this.contextMenuRead[i];

                textBoxOut[i].TextAlign = HorizontalAlignment.Center;
                btnOut[i].Click += new EventHandler(btnOut_Click);
                // Slot index read back by btnOut_Click to find the matching controls.
                btnOut[i].Tag = i;
                labelUnit[i].Text = "";
            }
        }

        /// <summary>
        /// Acts only for checked slots. The node id is the text before the dot, sent as two hex
        /// digits (12 becomes 0x0C). The channel text after the dot is inserted between the fixed
        /// command prefix and the value. Unparsable input, or a value outside the encodable range,
        /// flashes the box instead of sending.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int ch = (int)btn.Tag;
            if (checkCh[ch].Checked)
            {
                double outNum;
                if (double.TryParse(textBoxOut[ch].Text, out outNum))
                {
                    string strNodeChId = comboCh[ch].Text;
                    if (strNodeChId.IndexOf(" ") >= 0)
                    {
                        strNodeChId = strNodeChId.Substring(0, strNodeChId.IndexOf(" "));
                    }
                    string strNodeID = strNodeChId.Substring(0, strNodeChId.IndexOf("."));
                    string strCh = strNodeChId.Substring(strNodeChId.IndexOf(".") + 1);
                    // Scaled by 1000 and truncated toward zero. For example, 12.5 gives 12500,
                    // sent as four hex digits "30D4". Negative values, and values of 65.536 or
                    // more, fall outside 0..65535.
                    int convNum = (int)(outNum * 1000);
                    if (0 <= convNum && convNum <= 65535)
                    {
                        string c = convNum.ToString("X4");
                        int nodeId;
                        if (int.TryParse(strNodeID, out nodeId))
                        {
                            owner.sendCommand("0x" + nodeId.ToString("X2"), "0x2603020000000000000" + strCh + c);
                        }
                    }
                    else
                    {
                        Thread thread = new Thread(flushOutValue);
                        thread.Start(textBoxOut[ch]);
                    }
                }
                else
                {
                    Thread thread = new Thread(flushOutValue);
                    thread.Start(textBoxOut[ch]);
                }
            }
        }

        /// <summary>
        /// Sends a fixed command string to the node of the slot whose menu item was clicked,
        /// addressed with the same two-hex-digit node id as btnOut_Click.
        /// </summary>
        private void contextItemReadValue_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < 10; ++i)
            {
                if (contextItemReadValue[i].Equals(sender))
                {
                    string strNodeChId = comboCh[i].Text;
                    if (strNodeChId.IndexOf(" ") >= 0)
                    {
                        strNodeChId = strNodeChId.Substring(0, strNodeChId.IndexOf(" "));
                    }
                    string strNodeID = strNodeChId.Substring(0, strNodeChId.IndexOf("."));
                    string strCh = strNodeChId.Substring(strNodeChId.IndexOf(".") + 1);
                    int nodeId;
                    if (int.TryParse(strNodeID, out nodeId))
                    {
                        owner.sendCommand("0x" + nodeId.ToString("X2"), "0x260301000000000000000000");
                    }
                    break;
                }
            }
        }

        private void contextMenuRead_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            for (int i = 0; i < 10; ++i)
            {
                // Cancelling the Opening event suppresses the read menu for slots that are not
                // checked.
                if (contextMenuRead[i].Equals(sender) && !checkCh[i].Checked)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// This runs on the UI thread, for the serial link too. Controls are still updated through
        /// the marshalling helpers.
        /// </summary>
        public void receiveFunction(string str, string sensName, int key, DateTime thisTime)
        {
            string strType = str.Substring(32, 2);
            int tempInt, id;
            // Takes 26 characters after the first "MSG:". The fields below are fixed offsets
            // within it: 2 characters at 4, 2 at 6, a hex byte at 8, then four 4-character hex
            // words at 10, 14, 18 and 22. The words are stored in reverse, so tempData[0] is the
            // last word.
            string msgBody = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
            string tempHou = msgBody.Substring(4, 2);
            string tempBld = msgBody.Substring(6, 2);
            string tempCh = msgBody.Substring(8, 2);
            byte unitBits = System.Convert.ToByte(tempCh, 16);
            string[] tempData = new string[4];
            tempData[3] = msgBody.Substring(10, 4);
            tempData[2] = msgBody.Substring(14, 4);
            tempData[1] = msgBody.Substring(18, 4);
            tempData[0] = msgBody.Substring(22, 4);
            // Handles two channels, each using two bits of unitBits from the low end: 0 mA, 1 V, 3
            // ℃. Code 2 ends the loop, so code 2 on channel 1 also skips channel 2. For example,
            // 0x0D is binary 1101: channel 1 has bits 01 (V) and channel 2 has bits 11 (℃).
            for (int i = 0, count = 2; i < count; ++i  )
            {
                byte unitCode = (byte)((unitBits) >> (i * 2));
                unitCode &= 0x03;
                string unit = "";
                if (unitCode == 0)
                {
                    unit = "mA";
                }
                else if (unitCode == 1)
                {
                    unit = "V";
                }
                else if (unitCode == 3)
                {
                    unit = "℃";
                }
                else
                {
                    break;
                }
                // Example: key 12 with i = 0 gives id 121, displayed as "12.1".
                id = (key * 10) + 1 + i;
                // On the first message for an id, the node is created with its unit and its
                // display text is added to every slot's combo. The text is recorded in dictIdList
                // under the same id.
                if (!dict.ContainsKey(id))
                {
                    NodeClass n = new NodeClass(id, sensName);
                    dict.Add(id, n);
                    n.setUnit(unit);
                    string strPowerOrPulse = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(id))
                    {
                        strPowerOrPulse = " " + owner.dictIdLabelPowerOrPulse[id];
                    }
                    string strId = key.ToString() + "." + (i + 1).ToString() + strPowerOrPulse;
                    for (int k = 0; k < 10; ++k)
                    {
                        ComboChItemAdd(k, strId);
                    }
                    dictIdList.Add(id, strId);
                }
                // When the owner is not running, messages only register ids and no values are
                // shown or stored.
                if (owner.isRunning)
                {
                    bool isFirst = true;
                    double convNum = 0.0d;
                    string comboChText;
                    // Every checked slot showing this node.channel gets the value. isFirst limits
                    // the series to one point per message even when several slots show the same
                    // node.
                    for (int j = 0; j < 10; ++j)
                    {
                        comboChText = comboCh[j].Text;
                        if (comboChText.IndexOf(" ") >= 0)
                        {
                            comboChText = comboChText.Substring(0, comboChText.IndexOf(" "));
                        }
                        if (checkCh[j].Checked)
                        {
                            if (comboChText.Equals(key.ToString() + "." + (i + 1).ToString()))
                            {
                                string dataStr = "";
                                if (unitCode == 0)
                                {
                                    // mA and V: four hex digits read as 0..65535 and divided by
                                    // 1000, shown with three decimals. For example, "30D4" gives
                                    // 12500, shown as 12.500.
                                    tempInt = System.Convert.ToInt32(tempData[i], 16);
                                    convNum =(double)tempInt/1000.0d;
                                    dataStr = convNum.ToString("f3");
                                }
                                else if (unitCode == 1)
                                {
                                    tempInt = System.Convert.ToInt32(tempData[i], 16);
                                    convNum = (double)tempInt / 1000.0d;
                                    dataStr = convNum.ToString("f3");
                                }
                                else if (unitCode == 3)
                                {
                                    Int16 tempInt16;
                                    // ℃: ToInt16 reads the word as signed. For example, "FF38"
                                    // gives -200, shown as -2.00.
                                    tempInt16 = System.Convert.ToInt16(tempData[i], 16);
                                    convNum = (double)tempInt16 / 100.0d;
                                    dataStr = convNum.ToString("f2");
                                }
                                else
                                {
                                    break;
                                }
                                if (isFirst)
                                {
                                    // A graph point and unit update happen only when the
                                    // two-character field at offset 4 equals "03". Other values
                                    // still update the text box.
                                    if (tempHou.Equals("03"))
                                    {
                                        dict[id].addPoint(owner.secCount, convNum, thisTime);
                                        dict[id].setUnit(unit);
                                    }
                                    // The field at offset 6 is parsed as a decimal int and stored
                                    // as the node's BLD value; Paint marks values 1 and 2.
                                    if (int.TryParse(tempBld, out tempInt))
                                    {
                                        dict[id].setBld(tempInt);
                                    }
                                    isFirst = false;
                                }

                                chAndPos chPos;
                                chPos.ch = j;
                                chPos.pos = 0;
                                LabelSetText(labelUnit[j], unit);
                                TextChItemText(j, dataStr + unit);
                                // Each update starts a new thread to flash the value box.
                                Thread t = new Thread(flush);
                                t.Start(chPos);
                                if (owner.isRecording)
                                {
                                    this.recordDataAo(thisTime, key.ToString() + "." + (i + 1).ToString(), dataStr);
                                }
                            }
                        }
                    }
                }
            }
            // Axes are recomputed after every message, including messages for nodes that no slot
            // shows.
            changeAxisX(graphView);
            changeAxisY();
            this.ThisRefresh();
        }

        /// <summary>
        /// If the file name is longer than 8 characters and begins with a plausible yyyyMMdd (year
        /// above 2000, month 1..12, day 1..31), those eight characters are replaced with the
        /// sample's date. This moves writing to a new file when the date changes. Any exception
        /// while writing is caught and the line is dropped.
        /// </summary>
        private void recordDataAo(DateTime dt, string id, string data)
        {
            if (owner.isRecording)
            {
                try
                {
                    int datePart;
                    string fileName = owner.recordFileName;
                    if (fileName.Length > 8 && int.TryParse(fileName.Substring(0, 4),out datePart) && datePart>2000 && int.TryParse(fileName.Substring(4, 2), out datePart) && 1<= datePart && datePart <=12 && int.TryParse(fileName.Substring(6, 2), out datePart) && 1 <= datePart && datePart <= 31)
                    {
                        string datePrefix = dt.ToString("yyyyMMdd");
                        fileName = fileName.Remove(0, 8);
                        fileName = datePrefix + fileName;
                        owner.recordFileName = fileName;
                        owner.setStatusLabelFileName();
                    }
                    // Reopened in append mode for every sample, written in code page 932, and
                    // closed again.
                    StreamWriter sw = new StreamWriter(owner.recordFileDir + owner.recordFileName, true, Encoding.GetEncoding(932));
                    sw.Write(dt.ToString() + ",");
                    sw.Write(id);
                    // After the time and id fields come 38 commas, so the value lands in the 40th
                    // comma-separated field.
                    for (int i = 0; i < 38; ++i)
                    {
                        sw.Write(",");
                    }
                    sw.Write(data);
                    sw.Write("\r\n");
                    sw.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Flips isSymbol and the point-value tooltips together and replaces the marker on every
        /// curve in the pane. Curves built later read isSymbol in graphAdd and textIdCh_MouseEnter.
        /// </summary>
        private void menuItemDisplaySymbol_Click(object sender, EventArgs e)
        {
            if (isSymbol)
            {
                isSymbol = false;
                graphView.IsShowPointValues = false;
            }
            else
            {
                isSymbol = true;
                graphView.IsShowPointValues = true;
            }
            menuItemDisplaySymbol.Checked = isSymbol;
            ZedGraph.SymbolType symbol;
            GraphPane gp = graphView.GraphPane;
            for (int i = 0; i < 10; ++i)
            {
                if (isSymbol)
                {
                    symbol = symbolCh[i];
                }
                else
                {
                    symbol = ZedGraph.SymbolType.None;
                }
                if (gp.CurveList.Contains(curve[i]))
                {
                    curve[i].Symbol = new ZedGraph.Symbol(symbol, owner.config.GRAPH_COLOR_CH[i]);
                    curve[i].Symbol.Size = SYMBOL_SIZE;
                }
            }
            graphView.Refresh();
        }

        private void menuItemGraphZoomReset_Click(object sender, EventArgs e)
        {
            // Auto-scales, then restores the scale saved before zooming.
            graphView.PerformAutoScale();
            this.graphView.RestoreScale(graphView.GraphPane);
            graphView.Refresh();
        }

        /// <summary>
        /// For each checked slot, draws BLD1 in yellow or BLD2 in red at x = 181 + 90*i, y = 12,
        /// matching the 90-pixel column pitch of the designer layout. Other BLD values draw
        /// nothing.
        /// </summary>
        private void TabAiPage_Paint(object sender, PaintEventArgs e)
        {
            Graphics gs = e.Graphics;
            gs.TextRenderingHint =
                System.Drawing.Text.TextRenderingHint.AntiAlias;

            int x = 181;
            const int Y = 12;
            for (int i = 0; i < 10; ++i)
            {
                x = 181 + (90 * i);
                if (checkCh[i].Checked && (!comboCh[i].Text.Equals("")))
                {
                    string strNode = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                    if (strNode.IndexOf(" ") >= 0)
                    {
                        strNode = strNode.Substring(0, strNode.IndexOf(" "));
                    }
                    // Looks up the node id parsed the same way as in graphAdd, so a checked slot
                    // must have its node in dict.
                    if (dict[int.Parse(strNode)].getBld() == 1)
                    {
                        gs.DrawString("BLD1", f, Brushes.Yellow, x, Y);
                    }
                    else if (dict[int.Parse(strNode)].getBld() == 2)
                    {
                        gs.DrawString("BLD2", f, Brushes.Red, x, Y);
                    }
                }
            }
        }

        /// <summary>
        /// Each helper below runs its body directly on the UI thread; otherwise it re-posts itself.
        /// Setters use BeginInvoke and return before the change is applied, while getters use
        /// Invoke and block until the UI thread answers.
        /// </summary>
        private delegate void LabelSetTextDelegate(Label o, string s);
        private void LabelSetText(Label o, string s)
        {
            if (this.InvokeRequired)
            {
                LabelSetTextDelegate d = new LabelSetTextDelegate(LabelSetText);
                this.BeginInvoke(d, new object[] { o, s });
            }
            else
            {
                o.Text = s;
            }
        }

        private delegate void TextBoxSetTextDelegate(TextBox o, string s);
        private void TextBoxSetText(TextBox o, string s)
        {
            if (this.InvokeRequired)
            {
                TextBoxSetTextDelegate d = new TextBoxSetTextDelegate(TextBoxSetText);
                this.BeginInvoke(d, new object[] { o, s });
            }
            else
            {
                o.Text = s;
            }
        }

        private delegate void TextBoxBackColorDelegate(TextBox o, Color c);
        private void TextBoxBackColor(TextBox o, Color c)
        {
            if (this.InvokeRequired)
            {
                TextBoxBackColorDelegate d = new TextBoxBackColorDelegate(TextBoxBackColor);
                this.BeginInvoke(d, new object[] { o, c });
            }
            else
            {
                o.BackColor = c;
            }
        }

        private delegate void TextChItemTextDelegate(int iCh, string s);
        private void TextChItemText(int iCh, string s)
        {
            if (this.InvokeRequired)
            {
                TextChItemTextDelegate d = new TextChItemTextDelegate(TextChItemText);
                this.BeginInvoke(d, new object[] { iCh, s });
            }
            else
            {
                textChItem[iCh].Text = s;
            }
        }

        private delegate void TextChItemBackColorDelegate(int iCh, Color c);
        private void TextChItemBackColor(int iCh, Color c)
        {
            if (this.InvokeRequired)
            {
                TextChItemBackColorDelegate d = new TextChItemBackColorDelegate(TextChItemBackColor);
                this.BeginInvoke(d, new object[] { iCh, c });
            }
            else
            {
                textChItem[iCh].BackColor = c;
            }
        }

        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
        private void ZedGraphRefresh(ZedGraphControl zg)
        {
            if (this.InvokeRequired)
            {
                ZedGraphRefreshDelegate d = new ZedGraphRefreshDelegate(ZedGraphRefresh);
                this.BeginInvoke(d, new object[] { zg });
            }
            else
            {
                zg.Refresh();
            }
        }

        /// <summary>
        /// Blocking getter; the calling thread waits for the UI thread to read the combo text.
        /// </summary>
        private delegate string ComboChTextDelegate(int ch);
        private string ComboChText(int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextDelegate d = new ComboChTextDelegate(ComboChText);
                return (string)this.Invoke(d, new object[] { ch });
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
                ComboChItemAddDelegate d = new ComboChItemAddDelegate(ComboChItemAdd);
                this.BeginInvoke(d, new object[] { i, item });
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
                ComboChTextIndexOfDelegate d = new ComboChTextIndexOfDelegate(ComboChTextIndexOf);
                return (int)this.Invoke(d, new object[] { s, ch });
            }
            else
            {
                return comboCh[ch].Text.IndexOf(s);
            }
        }

        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        private string ComboChTextSubstring(int sIndex, int length, int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextSubstringDelegate d = new ComboChTextSubstringDelegate(ComboChTextSubstring);
                return (string)this.Invoke(d, new object[] { sIndex, length, ch });
            }
            else
            {
                return comboCh[ch].Text.Substring(sIndex, length);
            }
        }

        /// <summary>
        /// Used by changeAxisX and changeAxisY so they can read the width mode from any thread.
        /// </summary>
        private delegate string ToolStripComboXWidthTextDelegate();
        private string ToolStripComboXWidthText()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText));
            }
            else
            {
                return this.toolStripComboXWidth.Text;
            }
        }

        private delegate string ToolStripComboYHeightTextDelegate();
        private string ToolStripComboYHeightText()
        {
            if (this.InvokeRequired)
            {
                return (string)this.Invoke(new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText));
            }
            else
            {
                return this.toolStripComboYHeight.Text;
            }
        }

        private delegate void ThisRefreshDelegate();
        /// <summary>
        /// Repaints the whole control, which raises Paint and redraws the BLD markers.
        /// </summary>
        private void ThisRefresh()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ThisRefreshDelegate(ThisRefresh));
            }
            else
            {
                this.Refresh();
            }
        }
    }
}
