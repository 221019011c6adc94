/*
 * Declares the state of a Windows Forms user control that is split across partial class files: its
 * child controls, a set of integer layout constants, a 16-bit transaction counter, a few timer and
 * recording flags, and the disposal override. The child controls include several ten-wide sets of
 * per-channel controls, six parallel read-result rows and two write rows. None of these fields is
 * read or assigned here. The one behaviour shown is disposal, which releases the shared
 * `components` container before handing off to the base control.
 */
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

using ZedGraph;
using Label = System.Windows.Forms.Label;


namespace NodeMonitor
{
	/// <summary>
	/// Modbus TCP/IP 通信用タブページのクラス
	/// </summary>
	public partial class TabModbusPage : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Container for components that register with it. It is released in Dispose only when
		/// disposing is true, and it is null-checked there because it may never have been created.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Start of the per-channel sets. labelIdCh, labelCh, checkCh, comboCh and checkGraphCh
		/// each run from 1 to 10. Adding a channel means adding a member to every set, or the sets
		/// stop lining up by index.
		/// </summary>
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
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownDisplayItem;
		private System.Windows.Forms.ToolStripMenuItem menuItemDisplaySymbol;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripLabel toolStripLabelX;
		private System.Windows.Forms.ToolStripComboBox toolStripComboX;
		private System.Windows.Forms.ToolStripLabel toolStripLabelXWidth;
		private System.Windows.Forms.ToolStripComboBox toolStripComboXWidth;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel toolStripLabelY;
		private System.Windows.Forms.ToolStripComboBox toolStripComboYHeight;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMinY;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMinY;
		private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY;
		private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY;
		private ZedGraph.ZedGraphControl graphView;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
		private System.Windows.Forms.ToolStripMenuItem menuItemConnect;
		private System.Windows.Forms.GroupBox groupSendCmd;
		private System.Windows.Forms.TextBox textCmd;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button btnSaveProgram;
		private System.Windows.Forms.Button btnLoadProgram;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.CheckBox checkRepeat;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.RichTextBox richTextProg;
		private System.Windows.Forms.RichTextBox richTextLog;
		private System.Windows.Forms.ContextMenuStrip contextMenuLog;
		private System.Windows.Forms.ToolStripMenuItem menuItemDisplayDate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ContextMenuStrip contextMenuCmd;
		private System.Windows.Forms.ToolStripMenuItem menuItemLogClear;
		private System.Windows.Forms.CheckBox checkGraphCh10;
		private System.Windows.Forms.CheckBox checkGraphCh9;
		private System.Windows.Forms.CheckBox checkGraphCh8;
		private System.Windows.Forms.CheckBox checkGraphCh7;
		private System.Windows.Forms.CheckBox checkGraphCh6;
		private System.Windows.Forms.CheckBox checkGraphCh5;
		private System.Windows.Forms.CheckBox checkGraphCh4;
		private System.Windows.Forms.CheckBox checkGraphCh3;
		private System.Windows.Forms.CheckBox checkGraphCh2;
		private System.Windows.Forms.CheckBox checkGraphCh1;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread. Handlers can therefore touch
		/// these controls directly, and a slow handler delays painting and input. The same holds
		/// for secTimer.
		/// </summary>
		private System.Windows.Forms.Timer timerCmdQueue;
		private System.Windows.Forms.ToolStripMenuItem menuItemDebug;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButtonRecord;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparatorMenuLog;
		private System.Windows.Forms.ToolStripMenuItem menuItemLoadProgram;
		private System.Windows.Forms.Timer secTimer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem menuItemDisplayDate2;
		private System.Windows.Forms.ToolStripMenuItem menuItemLogClear2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem menuItemLoadProgram2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.TextBox textBoxResponse;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxRequestCreated;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboCode;
		private System.Windows.Forms.Button btnSendModbusTCP;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelCodeDiscription;
		private System.Windows.Forms.Label labelCodeDiscription2;
		private System.Windows.Forms.TextBox textBoxFirstRegister;
		private System.Windows.Forms.Label labelResponse;
		private System.Windows.Forms.Label labelRequest;
		private System.Windows.Forms.TextBox textBoxSlaveId;
		/// <summary>
		/// Read-result rows numbered 1 to 6. Each row spans textBoxRegister, comboType,
		/// textBoxBytes and textBoxResults with the same suffix. Only labelResponse1 to
		/// labelResponse4 exist, so rows 5 and 6 have no matching response label.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxRegister1;
		private System.Windows.Forms.ComboBox comboType1;
		private System.Windows.Forms.ComboBox comboRegisterSize;
		private System.Windows.Forms.TextBox textBoxResults1;
		private System.Windows.Forms.TextBox textBoxBytes1;
		private System.Windows.Forms.TextBox textBoxResults4;
		private System.Windows.Forms.TextBox textBoxResults3;
		private System.Windows.Forms.TextBox textBoxResults2;
		private System.Windows.Forms.TextBox textBoxBytes4;
		private System.Windows.Forms.TextBox textBoxBytes3;
		private System.Windows.Forms.TextBox textBoxBytes2;
		private System.Windows.Forms.TextBox textBoxRegister4;
		private System.Windows.Forms.TextBox textBoxRegister3;
		private System.Windows.Forms.TextBox textBoxRegister2;
		private System.Windows.Forms.ComboBox comboType4;
		private System.Windows.Forms.ComboBox comboType3;
		private System.Windows.Forms.ComboBox comboType2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button btnDebug;
		private System.Windows.Forms.Label labelResponse4;
		private System.Windows.Forms.Label labelResponse3;
		private System.Windows.Forms.Label labelResponse2;
		private System.Windows.Forms.Label labelResponse1;
		private System.Windows.Forms.TextBox textBoxResults6;
		private System.Windows.Forms.TextBox textBoxResults5;
		private System.Windows.Forms.TextBox textBoxBytes6;
		private System.Windows.Forms.TextBox textBoxBytes5;
		private System.Windows.Forms.TextBox textBoxRegister6;
		private System.Windows.Forms.TextBox textBoxRegister5;
		private System.Windows.Forms.ComboBox comboType6;
		private System.Windows.Forms.ComboBox comboType5;
		/// <summary>
		/// From here on, types are written unqualified and resolve through the using directives.
		/// Label goes through the alias to the Windows Forms label, so it cannot bind to a
		/// same-named type from the graph library's namespace.
		/// </summary>
		private ComboBox comboTypeWrite;
		private ComboBox comboLength;
		private Label labelTypeWrite;
		/// <summary>
		/// The write section has two rows, suffixed 1 and 2, each made of textBoxRegisterWrite,
		/// textBoxBytesWrite and textBoxValues.
		/// </summary>
		private TextBox textBoxRegisterWrite1;
		private Label labelValues;
		private Label labelBytes;
		private Label labelRegister;
		private TextBox textBoxValues1;
		private TextBox textBoxBytesWrite1;
		private TextBox textBoxRegisterWrite2;
		private TextBox textBoxValues2;
		private TextBox textBoxBytesWrite2;
		/// <summary>
		/// Being RadioButtons, radioWrite and radioRead switch each other off automatically when
		/// both sit in the same parent container.
		/// </summary>
		private RadioButton radioWrite;
		private RadioButton radioRead;

