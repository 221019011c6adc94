/*
 * Displays acceleration and optional temperature readings from sensor nodes on a Windows Forms
 * page with ten channels. Each channel is made of a checkbox, a node combo box, an ID label and a
 * column of read-only text boxes. receiveFunction parses each incoming message and registers an
 * unseen node key in dict, dict2, dictIdList and every combo. While the owner is running, it
 * stores points, fills the text boxes of every checked channel that shows that node, and can
 * append rows to the owner's record file. Checking a channel makes graphAdd and graph2Add build
 * ZedGraph curves from the node's series on the Y and Y2 axes, and changeAxisX and changeAxisY
 * then apply the toolbar's unit, width and height settings. Helpers that test InvokeRequired let
 * the parsing and display code run off the UI thread, and setControlArray must fill the
 * per-channel arrays before any handler indexes them.
 */
namespace NodeMonitor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using ZedGraph;
    using Label = System.Windows.Forms.Label;

    public class TabVibrationPage : UserControl
    {
        /// <summary>
        /// Marker size given to every curve when graphAdd, graph2Add or a hover handler creates it,
        /// and again whenever menuItemDisplaySymbol_Click replaces a curve's Symbol.
        /// </summary>
        private const int SYMBOL_SIZE = 6;
        /// <summary>
        /// Source of the options, the shared CONFIG tables, the elapsed-second counter, the start
        /// time, the running and recording flags, and the record file name and directory. Nearly
        /// every method reads it, so it must be set before setControlArray and initGraph run.
        /// </summary>
        private MainForm owner;
        private OptionClass option;
        private IContainer components;
        private ToolStrip toolStrip;
        private ToolStripDropDownButton toolStripDropDownDisplayItem;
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
        private ToolStripSeparator toolStripSeparatorY2;
        private ToolStripLabel toolStripLabelMinY2;
        private ToolStripComboBox toolStripComboMinY2;
        private ToolStripLabel toolStripLabelMaxY2;
        private ToolStripComboBox toolStripComboMaxY2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabelStatus;
        private ZedGraphControl graphView;
        private Label labelIdCh10;
        private Label labelIdCh9;
        private Label labelIdCh8;
        private Label labelIdCh7;
        private Label labelIdCh6;
        private Label labelIdCh5;
        private Label labelIdCh4;
        private Label labelIdCh3;
        private Label labelIdCh2;
        private Label labelIdCh1;
        private Label labelId;
        private Label labelCh10;
        private Label labelCh9;
        private Label labelCh8;
        private Label labelCh7;
        private Label labelCh6;
        private Label labelCh5;
        private Label labelCh4;
        private Label labelCh3;
        private Label labelCh2;
        private Label labelCh1;
        private CheckBox checkCh1;
        private CheckBox checkCh10;
        private Label label3;
        private CheckBox checkCh2;
        private CheckBox checkCh3;
        private CheckBox checkCh4;
        private CheckBox checkCh5;
        private CheckBox checkCh6;
        private CheckBox checkCh7;
        private CheckBox checkCh8;
        private CheckBox checkCh9;
        private ComboBox comboCh1;
        private ComboBox comboCh2;
        private ComboBox comboCh3;
        private ComboBox comboCh4;
        private ComboBox comboCh5;
        private ComboBox comboCh6;
        private ComboBox comboCh7;
        private ComboBox comboCh8;
        private ComboBox comboCh9;
        private ComboBox comboCh10;
        private ToolStripMenuItem menuItemDisplaySymbol;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem menuItemTempGraph;
        private ContextMenuStrip contextMenuGraph;
        private ToolStripMenuItem menuItemGraphZoomReset;
        public CONFIG config = new CONFIG();
        /// <summary>
        /// Indexed [channel, row]. Only rows 0 to 3 are shown by refreshItem. Rows 0 to 2 receive
        /// the X, Y and Z acceleration and row 3 the temperature.
        /// </summary>
        private System.Windows.Forms.TextBox[,] textChItem = new System.Windows.Forms.TextBox[10, 8];
        /// <summary>
        /// Eight row titles created at runtime. Only the first four get text from
        /// ITEM_TITLE_VIBRATION, matching the four rows refreshItem shows.
        /// </summary>
        private System.Windows.Forms.Label[] labelItem = new System.Windows.Forms.Label[8];
        /// <summary>
        /// Index i of this array and of the four arrays below is channel i+1. setControlArray fills
        /// them from the designer fields.
        /// </summary>
        private System.Windows.Forms.Label[] labelCh = new System.Windows.Forms.Label[10];
        private System.Windows.Forms.ComboBox[] comboCh = new System.Windows.Forms.ComboBox[10];
        private System.Windows.Forms.CheckBox[] checkCh = new System.Windows.Forms.CheckBox[10];
        private System.Windows.Forms.Label[] textIdCh = new System.Windows.Forms.Label[10];
        /// <summary>
        /// One Font instance shared by every row label and text box made in setControlArray.
        /// </summary>
        private Font f = new Font("MS UI Gothic", 9f, FontStyle.Bold);
        /// <summary>
        /// Loaded from a relative path, so the image file is looked up in the process's current
        /// working directory when the control is built.
        /// </summary>
        private Image imageRecord = Image.FromFile("RecordHS.png");
        /// <summary>
        /// Index of the selected toolStripComboX item: 0 seconds, 1 minutes, 2 hours, 3 time of
        /// day. It decides both the point pairs a NodeClass returns and the X axis mode in
        /// changeAxisX.
        /// </summary>
        private int unitX = 3;
        /// <summary>
        /// Acceleration series per node key. Keys are added only by receiveFunction, always
        /// together with the same key in dict2.
        /// </summary>
        private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        /// <summary>
        /// Combo item text per node key, kept in ascending key order. contextItemSort and
        /// refreshIdLabel rebuild the combo lists from it.
        /// </summary>
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();
        /// <summary>
        /// Temperature series per node key, drawn on the Y2 axis by graph2Add.
        /// </summary>
        private Dictionary<int, NodeClass> dict2 = new Dictionary<int, NodeClass>();
        /// <summary>
        /// The last curve built for each channel. An entry can stay non-null after its curve leaves
        /// the pane, so the code tests CurveList.Contains rather than null before touching it.
        /// </summary>
        private LineItem[] curve = new LineItem[10];
        /// <summary>
        /// Temperature curves per channel, on the Y2 axis. The same Contains rule as curve applies.
        /// </summary>
        private LineItem[] curve2 = new LineItem[10];
        /// <summary>
        /// Node-list menus, one per channel, attached to the combo, the ID label and every text box
        /// of that channel.
        /// </summary>
        private ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
        private ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
        private ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
        private ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];
        /// <summary>
        /// Per-channel menus holding only the check-all item, attached to each checkbox and channel
        /// label.
        /// </summary>
        private ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];
        /// <summary>
        /// Color for the Y2 axis grid, tics and text, so the temperature scale stands apart from
        /// the THEME_COLOR used for the main axes.
        /// </summary>
        private Color themeColor2 = Color.FromArgb(0xc3, 0xcd, 220);
        /// <summary>
        /// When false, curves are built with SymbolType.None and point-value tooltips are off.
        /// menuItemDisplaySymbol_Click flips it.
        /// </summary>
        private bool isSymbol = true;
        /// <summary>
        /// Marker shape per channel. setControlArray repeats the same five shapes for channels 6 to
        /// 10.
        /// </summary>
        private SymbolType[] symbolCh = new SymbolType[10];

        public TabVibrationPage(MainForm o)
        {
            // The designer controls must exist before setControlArray maps them into arrays, and
            // the arrays must exist before the combo selections below raise their change handlers.
            this.InitializeComponent();
            this.owner = o;
            // Reflects the saved temperature-graph option in the menu check mark. initGraph reads
            // the same option to show or hide the Y2 axis.
            this.menuItemTempGraph.Checked = this.owner.option.isVibrationTempGraph;
            this.setControlArray();
            this.initGraph(this.graphView);
            // Setting SelectedIndex raises the SelectedIndexChanged handlers. This call runs
            // changeAxisY in AUTO mode, and the next line runs changeAxisX.
            this.toolStripComboYHeight.SelectedIndex = 0;
            this.toolStripComboXWidth.SelectedIndex = 0;
            // Selects time-of-day mode (unitX 3). Its handler loops over checkCh and sets the X
            // axis title, so setControlArray must have run first.
            this.toolStripComboX.SelectedIndex = this.unitX;
            // Fills the four limit combos with ten preset strings each: the vibration presets for
            // the Y axis and the temperature presets for Y2.
            for (int i = 0; i < 10; i++)
            {
                this.toolStripComboMinY.Items.Add(this.owner.config.STR_ARRAY_Y[CONFIG.TAB_VIBRATION, i]);
                this.toolStripComboMaxY.Items.Add(this.owner.config.STR_ARRAY_Y[CONFIG.TAB_VIBRATION, i]);
                this.toolStripComboMinY2.Items.Add(this.owner.config.STR_ARRAY_Y[CONFIG.TAB_TEMP, i]);
                this.toolStripComboMaxY2.Items.Add(this.owner.config.STR_ARRAY_Y[CONFIG.TAB_TEMP, i]);
            }
            // Restores the saved limits. Each Text assignment raises TextChanged, whose handler
            // writes a parseable value back to the same option and calls changeAxisY.
            this.toolStripComboMinY.Text = this.owner.option.minY[CONFIG.TAB_VIBRATION];
            this.toolStripComboMaxY.Text = this.owner.option.maxY[CONFIG.TAB_VIBRATION];
            this.toolStripComboMinY2.Text = this.owner.option.minY2vibration;
            this.toolStripComboMaxY2.Text = this.owner.option.maxY2vibration;
            // The status label shows this image next to the record file name. setTabIcon makes the
            // label visible only while recording with a channel checked.
            this.toolStripLabelStatus.Image = this.imageRecord;
        }

        public void setConnectString(string strConnect)
        {
            this.toolStripLabelConnect.Text = strConnect;
        }

        public void setFileName(string str)
        {
            this.toolStripLabelStatus.Text = str;
        }

        public void setTabIcon()
        {
            // The tab image index is 1 when a channel is checked and recording is on, 2 when a
            // channel is checked without recording, and -1 when no channel is checked.
            bool anyChecked = false;
            for (int i = 0; i < 10; i++)
            {
                if (this.checkCh[i].Checked)
                {
                    anyChecked = true;
                    break;
                }
            }
            if (anyChecked)
            {
                if (this.owner.isRecording)
                {
                    this.owner.setTabImage("振動センサ", 1);
                    this.toolStripLabelStatus.Visible = true;
                }
                else
                {
                    this.owner.setTabImage("振動センサ", 2);
                    this.toolStripLabelStatus.Visible = false;
                }
            }
            else
            {
                this.owner.setTabImage("振動センサ", -1);
                this.toolStripLabelStatus.Visible = false;
            }
        }

        /// <summary>
        /// The width combo's text selects the mode. VIEW hands the X range to the user's pan and
        /// zoom and leaves the scale alone. AUTO starts the axis at zero, or at the owner's start
        /// time, and lets ZedGraph pick the maximum. A number sets a window of that many units
        /// ending at the latest data, or of that many hours in time-of-day mode.
        /// </summary>
        private void changeAxisX(ZedGraphControl graph)
        {
            GraphPane myPane = graph.GraphPane;
            if (this.ToolStripComboXWidthText() == "VIEW")
            {
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                // Wheel zoom and the zoom-reset menu belong to the whole graph, so they are turned
                // on when either axis is in VIEW.
                this.graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = this.contextMenuGraph;
            }
            else
            {
                graph.IsEnableHPan = false;
                graph.IsEnableHZoom = false;
                // Wheel zoom and the menu are taken away only when the Y axis is not in VIEW as
                // well, so leaving VIEW on one axis keeps them for the other.
                if (this.ToolStripComboYHeightText() != "VIEW")
                {
                    this.graphView.IsEnableWheelZoom = false;
                    this.graphView.ContextMenuStrip = null;
                }
                double xMin;
                // Time-of-day mode uses XDate values, whose unit is one day, so an hour width is
                // divided by 24.
                if (this.unitX == 3)
                {
                    myPane.XAxis.Type = AxisType.Date;
                    myPane.XAxis.Scale.FontSpec.Angle = 0f;
                    myPane.XAxis.Scale.Format = "MMM/dd HH:mm";
                    if (this.ToolStripComboXWidthText() == "AUTO")
                    {
                        myPane.XAxis.Scale.Min = new XDate(this.owner.startDate);
                        myPane.XAxis.Scale.MaxAuto = true;
                    }
                    else
                    {
                        XDate date = new XDate(DateTime.Now);
                        double xdateTop = date;
                        // A width of "48" gives 2.0 days, so the window is now minus two days up
                        // to now.
                        double xdateBottom = xdateTop - (double.Parse(this.ToolStripComboXWidthText()) / 24.0);
                        double startX = new XDate(this.owner.startDate);
                        // Before enough time has passed since startDate, the window is pinned to
                        // start there and extends one full width forward, so early data fills from
                        // the left edge.
                        if (xdateBottom < startX)
                        {
                            xdateBottom = startX;
                            xdateTop = startX + (double.Parse(this.ToolStripComboXWidthText()) / 24.0);
                        }
                        myPane.XAxis.Scale.Min = xdateBottom;
                        myPane.XAxis.Scale.Max = xdateTop;
                    }
                }
                else
                {
                    myPane.XAxis.Type = AxisType.Linear;
                    myPane.XAxis.Scale.FontSpec.Angle = 0f;
                    myPane.XAxis.Scale.Format = "";
                    if (this.ToolStripComboXWidthText() == "AUTO")
                    {
                        myPane.XAxis.Scale.Min = 0.0;
                        myPane.XAxis.Scale.MaxAuto = true;
                    }
                    else
                    {
                        double xMax;
                        if (this.unitX == 1)
                        {
                            // secCount is divided as a long before conversion, then rounded up.
                            // With secCount 125: 125/60 is 2, remainder 5, so xMax is 3, and a
                            // width of "2" gives the window [1, 3] minutes.
                            xMax = this.owner.secCount / 60L;
                            if ((this.owner.secCount % 60L) > 0L)
                            {
                                xMax += 1.0;
                            }
                            // Every width item other than AUTO and VIEW is an integer string, so
                            // int.Parse succeeds for every item the combo offers.
                            xMin = xMax - int.Parse(this.ToolStripComboXWidthText());
                            // Early on, the window is clamped to start at zero and keeps its full
                            // width. With secCount 30 and width "5", xMin would be -4, so the
                            // window becomes [0, 5].
                            if (xMin < 0.0)
                            {
                                xMin = 0.0;
                                xMax = int.Parse(this.ToolStripComboXWidthText());
                            }
                        }
                        else if (this.unitX == 2)
                        {
                            // Same rounding in hours. With secCount 7200 the remainder is 0 and
                            // xMax stays 2.
                            xMax = this.owner.secCount / 3600L;
                            if ((this.owner.secCount % 3600L) > 0L)
                            {
                                xMax += 1.0;
                            }
                            xMin = xMax - int.Parse(this.ToolStripComboXWidthText());
                            if (xMin < 0.0)
                            {
                                xMin = 0.0;
                                xMax = int.Parse(this.ToolStripComboXWidthText());
                            }
                        }
                        else
                        {
                            // Seconds mode, unitX 0, uses the counter directly, with the same
                            // clamp. With secCount 30 and width "60" the window is [0, 60].
                            xMax = this.owner.secCount;
                            xMin = this.owner.secCount - int.Parse(this.ToolStripComboXWidthText());
                            if (xMin < 0.0)
                            {
                                xMin = 0.0;
                                xMax = int.Parse(this.ToolStripComboXWidthText());
                            }
                        }
                        myPane.XAxis.Scale.Min = xMin;
                        myPane.XAxis.Scale.Max = xMax;
                    }
                }
                // AxisChange recomputes the auto-scaled parts, such as MaxAuto in AUTO mode,
                // before the redraw is queued.
                graph.AxisChange();
                // The redraw goes through ZedGraphRefresh, which posts to the UI thread when this
                // runs from another thread.
                this.ZedGraphRefresh(graph);
            }
        }

        /// <summary>
        /// AUTO lets ZedGraph scale both the Y and Y2 axes. The 手動 item applies the limits saved in
        /// the owner's options. VIEW leaves the scale to the user's pan and zoom. The wheel-zoom
        /// rule matches changeAxisX.
        /// </summary>
        private void changeAxisY()
        {
            GraphPane myPane = this.graphView.GraphPane;
            if (this.ToolStripComboYHeightText() == "VIEW")
            {
                this.graphView.IsEnableVPan = true;
                this.graphView.IsEnableVZoom = true;
                this.graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = this.contextMenuGraph;
            }
            else
            {
                this.graphView.IsEnableVPan = false;
                this.graphView.IsEnableVZoom = false;
                if (this.ToolStripComboXWidthText() != "VIEW")
                {
                    this.graphView.IsEnableWheelZoom = false;
                    this.graphView.ContextMenuStrip = null;
                }
                if (this.ToolStripComboYHeightText() == "AUTO")
                {
                    myPane.YAxis.Scale.MinAuto = true;
                    myPane.YAxis.Scale.MaxAuto = true;
                    myPane.Y2Axis.Scale.MinAuto = true;
                    myPane.Y2Axis.Scale.MaxAuto = true;
                }
                else if (this.ToolStripComboYHeightText() == "手動")
                {
                    double yMin;
                    double yMax;
                    // Each axis gets new limits only when both of its saved strings parse.
                    // Otherwise it keeps whatever scale it already had.
                    if (double.TryParse(this.owner.option.minY[CONFIG.TAB_VIBRATION], out yMin) && double.TryParse(this.owner.option.maxY[CONFIG.TAB_VIBRATION], out yMax))
                    {
                        myPane.YAxis.Scale.Min = yMin;
                        myPane.YAxis.Scale.Max = yMax;
                    }
                    double y2Min;
                    double y2Max;
                    // Y2 limits come from the temperature option fields, independent of the
                    // vibration Y limits.
                    if (double.TryParse(this.owner.option.minY2vibration, out y2Min) && double.TryParse(this.owner.option.maxY2vibration, out y2Max))
                    {
                        myPane.Y2Axis.Scale.Min = y2Min;
                        myPane.Y2Axis.Scale.Max = y2Max;
                    }
                }
                this.graphView.AxisChange();
                this.ZedGraphRefresh(this.graphView);
            }
        }

        /// <summary>
        /// Only sets the X axis title, taking it from the config table by the current unit index.
        /// It does not touch the scale.
        /// </summary>
        private void changeComboMaxX(ZedGraphControl graph)
        {
            GraphPane myPane = graph.GraphPane;
            myPane.XAxis.Title.Text = this.owner.config.GRAPH_XAXIS_TITLE[this.unitX];
        }

        /// <summary>
        /// Raised for every checkbox change, including changes made in code by labelCh_MouseDown,
        /// contextItemCheckAll_MouseDown and the self-uncheck below. Only the channel whose box
        /// matches sender is changed; the loop then rescans all ten boxes for the tab icon.
        /// </summary>
        private void checkCh_CheckedChanged(object sender, EventArgs e)
        {
            bool noneChecked = true;
            GraphPane graphPane = this.graphView.GraphPane;
            CheckBox changedBox = (CheckBox)sender;
            for (int i = 0; i < 10; i++)
            {
                if (this.checkCh[i].Equals(changedBox))
                {
                    if (this.checkCh[i].Checked)
                    {
                        // A channel can only be drawn once a node is chosen in its combo.
                        if (!this.comboCh[i].Text.Equals(""))
                        {
                            // graphAdd needs the node's key in dict. Every combo item comes from
                            // receiveFunction, which adds the key first.
                            this.graphAdd(i, graphPane);
                            // The temperature curve is added only while the temperature graph is
                            // switched on. menuItemTempGraph_Click adds or removes it later for
                            // channels already checked.
                            if (this.owner.option.isVibrationTempGraph)
                            {
                                this.graph2Add(i, graphPane);
                            }
                            this.labelCh[i].ForeColor = this.owner.config.GRAPH_COLOR_CH[i];
                            // The combo is locked while the channel is checked, so the node cannot
                            // change under a live curve and the remove path later parses the same
                            // key.
                            this.comboCh[i].Enabled = false;
                            // Items are "key label" or "key:sensName". A space means the owner
                            // gave the node a label, and only that label is shown. Otherwise the
                            // whole "key:sensName" text is shown.
                            if (this.comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text.Substring(this.comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text;
                            }
                            this.textIdCh[i].Visible = true;
                        }
                        else
                        {
                            // Unchecking here raises this handler again with Checked false. The
                            // remove path then finds no curve and an empty combo, so it only
                            // resets the label color and the text boxes.
                            this.checkCh[i].Checked = false;
                        }
                    }
                    else
                    {
                        // Removes the curve and clears the node's stored series unless another
                        // checked channel shows the same node. This box is already unchecked, so
                        // it does not count itself.
                        this.graphRemove(i, graphPane, true);
                        // With the temperature curve on the pane, graph2Remove removes it and
                        // clears under the same rule. With the temperature graph off, only the
                        // stored temperature data needs clearing.
                        if (graphPane.CurveList.Contains(this.curve2[i]))
                        {
                            this.graph2Remove(i, graphPane, true);
                        }
                        else
                        {
                            this.graph2DataRemove(i);
                        }
                        this.labelCh[i].ForeColor = this.owner.config.DISSELECT_COLOR;
                        this.comboCh[i].Enabled = true;
                        this.textIdCh[i].Visible = false;
                        // Empties all eight text boxes of the channel, through the helper that
                        // marshals to the UI thread when needed.
                        for (int j = 0; j < 8; j++)
                        {
                            this.TextChItemText(i, j, "");
                        }
                    }
                }
                // noneChecked ends up true only when no channel is checked. It selects the tab icon, and
                // this follows the same rule as setTabIcon.
                if (this.checkCh[i].Checked)
                {
                    noneChecked = false;
                }
            }
            // Ranges are recomputed after the curve list changes, so auto scaling ignores the
            // removed curve.
            this.graphView.AxisChange();
            this.graphView.Refresh();
            this.ThisRefresh();
            if (noneChecked)
            {
                this.owner.setTabImage("振動センサ", -1);
                this.toolStripLabelStatus.Visible = false;
            }
            else
            {
                if (this.owner.isRecording)
                {
                    this.owner.setTabImage("振動センサ", 1);
                    this.toolStripLabelStatus.Visible = true;
                }
                else
                {
                    this.owner.setTabImage("振動センサ", 2);
                    this.toolStripLabelStatus.Visible = false;
                }
            }
        }

        /// <summary>
        /// BeginInvoke only queues the add, so from another thread this returns before the item
        /// exists. receiveFunction updates dictIdList right after queuing, without waiting.
        /// </summary>
        private void ComboChItemAdd(int i, string item)
        {
            if (this.InvokeRequired)
            {
                ComboChItemAddDelegate method = new ComboChItemAddDelegate(this.ComboChItemAdd);
                object[] pArgs = new object[] { i, item };
                this.BeginInvoke(method, pArgs);
            }
            else
            {
                this.comboCh[i].Items.Add(item);
            }
        }

        /// <summary>
        /// EndInvoke on the queued call waits until the UI thread has run it, so the caller gets
        /// the combo text synchronously. On the UI thread it reads directly.
        /// </summary>
        private string ComboChText(int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextDelegate method = new ComboChTextDelegate(this.ComboChText);
                object[] args = new object[] { ch };
                return (string)this.EndInvoke(this.BeginInvoke(method, args));
            }
            return this.comboCh[ch].Text;
        }

        /// <summary>
        /// Synchronous from any thread, like ComboChText. Returns -1 when s is absent, as
        /// string.IndexOf does.
        /// </summary>
        private int ComboChTextIndexOf(string s, int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextIndexOfDelegate method = new ComboChTextIndexOfDelegate(this.ComboChTextIndexOf);
                object[] args = new object[] { s, ch };
                return (int)this.EndInvoke(this.BeginInvoke(method, args));
            }
            return this.comboCh[ch].Text.IndexOf(s);
        }

        /// <summary>
        /// Same synchronous pattern. receiveFunction uses it to cut the key off a checked channel's
        /// combo text.
        /// </summary>
        private string ComboChTextSubstring(int sIndex, int length, int ch)
        {
            if (this.InvokeRequired)
            {
                ComboChTextSubstringDelegate method = new ComboChTextSubstringDelegate(this.ComboChTextSubstring);
                object[] args = new object[] { sIndex, length, ch };
                return (string)this.EndInvoke(this.BeginInvoke(method, args));
            }
            return this.comboCh[ch].Text.Substring(sIndex, length);
        }

        /// <summary>
        /// Checks every unchecked channel that has a node selected. Each assignment raises
        /// checkCh_CheckedChanged, which adds that channel's curves.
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
            // Moves keyboard focus to the Ch1 checkbox once all boxes are set.
            this.checkCh[0].Focus();
        }

        /// <summary>
        /// Empties every combo and forgets all nodes and their data. The next message from each
        /// node registers it again in receiveFunction. contextMenu_Opening enables this item only
        /// when no channel is checked, so no live curve refers to a removed key.
        /// </summary>
        private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                this.comboCh[i].Items.Clear();
            }
            this.dict.Clear();
            this.dict2.Clear();
            this.dictIdList.Clear();
            for (int j = 0; j < 10; j++)
            {
                for (int k = 0; k < 8; k++)
                {
                    // Text boxes are cleared too, so no value from a forgotten node stays on
                    // screen.
                    this.TextChItemText(j, k, "");
                }
            }
        }

        /// <summary>
        /// Each unchecked channel, from left to right, takes the next list index that no checked
        /// channel uses. Indexes already given out in this pass are skipped because nextIndex only moves
        /// forward. Exceptions are ignored.
        /// </summary>
        private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e)
        {
            // Combo 0 stands for all ten, because receiveFunction and the rebuild methods give
            // every combo the same items in the same order.
            int count = this.comboCh[0].Items.Count;
            int nextIndex = 0;
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    if (!this.checkCh[i].Checked)
                    {
                        // Skips indexes held by a checked channel. Example: if checked Ch2 holds
                        // index 0, unchecked Ch1 skips 0 and takes 1, and Ch3 then takes 2.
                        while (count > nextIndex)
                        {
                            bool indexInUse = false;
                            for (int j = 0; j < 10; j++)
                            {
                                if (this.checkCh[j].Checked && (this.comboCh[j].SelectedIndex == nextIndex))
                                {
                                    indexInUse = true;
                                }
                            }
                            if (!indexInUse)
                            {
                                break;
                            }
                            nextIndex++;
                        }
                        // Once the list runs out, the remaining unchecked channels keep their
                        // current selection.
                        if (count > nextIndex)
                        {
                            // Only the selection changes. No channel is checked, so nothing is
                            // drawn until the user checks it.
                            this.comboCh[i].SelectedIndex = nextIndex;
                        }
                        nextIndex++;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// receiveFunction appends items in arrival order. This rebuilds every combo from
        /// dictIdList in ascending key order.
        /// </summary>
        private void contextItemSort_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    string selectedText = this.comboCh[i].Text;
                    this.comboCh[i].Items.Clear();
                    foreach (int key in this.dictIdList.Keys)
                    {
                        this.comboCh[i].Items.Add(this.dictIdList[key]);
                    }
                    // Restores the previous choice by its text. Checked combos are disabled but
                    // are still rebuilt, so their selection must survive the rebuild.
                    this.comboCh[i].Text = selectedText;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs before a channel's node-list menu appears. Only the menu that raised the event is
        /// updated.
        /// </summary>
        private void contextMenu_Opening(object sender, CancelEventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (this.contextMenu[i].Equals(sender))
                {
                    bool noneChecked = true;
                    for (int j = 0; j < 10; j++)
                    {
                        if (this.checkCh[j].Checked)
                        {
                            noneChecked = false;
                        }
                    }
                    // The reset item is enabled only when no channel is checked at all, for every
                    // channel's menu.
                    this.contextItemResetNodeList[i].Enabled = noneChecked;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds contextMenuGraph. The per-channel menus
        /// made in setControlArray are not added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on a thread of its own started by receiveFunction. It tints one text box, sleeps
        /// flashTime milliseconds, then restores the window color, and both color changes are
        /// posted to the UI thread.
        /// </summary>
        public void flush(object o)
        {
            if (this.owner.isQuit || !this.owner.option.isFlash)
            {
                return;
            }
            // receiveFunction passes a boxed chAndPos, because ParameterizedThreadStart takes a
            // single object.
            chAndPos pos = (chAndPos)o;
            int ch = pos.ch;
            int position = pos.pos;
            this.TextChItemBackColor(ch, position, SystemColors.GradientInactiveCaption);
            // flashTime is parsed on every call, so a changed option takes effect at the next
            // flash.
            System.Threading.Thread.Sleep(int.Parse(this.owner.option.flashTime));
            // Checked again after the sleep, so no color change is posted once the owner has
            // started quitting.
            if (this.owner.isQuit)
            {
                return;
            }
            this.TextChItemBackColor(ch, position, SystemColors.Window);
        }

        /// <summary>
        /// Same as flush for the X, Y and Z boxes of one channel. The argument is a boxed channel
        /// index.
        /// </summary>
        public void flush3(object o)
        {
            if (this.owner.isQuit || !this.owner.option.isFlash)
            {
                return;
            }
            int ch = (int)o;
            this.TextChItemBackColor(ch, 0, SystemColors.GradientInactiveCaption);
            this.TextChItemBackColor(ch, 1, SystemColors.GradientInactiveCaption);
            this.TextChItemBackColor(ch, 2, SystemColors.GradientInactiveCaption);
            System.Threading.Thread.Sleep(int.Parse(this.owner.option.flashTime));
            if (this.owner.isQuit)
            {
                return;
            }
            this.TextChItemBackColor(ch, 0, SystemColors.Window);
            this.TextChItemBackColor(ch, 1, SystemColors.Window);
            this.TextChItemBackColor(ch, 2, SystemColors.Window);
        }

        /// <summary>
        /// Builds the channel's temperature curve on the Y2 axis from dict2. The key is the text
        /// before the first space, or before ':' when there is none. "12 pump" gives 12 and "7:ACC"
        /// gives 7.
        /// </summary>
        private int graph2Add(int ch, GraphPane graphPane)
        {
            string id;
            if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
            {
                id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
            }
            else
            {
                id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
            }
            int key = int.Parse(id);
            SymbolType symbol = this.isSymbol ? this.symbolCh[ch] : SymbolType.None;
            // The curve takes the channel's configured color and its marker shape, or no marker
            // when markers are off. getPointPair uses unitX, so the X values match the current
            // unit.
            this.curve2[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), this.dict2[key].getPointPair(this.unitX), this.owner.config.GRAPH_COLOR_CH[ch], symbol);
            this.curve2[ch].Line.Width = 1f;
            this.curve2[ch].Symbol.Size = SYMBOL_SIZE;
            this.curve2[ch].IsY2Axis = true;
            this.curve2[ch].Line.IsVisible = true;
            return key;
        }

        /// <summary>
        /// Clears a node's stored temperature data without touching the pane.
        /// checkCh_CheckedChanged uses it when the temperature curve is hidden.
        /// </summary>
        private void graph2DataRemove(int ch)
        {
            string comboText = this.comboCh[ch].Text;
            if (!this.comboCh[ch].Text.Equals(""))
            {
                string id;
                if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
                {
                    id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
                }
                else
                {
                    id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
                }
                int key = int.Parse(id);
                // Clearing is skipped while any checked channel shows the same combo text, because
                // the series is shared by node key.
                bool canClear = true;
                for (int i = 0; i < 10; i++)
                {
                    if (this.checkCh[i].Checked && (!this.comboCh[i].Text.Equals("") && comboText.Equals(this.comboCh[i].Text)))
                    {
                        canClear = false;
                        break;
                    }
                }
                if (canClear)
                {
                    this.dict2[key].clear();
                }
            }
        }

        /// <summary>
        /// With graphClear false the curve only leaves the pane and its data stays. Menu toggling
        /// and unit changes pass false and rebuild the curve afterwards. Unchecking passes true.
        /// </summary>
        private void graph2Remove(int ch, GraphPane graphPane, bool graphClear)
        {
            string comboText = this.comboCh[ch].Text;
            if (graphPane.CurveList.Contains(this.curve2[ch]))
            {
                graphPane.CurveList.Remove(this.curve2[ch]);
            }
            if (graphClear && !this.comboCh[ch].Text.Equals(""))
            {
                string id;
                if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
                {
                    id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
                }
                else
                {
                    id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
                }
                int key = int.Parse(id);
                bool canClear = true;
                for (int i = 0; i < 10; i++)
                {
                    if (this.checkCh[i].Checked && (!this.comboCh[i].Text.Equals("") && comboText.Equals(this.comboCh[i].Text)))
                    {
                        canClear = false;
                        break;
                    }
                }
                if (canClear)
                {
                    this.dict2[key].clear();
                }
            }
        }

        /// <summary>
        /// Clears every stored temperature series but leaves the curves on the pane, so they redraw
        /// empty and fill again as points arrive.
        /// </summary>
        public void graph2RemoveAll()
        {
            // Keys are reached by position through ElementAt. Only the values' contents change, so
            // the key collection stays valid during the loop.
            Dictionary<int, NodeClass>.KeyCollection keys = this.dict2.Keys;
            for (int i = 0; i < keys.Count; i++)
            {
                NodeClass node = this.dict2[keys.ElementAt<int>(i)];
                node.clear();
            }
            this.changeAxisY();
            this.changeAxisX(this.graphView);
            this.graphView.Refresh();
        }

        /// <summary>
        /// Builds the channel's acceleration curve from dict. It parses the key the same way as
        /// graph2Add and needs that key in dict.
        /// </summary>
        private int graphAdd(int ch, GraphPane graphPane)
        {
            string id;
            if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
            {
                id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
            }
            else
            {
                id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
            }
            int key = int.Parse(id);
            SymbolType symbol = this.isSymbol ? this.symbolCh[ch] : SymbolType.None;
            this.curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), this.dict[key].getPointPair(this.unitX), this.owner.config.GRAPH_COLOR_CH[ch], symbol);
            this.curve[ch].Line.Width = 1f;
            this.curve[ch].Symbol.Size = SYMBOL_SIZE;
            return key;
        }

        /// <summary>
        /// Counterpart of graph2Remove for the acceleration curve and dict, with the same
        /// graphClear and shared-node rules.
        /// </summary>
        private void graphRemove(int ch, GraphPane graphPane, bool graphClear)
        {
            string comboText = this.comboCh[ch].Text;
            if (graphPane.CurveList.Contains(this.curve[ch]))
            {
                graphPane.CurveList.Remove(this.curve[ch]);
            }
            if (graphClear && !this.comboCh[ch].Text.Equals(""))
            {
                string id;
                if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
                {
                    id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(" "));
                }
                else
                {
                    id = this.comboCh[ch].Text.Substring(0, this.comboCh[ch].Text.IndexOf(":"));
                }
                int key = int.Parse(id);
                bool canClear = true;
                for (int i = 0; i < 10; i++)
                {
                    if (this.checkCh[i].Checked && (!this.comboCh[i].Text.Equals("") && comboText.Equals(this.comboCh[i].Text)))
                    {
                        canClear = false;
                        break;
                    }
                }
                if (canClear)
                {
                    this.dict[key].clear();
                }
            }
        }

        /// <summary>
        /// Clears every stored acceleration series, then reapplies both axes so the ranges fit the
        /// now-empty data.
        /// </summary>
        public void graphRemoveAll()
        {
            Dictionary<int, NodeClass>.KeyCollection keys = this.dict.Keys;
            for (int i = 0; i < keys.Count; i++)
            {
                NodeClass node = this.dict[keys.ElementAt<int>(i)];
                node.clear();
            }
            this.changeAxisY();
            this.changeAxisX(this.graphView);
            this.graphView.Refresh();
        }

        /// <summary>
        /// Styles the pane once: theme colors on the main axes, themeColor2 on the Y2 axis, no
        /// legend or title, auto Y ranges and an X axis starting at zero.
        /// </summary>
        private void initGraph(ZedGraphControl graph)
        {
            GraphPane myPane = graph.GraphPane;
            myPane.YAxis.Title.Text = "加速度〔m/s²〕";
            myPane.Title.IsVisible = false;
            myPane.YAxis.Title.FontSpec.IsAntiAlias = true;
            myPane.YAxis.Title.FontSpec.FontColor = this.owner.config.THEME_COLOR;
            myPane.YAxis.Scale.FontSpec.IsAntiAlias = true;
            myPane.YAxis.Title.IsVisible = true;
            myPane.XAxis.Title.FontSpec.IsAntiAlias = true;
            myPane.XAxis.Title.FontSpec.FontColor = this.owner.config.THEME_COLOR;
            myPane.XAxis.Scale.FontSpec.IsAntiAlias = true;
            myPane.XAxis.Title.IsVisible = true;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MinorGrid.IsVisible = false;
            myPane.XAxis.Scale.Min = 0.0;
            myPane.XAxis.MinorGrid.IsVisible = false;
            myPane.YAxis.Scale.FontSpec.FontColor = this.owner.config.THEME_COLOR;
            myPane.XAxis.Scale.FontSpec.FontColor = this.owner.config.THEME_COLOR;
            myPane.YAxis.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = false;
            myPane.YAxis.MajorGrid.IsZeroLine = false;
            myPane.Legend.IsVisible = false;
            myPane.Chart.Fill = new Fill(this.owner.config.GRAPH_FILL_COLOR);
            myPane.XAxis.MajorGrid.Color = this.owner.config.THEME_COLOR;
            myPane.XAxis.MajorTic.Color = this.owner.config.THEME_COLOR;
            myPane.XAxis.MinorGrid.Color = this.owner.config.THEME_COLOR;
            myPane.XAxis.MinorTic.Color = this.owner.config.THEME_COLOR;
            myPane.Chart.Border.Color = this.owner.config.THEME_COLOR;
            myPane.YAxis.MajorGrid.Color = this.owner.config.THEME_COLOR;
            myPane.YAxis.MajorTic.Color = this.owner.config.THEME_COLOR;
            myPane.YAxis.MinorGrid.Color = this.owner.config.THEME_COLOR;
            myPane.YAxis.MinorTic.Color = this.owner.config.THEME_COLOR;
            myPane.Fill.Color = this.owner.config.GRAPH_FILL_COLOR;
            graph.IsShowPointValues = false;
            myPane.XAxis.Scale.Min = 0.0;
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.YAxis.Scale.MinAuto = true;
            myPane.YAxis.Scale.MaxAuto = true;
            myPane.YAxis.MinorTic.Size = 0f;
            // The later assignment wins, so point values start on, which matches isSymbol's
            // initial true.
            graph.IsShowPointValues = true;
            myPane.Y2Axis.Title.Text = "温度〔℃〕";
            myPane.Y2Axis.Title.FontSpec.IsAntiAlias = true;
            myPane.Y2Axis.Scale.FontSpec.IsAntiAlias = true;
            myPane.Y2Axis.MinorGrid.IsVisible = false;
            myPane.Y2Axis.MajorGrid.IsZeroLine = false;
            myPane.Y2Axis.MajorGrid.Color = this.themeColor2;
            myPane.Y2Axis.MajorTic.Color = this.themeColor2;
            myPane.Y2Axis.MinorGrid.Color = this.themeColor2;
            myPane.Y2Axis.MinorTic.Color = this.themeColor2;
            myPane.Y2Axis.Title.FontSpec.FontColor = this.themeColor2;
            myPane.Y2Axis.Scale.FontSpec.FontColor = this.themeColor2;
            myPane.Y2Axis.Scale.MinAuto = true;
            myPane.Y2Axis.Scale.MaxAuto = true;
            myPane.Y2Axis.MinorTic.Size = 0f;
            myPane.Y2Axis.MajorGrid.IsVisible = false;
            // The Y2 axis and its title are visible only when the saved temperature-graph option
            // is on. menuItemTempGraph_Click toggles them later.
            if (this.owner.option.isVibrationTempGraph)
            {
                myPane.Y2Axis.Title.IsVisible = true;
                myPane.Y2Axis.IsVisible = true;
            }
            else
            {
                myPane.Y2Axis.Title.IsVisible = false;
                myPane.Y2Axis.IsVisible = false;
            }
            // Keeps ZedGraph from scaling fonts with the pane size, so text stays the same size
            // when the page is resized.
            myPane.IsFontsScaled = false;
            graph.AxisChange();
        }

        /// <summary>
        /// Designer layout. The width combo offers AUTO, numbers read in the current X unit (hours
        /// in time-of-day mode) and VIEW. The Y height combo offers AUTO, 手動 and VIEW. The Y and Y2
        /// limit controls start hidden until 手動 is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TabVibrationPage));
            this.toolStrip = new ToolStrip();
            this.toolStripDropDownDisplayItem = new ToolStripDropDownButton();
            this.menuItemDisplaySymbol = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.menuItemTempGraph = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripLabelConnect = new ToolStripLabel();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripComboX = new ToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripComboXWidth = new ToolStripComboBox();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripLabel3 = new ToolStripLabel();
            this.toolStripComboYHeight = new ToolStripComboBox();
            this.toolStripLabelMinY = new ToolStripLabel();
            this.toolStripComboMinY = new ToolStripComboBox();
            this.toolStripLabelMaxY = new ToolStripLabel();
            this.toolStripComboMaxY = new ToolStripComboBox();
            this.toolStripSeparatorY2 = new ToolStripSeparator();
            this.toolStripLabelMinY2 = new ToolStripLabel();
            this.toolStripComboMinY2 = new ToolStripComboBox();
            this.toolStripLabelMaxY2 = new ToolStripLabel();
            this.toolStripComboMaxY2 = new ToolStripComboBox();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripLabelStatus = new ToolStripLabel();
            this.graphView = new ZedGraphControl();
            this.labelIdCh10 = new Label();
            this.labelIdCh9 = new Label();
            this.labelIdCh8 = new Label();
            this.labelIdCh7 = new Label();
            this.labelIdCh6 = new Label();
            this.labelIdCh5 = new Label();
            this.labelIdCh4 = new Label();
            this.labelIdCh3 = new Label();
            this.labelIdCh2 = new Label();
            this.labelIdCh1 = new Label();
            this.labelId = new Label();
            this.labelCh10 = new Label();
            this.labelCh9 = new Label();
            this.labelCh8 = new Label();
            this.labelCh7 = new Label();
            this.labelCh6 = new Label();
            this.labelCh5 = new Label();
            this.labelCh4 = new Label();
            this.labelCh3 = new Label();
            this.labelCh2 = new Label();
            this.labelCh1 = new Label();
            this.checkCh1 = new CheckBox();
            this.checkCh10 = new CheckBox();
            this.label3 = new Label();
            this.checkCh2 = new CheckBox();
            this.checkCh3 = new CheckBox();
            this.checkCh4 = new CheckBox();
            this.checkCh5 = new CheckBox();
            this.checkCh6 = new CheckBox();
            this.checkCh7 = new CheckBox();
            this.checkCh8 = new CheckBox();
            this.checkCh9 = new CheckBox();
            this.comboCh1 = new ComboBox();
            this.comboCh2 = new ComboBox();
            this.comboCh3 = new ComboBox();
            this.comboCh4 = new ComboBox();
            this.comboCh5 = new ComboBox();
            this.comboCh6 = new ComboBox();
            this.comboCh7 = new ComboBox();
            this.comboCh8 = new ComboBox();
            this.comboCh9 = new ComboBox();
            this.comboCh10 = new ComboBox();
            this.contextMenuGraph = new ContextMenuStrip(this.components);
            this.menuItemGraphZoomReset = new ToolStripMenuItem();
            this.toolStrip.SuspendLayout();
            this.contextMenuGraph.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip.Dock = DockStyle.Bottom;
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.toolStripDropDownDisplayItem, this.toolStripSeparator1, this.toolStripLabelConnect, this.toolStripSeparator2, this.toolStripLabel1, this.toolStripComboX, this.toolStripLabel2, this.toolStripComboXWidth, this.toolStripSeparator3, this.toolStripLabel3, this.toolStripComboYHeight, this.toolStripLabelMinY, this.toolStripComboMinY, this.toolStripLabelMaxY, this.toolStripComboMaxY, this.toolStripSeparatorY2, this.toolStripLabelMinY2, this.toolStripComboMinY2, this.toolStripLabelMaxY2, this.toolStripComboMaxY2, this.toolStripSeparator5, this.toolStripLabelStatus };
            this.toolStrip.Items.AddRange(toolStripItems);
            this.toolStrip.Location = new Point(0, 0x1fa);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(935, 0x19);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            this.toolStripDropDownDisplayItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ToolStripItem[] itemArray2 = new ToolStripItem[] { this.menuItemDisplaySymbol, this.toolStripSeparator4, this.menuItemTempGraph };
            this.toolStripDropDownDisplayItem.DropDownItems.AddRange(itemArray2);
            this.toolStripDropDownDisplayItem.Image = (Image)manager.GetObject("toolStripDropDownDisplayItem.Image");
            this.toolStripDropDownDisplayItem.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
            this.toolStripDropDownDisplayItem.Size = new Size(0x2c, 0x16);
            this.toolStripDropDownDisplayItem.Text = "設定";
            this.menuItemDisplaySymbol.Checked = true;
            this.menuItemDisplaySymbol.CheckState = CheckState.Checked;
            this.menuItemDisplaySymbol.Name = "menuItemDisplaySymbol";
            this.menuItemDisplaySymbol.Size = new Size(0x84, 0x16);
            this.menuItemDisplaySymbol.Text = "マーカー表示";
            this.menuItemDisplaySymbol.Click += new EventHandler(this.menuItemDisplaySymbol_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(0x81, 6);
            this.menuItemTempGraph.Name = "menuItemTempGraph";
            this.menuItemTempGraph.Size = new Size(0x84, 0x16);
            this.menuItemTempGraph.Text = "温度グラフ";
            this.menuItemTempGraph.Click += new EventHandler(this.menuItemTempGraph_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.toolStripLabelConnect.ForeColor = SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new Size(0x2b, 0x16);
            this.toolStripLabelConnect.Text = "未接続";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0x35, 0x16);
            this.toolStripLabel1.Text = "X軸 単位";
            this.toolStripComboX.AutoSize = false;
            this.toolStripComboX.DropDownStyle = ComboBoxStyle.DropDownList;
            object[] items = new object[] { "sec", "min", "hour", "時刻" };
            this.toolStripComboX.Items.AddRange(items);
            this.toolStripComboX.Name = "toolStripComboX";
            this.toolStripComboX.Size = new Size(60, 0x17);
            this.toolStripComboX.ToolTipText = "グラフX軸単位";
            this.toolStripComboX.SelectedIndexChanged += new EventHandler(this.toolStripComboX_SelectedIndexChanged);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(0x13, 0x16);
            this.toolStripLabel2.Text = "幅";
            this.toolStripComboXWidth.AutoSize = false;
            this.toolStripComboXWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            object[] objArray2 = new object[] { "AUTO", "1", "2", "5", "10", "24", "30", "48", "60", "120", "VIEW" };
            this.toolStripComboXWidth.Items.AddRange(objArray2);
            this.toolStripComboXWidth.Name = "toolStripComboXWidth";
            this.toolStripComboXWidth.Size = new Size(60, 0x17);
            this.toolStripComboXWidth.ToolTipText = "X軸設定";
            this.toolStripComboXWidth.SelectedIndexChanged += new EventHandler(this.toolStripComboXWidth_SelectedIndexChanged);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x19);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(0x31, 0x16);
            this.toolStripLabel3.Text = "Y軸 高さ";
            this.toolStripComboYHeight.AutoSize = false;
            this.toolStripComboYHeight.DropDownStyle = ComboBoxStyle.DropDownList;
            object[] objArray3 = new object[] { "AUTO", "手動", "VIEW" };
            this.toolStripComboYHeight.Items.AddRange(objArray3);
            this.toolStripComboYHeight.Name = "toolStripComboYHeight";
            this.toolStripComboYHeight.Size = new Size(60, 0x17);
            this.toolStripComboYHeight.ToolTipText = "Y軸設定";
            this.toolStripComboYHeight.SelectedIndexChanged += new EventHandler(this.toolStripComboYHeight_SelectedIndexChanged);
            this.toolStripLabelMinY.Name = "toolStripLabelMinY";
            this.toolStripLabelMinY.Size = new Size(0x1b, 0x16);
            this.toolStripLabelMinY.Text = "min";
            this.toolStripComboMinY.AutoSize = false;
            this.toolStripComboMinY.Name = "toolStripComboMinY";
            this.toolStripComboMinY.Size = new Size(80, 0x17);
            this.toolStripComboMinY.ToolTipText = "Y軸最小値";
            this.toolStripComboMinY.TextChanged += new EventHandler(this.toolStripComboMinY_TextChanged);
            this.toolStripLabelMaxY.Name = "toolStripLabelMaxY";
            this.toolStripLabelMaxY.Size = new Size(0x1d, 0x16);
            this.toolStripLabelMaxY.Text = "max";
            this.toolStripComboMaxY.AutoSize = false;
            this.toolStripComboMaxY.Name = "toolStripComboMaxY";
            this.toolStripComboMaxY.Size = new Size(80, 0x17);
            this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
            this.toolStripComboMaxY.TextChanged += new EventHandler(this.toolStripComboMaxY_TextChanged);
            this.toolStripSeparatorY2.Name = "toolStripSeparatorY2";
            this.toolStripSeparatorY2.Size = new Size(6, 0x19);
            this.toolStripSeparatorY2.Visible = false;
            this.toolStripLabelMinY2.Name = "toolStripLabelMinY2";
            this.toolStripLabelMinY2.Size = new Size(0x33, 0x16);
            this.toolStripLabelMinY2.Text = "温度min";
            this.toolStripLabelMinY2.Visible = false;
            this.toolStripComboMinY2.AutoSize = false;
            this.toolStripComboMinY2.Name = "toolStripComboMinY2";
            this.toolStripComboMinY2.Size = new Size(80, 0x17);
            this.toolStripComboMinY2.ToolTipText = "温度Y軸最小値";
            this.toolStripComboMinY2.Visible = false;
            this.toolStripComboMinY2.TextChanged += new EventHandler(this.toolStripComboMinY2_TextChanged);
            this.toolStripLabelMaxY2.Name = "toolStripLabelMaxY2";
            this.toolStripLabelMaxY2.Size = new Size(0x1d, 0x16);
            this.toolStripLabelMaxY2.Text = "max";
            this.toolStripLabelMaxY2.Visible = false;
            this.toolStripComboMaxY2.AutoSize = false;
            this.toolStripComboMaxY2.Name = "toolStripComboMaxY2";
            this.toolStripComboMaxY2.Size = new Size(80, 0x17);
            this.toolStripComboMaxY2.ToolTipText = "温度Y軸最大値";
            this.toolStripComboMaxY2.Visible = false;
            this.toolStripComboMaxY2.TextChanged += new EventHandler(this.toolStripComboMaxY2_TextChanged);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 0x19);
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new Size(0x70, 0x16);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            this.toolStripLabelStatus.Visible = false;
            this.graphView.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            this.graphView.BorderStyle = BorderStyle.Fixed3D;
            this.graphView.ForeColor = SystemColors.ControlText;
            this.graphView.IsEnableHPan = false;
            this.graphView.IsEnableHZoom = false;
            this.graphView.IsEnableVPan = false;
            this.graphView.IsEnableVZoom = false;
            this.graphView.IsEnableWheelZoom = false;
            this.graphView.IsShowContextMenu = false;
            this.graphView.Location = new Point(-2, 0x59);
            this.graphView.Name = "graphView";
            this.graphView.ScrollGrace = 0.0;
            this.graphView.ScrollMaxX = 0.0;
            this.graphView.ScrollMaxY = 0.0;
            this.graphView.ScrollMaxY2 = 0.0;
            this.graphView.ScrollMinX = 0.0;
            this.graphView.ScrollMinY = 0.0;
            this.graphView.ScrollMinY2 = 0.0;
            this.graphView.Size = new Size(937, 414);
            this.graphView.TabIndex = 0x13f;
            this.graphView.TabStop = false;
            this.labelIdCh10.AutoEllipsis = true;
            this.labelIdCh10.BackColor = SystemColors.Window;
            this.labelIdCh10.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh10.Location = new Point(936, 26);
            this.labelIdCh10.Name = "labelIdCh10";
            this.labelIdCh10.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh10.Size = new Size(0x58, 0x12);
            this.labelIdCh10.TabIndex = 0x163;
            this.labelIdCh9.AutoEllipsis = true;
            this.labelIdCh9.BackColor = SystemColors.Window;
            this.labelIdCh9.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh9.Location = new Point(846, 26);
            this.labelIdCh9.Name = "labelIdCh9";
            this.labelIdCh9.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh9.Size = new Size(0x58, 0x12);
            this.labelIdCh9.TabIndex = 0x164;
            this.labelIdCh8.AutoEllipsis = true;
            this.labelIdCh8.BackColor = SystemColors.Window;
            this.labelIdCh8.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh8.Location = new Point(756, 26);
            this.labelIdCh8.Name = "labelIdCh8";
            this.labelIdCh8.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh8.Size = new Size(0x58, 0x12);
            this.labelIdCh8.TabIndex = 0x162;
            this.labelIdCh7.AutoEllipsis = true;
            this.labelIdCh7.BackColor = SystemColors.Window;
            this.labelIdCh7.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh7.Location = new Point(0x29a, 26);
            this.labelIdCh7.Name = "labelIdCh7";
            this.labelIdCh7.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh7.Size = new Size(0x58, 0x12);
            this.labelIdCh7.TabIndex = 0x160;
            this.labelIdCh6.AutoEllipsis = true;
            this.labelIdCh6.BackColor = SystemColors.Window;
            this.labelIdCh6.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh6.Location = new Point(576, 26);
            this.labelIdCh6.Name = "labelIdCh6";
            this.labelIdCh6.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh6.Size = new Size(0x58, 0x12);
            this.labelIdCh6.TabIndex = 0x161;
            this.labelIdCh5.AutoEllipsis = true;
            this.labelIdCh5.BackColor = SystemColors.Window;
            this.labelIdCh5.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh5.Location = new Point(486, 26);
            this.labelIdCh5.Name = "labelIdCh5";
            this.labelIdCh5.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh5.Size = new Size(0x58, 0x12);
            this.labelIdCh5.TabIndex = 360;
            this.labelIdCh4.AutoEllipsis = true;
            this.labelIdCh4.BackColor = SystemColors.Window;
            this.labelIdCh4.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh4.Location = new Point(396, 26);
            this.labelIdCh4.Name = "labelIdCh4";
            this.labelIdCh4.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh4.Size = new Size(0x58, 0x12);
            this.labelIdCh4.TabIndex = 361;
            this.labelIdCh3.AutoEllipsis = true;
            this.labelIdCh3.BackColor = SystemColors.Window;
            this.labelIdCh3.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh3.Location = new Point(306, 26);
            this.labelIdCh3.Name = "labelIdCh3";
            this.labelIdCh3.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh3.Size = new Size(0x58, 0x12);
            this.labelIdCh3.TabIndex = 359;
            this.labelIdCh2.AutoEllipsis = true;
            this.labelIdCh2.BackColor = SystemColors.Window;
            this.labelIdCh2.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh2.Location = new Point(216, 26);
            this.labelIdCh2.Name = "labelIdCh2";
            this.labelIdCh2.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh2.Size = new Size(0x58, 0x12);
            this.labelIdCh2.TabIndex = 357;
            this.labelIdCh1.AutoEllipsis = true;
            this.labelIdCh1.BackColor = SystemColors.Window;
            this.labelIdCh1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelIdCh1.Location = new Point(126, 26);
            this.labelIdCh1.Name = "labelIdCh1";
            this.labelIdCh1.Padding = new Padding(1, 3, 0, 0);
            this.labelIdCh1.Size = new Size(0x58, 0x12);
            this.labelIdCh1.TabIndex = 358;
            this.labelId.BackColor = Color.Transparent;
            this.labelId.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.labelId.Location = new Point(58, 28);
            this.labelId.Name = "labelId";
            this.labelId.Size = new Size(65, 12);
            this.labelId.TabIndex = 351;
            this.labelId.Text = "ID:";
            this.labelId.TextAlign = ContentAlignment.MiddleRight;
            this.labelCh10.AutoSize = true;
            this.labelCh10.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh10.Location = new Point(956, 9);
            this.labelCh10.Name = "labelCh10";
            this.labelCh10.Size = new Size(35, 12);
            this.labelCh10.TabIndex = 344;
            this.labelCh10.Text = "Ch10";
            this.labelCh9.AutoSize = true;
            this.labelCh9.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh9.Location = new Point(866, 9);
            this.labelCh9.Name = "labelCh9";
            this.labelCh9.Size = new Size(0x1c, 12);
            this.labelCh9.TabIndex = 345;
            this.labelCh9.Text = "Ch9";
            this.labelCh8.AutoSize = true;
            this.labelCh8.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh8.Location = new Point(776, 9);
            this.labelCh8.Name = "labelCh8";
            this.labelCh8.Size = new Size(0x1c, 12);
            this.labelCh8.TabIndex = 343;
            this.labelCh8.Text = "Ch8";
            this.labelCh7.AutoSize = true;
            this.labelCh7.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh7.Location = new Point(686, 9);
            this.labelCh7.Name = "labelCh7";
            this.labelCh7.Size = new Size(0x1c, 12);
            this.labelCh7.TabIndex = 341;
            this.labelCh7.Text = "Ch7";
            this.labelCh6.AutoSize = true;
            this.labelCh6.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh6.Location = new Point(596, 9);
            this.labelCh6.Name = "labelCh6";
            this.labelCh6.Size = new Size(0x1c, 12);
            this.labelCh6.TabIndex = 342;
            this.labelCh6.Text = "Ch6";
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh5.Location = new Point(506, 9);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new Size(0x1c, 12);
            this.labelCh5.TabIndex = 349;
            this.labelCh5.Text = "Ch5";
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh4.Location = new Point(416, 9);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new Size(0x1c, 12);
            this.labelCh4.TabIndex = 350;
            this.labelCh4.Text = "Ch4";
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh3.Location = new Point(326, 9);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new Size(0x1c, 12);
            this.labelCh3.TabIndex = 348;
            this.labelCh3.Text = "Ch3";
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh2.Location = new Point(236, 9);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new Size(0x1c, 12);
            this.labelCh2.TabIndex = 346;
            this.labelCh2.Text = "Ch2";
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.labelCh1.Location = new Point(146, 9);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new Size(0x1c, 12);
            this.labelCh1.TabIndex = 347;
            this.labelCh1.Text = "Ch1";
            this.checkCh1.BackColor = Color.Transparent;
            this.checkCh1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh1.Location = new Point(130, 8);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new Size(20, 0x10);
            this.checkCh1.TabIndex = 333;
            this.checkCh1.TabStop = false;
            this.checkCh1.UseVisualStyleBackColor = false;
            this.checkCh10.BackColor = Color.Transparent;
            this.checkCh10.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh10.Location = new Point(940, 8);
            this.checkCh10.Name = "checkCh10";
            this.checkCh10.Size = new Size(20, 0x10);
            this.checkCh10.TabIndex = 340;
            this.checkCh10.TabStop = false;
            this.checkCh10.UseVisualStyleBackColor = false;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.label3.Location = new Point(215, 29);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 12);
            this.label3.TabIndex = 335;
            this.checkCh2.BackColor = Color.Transparent;
            this.checkCh2.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh2.Location = new Point(220, 8);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new Size(20, 0x10);
            this.checkCh2.TabIndex = 325;
            this.checkCh2.TabStop = false;
            this.checkCh2.UseVisualStyleBackColor = false;
            this.checkCh3.BackColor = Color.Transparent;
            this.checkCh3.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh3.Location = new Point(310, 8);
            this.checkCh3.Name = "checkCh3";
            this.checkCh3.Size = new Size(20, 0x10);
            this.checkCh3.TabIndex = 328;
            this.checkCh3.TabStop = false;
            this.checkCh3.UseVisualStyleBackColor = false;
            this.checkCh4.BackColor = Color.Transparent;
            this.checkCh4.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh4.Location = new Point(400, 8);
            this.checkCh4.Name = "checkCh4";
            this.checkCh4.Size = new Size(20, 0x10);
            this.checkCh4.TabIndex = 331;
            this.checkCh4.TabStop = false;
            this.checkCh4.UseVisualStyleBackColor = false;
            this.checkCh5.BackColor = Color.Transparent;
            this.checkCh5.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh5.Location = new Point(490, 8);
            this.checkCh5.Name = "checkCh5";
            this.checkCh5.Size = new Size(20, 0x10);
            this.checkCh5.TabIndex = 334;
            this.checkCh5.TabStop = false;
            this.checkCh5.UseVisualStyleBackColor = false;
            this.checkCh6.BackColor = Color.Transparent;
            this.checkCh6.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh6.Location = new Point(580, 8);
            this.checkCh6.Name = "checkCh6";
            this.checkCh6.Size = new Size(20, 0x10);
            this.checkCh6.TabIndex = 336;
            this.checkCh6.TabStop = false;
            this.checkCh6.UseVisualStyleBackColor = false;
            this.checkCh7.BackColor = Color.Transparent;
            this.checkCh7.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh7.Location = new Point(670, 8);
            this.checkCh7.Name = "checkCh7";
            this.checkCh7.Size = new Size(20, 0x10);
            this.checkCh7.TabIndex = 337;
            this.checkCh7.TabStop = false;
            this.checkCh7.UseVisualStyleBackColor = false;
            this.checkCh8.BackColor = Color.Transparent;
            this.checkCh8.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh8.Location = new Point(760, 8);
            this.checkCh8.Name = "checkCh8";
            this.checkCh8.Size = new Size(20, 0x10);
            this.checkCh8.TabIndex = 338;
            this.checkCh8.TabStop = false;
            this.checkCh8.UseVisualStyleBackColor = false;
            this.checkCh9.BackColor = Color.Transparent;
            this.checkCh9.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0x80);
            this.checkCh9.Location = new Point(850, 8);
            this.checkCh9.Name = "checkCh9";
            this.checkCh9.Size = new Size(20, 0x10);
            this.checkCh9.TabIndex = 339;
            this.checkCh9.TabStop = false;
            this.checkCh9.UseVisualStyleBackColor = false;
            this.comboCh1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh1.DropDownWidth = 90;
            this.comboCh1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh1.FormattingEnabled = true;
            this.comboCh1.Location = new Point(125, 25);
            this.comboCh1.Name = "comboCh1";
            this.comboCh1.Size = new Size(90, 20);
            this.comboCh1.TabIndex = 320;
            this.comboCh2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh2.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new Point(215, 25);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new Size(90, 20);
            this.comboCh2.TabIndex = 321;
            this.comboCh3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh3.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new Point(305, 25);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new Size(90, 20);
            this.comboCh3.TabIndex = 322;
            this.comboCh4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh4.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new Point(395, 25);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new Size(90, 20);
            this.comboCh4.TabIndex = 323;
            this.comboCh5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh5.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new Point(485, 25);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new Size(90, 20);
            this.comboCh5.TabIndex = 324;
            this.comboCh6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh6.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh6.FormattingEnabled = true;
            this.comboCh6.Location = new Point(575, 25);
            this.comboCh6.Name = "comboCh6";
            this.comboCh6.Size = new Size(90, 20);
            this.comboCh6.TabIndex = 326;
            this.comboCh7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh7.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh7.FormattingEnabled = true;
            this.comboCh7.Location = new Point(665, 25);
            this.comboCh7.Name = "comboCh7";
            this.comboCh7.Size = new Size(90, 20);
            this.comboCh7.TabIndex = 327;
            this.comboCh8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh8.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh8.FormattingEnabled = true;
            this.comboCh8.Location = new Point(755, 25);
            this.comboCh8.Name = "comboCh8";
            this.comboCh8.Size = new Size(90, 20);
            this.comboCh8.TabIndex = 329;
            this.comboCh9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh9.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh9.FormattingEnabled = true;
            this.comboCh9.Location = new Point(845, 25);
            this.comboCh9.Name = "comboCh9";
            this.comboCh9.Size = new Size(90, 20);
            this.comboCh9.TabIndex = 330;
            this.comboCh10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCh10.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.comboCh10.FormattingEnabled = true;
            this.comboCh10.Location = new Point(935, 25);
            this.comboCh10.Name = "comboCh10";
            this.comboCh10.Size = new Size(90, 20);
            this.comboCh10.TabIndex = 332;
            ToolStripItem[] toolStripMenuItems = new ToolStripItem[] { this.menuItemGraphZoomReset };
            this.contextMenuGraph.Items.AddRange(toolStripMenuItems);
            this.contextMenuGraph.Name = "contextMenuGraph";
            this.contextMenuGraph.Size = new Size(0xa6, 0x1a);
            this.menuItemGraphZoomReset.Name = "menuItemGraphZoomReset";
            this.menuItemGraphZoomReset.Size = new Size(0xa5, 0x16);
            this.menuItemGraphZoomReset.Text = "拡大表示をリセット";
            this.menuItemGraphZoomReset.Click += new EventHandler(this.menuItemGraphZoomReset_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            base.Controls.Add(this.labelIdCh10);
            base.Controls.Add(this.labelIdCh9);
            base.Controls.Add(this.labelIdCh8);
            base.Controls.Add(this.labelIdCh7);
            base.Controls.Add(this.labelIdCh6);
            base.Controls.Add(this.labelIdCh5);
            base.Controls.Add(this.labelIdCh4);
            base.Controls.Add(this.labelIdCh3);
            base.Controls.Add(this.labelIdCh2);
            base.Controls.Add(this.labelIdCh1);
            base.Controls.Add(this.labelId);
            base.Controls.Add(this.labelCh10);
            base.Controls.Add(this.labelCh9);
            base.Controls.Add(this.labelCh8);
            base.Controls.Add(this.labelCh7);
            base.Controls.Add(this.labelCh6);
            base.Controls.Add(this.labelCh5);
            base.Controls.Add(this.labelCh4);
            base.Controls.Add(this.labelCh3);
            base.Controls.Add(this.labelCh2);
            base.Controls.Add(this.labelCh1);
            base.Controls.Add(this.checkCh1);
            base.Controls.Add(this.checkCh10);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.checkCh2);
            base.Controls.Add(this.checkCh3);
            base.Controls.Add(this.checkCh4);
            base.Controls.Add(this.checkCh5);
            base.Controls.Add(this.checkCh6);
            base.Controls.Add(this.checkCh7);
            base.Controls.Add(this.checkCh8);
            base.Controls.Add(this.checkCh9);
            base.Controls.Add(this.comboCh1);
            base.Controls.Add(this.comboCh2);
            base.Controls.Add(this.comboCh3);
            base.Controls.Add(this.comboCh4);
            base.Controls.Add(this.comboCh5);
            base.Controls.Add(this.comboCh6);
            base.Controls.Add(this.comboCh7);
            base.Controls.Add(this.comboCh8);
            base.Controls.Add(this.comboCh9);
            base.Controls.Add(this.comboCh10);
            base.Controls.Add(this.graphView);
            base.Controls.Add(this.toolStrip);
            base.Name = "TabVibrationPage";
            base.Size = new Size(935, 531);
            base.Paint += new PaintEventHandler(this.TabVibrationPage_Paint);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuGraph.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// A left click on a channel title toggles its checkbox, which raises
        /// checkCh_CheckedChanged to add or remove the curves.
        /// </summary>
        private void labelCh_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                for (int i = 0; i < 10; i++)
                {
                    if (this.labelCh[i].Equals(sender))
                    {
                        this.checkCh[i].Checked = !this.checkCh[i].Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles markers and point-value tooltips together. Curves on the pane get a new Symbol
        /// in the channel color. Curves created later pick up isSymbol in graphAdd and graph2Add.
        /// </summary>
        private void menuItemDisplaySymbol_Click(object sender, EventArgs e)
        {
            if (this.isSymbol)
            {
                this.isSymbol = false;
                this.graphView.IsShowPointValues = false;
            }
            else
            {
                this.isSymbol = true;
                this.graphView.IsShowPointValues = true;
            }
            this.menuItemDisplaySymbol.Checked = this.isSymbol;
            GraphPane graphPane = this.graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                SymbolType symbol;
                SymbolType symbol2;
                if (this.isSymbol)
                {
                    symbol = this.symbolCh[i];
                    symbol2 = this.symbolCh[i];
                }
                else
                {
                    symbol = SymbolType.None;
                    symbol2 = SymbolType.None;
                }
                if (graphPane.CurveList.Contains(this.curve[i]))
                {
                    // Assigning a new Symbol resets its size, so SYMBOL_SIZE is applied again
                    // right after.
                    this.curve[i].Symbol = new Symbol(symbol, this.owner.config.GRAPH_COLOR_CH[i]);
                    this.curve[i].Symbol.Size = SYMBOL_SIZE;
                }
                if (graphPane.CurveList.Contains(this.curve2[i]))
                {
                    this.curve2[i].Symbol = new Symbol(symbol2, this.owner.config.GRAPH_COLOR_CH[i]);
                    this.curve2[i].Symbol.Size = SYMBOL_SIZE;
                }
            }
            this.graphView.Refresh();
        }

        /// <summary>
        /// PerformAutoScale refits the data, and RestoreScale drops the zoom history. The menu is
        /// reachable only while an axis is in VIEW, because the change-axis methods attach it only
        /// then.
        /// </summary>
        private void menuItemGraphZoomReset_Click(object sender, EventArgs e)
        {
            this.graphView.PerformAutoScale();
            this.graphView.RestoreScale(this.graphView.GraphPane);
            this.graphView.Refresh();
        }

        /// <summary>
        /// The option is stored on the owner as well as on the menu item.
        /// </summary>
        private void menuItemTempGraph_Click(object sender, EventArgs e)
        {
            this.menuItemTempGraph.Checked = !this.menuItemTempGraph.Checked;
            this.owner.option.isVibrationTempGraph = this.menuItemTempGraph.Checked;
            GraphPane graphPane = this.graphView.GraphPane;
            // Turning the graph on adds a Y2 curve for each checked channel with a node, built
            // from data that kept accumulating while it was hidden.
            if (this.owner.option.isVibrationTempGraph)
            {
                graphPane.Y2Axis.Title.IsVisible = true;
                graphPane.Y2Axis.IsVisible = true;
                for (int i = 0; i < 10; i++)
                {
                    if (this.checkCh[i].Checked && !this.comboCh[i].Text.Equals(""))
                    {
                        this.graph2Add(i, graphPane);
                    }
                }
                this.changeAxisY();
                this.changeAxisX(this.graphView);
                this.graphView.Refresh();
            }
            else
            {
                graphPane.Y2Axis.Title.IsVisible = false;
                graphPane.Y2Axis.IsVisible = false;
                for (int j = 0; j < 10; j++)
                {
                    if (this.checkCh[j].Checked && !this.comboCh[j].Text.Equals(""))
                    {
                        // graphClear is false, so hiding the temperature graph keeps the stored
                        // data for when it is turned back on.
                        this.graph2Remove(j, graphPane, false);
                    }
                }
                this.changeAxisY();
                this.changeAxisX(this.graphView);
                this.graphView.Refresh();
            }
        }

        /// <summary>
        /// Appends one acceleration row to the owner's record file while recording. If the file
        /// name starts with a yyyyMMdd date, that prefix is replaced with the reading's own date,
        /// so rows are written to one file per day.
        /// </summary>
        private void recordData(System.DateTime dt, string id, string data1, string data2, string data3)
        {
            if (this.owner.isRecording)
            {
                try
                {
                    int datePart;
                    string recordFileName = this.owner.recordFileName;
                    // Length above 8 keeps the substrings and the Remove in range. The prefix
                    // counts as a date when the year is above 2000, the month 1 to 12 and the day
                    // 1 to 31.
                    if (((recordFileName.Length > 8) && int.TryParse(recordFileName.Substring(0, 4), out datePart)) && (((datePart > 0x7d0) && int.TryParse(recordFileName.Substring(4, 2), out datePart)) && ((1 <= datePart) && (datePart <= 12))))
                    {
                        if (int.TryParse(recordFileName.Substring(6, 2), out datePart) && (1 <= datePart) && (datePart <= 0x1f))
                        {
                            string datePrefix = dt.ToString("yyyyMMdd");
                            recordFileName = recordFileName.Remove(0, 8);
                            recordFileName = datePrefix + recordFileName;
                            // The owner's name is updated too, so later calls and the status label
                            // use the new day's file.
                            this.owner.recordFileName = recordFileName;
                            this.owner.setStatusLabelFileName();
                        }
                    }
                    // Opens in append mode on every call and closes after the line, so nothing
                    // stays open between readings.
                    StreamWriter writer = new StreamWriter(this.owner.recordFileDir + this.owner.recordFileName, true, Encoding.GetEncoding(0x3a4));
                    writer.Write(dt.ToString() + "," + id);
                    // With 39 empty separators after the time and id, the 0-based columns are 40,
                    // 41 and 42 for X, Y and Z.
                    for (int i = 0; i < 0x27; i++)
                    {
                        writer.Write(",");
                    }
                    writer.Write(data1 + "," + data2 + "," + data3);
                    writer.Write("\r\n");
                    writer.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Temperature counterpart of recordData, with the same date-prefix rollover and the same
        /// exception handling.
        /// </summary>
        private void recordDataTemp(System.DateTime dt, string id, string data)
        {
            if (this.owner.isRecording)
            {
                try
                {
                    int datePart;
                    string recordFileName = this.owner.recordFileName;
                    if (((recordFileName.Length > 8) && int.TryParse(recordFileName.Substring(0, 4), out datePart)) && (((datePart > 0x7d0) && int.TryParse(recordFileName.Substring(4, 2), out datePart)) && ((1 <= datePart) && (datePart <= 12))))
                    {
                        if (int.TryParse(recordFileName.Substring(6, 2), out datePart) && (1 <= datePart) && (datePart <= 0x1f))
                        {
                            string datePrefix = dt.ToString("yyyyMMdd");
                            recordFileName = recordFileName.Remove(0, 8);
                            recordFileName = datePrefix + recordFileName;
                            this.owner.recordFileName = recordFileName;
                            this.owner.setStatusLabelFileName();
                        }
                    }
                    StreamWriter writer = new StreamWriter(this.owner.recordFileDir + this.owner.recordFileName, true, Encoding.GetEncoding(0x3a4));
                    writer.Write(dt.ToString() + "," + id);
                    // 42 separators place the temperature in 0-based column 43, just after the Z
                    // column that recordData writes.
                    for (int i = 0; i < 0x2a; i++)
                    {
                        writer.Write(",");
                    }
                    writer.Write(data);
                    writer.Write("\r\n");
                    writer.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Handles one received message for node key. The 26 characters after "MSG:" hold the
        /// record kind at offset 4, a two-digit value passed to setBld at offset 6, and the
        /// readings. Kinds FE and DF only register the node. Readings are stored and shown only
        /// while the owner is running.
        /// </summary>
        public void receiveFunction(string str, string sensName, int key, System.DateTime thisTime)
        {
            str.Substring(0x20, 2);
            int bld;
            string s = str.Substring(str.IndexOf("MSG:", 0) + 4, 0x1a);
            string recordKind = s.Substring(4, 2);
            string bldText = s.Substring(6, 2);
            string idxHex = str.Substring(str.IndexOf("IDX:", 0) + 6, 2);
            Convert.ToInt32(idxHex, 0x10);
            // First message from a node creates its acceleration and temperature series and adds
            // its combo item to all ten channels.
            if (!this.dict.ContainsKey(key))
            {
                NodeClass accelNode = new NodeClass(key, sensName);
                this.dict.Add(key, accelNode);
                NodeClass tempNode = new NodeClass(key, sensName);
                this.dict2.Add(key, tempNode);
                string labelSuffix = "";
                string item;
                // Item text is "key label" when the owner has a label for the key, else
                // "key:sensName". Every key parser in this class splits on that space or colon.
                if (this.owner.dictIdLabel.ContainsKey(key))
                {
                    labelSuffix = " " + this.owner.dictIdLabel[key];
                    item = key.ToString() + labelSuffix;
                }
                else
                {
                    item = key.ToString() + ":" + sensName;
                }
                for (int i = 0; i < 10; i++)
                {
                    this.ComboChItemAdd(i, item);
                }
                this.dictIdList.Add(key, item);
            }
            // FE and DF records carry no reading here, so only the registration above applies to
            // them.
            if (!(recordKind.Equals("FE") || recordKind.Equals("DF")))
            {
                if (this.owner.isRunning)
                {
                    // notYetAdded ensures that a reading is added to the series only once, even when
                    // several channels show the same node. The text boxes of every such channel
                    // are still updated.
                    bool notYetAdded = true;
                    for (int k = 0; k < 10; k++)
                    {
                        if (this.checkCh[k].Checked)
                        {
                            string id;
                            if (this.ComboChTextIndexOf(" ", k) >= 0)
                            {
                                // The combo text is read through the marshalling helpers, which
                                // call straight through on the UI thread.
                                id = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(" ", k), k);
                            }
                            else
                            {
                                id = this.ComboChTextSubstring(0, this.ComboChTextIndexOf(":", k), k);
                            }
                            if (key.ToString().Equals(id))
                            {
                                // Kinds 00, 02, 03, 04 and 05 carry three six-character fields at
                                // offsets 8, 14 and 20, each in thousandths. "001234" becomes
                                // 1.234 and shows as "1.234".
                                if (((recordKind.Equals("00") || recordKind.Equals("02")) || (recordKind.Equals("03") || recordKind.Equals("04"))) || recordKind.Equals("05"))
                                {
                                    string xText = s.Substring(8, 6);
                                    string yText = s.Substring(14, 6);
                                    string zText = s.Substring(20, 6);
                                    double valueX;
                                    double valueY;
                                    double valueZ;
                                    if ((double.TryParse(xText, out valueX) && double.TryParse(yText, out valueY)) && double.TryParse(zText, out valueZ))
                                    {
                                        valueX /= 1000.0;
                                        valueY /= 1000.0;
                                        valueZ /= 1000.0;
                                        if (notYetAdded)
                                        {
                                            // Only X goes into the series and the graph, stamped
                                            // with the current second count and time. Y and Z are
                                            // shown and recorded but not plotted.
                                            this.dict[key].addPoint(this.owner.secCount, valueX, thisTime);
                                            if (int.TryParse(bldText, out bld))
                                            {
                                                this.dict[key].setBld(bld);
                                            }
                                            notYetAdded = false;
                                        }
                                        this.TextChItemText(k, 0, valueX.ToString("f3"));
                                        this.TextChItemText(k, 1, valueY.ToString("f3"));
                                        this.TextChItemText(k, 2, valueZ.ToString("f3"));
                                        // A new thread per reading per channel runs flush3, so the
                                        // flash's sleep never blocks the caller.
                                        System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.flush3));
                                        thread.Start(k);
                                        if (this.owner.isRecording)
                                        {
                                            this.recordData(thisTime, key.ToString(), valueX.ToString("f3"), valueY.ToString("f3"), valueZ.ToString("f3"));
                                        }
                                    }
                                    else
                                    {
                                        // If any field fails to parse, all three boxes show ERROR
                                        // and flash, and nothing is stored or recorded.
                                        this.TextChItemText(k, 0, "ERROR");
                                        this.TextChItemText(k, 1, "ERROR");
                                        this.TextChItemText(k, 2, "ERROR");
                                        System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.flush3));
                                        thread.Start(k);
                                    }
                                }
                                // Kind 01 is temperature: a sign digit at offset 11, where "1"
                                // means negative, and three digits in tenths. Sign "1" with "235"
                                // gives -23.5.
                                if (recordKind.Equals("01"))
                                {
                                    string sign = s.Substring(11, 1);
                                    string tempText = s.Substring(12, 3);
                                    double temp;
                                    if (double.TryParse(tempText, out temp))
                                    {
                                        temp /= 10.0;
                                        if (sign.Equals("1"))
                                        {
                                            temp *= -1.0;
                                        }
                                        if (notYetAdded)
                                        {
                                            this.dict2[key].addPoint(this.owner.secCount, temp, thisTime);
                                            if (int.TryParse(bldText, out bld))
                                            {
                                                this.dict[key].setBld(bld);
                                            }
                                            notYetAdded = false;
                                        }
                                        // The temperature is written to row 3, and only that box
                                        // flashes, through flush.
                                        this.TextChItemText(k, 3, temp.ToString("f1"));
                                        chAndPos pos;
                                        pos.ch = k;
                                        pos.pos = 3;
                                        System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.flush));
                                        thread.Start(pos);
                                        if (this.owner.isRecording)
                                        {
                                            this.recordDataTemp(thisTime, key.ToString(), temp.ToString("f1"));
                                        }
                                    }
                                    else
                                    {
                                        this.TextChItemText(k, 3, "ERROR");
                                        chAndPos pos;
                                        pos.ch = k;
                                        pos.pos = 3;
                                        System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.flush));
                                        thread.Start(pos);
                                    }
                                }
                            }
                        }
                    }
                    // Runs after every running-mode message, even when no checked channel matched,
                    // so the time-based X window keeps moving.
                    this.changeAxisX(this.graphView);
                    this.changeAxisY();
                    this.ThisRefresh();
                }
            }
        }

        /// <summary>
        /// Rebuilds every item text from the owner's current labels, then refills all ten combos
        /// and restores each selection by key, so a renamed node stays selected.
        /// </summary>
        public void refreshIdLabel()
        {
            SortedDictionary<int, string>.KeyCollection keys = this.dictIdList.Keys;
            for (int i = 0; i < keys.Count; i++)
            {
                int key = keys.ElementAt<int>(i);
                if (this.owner.dictIdLabel.ContainsKey(key))
                {
                    this.dictIdList[key] = key.ToString() + " " + this.owner.dictIdLabel[key];
                }
                else
                {
                    // Without a label the text falls back to "key:sensName", using the name stored
                    // when the node was first seen.
                    this.dictIdList[key] = key.ToString() + ":" + this.dict[key].getSensName();
                }
            }
            for (int j = 0; j < 10; j++)
            {
                bool hasSelection = false;
                string comboText = this.comboCh[j].Text;
                // The key is parsed from the old text before the items are cleared, because the
                // old text may no longer exist in the list.
                if (!comboText.Equals(""))
                {
                    hasSelection = true;
                    if (comboText.IndexOf(" ") >= 0)
                    {
                        comboText = comboText.Substring(0, comboText.IndexOf(" "));
                    }
                    else
                    {
                        comboText = comboText.Substring(0, comboText.IndexOf(":"));
                    }
                }
                this.comboCh[j].Items.Clear();
                foreach (int key in this.dictIdList.Keys)
                {
                    this.comboCh[j].Items.Add(this.dictIdList[key]);
                }
                int selectedKey;
                if (hasSelection && int.TryParse(comboText, out selectedKey))
                {
                    // Selecting by the new text works for disabled (checked) combos too. The ID
                    // label is refreshed only for checked channels, since only those show it.
                    this.comboCh[j].Text = this.dictIdList[selectedKey];
                    if (this.checkCh[j].Checked)
                    {
                        if (this.comboCh[j].Text.IndexOf(" ") >= 0)
                        {
                            this.textIdCh[j].Text = this.comboCh[j].Text.Substring(this.comboCh[j].Text.IndexOf(" ") + 1);
                        }
                        else
                        {
                            this.textIdCh[j].Text = this.comboCh[j].Text;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the four visible rows at 19-pixel steps and fits the graph below them. Rows 4
        /// to 7 are hidden.
        /// </summary>
        private void refreshItem()
        {
            int visibleRows = 0;
            for (int i = 0; i < 8; i++)
            {
                if (i <= 3)
                {
                    this.labelItem[i].Visible = true;
                    // Row i's label goes to y = 47 + 19·i, so row 2 sits at 85.
                    this.labelItem[i].Location = new Point(5, (visibleRows * 19) + 47);
                    visibleRows++;
                }
                else
                {
                    this.labelItem[i].Visible = false;
                }
                for (int j = 0; j < 10; j++)
                {
                    if (i <= 3)
                    {
                        this.textChItem[j, i].Visible = true;
                    }
                    else
                    {
                        this.textChItem[j, i].Visible = false;
                    }
                    // visibleRows has already been increased, so row i's boxes sit at y = 45 +
                    // 19·i, two pixels above the label, and channel j's boxes at x = 125 + 90·j.
                    this.textChItem[j, i].Location = new Point((j * 90) + 125, ((visibleRows * 19) + 45) - 19);
                }
            }
            // With four rows the graph starts at y = 127, and its height is the control height
            // minus 153, which is 378 for the designed 531.
            this.graphView.Location = new Point(this.graphView.Location.X, (visibleRows * 19) + 51);
            this.graphView.Size = new Size(this.graphView.Width, ((base.Height - 96) + 19) - (visibleRows * 19));
        }

        /// <summary>
        /// Fills the per-channel arrays, creates the row labels, the 80 text boxes and the
        /// per-channel menus, and wires their events. Every other method indexes these arrays, so
        /// this must run first.
        /// </summary>
        private void setControlArray()
        {
            this.symbolCh[0] = SymbolType.Diamond;
            this.symbolCh[1] = SymbolType.Circle;
            this.symbolCh[2] = SymbolType.Square;
            this.symbolCh[3] = SymbolType.Star;
            this.symbolCh[4] = SymbolType.Triangle;
            this.symbolCh[5] = SymbolType.Diamond;
            this.symbolCh[6] = SymbolType.Circle;
            this.symbolCh[7] = SymbolType.Square;
            this.symbolCh[8] = SymbolType.Star;
            this.symbolCh[9] = SymbolType.Triangle;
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
            for (int j = 0; j < 8; j++)
            {
                this.labelItem[j] = new Label();
                this.labelItem[j].AutoSize = false;
                this.labelItem[j].Size = new Size(0x76, 12);
                this.labelItem[j].TextAlign = ContentAlignment.MiddleRight;
                this.labelItem[j].Font = this.f;
                base.Controls.Add(this.labelItem[j]);
            }
            this.labelItem[0].Text = this.owner.config.ITEM_TITLE_VIBRATION[0];
            this.labelItem[1].Text = this.owner.config.ITEM_TITLE_VIBRATION[1];
            this.labelItem[2].Text = this.owner.config.ITEM_TITLE_VIBRATION[2];
            this.labelItem[3].Text = this.owner.config.ITEM_TITLE_VIBRATION[3];
            for (int k = 0; k < 10; k++)
            {
                // Overrides the designer's drop-down widths so every channel's list opens 100
                // pixels wide.
                this.comboCh[k].DropDownWidth = 100;
                this.checkCh[k].CheckedChanged += new EventHandler(this.checkCh_CheckedChanged);
                this.textIdCh[k].Visible = false;
                this.textIdCh[k].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                this.textIdCh[k].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);
                this.labelCh[k].ForeColor = this.owner.config.DISSELECT_COLOR;
                this.labelCh[k].MouseDown += new MouseEventHandler(this.labelCh_MouseDown);
                this.contextItemSort[k] = new ToolStripMenuItem("ノードリストをID順にソート");
                this.contextItemSelectNode10[k] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                this.contextItemSeparatorNode[k] = new ToolStripSeparator();
                this.contextItemResetNodeList[k] = new ToolStripMenuItem("ノードリストをリセット");
                this.contextMenu[k] = new ContextMenuStrip();
                this.contextMenu[k].Items.Add(this.contextItemSort[k]);
                this.contextItemSort[k].MouseDown += new MouseEventHandler(this.contextItemSort_MouseDown);
                this.contextMenu[k].Items.Add(this.contextItemSelectNode10[k]);
                this.contextItemSelectNode10[k].MouseDown += new MouseEventHandler(this.contextItemSelectNode10_MouseDown);
                this.contextMenu[k].Items.Add(this.contextItemSeparatorNode[k]);
                this.contextMenu[k].Items.Add(this.contextItemResetNodeList[k]);
                this.contextItemResetNodeList[k].MouseDown += new MouseEventHandler(this.contextItemResetNodeList_MouseDown);
                this.contextMenu[k].Opening += new CancelEventHandler(this.contextMenu_Opening);
                this.contextMenuCheckBox[k] = new ContextMenuStrip();
                this.contextItemCheckAll[k] = new ToolStripMenuItem("全てのChをチェックする");
                this.contextMenuCheckBox[k].Items.Add(this.contextItemCheckAll[k]);
                this.contextItemCheckAll[k].MouseDown += new MouseEventHandler(this.contextItemCheckAll_MouseDown);
                // Checkbox and title get the check-all menu. The combo, the ID label and every
                // text box of the channel get the node-list menu.
                this.checkCh[k].ContextMenuStrip = this.contextMenuCheckBox[k];
                this.labelCh[k].ContextMenuStrip = this.contextMenuCheckBox[k];
                this.comboCh[k].ContextMenuStrip = this.contextMenu[k];
                this.textIdCh[k].ContextMenuStrip = this.contextMenu[k];
            }
            for (int i = 0; i < 10; i++)
            {
                for (int m = 0; m < 8; m++)
                {
                    this.textChItem[i, m] = new System.Windows.Forms.TextBox();
                    this.textChItem[i, m].Size = new Size(90, 19);
                    this.textChItem[i, m].TabStop = false;
                    this.textChItem[i, m].ReadOnly = true;
                    this.textChItem[i, m].TextAlign = HorizontalAlignment.Center;
                    this.textChItem[i, m].BackColor = SystemColors.Window;
                    this.textChItem[i, m].Font = this.f;
                    base.Controls.Add(this.textChItem[i, m]);
                    // Hovering over the X box, like the ID label, highlights the acceleration
                    // curve. Hovering over the temperature box, row 3, highlights the temperature
                    // curve.
                    if (m == 0)
                    {
                        this.textChItem[i, m].MouseLeave += new EventHandler(this.textIdCh_MouseLeave);
                        this.textChItem[i, m].MouseEnter += new EventHandler(this.textIdCh_MouseEnter);
                    }
                    else if (m == 3)
                    {
                        this.textChItem[i, m].MouseLeave += new EventHandler(this.textIdCh1_MouseLeave);
                        this.textChItem[i, m].MouseEnter += new EventHandler(this.textIdCh1_MouseEnter);
                    }
                    this.textChItem[i, m].ContextMenuStrip = this.contextMenu[i];
                }
            }
            // Places the rows and the graph once all boxes exist.
            this.refreshItem();
        }

        /// <summary>
        /// From another thread the color change is only queued with BeginInvoke. flush relies on
        /// this to tint, sleep and restore without touching the control directly.
        /// </summary>
        private void TextChItemBackColor(int iCh, int iPos, Color c)
        {
            if (this.InvokeRequired)
            {
                TextChItemBackColorDelegate method = new TextChItemBackColorDelegate(this.TextChItemBackColor);
                object[] args = new object[] { iCh, iPos, c };
                this.BeginInvoke(method, args);
            }
            else
            {
                this.textChItem[iCh, iPos].BackColor = c;
            }
        }

        /// <summary>
        /// Queued like TextChItemBackColor, so receiveFunction's writes are applied later on the UI
        /// thread in the order they were posted.
        /// </summary>
        private void TextChItemText(int iCh, int iPos, string s)
        {
            if (this.InvokeRequired)
            {
                TextChItemTextDelegate method = new TextChItemTextDelegate(this.TextChItemText);
                object[] args = new object[] { iCh, iPos, s };
                this.BeginInvoke(method, args);
            }
            else
            {
                this.textChItem[iCh, iPos].Text = s;
            }
        }

        /// <summary>
        /// The channel under the pointer gets a 4-pixel anti-aliased acceleration curve. Each other
        /// channel with a node has its curve, if on the pane, replaced by a fresh 1-pixel curve
        /// from its current data.
        /// </summary>
        private void textIdCh_MouseEnter(object sender, EventArgs e)
        {
            GraphPane graphPane = this.graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (!this.comboCh[i].Text.Equals(""))
                {
                    // Any of the channel's controls counts as the sender, though setControlArray
                    // hooks this handler only to the ID labels and the row-0 boxes.
                    if (this.checkCh[i].Equals(sender) || this.textIdCh[i].Equals(sender) || this.labelCh[i].Equals(sender) || this.textChItem[i, 0].Equals(sender) || this.textChItem[i, 1].Equals(sender) || this.textChItem[i, 2].Equals(sender) || this.textChItem[i, 3].Equals(sender) || this.textChItem[i, 4].Equals(sender) || this.textChItem[i, 5].Equals(sender) || this.textChItem[i, 6].Equals(sender) || this.textChItem[i, 7].Equals(sender))
                    {
                        if (graphPane.CurveList.Contains(this.curve[i]))
                        {
                            this.curve[i].Line.IsAntiAlias = true;
                            this.curve[i].Line.Width = 4f;
                        }
                    }
                    else
                    {
                        string id;
                        if (this.comboCh[i].Text.IndexOf(" ") >= 0)
                        {
                            id = this.comboCh[i].Text.Substring(0, this.comboCh[i].Text.IndexOf(" "));
                        }
                        else
                        {
                            id = this.comboCh[i].Text.Substring(0, this.comboCh[i].Text.IndexOf(":"));
                        }
                        int key = int.Parse(id);
                        SymbolType symbol = this.isSymbol ? this.symbolCh[i] : SymbolType.None;
                        if (graphPane.CurveList.Contains(this.curve[i]))
                        {
                            graphPane.CurveList.Remove(this.curve[i]);
                            this.curve[i] = graphPane.AddCurve("Ch" + (i + 1).ToString(), this.dict[key].getPointPair(this.unitX), this.owner.config.GRAPH_COLOR_CH[i], symbol);
                            this.curve[i].Line.Width = 1f;
                            this.curve[i].Symbol.Size = SYMBOL_SIZE;
                        }
                    }
                }
            }
            this.graphView.Refresh();
        }

        /// <summary>
        /// Returns every acceleration curve on the pane to 1 pixel without anti-aliasing.
        /// </summary>
        private void textIdCh_MouseLeave(object sender, EventArgs e)
        {
            GraphPane graphPane = this.graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (graphPane.CurveList.Contains(this.curve[i]))
                {
                    this.curve[i].Line.IsAntiAlias = false;
                    this.curve[i].Line.Width = 1f;
                }
            }
            this.graphView.Refresh();
        }

        /// <summary>
        /// Temperature version of textIdCh_MouseEnter, triggered from the row-3 boxes. Rebuilt
        /// curves are put back on the Y2 axis.
        /// </summary>
        private void textIdCh1_MouseEnter(object sender, EventArgs e)
        {
            GraphPane graphPane = this.graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (!this.comboCh[i].Text.Equals(""))
                {
                    if (this.textChItem[i, 3].Equals(sender))
                    {
                        if (graphPane.CurveList.Contains(this.curve2[i]))
                        {
                            this.curve2[i].Line.IsAntiAlias = true;
                            this.curve2[i].Line.Width = 4f;
                            this.curve2[i].Line.IsVisible = true;
                        }
                    }
                    else
                    {
                        string id;
                        if (this.comboCh[i].Text.IndexOf(" ") >= 0)
                        {
                            id = this.comboCh[i].Text.Substring(0, this.comboCh[i].Text.IndexOf(" "));
                        }
                        else
                        {
                            id = this.comboCh[i].Text.Substring(0, this.comboCh[i].Text.IndexOf(":"));
                        }
                        int key = int.Parse(id);
                        SymbolType symbol = this.isSymbol ? this.symbolCh[i] : SymbolType.None;
                        if (graphPane.CurveList.Contains(this.curve2[i]))
                        {
                            graphPane.CurveList.Remove(this.curve2[i]);
                            this.curve2[i] = graphPane.AddCurve("Ch" + (i + 1).ToString(), this.dict2[key].getPointPair(this.unitX), this.owner.config.GRAPH_COLOR_CH[i], symbol);
                            this.curve2[i].Line.Width = 1f;
                            this.curve2[i].Symbol.Size = SYMBOL_SIZE;
                            this.curve2[i].IsY2Axis = true;
                            this.curve2[i].Line.IsVisible = true;
                        }
                    }
                }
            }
            this.graphView.Refresh();
        }

        /// <summary>
        /// Returns every temperature curve on the pane to 1 pixel without anti-aliasing.
        /// </summary>
        private void textIdCh1_MouseLeave(object sender, EventArgs e)
        {
            GraphPane graphPane = this.graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (graphPane.CurveList.Contains(this.curve2[i]))
                {
                    this.curve2[i].Line.IsAntiAlias = false;
                    this.curve2[i].Line.Width = 1f;
                }
            }
            this.graphView.Refresh();
        }

        private void TabVibrationPage_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Repaints the whole page. From another thread the repaint is queued instead.
        /// </summary>
        private void ThisRefresh()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ThisRefreshDelegate(this.ThisRefresh));
            }
            else
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Stores the text only when it parses as a number, so the option keeps the last valid
        /// value while the user types. changeAxisY applies it only in 手動 mode.
        /// </summary>
        private void toolStripComboMaxY2_TextChanged(object sender, EventArgs e)
        {
            if (!this.toolStripComboMaxY2.Text.Equals(""))
            {
                double value;
                string s = this.toolStripComboMaxY2.Text;
                if (double.TryParse(s, out value))
                {
                    this.owner.option.maxY2vibration = this.toolStripComboMaxY2.Text;
                    this.changeAxisY();
                }
            }
        }

        private void toolStripComboMaxY_TextChanged(object sender, EventArgs e)
        {
            if (!this.toolStripComboMaxY.Text.Equals(""))
            {
                double value;
                string s = this.toolStripComboMaxY.Text;
                if (double.TryParse(s, out value))
                {
                    this.owner.option.maxY[CONFIG.TAB_VIBRATION] = this.toolStripComboMaxY.Text;
                    this.changeAxisY();
                }
            }
        }

        private void toolStripComboMinY2_TextChanged(object sender, EventArgs e)
        {
            if (!this.toolStripComboMinY2.Text.Equals(""))
            {
                double value;
                string s = this.toolStripComboMinY2.Text;
                if (double.TryParse(s, out value))
                {
                    this.owner.option.minY2vibration = this.toolStripComboMinY2.Text;
                    this.changeAxisY();
                }
            }
        }

        /// <summary>
        /// Here only whole numbers are stored. "-5" is kept, while "-0.5" leaves the option
        /// unchanged.
        /// </summary>
        private void toolStripComboMinY_TextChanged(object sender, EventArgs e)
        {
            if (!this.toolStripComboMinY.Text.Equals(""))
            {
                int value;
                string s = this.toolStripComboMinY.Text;
                if (int.TryParse(s, out value))
                {
                    this.owner.option.minY[CONFIG.TAB_VIBRATION] = this.toolStripComboMinY.Text;
                    this.changeAxisY();
                }
            }
        }

        private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // unitX must change before the curves are rebuilt, because graphAdd asks each series
            // for point pairs in this unit.
            this.unitX = this.toolStripComboX.SelectedIndex;
            GraphPane graphPane = this.graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (this.checkCh[i].Checked)
                {
                    // Curves are rebuilt with graphClear false, so the stored data is kept and
                    // only its X values are recomputed.
                    this.graphRemove(i, graphPane, false);
                    this.graphAdd(i, graphPane);
                    if (this.owner.option.isVibrationTempGraph)
                    {
                        this.graph2Remove(i, graphPane, false);
                        this.graph2Add(i, graphPane);
                    }
                }
            }
            // Leaving VIEW sets AUTO, so a pan or zoom range made in the old unit is not kept. The
            // index change raises that combo's own handler.
            if (this.toolStripComboXWidth.Text == "VIEW")
            {
                this.toolStripComboXWidth.SelectedIndex = 0;
            }
            if (this.toolStripComboYHeight.Text == "VIEW")
            {
                this.toolStripComboYHeight.SelectedIndex = 0;
            }
            this.changeComboMaxX(this.graphView);
            this.changeAxisX(this.graphView);
            this.changeAxisY();
            this.graphView.AxisChange();
            this.graphView.Refresh();
        }

        /// <summary>
        /// Reapplies the X window, then moves focus to the graph so the combo does not keep
        /// keyboard focus.
        /// </summary>
        private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.changeAxisX(this.graphView);
            this.graphView.Focus();
        }

        private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Y and the Y2 limit controls appear together, and only in 手動 mode, the one mode
            // that reads them.
            if (this.toolStripComboYHeight.Text == "手動")
            {
                this.toolStripLabelMinY.Visible = true;
                this.toolStripLabelMaxY.Visible = true;
                this.toolStripComboMinY.Visible = true;
                this.toolStripComboMaxY.Visible = true;
                this.toolStripLabelMinY2.Visible = true;
                this.toolStripLabelMaxY2.Visible = true;
                this.toolStripComboMinY2.Visible = true;
                this.toolStripComboMaxY2.Visible = true;
                this.toolStripSeparatorY2.Visible = true;
            }
            else
            {
                this.toolStripLabelMinY.Visible = false;
                this.toolStripLabelMaxY.Visible = false;
                this.toolStripComboMinY.Visible = false;
                this.toolStripComboMaxY.Visible = false;
                this.toolStripLabelMinY2.Visible = false;
                this.toolStripLabelMaxY2.Visible = false;
                this.toolStripComboMinY2.Visible = false;
                this.toolStripComboMaxY2.Visible = false;
                this.toolStripSeparatorY2.Visible = false;
            }
            this.changeAxisY();
            this.graphView.Focus();
        }

        /// <summary>
        /// Synchronous like ComboChText, so changeAxisX can read the mode from any thread.
        /// </summary>
        private string ToolStripComboXWidthText()
        {
            if (this.InvokeRequired)
            {
                ToolStripComboXWidthTextDelegate method = new ToolStripComboXWidthTextDelegate(this.ToolStripComboXWidthText);
                return (string)this.EndInvoke(this.BeginInvoke(method));
            }
            return this.toolStripComboXWidth.Text;
        }

        private string ToolStripComboYHeightText()
        {
            if (this.InvokeRequired)
            {
                ToolStripComboYHeightTextDelegate method = new ToolStripComboYHeightTextDelegate(this.ToolStripComboYHeightText);
                return (string)this.EndInvoke(this.BeginInvoke(method));
            }
            return this.toolStripComboYHeight.Text;
        }

        /// <summary>
        /// Writes the boxes directly, unlike TextChItemText, so callers are expected to be on the
        /// UI thread.
        /// </summary>
        public void valueClearAll()
        {
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    this.textChItem[i, j].Text = "";
                }
            }
            this.ThisRefresh();
        }

        /// <summary>
        /// Posts the redraw to the UI thread when needed. changeAxisX and changeAxisY, which
        /// receiveFunction calls, redraw through here.
        /// </summary>
        private void ZedGraphRefresh(ZedGraphControl zg)
        {
            if (this.InvokeRequired)
            {
                ZedGraphRefreshDelegate method = new ZedGraphRefreshDelegate(this.ZedGraphRefresh);
                object[] args = new object[] { zg };
                this.BeginInvoke(method, args);
            }
            else
            {
                zg.Refresh();
            }
        }

        /// <summary>
        /// Each delegate matches the signature of the helper that re-posts itself through
        /// BeginInvoke.
        /// </summary>
        private delegate void ComboChItemAddDelegate(int i, string item);

        private delegate string ComboChTextDelegate(int ch);

        private delegate int ComboChTextIndexOfDelegate(string s, int ch);

        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);

        private delegate void TextChItemBackColorDelegate(int iCh, int iPos, Color c);

        private delegate void TextChItemTextDelegate(int iCh, int iPos, string s);

        private delegate void ThisRefreshDelegate();

        private delegate string ToolStripComboXWidthTextDelegate();

        private delegate string ToolStripComboYHeightTextDelegate();

        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);

        /// <summary>
        /// Channel index and text box row handed to flush as one boxed thread argument.
        /// </summary>
        public struct chAndPos
        {
            public int ch;
            public int pos;
        }
    }
}
