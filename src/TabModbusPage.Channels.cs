/*
 * Drives a Modbus monitor page with ten polling channels. Each channel has its own row of
 * controls, graph curve and data node. Function definitions and command templates are read from
 * text files, choosing the RTU or TCP file with option.isModbusRTU, and they fill the model
 * combos, function combos and command menu. loadFunction must run before a model is picked or a
 * channel polls, because both index listFunction. Repeated calls to timerCounting pick the next
 * checked channel in round-robin order. When that channel's interval is reached, timerUp puts the
 * unit ID into the stored command and either queues it with a CRC (RTU) or sends it straight away
 * (TCP). Checking a channel validates and locks its settings, records its ID and adds its curve;
 * unchecking unlocks it and clears its data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;

namespace NodeMonitor
{
    public partial class TabModbusPage : UserControl
    {
        Color themeColor2 = Color.FromArgb(195, 205, 220);

        /// <summary>
        /// When true, curves are drawn with the channel's marker from symbolCh; when false, they
        /// are drawn as plain lines with SymbolType.None.
        /// </summary>
        bool isSymbol = true;

        Font defaultFont = new Font("MS UI Gothic",9, FontStyle.Bold);

        /// <summary>
        /// Per-channel control arrays indexed by channel 0 to 9. The constructor fills them through
        /// setControlArray, and every loop in this file assumes all ten slots are set.
        /// </summary>
        ComboBox[] comboCh = new ComboBox[10];
        CheckBox[] checkCh = new CheckBox[10];
        CheckBox[] checkGraphCh = new CheckBox[10];
        Label[] textIdCh = new Label[10];
        Label[] labelCh = new Label[10];
        /// <summary>
        /// Holds the ZedGraph curve currently shown for each channel. graphAdd and
        /// textIdCh_MouseEnter replace the entry with a fresh curve, so membership tests against
        /// the CurveList always use the latest object.
        /// </summary>
        ZedGraph.LineItem[] curve = new ZedGraph.LineItem[10];
        ZedGraph.SymbolType[] symbolCh = new ZedGraph.SymbolType[10];

        ComboBox[] comboModelCh = new ComboBox[10];
        ComboBox[] comboIntervalCh = new ComboBox[10];
        ComboBox[] comboFunctionCh = new ComboBox[10];
        /// <summary>
        /// Three message boxes per channel; this file only reads or clears column 0.
        /// </summary>
        TextBox[,] textMsgCh = new TextBox[10,3];
        TextBox[] textCodeCh = new TextBox[10];
        ComboBox[] comboTypeCh = new ComboBox[10];
        TextBox[] textBoxRegisterCh = new TextBox[10];
        TextBox[] textBoxBytesCh = new TextBox[10];
        TextBox[] textBoxResultsCh = new TextBox[10];
        TextBox[] textBoxValuesCh = new TextBox[10];
        TextBox[] textBoxRegisterWriteCh = new TextBox[10];
        TextBox[] textBoxBytesWriteCh = new TextBox[10];

        /// <summary>
        /// Used both as the start index of toolStripComboX and as the X-unit argument to
        /// NodeClass.getPointPair, so the two must stay in step.
        /// </summary>
        int unitX = 3;

        Label[] labelItem = new Label[8];
        /// <summary>
        /// Loaded by relative path from the current working directory when the page is constructed;
        /// Image.FromFile throws if a file is absent, which makes construction fail.
        /// </summary>
        private Image imagePlay = Image.FromFile("playProgram.png");
        private Image imageStop = Image.FromFile("StopHS.png");
        private Image imageRecord = Image.FromFile("RecordHS.png");
        private Image imageLogDisplay = Image.FromFile("logDisplay.png");
        private Image imageSave = Image.FromFile("save.png");
        private Image imageOpen = Image.FromFile("open.png");
        private Image imageRepeat = Image.FromFile("repeat.png");

        /// <summary>
        /// One NodeClass per channel, keyed 0 to 9 in the constructor. It stores the plotted points
        /// that graphAdd reads and graphRemove clears.
        /// </summary>
        Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        /// <summary>
        /// Maps each accepted unit ID to its display text ("ID" or "ID label"), kept sorted by ID.
        /// An ID is added only once, on the first check of a channel that uses it.
        /// </summary>
        SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();

        /// <summary>
        /// Model names in file order. Index k here matches listFunction[k] and item k of every
        /// comboModelCh box.
        /// </summary>
        List<string> listModels = new List<string>();
        /// <summary>
        /// For each model, a list of function rows. Each row holds eight strings: name, command
        /// hex, Model, DO, DI, AO, AI and codeType. timerUp reads element 1 as the command and
        /// comboModel_SelectedIndexChanged reads element 0 as the label. The array starts with 20
        /// slots and loadFunction grows it as needed.
        /// </summary>
        List<List<string>>[] listFunction = new List<List<string>>[20];
        List<string> listNames = new List<string>();
        /// <summary>
        /// Each entry is [name, command] from the command file. A menu item's Tag holds its index
        /// into this list.
        /// </summary>
        List<List<string>> listCmd = new List<List<string>>();

        /// <summary>
        /// Display strings for length, data type and register-size choices.
        /// </summary>
        string LENGTH_1 = "1";
        string LENGTH_2 = "2";
        string LENGTH_3 = "3";
        string LENGTH_4 = "4";
        string LENGTH_5 = "5";
        string LENGTH_6 = "6";
        string LENGTH_7 = "7";
        string LENGTH_8 = "8";
        string LENGTH_9 = "9";
        string LENGTH_10 = "10";
        string LENGTH_11 = "11";
        string LENGTH_12 = "12";
        string LENGTH_13 = "13";
        string LENGTH_14 = "14";
        string LENGTH_15 = "15";
        string LENGTH_16 = "16";
        string TYPE_INT16 = "16bit int";
        string TYPE_UINT16 = "16bit uint";
        string TYPE_INT32 = "32bit int";
        string TYPE_UINT32 = "32bit uint";
        string TYPE_FLOAT = "32bit float";
        string TYPE_BOOL = "1bit bool";
        string TYPE_BOOL8 = "8bit bool";
        string TYPE_HEX8 = "8bit hex";
        string SIZE_16BIT = "16bit registers";
        string SIZE_32BIT = "32bit registers";
        string SIZE_1BIT = "1bit coils";

        /// <summary>
        /// Modbus function codes written as decimal text: 01 to 04 are reads, 05 and 06 are single
        /// writes, 15 and 16 are multiple writes.
        /// </summary>
        string CODE_READ_01 = "01";
        string CODE_READ_02 = "02";
        string CODE_READ_03 = "03";
        string CODE_READ_04 = "04";
        string CODE_WRITE_05 = "05";
        string CODE_WRITE_15 = "15";
        string CODE_WRITE_06 = "06";
        string CODE_WRITE_16 = "16";
        /// <summary>
        /// Parallel lists: timerUp appends an RTU frame and its channel number together, so index i
        /// in one always belongs with index i in the other.
        /// </summary>
        List<string> listCmdQueue = new List<string>();
        List<int> listCmdQueueCh = new List<int>();

        /// <summary>
        /// Each channel's position in its "ALL" function cycle, reset whenever the channel is
        /// checked or startFunction runs.
        /// </summary>
        int[] allCount = new int[10];
        /// <summary>
        /// Records, per channel, the model, function index and (TCP only) transaction ID of the
        /// command timerUp issued most recently.
        /// </summary>
        ModelAndFunction[] modelAndCommandCh = new ModelAndFunction[10];

        TcpModbusClass tcpModbus = new TcpModbusClass();
        SerialModbusRTUClass serialModbus = new SerialModbusRTUClass();
        UInt16 tIdModbusTCP = 4096;
        int firstRegister = 1;
        string recordFileName = "";
        int sendingCmdChNumber = 100;


        public TabModbusPage(MainForm o, string appPath, OptionClass op, bool isVisible)
        {
            owner = o;
            option = op;
            appDir = appPath;
            // The designer controls must exist before the images, checks and splitter below are
            // set on them.
            InitializeComponent();

            btnStart.Image = imagePlay;
            btnStop.Image = imageStop;
            btnLoadProgram.Image = imageOpen;
            btnSaveProgram.Image = imageSave;
            menuItemLoadProgram.Image = imageOpen;
            checkRepeat.Image = imageRepeat;
            toolStripButtonRecord.Image = imageRecord;
            menuItemLoadProgram2.Image = imageOpen;

            menuItemDisplayDate.Checked = true;
            menuItemDisplayDate2.Checked = true;
            // A splitter distance of 0 collapses the first panel when the page opens.
            splitContainer1.SplitterDistance = 0;
            pos = 0;
            pos2 = 0;
            secCount = 0;
            labelCount.Text = "";
            btnStop.Enabled = false;
            toolStripLabelStatus.Text = "";

            richTextProg.LanguageOption = RichTextBoxLanguageOptions.DualFont;

            // The nodes must be in dict before any curve is built, because graphAdd reads
            // dict[ch].getPointPair.
            for (int ch = 0; ch < 10; ch++)
            {
                NodeClass n = new NodeClass(ch, ch.ToString());
                dict.Add(ch, n);
            }
            // Fills the per-channel arrays; the SelectedIndex and model loops below would fail on
            // empty slots without it.
            setControlArray();
            comboRegisterSize.SelectedIndex = 2;
            comboLength.SelectedIndex = 0;
            for (int i = 0; i < 6; i++)
            {
                comboTypeCh[i].SelectedIndex = 0;
            }
            for (int i = 0; i < 10; i++)
            {
                allCount[i] = 0;
                // Marks every channel with QUEUE_MODBUS_TCP; checkCh_CheckedChanged sets the same
                // value again whenever a channel is switched on.
                modelAndCommandCh[i].model = QUEUE_MODBUS_TCP;
            }
            comboTypeWrite.SelectedIndex = 5;
            initGraph(graphView);
            toolStripComboYHeight.SelectedIndex = 0;
            toolStripComboXWidth.SelectedIndex = 0;
            toolStripComboX.SelectedIndex = unitX;

            // Both Y-range combos get the same ten entries from this tab's row of the config
            // table, and the current saved min and max are then shown.
            for (int i = 0; i < 10; i++)
            {
                toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_MODBUS, i]);
                toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_MODBUS, i]);
            }
            toolStripComboMinY.Text = owner.option.minY[CONFIG.TAB_MODBUS];
            toolStripComboMaxY.Text = owner.option.maxY[CONFIG.TAB_MODBUS];
            // The command-queue timer starts only for a page created visible; otherwise it is left
            // stopped.
            if (isVisible)
            {
                timerCmdQueue.Start();
            }
            toolStripLabelStatus.Text = "";
            toolStripButtonRecord.Image = imageRecord;
            comboCode.SelectedIndex = 0;

            portSelectModbusView = new PortSelectModbusForm(this, option);
        }

        /// <summary>
        /// Parses the function file, which is a sequence of "&lt;ModelName&gt;" header lines each
        /// followed by comma-separated function rows. If no copy is in appDir, the bundled source
        /// file is copied there first.
        /// </summary>
        public void loadFunction()
        {
            // Both the TCP and RTU files are copied here, whichever mode is active, so switching
            // modes later finds its file in place.
            if (!File.Exists(appDir + CONFIG.FILE_NAME_MODBUS_TCP_FUNCTION) && File.Exists(CONFIG.FILE_NAME_MODBUS_TCP_FUNCTION_SOURCE))
            {
                File.Copy(CONFIG.FILE_NAME_MODBUS_TCP_FUNCTION_SOURCE, appDir + CONFIG.FILE_NAME_MODBUS_TCP_FUNCTION);
            }
            if (!File.Exists(appDir + CONFIG.FILE_NAME_MODBUS_RTU_FUNCTION) && File.Exists(CONFIG.FILE_NAME_MODBUS_RTU_FUNCTION_SOURCE))
            {
                File.Copy(CONFIG.FILE_NAME_MODBUS_RTU_FUNCTION_SOURCE, appDir + CONFIG.FILE_NAME_MODBUS_RTU_FUNCTION);
            }
            string n;
            string pt;
            if (option.isModbusRTU)
            {
                pt = CONFIG.FILE_NAME_MODBUS_RTU_FUNCTION;
            }
            else
            {
                pt = CONFIG.FILE_NAME_MODBUS_TCP_FUNCTION;
            }
            if (File.Exists(appDir + pt))
            {
                // The file is read with code page 932, so it must be saved in that encoding for
                // non-ASCII names to read correctly.
                StreamReader sr = new StreamReader(appDir + pt, Encoding.GetEncoding(932));
                string l;
                string name;
                string Model;
                string queue;
                string codeType;
                string name_DO = "";
                string name_DI = "";
                string name_AO = "";
                string name_AI = "";
                int tab;
                int tab2;
                int model = -1;
                while (!sr.EndOfStream)
                {
                    l = sr.ReadLine();
                    // A line containing both "<" and ">" starts a new model, and the text between
                    // them becomes its name. Any other line is treated as a function row for the
                    // latest model.
                    tab = l.IndexOf("<");
                    tab2 = l.IndexOf(">");
                    if (tab >= 0 && tab2 > 0)
                    {
                        name = l.Substring(tab + 1, tab2 - tab - 1);
                        listModels.Add(name);
                        model++;
                        // Grows the array so files with more than 20 models still get a slot for
                        // each.
                        if (model >= listFunction.Length)
                        {
                            Array.Resize(ref listFunction, model + 1);
                        }
                        listFunction[model] = new List<List<string>>();
                    }
                    else
                    {
                        // A row needs eight fields, each ending in a comma. The name and command
                        // must be non-empty (comma index > 0), while the other six may be empty.
                        // Example: "Temp,0103000A0002,X,,,,,03," gives name "Temp", command
                        // "0103000A0002", Model "X", DO "0", DI "0", AO "D", AI "0" and codeType
                        // "03". A row with fewer than eight commas is dropped.
                        tab = l.IndexOf(",");
                        if (tab > 0)
                        {
                            n = l.Substring(0, tab);
                            name = l.Substring(tab + 1);
                            tab = name.IndexOf(",");
                            if (tab > 0)
                            {
                                queue = name.Substring(0, tab);
                                name = name.Substring(tab + 1);
                                tab = name.IndexOf(",");
                                if (tab >= 0)
                                {
                                    Model = name.Substring(0, tab);
                                    name = name.Substring(tab + 1);
                                    tab = name.IndexOf(",");
                                    if (tab >= 0)
                                    {
                                        name_DO = name.Substring(0, tab);
                                        name = name.Substring(tab + 1);
                                        tab = name.IndexOf(",");
                                        if (tab >= 0)
                                        {
                                            name_DI = name.Substring(0, tab);
                                            name = name.Substring(tab + 1);
                                            tab = name.IndexOf(",");
                                            if (tab >= 0)
                                            {
                                                name_AO = name.Substring(0, tab);
                                                name = name.Substring(tab + 1);
                                                tab = name.IndexOf(",");
                                                if (tab >= 0)
                                                {
                                                    name_AI = name.Substring(0, tab);
                                                    name = name.Substring(tab + 1);
                                                    tab = name.IndexOf(",");
                                                    if (tab >= 0)
                                                    {
                                                        codeType = name.Substring(0, tab);

                                                        List<string> arraySt = new List<string>();
                                                        arraySt.Add(n);
                                                        arraySt.Add(queue);
                                                        arraySt.Add(Model);
                                                        // Empty DO, DI and AI fields become "0", and an
                                                        // empty AO field becomes "D".
                                                        if (name_DO.Length == 0)
                                                        {
                                                            name_DO = "0";
                                                        }
                                                        arraySt.Add(name_DO); 
                                                        if (name_DI.Length == 0)
                                                        {
                                                            name_DI = "0";
                                                        }
                                                        arraySt.Add(name_DI);
                                                        if (name_AO.Length == 0)
                                                        {
                                                            name_AO = "D";
                                                        }
                                                        arraySt.Add(name_AO);
                                                        if (name_AI.Length == 0)
                                                        {
                                                            name_AI = "0";
                                                        }
                                                        arraySt.Add(name_AI);
                                                        arraySt.Add(codeType);

                                                        // A row that comes before the first "<...>" header
                                                        // is discarded, because model is still -1 then.
                                                        if (model >= 0)
                                                        {
                                                            listFunction[model].Add(arraySt);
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
                }
                sr.Close();

                
                // Every channel's model combo gets the same model list, in file order, so its
                // SelectedIndex can index listFunction directly.
                for (int i = 0; i < 10; i++)
                {
                    foreach (var e in listModels)
                    {
                        comboModelCh[i].Items.Add(e);
                    }
                }
            }
        }
        /// <summary>
        /// Reads "name,command" lines from the command file (first copying the default into appDir
        /// if needed) and builds one context-menu item per entry.
        /// </summary>
        public void LoadCommand()
        {
            if (!File.Exists(appDir + CONFIG.FILE_NAME_MODBUS_TCP_COMMAND) && File.Exists(CONFIG.FILE_NAME_MODBUS_TCP_COMMAND_SOURCE))
            {
                File.Copy(CONFIG.FILE_NAME_MODBUS_TCP_COMMAND_SOURCE, appDir + CONFIG.FILE_NAME_MODBUS_TCP_COMMAND);
            }
            if (!File.Exists(appDir + CONFIG.FILE_NAME_MODBUS_RTU_COMMAND) && File.Exists(CONFIG.FILE_NAME_MODBUS_RTU_COMMAND_SOURCE))
            {
                File.Copy(CONFIG.FILE_NAME_MODBUS_RTU_COMMAND_SOURCE, appDir + CONFIG.FILE_NAME_MODBUS_RTU_COMMAND);
            }
            string l;
            int tab;
            string pt;
            if (option.isModbusRTU)
            {
                pt = CONFIG.FILE_NAME_MODBUS_RTU_COMMAND;
            }
            else
            {
                pt = CONFIG.FILE_NAME_MODBUS_TCP_COMMAND;
            }
            if (File.Exists(appDir + pt))
            {
                StreamReader sr = new StreamReader(appDir + pt, Encoding.GetEncoding(932));
                while (!sr.EndOfStream)
                {
                    l = sr.ReadLine();
                    tab = l.IndexOf(",");
                    // A comma at index 0 means an empty name, so the line is skipped.
                    if (tab > 0)
                    {
                        string name = l.Substring(0, tab);
                        string cmd = l.Substring(tab + 1);
                        // All spaces, full-width spaces and tabs are stripped, and anything after
                        // the next comma is cut off. Example: "Read, 01 03 00 00 ,x" gives command
                        // "01030000". A line whose command is empty after stripping is skipped.
                        cmd = cmd.Replace(" ", "");
                        cmd = cmd.Replace("　", "");
                        cmd = cmd.Replace("\t", "");
                        if (cmd.Length > 0)
                        {
                            tab = cmd.IndexOf(",");
                            if (tab > 0)
                            {
                                cmd = cmd.Substring(0, tab);
                            }
                            List<string> array = new List<string>();
                            array.Add(name);
                            array.Add(cmd);
                            listCmd.Add(array);
                        }
                    }
                }
                sr.Close();
            }
            for (int i = 0; i < listCmd.Count; i++)
            {
                List<string> array = listCmd.ElementAt(i);
                ToolStripItem t = contextMenuCmd.Items.Add(array.ElementAt(0));
                // The item's Tag holds its listCmd index, which contextMenuCmdItem_Click uses to
                // look the command up again.
                t.Tag = i;
                t.Click += new EventHandler(contextMenuCmdItem_Click);
            }
        }
        /// <summary>
        /// Copies the chosen command into textCmd and selects the span from the first "*" to the
        /// last "*" inclusive, so the user can type over the placeholder. Example: "0103****0001"
        /// selects 4 characters starting at index 4. Without a "*", nothing is selected.
        /// </summary>
        void contextMenuCmdItem_Click(object sender, EventArgs e)
        {
            ToolStripItem t = (ToolStripItem)sender;
            List<string> array = listCmd.ElementAt((int)t.Tag);
            textCmd.Text = array.ElementAt(1);

            int index = textCmd.Text.IndexOf("*");
            int lastIndex = textCmd.Text.LastIndexOf("*");
            if (index >= 0 && lastIndex >= 0 && index <= lastIndex)
            {
                textCmd.Select(index, lastIndex - index + 1);
                textCmd.Focus();
            }
        }

        /// <summary>
        /// A left click on a channel's label toggles that channel's checkbox. This fires
        /// checkCh_CheckedChanged, so clicking the label works the same as clicking the box.
        /// </summary>
        void labelCh_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Left))
            {
                for (int i = 0; i < 10; i++)
                {
                    if (labelCh[i].Equals(sender))
                    {
                        checkCh[i].Checked = !checkCh[i].Checked;
                    }
                }
            }
        }
        /// <summary>
        /// Restarts every channel's "ALL" cycle at its first function.
        /// </summary>
        public void startFunction()
        {
            for (int i = 0; i < 10; i++)
            {
                allCount[i] = 0;
            }
        }

        /// <summary>
        /// Called repeatedly. Each call counts one tick and, when the interval is reached, polls
        /// one checked channel, so channels take turns instead of all sending at once. Nothing
        /// happens while isCmdWaiting is set.
        /// </summary>
        public void timerCounting()
        {
            if (isCmdWaiting)
            {
                return;
            }
            bool isCh = false;
            int useingCh = 0;
            // The search starts at countCh, the channel after the last one polled, and wraps to 0
            // if nothing later is checked. Example: channels 2 and 5 checked with countCh 3 picks
            // 5. countCh then becomes 6, and the next search wraps round to 2.
            for (int i = countCh; i < 10; i++)
            {
                if (checkCh[i].Checked)
                {
                    isCh = true;
                    useingCh = i;
                    break;
                }
            }
            if (!isCh)
            {
                for (int i = 0; i < countCh; i++)
                {
                    if (checkCh[i].Checked)
                    {
                        isCh = true;
                        useingCh = i;
                        break;
                    }
                }
            }
            // countTimer is shared by all channels, so the interval counts ticks between polls of
            // any channel, not per channel.
            countTimer++;
            if (isCh)
            {
                // The interval choice sets how many calls pass before a poll: index 0 needs 3,
                // index 1 needs 10, index 2 needs 60. Any other index never fires.
                int queueIndex = comboIntervalCh[useingCh].SelectedIndex;
                switch (queueIndex)
                {
                    case 0:
                        if (countTimer >= 3)
                        {
                            countTimer = 0;
                            countCh = useingCh + 1;
                            timerUp(useingCh);
                        }
                        break;
                    case 1:
                        if (countTimer >= 10)
                        {
                            countTimer = 0;
                            countCh = useingCh + 1;
                            timerUp(useingCh);
                        }
                        break;
                    case 2:
                        if (countTimer >= 60)
                        {
                            countTimer = 0;
                            countCh = useingCh + 1;
                            timerUp(useingCh);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Builds the channel's next command from listFunction, puts the unit ID into it, then
        /// queues it (RTU) or sends it (TCP). It also records what was sent in modelAndCommandCh.
        /// </summary>
        public void timerUp(int ch)
        {
            if (checkCh[ch].Checked)
            {
                int code;
                string ch_ID = ComboChText(ch);
                //ID_label追加処理によってIDの後の文字列を削除
                if (ComboChTextIndexOf(" ", ch) >= 0)
                {
                    ch_ID = ComboChTextSubstring(0, ComboChTextIndexOf(" ", ch), ch);
                }
                if (int.TryParse(ch_ID, out code))
                {
                    int model = comboModelCh[ch].SelectedIndex;
                    // Item 0 of the function combo is "ALL", so subtracting 1 maps the other items
                    // onto listFunction rows, and -1 means cycle through every function.
                    int func = comboFunctionCh[ch].SelectedIndex - 1;

                    if (func == -1)
                    {
                        List<string> array = listFunction[model].ElementAt(allCount[ch]);
                        string cmd = array.ElementAt(1);
                        cmd = cmd.Replace(" ", "");
                        cmd = cmd.Replace("　", "");
                        cmd = cmd.Replace("\t", "");
                        int cmdLength = cmd.Length;
                        if (option.isModbusRTU)
                        {
                            if (cmdLength >= 2)
                            {
                                // In RTU frames, the first byte is the slave address, so the first
                                // two hex characters are replaced by the ID. Example: ID 17 gives
                                // "11". The frame then goes onto the queue with its CRC appended,
                                // for the queue timer to send.
                                cmd = code.ToString("X2") + cmd.Substring(2);
                            }
                            listCmdQueueCh.Add(ch);
                            listCmdQueue.Add(cmd + createCrc(cmd));
                        }
                        else
                        {
                            if (cmdLength >= 14)
                            {
                                // In Modbus TCP, hex characters 12 and 13 are the MBAP unit
                                // identifier (byte 6 of the 7-byte header). The ID goes there, and
                                // the frame is sent immediately; the transaction ID it returns is
                                // kept for this channel.
                                cmd = cmd.Substring(0, 12) + code.ToString("X2") + cmd.Substring(14);
                            }
                            modelAndCommandCh[ch].transactionID = sendModbusCommandReturnTransactionID(cmd, ch);
                        }
                        modelAndCommandCh[ch].model = model;
                        modelAndCommandCh[ch].function = allCount[ch];

                        // Moves the "ALL" cycle on one function, wrapping to 0 after the last row
                        // of the model. Example: with 3 functions, allCount goes 0, 1, 2, 0.
                        allCount[ch]++;
                        if (allCount[ch] >= listFunction[model].Count)
                        {
                            allCount[ch] = 0;
                        }
                    }
                    else
                    {
                        List<string> array = listFunction[model].ElementAt(func);
                        string cmd = array.ElementAt(1);
                        cmd = cmd.Replace(" ", "");
                        cmd = cmd.Replace("　", "");
                        cmd = cmd.Replace("\t", "");
                        int cmdLength = cmd.Length;
                        if (option.isModbusRTU)
                        {
                            if (cmdLength >= 2)
                            {
                                cmd = code.ToString("X2") + cmd.Substring(2);
                            }
                            listCmdQueueCh.Add(ch);
                            listCmdQueue.Add(cmd + createCrc(cmd));
                        }
                        else
                        {
                            if (cmdLength >= 14)
                            {
                                cmd = cmd.Substring(0, 12) + code.ToString("X2") + cmd.Substring(14);
                            }
                            modelAndCommandCh[ch].transactionID = sendModbusCommandReturnTransactionID(cmd, ch);
                        }
                        modelAndCommandCh[ch].model = model;
                        modelAndCommandCh[ch].function = func;
                    }
                }
            }
        }
        
        /// <summary>
        /// Turning on a channel's graph box adds its curve, unless the channel is running and set
        /// to "ALL". In that case the box is turned off again, which re-enters this handler and
        /// only removes the curve. Turning the box off removes the curve but keeps the stored
        /// points.
        /// </summary>
        void checkGraphCh_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ckb = (CheckBox)sender;
            for (int i = 0; i < 10; i++)
            {
                if (checkGraphCh[i].Equals(ckb))
                {
                    if (checkGraphCh[i].Checked)
                    {
                        if (checkCh[i].Checked && comboFunctionCh[i].SelectedIndex == 0)
                        {
                            checkGraphCh[i].Checked = false;
                        }
                        else
                        {
                            graphAdd(i, graphView.GraphPane);
                            graphView.AxisChange();
                            graphView.Refresh();
                        }
                    }
                    else
                    {
                        graphRemove(i, false);
                        graphView.AxisChange();
                        graphView.Refresh();
                    }
                }
            }
        }
        /// <summary>
        /// Checking a channel validates its settings, registers its ID and locks its controls.
        /// Unchecking it removes the curve, clears its data and unlocks everything. After the loop,
        /// the tab icon is refreshed from the state of all ten channels.
        /// </summary>
        void checkCh_CheckedChanged(object sender, EventArgs e)
        {
            bool isChAllFalse = true;
            int code;
            ZedGraph.GraphPane g = graphView.GraphPane;
            CheckBox ckb = (CheckBox)sender;
            for (int i = 0; i < 10; i++)
            {
                if (checkCh[i].Equals(ckb))
                {
                    if (checkCh[i].Checked)
                    {
                        string ch_ID;
                        if (comboCh[i].Text.IndexOf(" ") >= 0)
                        {
                            ch_ID = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                        }
                        else
                        {
                            ch_ID = comboCh[i].Text;
                        }
                        // The ID (the text before any space) must parse to 1 to 254, and the
                        // model, interval and function fields must all be filled. Otherwise the
                        // box is turned off again. That re-enters this handler through the
                        // unchecked branch, so the channel ends up fully reset.
                        if (!comboCh[i].Text.Equals("") && 
                            Int32.TryParse(ch_ID, out code) && code < 255 && code > 0 &&
                            !comboModelCh[i].Text.Equals("") &&
                            !comboIntervalCh[i].Text.Equals("") && !comboFunctionCh[i].Text.Equals(""))
                        {
                            // Polling is only allowed while the connect menu item is checked.
                            // Without it, the channel is unchecked and a message is shown.
                            if (menuItemConnect.Checked)
                            {
                                // A channel set to "ALL" cannot be graphed, so its graph box is
                                // cleared before the curve is considered.
                                if (comboFunctionCh[i].SelectedIndex == 0)
                                {
                                    checkGraphCh[i].Checked = false;
                                }
                                if (checkGraphCh[i].Checked)
                                {
                                    graphAdd(i, g);
                                }

                                string name = "";
                                string nameDisplay = "";
                                // The display text is "ID label" when the owner knows a label for
                                // the ID, otherwise just the ID. It is added to all ten ID combos,
                                // using combo 0 as the test for whether it is already there.
                                if (owner.dictIdLabel.ContainsKey(code))
                                {
                                    name = " " + owner.dictIdLabel[code];
                                    nameDisplay = code.ToString() + name;
                                }
                                else
                                {
                                    nameDisplay = code.ToString();
                                }
                                if (!comboCh[0].Items.Contains(nameDisplay))
                                {
                                    for (int j = 0; j < 10; j++)
                                    {
                                        comboCh[j].Items.Add(nameDisplay);
                                    }
                                }
                                if (!dictIdList.ContainsKey(code))
                                {
                                    dictIdList.Add(code, nameDisplay);
                                }
                                comboCh[i].Text = nameDisplay; 

                                allCount[i] = 0;
                                modelAndCommandCh[i].model = QUEUE_MODBUS_TCP;

                                labelCh[i].ForeColor = owner.config.GRAPH_COLOR_CH[i];
                                // The ID, model, interval and function combos are locked while the
                                // channel runs, so timerUp keeps seeing the settings that were
                                // validated here.
                                comboCh[i].Enabled = false;
                                comboModelCh[i].Enabled = false;
                                comboIntervalCh[i].Enabled = false;
                                comboFunctionCh[i].Enabled = false;

                                // The ID badge shows only the label part after the first space, or
                                // the whole text when there is no label.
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
                                checkCh[i].Checked = false;
                                MessageBox.Show(this, "設定→接続 で接続してください。", "TCP/IP ERROR", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            checkCh[i].Checked = false;
                        }
                    }
                    else
                    {
                        graphRemove(i, true);
                        labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                        comboCh[i].Enabled = true;
                        comboModelCh[i].Enabled = true;
                        comboIntervalCh[i].Enabled = true;
                        comboFunctionCh[i].Enabled = true;
                        textIdCh[i].Visible = false;
                        TextMsgChText(i, 0, "");
                        TextCodeChText(i, "");
                    }
                }
                if (checkCh[i].Checked)
                {
                    isChAllFalse = false;
                }
            }
            graphView.AxisChange();
            graphView.Refresh();
            ThisRefresh();

            // The tab image gets 1 while recording, 2 when at least one channel is checked, and -1
            // when none are.
            if (isChAllFalse)
            {
                if(isRecording) owner.setTabImage("Modbus", 1);
                else owner.setTabImage("Modbus", -1);
            }
            else
            {
                if (isRecording)
                {
                    owner.setTabImage("Modbus", 1);
                }
                else {
                    owner.setTabImage("Modbus", 2);
                }
            }
        }

        /// <summary>
        /// Adds the channel's curve from its stored points, in its configured colour and with a
        /// marker only when isSymbol is set. Nothing is added if the current curve is already on
        /// the pane; callers pass graphView.GraphPane, the pane that check is made on.
        /// </summary>
        void graphAdd(int ch, ZedGraph.GraphPane graphPane)
        {
            ZedGraph.SymbolType st;
            if (isSymbol)
            {
                st = symbolCh[ch];
            }
            else
            {
                st = ZedGraph.SymbolType.None;
            }
            if (!graphView.GraphPane.CurveList.Contains(curve[ch]))
            {
                curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(),
                    dict[ch].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], st);
                curve[ch].Line.Width = 1.0F;
                curve[ch].Symbol.Size = 6.0F;
            }
        }
        /// <summary>
        /// Removes the channel's curve from the pane. When graphClear is true, it also deletes the
        /// channel's stored points, so a later graphAdd starts empty.
        /// </summary>
        void graphRemove(int ch, bool graphClear)
        {
            if (graphView.GraphPane.CurveList.Contains(curve[ch]))
            {
                graphView.GraphPane.CurveList.Remove(curve[ch]);
            }
            if (graphClear)
            {
                dict[ch].clear();
            }
        }

        /// <summary>
        /// Clears stored points for all ten channels but leaves their curve objects on the pane,
        /// then rescales both axes and redraws.
        /// </summary>
        public void graphRemoveAll()
        {
            for (int i = 0; i < 10; i++)
            {
                dict[i].clear();
            }
            changeAxisY();
            changeAxisX(graphView);
            graphView.Refresh();
        }
        /// <summary>
        /// Clears each channel's first message box and code box. Setting countCh to 0 makes the
        /// next poll search start from channel 0.
        /// </summary>
        public void valueClearAll()
        {
            for (int j = 0; j < 10; j++)
            {
                for (int i = 0; i < 1; i++)
                {
                    textMsgCh[j, i].Text = "";
                }
                textCodeCh[j].Text = "";
            }
            ThisRefresh();
            countCh = 0;
        }

        /// <summary>
        /// The combo's Tag holds its channel index. The function list is rebuilt with "ALL" as item
        /// 0 whenever the model has any functions, which is the offset timerUp and the graph checks
        /// rely on.
        /// </summary>
        void comboModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            int model = cb.SelectedIndex;
            int ch = (int)cb.Tag;

            int count = listFunction[model].Count;
            comboFunctionCh[ch].Items.Clear();
            if (count > 0)
            {
                comboFunctionCh[ch].Items.Add("ALL");
            }
            for (int i = 0; i < count; i++)
            {
                List<string> array = listFunction[model].ElementAt(i);
                comboFunctionCh[ch].Items.Add(array.ElementAt(0));
            }
        }

        /// <summary>
        /// Hovering any of a channel's controls draws that channel's curve anti-aliased at width 4.
        /// Each other channel with a curve on the pane has it removed and rebuilt at width 1.
        /// Channels whose ID combo is empty are skipped.
        /// </summary>
        void textIdCh_MouseEnter(object sender, EventArgs e)
        {
            ZedGraph.GraphPane g = graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (!comboCh[i].Text.Equals(""))
                {
                    if (checkCh[i].Equals(sender) ||
                        textIdCh[i].Equals(sender) ||
                        labelCh[i].Equals(sender) ||
                        textMsgCh[i, 0].Equals(sender))
                    {
                        if (g.CurveList.Contains(curve[i]))
                        {
                            curve[i].Line.IsAntiAlias = true;
                            curve[i].Line.Width = 4.0F;
                        }
                    }
                    else
                    {
                        ZedGraph.SymbolType st;
                        if (isSymbol)
                        {
                            st = symbolCh[i];
                        }
                        else
                        {
                            st = ZedGraph.SymbolType.None;
                        }
                        if (g.CurveList.Contains(curve[i]))
                        {
                            g.CurveList.Remove(curve[i]);
                            curve[i] = g.AddCurve("Ch" + (i + 1).ToString(), dict[i].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[i], st);
                            curve[i].Line.Width = 1.0F;
                            curve[i].Symbol.Size = 6.0F;
                        }
                    }
                }
            }
            graphView.Refresh();
        }
        /// <summary>
        /// Returns every curve on the pane to a normal width-1 line without anti-aliasing, undoing
        /// the highlight set on mouse enter.
        /// </summary>
        void textIdCh_MouseLeave(object sender, EventArgs e)
        {
            ZedGraph.GraphPane g = graphView.GraphPane;
            for (int i = 0; i < 10; i++)
            {
                if (g.CurveList.Contains(curve[i]))
                {
                    curve[i].Line.IsAntiAlias = false;
                    curve[i].Line.Width = 1.0F;
                }
            }
            graphView.Refresh();
        }
    }
}
