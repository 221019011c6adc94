/*
 * Builds and shows a table of the units found by a scan, with each unit's best route to the base
 * unit and a link-quality verdict. A start click checks the toolbar settings and hands off to a
 * worker thread. That thread can read or rewrite the base UID and channel through sendOpeFunction,
 * which waits for receiveFunctionOpe to flag a reply. The one-second timer then probes UIDs in the
 * chosen range one at a time over several passes. Each received packet goes through
 * receiveFunction, which records nodes in dict and link RSSI in rssiArray, then has
 * calcRouteAndDisplay rebuild every row for panelScan_Paint. When the timer stops,
 * endDelayFunction waits before endFunction unlocks the controls; the small Invoke helpers marshal
 * UI changes made from worker threads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using ZedGraph;
using System.Diagnostics;

namespace NodeMonitor
{
    //*************************************
    /// <summary>
    /// ユニットスキャンページ
    /// </summary>

    public partial class TabUnitScan : UserControl
    {
        /// <summary>
        /// Sentinel for the "変更しないkeyboard" choice: when the channel or base UID text does not
        /// parse as an integer, btnUnitScanStart_Click stores this value, and changeChAndUidThread
        /// skips the matching configuration request when it sees it.
        /// </summary>
        int NOT_CHANGE = 999;
        /// <summary>
        /// DateTime ticks are 100 ns each, so 3000 * 10000 ticks is a 3 second limit on how long
        /// sendOpeFunction polls for a reply.
        /// </summary>
        const int TIMEOUT_OPE = 3000 * 10000;

        /// <summary>
        /// Copied from MainForm.IS_OMRON once, in the constructor. When false, the extra-pass check
        /// box is hidden. When true, the scan channel controls are hidden and changeChAndUidThread
        /// only reads the base UID.
        /// </summary>
        bool isOmron;

        //アプリクラスのポインタ
        MainForm owner;
        //オプションデータ
        OptionClass option;

        /// <summary>
        /// Top-left of the first data row. The header row is drawn one cellHeight above it, at Y =
        /// 2.
        /// </summary>
        Point posiStart = new Point(20, 22);
        const int cellHeight = 20;
        /// <summary>
        /// Column widths: indices 0–5 are the fixed columns and index 6 is the width of every route
        /// column. cellWidthAll is the sum of 0–5 only, 416 px, and is where the route columns
        /// start.
        /// </summary>
        int[] cellWidth = new int[7];
        int cellWidthAll = 0;
        int adjH = 4;
        int adjW = 7;

        /// <summary>
        /// Best RSSI seen on the link [from, to], indexed by UID. 256 means no link is known, -1
        /// means the link was seen without a usable value, and other entries are 0–254. getNextNode
        /// treats any non-256 entry as a link.
        /// </summary>
        public int[,] rssiArray = new int[256, 256];
        /// <summary>
        /// The arrays below are indexed by display row, not by UID. Row i holds the i-th smallest
        /// UID in dict, and they are rebuilt on each calcRouteAndDisplay.
        /// </summary>
        int[] intUid = new int[256];
        string[] strUid = new string[256];
        string[] strUnitType = new string[256];
        string[] strIsRouter = new string[256];
        string[] strInterval = new string[256];
        string[] strJudge = new string[256];
        /// <summary>
        /// intRoute[row, col] and intRssi[row, col] hold the chosen route reversed, so the base is
        /// in column 0 and the unit itself in the last used column. 256 marks an unused cell, and
        /// paint and save stop at the first one.
        /// </summary>
        int[,] intRoute = new int[256, 256];
        int[,] intRssi = new int[256, 256];
        string[] strMultiRoute = new string[256];

        /// <summary>
        /// Minimum RSSI a route's weakest link must reach for an "OK" verdict. The combo box maps
        /// index 0/1/2 to 20/30/40; 30 matches the default index 1.
        /// </summary>
        int scanThresholdValue = 30;

        //自動スキャン用

        SortedDictionary<int, ScanNodeClass> dict;
        /// <summary>
        /// UIDs judged "OK" during the current scan. The timer skips them when picking the next UID
        /// to probe, and the list is only emptied when a new scan starts.
        /// </summary>
        List<int> listReceivedUid;
        /// <summary>
        /// Row count, equal to dict.Count at the last recalculation. Paint, save and the panel size
        /// all depend on it.
        /// </summary>
        int numberOfUnit = 0;

        /// <summary>
        /// Scan settings and progress. scanBeginUid..scanEndUid is inclusive; scanUidCounter is the
        /// next UID the timer may probe, loopCounter counts finished passes, and timeUpCounter
        /// counts one-second ticks toward the next probe.
        /// </summary>
        int scanCh;
        int baseUid = 0;
        int scanBeginUid = 0;
        int scanEndUid = 0;
        int timeUpCounter = 0;
        int scanUidCounter = 0;
        int loopCounter = 0;

        //***** 2012.08.09 運輸物流ニーズ向け改良 *****
        int lastSelectedIndexBaseUid;
        /// <summary>
        /// This and lastSelectedIndexBaseUid hold the last confirmed combo index, so the
        /// SelectedIndexChanged handlers can restore it when the user cancels the confirmation
        /// prompt.
        /// </summary>
        int lastSelectedIndexScanCh;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="o">親クラス MainForm のポインタ</param>
        /// <param name="op">オプションクラスのポインタ</param>
        public TabUnitScan(MainForm o, OptionClass op)
        {
            // Must run first: every control used below is created inside InitializeComponent.
            InitializeComponent();
            owner = o;
            option = op;

            isOmron = MainForm.IS_OMRON;
            if (!isOmron)
            {
                this.checkExtraLoop.Checked = false;
                this.checkExtraLoop.Visible = false;
            }

            // Restores the saved scan cycle. If the saved tag matches none of the three, no item
            // is checked and the timer falls back to 3 ticks per probe.
            menuItem1sec.Checked = option.scanTimeTag.Equals("1sec");
            menuItem2sec.Checked = option.scanTimeTag.Equals("2sec");
            menuItem3sec.Checked = option.scanTimeTag.Equals("3sec");

            // Setting Text raises TextChanged, which colours an invalid saved value red and writes
            // the same text back to option.
            comboScanBeginID.Text = option.scanBeginUid;
            comboScanEndID.Text = option.scanEndUid;

            // Index 0 is the "変更しない" entry. Because it is not a number, it becomes NOT_CHANGE at
            // scan start. The UID items follow, so the UID equals SelectedIndex - 1 here, while in
            // the range combos the item index equals the UID.
            comboBaseUID.Items.Add("変更しない");
            comboBaseUID.SelectedIndex = 0;
            lastSelectedIndexBaseUid = 0;
            // Adds 255 entries, UIDs 0–254, matching the range accepted by isOk0_254Value.
            for (int i = 0; i < 255; i++)
            {
                comboBaseUID.Items.Add(i.ToString());
                comboScanBeginID.Items.Add(i.ToString());
                comboScanEndID.Items.Add(i.ToString());
            }

            comboScanCh.Items.Add("変更しない");
            comboScanCh.SelectedIndex = 0;
            lastSelectedIndexScanCh = 0;
            // Offers channels 25–60 and 64–75, the same ranges isOkScanChValue accepts.
            for (int i = 25; i < 61; i++)
            {
                comboScanCh.Items.Add(i.ToString());
            }
            for (int i = 64; i < 76; i++)
            {
                comboScanCh.Items.Add(i.ToString());
            }

            cellWidth[0] = 30; //左印
            cellWidth[1] = 125; //UID
            cellWidth[2] = 75; //Unitタイプ
            cellWidth[3] = 70; //ルータ機能
            cellWidth[4] = 76; //周期送信
            cellWidth[5] = 40; //微少発生及び接続疎判定
            cellWidth[6] = 30; //ルートスペース
            cellWidthAll = cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + cellWidth[4] + cellWidth[5];

            // Starts every link as unknown (256) so getNextNode finds no neighbours before the
            // first packet.
            clearRssiArray();

            // dict and listReceivedUid must exist before SelectedIndex is set below, because that
            // raises comboThresholdValue_SelectedIndexChanged, which runs calcRouteAndDisplay over
            // dict.
            dict = new SortedDictionary<int, ScanNodeClass>();
            listReceivedUid = new List<int>();

            // Save stays disabled until endFunction finishes a scan that produced at least one
            // row.
            menuItemSave.Enabled = false;

            if (isOmron)
            {
                toolStripSeparatorScanCh.Visible = false;
                toolStripLabelScanCh.Visible = false;
                comboScanCh.Visible = false;
            }

            // Index 1 is the 30 threshold. Setting it also triggers a recalculation through the
            // change handler.
            comboThresholdValue.SelectedIndex = 1;

            // Base UID defaults to 0 until a scan sets or reads it. receiveFunction drops packets
            // from this UID, and getListToBaseOnly treats it as the route goal.
            baseUid = 0;
        }

        /// <summary>
        /// タイトルバー表示
        /// </summary>
        /// <param name="strConnect">タイトルバー表示文字列</param>
        public void setConnectString(string strConnect)
        {
            // Shows the connection state text in the toolbar label.
            toolStripLabelConnect.Text = strConnect;
        }

        /// <summary>
        /// Opeコード受信時の処理
        /// </summary>
        /// <param name="str">受信文字列</param>
        public void receiveFunctionOpe(string str)
        {
            // Only reply lines of length 39 or 50 are parsed. A missing tag or a bad hex pair
            // makes Substring or Convert throw, the empty catch swallows it, and isReceivedOpe
            // stays unchanged.
            try
            {
                if (str.Length == 39 || str.Length == 50)
                {
                    // Reply code is the two characters 6 past the start of "OPE:". The config id
                    // and its value are the two-character pairs 6 and 8 past the start of "MSG:".
                    string strCode = str.Substring(str.IndexOf("OPE:") + 6, 2);
                    string strMsg = str.Substring(str.IndexOf("MSG:") + 8, 2); // 相手4byte目のUID
                    string strMsgD = str.Substring(str.IndexOf("MSG:") + 6, 2); // コンフィグID
                    // A reply with code "10" or "12" sets isReceivedOpe, which ends the polling
                    // loop in sendOpeFunction. For code "10" with config id "00", the value is
                    // stored as the base UID, e.g. "1F" gives baseUid = 31.
                    if (strCode.Equals("10"))
                    {
                        if (strMsgD.Equals("00")) // 0xD000, ベースUIDの取得に対する応答か
                        {
                            baseUid = Convert.ToInt32(strMsg, 16);
                        }
                        isReceivedOpe = true;
                    }
                    else if (strCode.Equals("12"))
                    {
                        isReceivedOpe = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// コード受信時の処理
        /// </summary>
        /// <param name="str">受信文字列</param>
        public void receiveFunction(string str, DateTime thisTime)
        {
            // Only packets of length 102 or 113 are parsed; the others are ignored without an
            // error.
            if (str.Length != 102 && str.Length != 113) return;

            string[] strRT = new string[5];
            string[] strRSSI = new string[5];

            // Reads five route UIDs followed by five RSSI values, each a two-character hex pair,
            // at fixed offsets after "RT:" (5 + 2·slot for routes, 15 + 2·slot for RSSI). "FF"
            // marks an empty slot.
            strRT[0] = str.Substring(str.IndexOf("RT:", 0) + 5, 2);
            strRT[1] = str.Substring(str.IndexOf("RT:", 0) + 7, 2);
            strRT[2] = str.Substring(str.IndexOf("RT:", 0) + 9, 2);
            strRT[3] = str.Substring(str.IndexOf("RT:", 0) + 11, 2);
            strRT[4] = str.Substring(str.IndexOf("RT:", 0) + 13, 2);
            strRSSI[0] = str.Substring(str.IndexOf("RT:", 0) + 15, 2);
            strRSSI[1] = str.Substring(str.IndexOf("RT:", 0) + 17, 2);
            strRSSI[2] = str.Substring(str.IndexOf("RT:", 0) + 19, 2);
            strRSSI[3] = str.Substring(str.IndexOf("RT:", 0) + 21, 2);
            strRSSI[4] = str.Substring(str.IndexOf("RT:", 0) + 23, 2);

            // 遅延ルートをつめるために返してあげる
            if (strRSSI[2].Equals("A5"))
            {
                // When RSSI slot 2 is "A5" and route slot 4 is used, RSSI slots 0–1 move to 2–3
                // and slots 0–1 become "FF". For example [10, 20, A5, x] becomes [FF, FF, 10, 20].
                // If only slot 3 is used, the shift is by one slot instead.
                if (!strRT[4].Equals("FF"))
                {
                    strRSSI[3] = strRSSI[1];
                    strRSSI[2] = strRSSI[0];
                    strRSSI[1] = "FF";
                    strRSSI[0] = "FF";
                }
                else if (!strRT[3].Equals("FF"))
                {
                    strRSSI[2] = strRSSI[1];
                    strRSSI[1] = strRSSI[0];
                    strRSSI[0] = "FF";
                }
            }
            else if (strRSSI[3].Equals("A5") && !strRT[4].Equals("FF"))
            {
                // RSSI slot 3 is "A5" with route slot 4 used: slots 0–2 move up one and slot 0
                // becomes "FF". Slot 4's RSSI is never touched by these shifts.
                strRSSI[3] = strRSSI[2];
                strRSSI[2] = strRSSI[1];
                strRSSI[1] = strRSSI[0];
                strRSSI[0] = "FF";
            }

            // Takes the 26-character message body after "MSG:". Unit type is body characters 2–3,
            // the data tag 4–5, and the interval code the last character (index 25). SID, RID and
            // IDX are the hex pairs 6 characters past their tags.
            string msg = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
            string strSid = str.Substring(str.IndexOf("SID:", 0) + 6, 2);
            int sidInt = Convert.ToInt32(strSid, 16);
            string strRid = str.Substring(str.IndexOf("RID:", 0) + 6, 2);
            int ridInt = Convert.ToInt32(strRid, 16);
            string strUnitType = msg.Substring(2, 2);
            string strIdx = str.Substring(str.IndexOf("IDX:", 0) + 6, 2);
            int idx = Convert.ToInt32(strIdx, 16);
            string strDataTag = msg.Substring(4, 2);
            string strIntervalString = msg.Substring(25, 1);

            // Packets sent to themselves, or sent by the base UID, are dropped before any node is
            // recorded.
            if (sidInt == ridInt) return;
            if (sidInt == baseUid) return;//base機以外の相手なら受ける
            if (strUnitType.Equals("DF")) return;//fromUIDのユニット種別がDFであればパケット破棄

            // For unit type "0D", only packets whose data tag is "00" are used.
            if (strUnitType.Equals("0D") && !strDataTag.Equals("00")) return;

            int hopUid;
            // Each non-empty route slot (not 255) becomes a node in dict on first sight. Its role
            // is then set: the sender gets type, time and interval, the receiver gets type "DF",
            // and any other hop is marked as a router.
            for (int i = 0; i < 5; i++)
            {
                hopUid = Convert.ToInt32(strRT[i], 16);
                if (hopUid != 255)
                {
                    //辞書を更新
                    if (!dict.ContainsKey(hopUid))
                    {
                        ScanNodeClass node = new ScanNodeClass(hopUid);
                        dict.Add(hopUid, node);
                    }

                    //辞書のプロパティを更新
                    if (hopUid == sidInt)
                    {
                        dict[hopUid].setUnitType(strUnitType);
                        // Receive time is not updated for data tag "DF" packets.
                        if (!strDataTag.Equals("DF")) dict[hopUid].setReceiveTime(thisTime, idx);
                        if (strUnitType.Equals("20") || strUnitType.Equals("21"))
                        {
                            // For unit types "20" and "21", an "F1" packet carries the interval
                            // code. Until one arrives, every other packet from that unit sends it
                            // a fixed request built from the unit type, so the request repeats
                            // until an interval is stored.
                            if (strDataTag.Equals("F1"))
                            {
                                dict[hopUid].setIntervalString(strIntervalString);
                            }
                            else if (dict[hopUid].getIntervalString().Equals(""))
                            {
                                string dataTag = strUnitType + "F101000000000000001100";
                                if (strUnitType.Equals("21")) dataTag = strUnitType + "F100000100000000001100";
                                owner.sendCommand("0x" + strSid, "0x" + dataTag);
                            }
                        }
                        if (strUnitType.Equals("EF"))
                        {
                            dict[hopUid].setIsRouter();
                        }
                    }
                    else if (hopUid == ridInt)
                    {
                        // The receiving UID is stamped with type "DF" each time it appears as RID
                        // in a packet it did not send.
                        dict[hopUid].setUnitType("DF");
                    }
                    else
                    {
                        dict[hopUid].setIsRouter();
                    }

                    //rssiを格納
                    if (i > 0)
                    {

                        // prevHopUid is the previous hop and linkRssi is the RSSI stored in the previous
                        // slot. Together they describe the link hopUid -> prevHopUid.
                        int prevHopUid = Convert.ToInt32(strRT[i - 1], 16);
                        int linkRssi = Convert.ToInt32(strRSSI[i - 1], 16);

                        // An "FF" RSSI becomes -1, meaning the link exists but has no value. The
                        // link is skipped when the previous slot is empty (255) or the value is
                        // 245.
                        if (linkRssi == 255) linkRssi = -1;
                        if (prevHopUid < 255 && linkRssi != 245)
                        {
                            // Keeps the best value per link. An unknown link (256) takes anything,
                            // including -1; otherwise only a larger real value replaces it. For
                            // example -1 then 18 then 12 leaves 18, and a later -1 never
                            // overwrites 18.
                            if (rssiArray[hopUid, prevHopUid] >= 255)
                            {
                                rssiArray[hopUid, prevHopUid] = linkRssi;
                            }
                            else if (linkRssi != -1 && rssiArray[hopUid, prevHopUid] < linkRssi)
                            {
                                rssiArray[hopUid, prevHopUid] = linkRssi;
                            }
                        }
                    }
                }
            }

            // Each accepted packet rebuilds every row from dict and rssiArray, not just the rows
            // this packet touched.
            calcRouteAndDisplay();
        }

        /// <summary>
        /// 算出したルート等を初期化する
        /// </summary>
        public void clearRouteArray()
        {
            // 256 is outside 0–255, so it works as the "no UID / no route cell" marker that paint
            // and save stop on. strUid is not cleared here and is overwritten per row instead.
            for (int i = 0; i < 256; i++)
            {
                intUid[i] = 256;
                strUnitType[i] = "";
                strIsRouter[i] = "";
                strInterval[i] = "";
                strJudge[i] = "";
                strMultiRoute[i] = "";

                for (int j = 0; j < 256; j++)
                {
                    intRoute[i, j] = 256;
                    intRssi[i, j] = 256;
                }
            }
        }

        /// <summary>
        /// rssiArrayを初期化する
        /// </summary>
        public void clearRssiArray()
        {
            // Resets every link to 256 (unknown). Called at construction and at each scan start,
            // so links never carry over between scans.
            for (int i = 0; i < 256; i++)
            {
                for (int j = 0; j < 256; j++)
                {
                    rssiArray[i, j] = 256;
                }
            }
        }

        /// <summary>
        /// Node-idの次につながるIDを抜き出す
        /// </summary>
        /// <param name="id">対象のNode</param>
        /// <returns>次のノードのリスト</returns>
        private List<int> getNextNode(int id)
        {
            // Neighbours are the UIDs j with a known link id → j. Stored values are -1..254 or
            // 256, so the test only excludes 256. The list comes out in ascending UID order.
            List<int> route = new List<int>();
            for (int j = 0; j < 256; j++)
            {
                if (-1 <= rssiArray[id, j] && rssiArray[id, j] < 256)
                {
                    route.Add(j);
                }
            }
            return route;
        }

        /// <summary>
        /// 到達ルートを算出する
        /// </summary>
        /// <param name="inArray">算出元の値</param>
        /// <returns>次の候補の配列</returns>
        private List<List<int>> searchNode(List<List<int>> inArray)
        {
            // One breadth step. Each path is extended by every neighbour of its last node that is
            // not already on it. A path whose last node has no neighbours is kept as is, and a
            // path whose neighbours are all on it is dropped. For example [[5]] with 5→{3,7}
            // becomes [[5,3],[5,7]]; if 3's only neighbour is 5, [5,3] disappears on the next
            // step.
            List<List<int>> result = new List<List<int>>();

            foreach (List<int> elm in inArray)
            {
                //次につながる端末のIDを取得
                if (getNextNode(elm.Last()).Count > 0)
                {
                    foreach (int val in getNextNode(elm.Last()))
                    {
                        List<int> temp = new List<int>(elm);
                        if (!temp.Contains(val))
                        {
                            temp.Add(val);
                            result.Add(temp);
                        }
                    }
                }
                else
                {
                    result.Add(elm);
                }
            }
            return result;
        }

        /// <summary>
        /// 到達ルートを算出する(2012.08.09 運輸物流ニーズ向け改良)
        /// </summary>
        /// <param name="inArray">算出元の値</param>
        /// <returns>次の候補の配列</returns>
        private List<List<int>> searchNodeRetry(List<List<int>> inArray)
        {
            // Same breadth step as searchNode, except a neighbour already on the path keeps the
            // path unchanged instead of dropping it. Paths therefore never vanish, but one path
            // can appear several times. For example [5,3] with 3→{5} stays [5,3].
            List<List<int>> result = new List<List<int>>();

            foreach (List<int> elm in inArray)
            {
                //次につながる端末のIDを取得
                if (getNextNode(elm.Last()).Count > 0)
                {
                    foreach (int val in getNextNode(elm.Last()))
                    {
                        List<int> temp = new List<int>(elm);
                        if (temp.Contains(val))
                        {
                            result.Add(temp);
                        }
                        else
                        {
                            temp.Add(val);
                            result.Add(temp);
                        }
                    }
                }
                else
                {
                    result.Add(elm);
                }
            }
            return result;
        }

        /// <summary>
        /// ルートリストから最終ノードがベース機のルートだけ抜き出す
        /// </summary>
        /// <param name="routeList">ルートリスト</param>
        /// <returns>ベース機をゴールにしたルートリストの配列</returns>
        private List<List<int>> getListToBaseOnly(List<List<int>> routeList)
        {
            // Keeps only the paths whose last node is the current baseUid, in their original
            // order. An empty input gives an empty list.
            int baseId = baseUid;

            List<List<int>> result = new List<List<int>>();
            if (routeList.Count > 0)
            {
                for (int i = 0; i < routeList.Count; i++)
                {
                    if (routeList[i].Last() == baseId)
                    {
                        result.Add(routeList[i]);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// すべてルートの配列の中で一番良いルートを取得する
        /// </summary>
        /// <param name="routeList">ルートの配列</param>
        /// <returns>もっとも良いルートのインデックス</returns>
        private int getBestRouteIndex(List<List<int>> routeList)
        {
            // Scores each route by its weakest link, taking the minimum rssiArray value along it
            // (256 for a one-node route), and returns the index with the highest score. Ties keep
            // the earlier route, and -1 links rank below any measured link. For example, minima
            // [25, 32, 32] give index 1. With zero or one route the result is 0, so callers must
            // pass a non-empty list.
            int bestRouteIndex = 0;
            if (routeList.Count > 1)
            {
                int[] lowestRssi = new int[routeList.Count];

                for (int i = 0; i < routeList.Count; i++)
                {
                    //配列i番目のルートの最小RSSIを取得
                    lowestRssi[i] = 256;
                    for (int j = 1; j < routeList[i].Count; j++)
                    {
                        if (lowestRssi[i] > rssiArray[routeList[i][j - 1], routeList[i][j]])
                        {
                            lowestRssi[i] = rssiArray[routeList[i][j - 1], routeList[i][j]];
                        }
                    }
                }

                int bestLowestRssi = lowestRssi[0];
                for (int i = 1; i < routeList.Count; i++)
                {
                    if (bestLowestRssi < lowestRssi[i])
                    {
                        bestLowestRssi = lowestRssi[i];
                        bestRouteIndex = i;
                    }
                }
            }
            return bestRouteIndex;
        }

        /// <summary>
        /// debugボタンイベント
        /// </summary>
        private void btnDebug_Click(object sender, EventArgs e)
        {
            // Debug variant of calcRouteAndDisplay. It always runs 20 search steps, uses no base
            // filter and no retry, labels routers "ON"/"--", leaves interval and multi-route
            // empty, and sizes the panel for ten route columns.
            clearRouteArray();
            SortedDictionary<int, ScanNodeClass>.KeyCollection keyColl = dict.Keys;

            numberOfUnit = keyColl.Count;

            for (int i = 0; i < numberOfUnit; i++)
            {
                intUid[i] = keyColl.ElementAt(i);
                strUid[i] = intUid[i].ToString();
                strUnitType[i] = dict[intUid[i]].getUnitTypeString();
                if (dict[intUid[i]].getIsRouter())
                {
                    strIsRouter[i] = "ON";
                }
                else
                {
                    strIsRouter[i] = "--";
                }

                List<List<int>> routes = new List<List<int>>();
                List<int> temp = new List<int>();
                temp.Add(intUid[i]);
                routes.Add(temp);

                //まずは20経路をすべて調べる
                for (int j = 0; j < 20; j++)
                {
                    routes = searchNode(routes);
                }

                if (routes.Count() > 0)
                {
                    int bestRouteIndex = getBestRouteIndex(routes);
                    int lowestRssi = 256;
                    for (int j = 1; j < routes[bestRouteIndex].Count; j++)
                    {
                        if (lowestRssi > rssiArray[routes[bestRouteIndex][j - 1], routes[bestRouteIndex][j]])
                        {
                            lowestRssi = rssiArray[routes[bestRouteIndex][j - 1], routes[bestRouteIndex][j]];
                        }
                    }

                    // Verdict compares the best route's weakest link, including -1, with the
                    // threshold.
                    if (lowestRssi >= scanThresholdValue)
                    {
                        strJudge[i] = "OK";
                    }
                    else
                    {
                        strJudge[i] = "NG";
                    }

                    int k = routes[bestRouteIndex].Count;
                    for (int j = 0; j < routes[bestRouteIndex].Count; j++)
                    {
                        k--;
                        intRoute[i, k] = routes[bestRouteIndex][j];
                        if (j > 0)
                        {
                            intRssi[i, k] = rssiArray[routes[bestRouteIndex][j - 1], routes[bestRouteIndex][j]];
                        }
                    }
                }
            }

            panelScan.Size = new Size((cellWidthAll + (cellWidth[6] * 10)) + 70, cellHeight * numberOfUnit + 55);
            panelScan.Refresh();
        }

        // 異常系はこわいので最長の段数を減らすことを考慮する
        const int loopLimit = 19;

        //ルート解析を行い画面表示をする
        private void calcRouteAndDisplay()
        {
            // Called from receiveFunction, endFunction and the threshold combo, possibly off the
            // UI thread, so repainting goes through ControlRefresh and PanelToolVisible.
            clearRouteArray();
            SortedDictionary<int, ScanNodeClass>.KeyCollection keyColl = dict.Keys;

            numberOfUnit = keyColl.Count;

            for (int i = 0; i < numberOfUnit; i++)
            {
                // KeyCollection is sorted, so ElementAt(i) gives the i-th smallest UID as row i.
                intUid[i] = keyColl.ElementAt(i);
                strUid[i] = intUid[i].ToString();
                strUnitType[i] = dict[intUid[i]].getUnitTypeString();
                if (dict[intUid[i]].getIsRouter())
                {
                    strIsRouter[i] = "検出";
                }
                else
                {
                    strIsRouter[i] = "-";
                }
                strInterval[i] = dict[intUid[i]].getInterval();

                // Search starts from a single-node path holding the unit's own UID.
                List<List<int>> forScanRoute = new List<List<int>>();
                List<int> temp = new List<int>();
                temp.Add(intUid[i]);
                forScanRoute.Add(temp);

                //まずはloopLimit経路をすべて調べる
                int searchDepth = (numberOfUnit + 1);
                if (searchDepth > loopLimit) // 異常系はこわいので次の若い数字に丸める 
                {
                    searchDepth = loopLimit;
                }
                for (int k = 0; k < searchDepth; k++) 
                {
                    forScanRoute = searchNode(forScanRoute);
                }

                //終端に見つからなかったら、一つぜんのキーノードに再検索する(2012.08.09 運輸物流ニーズ向け改良)
                if (forScanRoute.Count() == 0)
                {
                    forScanRoute.Add(temp);
                    for (int k = 0; k < searchDepth; k++)
                    {
                        forScanRoute = searchNodeRetry(forScanRoute);
                    }
                }

                //調査した結果、該当するルートがある場合はルート解析する
                if (forScanRoute.Count() > 0)
                {
                    // "Multi-route" means the search ended with more than one path. That count
                    // includes dead-end paths that never reach the base, and duplicates produced
                    // by the retry.
                    if (forScanRoute.Count() > 1)
                    {
                        strMultiRoute[i] = "検出";
                    }
                    else
                    {
                        strMultiRoute[i] = "-";
                    }

                    List<List<int>> forCalcRoute;
                    // Paths ending at the base are preferred. If none reach it, the best of all
                    // paths is still shown, but the verdict below will be "NG".
                    List<List<int>> tmpList = getListToBaseOnly(forScanRoute);
                    if (tmpList.Count() > 0)
                    {
                        forCalcRoute = tmpList;
                    }
                    else
                    {
                        forCalcRoute = forScanRoute;
                    }

                    int bestRouteIndex = getBestRouteIndex(forCalcRoute);
                    // Two minima over the best route's links: lowestRssi includes -1 (unknown)
                    // links, while lowestRssiValue only considers links with a measured value of 0
                    // or more. Both start at 256.
                    int lowestRssiValue = 256;
                    int lowestRssi = 256;
                    for (int j = 1; j < forCalcRoute[bestRouteIndex].Count; j++)
                    {
                        if (lowestRssi > rssiArray[forCalcRoute[bestRouteIndex][j - 1], forCalcRoute[bestRouteIndex][j]])
                        {
                            lowestRssi = rssiArray[forCalcRoute[bestRouteIndex][j - 1], forCalcRoute[bestRouteIndex][j]];
                        }
                        if (0 <= rssiArray[forCalcRoute[bestRouteIndex][j - 1], forCalcRoute[bestRouteIndex][j]] &&
                            lowestRssiValue > rssiArray[forCalcRoute[bestRouteIndex][j - 1], forCalcRoute[bestRouteIndex][j]])
                        {
                            lowestRssiValue = rssiArray[forCalcRoute[bestRouteIndex][j - 1], forCalcRoute[bestRouteIndex][j]];
                        }
                    }

                    // Verdicts in order. The base row is "OK" when some kept path ends at the
                    // base. A base-reaching route whose weakest link is within [threshold, 254] is
                    // "OK". No base route, or a measured link below the threshold, is "NG".
                    // Anything else is "-", for example links 35 and -1 at threshold 30.
                    if (intUid[i] == baseUid && tmpList.Count() > 0)
                    {
                        strJudge[i] = "OK";
                    }
                    else if (tmpList.Count() > 0 && (lowestRssi >= scanThresholdValue && lowestRssi < 255))
                    {
                        strJudge[i] = "OK";

                        // An "OK" unit is added once to listReceivedUid so the timer stops probing
                        // it, unless its type reads "XX". Lowering the threshold can add UIDs
                        // here, but raising it never removes them.
                        if (!listReceivedUid.Contains(intUid[i]))
                        {
                            if (dict[intUid[i]].getUnitType() != "XX")
                            {
                                listReceivedUid.Add(intUid[i]);
                            }
                        }
                    }
                    else if (tmpList.Count() == 0 || lowestRssiValue < scanThresholdValue)
                    {
                        strJudge[i] = "NG";
                    }
                    else
                    {
                        strJudge[i] = "-";
                    }

                    // Stores the route reversed. Route [5, 3, 0] gives intRoute columns 0, 3, 5,
                    // with intRssi[.,0] = rssi[3,0] and intRssi[.,1] = rssi[5,3]. The unit's own
                    // column keeps 256 in intRssi, so it is drawn uncoloured.
                    int k = forCalcRoute[bestRouteIndex].Count;
                    for (int j = 0; j < forCalcRoute[bestRouteIndex].Count; j++)
                    {
                        k--;
                        intRoute[i, k] = forCalcRoute[bestRouteIndex][j];
                        if (j > 0)
                        {
                            intRssi[i, k] = rssiArray[forCalcRoute[bestRouteIndex][j - 1], forCalcRoute[bestRouteIndex][j]];
                        }
                    }
                }
            }

            ControlRefresh(panelScan);

            // The RSSI legend panel appears once there is at least one row. A new scan hides it
            // again.
            if (numberOfUnit > 0) PanelToolVisible(true);
        }

        //表示-----------------------
        /// <summary>
        /// Paintイベント--画面表示に必要な描画処理を行う
        /// </summary>
        private void panelScan_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until at least one row exists.
            if (numberOfUnit > 0)
            {
                int routeLength = 0;

                // routeLength becomes the longest route over all rows: for each row it finds the
                // first 256 in intRoute and keeps the maximum. A row with no route contributes 0.
                for (int i = 0; i < numberOfUnit; i++)
                {
                    for (int j = 0; j < 100; j++)
                    {
                        if (intRoute[i, j] == 256)
                        {
                            if (routeLength >= j)
                                break;
                            routeLength = j;
                            break;
                        }
                    }
                }

                // Resizes the panel to fit the table plus a 40 px margin. This is done on every
                // paint, because the route width can change between recalculations.
                ControlSize(panelScan, new Size(cellWidthAll + (cellWidth[6] * routeLength) + 40, cellHeight * numberOfUnit + 40));

                e.Graphics.FillRectangle(Brushes.White, new Rectangle(posiStart.X, posiStart.Y, cellWidthAll + (cellWidth[6] * routeLength), cellHeight * numberOfUnit));

                Font fontNumberSmall = new Font("MS UI Gothic", 8);
                for (int i = 0; i < numberOfUnit; i++)
                {
                    // The UID column and the judge column share one colour per verdict: sky blue
                    // for "OK", salmon for "NG", light grey for "-" or anything else.
                    if (strJudge[i].Equals("OK"))
                    {
                        e.Graphics.FillRectangle(Brushes.SkyBlue, new Rectangle(posiStart.X, posiStart.Y + cellHeight * i, cellWidth[0], cellHeight));
                        e.Graphics.FillRectangle(Brushes.SkyBlue, new Rectangle(posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + cellWidth[4], posiStart.Y + cellHeight * i, cellWidth[5], cellHeight));
                    }
                    else if (strJudge[i].Equals("NG"))
                    {
                        e.Graphics.FillRectangle(Brushes.Salmon, new Rectangle(posiStart.X, posiStart.Y + cellHeight * i, cellWidth[0], cellHeight));
                        e.Graphics.FillRectangle(Brushes.Salmon, new Rectangle(posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + cellWidth[4], posiStart.Y + cellHeight * i, cellWidth[5], cellHeight));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(posiStart.X, posiStart.Y + cellHeight * i, cellWidth[0], cellHeight));
                        e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + cellWidth[4], posiStart.Y + cellHeight * i, cellWidth[5], cellHeight));
                    }

                    // Route cells are coloured by link RSSI with the same scale as the panelTool
                    // legend: -1 grey, ≥30 royal blue, ≥20 deep sky blue, ≥13 yellow, ≥7 hot pink,
                    // lower orange red. The loop stops at the first 256.
                    for (int j = 0; j < routeLength; j++)
                    {
                        if (intRssi[i, j] == 256)
                            break;
                        else
                        {
                            if (intRssi[i, j] == -1)
                            {
                                e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(posiStart.X + cellWidthAll + cellWidth[6] * j, posiStart.Y + cellHeight * i, cellWidth[6], cellHeight));
                            }
                            else if (intRssi[i, j] >= 30)
                            {
                                e.Graphics.FillRectangle(Brushes.RoyalBlue, new Rectangle(posiStart.X + cellWidthAll + cellWidth[6] * j, posiStart.Y + cellHeight * i, cellWidth[6], cellHeight));
                            }
                            else if (intRssi[i, j] >= 20)
                            {
                                e.Graphics.FillRectangle(Brushes.DeepSkyBlue, new Rectangle(posiStart.X + cellWidthAll + cellWidth[6] * j, posiStart.Y + cellHeight * i, cellWidth[6], cellHeight));
                            }
                            else if (intRssi[i, j] >= 13)
                            {
                                e.Graphics.FillRectangle(Brushes.Yellow, new Rectangle(posiStart.X + cellWidthAll + cellWidth[6] * j, posiStart.Y + cellHeight * i, cellWidth[6], cellHeight));
                            }
                            else if (intRssi[i, j] >= 7)
                            {
                                e.Graphics.FillRectangle(Brushes.HotPink, new Rectangle(posiStart.X + cellWidthAll + cellWidth[6] * j, posiStart.Y + cellHeight * i, cellWidth[6], cellHeight));
                            }
                            else
                            {
                                e.Graphics.FillRectangle(Brushes.OrangeRed, new Rectangle(posiStart.X + cellWidthAll + cellWidth[6] * j, posiStart.Y + cellHeight * i, cellWidth[6], cellHeight));
                            }
                        }
                    }
                }
                fontNumberSmall.Dispose();

                Font fontNumberBig = new Font("MS UI Gothic", 10);
                e.Graphics.DrawString("UID", fontNumberBig, Brushes.Black, posiStart.X + adjW - 2, posiStart.Y - cellHeight + adjH);
                e.Graphics.DrawString("UNIT Type", fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 25, posiStart.Y - cellHeight + adjH);
                e.Graphics.DrawString("ルータ機能", fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + adjW, posiStart.Y - cellHeight + adjH);
                e.Graphics.DrawString("定期送信", fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + adjW, posiStart.Y - cellHeight + adjH);
                e.Graphics.DrawString("マルチルート", fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + adjW, posiStart.Y - cellHeight + adjH);
                e.Graphics.DrawString("判定", fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + cellWidth[4] + adjW, posiStart.Y - cellHeight + adjH);
                // The "ルート" header is centred over the route columns: half of 30 px per column,
                // minus a fixed offset for the text width.
                e.Graphics.DrawString("ルート", fontNumberBig, Brushes.Black, posiStart.X + cellWidthAll + adjW + (cellWidth[6] / 2 * routeLength) - 24, posiStart.Y - cellHeight + adjH);
                for (int i = 0; i < numberOfUnit; i++)
                {
                    // UID text is shifted by digit count (+3 px for one digit, 0 for two, -3 for
                    // three) to keep it roughly centred in the 30 px column.
                    if (intUid[i] < 10)
                    {
                        e.Graphics.DrawString(strUid[i], fontNumberBig, Brushes.Black, posiStart.X + adjW + 3, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (intUid[i] < 100)
                    {
                        e.Graphics.DrawString(strUid[i], fontNumberBig, Brushes.Black, posiStart.X + adjW, posiStart.Y + cellHeight * i + adjH);
                    }
                    else
                    {
                        e.Graphics.DrawString(strUid[i], fontNumberBig, Brushes.Black, posiStart.X + adjW - 3, posiStart.Y + cellHeight * i + adjH);
                    }
                    // Unit type labels get hand-tuned X offsets. Tests run in order, so a label
                    // only reaches a later branch if no earlier test matched it; for example "AI"
                    // is handled before the generic two-character case.
                    if (strUnitType[i].Equals("AI"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 46, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("AO"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 44, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Length == 2)
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 38, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("温湿度") || strUnitType[i].Equals("流量計"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 32, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("CO2"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 40, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("DIO"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 43, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Length == 3)
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 36, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Length == 4)
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 27, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("CompoWay/F"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 15, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("Modbus"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 30, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("リモコン温湿度"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 15, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("赤外線ノード"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 20, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("パルスピック"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 25, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("電流50/200A"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 15, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("電流"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 21, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strUnitType[i].Equals("振動センサ"))
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW + 25, posiStart.Y + cellHeight * i + adjH);
                    }
                    else
                    {
                        e.Graphics.DrawString(strUnitType[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + adjW - 3, posiStart.Y + cellHeight * i + adjH);
                    }

                    if (strIsRouter[i].Equals("検出"))
                    {
                        e.Graphics.DrawString(strIsRouter[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + adjW + 17, posiStart.Y + cellHeight * i + adjH);
                    }
                    else
                    {
                        e.Graphics.DrawString(strIsRouter[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + adjW + 26, posiStart.Y + cellHeight * i + adjH);
                    }

                    // Interval text offset depends on its length (1 or 4 characters), with a
                    // default for any other length.
                    if (strInterval[i].Length == 1)
                    {
                        e.Graphics.DrawString(strInterval[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + adjW + 23, posiStart.Y + cellHeight * i + adjH);
                    }
                    else if (strInterval[i].Length == 4)
                    {
                        e.Graphics.DrawString(strInterval[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + adjW + 13, posiStart.Y + cellHeight * i + adjH);
                    }
                    else
                    {
                        e.Graphics.DrawString(strInterval[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + adjW + 10, posiStart.Y + cellHeight * i + adjH);
                    }

                    if (strMultiRoute[i].Equals("-"))
                    {
                        e.Graphics.DrawString(strMultiRoute[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + adjW + 26, posiStart.Y + cellHeight * i + adjH);
                    }
                    else
                    {
                        e.Graphics.DrawString(strMultiRoute[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + adjW + 17, posiStart.Y + cellHeight * i + adjH);
                    }

                    if (strJudge[i].Equals("-"))
                    {
                        e.Graphics.DrawString(strJudge[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + cellWidth[4] + adjW + 8, posiStart.Y + cellHeight * i + adjH);
                    }
                    else
                    {
                        e.Graphics.DrawString(strJudge[i], fontNumberBig, Brushes.Black, posiStart.X + cellWidth[0] + cellWidth[1] + cellWidth[2] + cellWidth[3] + cellWidth[4] + adjW + 3, posiStart.Y + cellHeight * i + adjH);
                    }

                    // Route UIDs are drawn from column 0 (the base side) up to the first 256, with
                    // the same digit-count offsets as the UID column.
                    for (int j = 0; j < routeLength; j++)
                    {
                        if (intRoute[i, j] == 256)
                        {
                            break;
                        }
                        else
                        {
                            if (intRoute[i, j] < 10)
                            {
                                e.Graphics.DrawString(intRoute[i, j].ToString(), fontNumberBig, Brushes.Black, posiStart.X + cellWidthAll + (cellWidth[6] * j) + adjW + 3, posiStart.Y + cellHeight * i + adjH);
                            }
                            else if (intRoute[i, j] < 100)
                            {
                                e.Graphics.DrawString(intRoute[i, j].ToString(), fontNumberBig, Brushes.Black, posiStart.X + cellWidthAll + (cellWidth[6] * j) + adjW, posiStart.Y + cellHeight * i + adjH);
                            }
                            else
                            {
                                e.Graphics.DrawString(intRoute[i, j].ToString(), fontNumberBig, Brushes.Black, posiStart.X + cellWidthAll + (cellWidth[6] * j) + adjW - 3, posiStart.Y + cellHeight * i + adjH);
                            }
                        }
                    }
                }
                fontNumberBig.Dispose();

                Pen penThin = new Pen(Color.Black, 1);
                Pen penThickly = new Pen(Color.Black, 2);

                // Thin verticals after fixed columns 0–4 span both the header and the body. The
                // border after column 5 is drawn thick below, so it is skipped here.
                int lineX = posiStart.X;
                for (int i = 0; i < 5; i++)
                {
                    lineX += cellWidth[i];
                    e.Graphics.DrawLine(penThin, new Point(lineX, posiStart.Y - cellHeight), new Point(lineX, posiStart.Y + cellHeight * numberOfUnit));
                }
                lineX += cellWidth[5];
                // Route column separators run only through the body, leaving the header open for
                // the single "ルート" caption.
                for (int i = 0; i < routeLength; i++)
                {
                    lineX += cellWidth[6];
                    e.Graphics.DrawLine(penThin, new Point(lineX, posiStart.Y), new Point(lineX, posiStart.Y + cellHeight * numberOfUnit));
                }

                for (int i = 1; i < numberOfUnit; i++)
                {
                    e.Graphics.DrawLine(penThin, new Point(posiStart.X, posiStart.Y + cellHeight * i), new Point(posiStart.X + cellWidthAll + (cellWidth[6] * routeLength), posiStart.Y + cellHeight * i));
                }

                // Thick lines mark the boundary between fixed and route columns, the outer left
                // and right edges, the header top and bottom, and the table bottom.
                e.Graphics.DrawLine(penThickly, new Point(posiStart.X + cellWidthAll, posiStart.Y - cellHeight), new Point(posiStart.X + cellWidthAll, posiStart.Y + cellHeight * numberOfUnit));

                e.Graphics.DrawLine(penThickly, new Point(posiStart.X + 0, posiStart.Y - cellHeight), new Point(posiStart.X + 0, posiStart.Y + cellHeight * numberOfUnit));
                e.Graphics.DrawLine(penThickly, new Point(posiStart.X + cellWidthAll + (cellWidth[6] * (routeLength)), posiStart.Y - cellHeight), new Point(posiStart.X + cellWidthAll + (cellWidth[6] * (routeLength)), posiStart.Y + cellHeight * numberOfUnit));

                e.Graphics.DrawLine(penThickly, new Point(posiStart.X + 0, posiStart.Y - cellHeight), new Point(posiStart.X + cellWidthAll + (cellWidth[6] * (routeLength)), posiStart.Y - cellHeight));
                e.Graphics.DrawLine(penThickly, new Point(posiStart.X + 0, posiStart.Y), new Point(posiStart.X + cellWidthAll + (cellWidth[6] * (routeLength)), posiStart.Y));
                e.Graphics.DrawLine(penThickly, new Point(posiStart.X + 0, posiStart.Y + cellHeight * numberOfUnit), new Point(posiStart.X + cellWidthAll + (cellWidth[6] * (routeLength)), posiStart.Y + cellHeight * numberOfUnit));

                penThin.Dispose();
                penThickly.Dispose();
            }
        }

        /// <summary>
        /// スキャンサイクル設定メニュー選択時の処理
        /// </summary>
        private void menuItemCycleChange_Click(object sender, EventArgs e)
        {
            // Works like a radio group: only the clicked item, matched by its Tag, stays checked.
            // The timer reads the check marks on every tick, so a change takes effect even during
            // a scan. The tag is saved to option.
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            menuItem1sec.Checked = menu.Tag.Equals("1sec");
            menuItem2sec.Checked = menu.Tag.Equals("2sec");
            menuItem3sec.Checked = menu.Tag.Equals("3sec");

            option.scanTimeTag = menu.Tag.ToString();
        }

        private void comboScanCh_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// True only for integer text in 25–60 or 64–75, the channels offered in comboScanCh. For
        /// example "62" and "ch30" are rejected.
        /// </summary>
        private bool isOkScanChValue(string str)
        {
            int ch;
            if (int.TryParse(str, out ch))
            {
                if (25 <= ch && ch <= 60
                    || 64 <= ch && ch <= 75)
                {
                    return true;
                }
            }
            return false;
        }

        private void comboBaseUID_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Invalid text is shown in red but still written to option. The start button checks the
        /// value again before scanning.
        /// </summary>
        private void comboScanBeginID_TextChanged(object sender, EventArgs e)
        {
            ToolStripComboBox combo = (ToolStripComboBox)sender;
            if (isOk0_254Value(combo.Text))
            {
                combo.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            else
            {
                combo.ForeColor = Color.Red;
            }

            option.scanBeginUid = combo.Text;
        }

        private void comboScanEndID_TextChanged(object sender, EventArgs e)
        {
            ToolStripComboBox combo = (ToolStripComboBox)sender;
            if (isOk0_254Value(combo.Text))
            {
                combo.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            else
            {
                combo.ForeColor = Color.Red;
            }

            option.scanEndUid = combo.Text;
        }

        /// <summary>
        /// Accepts integer text from 0 to 254 inclusive; "255", "-1", "" and "abc" are rejected.
        /// </summary>
        private bool isOk0_254Value(string str)
        {
            int tmp;
            if (int.TryParse(str, out tmp))
            {
                if (0 <= tmp && tmp <= 254)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// timeのインターバルが経つごとのイベント
        /// </summary>
        private void timer1sec_Tick(object sender, EventArgs e)
        {
            // The timer ticks every 1000 ms. A probe is sent every 1, 2 or 3 ticks as chosen in
            // the menu, with 3 when no item is checked.
            int timeUpMax = 3;
            if (menuItem1sec.Checked)
            {
                timeUpMax = 1;
            }
            else if (menuItem2sec.Checked)
            {
                timeUpMax = 2;
            }

            timeUpCounter++;
            if (timeUpCounter >= timeUpMax)
            {
                timeUpCounter = 0;

                //ユニット接続の記録がないUIDを自動送信
                bool isSended = false;
                // Sends a probe to one UID per period: the next UID from scanUidCounter to
                // scanEndUid that is neither already "OK" nor the base. Passes 0–2 send one
                // message and pass 3 another; later passes send a third.
                for (int i = scanUidCounter; i <= scanEndUid; i++)
                {
                    if (!listReceivedUid.Contains(i) && i != baseUid)
                    {
                        labelCurrent.Text = "Scan ID:0x" + i.ToString("X2");

                        if (loopCounter < 3)
                        {
                            labelRepeat.Text = (loopCounter + 1).ToString() + "/3 回目";
                            owner.sendCommand("0x" + i.ToString("X2"), "0xDF0000000000000000000000");
                        }
                        else if (loopCounter == 3)
                        {
                            labelRepeat.Text = "CO2ノード検出メッセージ送信中";
                            owner.sendCommand("0x" + i.ToString("X2"), "0x20F101000000000000001100");
                        }
                        else
                        {
                            labelRepeat.Text = "CompoWay/Fノード検出メッセージ送信中";
                            owner.sendCommand("0x" + i.ToString("X2"), "0x22F100000100000000001600");
                        }

                        isSended = true;

                        // After the last UID of the range, the cursor wraps to scanBeginUid and a
                        // pass is counted. The timer stops after 3 passes, or 5 when
                        // checkExtraLoop is checked. For example, range 1..3 with nothing
                        // answering wraps after the third probe and sets loopCounter to 1.
                        scanUidCounter = i + 1;
                        if (scanUidCounter > scanEndUid)
                        {
                            scanUidCounter = scanBeginUid;
                            loopCounter++;

                            if (checkExtraLoop.Checked && loopCounter > 4 || !checkExtraLoop.Checked && loopCounter > 2)
                            {
                                timer1sec.Stop();
                            }
                        }
                        break;
                    }
                }

                // No candidate was left in the rest of this pass, so the pass is counted now. If
                // passes remain, the first candidate of the new pass is probed in this same tick,
                // so no period is idle.
                if (!isSended)
                {
                    scanUidCounter = scanBeginUid;
                    loopCounter++;

                    if (checkExtraLoop.Checked && loopCounter > 4 || !checkExtraLoop.Checked && loopCounter > 2)
                    {
                        timer1sec.Stop();
                    }
                    else
                    {
                        //ユニット接続の記録がないUIDを自動送信
                        isSended = false;
                        for (int i = scanUidCounter; i <= scanEndUid; i++)
                        {
                            if (!listReceivedUid.Contains(i) && i != baseUid)
                            {
                                labelCurrent.Text = "Scan ID:0x" + i.ToString("X2");

                                if (loopCounter < 3)
                                {
                                    labelRepeat.Text = (loopCounter + 1).ToString() + "/3 回目";
                                    owner.sendCommand("0x" + i.ToString("X2"), "0xDF0000000000000000000000");
                                }
                                else if (loopCounter == 3)
                                {
                                    labelRepeat.Text = "CO2ノード検出メッセージ送信中";
                                    owner.sendCommand("0x" + i.ToString("X2"), "0x20F101000000000000001100");
                                }
                                else
                                {
                                    labelRepeat.Text = "CompoWay/Fノード検出メッセージ送信中";
                                    owner.sendCommand("0x" + i.ToString("X2"), "0x22F100000100000000001600");
                                }

                                isSended = true;

                                scanUidCounter = i + 1;
                                if (scanUidCounter > scanEndUid)
                                {
                                    scanUidCounter = scanBeginUid;
                                    loopCounter++;

                                    if (checkExtraLoop.Checked && loopCounter > 4 || !checkExtraLoop.Checked && loopCounter > 2)
                                    {
                                        timer1sec.Stop();
                                    }
                                }
                                break;
                            }
                        }

                        // Even a fresh pass found no candidate, meaning every UID in range is "OK"
                        // or is the base, so the scan ends early.
                        if (!isSended)
                        {
                            timer1sec.Stop();
                        }
                    }
                }
            }

            // Counts "OK" UIDs in the range: receivedUidCount over all of it, receivedUidCount2
            // only those at or after the cursor, which are still ahead in this pass.
            int receivedUidCount = 0;
            int receivedUidCount2 = 0;
            for (int i = scanBeginUid; i < scanEndUid + 1; i++)
            {
                if (listReceivedUid.Contains(i))
                {
                    receivedUidCount++;
                    if (scanUidCounter <= i)
                    {
                        receivedUidCount2++;
                    }
                }
            }
            int remaing;
            if (checkExtraLoop.Checked)
            {
                // Total probes if nothing ever answers: range size × 5 passes with the extra check
                // box, otherwise × 3.
                remaing = (scanEndUid - scanBeginUid + 1) * 5;
            }
            else
            {
                remaing = (scanEndUid - scanBeginUid + 1) * 3;
            }
            int remainingPathMax = checkExtraLoop.Checked ? 4 : 2;
            // Probes still expected: unanswered UIDs × passes left after this one, plus unanswered
            // UIDs still ahead in this pass. For example, range 0..9, 2 answered (both ahead),
            // cursor 4, pass 0: 8×2 + (6 - 2) = 20, so progress is 30 - 20 = 10.
            int remainingPath = (scanEndUid - scanBeginUid + 1 - receivedUidCount) * (remainingPathMax - loopCounter) + (scanEndUid - scanUidCounter + 1 - receivedUidCount2);
            int progressBarValue = remaing - remainingPath;

            // Clamped so the assignment below stays within 0..Maximum, which ProgressBar.Value
            // requires. Maximum is set first for the same reason.
            if (progressBarValue < 0) progressBarValue = 0;
            if (progressBarValue > remaing) progressBarValue = remaing;

            progressBar.Maximum = remaing;
            progressBar.Value = progressBarValue;

            timeUpMax = 3;
            if (menuItem1sec.Checked)
            {
                timeUpMax = 1;
            }
            else if (menuItem2sec.Checked)
            {
                timeUpMax = 2;
            }

            // Remaining probes × seconds per probe; for example 20 probes at 3 ticks each show
            // "あと60sec".
            int restTime = remainingPath * timeUpMax;
            labelTime.Text = "あと" + restTime.ToString() + "sec";

            // The timer was stopped somewhere in this tick. The bar is filled, and the delayed
            // shutdown runs on its own thread so the 3 s wait does not block the UI thread.
            if (!timer1sec.Enabled)
            {
                labelTime.Text = "終了処理中...";
                progressBar.Value = remaing;

                System.Threading.Thread thread = new System.Threading.Thread(this.endDelayFunction);
                thread.Start();
            }
        }

        /// <summary>
        /// 終了時にModuleの返事を待つため、
        /// 待ったあとに終了処理を行う。
        /// </summary>
        public void endDelayFunction()
        {
            // Runs on a worker thread. The stop button is hidden first so it cannot start a second
            // shutdown during the wait. The 3 s sleep lets replies still in flight reach
            // receiveFunction before the final recalculation.
            ControlVisible(btnStop, false);
            Thread.Sleep(3000);
            endFunction();
        }

        /// <summary>
        /// スキャントレース終了時の処理
        /// </summary>
        private void endFunction()
        {
            // Reached from the stop button, endDelayFunction, or a failed configuration in
            // changeChAndUidThread. Control changes go through the Invoke helpers because the
            // caller may be a worker thread.
            timer1sec.Stop();

            owner.setUnitScanning(false);
            System.Threading.Thread.Sleep(200);
            ToolStripComboEnabled(comboBaseUID, true);
            ToolStripComboEnabled(comboScanCh, true);
            ToolStripComboEnabled(comboScanBeginID, true);
            ToolStripComboEnabled(comboScanEndID, true);
            ToolStripComboEnabled(comboThresholdValue, true);

            ControlVisible(progressBar, false);
            ControlVisible(labelTime, false);
            ControlVisible(labelCurrent, false);
            ControlVisible(labelRepeat, false);
            ControlVisible(btnStop, false);

            ControlEnabled(btnUnitScanStart, true);

            // Final recalculation so the table includes every packet received up to now.
            calcRouteAndDisplay();

            // Tab image index -1 replaces the index 3 set when the scan started.
            owner.setTabImage("ユニットスキャン", -1);

            if (numberOfUnit > 0)
            {
                ToolStripMenuItemEnabled(menuItemSave, true);
            }
        }

        /// <summary>
        /// ユニットスキャン開始ボタン押下時の処理
        /// </summary>
        private void btnUnitScanStart_Click(object sender, EventArgs e)
        {
            // Both range texts must pass isOk0_254Value before anything else is read or changed.
            if (!isOk0_254Value(comboScanBeginID.Text) || !isOk0_254Value(comboScanEndID.Text))
            {
                System.Windows.Forms.MessageBox.Show(this, "スキャン範囲の値が不正です。", "ノードモニタ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Any non-numeric text, including "変更しない", becomes NOT_CHANGE.
            int tmpCh;
            if (!int.TryParse(comboScanCh.Text, out tmpCh))
            {
                tmpCh = NOT_CHANGE;
            }

            int tmpBaseUid;
            if (!int.TryParse(comboBaseUID.Text, out tmpBaseUid))
            {
                tmpBaseUid = NOT_CHANGE;
            }

            // int.Parse cannot throw here, because both texts already passed isOk0_254Value.
            int tmpScanBeginUid = int.Parse(comboScanBeginID.Text);
            int tmpScanEndUid = int.Parse(comboScanEndID.Text);

            // Same index-to-threshold mapping as comboThresholdValue_SelectedIndexChanged: 0 → 20,
            // 2 → 40, anything else → 30.
            if (comboThresholdValue.SelectedIndex == 0)
            {
                scanThresholdValue = 20;
            }
            else if (comboThresholdValue.SelectedIndex == 2)
            {
                scanThresholdValue = 40;
            }
            else
            {
                scanThresholdValue = 30;
            }

            scanCh = tmpCh;
            baseUid = tmpBaseUid;
            scanBeginUid = tmpScanBeginUid;
            scanEndUid = tmpScanEndUid;

            // A reversed range such as 10..5 is rejected, and the scan is not started.
            if (tmpScanBeginUid > tmpScanEndUid)
            {
                System.Windows.Forms.MessageBox.Show(this, "スキャン範囲の値が不正です。", "ノードモニタ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Resets the probe cursor and pass count, and clears every result, so nothing from a
            // previous scan carries over. Refresh then repaints with zero rows.
            timeUpCounter = 0;
            scanUidCounter = scanBeginUid;
            loopCounter = 0;

            clearRouteArray();
            clearRssiArray();

            numberOfUnit = 0;
            dict.Clear();
            listReceivedUid.Clear();
            Refresh();

            menuItemSave.Enabled = false;

            ControlSize(panelScan, new Size(50, 50));
            PanelToolVisible(false);
            progressBar.Value = 0;
            // Initial bar maximum assumes 3 passes. timer1sec_Tick recomputes Maximum on every
            // tick, including the 5-pass case.
            progressBar.Maximum = (scanEndUid - scanBeginUid + 1) * 3;
            // Marquee style while the base is being configured. changeChAndUidThread switches to
            // Continuous just before the timer starts.
            ProgressBarSetStyle(ProgressBarStyle.Marquee);
            ControlVisible(progressBar, true);

            labelTime.Text = "";
            ControlVisible(labelTime, true);
            labelCurrent.Text = "";
            ControlVisible(labelCurrent, true);
            labelRepeat.Text = "";
            ControlVisible(labelRepeat, true);

            ControlVisible(btnStop, true);
            ControlEnabled(btnUnitScanStart, false);

            // Scan settings stay locked until endFunction re-enables them.
            ToolStripComboEnabled(comboBaseUID, false);
            ToolStripComboEnabled(comboScanCh, false);
            ToolStripComboEnabled(comboScanBeginID, false);
            ToolStripComboEnabled(comboScanEndID, false);
            ToolStripComboEnabled(comboThresholdValue, false);

            Thread.Sleep(100);

            owner.setTabImage("ユニットスキャン", 3);

            // Configuration runs on a worker thread because sendOpeFunction polls for up to 3 s
            // per request, while receiveFunctionOpe must be able to set the reply flag in the
            // meantime.
            System.Threading.Thread thread = new System.Threading.Thread(this.changeChAndUidThread);
            thread.Start();
        }
        /// <summary>
        /// スキャン時にch,uidを変更するスレッド関数
        /// </summary>
        private void changeChAndUidThread()
        {
            // Configuration of the base unit is only done when not in IS_OMRON mode. In that mode
            // the scan starts with the base as it is, and only a base UID left unchanged is read.
            if (!isOmron || baseUid == NOT_CHANGE)
            {
                // With NOT_CHANGE, the base UID is read instead of written, and receiveFunctionOpe
                // stores it in baseUid. On any failure the scan ends without the timer ever
                // starting.
                if (baseUid == NOT_CHANGE) // ユニットスキャンタグ押下時にベースUIDを読み込む
                {
                    if (!sendOpeFunction("0x11", "0x0001"))
                    {
                        MessageBoxShow("ベースUIDの読み込みに失敗しました。\n応答がありません。");
                        endFunction();
                        return;
                    }
                }
                else if (!sendOpeFunction("0x12", "0x00" + baseUid.ToString("X2"))) //スキャン開始時にベースUIDを変更
                {
                    MessageBoxShow("ベースUIDの変更に失敗しました。\n応答がありません。");
                    endFunction();
                    return;
                }
                // Writes the chosen channel as two hex digits after "0x02", for example 40 gives
                // "0x0228". This is skipped when the channel is NOT_CHANGE.
                if (scanCh != NOT_CHANGE && !sendOpeFunction("0x12", "0x02" + scanCh.ToString("X2"))) //スキャン開始時にスキャンCHを変更
                {
                    MessageBoxShow("スキャンCHの変更に失敗しました。\n応答がありません。");
                    endFunction();
                    return;
                }
            }

            owner.setUnitScanning(true);

            ProgressBarSetStyle(ProgressBarStyle.Continuous);
            // TimerStart marshals the start onto the control's thread, because this method runs on
            // a worker thread.
            TimerStart();
        }
        /// <summary>
        /// Reply flag shared between threads: receiveFunctionOpe sets it, and sendOpeFunction
        /// clears it and polls it.
        /// </summary>
        private bool isReceivedOpe;
        private bool sendOpeFunction(string code, string msg)
        {
            // The flag is cleared before sending, so a reply left over from an earlier request is
            // not taken as this one's answer.
            isReceivedOpe = false;
            owner.setOpeTarget(0);
            owner.sendCommandOpe(code, msg);

            // Polls every 20 ms until a reply sets the flag or TIMEOUT_OPE (3 s) passes. Any reply
            // with code "10" or "12" counts; it is not matched to this request.
            DateTime baseTime = DateTime.Now;
            while (!isReceivedOpe)
            {
                if ((DateTime.Now.Ticks - baseTime.Ticks) > TIMEOUT_OPE)
                {
                    break;
                }
                System.Threading.Thread.Sleep(20);
            }
            return isReceivedOpe;
        }


        /// <summary>
        /// スキャン停止ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stops at once: unlike a natural end, there is no 3 s wait for late replies.
            endFunction();
        }

        //messageBoxを出力(InvokeRequiredの調整用)
        private delegate void MessageBoxShowDelegate(string msg);
        /// <summary>
        /// BeginInvoke followed by EndInvoke blocks the calling thread until the UI thread has
        /// shown and closed the box. So in changeChAndUidThread, the message is dismissed before
        /// endFunction runs.
        /// </summary>
        private void MessageBoxShow(string msg)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new MessageBoxShowDelegate(MessageBoxShow), msg));
                return;
            }
            System.Windows.Forms.MessageBox.Show(this, msg, "ノードモニタ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //Controlの各プロパティ操作(InvokeRequiredの調整用)
        private delegate void ControlTextDelegate(Control ctl, string s);
        private void ControlText(Control ctl, string s)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ControlTextDelegate(ControlText), ctl, s));
                return;
            }
            ctl.Text = s;
        }
        private delegate void ControlVisibleDelegate(Control ctl, bool b);
        /// <summary>
        /// Same marshal-and-wait pattern as MessageBoxShow. These helpers let endFunction and the
        /// worker threads change controls from any thread.
        /// </summary>
        private void ControlVisible(Control ctl, bool b)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ControlVisibleDelegate(ControlVisible), ctl, b));
                return;
            }
            ctl.Visible = b;
        }
        private delegate void ControlEnabledDelegate(Control ctl, bool b);
        private void ControlEnabled(Control ctl, bool b)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ControlEnabledDelegate(ControlEnabled), ctl, b));
                return;
            }
            ctl.Enabled = b;
        }
        private delegate void ToolStripMenuItemEnabledDelegate(ToolStripMenuItem ctl, bool b);
        private void ToolStripMenuItemEnabled(ToolStripMenuItem ctl, bool b)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ToolStripMenuItemEnabledDelegate(ToolStripMenuItemEnabled), ctl, b));
                return;
            }
            ctl.Enabled = b;
        }
        private delegate void ToolStripComboEnabledDelegate(ToolStripComboBox ctl, bool b);
        private void ToolStripComboEnabled(ToolStripComboBox ctl, bool b)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ToolStripComboEnabledDelegate(ToolStripComboEnabled), ctl, b));
                return;
            }
            ctl.Enabled = b;
        }
        private delegate void ControlSizeDelegate(Control ctl, Size s);
        private void ControlSize(Control ctl, Size s)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ControlSizeDelegate(ControlSize), ctl, s));
                return;
            }
            ctl.Size = s;
        }
        private delegate void ControlRefreshDelegate(Control ctl);
        private void ControlRefresh(Control ctl)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ControlRefreshDelegate(ControlRefresh), ctl));
                return;
            }
            ctl.Refresh();
        }

        //Timerのスタート、ストップ(InvokeRequiredの調整用)
        private delegate void TimerStartDelegate();
        /// <summary>
        /// Called from changeChAndUidThread, so the timer is started on the control's thread.
        /// </summary>
        private void TimerStart()
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new TimerStartDelegate(TimerStart)));
                return;
            }
            timer1sec.Start();
        }
        private delegate void TimerStopDelegate();
        private void TimerStop()
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new TimerStopDelegate(TimerStop)));
                return;
            }
            timer1sec.Stop();
        }
        private delegate void ProgressBarSetStyleDelegate(ProgressBarStyle st);
        /// <summary>
        /// Switches the bar between Marquee (configuring) and Continuous (scanning) from whichever
        /// thread is running.
        /// </summary>
        private void ProgressBarSetStyle(ProgressBarStyle st)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new ProgressBarSetStyleDelegate(ProgressBarSetStyle), st));
                return;
            }
            progressBar.Style = st;
        }

        private delegate void PanelToolVisibleDelegate(bool b);
        /// <summary>
        /// Shows or hides the RSSI legend panel. calcRouteAndDisplay can call it off the UI thread.
        /// </summary>
        private void PanelToolVisible(bool b)
        {
            if (this.InvokeRequired)
            {
                this.EndInvoke(this.BeginInvoke(new PanelToolVisibleDelegate(PanelToolVisible), b));
                return;
            }
            panelTool.Visible = b;
        }

        //***** 2012.08.09 運輸物流ニーズ向け改良 *****
        private void menuItemSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            // The dialog opens in the user's documents folder only until a file has been saved
            // once. The flag is cleared as soon as the user confirms a file name.
            if (owner.is1stOpen)
            {
                saveDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            saveDlg.Title = "ユニットスキャンの保存";
            saveDlg.Filter = "csv file (*.csv)|*.csv";
            saveDlg.FilterIndex = 1;

            if (saveDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    owner.is1stOpen = false;
                    if (numberOfUnit > 0)
                    {
                        // Code page 932 is Shift-JIS, so the Japanese header and labels are
                        // written in that encoding.
                        StreamWriter sw = new StreamWriter(saveDlg.FileName, false, Encoding.GetEncoding(932));
                        //header
                        sw.WriteLine("UID,UNIT Type,ルータ機能,定期送信,マルチルート,判定,ルート");
                        // One line per row: the six text columns, then the route UIDs in stored
                        // order (base first, unit last) up to the first 256 cell, at most 200.
                        for (int i = 0; i < numberOfUnit; i++)
                        {
                            sw.Write(strUid[i] + "," + strUnitType[i] + "," + strIsRouter[i] + "," + strInterval[i] + "," + strMultiRoute[i] + "," + strJudge[i]);
                            for (int j = 0; j < 200; j++)
                            {
                                if (intRoute[i, j] == 256)
                                    break;

                                sw.Write("," + intRoute[i, j].ToString());
                            }
                            sw.Write("\r\n");
                        }
                        sw.Close();
                    }
                }
                catch (Exception e1)
                {
                    Debug.WriteLine(e1.Message);
                    Debug.WriteLine(e1.StackTrace);
                    MessageBoxShow("ファイルの保存に失敗しました。\n" + e1.Message);
                }
            }
        }

        private void panelTool_Paint(object sender, PaintEventArgs e)
        {
            Pen penGray = new Pen(Color.Gray, 1);
            Font fontStr = new Font("MS UI Gothic", 9);
            try
            {
                // Draws the legend for the route cell colours, with grey "不明" for -1 on the left,
                // then weak to strong from orange red to royal blue. An arrow runs from "弱" to
                // "強".
                e.Graphics.FillRectangle(Brushes.RoyalBlue, new Rectangle(160, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.DeepSkyBlue, new Rectangle(130, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.Yellow, new Rectangle(100, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.HotPink, new Rectangle(70, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.OrangeRed, new Rectangle(40, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(10, 23, 25, 15));

                penGray.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                e.Graphics.DrawLine(penGray, new Point(65, 16), new Point(160, 16));
                e.Graphics.DrawString("弱", fontStr, Brushes.Gray, new Point(45, 10));
                e.Graphics.DrawString("強", fontStr, Brushes.Gray, new Point(164, 10));
                e.Graphics.DrawString("不明", fontStr, Brushes.Gray, new Point(9, 10));
                e.Graphics.DrawString("RSSI強度", fontStr, Brushes.Gray, new Point(87, 2));
            }
            catch { }
            penGray.Dispose();
            fontStr.Dispose();
        }

        private void panelBase_Paint(object sender, PaintEventArgs e)
        {
            Pen penGray = new Pen(Color.Gray, 1);
            // Draws a separator below the start button and check box row. It is 2800 px wide so it
            // spans the panel at any width.
            e.Graphics.DrawLine(penGray, new Point(0, 62), new Point(2800, 62));
            penGray.Dispose();
        }

        private void comboThresholdValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the threshold re-judges the existing data immediately, without a new scan.
            // The constructor also triggers this handler when it selects index 1.
            if (comboThresholdValue.SelectedIndex == 0)
            {
                scanThresholdValue = 20;
            }
            else if (comboThresholdValue.SelectedIndex == 2)
            {
                scanThresholdValue = 40;
            }
            else
            {
                scanThresholdValue = 30;
            }

            calcRouteAndDisplay();
        }

        private void comboScanCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only prompts while owner.isWakeUp is set; otherwise any selection is accepted
            // silently and the last index is not updated.
            if (owner.isWakeUp)
            {
                // Choosing "変更しない" needs no confirmation, since nothing will be changed.
                if (comboScanCh.SelectedIndex == 0)
                {
                    lastSelectedIndexScanCh = comboScanCh.SelectedIndex;
                    btnUnitScanStart.Focus();
                    return;
                }

                if (comboScanCh.SelectedIndex != lastSelectedIndexScanCh)
                {
                    // Any other new channel asks for confirmation, with Cancel as the default
                    // button. On Cancel the old index is restored, which re-enters this handler;
                    // the index then equals lastSelectedIndexScanCh, so the prompt does not
                    // repeat.
                    if (System.Windows.Forms.MessageBox.Show(this, "ユニットスキャン開始時にベースのCHが変更されますが\nよろしいですか？", "ノードモニタ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) ==
                        System.Windows.Forms.DialogResult.OK)
                    {
                        lastSelectedIndexScanCh = comboScanCh.SelectedIndex;
                        btnUnitScanStart.Focus();
                    }
                    else
                    {
                        comboScanCh.SelectedIndex = lastSelectedIndexScanCh;
                        btnUnitScanStart.Focus();
                    }
                }
            }
        }

        private void comboBaseUID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same confirm-or-revert flow as comboScanCh_SelectedIndexChanged, here for the base
            // UID written at scan start.
            if (owner.isWakeUp)
            {
                if (comboBaseUID.SelectedIndex == 0)
                {
                    lastSelectedIndexBaseUid = comboBaseUID.SelectedIndex;
                    btnUnitScanStart.Focus();
                    return;
                }

                if (comboBaseUID.SelectedIndex != lastSelectedIndexBaseUid)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, "ユニットスキャン開始時にベースUIDが変更されますが\nよろしいですか？", "ノードモニタ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) ==
                        System.Windows.Forms.DialogResult.OK)
                    {
                        lastSelectedIndexBaseUid = comboBaseUID.SelectedIndex;
                        btnUnitScanStart.Focus();
                    }
                    else
                    {
                        comboBaseUID.SelectedIndex = lastSelectedIndexBaseUid;
                        btnUnitScanStart.Focus();
                    }
                }
            }
        }
    }
}
