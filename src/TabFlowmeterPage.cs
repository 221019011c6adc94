/*
 * Shows up to ten flowmeter channels as a WinForms control. Each channel picks a node in its
 * combo, and while the channel is checked, that node's total-flow series (dict) is plotted on the
 * left Y axis of a ZedGraph pane, with its instantaneous-flow series (dict2) optionally on Y2.
 * receiveFunction parses each incoming frame, creates a NodeClass pair and combo entry for a new
 * node key, and for every checked channel showing that node it stores a point, fills the value
 * boxes, flashes them from a short worker thread and optionally appends a record line. changeAxisX
 * and changeAxisY rebuild the axis ranges from the toolbar combos and the owner's secCount and
 * startDate. Every handler recovers a channel's node key by cutting its combo text at the first
 * space, or else the first colon, so that text must keep the "key label" or "key:sensName" form
 * built in receiveFunction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace NodeMonitor {
	/// <summary>
	/// Depends on the MainForm passed in: owner.config, owner.option and the owner's recording and
	/// run flags are read from the constructor onward, so the owner must have them ready before
	/// this control is built.
	/// </summary>
	public class TabFlowmeterPage : UserControl {

		#region メンバ変数
		/// <summary>
		/// A local CONFIG used only by initGraph for the Y-axis title; every other setting is read
		/// from owner.config.
		/// </summary>
		public CONFIG config = new CONFIG();
		/// <summary>
		/// Value boxes indexed [channel, row], created in setControlArray; refreshItem only ever
		/// shows rows 0 (total flow), 1 (instantaneous flow) and 2 (status), so rows 3 to 7 stay
		/// hidden.
		/// </summary>
		private TextBox[,] textChItem = new TextBox[10, 8];
		/// <summary>
		/// Row captions beside the value boxes; setControlArray gives text only to the first three.
		/// </summary>
		private Label[] labelItem = new Label[8];
		private Label[] labelCh = new Label[10];
		private ComboBox[] comboCh = new ComboBox[10];
		private CheckBox[] checkCh = new CheckBox[10];
		/// <summary>
		/// Labels that show the part of the combo text after the first space while a channel is
		/// checked, and hide when it is unchecked.
		/// </summary>
		private Label[] textIdCh = new Label[10];
		ToolTip toolTip;
		/// <summary>
		/// Shared bold font for the created labels, the value boxes and the BLD text drawn in the
		/// Paint handler.
		/// </summary>
		private Font f = new Font("MS UI Gothic", 9, FontStyle.Bold);
		/// <summary>
		/// Loaded from the working directory when the field initializes; Image.FromFile throws if
		/// the file is absent, so construction then fails.
		/// </summary>
		Image imageRecord = Image.FromFile("RecordHS.png");
		/// <summary>
		/// X-axis unit as the toolStripComboX index: 0 seconds, 1 minutes, 2 hours, 3 time of day
		/// on a date axis. It starts at 3, and the constructor selects the same index.
		/// </summary>
		private int unitX = 3;

		/// <summary>
		/// Node key to NodeClass holding the total-flow ("08") points, the status string and the
		/// BLD value used by the Paint handler.
		/// </summary>
		private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
		/// <summary>
		/// Display string per node key; being sorted by key, rebuilding combo items from it lists
		/// nodes in ID order.
		/// </summary>
		private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();

		/// <summary>
		/// Second NodeClass per key for instantaneous-flow ("18") points. It is created and cleared
		/// together with dict, so both dictionaries hold the same keys.
		/// </summary>
		private Dictionary<int, NodeClass> dict2 = new Dictionary<int, NodeClass>();

		private const int SYMBOL_SIZE = 6;
		/// <summary>
		/// Last Y-axis curve built for each channel. It can stay set after the curve left the pane,
		/// so code checks pane.CurveList.Contains before touching it.
		/// </summary>
		private LineItem[] curve = new LineItem[10];
		/// <summary>
		/// Same per-channel role for the instantaneous-flow curves, which are always put on the Y2
		/// axis.
		/// </summary>
		private LineItem[] curve2 = new LineItem[10];

		/// <summary>
		/// One node-list menu per channel, kept in arrays so contextMenu_Opening can tell which
		/// channel's menu is opening by comparing the sender.
		/// </summary>
		private ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
		private ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
		private ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
		private ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
		private ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];
		private ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
		private ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];

		private MainForm owner;
		private OptionClass option;

		/// <summary>
		/// Y2-axis colour, set apart from owner.config.THEME_COLOR used for the main axes.
		/// </summary>
		private Color themeColor2 = Color.FromArgb(195, 205, 220);

		/// <summary>
		/// Toggled by menuItemDisplaySymbol_Click; every curve build picks symbolCh[i] when true or
		/// SymbolType.None when false.
		/// </summary>
		private bool isSymbol = true;
		/// <summary>
		/// Five marker shapes repeated twice, so channels 1 and 6, 2 and 7 and so on share a shape
		/// and differ only by colour from GRAPH_COLOR_CH.
		/// </summary>
		private SymbolType[] symbolCh = new SymbolType[10];
		#endregion

		#region そのほか関数
		/// <summary>
		/// Order matters: controls exist after InitializeComponent, owner must be set before
		/// setControlArray and initGraph read owner.config, and the graph must be set up before the
		/// SelectedIndex assignments below, since those raise the designer-wired handlers that call
		/// changeAxisX and changeAxisY.
		/// </summary>
		public TabFlowmeterPage(MainForm o) {
			InitializeComponent();
			this.owner = o;
			menuItemGraph2.Checked = owner.option.isFLow2Graph;
			menuItemStatus.Checked = owner.option.isFLowStatusDisplay;
			toolTip = new ToolTip();

			this.setControlArray();

			initGraph(graphView);

			toolStripComboYHeight.SelectedIndex = 0;
			toolStripComboXWidth.SelectedIndex = 0;

			toolStripComboX.SelectedIndex = unitX;

			// Fills the four min/max combos with the ten preset strings for this tab. Assigning
			// Text afterwards raises their TextChanged handlers, which store the value and reapply
			// the Y axes only when the text parses as a number.
			for (int i = 0; i < 10; i++) {
				toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_FLOWMETER, i]);
				toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_FLOWMETER, i]);
				toolStripComboMinY2.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_FLOWMETER, i]);
				toolStripComboMaxY2.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_FLOWMETER, i]);
			}
			toolStripComboMinY.Text = owner.option.minY[CONFIG.TAB_FLOWMETER];
			toolStripComboMaxY.Text = owner.option.maxY[CONFIG.TAB_FLOWMETER];

			toolStripComboMinY2.Text = owner.option.minY2flowmeter;
			toolStripComboMaxY2.Text = owner.option.maxY2flowmeter;

			this.toolStripLabelStatus.Image = imageRecord;
		}

		public void setConnectString(string strConnect) {
			toolStripLabelConnect.Text = strConnect;
		}

		public void setFileName(string str) {
			toolStripLabelStatus.Text = str;
		}
		
		/// <summary>
		/// Icon index 1 means some channel is checked while recording, 2 means checked but not
		/// recording, and -1 means none checked. The status label shows only in the first case;
		/// checkCh_CheckedChanged ends with the same rule.
		/// </summary>
		public void setTabIcon() {
			bool b = false;
			for (int i = 0; i < 10; i++) {
				if (checkCh[i].Checked) {
					b = true;
					break;
				}
			}
			if (b) {
				if (owner.isRecording) {
					this.owner.setTabImage("流量計", 1);
					toolStripLabelStatus.Visible = true;
				} else {
					this.owner.setTabImage("流量計", 2);
					toolStripLabelStatus.Visible = false;
				}
			} else {
				this.owner.setTabImage("流量計", -1);
				toolStripLabelStatus.Visible = false;
			}

		}

		#region X軸・Y軸変更イベント
		/// <summary>
		/// Every checked channel's curves are rebuilt from getPointPair(unitX) so the plotted
		/// points follow the new unit. Passing false to the remove calls keeps the stored data, and
		/// the Y2 curve is rebuilt only while the instantaneous-flow graph is on.
		/// </summary>
		private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e) {
			unitX = toolStripComboX.SelectedIndex;
			GraphPane pane = graphView.GraphPane;
			for (int i = 0; i < 10; i++) {
				if (checkCh[i].Checked) {
					graphRemove(i, pane, false);
					graphAdd(i, pane);
					if (owner.option.isFLow2Graph) {
						graph2Remove(i, pane, false);
						graph2Add(i, pane);
					}
				}
			}

			// VIEW表示の場合AUTOに変更
			if (toolStripComboXWidth.Text == "VIEW") {
				toolStripComboXWidth.SelectedIndex = 0;
			}
			if (toolStripComboYHeight.Text == "VIEW") {
				toolStripComboYHeight.SelectedIndex = 0;
			}

			// Order: set the X title for the unit, then the X range, then the Y range, then recalc
			// and redraw.
			changeComboMaxX(graphView);
			changeAxisX(graphView);
			changeAxisY();
			graphView.AxisChange();
			graphView.Refresh();
		}

		private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e) {
			changeAxisX(graphView);
			graphView.Focus();
		}

		private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e) {
			// The manual setting shows the min/max inputs for both the Y and the Y2 axis; any
			// other setting hides all of them, and changeAxisY then applies the chosen mode.
			if (toolStripComboYHeight.Text == "手動") {
				toolStripLabelMinY.Visible = true;
				toolStripLabelMaxY.Visible = true;
				toolStripComboMinY.Visible = true;
				toolStripComboMaxY.Visible = true;

				toolStripLabelMinY2.Visible = true;
				toolStripLabelMaxY2.Visible = true;
				toolStripComboMinY2.Visible = true;
				toolStripComboMaxY2.Visible = true;
				toolStripSeparatorY2.Visible = true;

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
			changeAxisY();
			graphView.Focus();
		}


		/// <summary>
		/// VIEW turns on horizontal pan and zoom, wheel zoom and the zoom-reset menu, then returns
		/// with the scale left as the user zooms it. Otherwise horizontal pan and zoom are turned
		/// off, but wheel zoom and the menu are turned off only when the Y setting is not VIEW too,
		/// since both axes share them.
		/// </summary>
		private void changeAxisX(ZedGraphControl graph) {
			GraphPane pane = graph.GraphPane;
			if (ToolStripComboXWidthText() == "VIEW") {
				graph.IsEnableHPan = true;
				graph.IsEnableHZoom = true;
				graphView.IsEnableWheelZoom = true;
				graphView.ContextMenuStrip = contextMenuGraph;
				return;
			} else {
				graph.IsEnableHPan = false;
				graph.IsEnableHZoom = false;
				if (ToolStripComboYHeightText() != "VIEW") {
					graphView.IsEnableWheelZoom = false;
					graphView.ContextMenuStrip = null;
				}
				double xMax;
				double xMin;
				// On the date axis, XDate values are in days, so a width of N hours spans N/24.
				// For example, width "2" at 10:00 gives 08:00 to 10:00; if owner.startDate was
				// 09:00, the window shifts to 09:00 to 11:00 so it never starts before the start
				// time.
				if (unitX == 3) {
					pane.XAxis.Type = AxisType.Date;
					pane.XAxis.Scale.FontSpec.Angle = 0;
					pane.XAxis.Scale.Format = "MMM/dd HH:mm";
					if (ToolStripComboXWidthText() == "AUTO") {
						pane.XAxis.Scale.Min = new XDate(owner.startDate);
						pane.XAxis.Scale.MaxAuto = true;
					} else {
						XDate now = new XDate(DateTime.Now);
						xMax = now;
						xMin = xMax - double.Parse(ToolStripComboXWidthText()) / 24;
						double startXDate = new XDate(owner.startDate);
						if (xMin < startXDate) {
							xMin = startXDate;
							xMax = startXDate + double.Parse(ToolStripComboXWidthText()) / 24;
						}
						pane.XAxis.Scale.Min = xMin;
						pane.XAxis.Scale.Max = xMax;
					}
				} else {
					// On a linear axis, AUTO pins the minimum at 0 and lets the maximum grow; a
					// numeric width shows the last N units, counted from owner.secCount.
					pane.XAxis.Type = AxisType.Linear;
					pane.XAxis.Scale.FontSpec.Angle = 0;
					pane.XAxis.Scale.Format = "";
					if (ToolStripComboXWidthText() == "AUTO") {
						pane.XAxis.Scale.Min = 0;
						pane.XAxis.Scale.MaxAuto = true;
					} else {
						// Minutes round the elapsed count up: 130 seconds gives 2 plus 1 for the
						// remainder, so xMax is 3. A width of 5 would put xMin at -2, so the
						// window is pinned to 0 to 5 instead.
						if (unitX == 1) {
							xMax = owner.secCount / 60;
							if (owner.secCount % 60 > 0) {
								xMax++;
							}
							xMin = xMax - int.Parse(ToolStripComboXWidthText());
							if (xMin < 0) {
								xMin = 0;
								xMax = int.Parse(ToolStripComboXWidthText());
							}
						} else if (unitX == 2) {
							// Same rounding with 3600 seconds per hour: 3700 seconds gives xMax 2.
							xMax = owner.secCount / 3600;
							if (owner.secCount % 3600 > 0) {
								xMax++;
							}
							xMin = xMax - int.Parse(ToolStripComboXWidthText());
							if (xMin < 0) {
								xMin = 0;
								xMax = int.Parse(ToolStripComboXWidthText());
							}
						} else {
							// Seconds use owner.secCount directly; a window reaching below zero is
							// pinned to 0 up to the width.
							xMax = owner.secCount;
							xMin = owner.secCount - int.Parse(ToolStripComboXWidthText());
							if (xMin < 0) {
								xMin = 0;
								xMax = int.Parse(ToolStripComboXWidthText());
							}
						}
						pane.XAxis.Scale.Min = xMin;
						pane.XAxis.Scale.Max = xMax;
					}
				}
			}
			graph.AxisChange();
			ZedGraphRefresh(graph);
		}

		/// <summary>
		/// VIEW mirrors the X case for vertical pan and zoom. AUTO autoscales both Y and Y2. In
		/// manual mode each axis is set only when both of its stored strings parse; otherwise that
		/// axis keeps its previous scale. The strings come from owner.option, which the min/max
		/// TextChanged handlers update only with parseable text.
		/// </summary>
		private void changeAxisY() {
			GraphPane pane = graphView.GraphPane;
			if (ToolStripComboYHeightText() == "VIEW") {
				graphView.IsEnableVPan = true;
				graphView.IsEnableVZoom = true;
				graphView.IsEnableWheelZoom = true;
				graphView.ContextMenuStrip = contextMenuGraph;
				return;
			} else {
				graphView.IsEnableVPan = false;
				graphView.IsEnableVZoom = false;
				if (ToolStripComboXWidthText() != "VIEW") {
					graphView.IsEnableWheelZoom = false;
					graphView.ContextMenuStrip = null;
				}
				if (ToolStripComboYHeightText() == "AUTO") {
					pane.YAxis.Scale.MinAuto = true;
					pane.YAxis.Scale.MaxAuto = true;
					pane.Y2Axis.Scale.MinAuto = true;
					pane.Y2Axis.Scale.MaxAuto = true;
				} else if (ToolStripComboYHeightText() == "手動") {
					double yMin, yMax;
					double y2Min, y2Max;
					if (double.TryParse(owner.option.minY[CONFIG.TAB_FLOWMETER], out yMin) && double.TryParse(owner.option.maxY[CONFIG.TAB_FLOWMETER], out yMax)) {
						pane.YAxis.Scale.Min = yMin;
						pane.YAxis.Scale.Max = yMax;
					}
					if (double.TryParse(owner.option.minY2flowmeter, out y2Min) && double.TryParse(owner.option.maxY2flowmeter, out y2Max)) {
						pane.Y2Axis.Scale.Min = y2Min;
						pane.Y2Axis.Scale.Max = y2Max;
					}
				}
			}
			graphView.AxisChange();
			ZedGraphRefresh(graphView);
		}

		/// <summary>
		/// Sets only the X-axis title, taking the owner.config entry for the current unit.
		/// </summary>
		private void changeComboMaxX(ZedGraphControl graph) {
			GraphPane pane = graph.GraphPane;
			pane.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
		}
		#endregion

		#region Chチェックボックス関連
		/// <summary>
		/// Wired to the ID labels and value row 0. The hovered channel's Y curve gets a 4-pixel
		/// anti-aliased line. Every other channel with a node chosen has its curve, if shown,
		/// removed and re-added at width 1 from current dict data. Channels with an empty combo are
		/// skipped.
		/// </summary>
		private void textIdCh_MouseEnter(object sender, EventArgs e) {
			GraphPane pane = graphView.GraphPane;
			for (int i = 0; i < 10; i++) {
				if (!comboCh[i].Text.Equals("")) {
					if (checkCh[i].Equals(sender) || textIdCh[i].Equals(sender) || labelCh[i].Equals(sender) ||
						textChItem[i, 0].Equals(sender) || textChItem[i, 1].Equals(sender) || textChItem[i, 2].Equals(sender) || textChItem[i, 3].Equals(sender) || textChItem[i, 4].Equals(sender) ||
						textChItem[i, 5].Equals(sender) || textChItem[i, 6].Equals(sender) || textChItem[i, 7].Equals(sender)) {
						// Only the hovered channel's curve is widened; the sender comparisons
						// above match any of that channel's controls.
						if (pane.CurveList.Contains(curve[i])) {
							curve[i].Line.IsAntiAlias = true;
							curve[i].Line.Width = 4;
						}
					} else {
						string str;
						if (comboCh[i].Text.IndexOf(" ") >= 0) {
							str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
						} else {
							str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
						}
						int index = int.Parse(str);
						SymbolType st;
						if (isSymbol) {
							st = symbolCh[i];
						} else {
							st = SymbolType.None;
						}
						// Rebuilding replaces curve[i] with a new LineItem, so later widening and
						// narrowing act on the new curve object.
						if (pane.CurveList.Contains(curve[i])) {
							pane.CurveList.Remove(curve[i]);
							curve[i] = pane.AddCurve("Ch" + (i + 1).ToString(), dict[index].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[i], st);
							curve[i].Line.Width = 1;
							curve[i].Symbol.Size = SYMBOL_SIZE;
						}
					}
				}
			}
			graphView.Refresh();
		}

		/// <summary>
		/// Returns every shown Y curve to a 1-pixel plain line, undoing the highlight from
		/// textIdCh_MouseEnter.
		/// </summary>
		private void textIdCh_MouseLeave(object sender, EventArgs e) {
			GraphPane pane = graphView.GraphPane;
			for (int i = 0; i < 10; i++) {
				if (pane.CurveList.Contains(curve[i])) {
					curve[i].Line.IsAntiAlias = false;
					curve[i].Line.Width = 1;
				}
			}
			graphView.Refresh();
		}

		/// <summary>
		/// Same highlight scheme as textIdCh_MouseEnter, but for the Y2 curves from dict2; it is
		/// wired to value row 1.
		/// </summary>
		private void textIdCh2_MouseEnter(object sender, EventArgs e) {
			GraphPane pane = graphView.GraphPane;
			for (int i = 0; i < 10; i++) {
				if (!comboCh[i].Text.Equals("")) {
					if (checkCh[i].Equals(sender) || textIdCh[i].Equals(sender) || labelCh[i].Equals(sender) ||
						textChItem[i, 0].Equals(sender) || textChItem[i, 1].Equals(sender) || textChItem[i, 2].Equals(sender) || textChItem[i, 3].Equals(sender) || textChItem[i, 4].Equals(sender) ||
						textChItem[i, 5].Equals(sender) || textChItem[i, 6].Equals(sender) || textChItem[i, 7].Equals(sender)) {
						if (pane.CurveList.Contains(curve2[i])) {
							curve2[i].Line.IsAntiAlias = true;
							curve2[i].Line.Width = 4;
						}
					} else {
						string str;
						if (comboCh[i].Text.IndexOf(" ") >= 0) {
							str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
						} else {
							str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
						}
						int index = int.Parse(str);
						SymbolType st;
						if (isSymbol) {
							st = symbolCh[i];
						} else {
							st = SymbolType.None;
						}
						if (pane.CurveList.Contains(curve2[i])) {
							pane.CurveList.Remove(curve2[i]);
							// A new curve from AddCurve goes on the main Y axis, so IsY2Axis must
							// be set again after each rebuild.
							curve2[i] = pane.AddCurve("Ch" + (i + 1).ToString(), dict2[index].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[i], st);
							curve2[i].Line.Width = 1;
							curve2[i].Symbol.Size = SYMBOL_SIZE;
							curve2[i].IsY2Axis = true;
						}
					}
				}
			}
			graphView.Refresh();
		}

		private void textIdCh2_MouseLeave(object sender, EventArgs e) {
			GraphPane pane = graphView.GraphPane;
			for (int i = 0; i < 10; i++) {
				if (pane.CurveList.Contains(curve2[i])) {
					curve2[i].Line.IsAntiAlias = false;
					curve2[i].Line.Width = 1;
				}
			}
			graphView.Refresh();
		}

		/// <summary>
		/// A left click on a channel caption flips its checkbox, which runs checkCh_CheckedChanged.
		/// </summary>
		private void labelCh_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button.Equals(MouseButtons.Left)) {
				for (int i = 0; i < 10; i++) {
					if (labelCh[i].Equals(sender)) {
						checkCh[i].Checked = !checkCh[i].Checked;
					}
				}
			}
		}

		/// <summary>
		/// Finds the channel that fired, adds or removes its curves, then recomputes whether any
		/// channel is still checked to choose the tab icon.
		/// </summary>
		private void checkCh_CheckedChanged(object sender, EventArgs e) {
			bool isHide = true;
			GraphPane pane = graphView.GraphPane;
			CheckBox c = (CheckBox)sender;
			for (int i = 0; i < 10; i++) {
				if (checkCh[i].Equals(c)) {
					if (checkCh[i].Checked) {
						// Locking the combo keeps the node key parsed from its text fixed while
						// curves and incoming frames depend on it.
						if (!comboCh[i].Text.Equals("")) {
							graphAdd(i, pane);
							if (owner.option.isFLow2Graph) {
								graph2Add(i, pane);
							}
							labelCh[i].ForeColor = owner.config.GRAPH_COLOR_CH[i];
							comboCh[i].Enabled = false;
							if (comboCh[i].Text.IndexOf(" ") >= 0) {
								// Shows the text after the first space, such as "Tank" from "12
								// Tank"; text in the colon form is shown whole.
								textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
							} else {
								textIdCh[i].Text = comboCh[i].Text;
							}
							textIdCh[i].Visible = true;
						} else {
							// Checking with no node chosen is undone at once; that raises this
							// handler again on the unchecked path, which resets the caption
							// colour, combo, ID label and value boxes.
							checkCh[i].Checked = false;
						}
					} else {
						// By now this channel is unchecked, so the shared-data test inside the
						// remove calls only finds other checked channels with the same node.
						graphRemove(i, pane, true);
						// With the Y2 graph off there is no curve2 in the pane, but dict2 still
						// collects points, so graph2DataRemove clears them by the same rule.
						if (pane.CurveList.Contains(curve2[i])) {
							graph2Remove(i, pane, true);
						} else {
							graph2DataRemove(i);
						}
						labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
						comboCh[i].Enabled = true;
						textIdCh[i].Visible = false;

						// Chチェックを外した時項目表示をクリアする
						for (int j = 0; j < 8; j++) {
							TextChItemText(i, j, "");
						}
					}
				}
				if (checkCh[i].Checked) isHide = false;
			}
			graphView.AxisChange();
			graphView.Refresh();
			ThisRefresh();

			if (isHide) {
				this.owner.setTabImage("流量計", -1);
				toolStripLabelStatus.Visible = false;
			} else {
				if (owner.isRecording) {
					this.owner.setTabImage("流量計", 1);
					toolStripLabelStatus.Visible = true;
				} else {
					this.owner.setTabImage("流量計", 2);
					toolStripLabelStatus.Visible = false;
				}
			}
		}

		/// <summary>
		/// Parses the node key from the combo text, for example "12 Tank" or "12:FM" both give 12,
		/// and plots dict[12] in unit unitX. Text with neither separator makes Substring throw.
		/// dict must hold the key, which receiveFunction ensures for every combo entry it adds. The
		/// returned key is discarded by the callers here.
		/// </summary>
		private int graphAdd(int ch, GraphPane graphPane) {
			string str;
			if (comboCh[ch].Text.IndexOf(" ") >= 0) {
				str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
			} else {
				str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
			}
			int index = int.Parse(str);
			SymbolType st;
			if (isSymbol) {
				st = symbolCh[ch];
			} else {
				st = SymbolType.None;
			}
			curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict[index].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], st);
			curve[ch].Line.Width = 1;
			curve[ch].Symbol.Size = SYMBOL_SIZE;
			return index;
		}

		/// <summary>
		/// Counterpart of graphAdd for dict2 on the Y2 axis, with the line forced visible.
		/// </summary>
		private int graph2Add(int ch, GraphPane graphPane) {
			string str;
			if (comboCh[ch].Text.IndexOf(" ") >= 0) {
				str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
			} else {
				str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
			}
			int index = int.Parse(str);
			SymbolType st;
			if (isSymbol) {
				st = symbolCh[ch];
			} else {
				st = SymbolType.None;
			}
			curve2[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict2[index].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], st);
			curve2[ch].Line.Width = 1;
			curve2[ch].Symbol.Size = SYMBOL_SIZE;
			curve2[ch].IsY2Axis = true;
			curve2[ch].Line.IsVisible = true;
			return index;
		}

		/// <summary>
		/// Always drops the channel's Y curve. With graphClear true, it also empties the node's
		/// stored points, unless another checked channel has exactly the same combo text and still
		/// needs them.
		/// </summary>
		private void graphRemove(int ch, GraphPane graphPane, bool graphClear) {
			string str;
			string chText = comboCh[ch].Text;
			if (graphPane.CurveList.Contains(curve[ch])) {
				graphPane.CurveList.Remove(curve[ch]);
			}
			if (graphClear && !comboCh[ch].Text.Equals("")) {
				if (comboCh[ch].Text.IndexOf(" ") >= 0) {
					str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
				} else {
					str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
				}
				int index = int.Parse(str);
				bool isDictRemove = true;
				for (int i = 0; i < 10; i++) {
					if (checkCh[i].Checked && !comboCh[i].Text.Equals("") && chText.Equals(comboCh[i].Text)) {
						isDictRemove = false;
						break;
					}
				}
				if (isDictRemove) {
					dict[index].clear();
				}
			}
		}

		/// <summary>
		/// Y2 counterpart of graphRemove, clearing dict2 data under the same sharing rule.
		/// </summary>
		private void graph2Remove(int ch, GraphPane graphPane, bool graphClear) {
			string str;
			string chText = comboCh[ch].Text;
			if (graphPane.CurveList.Contains(curve2[ch])) {
				graphPane.CurveList.Remove(curve2[ch]);
			}
			if (graphClear && !comboCh[ch].Text.Equals("")) {
				if (comboCh[ch].Text.IndexOf(" ") >= 0) {
					str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
				} else {
					str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
				}
				int index = int.Parse(str);
				bool isDictRemove = true;
				for (int i = 0; i < 10; i++) {
					if (checkCh[i].Checked && !comboCh[i].Text.Equals("") && chText.Equals(comboCh[i].Text)) {
						isDictRemove = false;
						break;
					}
				}
				if (isDictRemove) {
					dict2[index].clear();
				}
			}
		}

		/// <summary>
		/// Clears a channel's dict2 data by the same rule as graph2Remove, without touching any
		/// curve, for when the Y2 graph is hidden.
		/// </summary>
		private void graph2DataRemove(int ch) {
			string str;
			string chText = comboCh[ch].Text;
			if (!comboCh[ch].Text.Equals("")) {
				if (comboCh[ch].Text.IndexOf(" ") >= 0) {
					str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
				} else {
					str = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
				}
				int index = int.Parse(str);
				bool isDictRemove = true;
				for (int i = 0; i < 10; i++) {
					if (checkCh[i].Checked && !comboCh[i].Text.Equals("") && chText.Equals(comboCh[i].Text)) {
						isDictRemove = false;
						break;
					}
				}
				if (isDictRemove) {
					dict2[index].clear();
				}
			}
		}

		/// <summary>
		/// Empties every node's total-flow points but keeps the NodeClass entries and the curves,
		/// then reapplies both axes so the view fits the empty series. Keys are copied to a list
		/// before looping.
		/// </summary>
		public void graphRemoveAll() {
			List<int> l = dict.Keys.ToList();
			for (int i = 0; i < l.Count; i++) {
				dict[l.ElementAt(i)].clear();
			}
			changeAxisY();
			changeAxisX(graphView);
			graphView.Refresh();
		}

		/// <summary>
		/// Same as graphRemoveAll for the instantaneous-flow data in dict2.
		/// </summary>
		public void graph2RemoveAll() {
			List<int> l = dict2.Keys.ToList();
			for (int i = 0; i < l.Count; i++) {
				dict2[l.ElementAt(i)].clear();
			}
			changeAxisY();
			changeAxisX(graphView);
			graphView.Refresh();
		}
		#endregion

		/// <summary>
		/// Writes Text directly rather than through TextChItemText, so it expects to be called on
		/// the UI thread.
		/// </summary>
		public void valueClearAll() {
			for (int i = 0; i < 10; i++) {
				for (int j = 0; j < 8; j++) {
					textChItem[i, j].Text = "";
				}
			}
			ThisRefresh();
		}

		/// <summary>
		/// Passed boxed through Thread.Start to flush, which casts it back; it names the value box
		/// to flash.
		/// </summary>
		public struct chAndPos { public int ch; public int pos; }

		/// <summary>
		/// Runs on its own thread for each displayed value. It highlights the box, sleeps
		/// owner.option.flashTime milliseconds, then restores the Window colour. The colour changes
		/// are queued to the UI thread by TextChItemBackColor. It does nothing when the owner is
		/// quitting or flashing is off, and it skips the restore if quitting began during the
		/// sleep.
		/// </summary>
		public void flush(object o) {
			if (owner.isQuit) return;
			if (!owner.option.isFlash) return;
			chAndPos ch2pos = (chAndPos)o;
			int ch = ch2pos.ch;
			int pos = ch2pos.pos;
			TextChItemBackColor(ch, pos, SystemColors.GradientInactiveCaption);
			Thread.Sleep(int.Parse(owner.option.flashTime));
			if (owner.isQuit) return;
			TextChItemBackColor(ch, pos, SystemColors.Window);
		}

		/// <summary>
		/// itemCount counts the rows placed so far, so each visible row sits at itemCount*19+45
		/// (captions 2 pixels lower). Rows 0 and 1 always show, and row 2 shows only with the
		/// status menu checked.
		/// </summary>
		private void refreshItem() {
			int itemCount = 0;
			for (int j = 0; j < 8; j++) {
				if (j < 2) {
					labelItem[j].Visible = true;
					labelItem[j].Location = new Point(-25, itemCount * 19 + 47);
				} else if (j == 2 && menuItemStatus.Checked) {
					labelItem[j].Visible = true;
					labelItem[j].Location = new Point(-25, itemCount * 19 + 47);
				} else {
					labelItem[j].Visible = false;
				}
				for (int k = 0; k < 10; k++) {
					if (j == 0) {
						textChItem[k, j].Visible = true;
					} else if (j == 1) {
						textChItem[k, j].Visible = true;
					} else if (j == 2 && menuItemStatus.Checked) {
						textChItem[k, j].Visible = true;
					} else {
						textChItem[k, j].Visible = false;
					}
					textChItem[k, j].Location = new Point(k * 105 + 95, itemCount * 19 + 45);
				}
				if (j < 2) {
					itemCount++;
				}
				if (j == 2 && menuItemStatus.Checked) {
					itemCount++;
				}
			}
			// The graph starts below the visible rows and shrinks to match. With 2 rows it sits at
			// y 89 and is Height-115 tall; with the status row it sits at y 108 and is Height-134
			// tall.
			graphView.Location = new Point(graphView.Location.X, itemCount * 19 + 51);
			graphView.Size = new Size(graphView.Width, Height - 96 + 19 - itemCount * 19);
		}

		/// <summary>
		/// Rebuilds every node's display string from owner.dictIdLabel, giving "key label", or else
		/// from the sensor name, giving "key:name". Each combo is then refilled in key order, and
		/// its previous node is reselected by key so a renamed label does not lose the choice.
		/// Checked channels also get their ID label refreshed.
		/// </summary>
		public void refreshIdLabel() {
			List<int> l = dictIdList.Keys.ToList();
			for (int i = 0; i < l.Count; i++) {
				int index = l.ElementAt(i);
				if (owner.dictIdLabel.ContainsKey(index)) {
					dictIdList[index] = index.ToString() + " " + owner.dictIdLabel[index];
				} else {
					dictIdList[index] = index.ToString() + ":" + dict[index].getSensName();
				}
			}
			for (int i = 0; i < 10; i++) {
				bool b = false;
				string str = comboCh[i].Text;
				if (!str.Equals("")) {
					b = true;
					if (str.IndexOf(" ") >= 0) {
						str = str.Substring(0, str.IndexOf(" "));
					} else {
						str = str.Substring(0, str.IndexOf(":"));
					}
				}
				comboCh[i].Items.Clear();

				int n;
				foreach (int j in dictIdList.Keys) {
					comboCh[i].Items.Add(dictIdList[j]);
				}
				// Reselecting uses the key parsed before the items were cleared; dictIdList[n] is
				// the new string for that same key.
				if (b && int.TryParse(str, out n)) {
					comboCh[i].Text = dictIdList[n];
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
		#endregion

		#region 初期化関数
		/// <summary>
		/// Styles the pane. Main axes take owner.config.THEME_COLOR and the Y2 axis takes
		/// themeColor2. X starts at 0 and the Y axes autoscale until changeAxisX and changeAxisY
		/// take over.
		/// </summary>
		private void initGraph(ZedGraphControl graph) {
			GraphPane pane = graph.GraphPane;

			pane.YAxis.Title.Text = config.GRAPH_YAXIS_TITLE[CONFIG.TAB_FLOWMETER];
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

			// Color setting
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

			graph.IsShowPointValues = false;
			pane.XAxis.Scale.Min = 0;
			pane.XAxis.Scale.MaxAuto = true;
			pane.YAxis.Scale.MinAuto = true;
			pane.YAxis.Scale.MaxAuto = true;
			pane.YAxis.MinorTic.Size = 0;
			graph.IsShowPointValues = true;


			/////////////////////////////////
			// FLOW2の設定
			pane.Y2Axis.Title.Text = "瞬時流量";
			pane.Y2Axis.Title.FontSpec.IsAntiAlias = true;
			pane.Y2Axis.Scale.FontSpec.IsAntiAlias = true;
			pane.Y2Axis.MinorGrid.IsVisible = false;
			pane.Y2Axis.MajorGrid.IsZeroLine = false;

			// Color setting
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
			// The Y2 axis and its title follow the saved option; menuItemGraph2_Click flips them
			// later.
			if (owner.option.isFLow2Graph) {
				pane.Y2Axis.Title.IsVisible = true;
				pane.Y2Axis.IsVisible = true;
			} else {
				pane.Y2Axis.Title.IsVisible = false;
				pane.Y2Axis.IsVisible = false;
			}

			// デバイスコンテキストの変更時(最大化など)にスケールを変更しない
			pane.IsFontsScaled = false;
			pane.YAxis.Scale.MagAuto = false;
			// With MagAuto off and format "#,#", tick labels show whole numbers with group
			// separators instead of a power-of-ten multiplier.
			pane.YAxis.Scale.Format = "#,#";
			pane.Y2Axis.Scale.MagAuto = false;
			pane.Y2Axis.Scale.Format = "#,#";

			graph.AxisChange();
		}

		/// <summary>
		/// Puts the designer's per-channel controls into arrays indexed 0 to 9, so handlers can
		/// find a channel by comparing sender, and creates the value boxes and row captions in
		/// code.
		/// </summary>
		private void setControlArray() {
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

			// Creates all eight row captions; refreshItem decides which ones show.
			for (int j = 0; j < 8; j++) {
				labelItem[j] = new Label();
				labelItem[j].AutoSize = false;
				labelItem[j].Size = new Size(118, 12);
				labelItem[j].TextAlign = ContentAlignment.MiddleRight;
				labelItem[j].Font = f;
				this.Controls.Add(labelItem[j]);
			}
			for (int j = 0; j < 3; j++) {
				labelItem[j].Text = owner.config.ITEM_TITLE_FLOWMETER[j];
			}

			// Wires each channel: the checkbox toggles curves, the ID label highlights the Y curve
			// on hover, and the caption toggles the checkbox on click. The checkbox and caption
			// share a check-all menu, while the combo and ID label share the node-list menu.
			for (int i = 0; i < 10; i++) {
				comboCh[i].DropDownWidth = 105;
				checkCh[i].CheckedChanged += new EventHandler(checkCh_CheckedChanged);
				textIdCh[i].Visible = false;
				textIdCh[i].MouseLeave += new EventHandler(textIdCh_MouseLeave);
				textIdCh[i].MouseEnter += new EventHandler(textIdCh_MouseEnter);
				labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
				labelCh[i].MouseDown += new MouseEventHandler(labelCh_MouseDown);

				// ノード選択コンボのコンテキストメニュー
				contextItemSort[i] = new ToolStripMenuItem("ノードリストをID順にソート");
				contextItemSelectNode10[i] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
				contextItemSeparatorNode[i] = new ToolStripSeparator();
				contextItemResetNodeList[i] = new ToolStripMenuItem("ノードリストをリセット");
				contextMenu[i] = new ContextMenuStrip();
				contextMenu[i].Items.Add(contextItemSort[i]);
				contextItemSort[i].MouseDown += new MouseEventHandler(contextItemSort_MouseDown);
				contextMenu[i].Items.Add(contextItemSelectNode10[i]);
				contextItemSelectNode10[i].MouseDown += new MouseEventHandler(contextItemSelectNode10_MouseDown);
				contextMenu[i].Items.Add(contextItemSeparatorNode[i]);
				contextMenu[i].Items.Add(contextItemResetNodeList[i]);
				contextItemResetNodeList[i].MouseDown += new MouseEventHandler(contextItemResetNodeList_MouseDown);
				contextMenu[i].Opening += new CancelEventHandler(contextMenu_Opening);

				// Chチェックボックスのコンテキストメニュー
				contextMenuCheckBox[i] = new ContextMenuStrip();
				contextItemCheckAll[i] = new ToolStripMenuItem("全てのChをチェックする");
				contextMenuCheckBox[i].Items.Add(contextItemCheckAll[i]);
				contextItemCheckAll[i].MouseDown += new MouseEventHandler(contextItemCheckAll_MouseDown);

				checkCh[i].ContextMenuStrip = contextMenuCheckBox[i];
				labelCh[i].ContextMenuStrip = contextMenuCheckBox[i];
				comboCh[i].ContextMenuStrip = contextMenu[i];
				textIdCh[i].ContextMenuStrip = contextMenu[i];
			}

			// Value boxes are read-only and take no tab stop. Hovering row 0 highlights the Y
			// curve, hovering row 1 highlights the Y2 curve, and clicking row 2 shows the alarm
			// tooltip.
			for (int i = 0; i < 10; i++) {
				for (int j = 0; j < 8; j++) {
					textChItem[i, j] = new TextBox();
					textChItem[i, j].Size = new Size(105, 19);
					textChItem[i, j].TabStop = false;
					textChItem[i, j].ReadOnly = true;
					textChItem[i, j].TextAlign = HorizontalAlignment.Center;
					textChItem[i, j].BackColor = SystemColors.Window;
					textChItem[i, j].Font = f;
					this.Controls.Add(textChItem[i, j]);
					if (j == 0) {
						textChItem[i, j].MouseLeave += new EventHandler(textIdCh_MouseLeave);
						textChItem[i, j].MouseEnter += new EventHandler(textIdCh_MouseEnter);
					} else if (j == 1) {
						textChItem[i, j].MouseLeave += new EventHandler(textIdCh2_MouseLeave);
						textChItem[i, j].MouseEnter += new EventHandler(textIdCh2_MouseEnter);
					} else if (j == 2) {
						textChItem[i, j].MouseDown += new MouseEventHandler(textChItem2_MouseDown);
						textChItem[i, j].MouseLeave += new EventHandler(textChItem2_MouseLeave);
					}
					textChItem[i, j].ShortcutsEnabled = false;
				}
			}
			// Places the new boxes and captions, and sizes the graph for the starting row count.
			refreshItem();
		}
		#endregion

		#region コンテキストメニュー関連
		/// <summary>
		/// Gives unchecked channels successive combo items, skipping items already selected on a
		/// checked channel. index carries over between channels. With 3 items and channel 1 holding
		/// item 1, channel 2 gets item 0 and channel 3 gets item 2, and later channels stay
		/// unchanged once items run out. All combos share the same list, so channel 1's item count
		/// serves for all.
		/// </summary>
		private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e) {
			int count = comboCh[0].Items.Count;
			int index = 0;
			try {
				for (int i = 0; i < 10; i++) {
					if (!checkCh[i].Checked) {
						bool isUsed = false;
						for (; count > index; index++) {
							isUsed = false;
							for (int j = 0; j < 10; j++) {
								if (checkCh[j].Checked && comboCh[j].SelectedIndex == index) {
									isUsed = true;
								}
							}
							if (!isUsed) {
								break;
							}
						}
						if (count > index) {
							comboCh[i].SelectedIndex = index;
						}
						index++;
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Forgets every node and its data and empties the value boxes. contextMenu_Opening enables
		/// this only when no channel is checked, since a checked channel's combo text must still
		/// name a key present in dict.
		/// </summary>
		private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e) {
			for (int i = 0; i < 10; i++) {
				comboCh[i].Items.Clear();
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

		/// <summary>
		/// Checks each unchecked channel that has a node chosen; each change runs
		/// checkCh_CheckedChanged and adds its curves.
		/// </summary>
		private void contextItemCheckAll_MouseDown(object sender, MouseEventArgs e) {
			for (int i = 0; i < 10; i++) {
				if (!checkCh[i].Checked && !comboCh[i].Text.Equals("")) {
					checkCh[i].Checked = true;
				}
			}
			checkCh[0].Focus();
		}

		/// <summary>
		/// Enables the reset item on the opening menu only when no channel at all is checked.
		/// </summary>
		private void contextMenu_Opening(object sender, CancelEventArgs e) {
			for (int i = 0; i < 10; i++) {
				if (contextMenu[i].Equals(sender)) {
					bool isEnable = true;
					for (int j = 0; j < 10; j++) {
						if (checkCh[j].Checked) {
							isEnable = false;
						}
					}
					contextItemResetNodeList[i].Enabled = isEnable;
				}
			}
		}

		/// <summary>
		/// receiveFunction appends new nodes to the combos in arrival order. This rebuilds every
		/// combo from the key-sorted dictIdList and restores each one's text, so the lists return
		/// to ID order without changing any choice.
		/// </summary>
		private void contextItemSort_MouseDown(object sender, MouseEventArgs e) {
			try {
				for (int i = 0; i < 10; i++) {
					string str = comboCh[i].Text;
					comboCh[i].Items.Clear();
					foreach (int j in dictIdList.Keys) {
						comboCh[i].Items.Add(dictIdList[j]);
					}
					comboCh[i].Text = str;
				}
			} catch {
			}
		}
		#endregion

		#region Y軸最小値・最大値変更イベント
		/// <summary>
		/// Empty or non-numeric text, such as a lone "-" while typing, is ignored, so option keeps
		/// the last valid value and the axis does not change.
		/// </summary>
		private void toolStripComboMinY_TextChanged(object sender, EventArgs e) {
			if (!toolStripComboMinY.Text.Equals("")) {
				double n;
				string str = toolStripComboMinY.Text;
				if (double.TryParse(str, out n)) {
					owner.option.minY[CONFIG.TAB_FLOWMETER] = toolStripComboMinY.Text;
					changeAxisY();
				}
			}
		}

		private void toolStripComboMaxY_TextChanged(object sender, EventArgs e) {
			if (!toolStripComboMaxY.Text.Equals("")) {
				double n;
				string str = toolStripComboMaxY.Text;
				if (double.TryParse(str, out n)) {
					owner.option.maxY[CONFIG.TAB_FLOWMETER] = toolStripComboMaxY.Text;
					changeAxisY();
				}
			}
		}

		private void toolStripComboMinY2_TextChanged(object sender, EventArgs e) {
			if (!toolStripComboMinY2.Text.Equals("")) {
				double n;
				string str = toolStripComboMinY2.Text;
				if (double.TryParse(str, out n)) {
					owner.option.minY2flowmeter = toolStripComboMinY2.Text;
					changeAxisY();
				}
			}
		}

		private void toolStripComboMaxY2_TextChanged(object sender, EventArgs e) {
			if (!toolStripComboMaxY2.Text.Equals("")) {
				double n;
				string str = toolStripComboMaxY2.Text;
				if (double.TryParse(str, out n)) {
					owner.option.maxY2flowmeter = toolStripComboMaxY2.Text;
					changeAxisY();
				}
			}
		}
		#endregion

		#region 送信データを集計する関数
		/// <summary>
		/// Handles one received frame for node key. The payload is the 26 characters after "MSG:".
		/// The command is at msg[4..5], the sub-ID at msg[6..7], and the value fields lie further
		/// in. Commands "FE" and "DF" are dropped. "0A" carries the alarm status, "08" the total
		/// flow and "18" the instantaneous flow. This runs on the UI thread; control access still
		/// goes through the Invoke helpers below.
		/// </summary>
		public void receiveFunction(string str, string sensName, int key, DateTime thisTime) {

			str.Substring(32, 2);
			double n;
			int m;

			string msg = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
			string cmd = msg.Substring(4, 2);
			string subId = msg.Substring(6, 2);
			string idx = str.Substring(str.IndexOf("IDX:", 0) + 6, 2);
			// アイテム的指標番号
			int thisIdInt = Convert.ToInt32(idx, 16);

			// The first frame from a key creates its NodeClass pair and adds one display string to
			// every combo and to dictIdList. For key 12 that is "12 Tank" when the owner has the
			// label Tank, or else "12:FM" for sensor name FM. str is reused for this string once
			// the frame is parsed.
			if (!dict.ContainsKey(key)) {
				NodeClass nc = new NodeClass(key, sensName);
				dict.Add(key, nc);
				NodeClass nc2 = new NodeClass(key, sensName);
				dict2.Add(key, nc2);
				string label = "";
				if (owner.dictIdLabel.ContainsKey(key)) {
					label = " " + owner.dictIdLabel[key];
					str = key.ToString() + label;
				} else {
					str = key.ToString() + ":" + sensName;
				}
				for (int i = 0; i < 10; i++) {
					ComboChItemAdd(i, str);
				}
				dictIdList.Add(key, str);
			}

			if (!cmd.Equals("FE") && !cmd.Equals("DF")) {
                // The four hex characters at msg[22..25] are the status. Convert.ToByte checks
                // both bytes, and a non-hex pair throws into the empty catch, so the frame is
                // dropped. Each checked channel on this node shows the status in row 2 and flashes
                // it, while dict stores it only once.
                if (cmd.Equals("0A")) {
					bool flag = true;
					string v1, v2, v;
					int i;
					v1 = msg.Substring(22, 2);
					v2 = msg.Substring(24, 2);
					v = msg.Substring(22, 4);
					try {
						Convert.ToByte(v1, 16);
						Convert.ToByte(v2, 16);
						for (i = 0; i < 10; i++) {
							if (checkCh[i].Checked) {
								string st;
								// Channel text is read through the helpers that marshal to the UI
								// thread when needed, using the same space-then-colon key rule as
								// the rest of the class.
								if (ComboChTextIndexOf(" ", i) >= 0) {
									st = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
								} else {
									st = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
								}
								if (key.ToString().Equals(st)) {
									if (flag) {
										dict[key].setStatusString(v);
										flag = false;
									}
									TextChItemText(i, 2, v);
									chAndPos refC;
									refC.ch = i;
									refC.pos = 2;
									Thread T = new Thread(flush);
									T.Start(refC);
								}
							}
						}
					} catch {
                    }
                }

				if (cmd.Equals("08") || cmd.Equals("18")) {
					// Value digits are msg[14..24], the unit code is msg[10], the qualifier is
					// msg[11], and a "D" at msg[25] marks a negative value. Unknown unit or
					// qualifier codes leave that suffix empty.
					string val = msg.Substring(14, 11);
					string unit, digit;
					string si = msg.Substring(25, 1);
					unit = msg.Substring(10, 1);
					digit = msg.Substring(11, 1);
					bool isMinus = false;
					if (si.Equals("D")) {
						isMinus = true;
					}
					string chUnit = "";
					string digitUnit = "";
					if (unit.Equals("1")) {
						chUnit = "g";
					} else if (unit.Equals("2")) {
						chUnit = "kg";
					} else if (unit.Equals("3")) {
						chUnit = "t";
					} else if (unit.Equals("4")) {
						chUnit = "L";
					} else if (unit.Equals("5")) {
						chUnit = "kL";
					} else if (unit.Equals("6")) {
						chUnit = "m^3";
					} else if (unit.Equals("7")) {
						chUnit = "lb";
					} else if (unit.Equals("8")) {
						chUnit = "ft^3";
					} else if (unit.Equals("9")) {
						chUnit = "gal";
					} else if (unit.Equals("A")) {
						chUnit = "mL";
					}
					if (digit.Equals("1")) {
						digitUnit = "(nor)";
					} else if (digit.Equals("2")) {
						digitUnit = "(std)";
					} else if (digit.Equals("3")) {
						digitUnit = "(ANR)";
					}

					// Values are handled only while the owner is running. Points are stored only
					// for nodes shown on a checked channel, so an unwatched node collects no data.
					if (owner.isRunning) {
						bool flag = true;
						if (double.TryParse(val, out n)) {
							for (int i = 0; i < 10; i++) {
								if (checkCh[i].Checked) {
									string st;
									if (ComboChTextIndexOf(" ", i) >= 0) {
										st = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
									} else {
										st = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
									}
									
									if (key.ToString().Equals(st)) {
										// flag makes the point and the scaling happen once per
										// frame even when several channels show the node. Later
										// matching channels display the already scaled n. For
										// example, cmd "08", digits "00000012345" and sign "D"
										// give -12.345, shown as "-12.345kg(std)" when the unit
										// code is "2" and the qualifier is "2".
										if (flag) {
											if (cmd.Equals("08")) {
												n /= 1000;
												if (isMinus) n *= -1;
												dict[key].addPoint(owner.secCount, n, thisTime);
												if (int.TryParse(subId, out m)) {
													dict[key].setBld(m);
												}
											} else if (cmd.Equals("18")) {
												n /= 100;
												if (isMinus) n *= -1;
												dict2[key].addPoint(owner.secCount, n, thisTime);
											}
											flag = false;
										}
										// Total flow shows three decimals in row 0, and
										// instantaneous flow shows two in row 1. The total-flow
										// record gets a leading comma, so it lands one column
										// after where the instantaneous value is written.
										if (cmd.Equals("08")) {
											TextChItemText(i, 0, n.ToString("f3") + chUnit + digitUnit);
											chAndPos refC;
											refC.ch = i;
											refC.pos = 0;
											Thread T = new Thread(flush);
											T.Start(refC);
											if (owner.isRecording) {
												recordData(thisTime, key.ToString(), "," + n.ToString("f3"));
											}
										} else if (cmd.Equals("18")) {
											TextChItemText(i, 1, n.ToString("f2") + chUnit + digitUnit);
											chAndPos refC;
											refC.ch = i;
											refC.pos = 1;
											Thread T = new Thread(flush);
											T.Start(refC);
											if (owner.isRecording) {
												recordData(thisTime, key.ToString(), n.ToString("f2"));
											}
										}
									}
								}
							}
							// Axes are refitted after every parsed value frame so a fixed-width
							// window follows the new secCount or time.
							changeAxisX(graphView);
							changeAxisY();
							ThisRefresh();
						} else {	// valがdoubleParse出来ない時はERRORを出す
							for (int i = 0; i < 10; i++) {
								if (checkCh[i].Checked) {
									string st;
									if (ComboChTextIndexOf(" ", i) >= 0) {
										st = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
									} else {
										st = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
									}
									
									if (key.ToString().Equals(st)) {
										// On the error path the BLD value is still updated, for
										// either command, but no point is stored.
										if (int.TryParse(subId, out m)) {
											dict[key].setBld(m);
										}
										if (cmd.Equals("08")) {
											TextChItemText(i, 0, "ERROR");
											chAndPos refC;
											refC.ch = i;
											refC.pos = 0;
											Thread T = new Thread(flush);
											T.Start(refC);
										} else if (cmd.Equals("18")) {
											TextChItemText(i, 1, "ERROR");
											chAndPos refC;
											refC.ch = i;
											refC.pos = 1;
											Thread T = new Thread(flush);
											T.Start(refC);
										}
									}
								}
							}
							ThisRefresh();
						}
					}
				}
			} else {
				return;
			}
		}

		/// <summary>
		/// Appends one line per value to the owner's record file. A file name longer than 8
		/// characters whose first eight characters read as year (over 2000), month (1 to 12) and
		/// day (1 to 31) gets those eight replaced by dt as yyyyMMdd. A new day's data then goes to
		/// a new file, and the owner and its status label are updated.
		/// </summary>
		private void recordData(DateTime dt, string id, string data) {
			if (owner.isRecording) {
				try {
					int n;
					string fileName = owner.recordFileName;
					if (fileName.Length > 8 && int.TryParse(fileName.Substring(0, 4), out n) && n > 2000
						&& int.TryParse(fileName.Substring(4, 2), out n) && 1 <= n && n <= 12
						&& int.TryParse(fileName.Substring(6, 2), out n) && 1 <= n && n <= 31) {
						string date = dt.ToString("yyyyMMdd");
						fileName = fileName.Remove(0, 8);
						fileName = date + fileName;
						owner.recordFileName = fileName;
						owner.setStatusLabelFileName();
					}
					// The file is opened in append mode with code page 932. The line is dt, the
					// node key, 34 empty separators, the value, then CRLF. Any exception is
					// swallowed and that line is lost.
					StreamWriter s = new StreamWriter(owner.recordFileDir + owner.recordFileName, true, Encoding.GetEncoding(932));
					s.Write(dt.ToString() + "," + id);
					for (int i = 0; i < 34; i++) {
						s.Write(",");
					}
					s.Write(data);
					s.Write("\r\n");
					s.Close();
				} catch {
				}
			}
		}
		#endregion

		/// <summary>
		/// Toggles markers and point-value tooltips together, and gives each shown curve a new
		/// Symbol of the right shape or None. The graph is redrawn without rebuilding its data.
		/// </summary>
		private void menuItemDisplaySymbol_Click(object sender, EventArgs e) {
			if (isSymbol) {
				isSymbol = false;
				graphView.IsShowPointValues = false;
			} else {
				isSymbol = true;
				graphView.IsShowPointValues = true;
			}
			menuItemDisplaySymbol.Checked = isSymbol;
			SymbolType st, st2;
			GraphPane pane = graphView.GraphPane;
			for (int i = 0; i < 10; i++) {
				if (isSymbol) {
					st = symbolCh[i];
					st2 = symbolCh[i];
				} else {
					st = SymbolType.None;
					st2 = SymbolType.None;
				}
				if (pane.CurveList.Contains(curve[i])) {
					curve[i].Symbol = new Symbol(st, owner.config.GRAPH_COLOR_CH[i]);
					curve[i].Symbol.Size = SYMBOL_SIZE;
				}
				if (pane.CurveList.Contains(curve2[i])) {
					curve2[i].Symbol = new Symbol(st2, owner.config.GRAPH_COLOR_CH[i]);
					curve2[i].Symbol.Size = SYMBOL_SIZE;
				}
			}
			graphView.Refresh();
		}

		/// <summary>
		/// Autoscales, then restores the pane's saved scale, undoing any VIEW zoom.
		/// </summary>
		private void menuItemGraphZoomReset_Click(object sender, EventArgs e) {
			graphView.PerformAutoScale();
			graphView.RestoreScale(graphView.GraphPane);
			graphView.Refresh();
		}





		/// <summary>
		/// The setter helpers below, when called off the UI thread, queue the same call with
		/// BeginInvoke and return at once, so the change is applied later on the UI thread in the
		/// order queued.
		/// </summary>
		private delegate void TextChItemTextDelegate(int iCh, int iPos, string s);
		private void TextChItemText(int iCh, int iPos, string s) {
			if (this.InvokeRequired) {
				TextChItemTextDelegate _del = new TextChItemTextDelegate(TextChItemText);
				this.BeginInvoke(_del, new object[] { iCh, iPos, s });
			} else {
				this.textChItem[iCh, iPos].Text = s;
				return;
			}
		}

		private delegate void TextChItemBackColorDelegate(int iCh, int iPos, Color c);
		private void TextChItemBackColor(int iCh, int iPos, Color c) {
			if (this.InvokeRequired) {
				TextChItemBackColorDelegate _del = new TextChItemBackColorDelegate(TextChItemBackColor);
				this.BeginInvoke(_del, new object[] { iCh, iPos, c });
			} else {
				this.textChItem[iCh, iPos].BackColor = c;
				return;
			}
		}

		private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
		private void ZedGraphRefresh(ZedGraphControl zg) {
			if (this.InvokeRequired) {
				ZedGraphRefreshDelegate _del = new ZedGraphRefreshDelegate(ZedGraphRefresh);
				this.BeginInvoke(_del, new object[] { zg });
			} else {
				zg.Refresh();
				return;
			}
		}

		/// <summary>
		/// The getter helpers pair BeginInvoke with EndInvoke, so an off-thread caller blocks until
		/// the UI thread has run the read and returns its result.
		/// </summary>
		private delegate string ComboChTextDelegate(int ch);
		private string ComboChText(int ch) {
			if (this.InvokeRequired) {
				ComboChTextDelegate _del = new ComboChTextDelegate(ComboChText);
				IAsyncResult ar = this.BeginInvoke(_del, new object[] { ch });
				return (string)this.EndInvoke(ar);
			} else {
				return comboCh[ch].Text;
			}
		}

		private delegate void ComboChItemAddDelegate(int i, string item);
		private void ComboChItemAdd(int i, string item) {
			if (this.InvokeRequired) {
				ComboChItemAddDelegate _del = new ComboChItemAddDelegate(ComboChItemAdd);
				this.BeginInvoke(_del, new object[] { i, item });
			} else {
				comboCh[i].Items.Add(item);
			}
		}

		private delegate int ComboChTextIndexOfDelegate(string s, int ch);
		private int ComboChTextIndexOf(string s, int ch) {
			if (this.InvokeRequired) {
				ComboChTextIndexOfDelegate _del = new ComboChTextIndexOfDelegate(ComboChTextIndexOf);
				IAsyncResult ar = this.BeginInvoke(_del, new object[] { s, ch });
				return (int)this.EndInvoke(ar);
			} else {
				return comboCh[ch].Text.IndexOf(s);
			}
		}

		private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
		private string ComboChTextSubstring(int sIndex, int length, int ch) {
			if (this.InvokeRequired) {
				ComboChTextSubstringDelegate _del = new ComboChTextSubstringDelegate(ComboChTextSubstring);
				IAsyncResult ar = this.BeginInvoke(_del, new object[] { sIndex, length, ch });
				return (string)this.EndInvoke(ar);
			} else {
				return comboCh[ch].Text.Substring(sIndex, length);
			}
		}

		private delegate string ToolStripComboXWidthTextDelegate();
		private string ToolStripComboXWidthText() {
			if (this.InvokeRequired) {
				ToolStripComboXWidthTextDelegate _del = new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText);
				IAsyncResult ar = this.BeginInvoke(_del);
				return (string)this.EndInvoke(ar);
			} else {
				return toolStripComboXWidth.Text;
			}
		}

		private delegate string ToolStripComboYHeightTextDelegate();
		private string ToolStripComboYHeightText() {
			if (this.InvokeRequired) {
				ToolStripComboYHeightTextDelegate _del = new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText);
				IAsyncResult ar = this.BeginInvoke(_del);
				return (string)this.EndInvoke(ar);
			} else {
				return toolStripComboYHeight.Text;
			}
		}

		private delegate void ThisRefreshDelegate();
		private void ThisRefresh() {
			if (this.InvokeRequired) {
				ThisRefreshDelegate _del = new ThisRefreshDelegate(ThisRefresh);
				this.BeginInvoke(_del);
			} else {
				this.Refresh();
				return;
			}
		}

		/// <summary>
		/// Draws "BLD1" in yellow or "BLD2" in red beside each checked channel's caption at x
		/// 166+105*i, based on the node's BLD value. ThisRefresh after each received value repaints
		/// it.
		/// </summary>
		private void TabFlowmeterPage_Paint(object sender, PaintEventArgs e) {
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			int posX;
			int posY = 12;
			for (int i = 0; i < 10; i++) {
				posX = 95 + 71 + i * 105;
				if (checkCh[i].Checked && !comboCh[i].Text.Equals("")) {
					string str;
					if (comboCh[i].Text.IndexOf(" ") >= 0) {
						str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
					} else {
						str = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(":"));
					}
					if (dict[int.Parse(str)].getBld() == 1) {
						e.Graphics.DrawString("BLD1", f, Brushes.Yellow, posX, posY);
					} else if (dict[int.Parse(str)].getBld() == 2) {
						e.Graphics.DrawString("BLD2", f, Brushes.Red, posX, posY);
					}
				}
			}
		}

		/// <summary>
		/// Saves the flag to owner.option and adds or removes the Y2 curves of checked channels.
		/// Removal passes false, so dict2 data is kept and reappears when the graph is turned back
		/// on; receiveFunction keeps filling dict2 either way.
		/// </summary>
		private void menuItemGraph2_Click(object sender, EventArgs e) {
			menuItemGraph2.Checked = !menuItemGraph2.Checked;
			owner.option.isFLow2Graph = menuItemGraph2.Checked;
			GraphPane pane = graphView.GraphPane;
			if (owner.option.isFLow2Graph) {
				pane.Y2Axis.Title.IsVisible = true;
				pane.Y2Axis.IsVisible = true;
				for (int i = 0; i < 10; i++) {
					if (checkCh[i].Checked && !comboCh[i].Text.Equals("")) {
						graph2Add(i, pane);
					}
				}
				changeAxisY();
				changeAxisX(graphView);
				graphView.Refresh();
			} else {
				pane.Y2Axis.Title.IsVisible = false;
				pane.Y2Axis.IsVisible = false;
				for (int i = 0; i < 10; i++) {
					if (checkCh[i].Checked && !comboCh[i].Text.Equals("")) {
						graph2Remove(i, pane, false);
					}
				}
				changeAxisY();
				changeAxisX(graphView);
				graphView.Refresh();
			}
		}

		/// <summary>
		/// Saves the flag, then lets refreshItem show or hide row 2 and resize the graph.
		/// </summary>
		private void menuItemStatus_Click(object sender, EventArgs e) {
			menuItemStatus.Checked = !menuItemStatus.Checked;
			owner.option.isFLowStatusDisplay = menuItemStatus.Checked;
			refreshItem();
		}

		/// <summary>
		/// On a left click in a status box, builds a balloon tooltip from its four hex characters.
		/// "0000" gives the no-alarm line. Otherwise the first pair is n1 and the second is n2, and
		/// each set bit adds one line, n2 bits first. For "0103", bits 0 and 1 of n2 and bit 0 of
		/// n1 each add a line. Text that is not exactly four characters long, such as an empty box,
		/// gets no tooltip.
		/// </summary>
		private void textChItem2_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				for (int i = 0; i < 10; i++) {
					if (textChItem[i, 2].Equals(sender)) {
						TextBox textChItem2 = (TextBox)sender;
						toolTip.InitialDelay = 0;
						toolTip.ReshowDelay = 100;
						toolTip.AutoPopDelay = 20000;
						toolTip.IsBalloon = true;
						toolTip.ForeColor = Color.Red;
						string str = textChItem2.Text;
						string tipStr = "";
						if (!str.Equals("") && str.Length == 4) {
							if (str.Equals("0000")) {
								tipStr = textIdCh[i].Text + "\n アラーム無し";
							} else {
								string s1, s2;
								s1 = str.Substring(0, 2);
								s2 = str.Substring(2, 2);
								byte n1 = Convert.ToByte(s1, 16);
								byte n2 = Convert.ToByte(s2, 16);
								tipStr = textIdCh[i].Text;
								if ((n2 & 0x01) > 0) {
									tipStr += "\n 流量アラーム１：発生";
								}
								if ((n2 & 0x02) > 0) {
									tipStr += "\n 流量アラーム２：発生";
								}
								if ((n2 & 0x04) > 0) {
									tipStr += "\n 流量計通信不能：発生";
								}
								if ((n2 & 0x08) > 0) {
									tipStr += "\n 電源電圧低下：発生";
								}
								if ((n2 & 0x10) > 0) {
									tipStr += "\n アラーム（bit4）：発生";
								}
								if ((n2 & 0x20) > 0) {
									tipStr += "\n アラーム（bit5）：発生";
								}
								if ((n2 & 0x40) > 0) {
									tipStr += "\n アラーム（bit6）：発生";
								}
								if ((n2 & 0x80) > 0) {
									tipStr += "\n 流量超過：発生";
								}

								if ((n1 & 0x01) > 0) {
									tipStr += "\n 流量計パラメータ異常１：発生";
								}
								if ((n1 & 0x02) > 0) {
									tipStr += "\n 流量計パラメータ異常２：発生";
								}
								if ((n1 & 0x04) > 0) {
									tipStr += "\n 流量計パラメータ異常３：発生";
								}
								if ((n1 & 0x08) > 0) {
									tipStr += "\n アラーム（bit11）：発生";
								}
								if ((n1 & 0x10) > 0) {
									tipStr += "\n アラーム（bit12）：発生";
								}
								if ((n1 & 0x20) > 0) {
									tipStr += "\n 流量計センサ異常：発生";
								}
								if ((n1 & 0x40) > 0) {
									tipStr += "\n アラーム（bit14）：発生";
								}
								if ((n1 & 0x80) > 0) {
									tipStr += "\n 流量計ギヤ摩耗アラーム：発生";
								}
							}
							toolTip.SetToolTip(textChItem2, tipStr);
						}
					}
				}
			}
		}


		/// <summary>
		/// Removes every tooltip on leave, so the balloon does not stay or reshow stale status
		/// after the pointer moves away.
		/// </summary>
		private void textChItem2_MouseLeave(object sender, EventArgs e) {
			toolTip.RemoveAll();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード
		/// <summary>
		/// Designer layout. These item lists fix the index meanings the code relies on:
		/// toolStripComboX 0 to 3 is unitX, toolStripComboXWidth starts with AUTO and ends with
		/// VIEW, and toolStripComboYHeight is AUTO, manual, VIEW. The channel controls sit 105
		/// pixels apart from x 95, as refreshItem and the Paint handler assume.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabFlowmeterPage));
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownDisplayItem = new System.Windows.Forms.ToolStripDropDownButton();
			this.menuItemDisplaySymbol = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemGraph2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemStatus = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboX = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripComboXWidth = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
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
			this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
			this.graphView = new ZedGraph.ZedGraphControl();
			this.contextMenuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemGraphZoomReset = new System.Windows.Forms.ToolStripMenuItem();
			this.labelIdCh10 = new System.Windows.Forms.Label();
			this.labelIdCh9 = new System.Windows.Forms.Label();
			this.labelIdCh8 = new System.Windows.Forms.Label();
			this.labelIdCh7 = new System.Windows.Forms.Label();
			this.labelIdCh6 = new System.Windows.Forms.Label();
			this.labelIdCh5 = new System.Windows.Forms.Label();
			this.labelIdCh4 = new System.Windows.Forms.Label();
			this.labelIdCh3 = new System.Windows.Forms.Label();
			this.labelIdCh2 = new System.Windows.Forms.Label();
			this.labelIdCh1 = new System.Windows.Forms.Label();
			this.labelId = new System.Windows.Forms.Label();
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
			this.toolStrip.SuspendLayout();
			this.contextMenuGraph.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripDropDownDisplayItem,
				this.toolStripSeparator1,
				this.toolStripLabelConnect,
				this.toolStripSeparator2,
				this.toolStripLabel1,
				this.toolStripComboX,
				this.toolStripLabel2,
				this.toolStripComboXWidth,
				this.toolStripSeparator3,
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
				this.toolStripLabelStatus});
			this.toolStrip.Location = new System.Drawing.Point(0, 505);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(935, 26);
			this.toolStrip.TabIndex = 348;
			this.toolStrip.Text = "toolStrip1";
			// 
			// toolStripDropDownDisplayItem
			// 
			this.toolStripDropDownDisplayItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownDisplayItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuItemDisplaySymbol,
				this.toolStripSeparator4,
				this.menuItemGraph2,
				this.toolStripSeparator5,
				this.menuItemStatus});
			this.toolStripDropDownDisplayItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownDisplayItem.Image")));
			this.toolStripDropDownDisplayItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
			this.toolStripDropDownDisplayItem.Size = new System.Drawing.Size(45, 23);
			this.toolStripDropDownDisplayItem.Text = "設定";
			// 
			// menuItemDisplaySymbol
			// 
			this.menuItemDisplaySymbol.Checked = true;
			this.menuItemDisplaySymbol.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuItemDisplaySymbol.Name = "menuItemDisplaySymbol";
			this.menuItemDisplaySymbol.Size = new System.Drawing.Size(160, 22);
			this.menuItemDisplaySymbol.Text = "マーカー表示";
			this.menuItemDisplaySymbol.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
			// 
			// menuItemGraph2
			// 
			this.menuItemGraph2.Name = "menuItemGraph2";
			this.menuItemGraph2.Size = new System.Drawing.Size(160, 22);
			this.menuItemGraph2.Text = "瞬時流量グラフ";
			this.menuItemGraph2.Click += new System.EventHandler(this.menuItemGraph2_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
			// 
			// menuItemStatus
			// 
			this.menuItemStatus.Name = "menuItemStatus";
			this.menuItemStatus.Size = new System.Drawing.Size(160, 22);
			this.menuItemStatus.Text = "ステータス";
			this.menuItemStatus.Click += new System.EventHandler(this.menuItemStatus_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabelConnect
			// 
			this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.toolStripLabelConnect.Name = "toolStripLabelConnect";
			this.toolStripLabelConnect.Size = new System.Drawing.Size(44, 23);
			this.toolStripLabelConnect.Text = "未接続";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(56, 23);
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
			this.toolStripComboX.Size = new System.Drawing.Size(60, 26);
			this.toolStripComboX.ToolTipText = "グラフX軸単位";
			this.toolStripComboX.SelectedIndexChanged += new System.EventHandler(this.toolStripComboX_SelectedIndexChanged);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(20, 23);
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
			this.toolStripComboXWidth.Size = new System.Drawing.Size(60, 26);
			this.toolStripComboXWidth.ToolTipText = "X軸設定";
			this.toolStripComboXWidth.SelectedIndexChanged += new System.EventHandler(this.toolStripComboXWidth_SelectedIndexChanged);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(56, 23);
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
			this.toolStripComboYHeight.Size = new System.Drawing.Size(60, 26);
			this.toolStripComboYHeight.ToolTipText = "Y軸設定";
			this.toolStripComboYHeight.SelectedIndexChanged += new System.EventHandler(this.toolStripComboYHeight_SelectedIndexChanged);
			// 
			// toolStripLabelMinY
			// 
			this.toolStripLabelMinY.Name = "toolStripLabelMinY";
			this.toolStripLabelMinY.Size = new System.Drawing.Size(30, 23);
			this.toolStripLabelMinY.Text = "min";
			// 
			// toolStripComboMinY
			// 
			this.toolStripComboMinY.AutoSize = false;
			this.toolStripComboMinY.DropDownHeight = 135;
			this.toolStripComboMinY.DropDownWidth = 60;
			this.toolStripComboMinY.IntegralHeight = false;
			this.toolStripComboMinY.Name = "toolStripComboMinY";
			this.toolStripComboMinY.Size = new System.Drawing.Size(100, 26);
			this.toolStripComboMinY.ToolTipText = "Y軸最小値";
			this.toolStripComboMinY.TextChanged += new System.EventHandler(this.toolStripComboMinY_TextChanged);
			// 
			// toolStripLabelMaxY
			// 
			this.toolStripLabelMaxY.Name = "toolStripLabelMaxY";
			this.toolStripLabelMaxY.Size = new System.Drawing.Size(34, 23);
			this.toolStripLabelMaxY.Text = "max";
			// 
			// toolStripComboMaxY
			// 
			this.toolStripComboMaxY.AutoSize = false;
			this.toolStripComboMaxY.DropDownHeight = 135;
			this.toolStripComboMaxY.DropDownWidth = 60;
			this.toolStripComboMaxY.IntegralHeight = false;
			this.toolStripComboMaxY.Name = "toolStripComboMaxY";
			this.toolStripComboMaxY.Size = new System.Drawing.Size(100, 26);
			this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
			this.toolStripComboMaxY.TextChanged += new System.EventHandler(this.toolStripComboMaxY_TextChanged);
			// 
			// toolStripSeparatorY2
			// 
			this.toolStripSeparatorY2.Name = "toolStripSeparatorY2";
			this.toolStripSeparatorY2.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripLabelMinY2
			// 
			this.toolStripLabelMinY2.Name = "toolStripLabelMinY2";
			this.toolStripLabelMinY2.Size = new System.Drawing.Size(54, 27);
			this.toolStripLabelMinY2.Text = "差分min";
			this.toolStripLabelMinY2.Visible = false;
			// 
			// toolStripComboMinY2
			// 
			this.toolStripComboMinY2.AutoSize = false;
			this.toolStripComboMinY2.DropDownHeight = 135;
			this.toolStripComboMinY2.DropDownWidth = 60;
			this.toolStripComboMinY2.IntegralHeight = false;
			this.toolStripComboMinY2.Name = "toolStripComboMinY2";
			this.toolStripComboMinY2.Size = new System.Drawing.Size(100, 26);
			this.toolStripComboMinY2.ToolTipText = "差分Y軸最小値";
			this.toolStripComboMinY2.Visible = false;
			this.toolStripComboMinY2.TextChanged += new System.EventHandler(this.toolStripComboMinY2_TextChanged);
			// 
			// toolStripLabelMaxY2
			// 
			this.toolStripLabelMaxY2.Name = "toolStripLabelMaxY2";
			this.toolStripLabelMaxY2.Size = new System.Drawing.Size(34, 23);
			this.toolStripLabelMaxY2.Text = "max";
			this.toolStripLabelMaxY2.Visible = false;
			// 
			// toolStripComboMaxY2
			// 
			this.toolStripComboMaxY2.AutoSize = false;
			this.toolStripComboMaxY2.DropDownHeight = 135;
			this.toolStripComboMaxY2.DropDownWidth = 60;
			this.toolStripComboMaxY2.IntegralHeight = false;
			this.toolStripComboMaxY2.Name = "toolStripComboMaxY2";
			this.toolStripComboMaxY2.Size = new System.Drawing.Size(121, 26);
			this.toolStripComboMaxY2.ToolTipText = "差分Y軸最大値";
			this.toolStripComboMaxY2.Visible = false;
			this.toolStripComboMaxY2.TextChanged += new System.EventHandler(this.toolStripComboMaxY2_TextChanged);
			// 
			// toolStripLabelStatus
			// 
			this.toolStripLabelStatus.Name = "toolStripLabelStatus";
			this.toolStripLabelStatus.Size = new System.Drawing.Size(127, 23);
			this.toolStripLabelStatus.Text = "toolStripLabelStatus";
			this.toolStripLabelStatus.Visible = false;
			// 
			// graphView
			// 
			this.graphView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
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
			this.graphView.TabIndex = 349;
			this.graphView.TabStop = false;
			// 
			// contextMenuGraph
			// 
			this.contextMenuGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuItemGraphZoomReset});
			this.contextMenuGraph.Name = "contextMenuGraph";
			this.contextMenuGraph.Size = new System.Drawing.Size(185, 26);
			// 
			// menuItemGraphZoomReset
			// 
			this.menuItemGraphZoomReset.Name = "menuItemGraphZoomReset";
			this.menuItemGraphZoomReset.Size = new System.Drawing.Size(184, 22);
			this.menuItemGraphZoomReset.Text = "拡大表示をリセット";
			this.menuItemGraphZoomReset.Click += new System.EventHandler(this.menuItemGraphZoomReset_Click);
			// 
			// labelIdCh10
			// 
			this.labelIdCh10.AutoEllipsis = true;
			this.labelIdCh10.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh10.Location = new System.Drawing.Point(1041, 26);
			this.labelIdCh10.Name = "labelIdCh10";
			this.labelIdCh10.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh10.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh10.TabIndex = 385;
			// 
			// labelIdCh9
			// 
			this.labelIdCh9.AutoEllipsis = true;
			this.labelIdCh9.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh9.Location = new System.Drawing.Point(936, 26);
			this.labelIdCh9.Name = "labelIdCh9";
			this.labelIdCh9.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh9.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh9.TabIndex = 386;
			// 
			// labelIdCh8
			// 
			this.labelIdCh8.AutoEllipsis = true;
			this.labelIdCh8.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh8.Location = new System.Drawing.Point(831, 26);
			this.labelIdCh8.Name = "labelIdCh8";
			this.labelIdCh8.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh8.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh8.TabIndex = 384;
			// 
			// labelIdCh7
			// 
			this.labelIdCh7.AutoEllipsis = true;
			this.labelIdCh7.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh7.Location = new System.Drawing.Point(726, 26);
			this.labelIdCh7.Name = "labelIdCh7";
			this.labelIdCh7.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh7.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh7.TabIndex = 382;
			// 
			// labelIdCh6
			// 
			this.labelIdCh6.AutoEllipsis = true;
			this.labelIdCh6.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh6.Location = new System.Drawing.Point(621, 26);
			this.labelIdCh6.Name = "labelIdCh6";
			this.labelIdCh6.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh6.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh6.TabIndex = 383;
			// 
			// labelIdCh5
			// 
			this.labelIdCh5.AutoEllipsis = true;
			this.labelIdCh5.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh5.Location = new System.Drawing.Point(516, 26);
			this.labelIdCh5.Name = "labelIdCh5";
			this.labelIdCh5.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh5.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh5.TabIndex = 390;
			// 
			// labelIdCh4
			// 
			this.labelIdCh4.AutoEllipsis = true;
			this.labelIdCh4.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh4.Location = new System.Drawing.Point(411, 26);
			this.labelIdCh4.Name = "labelIdCh4";
			this.labelIdCh4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh4.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh4.TabIndex = 391;
			// 
			// labelIdCh3
			// 
			this.labelIdCh3.AutoEllipsis = true;
			this.labelIdCh3.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh3.Location = new System.Drawing.Point(306, 26);
			this.labelIdCh3.Name = "labelIdCh3";
			this.labelIdCh3.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh3.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh3.TabIndex = 389;
			// 
			// labelIdCh2
			// 
			this.labelIdCh2.AutoEllipsis = true;
			this.labelIdCh2.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh2.Location = new System.Drawing.Point(201, 26);
			this.labelIdCh2.Name = "labelIdCh2";
			this.labelIdCh2.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh2.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh2.TabIndex = 387;
			// 
			// labelIdCh1
			// 
			this.labelIdCh1.AutoEllipsis = true;
			this.labelIdCh1.BackColor = System.Drawing.SystemColors.Window;
			this.labelIdCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelIdCh1.Location = new System.Drawing.Point(96, 26);
			this.labelIdCh1.Name = "labelIdCh1";
			this.labelIdCh1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
			this.labelIdCh1.Size = new System.Drawing.Size(103, 18);
			this.labelIdCh1.TabIndex = 388;
			// 
			// labelId
			// 
			this.labelId.BackColor = System.Drawing.Color.Transparent;
			this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelId.Location = new System.Drawing.Point(-25, 28);
			this.labelId.Name = "labelId";
			this.labelId.Size = new System.Drawing.Size(118, 12);
			this.labelId.TabIndex = 381;
			this.labelId.Text = "ID:";
			this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCh10
			// 
			this.labelCh10.AutoSize = true;
			this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh10.Location = new System.Drawing.Point(1061, 9);
			this.labelCh10.Name = "labelCh10";
			this.labelCh10.Size = new System.Drawing.Size(35, 12);
			this.labelCh10.TabIndex = 374;
			this.labelCh10.Text = "Ch10";
			// 
			// labelCh9
			// 
			this.labelCh9.AutoSize = true;
			this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh9.Location = new System.Drawing.Point(956, 9);
			this.labelCh9.Name = "labelCh9";
			this.labelCh9.Size = new System.Drawing.Size(28, 12);
			this.labelCh9.TabIndex = 375;
			this.labelCh9.Text = "Ch9";
			// 
			// labelCh8
			// 
			this.labelCh8.AutoSize = true;
			this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh8.Location = new System.Drawing.Point(851, 9);
			this.labelCh8.Name = "labelCh8";
			this.labelCh8.Size = new System.Drawing.Size(28, 12);
			this.labelCh8.TabIndex = 373;
			this.labelCh8.Text = "Ch8";
			// 
			// labelCh7
			// 
			this.labelCh7.AutoSize = true;
			this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh7.Location = new System.Drawing.Point(746, 9);
			this.labelCh7.Name = "labelCh7";
			this.labelCh7.Size = new System.Drawing.Size(28, 12);
			this.labelCh7.TabIndex = 371;
			this.labelCh7.Text = "Ch7";
			// 
			// labelCh6
			// 
			this.labelCh6.AutoSize = true;
			this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh6.Location = new System.Drawing.Point(641, 9);
			this.labelCh6.Name = "labelCh6";
			this.labelCh6.Size = new System.Drawing.Size(28, 12);
			this.labelCh6.TabIndex = 372;
			this.labelCh6.Text = "Ch6";
			// 
			// labelCh5
			// 
			this.labelCh5.AutoSize = true;
			this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh5.Location = new System.Drawing.Point(536, 9);
			this.labelCh5.Name = "labelCh5";
			this.labelCh5.Size = new System.Drawing.Size(28, 12);
			this.labelCh5.TabIndex = 379;
			this.labelCh5.Text = "Ch5";
			// 
			// labelCh4
			// 
			this.labelCh4.AutoSize = true;
			this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh4.Location = new System.Drawing.Point(431, 9);
			this.labelCh4.Name = "labelCh4";
			this.labelCh4.Size = new System.Drawing.Size(28, 12);
			this.labelCh4.TabIndex = 380;
			this.labelCh4.Text = "Ch4";
			// 
			// labelCh3
			// 
			this.labelCh3.AutoSize = true;
			this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh3.Location = new System.Drawing.Point(326, 9);
			this.labelCh3.Name = "labelCh3";
			this.labelCh3.Size = new System.Drawing.Size(28, 12);
			this.labelCh3.TabIndex = 378;
			this.labelCh3.Text = "Ch3";
			// 
			// labelCh2
			// 
			this.labelCh2.AutoSize = true;
			this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh2.Location = new System.Drawing.Point(221, 9);
			this.labelCh2.Name = "labelCh2";
			this.labelCh2.Size = new System.Drawing.Size(28, 12);
			this.labelCh2.TabIndex = 376;
			this.labelCh2.Text = "Ch2";
			// 
			// labelCh1
			// 
			this.labelCh1.AutoSize = true;
			this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCh1.Location = new System.Drawing.Point(116, 9);
			this.labelCh1.Name = "labelCh1";
			this.labelCh1.Size = new System.Drawing.Size(28, 12);
			this.labelCh1.TabIndex = 377;
			this.labelCh1.Text = "Ch1";
			// 
			// checkCh1
			// 
			this.checkCh1.BackColor = System.Drawing.Color.Transparent;
			this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh1.Location = new System.Drawing.Point(100, 8);
			this.checkCh1.Name = "checkCh1";
			this.checkCh1.Size = new System.Drawing.Size(20, 16);
			this.checkCh1.TabIndex = 363;
			this.checkCh1.TabStop = false;
			this.checkCh1.UseVisualStyleBackColor = false;
			// 
			// checkCh10
			// 
			this.checkCh10.BackColor = System.Drawing.Color.Transparent;
			this.checkCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh10.Location = new System.Drawing.Point(1045, 8);
			this.checkCh10.Name = "checkCh10";
			this.checkCh10.Size = new System.Drawing.Size(20, 16);
			this.checkCh10.TabIndex = 370;
			this.checkCh10.TabStop = false;
			this.checkCh10.UseVisualStyleBackColor = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(200, 29);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 12);
			this.label3.TabIndex = 365;
			// 
			// checkCh2
			// 
			this.checkCh2.BackColor = System.Drawing.Color.Transparent;
			this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh2.Location = new System.Drawing.Point(205, 8);
			this.checkCh2.Name = "checkCh2";
			this.checkCh2.Size = new System.Drawing.Size(20, 16);
			this.checkCh2.TabIndex = 355;
			this.checkCh2.TabStop = false;
			this.checkCh2.UseVisualStyleBackColor = false;
			// 
			// checkCh3
			// 
			this.checkCh3.BackColor = System.Drawing.Color.Transparent;
			this.checkCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh3.Location = new System.Drawing.Point(310, 8);
			this.checkCh3.Name = "checkCh3";
			this.checkCh3.Size = new System.Drawing.Size(20, 16);
			this.checkCh3.TabIndex = 358;
			this.checkCh3.TabStop = false;
			this.checkCh3.UseVisualStyleBackColor = false;
			// 
			// checkCh4
			// 
			this.checkCh4.BackColor = System.Drawing.Color.Transparent;
			this.checkCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh4.Location = new System.Drawing.Point(415, 8);
			this.checkCh4.Name = "checkCh4";
			this.checkCh4.Size = new System.Drawing.Size(20, 16);
			this.checkCh4.TabIndex = 361;
			this.checkCh4.TabStop = false;
			this.checkCh4.UseVisualStyleBackColor = false;
			// 
			// checkCh5
			// 
			this.checkCh5.BackColor = System.Drawing.Color.Transparent;
			this.checkCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh5.Location = new System.Drawing.Point(520, 8);
			this.checkCh5.Name = "checkCh5";
			this.checkCh5.Size = new System.Drawing.Size(20, 16);
			this.checkCh5.TabIndex = 364;
			this.checkCh5.TabStop = false;
			this.checkCh5.UseVisualStyleBackColor = false;
			// 
			// checkCh6
			// 
			this.checkCh6.BackColor = System.Drawing.Color.Transparent;
			this.checkCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh6.Location = new System.Drawing.Point(625, 8);
			this.checkCh6.Name = "checkCh6";
			this.checkCh6.Size = new System.Drawing.Size(20, 16);
			this.checkCh6.TabIndex = 366;
			this.checkCh6.TabStop = false;
			this.checkCh6.UseVisualStyleBackColor = false;
			// 
			// checkCh7
			// 
			this.checkCh7.BackColor = System.Drawing.Color.Transparent;
			this.checkCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh7.Location = new System.Drawing.Point(730, 8);
			this.checkCh7.Name = "checkCh7";
			this.checkCh7.Size = new System.Drawing.Size(20, 16);
			this.checkCh7.TabIndex = 367;
			this.checkCh7.TabStop = false;
			this.checkCh7.UseVisualStyleBackColor = false;
			// 
			// checkCh8
			// 
			this.checkCh8.BackColor = System.Drawing.Color.Transparent;
			this.checkCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh8.Location = new System.Drawing.Point(835, 8);
			this.checkCh8.Name = "checkCh8";
			this.checkCh8.Size = new System.Drawing.Size(20, 16);
			this.checkCh8.TabIndex = 368;
			this.checkCh8.TabStop = false;
			this.checkCh8.UseVisualStyleBackColor = false;
			// 
			// checkCh9
			// 
			this.checkCh9.BackColor = System.Drawing.Color.Transparent;
			this.checkCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkCh9.Location = new System.Drawing.Point(940, 8);
			this.checkCh9.Name = "checkCh9";
			this.checkCh9.Size = new System.Drawing.Size(20, 16);
			this.checkCh9.TabIndex = 369;
			this.checkCh9.TabStop = false;
			this.checkCh9.UseVisualStyleBackColor = false;
			// 
			// comboCh1
			// 
			this.comboCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh1.DropDownWidth = 105;
			this.comboCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh1.FormattingEnabled = true;
			this.comboCh1.Location = new System.Drawing.Point(95, 25);
			this.comboCh1.Name = "comboCh1";
			this.comboCh1.Size = new System.Drawing.Size(105, 20);
			this.comboCh1.TabIndex = 350;
			// 
			// comboCh2
			// 
			this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh2.FormattingEnabled = true;
			this.comboCh2.Location = new System.Drawing.Point(200, 25);
			this.comboCh2.Name = "comboCh2";
			this.comboCh2.Size = new System.Drawing.Size(105, 20);
			this.comboCh2.TabIndex = 351;
			// 
			// comboCh3
			// 
			this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh3.FormattingEnabled = true;
			this.comboCh3.Location = new System.Drawing.Point(305, 25);
			this.comboCh3.Name = "comboCh3";
			this.comboCh3.Size = new System.Drawing.Size(105, 20);
			this.comboCh3.TabIndex = 352;
			// 
			// comboCh4
			// 
			this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh4.DropDownWidth = 105;
			this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh4.FormattingEnabled = true;
			this.comboCh4.Location = new System.Drawing.Point(410, 25);
			this.comboCh4.Name = "comboCh4";
			this.comboCh4.Size = new System.Drawing.Size(105, 20);
			this.comboCh4.TabIndex = 353;
			// 
			// comboCh5
			// 
			this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh5.FormattingEnabled = true;
			this.comboCh5.Location = new System.Drawing.Point(515, 25);
			this.comboCh5.Name = "comboCh5";
			this.comboCh5.Size = new System.Drawing.Size(105, 20);
			this.comboCh5.TabIndex = 354;
			// 
			// comboCh6
			// 
			this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh6.FormattingEnabled = true;
			this.comboCh6.Location = new System.Drawing.Point(620, 25);
			this.comboCh6.Name = "comboCh6";
			this.comboCh6.Size = new System.Drawing.Size(105, 20);
			this.comboCh6.TabIndex = 356;
			// 
			// comboCh7
			// 
			this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh7.FormattingEnabled = true;
			this.comboCh7.Location = new System.Drawing.Point(725, 25);
			this.comboCh7.Name = "comboCh7";
			this.comboCh7.Size = new System.Drawing.Size(105, 20);
			this.comboCh7.TabIndex = 357;
			// 
			// comboCh8
			// 
			this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh8.FormattingEnabled = true;
			this.comboCh8.Location = new System.Drawing.Point(830, 25);
			this.comboCh8.Name = "comboCh8";
			this.comboCh8.Size = new System.Drawing.Size(105, 20);
			this.comboCh8.TabIndex = 359;
			// 
			// comboCh9
			// 
			this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh9.FormattingEnabled = true;
			this.comboCh9.Location = new System.Drawing.Point(935, 25);
			this.comboCh9.Name = "comboCh9";
			this.comboCh9.Size = new System.Drawing.Size(105, 20);
			this.comboCh9.TabIndex = 360;
			// 
			// comboCh10
			// 
			this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboCh10.FormattingEnabled = true;
			this.comboCh10.Location = new System.Drawing.Point(1040, 25);
			this.comboCh10.Name = "comboCh10";
			this.comboCh10.Size = new System.Drawing.Size(105, 20);
			this.comboCh10.TabIndex = 362;
			// 
			// TabFlowmeterPage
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
			this.Controls.Add(this.graphView);
			this.Controls.Add(this.toolStrip);
			this.Name = "TabFlowmeterPage";
			this.Size = new System.Drawing.Size(935, 531);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabFlowmeterPage_Paint);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.contextMenuGraph.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Holds designer components such as contextMenuGraph; Dispose disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownDisplayItem;
		private System.Windows.Forms.ToolStripMenuItem menuItemDisplaySymbol;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem menuItemGraph2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		/// <summary>
		/// Its SelectedIndex is copied into unitX, so its item order must match the unit cases in
		/// changeAxisX.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox toolStripComboX;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboXWidth;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripComboBox toolStripComboYHeight;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMinY;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMinY;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorY2;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMinY2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMinY2;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY2;
		private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
		private ZedGraph.ZedGraphControl graphView;
		private System.Windows.Forms.ContextMenuStrip contextMenuGraph;
		private System.Windows.Forms.ToolStripMenuItem menuItemGraphZoomReset;
		private System.Windows.Forms.Label labelIdCh10;
		private System.Windows.Forms.Label labelIdCh9;
		private System.Windows.Forms.Label labelIdCh8;
		private System.Windows.Forms.Label labelIdCh7;
		private System.Windows.Forms.Label labelIdCh6;
		private System.Windows.Forms.Label labelIdCh5;
		private System.Windows.Forms.Label labelIdCh4;
		private System.Windows.Forms.Label labelIdCh3;
		private System.Windows.Forms.Label labelIdCh2;
		private System.Windows.Forms.Label labelIdCh1;
		private System.Windows.Forms.Label labelId;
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
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem menuItemStatus;
	}
}
