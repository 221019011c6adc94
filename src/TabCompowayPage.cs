using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using System.Drawing;
using System.Threading;
using System.Text.RegularExpressions;

namespace NodeMonitor
{
    public partial class TabCompowayPage : UserControl
    {
        /// <summary>
        /// Owning form; this page reads its config, option, dictIdLabel, isRunning, isQuit,
        /// secCount and startDate, and calls its sendCommand and setTabImage.
        /// </summary>
        private MainForm owner;
        /// <summary>
        /// Directory prefix for the copied definition file; it is joined to
        /// CONFIG.FILE_NAME_FUNCTION by plain string concatenation, with no separator added.
        /// </summary>
        private string appDir;

        //driver用
        private ComboBox[] comboCh = new ComboBox[CONFIG.CH_MAX];				//機器No	
        /// <summary>
        /// Monitor switch per channel; a channel is polled by timerCounting and accepts replies in
        /// receiveFunction only while its box is checked.
        /// </summary>
        private CheckBox[] checkCh = new CheckBox[CONFIG.CH_MAX];				//監視チェックボックス
        /// <summary>
        /// Per-channel chart toggle; it is forced off while its channel is monitored with function
        /// ALL.
        /// </summary>
        private CheckBox[] checkGraphCh = new CheckBox[CONFIG.CH_MAX];			//グラフ追加チェックボックス
        /// <summary>
        /// Shows the label part of the chosen ID (the text after the first space), or the bare ID,
        /// and is visible only while the channel is monitored.
        /// </summary>
        private Label[] textIdCh = new Label[CONFIG.CH_MAX];					//機器ラベル
        private Label[] labelCh = new Label[CONFIG.CH_MAX];						//機器名ラベル
        private Color themeColor2 = Color.FromArgb(195, 205, 220);
        /// <summary>
        /// Marker shape per channel, used whenever a curve is built while isSymbol is true.
        /// </summary>
        private SymbolType[] symbolCh = new SymbolType[CONFIG.CH_MAX];			//データ点表示マーク
        private ComboBox[] comboModelCh = new ComboBox[CONFIG.CH_MAX];			//機種名
        /// <summary>
        /// Device number per channel, one hex digit from 1 to E; its text is spliced into both the
        /// outgoing command and the reply pattern.
        /// </summary>
        private ComboBox[] comboNumberCh = new ComboBox[CONFIG.CH_MAX];			//機器番号
        /// <summary>
        /// Wait setting per channel; its selected index 0, 1 or 2 maps to 3, 10 or 60 calls of
        /// timerCounting.
        /// </summary>
        private ComboBox[] comboIntervalCh = new ComboBox[CONFIG.CH_MAX];		//監視周期
        /// <summary>
        /// Function per channel: index 0 is ALL, and index k above 0 is function k-1 of the chosen
        /// model.
        /// </summary>
        private ComboBox[] comboFunctionCh = new ComboBox[CONFIG.CH_MAX];		//機能
        /// <summary>
        /// Only column 0 is created and used; it shows the decoded value with its unit.
        /// </summary>
        private TextBox[,] textMsgCh = new TextBox[CONFIG.CH_MAX, 3];	//受信電文
        private TextBox[] textCodeCh = new TextBox[CONFIG.CH_MAX];				//受信コード
        /// <summary>
        /// Row captions at the left of the dynamic rows; all eight are created, but only the first
        /// six get text.
        /// </summary>
        private Label[] labelItem = new Label[8];								//入力項目のラベル
        private System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 9, FontStyle.Bold);
        /// <summary>
        /// Records the model index and function index of the last command sent on a channel, so
        /// isMatchMsg checks a reply only against that function's pattern.
        /// </summary>
        public struct ModelAndFunction
        {
            public int model;
            public int function;
        }
        /// <summary>
        /// ZedGraph curve per channel; it is null until graphAdd first runs and is kept after
        /// removal, so membership in CurveList tells whether it is shown.
        /// </summary>
        private LineItem[] curve = new LineItem[CONFIG.CH_MAX];					//グラフ表示
        private bool isSymbol = true;											//グラフデータ点を表示するかどうか
        /// <summary>
        /// Index into toolStripComboX: 0 sec, 1 min, 2 hour, 3 time of day; 3 selects the date axis
        /// in changeAxisX and is the starting value.
        /// </summary>
        private int unitX = 3;													//x軸単位
        private const int SYMBOL_SIZE = 6;										//マーカー表示サイズ
        /// <summary>
        /// Point store per channel, keyed by channel index 0 to CH_MAX-1; its data outlives curve
        /// removal and is cleared only by graphRemove with graphClear true or by graphRemoveAll.
        /// </summary>
        private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        /// <summary>
        /// Every device ID seen or entered, mapped to its display text; it is sorted, so
        /// refreshIdLabel rebuilds the ID combos in ascending ID order.
        /// </summary>
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();
        /// <summary>
        /// Model names in file order; an index here equals the index into listFunction and into
        /// every comboModelCh.
        /// </summary>
        private List<string> listModels = new List<string>();
        /// <summary>
        /// Functions per model (not per channel), each an eight-string list; the array starts with
        /// CH_MAX slots and grows when the file has more models.
        /// </summary>
        private List<List<string>>[] listFunction = new List<List<string>>[CONFIG.CH_MAX];
        /// <summary>
        /// Per channel, the next function index to send while ALL is selected; it wraps to 0 after
        /// the model's last function.
        /// </summary>
        private int[] allCount = new int[CONFIG.CH_MAX];
        /// <summary>
        /// The constructor sets model 99 for every channel, which matches no model index in a file
        /// with fewer than 100 models, so replies are ignored until the first command goes out.
        /// </summary>
        private ModelAndFunction[] modelAndCommandCh = new ModelAndFunction[CONFIG.CH_MAX];

        //コンストラクタ
        public TabCompowayPage(MainForm o, string appPath)
        {
            owner = o;
            appDir = appPath;

            InitializeComponent();

            // One NodeClass per channel, named by its index, is created before any handler can add
            // points.
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                NodeClass nc = new NodeClass(i, i.ToString());
                dict.Add(i, nc);
            }

            // Must run after InitializeComponent, because it maps the designer fields into the
            // arrays and creates the dynamic combos that the file loading below fills.
            setControlArray();

