/*
 * Runs the main window. The constructor loads saved options, builds the link objects and every tab
 * page, reads node labels from a CSV and fills the connection text, in an order where each step
 * needs the one before it. Each received line goes to receiveFunction, which hands it to the
 * message log and then, by line length and sensor code, to the page for that sensor. A one-second
 * timer counts measuring time and triggers the periodic CO2 and power requests. Closing the window
 * drops the link and writes the options back to XML.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NodeMonitor
{
    /// <summary>
    /// The main window: hosts one page per CONFIG.TAB_* index, owns the link to the base unit
    /// (serial or TCP), routes every received line to the pages and keeps the shared state
    /// (options, ID labels, recording file, RSSI tables).
    /// </summary>
    public partial class MainForm : Form
    {
        public static bool IS_OMRON = false;

        /// <summary>
        /// loadOption replaces option before the link objects and pages are built, so they receive
        /// the loaded instance and not this initializer's one.
        /// </summary>
        public CONFIG config = new CONFIG();
        public OptionClass option = new OptionClass();

        /// <summary>
        /// secCount gains one per timer tick only while isRunning, and starting measurement resets
        /// it to 0. isRequestTime divides it to time the periodic requests.
        /// </summary>
        public long secCount = 0;
        public DateTime startDate = DateTime.Now;

        public bool isRunning = false;
        public bool isRecording = false;
        public bool isQuit = false;
        /// <summary>
        /// is1stOpen makes only the first recording dialog start in the Documents folder. It clears
        /// once a file is chosen.
        /// </summary>
        public bool is1stOpen = true;
        public bool isWakeUp = false;

        /// <summary>
        /// recordFileDir ends with a directory separator, so recordFileDir + recordFileName is the
        /// full path.
        /// </summary>
        public string recordFileDir = "";
        public string recordFileName = "";

        public Dictionary<int, string> dictIdLabel = new Dictionary<int, string>();
        /// <summary>
        /// Keys here are id × 10 + input number, so "12.3" in label.csv lands at key 123.
        /// </summary>
        public Dictionary<int, string> dictIdLabelPowerOrPulse = new Dictionary<int, string>();

        /// <summary>
        /// The constructor adds four blank 16×16 images so that tab ImageIndex values 0 to 3 are
        /// valid.
        /// </summary>
        public ImageList imageList = new ImageList();

        private string appPath;

        // 通信
        private SerialClass serial;
        private TcpClass tcp;
        private bool isSerialOpen = false;
        private bool isTcpOpen = false;
        /// <summary>
        /// idxCommand is the next IDX value, from 0 to 255 and then wrapping; it changes only under
        /// the lock in sendCommand.
        /// </summary>
        private int idxCommand = 0;
        /// <summary>
        /// opeTarget picks where OPE lines go: 0 sends them to the unit scan page, 1 to the
        /// analyzer page, and any other value drops them.
        /// </summary>
        private int opeTarget = 0;
        private bool isUnitScanning = false;
        private PortSelectForm portSelectView;

        // RSSI (256 = no data)
        private int[,] rssiArray = new int[256, 256];
        /// <summary>
        /// Min and max use 256 to mean no data, and the first reading replaces it. rssiSum and
        /// rssiCount feed the running average kept in rssiArray.
        /// </summary>
        private int[,] rssiArrayMin = new int[256, 256];
        private int[,] rssiArrayMax = new int[256, 256];
        private int[,] rssiSum = new int[256, 256];
        private int[,] rssiCount = new int[256, 256];
        /// <summary>
        /// One kind value per node ID, 256 when unset.
        /// </summary>
        private int[] rssiNodeArray = new int[256];

        // 画面
        private TabControl tabControl;
        private ToolStripMenuItem menuItemStart;
        private ToolStripMenuItem menuItemRecord;
        private ToolStripStatusLabel statusLabelConnect;
        private ToolStripStatusLabel statusLabelFileName;
        private ToolStripStatusLabel statusLabelTime;
        private Timer timer;

        // タブページ
        public TabPickupPage tabPickup;
        public TabCompowayPage tabCompoway;
        public TabModbusPage tabModbus;
        public TabFlowmeterPage tabFlowmeter;
        public TabVibrationPage tabVibration;
        public TabAiPage tabAi;
        public TabAoPage tabAo;
        public TabDioPage tabDio;
        public TabCurrentPage tabCurrent;
        public TabRssiPage tabRssi;
        public TabMessagePage tabMessage;
        public TabUnitScan tabUnitScan;
        public TabRemoteControl tabRemote;
        public TabAnalyzerPage tabAnalyzer;
        public TabGraphPage[] tabGraph = new TabGraphPage[CONFIG.TAB_GRAPH_COUNT]; // 0-9 (6 = tabCurrent)

        public MainForm()
        {
            // appPath has no trailing separator, and the file paths below join it directly to the
            // CONFIG file names.
            appPath = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            // Options load first because serial, portSelectView and several pages take option as
            // an argument.
            loadOption();
            // The RSSI tables get their no-data marks before any page can read them.
            clearRssiArray();
            for (int i = 0; i < 4; i++)
            {
                imageList.Images.Add(new Bitmap(16, 16));
            }

            serial = new SerialClass(this, option);
            tcp = new TcpClass(this);
            portSelectView = new PortSelectForm(option);

            // The menus, status labels and tabControl must exist before pages are added and before
            // setConnectString writes the status label.
            initializeControls();

            tabPickup = new TabPickupPage(this);
            tabCompoway = new TabCompowayPage(this, appPath);
            tabModbus = new TabModbusPage(this, appPath, option, true);
            tabModbus.loadFunction();
            tabModbus.LoadCommand();
            tabFlowmeter = new TabFlowmeterPage(this);
            tabVibration = new TabVibrationPage(this);
            tabAi = new TabAiPage(this);
            tabAo = new TabAoPage(this);
            tabDio = new TabDioPage(this);
            tabCurrent = new TabCurrentPage(this, CONFIG.TAB_CURRENT, option);
            tabRssi = new TabRssiPage(this);
            tabMessage = new TabMessagePage(this, CONFIG.TAB_MESSAGE, option, appPath);
            tabUnitScan = new TabUnitScan(this, option);
            tabRemote = new TabRemoteControl(this, option, appPath);
            tabAnalyzer = new TabAnalyzerPage(this, option);

            // Graph tabs are added first, in index order, so tab positions follow the graph index.
            // The TAB_CURRENT slot shows tabCurrent and its tabGraph entry stays null, which is
            // why the loops over tabGraph test for null.
            for (int i = 0; i < CONFIG.TAB_GRAPH_COUNT; i++)
            {
                if (i != CONFIG.TAB_CURRENT)
                {
                    tabGraph[i] = new TabGraphPage(this, i, option);
                }
                addPage(config.TAB_PAGE_NAME_ARRAY[i], (i == CONFIG.TAB_CURRENT) ? (Control)tabCurrent : tabGraph[i]);
            }
            addPage(CONFIG.TAB_NAME_PICKUP, tabPickup);
            addPage(CONFIG.TAB_NAME_COMPOWAY, tabCompoway);
            addPage(CONFIG.TAB_NAME_MODBUS, tabModbus);
            addPage(CONFIG.TAB_NAME_FLOWMETER, tabFlowmeter);
            addPage(CONFIG.TAB_NAME_VIBRATION, tabVibration);
            addPage(CONFIG.TAB_NAME_AI, tabAi);
            addPage(CONFIG.TAB_NAME_AO, tabAo);
            addPage(CONFIG.TAB_NAME_DIO, tabDio);
            addPage(CONFIG.TAB_NAME_ANALYZER, tabAnalyzer);
            addPage(CONFIG.TAB_NAME_RSSI, tabRssi);
            addPage(CONFIG.TAB_NAME_MESSAGE, tabMessage);
            addPage(CONFIG.TAB_NAME_UNITSCAN, tabUnitScan);
            addPage(CONFIG.TAB_NAME_REMOTE, tabRemote);

            // Labels load only after every page exists, because loadLabel calls refreshIdLabel on
            // the pages.
            loadLabel();
            setConnectString("未接続");
            setTabIcon();
            isWakeUp = true;
        }

        private void addPage(string name, Control page)
        {
            // Name and Text both get the given name; setTabImage finds pages by Text.
            TabPage tabPage = new TabPage(name);
            tabPage.Name = name;
            page.Dock = DockStyle.Fill;
            tabPage.Controls.Add(page);
            tabControl.TabPages.Add(tabPage);
        }

        private void initializeControls()
        {
            this.Text = CONFIG.APP_TITLE;
            this.ClientSize = new Size(1024, 720);
            this.StartPosition = FormStartPosition.CenterScreen;

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem menuFile = new ToolStripMenuItem("ファイル(&F)");
            ToolStripMenuItem menuItemConnect = new ToolStripMenuItem("通信設定...", null, menuItemConnect_Click);
            ToolStripMenuItem menuItemDisconnect = new ToolStripMenuItem("切断", null, menuItemDisconnect_Click);
            menuItemRecord = new ToolStripMenuItem("記録開始...", null, menuItemRecord_Click);
            ToolStripMenuItem menuItemExit = new ToolStripMenuItem("終了(&X)", null, delegate { Close(); });
            menuFile.DropDownItems.AddRange(new ToolStripItem[] { menuItemConnect, menuItemDisconnect, new ToolStripSeparator(), menuItemRecord, new ToolStripSeparator(), menuItemExit });
            ToolStripMenuItem menuMonitor = new ToolStripMenuItem("計測(&M)");
            menuItemStart = new ToolStripMenuItem("計測開始", null, menuItemStart_Click);
            menuMonitor.DropDownItems.Add(menuItemStart);
            menu.Items.AddRange(new ToolStripItem[] { menuFile, menuMonitor });

            StatusStrip status = new StatusStrip();
            statusLabelConnect = new ToolStripStatusLabel();
            statusLabelTime = new ToolStripStatusLabel();
            statusLabelFileName = new ToolStripStatusLabel();
            status.Items.AddRange(new ToolStripItem[] { statusLabelConnect, statusLabelTime, statusLabelFileName });

            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            tabControl.ImageList = imageList;

            // The Fill control is added before the strips. WinForms docks later-added controls
            // first, so the menu and status strip take their edges and the tab control fills the
            // rest.
            this.Controls.Add(tabControl);
            this.Controls.Add(status);
            this.Controls.Add(menu);
            this.MainMenuStrip = menu;

            // This Forms timer ticks on the UI thread every second from startup, but timer_Tick
            // does nothing until measuring starts.
            timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += timer_Tick;
            timer.Start();

            this.FormClosing += MainForm_FormClosing;
        }

        #region 設定ファイル
        private void loadOption()
        {
            try
            {
                // A missing file keeps the default OptionClass. Any error while reading or
                // deserializing also falls back to defaults, with no message.
                if (File.Exists(appPath + CONFIG.FILE_NAME_OPTION))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(OptionClass));
                    using (StreamReader sr = new StreamReader(appPath + CONFIG.FILE_NAME_OPTION, Encoding.UTF8))
                    {
                        option = (OptionClass)serializer.Deserialize(sr);
                    }
                }
            }
            catch
            {
                option = new OptionClass();
            }
        }

        private void saveOption()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(OptionClass));
                // The file is overwritten. Any exception is caught and ignored, so a failed save
                // shows nothing to the user.
                using (StreamWriter sw = new StreamWriter(appPath + CONFIG.FILE_NAME_OPTION, false, Encoding.UTF8))
                {
                    serializer.Serialize(sw, option);
                }
            }
            catch
            {
            }
        }

        // label.csv: "id,label" or "id.n,label" (n = input number)
        private void loadLabel()
        {
            if (!File.Exists(appPath + CONFIG.FILE_NAME_LABEL))
            {
                return;
            }
            // The file is read as code page 932 (Shift_JIS).
            using (StreamReader sr = new StreamReader(appPath + CONFIG.FILE_NAME_LABEL, Encoding.GetEncoding(932)))
            {
                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    int pos = s.IndexOf(",");
                    // Lines with no comma, or with the comma first, are skipped, and so are IDs
                    // that fail to parse. A later line for the same key replaces the earlier
                    // label.
                    if (pos <= 0)
                    {
                        continue;
                    }
                    string id = s.Substring(0, pos).Trim();
                    string label = s.Substring(pos + 1).Trim();
                    int dot = id.IndexOf(".");
                    int val, n;
                    if (dot < 0 && int.TryParse(id, out val))
                    {
                        dictIdLabel[val] = label;
                    }
                    else if (dot > 0 && int.TryParse(id.Substring(0, dot), out val) && int.TryParse(id.Substring(dot + 1), out n))
                    {
                        // For example, "3.2,Line B" gives key 32.
                        dictIdLabelPowerOrPulse[val * 10 + n] = label;
                    }
                }
            }
            // The pages re-read the dictionaries here; when label.csv is missing, the early return
            // skips this refresh.
            tabPickup.refreshIdLabel();
            tabCompoway.refreshIdLabel();
            tabFlowmeter.refreshIdLabel();
            tabVibration.refreshIdLabel();
            tabAi.refreshIdLabel();
            tabAo.refreshIdLabel();
            tabCurrent.refreshIdLabel();
            tabRemote.refreshIdLabel();
            foreach (TabGraphPage g in tabGraph)
            {
                if (g != null)
                {
                    g.refreshIdLabel();
                }
            }
        }
        #endregion

        #region 計測・記録
        private void menuItemStart_Click(object sender, EventArgs e)
        {
            if (!isRunning)
            {
                // Starting resets the elapsed seconds, so the request intervals count from this
                // start.
                startDate = DateTime.Now;
                secCount = 0;
                isRunning = true;
                tabCompoway.startFunction();
                tabModbus.startFunction();
                tabAnalyzer.startFunction();
                menuItemStart.Text = "計測停止";
            }
            else
            {
                // Stopping only clears the flag and stops the analyzer. The timer keeps ticking
                // but no longer counts or sends requests.
                isRunning = false;
                tabAnalyzer.stopFunction();
                menuItemStart.Text = "計測開始";
            }
        }

        private void menuItemRecord_Click(object sender, EventArgs e)
        {
            if (isRecording)
            {
                isRecording = false;
                menuItemRecord.Text = "記録開始...";
                setTabIcon();
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
            // The suggested name is today's date as yyyyMMdd followed by the fixed suffix.
            dialog.FileName = DateTime.Now.ToString("yyyyMMdd") + "_NodeMonitor.csv";
            if (is1stOpen)
            {
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            // Cancelling leaves recording off and is1stOpen unchanged.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                is1stOpen = false;
                startRecording(dialog.FileName);
            }
        }

        /// <summary>Starts recording to the given file, writing the column titles first when option.logHeader.</summary>
        public void startRecording(string path)
        {
            // GetFullPath gives a bare name a directory, so "log.csv" is placed in the current
            // directory.
            recordFileDir = Path.GetDirectoryName(Path.GetFullPath(path)) + Path.DirectorySeparatorChar;
            recordFileName = Path.GetFileName(path);
            if (option.logHeader)
            {
                // The file opens in append mode, so an existing file is added to, and the title
                // row is written again on each start while logHeader is set.
                using (StreamWriter sw = new StreamWriter(recordFileDir + recordFileName, true, Encoding.GetEncoding(932)))
                {
                    sw.Write(CONFIG.RECORD_TITLE + "\r\n");
                }
            }
            isRecording = true;
            menuItemRecord.Text = "記録停止";
            setStatusLabelFileName();
            setTabIcon();
        }

        public void setStatusLabelFileName()
        {
            // From another thread the call is queued to the UI thread and this invocation returns,
            // so the controls are touched only on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(setStatusLabelFileName));
                return;
            }
            statusLabelFileName.Text = recordFileName;
            tabPickup.setFileName(recordFileName);
            tabFlowmeter.setFileName(recordFileName);
            tabVibration.setFileName(recordFileName);
            tabAi.setFileName(recordFileName);
            tabAo.setFileName(recordFileName);
            tabDio.setFileName(recordFileName);
            tabCurrent.setFileName(recordFileName);
            foreach (TabGraphPage g in tabGraph)
            {
                if (g != null)
                {
                    g.setFileName(recordFileName);
                }
            }
        }

        private void setTabIcon()
        {
            tabPickup.setTabIcon();
            tabFlowmeter.setTabIcon();
            tabVibration.setTabIcon();
            tabAi.setTabIcon();
            tabAo.setTabIcon();
            tabDio.setTabIcon();
            tabCurrent.setTabIcon();
            foreach (TabGraphPage g in tabGraph)
            {
                if (g != null)
                {
                    g.setTabIcon();
                }
            }
        }

        public void setTabImage(string tabText, int imageIndex)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string, int>(setTabImage), tabText, imageIndex);
                return;
            }
            // Every page whose Text matches gets the image; if none matches, nothing changes.
            foreach (TabPage page in tabControl.TabPages)
            {
                if (page.Text == tabText)
                {
                    page.ImageIndex = imageIndex;
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (isRunning)
            {
                // secCount goes up before the interval checks, so a 3-second interval first fires
                // at second 3. At second 60 the 3-second, 10-second and 1-minute intervals all
                // fire, but the 5-minute one does not.
                secCount++;
                statusLabelTime.Text = secCount.ToString() + " sec";
                tabCompoway.timerCounting();
                tabModbus.timerCounting();
                // リクエスト周期 (CO2 / 電力)
                if (isRequestTime(option.requestIntervalCo2))
                {
                    tabGraph[CONFIG.TAB_CO2].sendRequestCo2Function();
                }
                if (isRequestTime(option.requestIntervalPower))
                {
                    tabGraph[CONFIG.TAB_POWER].sendRequestPowerFunction();
                }
                if (isRequestTime(option.requestIntervalPower2))
                {
                    tabGraph[CONFIG.TAB_POWER_2].sendRequestPowerFunction();
                }
            }
        }

        private bool isRequestTime(string interval)
        {
            // The interval string is matched by position to a list of second counts. A string not
            // in the list gives −1 and never fires, and INTERVAL_5MIN fires whenever secCount is a
            // multiple of 300.
            int i = Array.IndexOf(new string[] { CONFIG.INTERVAL_3SEC, CONFIG.INTERVAL_10SEC, CONFIG.INTERVAL_1MIN, CONFIG.INTERVAL_5MIN, CONFIG.INTERVAL_10MIN }, interval);
            return i >= 0 && secCount % new int[] { 3, 10, 60, 300, 600 }[i] == 0;
        }

        public void graphClear()
        {
            // Clears the plotted series and shown values on the pages listed. The RSSI, message,
            // unit scan, remote and analyzer pages are left as they are.
            tabPickup.graphRemoveAll();
            tabPickup.graph2RemoveAll();
            tabPickup.valueClearAll();
            tabCompoway.graphRemoveAll();
            tabCompoway.valueClearAll();
            tabModbus.graphRemoveAll();
            tabModbus.valueClearAll();
            tabFlowmeter.graphRemoveAll();
            tabFlowmeter.graph2RemoveAll();
            tabFlowmeter.valueClearAll();
            tabVibration.graphRemoveAll();
            tabVibration.graph2RemoveAll();
            tabVibration.valueClearAll();
            tabAi.graphRemoveAll();
            tabAi.valueClearAll();
            tabAo.graphRemoveAll();
            tabAo.valueClearAll();
            tabCurrent.graphRemoveAll();
            tabCurrent.graph2RemoveAll();
            tabCurrent.valueClearAll();
            foreach (TabGraphPage g in tabGraph)
            {
                if (g != null)
                {
                    g.graphRemoveAll();
                    g.graph2RemoveAll();
                    g.valueClearAll();
                }
            }
        }
        #endregion

        #region 通信
        private void menuItemConnect_Click(object sender, EventArgs e)
        {
            portSelectView.setControl();
            if (portSelectView.ShowDialog(this) == DialogResult.OK)
            {
                int rc = connect();
                if (rc != 0)
                {
                    MessageBox.Show("接続できませんでした。", CONFIG.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void menuItemDisconnect_Click(object sender, EventArgs e)
        {
            disconnect();
        }

        /// <summary>Opens the link chosen in option (serial or TCP); 0 = ok.</summary>
        public int connect()
        {
            // Closing any open link first keeps at most one link open; the open flags decide where
            // send writes.
            disconnect();
            int rc;
            string str;
            if (option.isSerial)
            {
                rc = serial.open(option.comPortName, option.comBaudRate, option.comDataBits, option.indexComParity, option.indexComStopBits);
                isSerialOpen = (rc == 0);
                str = option.comPortName + " " + option.comBaudRate + "bps";
            }
            else
            {
                rc = tcpOpen();
                str = option.ipAddr + ":" + option.tcpPortNum;
            }
            // On failure the status shows not-connected and the nonzero code goes back to the
            // caller, which shows the error box.
            setConnectString(rc == 0 ? str : "未接続");
            return rc;
        }

        public void disconnect()
        {
            // Each link is closed only when its flag says it is open, so a second call closes
            // nothing.
            if (isSerialOpen)
            {
                serial.close();
                isSerialOpen = false;
            }
            if (isTcpOpen)
            {
                tcp.close();
                isTcpOpen = false;
            }
            setConnectString("未接続");
        }

        public int tcpOpen()
        {
            int rc = tcp.open(option.ipAddr, option.tcpPortNum);
            isTcpOpen = (rc == 0);
            return rc;
        }

        private void setConnectString(string str)
        {
            // This touches controls directly with no Invoke, so callers must be on the UI thread.
            statusLabelConnect.Text = str;
            this.Text = CONFIG.APP_TITLE + "  [" + str + "]";
            tabPickup.setConnectString(str);
            tabCompoway.setConnectString(str);
            tabFlowmeter.setConnectString(str);
            tabVibration.setConnectString(str);
            tabAi.setConnectString(str);
            tabAo.setConnectString(str);
            tabDio.setConnectString(str);
            tabCurrent.setConnectString(str);
            tabRssi.setConnectString(str);
            tabMessage.setConnectString(str);
            tabUnitScan.setConnectString(str);
            tabRemote.setConnectString(str);
            tabAnalyzer.setConnectString(str);
            foreach (TabGraphPage g in tabGraph)
            {
                if (g != null)
                {
                    g.setConnectString(str);
                }
            }
        }

        private void send(string line)
        {
            // Serial wins if both flags are set. With neither link open the line is dropped with
            // no notice.
            if (isSerialOpen)
            {
                serial.send(line);
            }
            else if (isTcpOpen)
            {
                tcp.send(line);
            }
        }

        public void sendCommand(string rid, string cmd)
        {
            string idx;
            // The lock gives concurrent callers distinct IDX values; after 255 (FF) the index
            // returns to 0.
            lock (this)
            {
                idx = idxCommand.ToString("X2");
                idxCommand = (idxCommand + 1) % 256;
            }
            // For example, rid "0x05" with index 26 sends "RID:0x05,CMD:<cmd>,IDX:0x1A" followed
            // by CR LF.
            send("RID:" + rid + ",CMD:" + cmd + ",IDX:0x" + idx + "\r\n");
        }

        public void sendCommandOpe(string code, string msg)
        {
            // OPE lines carry no IDX and leave idxCommand unchanged.
            send("OPE:" + code + ",MSG:" + msg + "\r\n");
        }

        /// <summary>Sends a script line as it is; with option.addCrc a CRC-16 field goes before its CR LF.</summary>
        public void sendSerialAddCrc(string line)
        {
            if (option.addCrc)
            {
                // The CRC covers the line without its CR LF, encoded as Shift_JIS, and the CR LF
                // goes back after the CRC field. Without addCrc, the caller must supply the line
                // ending.
                string body = line.TrimEnd('\r', '\n');
                line = body + ",CRC:0x" + crc16(Encoding.GetEncoding("Shift_JIS").GetBytes(body)).ToString("X4") + "\r\n";
            }
            send(line);
        }

        /// <summary>
        /// Computes the CRC-16 used by Modbus: it starts at 0xFFFF and uses the reflected
        /// polynomial 0xA001, bit by bit from the low end. The result stays within 16 bits, and an
        /// empty array gives 0xFFFF.
        /// </summary>
        private static int crc16(byte[] data)
        {
            int crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = ((crc & 1) != 0) ? ((crc >> 1) ^ 0xA001) : (crc >> 1);
                }
            }
            return crc;
        }

        public void setOpeTarget(int target)
        {
            opeTarget = target;
        }

        public void setUnitScanning(bool on)
        {
            isUnitScanning = on;
        }

        /// <summary>Routes one received line (still ending in CR LF) to the pages.</summary>
        public void receiveFunction(string line)
        {
            // One timestamp is taken per line, so every page records the same time for it.
            DateTime thisTime = DateTime.Now;
            try
            {
                // The message page sees every line first, including lines the checks below reject.
                tabMessage.receiveFunction(line, thisTime);

                // The lengths include CR LF. OPE replies are 39 or 50 characters, and routing ends
                // here whatever opeTarget holds.
                if ((line.Length == 39 || line.Length == 50) && line.Contains("OPE:"))
                {
                    if (opeTarget == 0)
                    {
                        tabUnitScan.receiveFunctionOpe(line);
                    }
                    else if (opeTarget == 1)
                    {
                        tabAnalyzer.receiveFunctionOpe(line);
                    }
                    return;
                }
                // Only data lines of 102 or 113 characters go on to the sensor pages.
                if (line.Length != 102 && line.Length != 113)
                {
                    return;
                }
                tabAnalyzer.receiveFunction(line);
                if (isUnitScanning)
                {
                    tabUnitScan.receiveFunction(line, thisTime);
                }

                int pos = line.IndexOf("SID:");
                // Adding 6 to pos skips "SID:" and the two characters after it; the next two hex
                // digits give the node key, 0 to 255.
                int key = Convert.ToInt32(line.Substring(pos + 6, 2), 16);
                // MSG: is followed by 26 payload characters; the third and fourth hold the sensor
                // code that picks the page.
                string payload = line.Substring(line.IndexOf("MSG:") + 4, 26);
                string code = payload.Substring(2, 2);
                ScanNodeClass node = new ScanNodeClass(key);
                node.setUnitType(code);
                string sensName = node.getUnitTypeString();

                switch (code)
                {
                    case CONFIG.SENS_CURRENT_5A:
                    case CONFIG.SENS_CURRENT_200A:
                    case CONFIG.SENS_CURRENT_SII:
                        // The last argument is true for the 200A and SII sensors and false for the
                        // 5A sensor.
                        tabCurrent.receiveFunctionCurrent(line, sensName, key, thisTime, code != CONFIG.SENS_CURRENT_5A);
                        break;
                    case CONFIG.SENS_PICKUP:
                        tabPickup.receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_COMPOWAY:
                        tabCompoway.receiveFunction(line, key, thisTime);
                        break;
                    case CONFIG.SENS_FLOWMETER:
                        tabFlowmeter.receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_VIBRATION:
                        tabVibration.receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_AI:
                        tabAi.receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_AO:
                        tabAo.receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_DIO:
                        tabDio.receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_TEMP_HU_REMOTE:
                    case CONFIG.SENS_IR:
                        tabRemote.receiveFunction(line, sensName, key, thisTime);
                        break;
                    // goto case chains the combined sensors. A temperature, humidity and
                    // illuminance line reaches the illuminance, humidity and temperature tabs, and
                    // a temperature and humidity line reaches the last two.
                    case CONFIG.SENS_TEMP_HU_ILLUM:
                        tabGraph[CONFIG.TAB_ILLUM].receiveFunction(line, sensName, key, thisTime);
                        goto case CONFIG.SENS_TEMP_HU;
                    case CONFIG.SENS_TEMP_HU:
                        tabGraph[CONFIG.TAB_HU].receiveFunction(line, sensName, key, thisTime);
                        goto case CONFIG.SENS_TEMP;
                    case CONFIG.SENS_TEMP:
                    case CONFIG.SENS_TEMP_FAST:
                        tabGraph[CONFIG.TAB_TEMP].receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_ILLUM:
                        tabGraph[CONFIG.TAB_ILLUM].receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_CO2:
                    case CONFIG.SENS_CO2_BATT:
                        tabGraph[CONFIG.TAB_CO2].receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_HUMAN:
                    case CONFIG.SENS_HUMAN_EVENTTYPE:
                        tabGraph[CONFIG.TAB_HUMAN].receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_WIND:
                        tabGraph[CONFIG.TAB_WIND].receiveFunction(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_PWR:
                        tabGraph[CONFIG.TAB_POWER].receiveFunctionPower(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_PWR_2:
                        tabGraph[CONFIG.TAB_POWER_2].receiveFunctionPower(line, sensName, key, thisTime);
                        break;
                    case CONFIG.SENS_PULSE:
                        // Payload characters five and six equal to 03 or 04 select the DIO
                        // handling on the pulse tab.
                        if (payload.Substring(4, 2) == "03" || payload.Substring(4, 2) == "04")
                        {
                            tabGraph[CONFIG.TAB_PULSE].receiveFunctionPulseDIO(line, sensName, key, thisTime);
                        }
                        else
                        {
                            tabGraph[CONFIG.TAB_PULSE].receiveFunctionPulse(line, sensName, key, thisTime);
                        }
                        break;
                }
                // 送信間隔 (F1) と CO2高度の応答は設定ダイアログへ (each dialog picks its own replies)
                foreach (int t in new int[] { CONFIG.TAB_CO2, CONFIG.TAB_POWER, CONFIG.TAB_POWER_2, CONFIG.TAB_WIND })
                {
                    // This runs for every data line whatever branch the switch took. An exception
                    // from any handler above skips it.
                    tabGraph[t].receiveFunctionOption(line);
                }
            }
            catch
            {
                // 不正な行は読み捨てる
            }
        }
        #endregion

        #region RSSI
        public void setRssiArray(int from, int to, int rssi)
        {
            // Keeps a running integer average: readings 40 and then 45 give sum 85 and count 2, so
            // the average is 42 because division truncates. from and to must be 0 to 255.
            rssiSum[from, to] += rssi;
            rssiCount[from, to]++;
            rssiArray[from, to] = rssiSum[from, to] / rssiCount[from, to];
            // 256 means no reading yet, so the first value becomes both min and max.
            if (rssiArrayMin[from, to] == 256 || rssi < rssiArrayMin[from, to])
            {
                rssiArrayMin[from, to] = rssi;
            }
            if (rssiArrayMax[from, to] == 256 || rssi > rssiArrayMax[from, to])
            {
                rssiArrayMax[from, to] = rssi;
            }
        }

        public void setRssiNodeArray(int id, int kind)
        {
            rssiNodeArray[id] = kind;
        }

        public int[,] getRssiArray()
        {
            // Returns the live array, not a copy, so readers see later updates.
            return rssiArray;
        }

        public int[,] getRssiArrayMin()
        {
            return rssiArrayMin;
        }

        public int[,] getRssiArrayMax()
        {
            return rssiArrayMax;
        }

        public int[] getRssiNodeArray()
        {
            return rssiNodeArray;
        }

        public void clearRssiArray()
        {
            // Every pair goes back to the no-data mark 256 with zero sum and count, so averaging
            // starts fresh.
            for (int i = 0; i < 256; i++)
            {
                for (int j = 0; j < 256; j++)
                {
                    rssiArray[i, j] = 256;
                    rssiArrayMin[i, j] = 256;
                    rssiArrayMax[i, j] = 256;
                    rssiSum[i, j] = 0;
                    rssiCount[i, j] = 0;
                }
                rssiNodeArray[i] = 256;
            }
        }

        public void clearRssi()
        {
            // The clear is handed to the RSSI page; this method leaves the arrays as they are.
            tabRssi.clearFunction();
        }
        #endregion

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            isQuit = true;
            isRunning = false;
            // The timer stops before the links close, so no periodic request is sent during
            // shutdown.
            timer.Stop();
            disconnect();
            tabModbus.tcpClose();
            tabModbus.serialClose();
            // Options are saved last, so changes made during the session, including those from the
            // dialogs, are written.
            saveOption();
        }
    }
}
