/*
 * Declares the fields of a user control that shows node data as graphs on a tab, and releases its
 * component container when the control is disposed. Each of ten channels has its own label, check
 * box, combo box and ID label. A ZedGraph chart is driven by a tool strip of axis range combo
 * boxes and drop-down menus for power, human, wind, CO2 and illumination display. The control also
 * holds a reference to a MainForm, an OptionClass, several option form instances and channel and
 * item counts.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace NodeMonitor
{
	public partial class TabGraphPage : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Both symbol size constants are 6. Being const, their values are compiled into every
		/// place that uses them, so changing one requires rebuilding that code.
		/// </summary>
		private const int SYMBOL_SIZE = 6;
		private const int SYMBOL_SIZE_CURVE2_NONE = 6;

		/// <summary>
		/// Container for designer-created components. Dispose releases it only when it is non-null
		/// and disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The per-channel controls come in sets of ten: labelCh, checkCh, comboCh and labelIdCh. A
		/// channel's controls are linked only by the number at the end of their names, not by
		/// declaration order, which runs 10 down to 1 here.
		/// </summary>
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
		/// <summary>
		/// label3 sits among the channel check boxes but carries no channel number, so it is not
		/// one of the per-channel sets.
		/// </summary>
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

		/// <summary>
		/// ZedGraph chart control that draws the curves, including curveThreshold.
		/// </summary>
		private ZedGraph.ZedGraphControl	graphView;
		private System.Windows.Forms.ToolStrip toolStrip;

		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		/// <summary>
		/// X-axis settings: one combo box for the X item and one for the X width.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox toolStripComboX;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboXWidth;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		/// <summary>
		/// Primary Y-axis settings: height, minimum and maximum, each in its own tool strip combo
		/// box with a label.
		/// </summary>
		private System.Windows.Forms.ToolStripComboBox toolStripComboYHeight;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMinY;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMinY;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY;

		private System.Windows.Forms.Label labelId;

		/// <summary>
		/// Power display drop-down with seven display items. menuItemReadPowerSens and
		/// menuItemOptionPower are declared further down, separated by their own separators.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton		toolStripDropDownPowerItem;
		private System.Windows.Forms.ToolStripMenuItem				menuItemPowDispItem1;
		private System.Windows.Forms.ToolStripMenuItem				menuItemPowDispItem2;
		private System.Windows.Forms.ToolStripMenuItem				menuItemPowDispItem3;
		private System.Windows.Forms.ToolStripMenuItem				menuItemPowDispItem4;
		private System.Windows.Forms.ToolStripMenuItem				menuItemPowDispItem5;
		private System.Windows.Forms.ToolStripMenuItem				menuItemPowDispItem6;
		private System.Windows.Forms.ToolStripMenuItem				menuItemPowDispItem7;

		private System.Windows.Forms.ToolStripSeparator             toolStripSeparator;

		/// <summary>
		/// Human display drop-down with two items and its own symbol toggle,
		/// menuItemDisplaySymbolHuman.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton		toolStripDropDownHumanItem;
		private System.Windows.Forms.ToolStripMenuItem				menuItemHumanDispItem1;
		private System.Windows.Forms.ToolStripMenuItem				menuItemHumanDispItem2;

		private System.Windows.Forms.ToolStripDropDownButton		toolStripDropDownDisplayItem;
		private System.Windows.Forms.ToolStripMenuItem				menuItemDisplaySymbol;
		private System.Windows.Forms.ToolStripMenuItem				menuItemDisplaySymbolPower;
		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem				menuItemDisplaySymbolHuman;
		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator3;

		/// <summary>
		/// Wind drop-down with a symbol toggle, a separator and two display items.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton		toolStripDropDownWindItem;
		private System.Windows.Forms.ToolStripMenuItem				menuItemDisplaySymbolWind;
		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem				menuItemWindDispItem1;
		private System.Windows.Forms.ToolStripMenuItem				menuItemWindDispItem2;

		/// <summary>
		/// Separate minimum and maximum combo boxes for a second Y axis, kept apart from the
		/// primary range by toolStripSeparatorY2.
		/// </summary>
		private System.Windows.Forms.ToolStripSeparator				toolStripSeparatorY2;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMinY2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMinY2;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY2;

		/// <summary>
		/// Right-click menu on the graph. Its only declared item resets the zoom.
		/// </summary>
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

		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem				menuItemReadPowerSens;

		/// <summary>
		/// CO2 drop-down with a symbol toggle, a read item and an option item. The option item
		/// pairs with optionCo2View.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton		toolStripDropDownCo2Item;
		private System.Windows.Forms.ToolStripMenuItem				menuItemDisplaySymbolCo2;
		private System.Windows.Forms.ToolStripMenuItem				menuItemReadCo2;
		private System.Windows.Forms.ToolStripMenuItem				menuItemOptionCo2;
		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator7;

		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem				menuItemOptionPower;
		private System.Windows.Forms.ToolStripSeparator				toolStripSeparator9;
		/// <summary>
		/// Two tool strip labels with connection and status captions, set off by separators 9 and
		/// 10.
		/// </summary>
		private System.Windows.Forms.ToolStripLabel					toolStripLabelConnect;
		private System.Windows.Forms.ToolStripLabel					toolStripLabelStatus;
		private System.Windows.Forms.ToolStripSeparator 			toolStripSeparator10;

		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownIllumItem;
		private System.Windows.Forms.ToolStripMenuItem menuItemDisplaySymbolIllum;
		private System.Windows.Forms.ToolStripMenuItem menuItemDemoMonitor;

		/// <summary>
		/// Owning main form, shared options and an integer type code. None are set in this part of
		/// the class.
		/// </summary>
		private MainForm			owner;
		private OptionClass			option;
		private int					type;

		/// <summary>
		/// Declared as a ZedGraph LineItem, so it is a curve in the chart's curve list rather than
		/// an axis setting.
		/// </summary>
		private ZedGraph.LineItem	curveThreshold;			// Co2グラフの閾値線

		private Co2HeightOptionForm	co2HeightOptionView;	// CO2の高さ読み込みIDオプション画面
		private IntervalOptionForm	intervalOptionView;		// データ測定間隔オプション画面
		private OptionCo2Form		optionCo2View;			// CO2オプション画面
		private OptionPowerForm		optionPowerView;		// 電力オプション画面
		private DemoMonitorForm		demoMonitorView;		// デモモニターオプション画面

		private int					countCh;				// チャネル数
		private int					countItem;

		/// <summary>
		/// When disposing is true, the call comes from Dispose() and the component container is
		/// released before the base control. When it is false, the call comes from a finalizer, so
		/// only the base handles its own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
