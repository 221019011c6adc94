/*
 * Runs a five-channel remote-control tab. Each channel shows the latest readings decoded from the
 * messages of one selected node, and can replay up to three stored command strings per step, over
 * five steps, when that node sends a remote-control message. The constructor maps the designer
 * controls into arrays and loads name/data pairs from the remote command file into a context menu
 * and into every command combo. It then wires the handlers. receiveFunction registers each new
 * node id in all channel selectors. For every checked channel whose selected id matches the
 * message key, it updates the display labels or advances that channel's command step. Command
 * sending, label flashes and the ten-second duplicate window run on their own threads, which reach
 * controls only through the InvokeRequired bridge methods near the end; listMessage is shared
 * between receiveFunction and every autoSend thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace NodeMonitor
{
    public partial class TabRemoteControl : UserControl
    {
        /// <summary>
        /// Supplies config colours, the id label map, the running and quit flags, flash options,
        /// sendCommand and the tab image. setControlArray and checkCh_CheckedChanged dereference
        /// it, so it must be assigned before either runs.
        /// </summary>
        private MainForm owner;
        private OptionClass option;
        private string appDir;

        // リモコン
        public CONFIG config = new CONFIG();
        /// <summary>
        /// Remembers which command combo the context menu was opened over; it is not cleared when
        /// the menu closes, so the next item click writes into that control.
        /// </summary>
        Control contextMenuCmdSourceControll = null;

        // セルサイズチェック
        private const int RECEIVE_MASK = 100000000;
        /// <summary>
        /// Used both as the channel count and as the number of command steps (CMD1 to CMD5) per
        /// channel.
        /// </summary>
        private const int SIZE_ARRAY_CH = 5;
        /// <summary>
        /// The per-channel arrays below are indexed 0 to 4 for Ch1 to Ch5 and are filled by
        /// setControlArray; they stay null until it runs.
        /// </summary>
        CheckBox[] checkCh = new CheckBox[SIZE_ARRAY_CH];
        Label[] labelCh = new Label[SIZE_ARRAY_CH];
        ComboBox[] comboCh = new ComboBox[SIZE_ARRAY_CH];
        Label[] textIdCh = new Label[SIZE_ARRAY_CH];
        Label[] labelTempCh = new Label[SIZE_ARRAY_CH];
        Label[] labelHuCh = new Label[SIZE_ARRAY_CH];
        Label[] labelAirConditioningCh = new Label[SIZE_ARRAY_CH];
        Label[] labelIntervalCh = new Label[SIZE_ARRAY_CH];
        Label[] labelReceptionTimeCh = new Label[SIZE_ARRAY_CH];
        CheckBox[] checkActiveCh = new CheckBox[SIZE_ARRAY_CH];
        CheckBox[] checkLoopCh = new CheckBox[SIZE_ARRAY_CH];

        /// <summary>
        /// Indexed [channel, step, column]. For example, [1, 3, 2] is comboCmd4_3Ch2, the third
        /// command of CMD4 on Ch2.
        /// </summary>
        ComboBox[,,] comboCmdCh = new ComboBox[SIZE_ARRAY_CH, SIZE_ARRAY_CH, 3]; // cmd1-3
        /// <summary>
        /// Indexed [channel, step]; focusCmd paints these black or gray to mark the step that will
        /// be sent next.
        /// </summary>
        Label[,] labelCmdCh = new Label[SIZE_ARRAY_CH, SIZE_ARRAY_CH];
        /// <summary>
        /// Next step, 0 to 4, that each channel will send when a remote message arrives. It is
        /// reset to 0 whenever the channel or its Active box is toggled.
        /// </summary>
        int[] cmdCount = new int[SIZE_ARRAY_CH];

        /// <summary>
        /// Every node key ever received maps to its NodeClass. refreshIdLabel reads the sensor name
        /// from here when no user label exists for a key.
        /// </summary>
        private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();
        //ComboBox用 IDリスト
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();

        //リモコン自動送信
        private List<string> listMessage = new List<string>(); // 送信検出用
        // リモコン送信データリストタグ
        private List< List<string> > listCmd = new List<List<string>>();

        /// <summary>
        /// Setup order matters. Controls are created first, then owner and option are set, then the
        /// saved send interval is applied, and then the arrays are built. Only after that are the
        /// command file, the menu and the combo items loaded.
        /// </summary>
        public TabRemoteControl(MainForm o, OptionClass op, string appPath)
        {
            InitializeComponent();
            // setControlArray reads owner.config, so this assignment has to come before that call.
            this.owner = o;
            // option must be set first, because applying the saved index raises
            // comboSendInterval_SelectedIndexChanged, which writes the index straight back into
            // option.
            this.option = op;

            // 送信間隔
            comboSendInterval.SelectedIndex = option.remoteSendIntervalIndex;

            setControlArray();

            // Starts every channel with empty readings and with CMD1 marked as the next step to
            // send.
            for (int i = 0; i < SIZE_ARRAY_CH; ++i)
            {
                clearChDisplay(i);
                cmdCount[i] = 0; // コマンド発行位置
                focusCmd(i, cmdCount[i]);
            }

            // remoteCmd.txt読み込み
            this.appDir = appPath;
            // If the command file is missing from the application directory, a copy is taken from
            // the current working directory when one exists there.
            if (File.Exists(appDir + CONFIG.FILE_NAME_REMOTE_COMMAND) == false && File.Exists(CONFIG.FILE_NAME_REMOTE_COMMAND_SOURCE))
            {
                File.Copy(CONFIG.FILE_NAME_REMOTE_COMMAND_SOURCE, appDir + CONFIG.FILE_NAME_REMOTE_COMMAND);
            }

            if (File.Exists(appDir + CONFIG.FILE_NAME_REMOTE_COMMAND) == true)
            {
                String s;
                int ltpos;
                String ltname;
                String ltdata;

                StreamReader reader;
                // Code page 932 is the Windows Japanese Shift-JIS encoding, so the file's names
                // can hold Japanese text.
                reader = new StreamReader(appDir + CONFIG.FILE_NAME_REMOTE_COMMAND, Encoding.GetEncoding(932));
                while (reader.EndOfStream == false)
                {
                    s = reader.ReadLine();
                    ltpos = s.IndexOf(",");
                    // Needs a comma after at least one character. Lines with no comma, or with an
                    // empty name before the comma, are skipped.
                    if (ltpos > 0)
                    {
                        ltname = s.Substring(0, ltpos);
                        ltdata = s.Substring(ltpos + 1);

                        // ltdataの空白・カンマ削除
                        ltdata = ltdata.Replace(" ", "");
                        // The full-width (ideographic) space is stripped as well as ASCII spaces
                        // and tabs, so data typed with a Japanese input method still compacts.
                        ltdata = ltdata.Replace("　", "");
                        ltdata = ltdata.Replace("\t", "");
                        // A line whose data is empty after stripping adds no command.
                        if (ltdata.Length > 0)
                        {
                            ltpos = ltdata.IndexOf(",");
                            // Keeps only the first field after the name. A comma at position 0 is
                            // not cut, so its data would keep the leading comma.
                            if (ltpos > 0)
                            {
                                ltdata = ltdata.Substring(0, ltpos);
                            }

                            // Each listCmd entry is [name, data]. For example, the line "Power ON,
                            // 01 02 ,x" becomes ["Power ON", "0102"]: the spaces are removed, and
                            // the text after the next comma is dropped.
                            List<string> l = new List<string>();
                            l.Add(ltname);
                            l.Add(ltdata);
                            listCmd.Add(l);
                        }
                    }
                }
                reader.Close();
            }

            for (int j = 0; j < listCmd.Count; ++j)
            {
                List<string> l = listCmd.ElementAt(j);
                // Menu items show the names; each Tag holds the index into listCmd so that the
                // click handler can look up the matching data.
                ToolStripItem cmd = contextMenuCmd.Items.Add(l.ElementAt(0));
                cmd.Tag = j;
                cmd.Click += contextMenuCmdItem_Click;
            }

            for (int i = 0; i < SIZE_ARRAY_CH; ++i)
            {
                for (int j = 0; j < SIZE_ARRAY_CH; ++j)
                {
                    for (int k = 0; k < 3; ++k)
                    {
                        // All 75 command combos (5 channels × 5 steps × 3 columns) share the one
                        // menu. The Opened handler records which combo it was shown over.
                        comboCmdCh[i, j, k].ContextMenuStrip = contextMenuCmd;
                    }
                }
            }

            // リモコンcomboBox追加
            for (int i = 0; i < listCmd.Count; ++i)
            {
                // The drop-down lists carry the data strings rather than the names, in file order.
                // Choosing from the list and choosing from the menu both put the same raw data
                // text in the box.
                List<string> l = listCmd.ElementAt(i);
                for (int j = 0; j < SIZE_ARRAY_CH; ++j)
                {
                    for (int k = 0; k < SIZE_ARRAY_CH; ++k)
                    {
                        for (int m = 0; m < 3; ++m)
                        {
                            comboCmdCh[j, k, m].Items.Add(l.ElementAt(1));
                        }
                    }
                }
            }
        }

        private void contextMenuCmd_Opened(object sender, EventArgs e)
        {
            // SourceControl is the combo that was right-clicked; it is stored for
            // contextMenuCmdItem_Click.
            ContextMenuStrip c = (ContextMenuStrip)sender;
            contextMenuCmdSourceControll = c.SourceControl;
        }

        private void contextMenuCmdItem_Click(object sender, EventArgs e)
        {
            // Does nothing until the menu has been opened over a control at least once.
            if (contextMenuCmdSourceControll != null)
            {
                ToolStripItem mn = (ToolStripItem)sender;

                // The Tag set in the constructor is the listCmd index. Element 1 of that entry is
                // the command data written into the combo.
                List<string> l = listCmd.ElementAt((int)mn.Tag);
                contextMenuCmdSourceControll.Text = l.ElementAt(1);
            }
        }

        // 送信間隔
        private void comboSendInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored in option so it is restored the next time the control is built.
            // autoSend reads the combo's text, not this index.
            option.remoteSendIntervalIndex = comboSendInterval.SelectedIndex;
            // Moves focus off the tool strip combo so that a second click does not act on it
            // again.
            this.panel1.Focus(); // doubleクリック対策
        }

        // Ch表示ラベルをクリックすると、checkBoxの状態が変わる。(コンボボックス連携)
        private void labelCh_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button toggles. The checkbox change then runs checkCh_CheckedChanged,
            // which does the real work.
            if (e.Button.Equals(MouseButtons.Left))
            {
                for (int i = 0; i < SIZE_ARRAY_CH; ++i)
                {
                    if (labelCh[i].Equals(sender))
                    {
                        checkCh[i].Checked = !(checkCh[i].Checked);
                    }
                }
            }
        }

        // チェックボックス連携
        private void checkCh_CheckedChanged(object sender, EventArgs e)
        {
            // Starts true and turns false if any channel, not just the clicked one, is left
            // checked after the loop.
            bool isAllCheckOff = true;
            CheckBox c = (CheckBox)sender;
            for (int i = 0; i < SIZE_ARRAY_CH; ++i)
            {
                if (checkCh[i].Equals(c))
                {
                    if (checkCh[i].Checked)
                    {
                        // Checking a channel with no node selected is refused. Unchecking here
                        // re-enters this handler with Checked false, which restores the selector
                        // and clears the labels.
                        if (!comboCh[i].Text.Equals(""))
                        {
                            labelCh[i].ForeColor = Color.Black;
                            this.panel1.Focus(); // doubleクリック対策
                            // The selector is locked while the channel is monitored, so the id
                            // used to match messages cannot change underneath it.
                            comboCh[i].Enabled = false;
                            // A selector entry is either "key label" or "key:name". With a label,
                            // only the text after the first space is shown; otherwise the whole
                            // entry is shown.
                            if (comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                textIdCh[i].Text = comboCh[i].Text;
                            }
                            // The id label and the selector share the same position, so bringing
                            // one to the front hides the other.
                            textIdCh[i].BringToFront();
                        }
                        else
                        {
                            checkCh[i].Checked = false;
                        }
                    }
                    else
                    {
                        // Unchecking clears the readings so stale values are not shown when the
                        // channel is checked again.
                        labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                        comboCh[i].Enabled = true;
                        comboCh[i].BringToFront();
                        labelTempCh[i].Text = "";
                        labelHuCh[i].Text = "";
                        labelAirConditioningCh[i].Text = "";
                        labelIntervalCh[i].Text = "";
                        labelReceptionTimeCh[i].Text = "";
                    }
                    // Any change of the channel's checked state restarts its command sequence at
                    // CMD1.
                    cmdCount[i] = 0; // コマンド発行位置
                    focusCmd(i, cmdCount[i]);
                }
                if (checkCh[i].Checked) isAllCheckOff = false;
            }
            // The owner's "リモコン" tab gets image -1 when no channel is checked and image 2 when at
            // least one is.
            if (isAllCheckOff) owner.setTabImage("リモコン", -1);
            else owner.setTabImage("リモコン",2);
        }

        /// <summary>
        /// Called once per received line. str must hold at least 74 characters, and "MSG:" must be
        /// followed by at least 26, because the fields below are fixed Substring slices and too
        /// short a string throws ArgumentOutOfRangeException. The first 74 characters serve as the
        /// message's identity for duplicate suppression.
        /// </summary>
        public void receiveFunction(string str, string sensName, int key, DateTime thisTime)
        {
            // サフィックスを除いた文字列を取得。
            string strWithoutSuffix = str.Substring(0, 74);
            // 受信したSID取得
            string sid = str.Substring(str.IndexOf("SID:", 0) + 6, 2);
            // 受信したMSGを取得。
            string msg = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
            // 受信したMSGから各パラメータを取り出す
            string messageType = msg.Substring(4, 2);
            // Offsets are character positions within msg. Field pairs overlap: groupCode spans seq
            // and messageType, and nodeType reads the same two characters as power.
            string lightAmount = msg.Substring(6, 2);
            string power = msg.Substring(8, 2);
            string seq = msg.Substring(2, 2);
            // Convert.ToInt32 with base 16 throws FormatException if these two characters are not
            // hex digits, which ends the call before any display update.
            int seqInt = Convert.ToInt32(seq, 16);
            // msg[2..5] is the four-character group code. For example, "0D00" means seq is "0D"
            // and messageType is "00".
            string groupCode = msg.Substring(2, 4);
            
            string nodeType = msg.Substring(8, 2);
            // temp is msg[12..14] and hu is msg[16..18], each three decimal digits in tenths.
            string temp = msg.Substring(12, 3);
            string hu = msg.Substring(16, 3);

            // IDリストに未登録
            if (!dict.ContainsKey(key))
            {
                // A key is registered on its first message, even one whose type is later ignored,
                // so each key appears once in every selector.
                NodeClass nc = new NodeClass(key, sensName);
                dict.Add(key, nc);

                string id_str;
                string idAndName;
                // The display text depends on whether the owner has a user label for the key: "key
                // label" with a space, or "key:sensName" with a colon. Code that parses the id
                // back relies on one of these separators being present.
                if (owner.dictIdLabel.ContainsKey(key))
                {
                    id_str = " " + owner.dictIdLabel[key];
                    idAndName = key.ToString() + id_str;
                }
                else
                {
                    idAndName = key.ToString() + ":" + sensName;
                }
                // ComboChItemAdd returns at once when called off the UI thread, so the new entry
                // can show up in the selectors after this method has moved on.
                for (int i = 0; i < SIZE_ARRAY_CH; ++i)
                {
                    // Goes through the bridge, which adds the item at once on the UI thread.
                    ComboChItemAdd(i, idAndName);
                }
                // SortedDictionary keeps keys in ascending order, which refreshIdLabel uses to
                // rebuild the selectors in id order.
                dictIdList.Add(key, idAndName);
            }

            // FE and DF messages are used only to register the node; they never update a channel
            // or trigger a send.
            if (messageType.Equals("FE") || messageType.Equals("DF")) return;

            double d_temp, d_hu;
            // While the owner is not running, messages still register nodes but nothing is
            // displayed or sent.
            if (owner.isRunning == true)
            {
                // Becomes true once one channel has started an autoSend for this message, so at
                // most one send sequence starts per received line even when several channels watch
                // the same node.
                bool isRemoteSend = false;
                // 全チャンネル
                for (int i = 0; i < SIZE_ARRAY_CH; ++i)
                {
                    if (checkCh[i].Checked)
                    {
                        string strNumId;
                        // Recovers the numeric id from the selected entry's text, before the first
                        // space or the first colon. For example, "1234 Kitchen" and "1234:th01"
                        // both give "1234".
                        if (ComboChTextIndexOf(" ", i) >= 0)
                        {
                            strNumId = ComboChTextSubstring(0, ComboChTextIndexOf(" ", i), i);
                        }
                        else
                        {
                            strNumId = ComboChTextSubstring(0, ComboChTextIndexOf(":", i), i);
                        }
                        // ソースが一致
                        if (key.ToString().Equals(strNumId))
                        {
                            // 温度・湿度
                            if (messageType.Equals("00") && power.Equals("00")
                                     && !temp.Equals("FFE") && Double.TryParse(temp, out d_temp)
                                     && !hu.Equals("FFE") && Double.TryParse(hu, out d_hu))
                            {
                                // The three digits are tenths, and msg[11] flags a negative value.
                                // For example, temp "253" with msg[11] "0" shows 25.3℃, and hu
                                // "605" shows 60.5％. Readings of "FFE" or non-numeric digits leave
                                // the labels unchanged.
                                d_temp /= 10;
                                if (msg.Substring(11, 1).Equals("1"))
                                {
                                    d_temp *= -1;
                                }
                                d_hu /= 10;

                                ControlSetText(labelTempCh[i], d_temp.ToString("f1") + "℃");
                                ControlSetText(labelHuCh[i], d_hu.ToString("f1") + "％");

                                // The flash runs on its own thread so that its sleep does not hold
                                // up message handling.
                                Thread t = new Thread(new ParameterizedThreadStart(flushTempHu));
                                t.Start(i);
                            }

                            // 空調 送信周期 受付時間
                            // Node ID      識別情報 0x00     固定値
                            // Seq          Seq       0x01    乱数値
                            // Node ID      Service Type 0x02 0x03
                            // Node ID      Node Type 0x04    0x03:空調
                            // Group Code   Group Code 0x05-0x06固定値 0040:空調
                            // Power        Power     0x08    固定値
                            // Mode         Mode      0x09    0x08:OFF, 0x09:ON
                            // Opmode       Opmode    0x0a    0x00:自動, 0x02:除湿, 0x03:冷房, 0x04:暖房
                            // Temperature  Temperature 0x0b  2でわると温度
                            // Flow         Flow      0x0c    0x3f:風量1, 0x4f:風量2, 0x5f:風量3, 0x6f:風量4, 0x7f:風量5, 0xaf:自動
                            // Dir          Dir       0x0d
                            // Dummy        Dummy     0x0e-0xf
                            if (messageType.Equals("03") &&
                                power.Equals("40") )
                            {
                                // The air conditioner fields are two-character hex codes: power at
                                // msg[14], mode at msg[16], set temperature at msg[18] and fan
                                // flow at msg[20].
                                string a_power = msg.Substring(14, 2);
                                string a_opmode = msg.Substring(16, 2);
                                string a_temperature = msg.Substring(18, 2);
                                string a_flow = msg.Substring(20, 2);

                                string air = "";
                                // Power "08" shows OFF and "09" shows ON plus details. Any other
                                // power code writes an empty string to the label.
                                if (a_power.Equals("08"))
                                {
                                    air = "OFF";
                                }
                                else if (a_power.Equals("09"))
                                {
                                    air = "ON";
                                    // Mode codes that match none of the four values add no mode
                                    // text.
                                    if (a_opmode.Equals("00"))
                                    {
                                        air += "自動";
                                    }
                                    else if (a_opmode.Equals("20"))
                                    {
                                        air += "除湿";
                                    }
                                    else if (a_opmode.Equals("30"))
                                    {
                                        air += "冷房";
                                    }
                                    else if (a_opmode.Equals("40"))
                                    {
                                        air += "暖房";
                                    }
                                    try
                                    {
                                        // The set temperature is hex, halved with integer
                                        // division. For example, "32" is 50, which shows 25℃, and
                                        // "33" is 51, which also shows 25℃. A code that is not hex
                                        // skips the temperature part.
                                        int a_int_temperature = Convert.ToInt32(a_temperature, 16);
                                        air += (a_int_temperature / 2).ToString() + "℃";
                                    }
                                    catch { }
                                    // Flow codes are compared in upper case only; lower-case codes
                                    // or unknown values add nothing. As a whole example,
                                    // "09","40","32","AF" gives "ON暖房25℃自動".
                                    if(a_flow.Equals("3F"))
                                    {
                                        air += "風量1";
                                    }
                                    else if (a_flow.Equals("4F"))
                                    {
                                        air += "風量2";
                                    }
                                    else if (a_flow.Equals("5F"))
                                    {
                                        air += "風量3";
                                    }
                                    else if (a_flow.Equals("6F"))
                                    {
                                        air += "風量4";
                                    }
                                    else if (a_flow.Equals("7F"))
                                    {
                                        air += "風量5";
                                    }
                                    else if (a_flow.Equals("AF"))
                                    {
                                        air += "自動";
                                    }
                                }
                                ControlSetText(labelAirConditioningCh[i], air);
                                Thread t = new Thread(new ParameterizedThreadStart(flushAirConditioning));
                                t.Start(i);
                            }

                            // 送信周期
                            if (messageType.Equals("F1") &&
                                power.Equals("02"))
                            {
                                // The interval is coded in the last character of msg. Codes 1 to 5
                                // map to 1分 up to 1時間, "A" maps to 10秒, and anything else clears
                                // the label.
                                string interval = msg.Substring(25, 1);
                                if (interval.Equals("1"))
                                {
                                    ControlSetText(labelIntervalCh[i], "1分");
                                }
                                else if (interval.Equals("2"))
                                {
                                    ControlSetText(labelIntervalCh[i], "5分");
                                }
                                else if (interval.Equals("3"))
                                {
                                    ControlSetText(labelIntervalCh[i], "10分");
                                }
                                else if (interval.Equals("4"))
                                {
                                    ControlSetText(labelIntervalCh[i], "30分");
                                }
                                else if (interval.Equals("5"))
                                {
                                    ControlSetText(labelIntervalCh[i], "1時間");
                                }
                                else if (interval.Equals("A"))
                                {
                                    ControlSetText(labelIntervalCh[i], "10秒");
                                }
                                else
                                {
                                    ControlSetText(labelIntervalCh[i], "");
                                }
                                Thread t = new Thread(new ParameterizedThreadStart(flushInterval));
                                t.Start(i);
                            }

                            // 受付時間
                            if (messageType.Equals("F3") &&
                                power.Equals("02"))
                            {
                                // The reception time is also the last character of msg. Codes 1 to
                                // 4 map to 500 to 2000 ms in steps of 500, and anything else
                                // clears the label.
                                string receiptTime = msg.Substring(25, 1);
                                if (receiptTime.Equals("1"))
                                {
                                    ControlSetText(labelReceptionTimeCh[i], "500ms");
                                }
                                else if (receiptTime.Equals("2"))
                                {
                                    ControlSetText(labelReceptionTimeCh[i], "1000ms");
                                }
                                else if (receiptTime.Equals("3"))
                                {
                                    ControlSetText(labelReceptionTimeCh[i], "1500ms");
                                }
                                else if (receiptTime.Equals("4"))
                                {
                                    ControlSetText(labelReceptionTimeCh[i], "2000ms");
                                }
                                else
                                {
                                    ControlSetText(labelReceptionTimeCh[i], "");
                                }
                                Thread t = new Thread(new ParameterizedThreadStart(flushReceptionTime));
                                t.Start(i);
                            }

                            // リモコン
                            // getway自身が送信したメッセージの再送は除く
                            // 直前に同じメッセージを受けていたら、実行しない。
                            if (groupCode.Equals("0D00") &&
                                CheckBoxChecked(checkActiveCh[i]) &&
                                !listMessage.Contains(strWithoutSuffix) &&
                                !isRemoteSend)
                            {
                                // The struct is boxed when passed to Thread.Start, so the worker
                                // gets its own copy of these values.
                                structSend s;
                                s.sid = sid;
                                s.posCh = i;
                                s.recievedMessage = strWithoutSuffix;

                                // 全てのコマンドがonの場合は実行しない。
                                if (!comboCmdCh[s.posCh, cmdCount[i], 0].Text.Equals("") ||
                                    !comboCmdCh[s.posCh, cmdCount[i], 1].Text.Equals("") ||
                                    !comboCmdCh[s.posCh, cmdCount[i], 2].Text.Equals(""))
                                {
                                    // A step is sent only if at least one of its three boxes has
                                    // text. An empty step still uses up this message, because the
                                    // step advances below either way.
                                    s.posCmd = cmdCount[i];
                                    isRemoteSend = true;
                                    Thread t = new Thread(new ParameterizedThreadStart(autoSend));
                                    t.Start(s);
                                }

                                // Advances to the next step. Past CMD5 it wraps to CMD1, and
                                // without Loop the Active box is cleared, which stops further
                                // sends until the user checks it again.
                                cmdCount[i] += 1;
                                if (cmdCount[i] > SIZE_ARRAY_CH - 1)
                                {
                                    cmdCount[i] = 0;
                                    if (CheckBoxChecked(checkLoopCh[i]) == false)
                                    {
                                        // Through the bridge, the Checked change runs
                                        // checkActiveCh_CheckedChanged on the UI thread, which
                                        // also resets cmdCount to 0 before this call returns.
                                        CheckBoxSetChecked(checkActiveCh[i], false);
                                    }
                                }
                                // 全てのコマンドがonの場合は実行しない。
                                for (int j = cmdCount[i]; j < SIZE_ARRAY_CH; ++j)
                                {
                                    // Wraps early when every remaining step is empty. For example,
                                    // with only CMD1 and CMD2 filled, after sending CMD2 cmdCount
                                    // is 2; steps 2 to 4 are all empty, so at j = 4 it returns to
                                    // 0 (and deactivates without Loop). An empty step followed by
                                    // a filled one is not skipped here.
                                    if (!comboCmdCh[s.posCh, j, 0].Text.Equals("") ||
                                        !comboCmdCh[s.posCh, j, 1].Text.Equals("") ||
                                        !comboCmdCh[s.posCh, j, 2].Text.Equals(""))
                                    {
                                        break;
                                    }
                                    else if (j >= (SIZE_ARRAY_CH - 1))
                                    {
                                        cmdCount[i] = 0;
                                        if (CheckBoxChecked(checkLoopCh[i]) == false)
                                        {
                                            CheckBoxSetChecked(checkActiveCh[i], false);
                                        }
                                    }
                                }

                                // Shows the user which step the next remote message will trigger.
                                focusCmd(i, cmdCount[i]);
                            }
                        }
                    }
                }
            }
        }

        // 受信メッセージでコマンド送信
        public void autoSend(object o)
        {
            // Runs on its own thread for each triggering message. It sends the step's commands in
            // column order, then keeps the message in listMessage for about ten seconds.
            if (owner.isQuit) return;

            structSend s = (structSend)o;
            string str_id = s.sid;
            int pos_ch = s.posCh;
            int pos_cmd = s.posCmd;
            string str_RecievedMsg = s.recievedMessage;

            // Adding the message makes receiveFunction ignore an identical line while this thread
            // is running.
            if (!listMessage.Contains(str_RecievedMsg))
            {
                listMessage.Add(str_RecievedMsg);
            }

            int sendInterval;
            // The interval comes from the tool strip combo's text in milliseconds, such as "300".
            // If the text cannot be parsed, for example when nothing is selected, 200 ms is used.
            if (!Int32.TryParse(ToolStripComboText(comboSendInterval), out sendInterval))
            {
                sendInterval = 200 ;//ms
            }
            // cmd1-3
            for (int i = 0; i < 3; ++i)
            {
                // Text is read through the bridge because this runs off the UI thread. Empty boxes
                // are skipped without any wait.
                string str_combo = ControlText(comboCmdCh[pos_ch, pos_cmd, i]);
                if (!str_combo.Equals(""))
                {
                    // The sid from the received message, prefixed with "0x", is the destination
                    // address for the command.
                    owner.sendCommand("0x" + str_id, str_combo);

                    cmdPos p;
                    p.posCh = pos_ch;
                    p.posCmd = pos_cmd;
                    p.posNum = i;
                    Thread t = new Thread(new ParameterizedThreadStart(flushComboCmd));
                    t.Start(p);

                    // The wait follows every sent command, including the last one. Three filled
                    // boxes at 300 ms therefore take about 900 ms before the ten-second window
                    // starts.
                    System.Threading.Thread.Sleep(sendInterval);
                }
            }

            DateTime st = DateTime.Now;
            while (true)
            {
                if (owner.isQuit) break;

                DateTime nt = DateTime.Now;
                // DateTime ticks are 100 ns, so 100000000 ticks is 10 seconds. The loop polls
                // isQuit every 200 ms so that shutdown is not held up.
                if ((nt.Ticks - st.Ticks) > 100000000)// 10秒
                {
                    break;
                }
                System.Threading.Thread.Sleep(200);
            }
            // After the window, an identical message can trigger a send again.
            if (listMessage.Contains(str_RecievedMsg))
            {
                listMessage.Remove(str_RecievedMsg);
            }
        }

        // ゲートウェイ接続時にリモコンデータ送信経路のラベルに表示
        public void setConnectString(String strConnect)
        {
            // Shows the given text in the tool strip's connection label.
            toolStripLabelConnect.Text = strConnect;
        }

        /// <summary>
        /// Rebuilds every selector after the owner's id labels change, while keeping each channel's
        /// current selection and the shown id text.
        /// </summary>
        public void refreshIdLabel()
        {
            SortedDictionary<int, string>.KeyCollection keySet = dictIdList.Keys;
            for (int i = 0; i < keySet.Count; ++i)
            {
                // ElementAt re-enumerates the keys on each pass. Only values are replaced here,
                // and the key set stays the same.
                int key = keySet.ElementAt(i);
                if (owner.dictIdLabel.ContainsKey(key))
                {
                    // Uses the same two formats as receiveFunction, "key label" or "key:sensName",
                    // so the id can still be parsed back out.
                    dictIdList[key] = key.ToString() + " " + owner.dictIdLabel[key];
                }
                else
                {
                    dictIdList[key] = key.ToString() + ":" + dict[key].getSensName();
                }
            }

            for (int i = 0; i < SIZE_ARRAY_CH; ++i)
            {
                bool isEnable = false;
                // The numeric id is captured before Items.Clear, because clearing the list of a
                // DropDownList combo also drops its text.
                string idStr = comboCh[i].Text;
                if (!idStr.Equals(""))
                {
                    isEnable = true;
                    if (idStr.IndexOf(" ") >= 0)
                    {
                        idStr = idStr.Substring(0, idStr.IndexOf(" "));
                    }
                    else
                    {
                        idStr = idStr.Substring(0, idStr.IndexOf(":"));
                    }
                }
                // Items are re-added in ascending key order from the sorted dictionary.
                comboCh[i].Items.Clear();
                foreach (int key in dictIdList.Keys)
                {
                    comboCh[i].Items.Add(dictIdList[key]);
                }

                int id;
                // Re-selects the same node under its new display text. A channel that had nothing
                // selected stays empty.
                if (isEnable && Int32.TryParse(idStr, out id))
                {
                    // In a DropDownList combo, setting Text to an existing item selects that item.
                    comboCh[i].Text = dictIdList[id];
                    // Only checked channels show the id label, so only they need its text
                    // refreshed.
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

        // コマンドのフォーカス移動
        private void focusCmd(int ch, int cmdNum)
        {
            // Exactly one step label per channel is black, the one at cmdNum; the other four are
            // gray. The bridge lets this run from any thread.
            for (int i = 0; i < SIZE_ARRAY_CH; ++i)
            {
                if (i == cmdNum)
                {
                    LabelSetForeColor(labelCmdCh[ch, i], Color.Black);
                }
                else
                {
                    LabelSetForeColor(labelCmdCh[ch, i], Color.Gray);
                }
            }
        }

        // 表示初期化
        private void clearChDisplay(int ch)
        {
            // Clears only the reading labels; the selection and the step position are left as they
            // are.
            labelTempCh[ch].Text = "";
            labelHuCh[ch].Text = "";
            labelAirConditioningCh[ch].Text = "";
            labelIntervalCh[ch].Text = "";
            labelReceptionTimeCh[ch].Text = "";
        }

        // Ch配列化
        private void setControlArray()
        {
            // checkbox
            checkCh[0] = checkCh1;
            // Maps the designer's numbered controls onto zero-based arrays, so that Ch1 is index
            // 0.
            checkCh[1] = checkCh2;
            checkCh[2] = checkCh3;
            checkCh[3] = checkCh4;
            checkCh[4] = checkCh5;

            // チャンネル名
            labelCh[0] = labelCh1;
            labelCh[1] = labelCh2;
            labelCh[2] = labelCh3;
            labelCh[3] = labelCh4;
            labelCh[4] = labelCh5;

            // 送信元
            comboCh[0] = comboCh1;
            comboCh[1] = comboCh2;
            comboCh[2] = comboCh3;
            comboCh[3] = comboCh4;
            comboCh[4] = comboCh5;
            textIdCh[0] = labelIdCh1;
            textIdCh[1] = labelIdCh2;
            textIdCh[2] = labelIdCh3;
            textIdCh[3] = labelIdCh4;
            textIdCh[4] = labelIdCh5;

            // 温度、湿度
            labelTempCh[0] = labelTempCh1;
            labelTempCh[1] = labelTempCh2;
            labelTempCh[2] = labelTempCh3;
            labelTempCh[3] = labelTempCh4;
            labelTempCh[4] = labelTempCh5;
            labelHuCh[0] = labelHuCh1;
            labelHuCh[1] = labelHuCh2;
            labelHuCh[2] = labelHuCh3;
            labelHuCh[3] = labelHuCh4;
            labelHuCh[4] = labelHuCh5;

            // 空調
            labelAirConditioningCh[0] = labelAirConditioningCh1;
            labelAirConditioningCh[1] = labelAirConditioningCh2;
            labelAirConditioningCh[2] = labelAirConditioningCh3;
            labelAirConditioningCh[3] = labelAirConditioningCh4;
            labelAirConditioningCh[4] = labelAirConditioningCh5;

            // 送信周期
            labelIntervalCh[0] = labelIntervalCh1;
            labelIntervalCh[1] = labelIntervalCh2;
            labelIntervalCh[2] = labelIntervalCh3;
            labelIntervalCh[3] = labelIntervalCh4;
            labelIntervalCh[4] = labelIntervalCh5;

            // 受付時間
            labelReceptionTimeCh[0] = labelReceptionTimeCh1;
            labelReceptionTimeCh[1] = labelReceptionTimeCh2;
            labelReceptionTimeCh[2] = labelReceptionTimeCh3;
            labelReceptionTimeCh[3] = labelReceptionTimeCh4;
            labelReceptionTimeCh[4] = labelReceptionTimeCh5;

            // Active
            checkActiveCh[0] = checkActiveCh1;
            checkActiveCh[1] = checkActiveCh2;
            checkActiveCh[2] = checkActiveCh3;
            checkActiveCh[3] = checkActiveCh4;
            checkActiveCh[4] = checkActiveCh5;

            // Loop
            checkLoopCh[0] = checkLoopCh1;
            checkLoopCh[1] = checkLoopCh2;
            checkLoopCh[2] = checkLoopCh3;
            checkLoopCh[3] = checkLoopCh4;
            checkLoopCh[4] = checkLoopCh5;

            // リモコンComboBox
            comboCmdCh[0, 0, 0] = comboCmd1_1Ch1;
            // Column k holds comboCmdN_(k+1); for example, comboCmd1_2Ch1 is column 1 of step 0 on
            // channel 0.
            comboCmdCh[0, 0, 1] = comboCmd1_2Ch1;
            comboCmdCh[0, 0, 2] = comboCmd1_3Ch1;

            comboCmdCh[0, 1, 0] = comboCmd2_1Ch1;
            comboCmdCh[0, 1, 1] = comboCmd2_2Ch1;
            comboCmdCh[0, 1, 2] = comboCmd2_3Ch1;

            comboCmdCh[0, 2, 0] = comboCmd3_1Ch1;
            comboCmdCh[0, 2, 1] = comboCmd3_2Ch1;
            comboCmdCh[0, 2, 2] = comboCmd3_3Ch1;

            comboCmdCh[0, 3, 0] = comboCmd4_1Ch1;
            comboCmdCh[0, 3, 1] = comboCmd4_2Ch1;
            comboCmdCh[0, 3, 2] = comboCmd4_3Ch1;

            comboCmdCh[0, 4, 0] = comboCmd5_1Ch1;
            comboCmdCh[0, 4, 1] = comboCmd5_2Ch1;
            comboCmdCh[0, 4, 2] = comboCmd5_3Ch1;


            comboCmdCh[1, 0, 0] = comboCmd1_1Ch2;
            comboCmdCh[1, 0, 1] = comboCmd1_2Ch2;
            comboCmdCh[1, 0, 2] = comboCmd1_3Ch2;

            comboCmdCh[1, 1, 0] = comboCmd2_1Ch2;
            comboCmdCh[1, 1, 1] = comboCmd2_2Ch2;
            comboCmdCh[1, 1, 2] = comboCmd2_3Ch2;

            comboCmdCh[1, 2, 0] = comboCmd3_1Ch2;
            comboCmdCh[1, 2, 1] = comboCmd3_2Ch2;
            comboCmdCh[1, 2, 2] = comboCmd3_3Ch2;

            comboCmdCh[1, 3, 0] = comboCmd4_1Ch2;
            comboCmdCh[1, 3, 1] = comboCmd4_2Ch2;
            comboCmdCh[1, 3, 2] = comboCmd4_3Ch2;

            comboCmdCh[1, 4, 0] = comboCmd5_1Ch2;
            comboCmdCh[1, 4, 1] = comboCmd5_2Ch2;
            comboCmdCh[1, 4, 2] = comboCmd5_3Ch2;


            comboCmdCh[2, 0, 0] = comboCmd1_1Ch3;
            comboCmdCh[2, 0, 1] = comboCmd1_2Ch3;
            comboCmdCh[2, 0, 2] = comboCmd1_3Ch3;

            comboCmdCh[2, 1, 0] = comboCmd2_1Ch3;
            comboCmdCh[2, 1, 1] = comboCmd2_2Ch3;
            comboCmdCh[2, 1, 2] = comboCmd2_3Ch3;

            comboCmdCh[2, 2, 0] = comboCmd3_1Ch3;
            comboCmdCh[2, 2, 1] = comboCmd3_2Ch3;
            comboCmdCh[2, 2, 2] = comboCmd3_3Ch3;

            comboCmdCh[2, 3, 0] = comboCmd4_1Ch3;
            comboCmdCh[2, 3, 1] = comboCmd4_2Ch3;
            comboCmdCh[2, 3, 2] = comboCmd4_3Ch3;

            comboCmdCh[2, 4, 0] = comboCmd5_1Ch3;
            comboCmdCh[2, 4, 1] = comboCmd5_2Ch3;
            comboCmdCh[2, 4, 2] = comboCmd5_3Ch3;


            comboCmdCh[3, 0, 0] = comboCmd1_1Ch4;
            comboCmdCh[3, 0, 1] = comboCmd1_2Ch4;
            comboCmdCh[3, 0, 2] = comboCmd1_3Ch4;

            comboCmdCh[3, 1, 0] = comboCmd2_1Ch4;
            comboCmdCh[3, 1, 1] = comboCmd2_2Ch4;
            comboCmdCh[3, 1, 2] = comboCmd2_3Ch4;

            comboCmdCh[3, 2, 0] = comboCmd3_1Ch4;
            comboCmdCh[3, 2, 1] = comboCmd3_2Ch4;
            comboCmdCh[3, 2, 2] = comboCmd3_3Ch4;

            comboCmdCh[3, 3, 0] = comboCmd4_1Ch4;
            comboCmdCh[3, 3, 1] = comboCmd4_2Ch4;
            comboCmdCh[3, 3, 2] = comboCmd4_3Ch4;

            comboCmdCh[3, 4, 0] = comboCmd5_1Ch4;
            comboCmdCh[3, 4, 1] = comboCmd5_2Ch4;
            comboCmdCh[3, 4, 2] = comboCmd5_3Ch4;


            comboCmdCh[4, 0, 0] = comboCmd1_1Ch5;
            comboCmdCh[4, 0, 1] = comboCmd1_2Ch5;
            comboCmdCh[4, 0, 2] = comboCmd1_3Ch5;

            comboCmdCh[4, 1, 0] = comboCmd2_1Ch5;
            comboCmdCh[4, 1, 1] = comboCmd2_2Ch5;
            comboCmdCh[4, 1, 2] = comboCmd2_3Ch5;

            comboCmdCh[4, 2, 0] = comboCmd3_1Ch5;
            comboCmdCh[4, 2, 1] = comboCmd3_2Ch5;
            comboCmdCh[4, 2, 2] = comboCmd3_3Ch5;

            comboCmdCh[4, 3, 0] = comboCmd4_1Ch5;
            comboCmdCh[4, 3, 1] = comboCmd4_2Ch5;
            comboCmdCh[4, 3, 2] = comboCmd4_3Ch5;

            comboCmdCh[4, 4, 0] = comboCmd5_1Ch5;
            comboCmdCh[4, 4, 1] = comboCmd5_2Ch5;
            comboCmdCh[4, 4, 2] = comboCmd5_3Ch5;


            // リモコンCMD受付フォーカス用
            labelCmdCh[0, 0] = labelCmd1Ch1;
            labelCmdCh[0, 1] = labelCmd2Ch1;
            labelCmdCh[0, 2] = labelCmd3Ch1;
            labelCmdCh[0, 3] = labelCmd4Ch1;
            labelCmdCh[0, 4] = labelCmd5Ch1;

            labelCmdCh[1, 0] = labelCmd1Ch2;
            labelCmdCh[1, 1] = labelCmd2Ch2;
            labelCmdCh[1, 2] = labelCmd3Ch2;
            labelCmdCh[1, 3] = labelCmd4Ch2;
            labelCmdCh[1, 4] = labelCmd5Ch2;

            labelCmdCh[2, 0] = labelCmd1Ch3;
            labelCmdCh[2, 1] = labelCmd2Ch3;
            labelCmdCh[2, 2] = labelCmd3Ch3;
            labelCmdCh[2, 3] = labelCmd4Ch3;
            labelCmdCh[2, 4] = labelCmd5Ch3;

            labelCmdCh[3, 0] = labelCmd1Ch4;
            labelCmdCh[3, 1] = labelCmd2Ch4;
            labelCmdCh[3, 2] = labelCmd3Ch4;
            labelCmdCh[3, 3] = labelCmd4Ch4;
            labelCmdCh[3, 4] = labelCmd5Ch4;

            labelCmdCh[4, 0] = labelCmd1Ch5;
            labelCmdCh[4, 1] = labelCmd2Ch5;
            labelCmdCh[4, 2] = labelCmd3Ch5;
            labelCmdCh[4, 3] = labelCmd4Ch5;
            labelCmdCh[4, 4] = labelCmd5Ch5;

            // Each channel starts unchecked, with its selector in front of the id label and its
            // name in the deselected colour.
            for (int i = 0; i < SIZE_ARRAY_CH; ++i)
            {
                checkCh[i].CheckedChanged += new EventHandler(checkCh_CheckedChanged);
                comboCh[i].BringToFront();
                // Requires owner to be assigned, which the constructor does before calling this
                // method.
                labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                labelCh[i].MouseDown += new MouseEventHandler(labelCh_MouseDown);
                checkActiveCh[i].CheckedChanged += new EventHandler(checkActiveCh_CheckedChanged);

                for (int j = 0; j < SIZE_ARRAY_CH; ++j)
                {
                    for (int k = 0; k < 3; ++k)
                    {
                        // Every command combo moves focus away after a selection, like the other
                        // selectors on this tab.
                        comboCmdCh[i, j, k].SelectedIndexChanged += new EventHandler(comboCmdCh_SelectedIndexChanged);
                    }
                }
            }
        }

        // 温度・湿度を受信したら反転表示
        public void flushTempHu(object o)
        {
            // Highlights the labels with the tab's background colour for owner.option.flashTime
            // milliseconds, then restores the Window colour. Int32.Parse throws on a non-numeric
            // flashTime, which ends this thread without restoring the colour.
            if (owner.isQuit || !owner.option.isFlash) return;

            int ch = ((int)o);
            ControlSetBackColor(labelTempCh[ch], System.Drawing.SystemColors.GradientInactiveCaption);
            ControlSetBackColor(labelHuCh[ch], System.Drawing.SystemColors.GradientInactiveCaption);
            Thread.Sleep(Int32.Parse(owner.option.flashTime));
            // Checked again after the sleep so that no control is touched once the owner is
            // quitting.
            if (owner.isQuit) return;
            ControlSetBackColor(labelTempCh[ch], System.Drawing.SystemColors.Window);
            ControlSetBackColor(labelHuCh[ch], System.Drawing.SystemColors.Window);
         }

        // 空調を受信したら反転表示
        public void flushAirConditioning(object o)
        {
            // Same flash pattern as flushTempHu, for the air conditioner label.
            if (owner.isQuit || !owner.option.isFlash) return;

            int ch = ((int)o);
            ControlSetBackColor(labelAirConditioningCh[ch], System.Drawing.SystemColors.GradientInactiveCaption);
            Thread.Sleep(Int32.Parse(owner.option.flashTime));
            if (owner.isQuit) return;
            ControlSetBackColor(labelAirConditioningCh[ch], System.Drawing.SystemColors.Window);
        }

        // 送信周期を受信したら反転表示
        public void flushInterval(object o)
        {
            // Same flash pattern, for the send interval label.
            if (owner.isQuit || !owner.option.isFlash) return;

            int ch = ((int)o);
            ControlSetBackColor(labelIntervalCh[ch], System.Drawing.SystemColors.GradientInactiveCaption);
            Thread.Sleep(Int32.Parse(owner.option.flashTime));
            if (owner.isQuit) return;
            ControlSetBackColor(labelIntervalCh[ch], System.Drawing.SystemColors.Window);
        }
        
        // 受付時間を受信したら反転表示
        public void flushReceptionTime(object o)
        {
            // Same flash pattern, for the reception time label.
            if (owner.isQuit || !owner.option.isFlash) return;

            int ch = ((int)o);
            ControlSetBackColor(labelReceptionTimeCh[ch], System.Drawing.SystemColors.GradientInactiveCaption);
            Thread.Sleep(Int32.Parse(owner.option.flashTime));
            if (owner.isQuit) return;
            ControlSetBackColor(labelReceptionTimeCh[ch], System.Drawing.SystemColors.Window);
        }

        // 送信を反転表示
        public void flushComboCmd(object o)
        {
            // Flashes the one command box that autoSend has just sent, identified by channel, step
            // and column.
            if (owner.isQuit || !owner.option.isFlash) return;

            cmdPos p = (cmdPos)o;
            ControlSetBackColor(comboCmdCh[p.posCh, p.posCmd, p.posNum], System.Drawing.SystemColors.GradientInactiveCaption);
            Thread.Sleep(Int32.Parse(owner.option.flashTime));
            if (owner.isQuit) return;
            ControlSetBackColor(comboCmdCh[p.posCh, p.posCmd, p.posNum],System.Drawing.SystemColors.Window);
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(comboBox.Items.Add)
        private delegate void ComboChItemAddDelegate(int i, string item);
        /// <summary>
        /// Unlike the other bridges, this one does not call EndInvoke. Off the UI thread it queues
        /// the add and returns at once, without waiting for the item to appear.
        /// </summary>
        private void ComboChItemAdd(int i, string item)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(
                    new ComboChItemAddDelegate(ComboChItemAdd),
                    new object[] { i, item });
                return;
            }
            comboCh[i].Items.Add(item);
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(comboBox[i].Text.IndexOf)
        private delegate int ComboChTextIndexOfDelegate(string s, int ch);
        /// <summary>
        /// Off the UI thread, BeginInvoke followed straight away by EndInvoke blocks until the UI
        /// thread has run the call, then returns its result. This works like a synchronous Invoke.
        /// On the UI thread it reads directly.
        /// </summary>
        private int ComboChTextIndexOf(string s, int ch)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new ComboChTextIndexOfDelegate(ComboChTextIndexOf),
                    new object[] { s, ch });
                return (int)this.EndInvoke(ret);
            }
            return comboCh[ch].Text.IndexOf(s);
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(comboBox[i].Text.Substring)
        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        /// <summary>
        /// Throws ArgumentOutOfRangeException when length is -1, which happens if the selected text
        /// has neither a space nor a colon.
        /// </summary>
        private string ComboChTextSubstring(int sIndex, int length, int ch)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new ComboChTextSubstringDelegate(ComboChTextSubstring),
                    new object[] { sIndex, length, ch });
                return (string)this.EndInvoke(ret);
            }
            return comboCh[ch].Text.Substring(sIndex, length);
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(toolStripComboBox.Text)
        private delegate string ToolStripComboTextDelegate(ToolStripComboBox c);
        /// <summary>
        /// Used by autoSend to read the send interval text from its worker thread.
        /// </summary>
        private string ToolStripComboText(ToolStripComboBox c)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new ToolStripComboTextDelegate(ToolStripComboText),
                    new object[] { c });
                return (string)this.EndInvoke(ret);
            }
            return c.Text;
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(control.Text)
        private delegate string ControlTextDelegate(Control c);
        /// <summary>
        /// Used by autoSend to read each command box from its worker thread.
        /// </summary>
        private string ControlText(Control c)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new ControlTextDelegate(ControlText),
                    new object[] { c });
                return (string)this.EndInvoke(ret);
            }
            return c.Text;
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(control.Text セット)
        private delegate void ControlSetTextDelegate(Control c, string s);
        /// <summary>
        /// Waits for the UI thread to apply the text, so labels are updated before receiveFunction
        /// starts the flash thread.
        /// </summary>
        private void ControlSetText(Control c, string s)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new ControlSetTextDelegate(ControlSetText),
                    new object[] { c, s });
                this.EndInvoke(ret);
                return;
            }
            c.Text = s;
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(checkBox.Checked)
        private delegate bool CheckBoxCheckedDelegate(CheckBox c);
        /// <summary>
        /// Lets receiveFunction read the Active and Loop boxes from whichever thread delivers
        /// messages.
        /// </summary>
        private bool CheckBoxChecked(CheckBox c)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new CheckBoxCheckedDelegate(CheckBoxChecked),
                    new object[] { c });
                return (bool)this.EndInvoke(ret);
            }
            return c.Checked;
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(checkBox.Checked セット)
        private delegate void CheckBoxSetCheckedDelegate(CheckBox c, bool b);
        /// <summary>
        /// The change raises the checkbox's CheckedChanged handlers on the UI thread before
        /// EndInvoke returns.
        /// </summary>
        private void CheckBoxSetChecked(CheckBox c, bool b)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new CheckBoxSetCheckedDelegate(CheckBoxSetChecked),
                    new object[] { c, b });
                this.EndInvoke(ret);
                return;
            }
            c.Checked = b;
        }

        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(label.ForeColor セット)
        private delegate void LabelSetForeColorDelegate(Label lbl, Color clr);
        /// <summary>
        /// Called from focusCmd, which runs both from UI handlers and from receiveFunction.
        /// </summary>
        private void LabelSetForeColor(Label lbl, Color clr)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new LabelSetForeColorDelegate(LabelSetForeColor),
                    new object[] { lbl, clr });
                this.EndInvoke(ret);
                return;
            }
            lbl.ForeColor = clr;
        }
        
        // 複数スレッドからのInvokeで例外が発生するため、ブリッジメソッドを作成。(Control.BackColor セット)
        private delegate void ControlSetBackColorDelegate(Control ctl, Color clr);
        /// <summary>
        /// Used by every flush method; each call blocks its flash thread until the colour has been
        /// applied.
        /// </summary>
        private void ControlSetBackColor(Control ctl, Color clr)
        {
            if (this.InvokeRequired)
            {
                IAsyncResult ret = this.BeginInvoke(
                    new ControlSetBackColorDelegate(ControlSetBackColor),
                    new object[] { ctl, clr });
                this.EndInvoke(ret);
                return;
            }
            ctl.BackColor = clr;
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // Clicking the empty panel takes focus away from any selector or command box.
            this.panel1.Focus();
        }

        /// <summary>
        /// Turning Active on or off always restarts that channel's sequence at CMD1. This also
        /// happens when receiveFunction clears Active at the end of a non-looping run.
        /// </summary>
        private void checkActiveCh_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            for (int i = 0; i < SIZE_ARRAY_CH; ++i)
            {
                if (c.Equals(checkActiveCh[i]))
                {
                    cmdCount[i] = 0; // コマンド発行位置
                    focusCmd(i, cmdCount[i]);
                }
            }
        }

        private void comboCmdCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a pick from a command list, focus moves to the panel so that a double click
            // does not act on the combo again.
            this.panel1.Focus(); // doubleクリック対策
        }

        // コマンド送信位置
        public struct cmdPos
        {
            /// <summary>
            /// Identifies one command box as [posCh, posCmd, posNum], which is the same order as
            /// comboCmdCh.
            /// </summary>
            public int posCh;
            public int posCmd;
            public int posNum;
        }

        // 自動送信パラメータ
        public struct structSend
        {
            /// <summary>
            /// sid is the address that commands are sent to. posCh and posCmd select the step, and
            /// recievedMessage is the 74-character key kept in listMessage.
            /// </summary>
            public string sid;
            public int posCh;
            public int posCmd;
            public string recievedMessage;
        }
    }
}