            // Overrides the 0 that setControlArray wrote: model 99 makes isMatchMsg reject replies
            // until timerUp records a real model.
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                allCount[i] = 0;
                modelAndCommandCh[i].model = 99;
            }

            // The chart is styled before the combo indices are set, because setting them fires
            // handlers that call changeAxisX and changeAxisY on this pane.
            initGraph(graphView);
            toolStripComboYHeight.SelectedIndex = 0;
            toolStripComboXWidth.SelectedIndex = 0;
            // Changing the selection from none to index 3 fires
            // toolStripComboX_SelectedIndexChanged, which sets the axis title and lays out the
            // date axis.
            toolStripComboX.SelectedIndex = unitX;
            // Both range combos get the same CH_MAX preset strings for this tab from the config
            // table.
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_COMPOWAY, i]);
                toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_COMPOWAY, i]);
            }
            // Assigning Text fires the TextChanged handlers, which write the value back to
            // owner.option only when it parses as an integer.
            toolStripComboMinY.Text = owner.option.minY[CONFIG.TAB_COMPOWAY];
            toolStripComboMaxY.Text = owner.option.maxY[CONFIG.TAB_COMPOWAY];

            // The definition file is copied once from the working directory, when it is there,
            // into appDir.
            // Afterwards the copy in appDir is the one read, so later edits to the
            // working-directory file are ignored.
            if (!File.Exists(appDir + CONFIG.FILE_NAME_FUNCTION) && File.Exists(CONFIG.FILE_NAME_FUNCTION_SOURCE))
            {
                File.Copy(CONFIG.FILE_NAME_FUNCTION_SOURCE, appDir + CONFIG.FILE_NAME_FUNCTION);
            }
            // When no file is present, the model combos stay empty, so no channel can pass the
            // checks in checkCh_CheckedChanged.
            if (File.Exists(appDir + CONFIG.FILE_NAME_FUNCTION))
            {
                // Code page 932 is Shift-JIS; the file must use that encoding for its names to
                // read correctly.
                StreamReader sr = new StreamReader(appDir + CONFIG.FILE_NAME_FUNCTION, Encoding.GetEncoding(932));
                string s, sAns;

                // Index of the current model; it stays -1 until the first header line, so function
                // lines above any header are dropped.
                int count = -1;
                while (!sr.EndOfStream)
                {
                    s = sr.ReadLine();
                    // A line that contains both '<' and '>' is a model header; the model name is
                    // the text between the first '<' and the first '>'.
                    int iStart = s.IndexOf("<");
                    int iEnd = s.IndexOf(">");
                    if (iStart >= 0 && iEnd > 0)
                    {
                        sAns = s.Substring(iStart + 1, iEnd - iStart - 1);
                        listModels.Add(sAns);
                        count++;
                        // listFunction starts with CH_MAX slots; when there are more models, the
                        // array grows one slot at a time.
                        if (count >= listFunction.Length)
                        {
                            Array.Resize(ref listFunction, count + 1);
                        }
                        listFunction[count] = new List<List<string>>();
                    }
                    else
                    {
                        // Any other line is split on commas into eight fields by repeated IndexOf;
                        // each field needs a comma after it, so a line needs at least eight
                        // commas, and any text after the eighth is ignored.
                        iStart = s.IndexOf(",");
                        string sMsg = "", sCmd = "", sName = "", shiftStr = "", lengthStr = "", formatStr = "", decimalStr = "", sUnit = "";
                        // The first two fields must be non-empty (comma index above 0); the
                        // remaining six may be empty.
                        if (iStart > 0)
                        {
                            sMsg = s.Substring(0, iStart);

                            string s1 = s.Substring(iStart + 1);
                            iStart = s1.IndexOf(",");
                            if (iStart > 0)
                            {
                                sCmd = s1.Substring(0, iStart);
                                s1 = s1.Substring(iStart + 1);
                                iStart = s1.IndexOf(",");
                                if (iStart >= 0)
                                {
                                    sName = s1.Substring(0, iStart);
                                    s1 = s1.Substring(iStart + 1);
                                    iStart = s1.IndexOf(",");
                                    if (iStart >= 0)
                                    {
                                        shiftStr = s1.Substring(0, iStart);
                                        s1 = s1.Substring(iStart + 1);
                                        iStart = s1.IndexOf(",");
                                        if (iStart >= 0)
                                        {
                                            lengthStr = s1.Substring(0, iStart);
                                            s1 = s1.Substring(iStart + 1);
                                            iStart = s1.IndexOf(",");
                                            if (iStart >= 0)
                                            {
                                                formatStr = s1.Substring(0, iStart);
                                                s1 = s1.Substring(iStart + 1);
                                                iStart = s1.IndexOf(",");
                                                if (iStart >= 0)
                                                {
                                                    decimalStr = s1.Substring(0, iStart);
                                                    s1 = s1.Substring(iStart + 1);
                                                    iStart = s1.IndexOf(",");
                                                    // The function is stored only here, once the unit
                                                    // field is closed by its comma; a line missing any
                                                    // comma is skipped without notice.
                                                    if (iStart >= 0)
                                                    {
                                                        sUnit = s1.Substring(0, iStart);

                                                        // Stored order, read by index elsewhere: 0 display
                                                        // name, 1 command template containing "CMD:", 2
                                                        // reply pattern containing "MSG:", 3 slice offset, 4
                                                        // slice length, 5 format flag, 6 decimal places, 7
                                                        // unit.
                                                        List<string> makeItemList = new List<string>();
                                                        makeItemList.Add(sMsg);
                                                        makeItemList.Add(sCmd);
                                                        makeItemList.Add(sName);
                                                        // Empty numeric fields default to "0" and an empty
                                                        // format to "D", so the int.TryParse calls in
                                                        // isMatchMsg succeed on them.
                                                        if (shiftStr.Length == 0)
                                                        {
                                                            shiftStr = "0";
                                                        }
                                                        makeItemList.Add(shiftStr);
                                                        if (lengthStr.Length == 0)
                                                        {
                                                            lengthStr = "0";
                                                        }
                                                        makeItemList.Add(lengthStr);
                                                        if (formatStr.Length == 0)
                                                        {
                                                            formatStr = "D";
                                                        }
                                                        makeItemList.Add(formatStr);
                                                        if (decimalStr.Length == 0)
                                                        {
                                                            decimalStr = "0";
                                                        }
                                                        makeItemList.Add(decimalStr);
                                                        makeItemList.Add(sUnit);
                                                        if (count >= 0)
                                                            listFunction[count].Add(makeItemList);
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

                // Each channel's model combo gets the same names in file order, so its
                // SelectedIndex equals the model index in listFunction.
                for (int i = 0; i < CONFIG.CH_MAX; i++)
                {
                    foreach (string modelStr in listModels)
                    {
                        comboModelCh[i].Items.Add(modelStr);
                    }
                }
            }
        }
              
        /// <summary>
        /// Shows the given connection text in the toolbar label, replacing the text set by the
        /// designer.
        /// </summary>
        public void setConnectString(string strConnect)
        {
            toolStripLabelConnect.Text = strConnect;
        }       
                
        //受信メッセージの内容に応じて処理を行うメソッド
        public void receiveFunction(string str, int key, System.DateTime thisTime)
        {
            //MSG部分のみ取り出し
            string strMsg = str.Substring(str.IndexOf("MSG:", 0) + 6, 24);

            //ヘッダ部分の取得("FE"が一般アナログ)
            string head = strMsg.Substring(0, 2);

            //ID-label
            string idLabel = "";
            // The 24-character message above begins 6 characters after "MSG:", so str must hold
            // "MSG:", two more characters and 24 message characters, or Substring throws; head is
            // the message's first two characters. The display ID is the key alone, or the key, a
            // space and its label from owner.dictIdLabel.
            string idLabelSet = "";
            if (owner.dictIdLabel.ContainsKey(key))
            {
                idLabelSet = " " + owner.dictIdLabel[key];
                idLabel = key.ToString() + idLabelSet;
            }
            else
            {
                idLabel = key.ToString();
            }

            //ComboBoxにId追加
            if (!comboCh[0].Items.Contains(idLabel))
            {
                // Only comboCh[0] is checked, because all ten ID combos always get the same items
                // added together.
                foreach (ComboBox cb in comboCh)
                {
                    cb.Items.Add(idLabel);
                }
            }
            // dictIdList keeps the ID for refreshIdLabel, which rebuilds the combos from it.
            if (!dictIdList.ContainsKey(key))
            {
                dictIdList.Add(key, idLabel);
            }

            //コンパウェイの時で読み捨て(中継機からA7 58 00 00が送信されるのを抑制)
            if (head.Equals("FE"))
            {
                // Registration above runs first, so an ID that only sends "FE" messages still
                // appears in the combos.
                return;
            }

            // Nothing is decoded while the owner is not running.
            if (!owner.isRunning)
                return;

            int i;
            bool isMatch;
            string sAns, sCode, sUnit;

            // Every checked channel whose ID matches the key is tried, so several channels may
            // watch one ID with different functions or device numbers.
            for (i = 0; i < CONFIG.CH_MAX; i++)
            {
                if (checkCh[i].Checked)
                {
                    //ComboBoxの機器名とヘッダーをチェック
                    string s = ComboChText(i);
                    // Only the text before the first space is compared with the key, so "12 Room"
                    // matches key 12.
                    if (s.IndexOf(" ") >= 0)
                    {
                        s = s.Substring(0, s.IndexOf(" "));
                    }
                    if (key.ToString().Equals(s))
                    {
                        // The selected model index doubles as the index into listFunction.
                        isMatch = isMatchMsg(i, strMsg, comboNumberCh[i].Text, comboModelCh[i].SelectedIndex, out sAns, out sCode, out sUnit);
                        if (isMatch)
                        {
                            //グラフに追加
                            double v;
                            // Points are plotted only for a single function (index above 0) and
                            // only when the decoded text parses as a double; text that does not
                            // parse is shown but not plotted.
                            if (comboFunctionCh[i].SelectedIndex != 0 && double.TryParse(sAns, out v))
                            {
                                // Each point carries both owner.secCount and the reception time
                                // thisTime.
                                dict[i].addPoint(owner.secCount, v, thisTime);
                                graphView.AxisChange();
                                ZedGraphRefresh(graphView);
                            }
                            // Text boxes are set through the marshalling helpers, which also work
                            // from a non-UI thread.
                            TextMsgChText(i, 0, sAns + sUnit);
                            TextCodeChText(i, sCode);

                            // Each match starts its own thread for the blink, so the Sleep in
                            // flush never blocks this caller.
                            Thread th = new Thread(flush);
                            th.Start(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decodes one reply for channel ch. It fails unless the message is exactly 24 characters
        /// and the channel's last sent command was for this model; it then builds a regex from that
        /// function's pattern, slices the value out and formats it. sCode is filled even when the
        /// match fails.
        /// </summary>
        private bool isMatchMsg(int ch, string sMsg, string sNum, int modelIndex, out string sAns, out string sCode, out string sUnit)
        {
            // modelIndex must be a valid index into listFunction.
            int count = listFunction[modelIndex].Count;
            sAns = "";
            sCode = "";
            sUnit = "";

            if (sMsg.Length != 24)
            {
                return false;
            }

            // sCode is characters 7 to 13 split by spaces; for "abcdefg", inserting at 3 and then
            // at 1 gives "a bc defg".
            sCode = sMsg.Substring(7, 7);
            sCode = sCode.Insert(3, " ");
            sCode = sCode.Insert(1, " ");

            // A reply is compared only with the function that timerUp last sent on this channel;
            // the model 99 set on reset matches no model index here.
            if (modelAndCommandCh[ch].model == modelIndex && modelAndCommandCh[ch].function < count)
            {
                //現在のファンクション
                int i, j, var;
                List<string> listItem = listFunction[modelIndex].ElementAt(modelAndCommandCh[ch].function);
                string sRegex = listItem.ElementAt(2);
                // The pattern is the text after "MSG:" in field 2, and only its first "0x" is
                // removed.
                sRegex = sRegex.Substring((sRegex.IndexOf("MSG:", 0)) + 4);
                //0xが表示されている場合は削除
                if (sRegex.IndexOf("0x") >= 0)
                {
                    sRegex = sRegex.Remove(sRegex.IndexOf("0x"), 2);
                }
                // Character 6 of the pattern is replaced by the device number digit, so replies
                // carrying another device number do not match.
                sRegex = sRegex.Substring(0, 6) + sNum + sRegex.Substring(7);
                // W, X, Y and Z in the pattern become wildcards that each match any one character;
                // the regex is not anchored, so it can match anywhere in the message.
                sRegex = sRegex.Replace("W", ".");
                sRegex = sRegex.Replace("X", ".");
                sRegex = sRegex.Replace("Y", ".");
                sRegex = sRegex.Replace("Z", ".");
                // Offset, length and decimal places must all parse as integers; the defaults
                // applied at load turn empty fields into 0.
                if (Regex.IsMatch(sMsg, sRegex) && int.TryParse(listItem.ElementAt(3), out i) && int.TryParse(listItem.ElementAt(4), out j) && int.TryParse(listItem.ElementAt(6), out var))
                {
                    // Offset plus length must lie within the 24 characters, or Substring throws.
                    sAns = sMsg.Substring(i, j);
                    double v = 0;
                    double var2 = 0;
                    Int64 data;
                    string s1 = "1";
                    // Format "H" keeps the slice as text and only strips leading zeros down to one
                    // character: "0012" becomes "12" and "0000" becomes "0".
                    if (listItem.ElementAt(5).Equals("H"))
                    {
                        while (sAns.Length > 1 && sAns.Substring(0, 1).Equals("0"))
                        {
                            sAns = sAns.Remove(0, 1);
                        }
                    }
                    else
                    {
                        // Any other format reads the slice as hex into a 32-bit value; characters
                        // that are not hex digits make Convert throw FormatException.
                        data = System.Convert.ToInt32(sAns, 16);
                        // With var decimal places, the value is divided by 10^var, built as "1"
                        // followed by var zeros: slice "04D2" is 1234, var 2 gives 12.34, shown as
                        // "12.34", and var 0 gives "1234".
                        if (var != 0)
                        {
                            for (int ii = 0; ii < var; ii++)
                            {
                                s1 = s1 + "0";
                            }
                            var2 = double.Parse(s1);
                            v = (double)data / var2;
                            sAns = v.ToString("f" + var.ToString());
                        }
                        else
                        {
                            sAns = data.ToString();
                        }
                    }

                    // The unit from field 7 is returned separately and is appended only for
                    // display, so the text that is plotted stays numeric.
                    sUnit = listItem.ElementAt(7);
                    return true;
                }
            }
            return false;
        }

        private bool isMatchMsgA(string sMsg, string sNum, int modelIndex, out string sAns, out string sCode)
        {
            int count = listFunction[modelIndex].Count;
            sAns = "";
            sCode = "";

            if (sMsg.Length != 24)
            {
                return false;
            }

            sCode = sMsg.Substring(7, 7);
            sCode = sCode.Insert(3, " ");
            sCode = sCode.Insert(1, " ");

            for (int i = 0; i < count; i++)
            {
                int j, k, var;
                List<string> listItem = listFunction[modelIndex].ElementAt(i);
                string sRegex = listItem.ElementAt(2);
                sRegex = sRegex.Substring((sRegex.IndexOf("MSG:", 0)) + 4);
                //0xが表示されている場合は削除
                if (sRegex.IndexOf("0x") >= 0)
                {
                    sRegex = sRegex.Remove(sRegex.IndexOf("0x"), 2);
                }
                sRegex = sRegex.Substring(0, 6) + sNum + sRegex.Substring(7);
                sRegex = sRegex.Replace("W", ".");
                sRegex = sRegex.Replace("X", ".");
                sRegex = sRegex.Replace("Y", ".");
                sRegex = sRegex.Replace("Z", ".");
                if (Regex.IsMatch(sMsg, sRegex) && int.TryParse(listItem.ElementAt(3), out j) && int.TryParse(listItem.ElementAt(4), out k) && int.TryParse(listItem.ElementAt(6), out var))
                {
                    sAns = sMsg.Substring(j, k);
                    double v = 0;
                    double var2 = 0;
                    Int64 data;
                    string s1 = "1";
                    if (listItem.ElementAt(5).Equals("H"))
                    {
                        while (sAns.Length > 1 && sAns.Substring(0, 1).Equals("0"))
                        {
                            sAns = sAns.Remove(0, 1);
                        }
                    }
                    else
                    {
                        data = System.Convert.ToInt64(sAns, 16);
                        if (var != 0)
                        {
                            for (int ii = 0; ii < var; ii++)
                            {
                                s1 = s1 + "0";
                            }
                            var2 = double.Parse(s1);
                            v = (double)data / var2;
                            sAns = v.ToString("f" + var.ToString());
                        }
                        else
                        {
                            sAns = data.ToString();
                        }
                    }
                    sAns = sAns + listItem.ElementAt(7);
                    return true;
                }
            }
            return false;
        }

        //チャンネルラベルドラッグ時処理
        private void labelCh_MouseDown(object sender, MouseEventArgs e)
        {
            // A left click on a channel caption toggles its monitor box, which runs
            // checkCh_CheckedChanged with the same checks as a direct click.
            if (e.Button.Equals(MouseButtons.Left))
            {
                for (int i = 0; i < CONFIG.CH_MAX; i++)
                {
                    if (labelCh[i].Equals(sender))
                    {
                        checkCh[i].Checked = (checkCh[i].Checked ? false : true);
                    }
                }
            }
        }

        //開始時の処理
        public void startFunction()
        {
            // Resets every channel's ALL cycle, so the next polls start at function 0; the
            // round-robin position in countCh is left unchanged.
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                allCount[i] = 0;
            }
        }

        /// <summary>
        /// countTimer counts calls since the last send, and countCh is the channel where the next
        /// search starts; both persist across calls.
        /// </summary>
        int countTimer = 0;
        int countCh = 0;
        /// <summary>
        /// Each call advances one counter. The first checked channel at or after countCh, wrapping
        /// to 0, is polled next, and it is sent once the counter reaches its wait: 3, 10 or 60
        /// calls for index 0, 1 or 2. Example: with channels 1 and 4 checked at index 0, channel 1
        /// is sent after 3 calls and countCh becomes 2, channel 4 after 3 more, and then the search
        /// wraps back to channel 1.
        /// </summary>
        public void timerCounting()
        {
            //希望する機種の順番を待機する
            bool hasCh = false;
            int iCountTarget = 0;
            for (int i = countCh; i < CONFIG.CH_MAX; i++)
            {
                if (checkCh[i].Checked)
                {
                    hasCh = true;
                    iCountTarget = i;
                    break;
                }
            }
            // countCh can equal CH_MAX after the last channel is sent; the first loop is then
            // empty, and this wrap-around search covers every channel.
            if (!hasCh)
            {
                for (int i = 0; i < countCh; i++)
                {
                    if (checkCh[i].Checked)
                    {
                        hasCh = true;
                        iCountTarget = i;
                        break;
                    }
                }
            }

            // The counter also grows while no channel is checked, so the first channel checked
            // after such a pause is sent on the next call.
            countTimer++;
            if (hasCh)
            {
                // The wait used is that of the channel about to be sent, not of the one sent
                // before it.
                switch (comboIntervalCh[iCountTarget].SelectedIndex)
                {
                    case 0:
                        if (countTimer >= 3)
                        {
                            countTimer = 0;
                            countCh = iCountTarget + 1;
                            timerUp(iCountTarget);
                        }
                        break;
                    case 1:
                        if (countTimer >= 10)
                        {
                            countTimer = 0;
                            countCh = iCountTarget + 1;
                            timerUp(iCountTarget);
                        }
                        break;
                    case 2:
                        if (countTimer >= 60)
                        {
                            countTimer = 0;
                            countCh = iCountTarget + 1;
                            timerUp(iCountTarget);
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Builds and sends the command for channel ch, then records in modelAndCommandCh which
        /// function the reply must match. With ALL (function index 0), it sends the function at
        /// allCount[ch] and advances allCount, wrapping after the model's last function; otherwise
        /// it sends the selected function, at combo index minus one.
        /// </summary>
        private void timerUp(int ch)
        {
            if (checkCh[ch].Checked)
            {
                //アドレス取得
                int idx;
                string sCh = ComboChText(ch);
                //機器番号
                string numText = comboNumberCh[ch].Text;
                //ID_label追加処理によってIDの後の文字列を削除
                if (sCh.IndexOf(" ") >= 0)
                {
                    sCh = sCh.Substring(0, sCh.IndexOf(" "));
                }
                // If the ID part is not a number, nothing is sent.
                if (int.TryParse(sCh, out idx))
                {
                    int modelIndex = comboModelCh[ch].SelectedIndex;
                    int functionIndex = comboFunctionCh[ch].SelectedIndex - 1;
                    if (functionIndex == -1)
                    {
                        List<string> listItem = listFunction[modelIndex].ElementAt(allCount[ch]);
                        string sSend = listItem.ElementAt(1);
                        // The command is the text after "CMD:" with character 8 replaced by the
                        // device number digit; at least 9 characters must follow "CMD:".
                        sSend = sSend.Substring(sSend.IndexOf("CMD:") + 4);
                        sSend = sSend.Substring(0, 8) + numText + sSend.Substring(9);
                        // The address is the ID as two uppercase hex digits: ID 10 gives "0x0A"
                        // and ID 200 gives "0xC8".
                        owner.sendCommand("0x" + idx.ToString("X2"), sSend);
                        // Recorded after sending, so replies are matched against this function
                        // until the next send on this channel.
                        modelAndCommandCh[ch].model = modelIndex;
                        modelAndCommandCh[ch].function = allCount[ch];
                        allCount[ch]++;
                        // Example with three functions: allCount runs 0, 1, 2 and back to 0, so
                        // ALL cycles through every function, one poll at a time.
                        if (allCount[ch] >= listFunction[modelIndex].Count())
                        {
                            allCount[ch] = 0;
                        }
                    }
                    else
                    {
                        List<string> listItem = listFunction[modelIndex].ElementAt(functionIndex);
                        string sSend = listItem.ElementAt(1);
                        sSend = sSend.Substring(sSend.IndexOf("CMD:") + 4);
                        sSend = sSend.Substring(0, 8) + numText + sSend.Substring(9);
                        owner.sendCommand("0x" + idx.ToString("X2"), sSend);
                        modelAndCommandCh[ch].model = modelIndex;
                        modelAndCommandCh[ch].function = functionIndex;
                    }
                }
            }

        }

        /// <summary>
        /// Chart toggle for one channel. Checking adds the curve unless the channel is being
        /// monitored with ALL, in which case the box is reset to unchecked. Unchecking removes the
        /// curve but keeps its points, so checking again shows the whole history.
        /// </summary>
        private void checkGraphCh_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox o = (CheckBox)sender;

            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                if (checkGraphCh[i].Equals(o))
                {
                    if (checkGraphCh[i].Checked)
                    {
                        // Resetting Checked here re-enters this handler with Checked false, which
                        // runs graphRemove for a curve that is not on the chart.
                        if (checkCh[i].Checked && comboFunctionCh[i].SelectedIndex == 0)
                        {
                            //制御中でFUNCTION ALLを選択しているときはチェック変更を受け付けない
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
        /// Handles a monitor box change. Checking validates the channel setup, normalises the ID
        /// text, resets polling state and locks the setup combos; a failed check unchecks the box,
        /// which re-enters this handler and runs the unchecking branch. Unchecking removes the
        /// curve, clears its points and text boxes and unlocks the combos. Afterwards the owner's
        /// tab image is set by whether any channel is still checked.
        /// </summary>
        private void checkCh_CheckedChanged(object sender, EventArgs e)
        {
            bool isAllOff = true;
            int iMachineNo;
            ZedGraph.GraphPane graphPane = graphView.GraphPane;
            CheckBox ox = (CheckBox)sender;

            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                if (checkCh[i].Equals(ox))
                {
                    if (checkCh[i].Checked)
                    {
                        string sCh;
                        if (comboCh[i].Text.IndexOf(" ") >= 0)
                        {
                            sCh = comboCh[i].Text.Substring(0, comboCh[i].Text.IndexOf(" "));
                        }
                        else
                        {
                            sCh = comboCh[i].Text;
                        }
                        // A valid setup needs a numeric ID from 1 to 254 (the text before the
                        // first space) and non-empty model, device number, wait and function.
                        if (!comboCh[i].Text.Equals("") && int.TryParse(sCh, out iMachineNo) &&
                            iMachineNo < 255 && iMachineNo > 0 &&
                            !comboModelCh[i].Text.Equals("") && !comboNumberCh[i].Text.Equals("") && !comboIntervalCh[i].Text.Equals("") && !comboFunctionCh[i].Text.Equals(""))
                        {
                            //ファンクションALLのときはグラフに表示しない
                            if (comboFunctionCh[i].SelectedIndex == 0)
                            {
                                // ALL is never plotted, since receiveFunction adds no points for
                                // function index 0.
                                checkGraphCh[i].Checked = false;
                            }
                            //グラフ追加が選択されている場合はグラフに点をプロットする
                            if (checkGraphCh[i].Checked)
                            {
                                // A channel whose chart box was already checked gets its curve
                                // back at once.
                                graphAdd(i, graphPane);
                            }
                            //comboのitemsにidが追加されていない場合それを表示するように追加する
                            string idLabelSet = "";
                            string idLabel = "";
                            if (owner.dictIdLabel.ContainsKey(iMachineNo))
                            {
                                idLabelSet = " " + owner.dictIdLabel[iMachineNo];
                                idLabel = iMachineNo.ToString() + idLabelSet;
                            }
                            else
                            {
                                idLabel = iMachineNo.ToString();
                            }

                            // A typed ID not seen before is registered in every ID combo and in
                            // dictIdList, and the combo text becomes the label form, such as "12
                            // Room" when owner.dictIdLabel has a label for 12.
                            if (!comboCh[0].Items.Contains(idLabel))
                            {
                                foreach (ComboBox cb in comboCh)
                                {
                                    cb.Items.Add(idLabel);
                                }
                            }
                            if (!dictIdList.ContainsKey(iMachineNo))
                            {
                                dictIdList.Add(iMachineNo, idLabel);
                            }

                            comboCh[i].Text = idLabel;

                            // Resets the ALL cycle and sets model 99, so replies are ignored until
                            // this run's first command is sent.
                            allCount[i] = 0;
                            modelAndCommandCh[i].model = 99;
                            labelCh[i].ForeColor = owner.config.GRAPH_COLOR_CH[i];
                            // Setup combos stay disabled while monitoring, so timerUp and
                            // isMatchMsg read the values that passed validation.
                            comboCh[i].Enabled = false;
                            comboModelCh[i].Enabled = false;
                            comboNumberCh[i].Enabled = false;
                            comboIntervalCh[i].Enabled = false;
                            comboFunctionCh[i].Enabled = false;
                            // The ID label shows only the text after the first space, such as
                            // "Room" for "12 Room", or else the bare ID.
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
                        }
                    }
                    else
                    {
                        // Unchecking also clears the stored points, unlike unchecking the chart
                        // box.
                        graphRemove(i, true);
                        labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                        comboCh[i].Enabled = true;
                        comboModelCh[i].Enabled = true;
                        comboNumberCh[i].Enabled = true;
                        comboIntervalCh[i].Enabled = true;
                        comboFunctionCh[i].Enabled = true;
                        textIdCh[i].Visible = false;
                        TextMsgChText(i, 0, "");
                        TextCodeChText(i, "");
                    }
                }
                // Every channel is counted, not only the sender, to learn whether any channel is
                // still monitored.
                if (checkCh[i].Checked)
                {
                    isAllOff = false;
                }
            }
            graphView.AxisChange();
            graphView.Refresh();

            ThisRefresh();
            //メインのタブに点灯か消灯(全チャンネル停止時)を通知する
            if (isAllOff)
            {
                // The index is -1 when no channel is monitored and 2 otherwise; its meaning lies
                // with setTabImage.
                owner.setTabImage("CompoWay/F", -1);
            }
            else
            {
                owner.setTabImage("CompoWay/F", 2);
            }
        }

        //グラフに追加
        private void graphAdd(int ch, ZedGraph.GraphPane graphPane)
        {
            // Adds channel ch's curve only if it is not already in CurveList, so repeated calls
            // never duplicate it. The points come from getPointPair(unitX), so after a unit change
            // the curve must be removed and added again.
            SymbolType ch_symbol;
            if (isSymbol)
                ch_symbol = symbolCh[ch];
            else
                ch_symbol = SymbolType.None;
            if (!graphView.GraphPane.CurveList.Contains(curve[ch]))
            {
                curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict[ch].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], ch_symbol);
                curve[ch].Line.Width = 1.0F;
                curve[ch].Symbol.Size = SYMBOL_SIZE;
            }
        }

        //グラフから削除
        private void graphRemove(int ch, bool graphClear)
        {
            // Removing the curve alone keeps the data for a later graphAdd; graphClear true also
            // empties the channel's point store.
            if (graphView.GraphPane.CurveList.Contains(curve[ch]))
            {
                graphView.GraphPane.CurveList.Remove(curve[ch]);
            }
            if (graphClear)
            {
                dict[ch].clear();
            }
        }

        //グラフから削除(全削除)
        public void graphRemoveAll()
        {
            // Clears all stored points but leaves the curves in place, then reapplies both axes
            // and redraws.
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                dict[i].clear();
            }
            changeAxisY();
            changeAxisX(graphView);
            graphView.Refresh();
        }

        //受信電文値を削除
        public void valueClearAll()
        {
            // Only column 0 of textMsgCh exists, hence the loop bound of 1.
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                for (int j = 0; j < 1; j++)
                {
                    textMsgCh[i, j].Text = "";
                }
                textCodeCh[i].Text = "";
            }
            ThisRefresh();
        }

        /// <summary>
        /// Rebuilds the function list of the channel held in Tag from the chosen model: "ALL" comes
        /// first when the model has functions, then each function's name. timerUp undoes this
        /// offset of one with SelectedIndex - 1; a model without functions leaves the combo empty,
        /// so its channel cannot be checked.
        /// </summary>
        private void comboModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            int modelIndex = cb.SelectedIndex;
            int tag = (int)cb.Tag;

            int count = listFunction[modelIndex].Count;
            comboFunctionCh[tag].Items.Clear();
            if (count > 0)
            {
                comboFunctionCh[tag].Items.Add("ALL");
            }
            for (int i = 0; i < count; i++)
            {
                List<string> listItem = listFunction[modelIndex].ElementAt(i);
                comboFunctionCh[tag].Items.Add(listItem.ElementAt(0));
            }
        }

        //idラベルにマウスがあったとき
        private void textIdCh_MouseEnter(object sender, EventArgs e)
        {
            // Emphasises the hovered channel by drawing its curve 4 wide with anti-aliasing. Every
            // other channel with an ID has its curve rebuilt at width 1, which also moves it to
            // the end of CurveList and picks up the current marker setting. Channels with empty ID
            // text are skipped.
            ZedGraph.GraphPane graphPane = graphView.GraphPane;
            for (int j = 0; j < CONFIG.CH_MAX; j++)
            {
                if (!comboCh[j].Text.Equals(""))
                {
                    //ラベル拡大対象
                    if (checkCh[j].Equals(sender) || textIdCh[j].Equals(sender) || labelCh[j].Equals(sender) || textMsgCh[j, 0].Equals(sender))
                    {
                        if (graphPane.CurveList.Contains(curve[j]))
                        {
                            curve[j].Line.IsAntiAlias = true;
                            curve[j].Line.Width = 4.0f;
                        }
                    }
                    else
                    {
                        SymbolType ch_symbol;
                        if (isSymbol)
                            ch_symbol = symbolCh[j];
                        else
                            ch_symbol = SymbolType.None;
                        if (graphPane.CurveList.Contains(curve[j]))
                        {
                            graphPane.CurveList.Remove(curve[j]);
                            curve[j] = graphPane.AddCurve("Ch" + (j + 1).ToString(), dict[j].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[j], ch_symbol);
                            curve[j].Line.Width = 1.0F;
                            curve[j].Symbol.Size = SYMBOL_SIZE;
                        }
                    }

                }
            }
            graphView.Refresh();

        }

        //idラベルからマウスが離れたとき
        private void textIdCh_MouseLeave(object sender, EventArgs e)
        {
            // Restores width 1 and turns anti-aliasing off for every curve on the chart.
            ZedGraph.GraphPane graphPane = graphView.GraphPane;
            for (int j = 0; j < CONFIG.CH_MAX; j++)
            {
                if (graphPane.CurveList.Contains(curve[j]))
                {
                    curve[j].Line.IsAntiAlias = false;
                    curve[j].Line.Width = 1.0f;
                }
            }
            graphView.Refresh();

        }

        //配列の実体化
        private void setControlArray()
        {
            //初期化(マーカーの種類)
            symbolCh[0] = SymbolType.Diamond;
            // Five marker shapes repeat, so channels 0 and 5 share a shape and differ only in
            // colour.
            symbolCh[1] = SymbolType.Circle;
            symbolCh[2] = SymbolType.Square;
            symbolCh[3] = SymbolType.Star;
            symbolCh[4] = SymbolType.Triangle;
            symbolCh[5] = SymbolType.Diamond;
            symbolCh[6] = SymbolType.Circle;
            symbolCh[7] = SymbolType.Square;
            symbolCh[8] = SymbolType.Star;
            symbolCh[9] = SymbolType.Triangle;

            //初期化(comboのインスタンス生成)
            labelCh[0] = labelCh1; labelCh[1] = labelCh2; labelCh[2] = labelCh3; labelCh[3] = labelCh4;
            labelCh[4] = labelCh5; labelCh[5] = labelCh6; labelCh[6] = labelCh7; labelCh[7] = labelCh8;
            labelCh[8] = labelCh9; labelCh[9] = labelCh10;
            textIdCh[0] = labelIdCh1; textIdCh[1] = labelIdCh2; textIdCh[2] = labelIdCh3; textIdCh[3] = labelIdCh4;
            textIdCh[4] = labelIdCh5; textIdCh[5] = labelIdCh6; textIdCh[6] = labelIdCh7; textIdCh[7] = labelIdCh8;
            textIdCh[8] = labelIdCh9; textIdCh[9] = labelIdCh10;
            checkCh[0] = checkCh1; checkCh[1] = checkCh2; checkCh[2] = checkCh3; checkCh[3] = checkCh4;
            checkCh[4] = checkCh5; checkCh[5] = checkCh6; checkCh[6] = checkCh7; checkCh[7] = checkCh8;
            checkCh[8] = checkCh9; checkCh[9] = checkCh10;
            comboCh[0] = comboCh1; comboCh[1] = comboCh2; comboCh[2] = comboCh3; comboCh[3] = comboCh4;
            comboCh[4] = comboCh5; comboCh[5] = comboCh6; comboCh[6] = comboCh7; comboCh[7] = comboCh8;
            comboCh[8] = comboCh9; comboCh[9] = comboCh10;
            checkGraphCh[0] = checkGraphCh1; checkGraphCh[1] = checkGraphCh2; checkGraphCh[2] = checkGraphCh3; checkGraphCh[3] = checkGraphCh4;
            checkGraphCh[4] = checkGraphCh5; checkGraphCh[5] = checkGraphCh6; checkGraphCh[6] = checkGraphCh7; checkGraphCh[7] = checkGraphCh8;
            checkGraphCh[8] = checkGraphCh9; checkGraphCh[9] = checkGraphCh10;

            //項目名ラベルの生成
            for (int i = 0; i < 8; i++)
            {
                // Eight caption rows sit 19 pixels apart from y 47: row 0 at 47 and row 5 at 142.
                labelItem[i] = new Label();
                labelItem[i].AutoSize = false;
                labelItem[i].Size = new Size(118, 12);
                labelItem[i].TextAlign = ContentAlignment.MiddleRight;
                labelItem[i].Font = f;
                this.Controls.Add(labelItem[i]);
                labelItem[i].Location = new Point(5, i * 19 + 47);
            }
            labelItem[0].Text = "機種:";
            labelItem[1].Text = "機器No:";
            labelItem[2].Text = "ウェイト時間[sec]:";
            labelItem[3].Text = "ファンクション:";
            labelItem[4].Text = "受信MSG:";
            labelItem[5].Text = "コード:";

            //入れ物(ComboBox：模子欄)の設置
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                //チャンネル選択
                modelAndCommandCh[i].model = 0;
                // These zeros are overwritten with model 99 by the constructor after this method
                // returns.
                modelAndCommandCh[i].function = 0;

                // The designer set DropDownList; DropDown lets an ID be typed before any message
                // from it arrives.
                comboCh[i].DropDownStyle = ComboBoxStyle.DropDown;
                comboCh[i].DropDownWidth = 100;
                comboCh[i].Font = f;
                checkCh[i].CheckedChanged += new EventHandler(checkCh_CheckedChanged);
                checkGraphCh[i].CheckedChanged += new EventHandler(checkGraphCh_CheckedChanged);
                //数１ラベル

                textIdCh[i].Visible = false;
                textIdCh[i].MouseLeave += new EventHandler(textIdCh_MouseLeave);
                textIdCh[i].MouseEnter += new EventHandler(textIdCh_MouseEnter);

                labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                labelCh[i].MouseDown += new MouseEventHandler(labelCh_MouseDown);

                //コンボボックス(comboModelChの設置)
                comboModelCh[i] = new System.Windows.Forms.ComboBox();
                comboModelCh[i].DropDownWidth = 100;
                comboModelCh[i].Font = f;
                comboModelCh[i].Size = new Size(90, 18);
                // Columns are 90 pixels apart from x 125, in line with the designer's ID combos:
                // channel 0 at 125 and channel 9 at 935. The rows below sit at y 45, 64, 83, 102,
                // 121 and 139.
                comboModelCh[i].Location = new Point((i * 90) + 125, 45);
                comboModelCh[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(comboModelCh[i]);
                comboModelCh[i].Tag = i;
                comboModelCh[i].SelectedIndexChanged += new EventHandler(comboModel_SelectedIndexChanged);

                comboNumberCh[i] = new System.Windows.Forms.ComboBox();
                comboNumberCh[i].DropDownWidth = 100;
                comboNumberCh[i].Font = f;
                comboNumberCh[i].Size = new Size(90, 18);
                comboNumberCh[i].Location = new Point((i * 90) + 125, 64);
                comboNumberCh[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(comboNumberCh[i]);
                // Device numbers 1 to 14 as one hex digit, 1 to 9 and then A to E, so splicing in
                // one character keeps the lengths of the command and the pattern.
                for(int j=1;j<15;j++)
                {
                    comboNumberCh[i].Items.Add(j.ToString("X"));
                }

                comboIntervalCh[i] = new System.Windows.Forms.ComboBox();
                comboIntervalCh[i].DropDownWidth = 100;
                comboIntervalCh[i].Font = f;
                comboIntervalCh[i].Size = new Size(90, 18);
                comboIntervalCh[i].Location = new Point((i * 90) + 125, 83);
                comboIntervalCh[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(comboIntervalCh[i]);
                // timerCounting maps indexes 0, 1 and 2 of these items to 3, 10 and 60 calls.
                comboIntervalCh[i].Items.Add("3");
                comboIntervalCh[i].Items.Add("10");
                comboIntervalCh[i].Items.Add("60");

                comboFunctionCh[i] = new System.Windows.Forms.ComboBox();
                comboFunctionCh[i].DropDownWidth = 120;
                comboFunctionCh[i].Font = f;
                comboFunctionCh[i].Size = new Size(90, 18);
                comboFunctionCh[i].Location = new Point((i * 90) + 125, 102);
                comboFunctionCh[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(comboFunctionCh[i]);

                //受信信号表示
                for (int j = 0; j < 1; j++)
                {
                    textMsgCh[i, j] = new System.Windows.Forms.TextBox();
                    textMsgCh[i, j].Size = new Size(90, 19);
                    textMsgCh[i, j].TabStop = false;
                    textMsgCh[i, j].ReadOnly = true;
                    textMsgCh[i, j].TextAlign = HorizontalAlignment.Center;
                    textMsgCh[i, j].BackColor = System.Drawing.SystemColors.Window;
                    textMsgCh[i, j].Font = f;
                    this.Controls.Add(textMsgCh[i, j]);
                    textMsgCh[i, j].Location = new Point((i * 90) + 125, 121);
                    // Hovering the value box highlights the curve in the same way as hovering the
                    // ID label.
                    textMsgCh[i, j].MouseLeave += new EventHandler(textIdCh_MouseLeave);
                    textMsgCh[i, j].MouseEnter += new EventHandler(textIdCh_MouseEnter);
                }
                //受信コード表示
                textCodeCh[i] = new System.Windows.Forms.TextBox();
                textCodeCh[i].Size = new Size(90, 19);
                textCodeCh[i].TabStop = false;
                textCodeCh[i].ReadOnly = true;
                textCodeCh[i].TextAlign = HorizontalAlignment.Center;
                textCodeCh[i].BackColor = System.Drawing.SystemColors.Window;
                textCodeCh[i].Font = f;
                this.Controls.Add(textCodeCh[i]);
                textCodeCh[i].Location = new Point((i * 90) + 125, 139);
            }

            //グラフ初期化
            int ch_all = 6;

            // With six rows, the chart starts at y 6*19+51 = 165; with the designer height of 531,
            // its height is 531-96+19-114 = 340, so it ends at 505, where the toolbar begins.
            graphView.Location = new Point(graphView.Location.X, ch_all * 19 + 51);
            graphView.Size =
                new System.Drawing.Size(graphView.Width, this.Height - 96 + 19 - ch_all * 19);
        }

        //zedGraph初期化
        private void initGraph(ZedGraph.ZedGraphControl graph)
        {
            // Styles the pane once: no title or legend, theme colours for axes, grids and tics,
            // major grids only, X starting at 0 and Y automatic. IsShowPointValues ends up true,
            // matching the checked marker menu item, and IsFontsScaled false keeps font sizes
            // fixed when the control resizes.
            ZedGraph.GraphPane graphPane = graph.GraphPane;
            //タイトルは表示しない
            graphPane.YAxis.Title.Text = "";
            graphPane.Title.IsVisible = false;
            //y軸アンチエイリアス
            graphPane.YAxis.Title.FontSpec.IsAntiAlias = true;
            //y軸テキスト色
            graphPane.YAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            //y軸値のアンチエイリアス
            graphPane.YAxis.Scale.FontSpec.IsAntiAlias = true;
            //y軸のテキストラベル表示
            graphPane.YAxis.Title.IsVisible = true;
            //x軸アンチエイリアス
            graphPane.XAxis.Title.FontSpec.IsAntiAlias = true;
            //x軸テキスト色
            graphPane.XAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            //x軸値のアンチエイリアス
            graphPane.XAxis.Scale.FontSpec.IsAntiAlias = true;
            //x軸のテキストラベル表示
            graphPane.XAxis.Title.IsVisible = true;
            //グラフを描く
            graphPane.XAxis.MajorGrid.IsVisible = true;
            graphPane.XAxis.MinorGrid.IsVisible = false;
            graphPane.XAxis.Scale.Min = 0;
            graphPane.XAxis.MinorGrid.IsVisible = false;
            //目盛りの色
            graphPane.YAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            graphPane.XAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            //Y軸
            graphPane.YAxis.IsVisible = true;
            graphPane.YAxis.MajorGrid.IsVisible = true;
            graphPane.YAxis.MinorGrid.IsVisible = false;
            graphPane.YAxis.MajorGrid.IsZeroLine = false;
            graphPane.Legend.IsVisible = false;
            //プロットエリアの色
            graphPane.Chart.Fill = new Fill(owner.config.GRAPH_FILL_COLOR);
            graphPane.XAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            graphPane.XAxis.MajorTic.Color = owner.config.THEME_COLOR;
            graphPane.XAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            graphPane.XAxis.MinorTic.Color = owner.config.THEME_COLOR;
            graphPane.Chart.Border.Color = owner.config.THEME_COLOR;
            graphPane.YAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            graphPane.YAxis.MajorTic.Color = owner.config.THEME_COLOR;
            graphPane.YAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            graphPane.YAxis.MinorTic.Color = owner.config.THEME_COLOR;
            graphPane.Fill.Color = owner.config.GRAPH_FILL_COLOR;

            graph.IsShowPointValues = false;
            graphPane.XAxis.Scale.Min = 0;
            graphPane.XAxis.Scale.MaxAuto = true;
            graphPane.YAxis.Scale.MinAuto = true;
            graphPane.YAxis.Scale.MaxAuto = true;
            graphPane.YAxis.MinorTic.Size = 0;
            graph.IsShowPointValues = true;
            graphPane.IsFontsScaled = false;
            //グラフ再描画
            graph.AxisChange();
        }

        /// <summary>
        /// Sets the X title from the config table indexed by unitX.
        /// </summary>
        private void changeComboMaxX(ZedGraph.ZedGraphControl graph)
        {
            ZedGraph.GraphPane graphPane = graph.GraphPane;
            graphPane.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
        }

        //表示倍率変更(目盛り)
        private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the X unit changes. Curves on the chart are rebuilt because their points
            // depend on unitX, any VIEW setting is reset to AUTO (firing that combo's handler),
            // and then the title, both axes and the chart are redrawn.
            unitX = toolStripComboX.SelectedIndex;
            ZedGraph.GraphPane graphPane = graphView.GraphPane;
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                if (checkGraphCh[i].Checked)
                {
                    graphRemove(i, false);
                    graphAdd(i, graphPane);
                }
            }

            if (toolStripComboXWidth.Text == "VIEW")
            {
                toolStripComboXWidth.SelectedIndex = 0;
            }
            if (toolStripComboYHeight.Text == "VIEW")
            {
                toolStripComboYHeight.SelectedIndex = 0;
            }
            changeComboMaxX(graphView);
            changeAxisX(graphView);
            changeAxisY();
            graphView.AxisChange();
            graphView.Refresh();
        }

        /// <summary>
        /// Applies the X width setting. VIEW hands panning and zooming to the user and leaves the
        /// scale alone; otherwise the scale is set from unitX and the width combo, and wheel zoom
        /// stays on only if Y is in VIEW.
        /// </summary>
        private void changeAxisX(ZedGraph.ZedGraphControl graph)
        {
            ZedGraph.GraphPane graphPane = graph.GraphPane;
            if (ToolStripComboXWidthText() == "VIEW")
            {
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                graphView.IsEnableWheelZoom = true;
                return;
            }
            else
            {
                graph.IsEnableHPan = false;
                graph.IsEnableHZoom = false;
            }
            if (ToolStripComboYHeightText() == "VIEW")
            {
                //他の軸がVIEWの場合はマウスホイールズームを無効にしない
            }
            else
            {
                graphView.IsEnableWheelZoom = false;
                graphView.ContextMenuStrip = null;
            }
            double iAxis1, iAxis2;
            //時間ベース
            if (unitX == 3)
            {
                // Time-of-day axis; ZedGraph XDate values count days, so a width of N hours is
                // N/24 days.
                graphPane.XAxis.Type = ZedGraph.AxisType.Date;
                graphPane.XAxis.Scale.FontSpec.Angle = 0;
                graphPane.XAxis.Scale.Format = @"MMM/dd HH:mm";
                //開始から現在までを表示
                if (ToolStripComboXWidthText() == "AUTO")
                {
                    // AUTO shows everything from the owner's start date to the newest point.
                    graphPane.XAxis.Scale.Min = (new ZedGraph.XDate(owner.startDate));
                    graphPane.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    ZedGraph.XDate nowTime = new ZedGraph.XDate(System.DateTime.Now);
                    iAxis2 = nowTime;
                    // A width such as 24 shows the last day up to now; if that window would start
                    // before the start date, it is moved to begin at the start date with the same
                    // length.
                    iAxis1 = iAxis2 - (double.Parse(ToolStripComboXWidthText()) / 24);
                    double dStart = new ZedGraph.XDate(owner.startDate);
                    if (iAxis1 < dStart)
                    {
                        iAxis1 = dStart;
                        iAxis2 = dStart + (double.Parse(ToolStripComboXWidthText()) / 24);
                    }
                    graphPane.XAxis.Scale.Min = iAxis1;
                    graphPane.XAxis.Scale.Max = iAxis2;
                }
            }
            else
            {
                graphPane.XAxis.Type = ZedGraph.AxisType.Linear;
                graphPane.XAxis.Scale.FontSpec.Angle = 0;
                graphPane.XAxis.Scale.Format = "";

                if (ToolStripComboXWidthText() == "AUTO")
                {
                    graphPane.XAxis.Scale.Min = 0;
                    graphPane.XAxis.Scale.MaxAuto = true;
                }
                else
                {
                    // For minutes, the upper limit is secCount in minutes, rounded up when there
                    // is a remainder. Example: secCount 600 with width 5 gives 5 to 10.
                    if (unitX == 1)
                    {
                        //分表示の時
                        iAxis2 = owner.secCount / 60;
                        if (owner.secCount % 60 > 0)
                        {
                            iAxis2++;
                        }
                        iAxis1 = iAxis2 - int.Parse(ToolStripComboXWidthText());
                        if (iAxis1 < 0)
                        {
                            iAxis1 = 0;
                            iAxis2 = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    else if (unitX == 2)
                    {
                        //時表示の時
                        //余りがあるときは1時間追加
                        iAxis2 = owner.secCount / 3600;
                        // Example: secCount 7200 gives an upper limit of 2; with width 24, the
                        // lower bound of -22 is clamped, giving 0 to 24.
                        if (owner.secCount % 3600 > 0)
                        {
                            iAxis2++;
                        }
                        iAxis1 = iAxis2 - int.Parse(ToolStripComboXWidthText());
                        if (iAxis1 < 0)
                        {
                            iAxis1 = 0;
                            iAxis2 = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    //秒表示の時
                    else
                    {
                        // For seconds, the window ends at secCount: secCount 100 with width 60
                        // gives 40 to 100, while secCount 30 gives 0 to 60.
                        iAxis2 = owner.secCount;
                        iAxis1 = owner.secCount - int.Parse(ToolStripComboXWidthText());
                        if (iAxis1 < 0)
                        {
                            iAxis1 = 0;
                            iAxis2 = int.Parse(ToolStripComboXWidthText());
                        }
                    }
                    graphPane.XAxis.Scale.Min = iAxis1;
                    graphPane.XAxis.Scale.Max = iAxis2;
                }
            }
            graph.AxisChange();
            ZedGraphRefresh(graph);
        }
        /// <summary>
        /// Applies the Y setting. VIEW enables user pan and zoom and returns; AUTO makes both Y
        /// axes automatic; manual applies the integer min and max stored in owner.option and leaves
        /// the scale unchanged if either does not parse.
        /// </summary>
        private void changeAxisY()
        {
            ZedGraph.GraphPane graphPane = graphView.GraphPane;
            if (ToolStripComboYHeightText() == "VIEW")
            {
                graphView.IsEnableVPan = true;
                graphView.IsEnableVZoom = true;
                graphView.IsEnableWheelZoom = true;
                return;
            }
            else
            {
                graphView.IsEnableVPan = false;
                graphView.IsEnableVZoom = false;
            }
            if (ToolStripComboXWidthText() == "VIEW")
            {
                //他の軸がVIEWの場合はマウスホイールズームを無効にしない
            }
            else
            {
                graphView.IsEnableWheelZoom = false;
                graphView.ContextMenuStrip = null;
            }

            //1項目目:AUTO
            if (ToolStripComboYHeightText() == "AUTO")
            {
                graphPane.YAxis.Scale.MinAuto = true;
                graphPane.YAxis.Scale.MaxAuto = true;
                graphPane.Y2Axis.Scale.MinAuto = true;
                graphPane.Y2Axis.Scale.MaxAuto = true;
            }
            //2項目目:手動
            else if (ToolStripComboYHeightText() == "手動")
            {
                int a, b;
                // These values come from owner.option, which the range combos update only with
                // integer text.
                if (int.TryParse(owner.option.minY[CONFIG.TAB_COMPOWAY], out a) && int.TryParse(owner.option.maxY[CONFIG.TAB_COMPOWAY], out b))
                {
                    graphPane.YAxis.Scale.Min = a;
                    graphPane.YAxis.Scale.Max = b;
                }
            }
            graphView.AxisChange();
            ZedGraphRefresh(graphView);
        }

        /// <summary>
        /// Reapplies the X axis and moves focus to the chart.
        /// </summary>
        private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeAxisX(graphView);
            graphView.Focus();
        }

        /// <summary>
        /// The min and max combos are shown only in manual mode; the stored values are kept either
        /// way.
        /// </summary>
        private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboYHeight.Text == "手動")
            {
                toolStripLabelMinY.Visible = true;
                toolStripLabelMaxY.Visible = true;
                toolStripComboMinY.Visible = true;
                toolStripComboMaxY.Visible = true;
            }
            else
            {
                toolStripLabelMinY.Visible = false;
                toolStripLabelMaxY.Visible = false;
                toolStripComboMinY.Visible = false;
                toolStripComboMaxY.Visible = false;
            }
            changeAxisY();
            graphView.Focus();
        }

        /// <summary>
        /// Only integer text is stored and applied; partial input such as "-" is ignored, so the
        /// last valid value stays in use.
        /// </summary>
        private void toolStripComboMinY_TextChanged(object sender, EventArgs e)
        {
            if (!toolStripComboMinY.Text.Equals(""))
            {
                int iAxis1;
                string sAxis1 = toolStripComboMinY.Text;
                if (int.TryParse(sAxis1, out iAxis1))
                {
                    owner.option.minY[CONFIG.TAB_COMPOWAY] = toolStripComboMinY.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// Same rule as the min box, applied to the maximum.
        /// </summary>
        private void toolStripComboMaxY_TextChanged(object sender, EventArgs e)
        {
            if (!toolStripComboMaxY.Text.Equals(""))
            {
                int iAxis2;
                string sAxis2 = toolStripComboMaxY.Text;
                if (int.TryParse(sAxis2, out iAxis2))
                {
                    owner.option.maxY[CONFIG.TAB_COMPOWAY] = toolStripComboMaxY.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// Refreshes the ID display text after labels change in owner.dictIdLabel. Every known ID
        /// gets "ID label" or the bare ID, each ID combo is rebuilt in ascending ID order, and a
        /// combo whose ID is known gets the new text; monitored channels also refresh their ID
        /// label.
        /// </summary>
        public void refreshIdLabel()
        {
            SortedDictionary<int, string>.KeyCollection keyCol = dictIdList.Keys;
            for (int i = 0; i < keyCol.Count; i++)
            {
                int key = keyCol.ElementAt(i);
                if (owner.dictIdLabel.ContainsKey(key))
                {
                    dictIdList[key] = key.ToString() + " " + owner.dictIdLabel[key];
                }
                else
                {
                    dictIdList[key] = key.ToString();
                }
            }
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                bool isAssigned = false;
                // The ID is read before the items are cleared, because the text is matched back
                // afterwards by its numeric part.
                string cb_str = comboCh[i].Text;
                if (!cb_str.Equals(""))
                {
                    isAssigned = true;
                    if (cb_str.IndexOf(" ") >= 0)
                    {
                        cb_str = cb_str.Substring(0, cb_str.IndexOf(" "));
                    }
                    else
                    {
                        cb_str = comboCh[i].Text;
                    }
                }
                comboCh[i].Items.Clear();
                foreach (int key in dictIdList.Keys)
                {
                    comboCh[i].Items.Add(dictIdList[key]);
                }
                int cb_key;
                if (isAssigned && int.TryParse(cb_str, out cb_key) && dictIdList.ContainsKey(cb_key))
                {
                    // Only an ID that is a key in dictIdList is written back. An ID typed into an
                    // unchecked channel's combo is registered only when the channel is checked.
                    comboCh[i].Text = dictIdList[cb_key];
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

        //点滅制御
        public void flush(object oi)
        {
            // Runs on its own thread for each reply: it sets the value and code boxes to the
            // highlight colour, sleeps owner.option.flashTime milliseconds, then restores the
            // window colour. It does nothing when flashing is off or the owner is quitting, and it
            // skips the restore if quitting began during the sleep.
            if (owner.isQuit || !owner.option.isFlash)
                return;

            int i = (int)oi;
            TextMsgChBackColor(i, 0, SystemColors.GradientInactiveCaption);
            TextCodeChBackColor(i, SystemColors.GradientInactiveCaption);
            Thread.Sleep(int.Parse(owner.option.flashTime));

            if (owner.isQuit)
                return;
            TextMsgChBackColor(i, 0, SystemColors.Window);
            TextCodeChBackColor(i, SystemColors.Window);
        }

        //タブページの枠線処理
        private void TabCompowayPage_Paint(object sender, PaintEventArgs e)
        {
            // Draws a small chart glyph in each column at x 184 + 90*i, y 10 to 20, just left of
            // that column's chart box at x 197 + 90*i: an axis corner plus a zigzag. The pen is
            // disposed after drawing.
            Pen p = new Pen(SystemColors.ControlDarkDark, 1);
            int x;
            int y = 10;
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                x = 184 + (90 * i);
                e.Graphics.DrawLine(p, new Point(x, y), new Point(x, y + 10));
                e.Graphics.DrawLine(p, new Point(x, y + 10), new Point(x + 10, y + 10));
                e.Graphics.DrawLine(p, new Point(x, y + 6), new Point(x + 3, y + 3));
                e.Graphics.DrawLine(p, new Point(x + 3, y + 3), new Point(x + 6, y + 6));
                e.Graphics.DrawLine(p, new Point(x + 6, y + 6), new Point(x + 10, y + 2));
            }

            p.Dispose();
        }

        //サブスレッドからの画面リフレッシュ処理
        delegate void ThisRefreshDelegate();
        /// <summary>
        /// Repaints the page; from another thread, the repaint is queued to the UI thread with
        /// BeginInvoke and the caller does not wait.
        /// </summary>
        private void ThisRefresh()
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new ThisRefreshDelegate(ThisRefresh));
            }
            else
            {
                this.Refresh();
            }
        }

        //サブスレッドからのZedGraphリフレッシュ処理
        delegate void ZedGraphRefreshDelegate(ZedGraph.ZedGraphControl zg);
        /// <summary>
        /// Same pattern for a ZedGraph control: queued when called from other threads, immediate on
        /// the UI thread.
        /// </summary>
        private void ZedGraphRefresh(ZedGraph.ZedGraphControl zg)
        {

            if (this.InvokeRequired)
            {
                BeginInvoke(new ZedGraphRefreshDelegate(ZedGraphRefresh), zg);
            }
            else
            {
                zg.Refresh();
            }
        }

        //サブスレッドから、Comboのテキスト取得
        delegate string ComboChTextDelegate(int ch);
        /// <summary>
        /// Returns channel ch's ID text. From another thread, BeginInvoke followed by EndInvoke
        /// blocks until the UI thread has read the text, so the caller gets the value.
        /// </summary>
        private string ComboChText(int ch)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult res = BeginInvoke(new ComboChTextDelegate(ComboChText), ch);
                return (string)EndInvoke(res);
            }
            else
            {
                return comboCh[ch].Text;
            }
        }

        delegate void ComboChItemAddDelegate(int i, string item);
        private void ComboChItemAdd(int i, string item)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new ComboChItemAddDelegate(ComboChItemAdd), i, item);
            }
            else
            {
                comboCh[i].Items.Add(item);
            }
        }

        //サブスレッドから、Comboのテキスト内の位置取得
        delegate int ComboChTextIndexOfDelegate(string s, int ch);
        private int ComboChTextIndexOf(string s, int ch)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult res = BeginInvoke(new ComboChTextIndexOfDelegate(ComboChTextIndexOf), s, ch);
                return (int)EndInvoke(res);
            }
            else
            {
                return comboCh[ch].Text.IndexOf(s);
            }
        }

        //サブスレッドから、Comboのテキスト取得
        delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        private string ComboChTextSubstring(int sIndex, int length, int ch)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult res = BeginInvoke(new ComboChTextSubstringDelegate(ComboChTextSubstring), sIndex, length, ch);
                return (string)EndInvoke(res);
            }
            else
            {
                return comboCh[ch].Text.Substring(sIndex, length);
            }
        }

        //サブスレッドから、TextBoxに値を代入
        delegate void TextMsgChTextDelegate(int iCh, int iPos, string s);
        /// <summary>
        /// Sets a value box; calls from other threads are queued in order and return at once.
        /// </summary>
        private void TextMsgChText(int iCh, int iPos, string s)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new TextMsgChTextDelegate(TextMsgChText), iCh, iPos, s);
            }
            else
            {
                textMsgCh[iCh, iPos].Text = s;
            }
        }

        //サブスレッドから、TextBoxの背景色変更(点灯・消灯)
        delegate void TextMsgChBackColorDelegate(int iCh, int iPos, System.Drawing.Color c);
        /// <summary>
        /// Sets a value box's background; flush uses it for the blink.
        /// </summary>
        private void TextMsgChBackColor(int iCh, int iPos, System.Drawing.Color c)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new TextMsgChBackColorDelegate(TextMsgChBackColor), iCh, iPos, c);
            }
            else
            {
                textMsgCh[iCh, iPos].BackColor = c;
            }
        }

        //サブスレッドから、TextBoxに値を代入
        delegate void TextCodeChTextDelegate(int iCh, string s);
        /// <summary>
        /// Sets a code box's text, queued when called off the UI thread.
        /// </summary>
        private void TextCodeChText(int iCh, string s)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new TextCodeChTextDelegate(TextCodeChText), iCh, s);
            }
            else
            {
                textCodeCh[iCh].Text = s;
            }
        }

        //サブスレッドから、TextBoxの背景色変更(点灯・消灯)
        delegate void TextCodeChBackColorDelegate(int iCh, System.Drawing.Color c);
        /// <summary>
        /// Sets a code box's background, queued when called off the UI thread.
        /// </summary>
        private void TextCodeChBackColor(int iCh, System.Drawing.Color c)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new TextCodeChBackColorDelegate(TextCodeChBackColor), iCh, c);
            }
            else
            {
                textCodeCh[iCh].BackColor = c;
            }
        }

        //サブスレッドから、ToolStripComboBoxのテキストを取得
        delegate string ToolStripComboXWidthTextDelegate();
        /// <summary>
        /// Returns the X width text, waiting on the UI thread when needed, in the same way as
        /// ComboChText.
        /// </summary>
        private string ToolStripComboXWidthText()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult result = BeginInvoke(new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText));
                return (string)EndInvoke(result);
            }
            else
            {
                return toolStripComboXWidth.Text;
            }
        }


        //サブスレッドから、ToolStripComboBoxのテキストを取得
        delegate string ToolStripComboYHeightTextDelegate();
        /// <summary>
        /// Returns the Y height text in the same way.
        /// </summary>
        private string ToolStripComboYHeightText()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult result = BeginInvoke(new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText));
                return (string)EndInvoke(result);
            }
            else
            {
                return toolStripComboYHeight.Text;
            }
        }

        /// <summary>
        /// Toggles markers and point-value tooltips together, then replaces the marker of every
        /// curve on the chart; curves not on the chart get the setting when graphAdd next builds
        /// them.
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

            SymbolType symbol;
            ZedGraph.GraphPane graphPane = graphView.GraphPane;
            for (int i = 0; i < CONFIG.CH_MAX; i++)
            {
                if (isSymbol)
                    symbol = symbolCh[i];
                else
                    symbol = SymbolType.None;
                if (graphPane.CurveList.Contains(curve[i]))
                {
                    curve[i].Symbol = new Symbol(symbol, owner.config.GRAPH_COLOR_CH[i]);
                    curve[i].Symbol.Size = SYMBOL_SIZE;
                }
            }
            graphView.Refresh();
        }
    }
}