		MainForm		owner; // Modbusボタンなどアクセスしたいときもあるため
		/// <summary>
		/// pos, pos2 and secCount start at 0 like every int field, until code elsewhere sets them.
		/// </summary>
		int				pos, pos2;
		int				secCount;
		OptionClass		option;
		string			appDir;
		PortSelectModbusForm portSelectModbusView;

		private const int TIMEOUT_READ = 50000000;

		/// <summary>
		/// Six values that rise in declaration order: 92, 107, 126, 132, 150, 165. The gaps between
		/// neighbours are 15, 19, 6, 18 and 15. Edit one and its order relative to the others can
		/// change.
		/// </summary>
		private const int YPOS_LABEL_REQUEST = 92;
		private const int YPOS_TEXTBOX_REQUEST_CREATED = 107;
		private const int YPOS_PROGRESS_BAR = 126;
		private const int YPOS_BTN_SEND_MODBUS_TCP = 132;
		private const int YPOS_LABEL_RESPONSE = 150;
		private const int YPOS_TEXTBOX_RESPONSE = 165;

		/// <summary>
		/// These three values are independent of the six above: 115, 206 and 26. As an example, a
		/// series stepping by 26 from 206 reaches 206 + 5 × 26 = 336 at its sixth term.
		/// </summary>
		private const int YPOS_MOVE = 115;
		private const int YPOS_COMBO_TYPE_RESPONSE = 206;
		private const int YPOS_DIFF = 26;
		/// <summary>
		/// A ushort matches the 16-bit transaction identifier in the Modbus TCP header.
		/// Incrementing it in an unchecked context wraps from 65535 back to 0 rather than throwing.
		/// </summary>
		private ushort transactionId = 0;
		
		/// <summary>
		/// The two constants are adjacent but distinct, 98 and 99. Keeping them unequal is what
		/// lets a comparison against one avoid matching the other.
		/// </summary>
		private const int QUEUE_MODBUS_SEND = 98;
		private const int QUEUE_MODBUS_TCP = 99;

		private const int SYMBOL_SIZE = 6;

		/// <summary>
		/// isRecording, isCmdWaiting and isSerial start false, and countTimer and countCh start at
		/// 0, as field defaults. No initializer sets them here.
		/// </summary>
		private bool isRecording;
		private int countTimer, countCh;
		private bool isCmdWaiting;
		private bool isSerial;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true on an explicit Dispose call, so managed resources are released
			// only then. When it is false the call comes from finalization, where other managed
			// objects may already be gone and must not be touched.
			if( disposing )
			{
				// Skipping null keeps disposal from throwing when the container was never created.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether disposing is true or false, so the base control can release its own
			// window handle and child controls. Leaving this out would leak them.
			base.Dispose( disposing );
		}
	}
}
