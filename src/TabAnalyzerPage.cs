/*
 * Draws a map of radio units on pictBack. Each possible two-hex-digit unit id 0 to 255 has a
 * pre-built draggable Label, and dict holds an ANodeClass for each id seen so far. receiveFunction
 * parses fixed-length text frames, registers every hop on the route, places new units in a two-row
 * palette at the top, and, while the owner is running, records RSSI arrows and sensor readings.
 * pictBack_Paint then draws colour-banded arrows between units dragged below the palette,
 * pictArrows shows the legend, and minuteTimer ages arrows out. Label moves and repaints go
 * through BeginInvoke helpers so frames can arrive off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Drawing.Text;
using System.Linq;

namespace NodeMonitor
{
    public partial class TabAnalyzerPage : UserControl
    {
        /// <summary>
        /// Keyed by unit id. The same key indexes label[], so every key must stay within 0 to 255,
        /// and an id outside that range throws at label[id].
        /// </summary>
        private Dictionary<int, ANodeClass> dict;
        /// <summary>
        /// One label per possible id. Its Text is the id, and icon_MouseDown parses that text back
        /// to find dragKey. A label parked at x = -50 lies off the left edge and counts as not
        /// shown.
        /// </summary>
        private Label[] label = new Label[256];
        /// <summary>
        /// Legend box. It is a child of pictBack, kept at the bottom-left corner by the constructor
        /// and pictBack_SizeChanged.
        /// </summary>
        private PictureBox pictArrows = new PictureBox();
        /// <summary>
        /// Stays null until a background file is loaded. pictBack_Paint skips the background while
        /// it is null.
        /// </summary>
        private Image backImage = null;


        /// <summary>
        /// Start (S) and end (E) gradient colours. pictBack_Paint picks a pair by RSSI: 30 and up
        /// uses 5, 20 to 29 uses 4, 13 to 19 uses 3, 7 to 12 uses 2, anything lower uses 1, and the
        /// N pair is for a value of 255.
        /// </summary>
        private Color COLOR_5S = Color.LightBlue;   //High
        private Color COLOR_5E = Color.Blue;
        private Color COLOR_4S = Color.SkyBlue;     //   4
        private Color COLOR_4E = Color.DodgerBlue;
        private Color COLOR_3S = Color.LightGoldenrodYellow;
        private Color COLOR_3E = Color.Yellow;      //   3
        private Color COLOR_2S = Color.LightPink;
        private Color COLOR_2E = Color.HotPink;     //   2
        private Color COLOR_1S = Color.Salmon;
        private Color COLOR_1E = Color.Red;         //Low
        private Color COLOR_NS = Color.LightGray;
        private Color COLOR_NE = Color.DarkGray;


        /// <summary>
        /// One tooltip is shared by every label. A right-click fills it in, and MouseLeave removes
        /// it again.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Host form. It supplies option, isRunning and is1stOpen, and it receives RSSI data, clear
        /// requests and outgoing commands.
        /// </summary>
        private MainForm owner = null;

        /// <summary>
        /// Loaded by relative path from the working directory when the control is built, so a
        /// missing file makes construction throw.
        /// </summary>
        private Image imageBase = Image.FromFile("base.png");
        private Image imageNode = Image.FromFile("node.png");
        private Image imageRouter = Image.FromFile("router.png");
        private Image imageRouterNode = Image.FromFile("routerNode.png");
        private Image imageController = Image.FromFile("controller.png");
        private Image imageSave = Image.FromFile("save.png");
        private Image imageOpen = Image.FromFile("open.png");

        /// <summary>
        /// dragX and dragY hold the mouse offset inside the label at button-down, so the label does
        /// not jump to the cursor while it is dragged.
        /// </summary>
        private int dragX;
        private int dragY;
        /// <summary>
        /// Id of the label being dragged, taken from its Text.
        /// </summary>
        private int dragKey;
        /// <summary>
        /// nodeCount and routerCount are the next free slots in the node row (y = 26) and the
        /// router row (y = 1). Slot n sits at x = n * 25, so the third router goes to x = 50.
        /// </summary>
        private int nodeCount;
        private int routerCount;
        private bool drag;
        /// <summary>
        /// Minutes counted while running, used as the clock for arrow ages. setArrow stamps arrows
        /// with it, and minuteTimer_Tick compares against it. Only minutePlayCount is reset in
        /// startFunction; this counter is not.
        /// </summary>
        private int minuteArrowCount;
        private int minutePlayCount;
        private ChangeChForm changeChView;
        /// <summary>
        /// One item per selectable channel. Tag holds the channel as an int.
        /// </summary>
        private ToolStripMenuItem[] menuCh = new ToolStripMenuItem[51];
        /// <summary>
        /// Decimal text of the last channel reported through receiveFunctionOpe. setImage copies it
        /// onto base units.
        /// </summary>
        private string strBaseCh = "";
        private OptionLinkMonitorForm optionLinkMonitorView;
        private OptionClass option = null;

        /// <summary>
        /// When set, arrows and numbers below 20 are hidden and the legend shows crosses. It is
        /// flipped only by menuItemDisplayRssi20over_Click.
        /// </summary>
        private bool isDisplayRssi20over = false;

        /// <summary>
        /// Builds the control for owner o with options op.
        /// </summary>
        public TabAnalyzerPage( MainForm o, OptionClass op )
        {
            // Must run first, because pictBack and the menus used below are created here.
            InitializeComponent();
            owner = o;
            option = op;
            optionLinkMonitorView = new OptionLinkMonitorForm(option);
            changeChView = new ChangeChForm(this);

            pictArrows.BackColor = Color.Transparent;
            pictArrows.Size = new Size(105, 105);
            // Uses pictBack's designer height, so with 503 and 105 the legend starts at y = 398.
            pictArrows.Location = new Point(0, pictBack.Height - pictArrows.Height);
            this.pictBack.Controls.Add(pictArrows);

            pictArrows.Paint += new PaintEventHandler(pictArrows_Paint);
            pictArrows.DoubleClick += new EventHandler(pictArrows_DoubleClick);
            pictArrows.MouseClick += new System.Windows.Forms.MouseEventHandler(pictArrows_MouseClick);

            menuItemLoadLayout.Image = this.imageOpen;
            menuItemSaveLayout.Image = this.imageSave;

            dict = new Dictionary<int, ANodeClass>();

            toolTip = new ToolTip();

            nodeCount = 0;
            routerCount = 0;
            drag = false;

            // Every label starts parked at x = -50, so none is visible until a frame, a layout or
            // setBaseChString places it.
            for (int i = 0; i < 256; i++)
            {
                label[i] = new Label();
                label[i].BackColor = Color.Transparent;
                LabelLocation(i, new Point(-50, 0));
                this.pictBack.Controls.Add(label[i]);
                label[i].Size = new Size(25, 25);
                label[i].TextAlign = ContentAlignment.MiddleCenter;
                label[i].Text = i.ToString();
                label[i].MouseMove += new System.Windows.Forms.MouseEventHandler(this.icon_MouseMove);
                label[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.icon_MouseDown);
                label[i].MouseUp += new System.Windows.Forms.MouseEventHandler(this.icon_MouseUp);
                label[i].MouseLeave += new System.EventHandler(this.icon_MouseLeave);
            }

            // Starts with an empty dictionary.
            this.initDict();

            // Menu checks start from the owner's stored options, not from designer defaults.
            menuItemDisplayPower.Checked = owner.option.isPowDisplay;
            menuItemDisplayPower.Checked = owner.option.isPowDisplay;
            menuItemFitBackgraound.Checked = owner.option.isFitBackground;

            minuteArrowCount = 0;

            // Channels run from 0x19 to 0x19 + 50. For example, i = 0 gives "CH 25" with Tag 25.
            for (int i = 0; i < 51; i++)
            {
                menuCh[i] = new ToolStripMenuItem("CH " + (i + 0x19).ToString());
                menuCh[i].Tag = i + 0x19;
                menuItemChangeCh.DropDownItems.Add(menuCh[i]);
                menuCh[i].Click += new System.EventHandler(this.menuItemCh_Click);
            }

            // The channel menu and its separator are hidden by the designer and shown only when
            // this option is set.
            if (option.menuItemChangeCh == true)
            {
                menuItemChangeCh.Visible = true;
                menuItemChChangeSeparator.Visible = true;
            }
        }

        /// <summary>
        /// Shows the connection text in the bottom tool strip.
        /// </summary>
        public void setConnectString( string strConnect)
        {
            toolStripLabelConnect.Text = strConnect;
        }

        /// <summary>
        /// Handles operation frames of 39 or 50 characters. Any exception from a short string or
        /// non-hex text is swallowed, so a bad frame changes nothing.
        /// </summary>
        public void receiveFunctionOpe(string str)
        {
            try
            {
                // The op code is the two characters 6 past "OPE:", and the value is the two hex
                // characters 8 past "MSG:".
                if (str.Length == 0x27 || str.Length == 50 )
                {
                    string strOpe = str.Substring(str.IndexOf("OPE:") + 6, 2);
                    string strMsg = str.Substring(str.IndexOf("MSG:") + 8, 2);

                    int newCh = Convert.ToInt32(strMsg, 16);

                    // Only op "10" acts. It clears the whole map, then stores the channel. For
                    // example, MSG "1A" gives 26, strBaseCh "26", and only the "CH 26" item
                    // checked.
                    if (strOpe.Equals("10"))
                    {
                        clearAllGraphAndLink();
                        strBaseCh = newCh.ToString();

                        for (int i = 0; i < 51; i++)
                        {
                            menuCh[i].Checked = ((int)menuCh[i].Tag == newCh);
                        }
                    }
                }
            } 
            catch
            {
            }
        }

        /// <summary>
        /// Handles route frames of exactly 102 or 113 characters. The first hop and the later hops
        /// are registered in two similar passes. Nothing here catches exceptions, so a non-hex id
        /// or a missing marker propagates to the caller.
        /// </summary>
        public void receiveFunction(string str)
        {
            string[] hubId = new string[5];
            string[] hubRssi = new string[5];

            string strMessage;
            string strSendID;
            int iSendID;
            int id;
            string strRecvID;
            int iRecvID;
            string strSens;
            string strTarget;
            string strPoint;
            string strVoltage;

            string strTemp;
            string strHu;
            string strIllum;
            string strHuman;
            string strWind;

            string strCO2;

            if (str.Length != 0x66 && str.Length != 0x71)
            {
                return;
            }

            // Five two-character hub ids start 5 characters after "RT:". If "RT:" is at p, the ids
            // are at p+5, p+7, p+9, p+11 and p+13.
            hubId[0] = str.Substring(str.IndexOf("RT:", 0) + 5, 2);
            hubId[1] = str.Substring(str.IndexOf("RT:", 0) + 7, 2);
            hubId[2] = str.Substring(str.IndexOf("RT:", 0) + 9, 2);
            hubId[3] = str.Substring(str.IndexOf("RT:", 0) + 11, 2);
            hubId[4] = str.Substring(str.IndexOf("RT:", 0) + 13, 2);

            // Five two-character RSSI values follow at p+15 through p+23, one per hub slot.
            hubRssi[0] = str.Substring(str.IndexOf("RT:", 0) + 15, 2);
            hubRssi[1] = str.Substring(str.IndexOf("RT:", 0) + 17, 2);
            hubRssi[2] = str.Substring(str.IndexOf("RT:", 0) + 19, 2);
            hubRssi[3] = str.Substring(str.IndexOf("RT:", 0) + 21, 2);
            hubRssi[4] = str.Substring(str.IndexOf("RT:", 0) + 23, 2);

            // When "A5" sits in RSSI slot 2 or 3 and later hub ids are filled, earlier RSSI values
            // shift toward higher slots and the vacated leading slots become "FF". For example,
            // with slot 2 = "A5" and hubId[4] not "FF", slots 0 and 1 move to slots 2 and 3.
            if (hubRssi[2] == "A5")
            {
                if (hubId[4] != "FF")
                {
                    hubRssi[3] = hubRssi[1];
                    hubRssi[2] = hubRssi[0];
                    hubRssi[1] = "FF";
                    hubRssi[0] = "FF";
                }
                else if (hubId[3] != "FF")
                {
                    hubRssi[2] = hubRssi[1];
                    hubRssi[1] = hubRssi[0];
                    hubRssi[0] = "FF";
                }
            }
            else if (hubRssi[3] == "A5")
            {
                if (hubId[4] != "FF")
                {
                    hubRssi[3] = hubRssi[2];
                    hubRssi[2] = hubRssi[1];
                    hubRssi[1] = hubRssi[0];
                    hubRssi[0] = "FF";
                }
            }

            // Takes 26 message characters after "MSG:", and reads the sender and receiver ids as
            // two hex characters 6 past "SID:" and "RID:".
            strMessage = str.Substring( str.IndexOf("MSG:", 0) + 4, 26);
            strSendID = str.Substring(str.IndexOf("SID:", 0) + 6, 2);
            iSendID = Convert.ToInt32(strSendID, 16);
            strRecvID = str.Substring(str.IndexOf("RID:", 0) + 6, 2);
            iRecvID = Convert.ToInt32(strRecvID, 16);

            // Message layout: sensor code at offsets 2 to 3, target at 4, point digit at 5, and
            // six voltage characters at 6 to 11.
            strSens = strMessage.Substring(0x2, 2);
            strTarget = strMessage.Substring(0x4, 1);
            // Offset 5 is read two ways: as the one-character decimal-point nibble, and as the
            // start of the three-character human and wind fields.
            strPoint = strMessage.Substring(0x5, 0x1);
            strVoltage = strMessage.Substring(0x6, 0x6);

            //温度　0x0D～0x0F
            //湿度　0x11～0x13

            strTemp = "";
            strHu = "";
            strIllum = "";

            // Human and wind readings use the same three characters.
            strHuman = strMessage.Substring(0x05, 0x03);

            strWind = strMessage.Substring(0x05, 0x03);

            strCO2 = "";

            // The sensor code picks the fields. "00" fills temperature only, "01" fills
            // temperature and humidity, "02" with target 2, A or 1 fills illuminance, "20" with
            // target and point "0" fills CO2, and "03" fills all three. "21" with target 8
            // extracts nothing.
            if (strSens == "00")
            {
                strTemp = strMessage.Substring(0x0D, 0x03);

            }
            else if (strSens == "01")
            {
                strTemp = strMessage.Substring(0x0D, 0x03);
                strHu = strMessage.Substring(0x11, 0x03);
            }
            else if (strSens == "02" && (strTarget == "2" || strTarget == "A" || strTarget == "1"))
            {
                strIllum = strMessage.Substring(0x15, 0x05);
            }
            else if (strSens == "20" && strTarget == "0" && strPoint == "0")
            {
                strCO2 = strMessage.Substring(0x12, 0x08);
            }
            else if (strSens == "21" && strTarget == "8")
            {

            }
            else if (strSens == "03")
            {
                strTemp = strMessage.Substring(0x0D, 0x03);
                strHu = strMessage.Substring(0x11, 0x03);
                strIllum = strMessage.Substring(0x15, 0x05);
            }

            // A frame whose sender equals its receiver is dropped after parsing and before any
            // unit is added.
            if (iSendID == iRecvID)
            {
                return;
            }

            // First hop. An id of 0xFF marks an empty slot and is skipped.
            id = Convert.ToInt32(hubId[0], 16);
            if (id != 0xff)
            {
                // New unit. If it is the sender, it takes the frame's sensor code and goes to the
                // router row when that code is EF or DF, and to the node row otherwise.
                if (dict.ContainsKey(id) == false)
                {
                    ANodeClass node = new ANodeClass(id);
                    dict.Add(id, node);

                    node.setIcon(label[id]);

                    if (id == iSendID)
                    {
                        node.setSens(strSens);
                        setImage(node);

                        if (strSens.Equals("EF") == true || strSens.Equals("DF") == true)
                        {
                            LabelLocation(id, new Point(routerCount * 25, 1));
                            LabelBringToFront(id);
                            routerCount++;
                        }
                        else
                        {
                            LabelLocation(id, new Point(nodeCount * 25, 26));
                            LabelBringToFront(id);
                            nodeCount++;
                        }
                    }
                    else
                    {
                        // A non-sender goes to the router row. As the receiver it becomes "DF",
                        // unless the frame's own code is DF, in which case its code is left as
                        // ANodeClass starts it. Any other non-sender is flagged as a router-node.
                        if (id == iRecvID)
                        {
                            if (strSens.Equals("DF") == false)
                            {
                                node.setSens("DF");
                            }
                        }
                        else
                        {
                            node.setIsRouterNode(true);
                        }
                        setImage(node);

                        LabelLocation(id, new Point(routerCount * 25, 1));
                        LabelBringToFront(id);
                        routerCount++;
                    }
                    // Recomputes the unit's position data after its label has moved.
                    dict[id].refreshAxis();
                }
                else
                {
                    // Known unit. Its sensor code is filled in only while it is still "XX", and a
                    // non-sender that is neither EF nor DF is flagged as a router-node.
                    if (id == iSendID && dict[id].getSens().Equals("XX") == true)
                    {
                        dict[id].setSens(strSens);
                        setImage(dict[id]);
                    }

                    if (id == iRecvID && dict[id].getSens().Equals("XX") == true && strSens.Equals("DF") == false)
                    {
                        dict[id].setSens("DF");
                        setImage(dict[id]);
                    }

                    if (id != iSendID && dict[id].getSens().Equals("EF") == false && dict[id].getSens().Equals("DF") == false)
                    {
                        dict[id].setIsRouterNode(true);
                        setImage(dict[id]);
                    }

                }
            }

            // The sender's code is overwritten on every frame, and the type is reported to the
            // owner through setRssi.
            if (dict.ContainsKey( id))
            {
                if (id == iSendID)
                {
                    dict[id].setSens(strSens);
                }
                else if (id == iRecvID && strSens.Equals("DF") == false)
                {
                    dict[id].setSens("DF");
                }

                setRssi(dict[id]);
            }

            // Hops 1 to 4 are registered as above, except that a new non-sender hop is flagged as
            // a router-node with no receiver check.
            for (int j = 1; j < 5; j++)
            {
                id = Convert.ToInt32(hubId[j], 16);
                if (id != 0xff)
                {
                    if (dict.ContainsKey(id) == false)
                    {
                        ANodeClass node = new ANodeClass(id);
                        dict.Add(id, node);

                        node.setIcon(label[id]);

                        if (id == iSendID)
                        {
                            node.setSens(strSens);
                            setImage(node);

                            if (strSens == "EF" || strSens == "DF")
                            {
                                LabelLocation(id, new Point(routerCount * 25, 1));
                                LabelBringToFront(id);
                                routerCount++;
                            }
                            else
                            {
                                LabelLocation(id, new Point(nodeCount * 25, 26));
                                LabelBringToFront(id);
                                nodeCount++;
                            }
                        }
                        else
                        {
                            node.setIsRouterNode(true);
                            setImage(node);

                            LabelLocation(id, new Point(routerCount * 25, 1));
                            LabelBringToFront(id);
                            routerCount++;
                        }
                        dict[id].refreshAxis();
                    }
                    else
                    {
                        if (id == iSendID && dict[id].getSens().Equals("XX") == true)
                        {
                            dict[id].setSens(strSens);
                            setImage(dict[id]);
                        }

                        if (id != iSendID && dict[id].getSens().Equals("EF") == false && dict[id].getSens().Equals("DF") == false)
                        {
                            dict[id].setIsRouterNode(true);
                            setImage(dict[id]);
                        }

                    }

                    // Registration happens regardless of state, but arrows, RSSI arrays and
                    // readings are recorded only while the owner is running.
                    if (owner.isRunning == true)
                    {
                        setRssi(dict[id]);

                        // The arrow runs from hop j back to hop j-1, using RSSI slot j-1. For
                        // example, with ids 05, 03, FF, FF, FF, j = 1 stores on unit 3 an arrow to
                        // 5 carrying hubRssi[0]. A value of 0xF5 is skipped.
                        int nowid = Convert.ToInt32(hubId[j - 1], 16);
                        int rssi = Convert.ToInt32(hubRssi[j - 1], 16);

                        if (nowid != 0xff && rssi != 0xf5)
                        {
                            dict[id].setArrow(nowid, rssi, minuteArrowCount);
                            owner.setRssiArray(id, nowid, rssi);
                        }

                        // Readings are stored on each listed hop from index 1 onward, using the
                        // same code conditions as the extraction above plus human ("09" or "0B")
                        // and wind ("24") with target 0.
                        if (strSens == "01")
                        {
                            dict[id].setTemp(strTemp);
                            dict[id].setHu(strHu);
                        }
                        else if (strSens == "02" && (strTarget == "2" || strTarget == "A" || strTarget == "1"))
                        {
                            dict[id].setIllum(strIllum);
                        }
                        else if (strSens == "20" && strTarget == "0" && strPoint == "0")
                        {
                            dict[id].setCo2(strCO2);
                        }
                        else if (strSens == "03")
                        {
                            dict[id].setTemp(strTemp);
                            dict[id].setHu(strHu);
                            dict[id].setIllum(strIllum);
                        }
                        else if (strSens == "09" && strTarget == "0" || strSens == "0B" && strTarget == "0")
                        {
                            dict[id].setHuman(strHuman);
                        }
                        else if (strSens == "24" && strTarget == "0")
                        {
                            dict[id].setWind(strWind);
                        }
                    }
                }
            }
            // Repaints and counts one received frame against the sender, if the sender is
            // registered.
            if (owner.isRunning == true)
            {
                PictBackRefresh();

                //受信カウント
                if (dict.ContainsKey(iSendID))
                {
                    dict[iSendID].incReceiveCount();
                }
            }
        }

        /***********************************************************
         * 初期化
         ***********************************************************/

        private void initDict()
        {
            // Empties the dictionary only. Callers reset labels and palette counters themselves.
            dict.Clear();
        }

        /***********************************************************
         * Dictionary内部用関数
         ***********************************************************/

        private int calcVal(string sVal, string sPoint, out double dVal)
        {
            // Parses sVal as a decimal number and sPoint as one hex digit. A digit of 8 or more
            // makes the value negative and subtracts 8. The result is value * 10^digit / 100000,
            // so "12345" with "2" gives 12.345 and with "A" gives -12.345. Returns -1 with dVal 0
            // on a parse error, and 0 otherwise.
            dVal = 0;
            try
            {
                double dwVal;
                int wPoint;

                dwVal = double.Parse(sVal);
                wPoint = int.Parse(sPoint, NumberStyles.HexNumber);
                if (wPoint >= 8)
                {
                    dwVal *= -1;
                    wPoint -= 8;
                }

                dVal = dwVal * (Math.Pow(10, wPoint)) / 100000;

            }
            catch
            {
                return -1;
            }

            return 0;
        }

        #region Mouse

        /// <summary>
        /// Left button starts a drag and records the grab offset and the id. Right button fills the
        /// balloon tooltip for registered ids: id 999 shows base text plus its channel when one is
        /// set, and any other id shows its sensor name and receive count.
        /// </summary>
        private void icon_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                drag = true;
                dragX = e.X;
                dragY = e.Y;

                Label label = (Label)sender;
                dragKey = int.Parse(label.Text);
                label.BringToFront();
            }
            else if (e.Button == MouseButtons.Right)
            {
                int IntKey;

                Label label = (Label)sender;

                if (int.TryParse(label.Text, out IntKey) && dict.ContainsKey(IntKey) == true && IntKey >= 0)
                {
                    string str = "";
                    toolTip.InitialDelay = 0;
                    toolTip.ReshowDelay = 100;
                    toolTip.AutoPopDelay = 20000;
                    toolTip.IsBalloon = true;
                    if (IntKey == 999)
                    {
                        if (dict[IntKey].getCh().Equals(""))
                        {
                            str = "ベース";
                        }
                        else
                        {
                            str = "ベース" + "\r\n" + "CH:" + dict[IntKey].getCh();
                        }
                    }
                    else
                    {
                        str = dict[IntKey].getSensName() + "\r\n" + "count:" + dict[IntKey].getReceiveCount().ToString();
                    }
                    toolTip.SetToolTip(label, str);
                }
            }
        }

        /// <summary>
        /// New position is the label position plus the mouse movement since the grab, clamped so
        /// the 25-pixel label stays inside pictBack. For example, Left 100, dragX 5, e.X 12 gives
        /// 107. The unit's data and the arrows are refreshed on every move.
        /// </summary>
        private void icon_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.drag == true)
            {
                int wX;
                int wY;

                Label label = (Label)sender;

                wX = label.Left + e.X - dragX;
                wY = label.Top + e.Y - dragY;

                if (wX < 0)
                    wX = 0;
                if (wX > pictBack.Width - 25)
                    wX = pictBack.Width - 25;
                if (wY < 0)
                    wY = 0;
                if (wY > pictBack.Height - 25)
                    wY = pictBack.Height - 25;

                label.Left = wX;
                label.Top = wY;

                dict[dragKey].refreshAxis();
                PictBackRefresh();
            }
        }

        /// <summary>
        /// Ends a drag for any button and refreshes only if the last grabbed id is registered.
        /// </summary>
        private void icon_MouseUp(object sender, MouseEventArgs e)
        {
            drag = false;

            if (dict.ContainsKey( dragKey))
            {
                dict[dragKey].refreshAxis();
                PictBackRefresh();
            }
        }

        /// <summary>
        /// Removes the tooltip so the balloon does not stay after the pointer leaves.
        /// </summary>
        private void icon_MouseLeave(object sender, System.EventArgs e)
        {
            toolTip.RemoveAll();
        }
        #endregion

        #region IconPaint

        /// <summary>
        /// Paint order is background image, palette band, border line, then arrows. Units whose
        /// point is at y 51 or above are treated as still in the palette, and no arrow is drawn to
        /// or from them.
        /// </summary>
        private void pictBack_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The background starts at y = 53, below the palette. With the fit option it is
            // stretched to the box width and the box height minus 54.
            if (menuItemDisplayBackground.Checked && backImage != null)
            {
                if (owner.option.isFitBackground)
                {
                    e.Graphics.DrawImage(backImage, 0, 53, pictBack.Width, pictBack.Height - 54);
                }
                else
                {
                    e.Graphics.DrawImage(backImage, 0, 53);
                }
            }

            // A 53-pixel-wide line centred on y = 25 paints the palette band, and a black line at
            // y = 52 marks its edge.
            Pen penPalette = new Pen(SystemColors.GradientInactiveCaption, 53);
            e.Graphics.DrawLine(penPalette, new Point(-1, 25), new Point(2800, 25));
            penPalette.Dispose();

            Pen penBorder = new Pen(Color.Black, 1);
            e.Graphics.DrawLine(penBorder, new Point(0, 52), new Point(2800, 52));
            penBorder.Dispose();

            Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
            Font font = new Font("MS UI Gothic", 10);
            Matrix baseTransform = e.Graphics.Transform;

            // Any exception inside the loop ends arrow drawing for this paint, with no message.
            try
            {
                foreach (int key in keys)
                {
                    int arrowCount = dict[key].getArrowCount();

                    for (int a = 0; a < arrowCount; a++)
                    {
                        // isBothWay is set when the target also holds an arrow back to this unit.
                        bool isBothWay = false;
                        Point from = dict[key].getPoint();

                        if (from.Y > 51)
                        {
                            int targetId = dict[key].getArrowId(a);
                            int pow = dict[key].getArrowPow(a);
                            Point to = dict[targetId].getPoint();

                            if (to.Y > 51)
                            {
                                int targetCount = dict[targetId].getArrowCount();
                                for (int b = 0; b < targetCount; b++)
                                {
                                    if (key == dict[targetId].getArrowId(b))
                                    {
                                        isBothWay = true;
                                    }
                                }

                                double dx = to.X - from.X;
                                double dy = to.Y - from.Y;
                                double length = Math.Sqrt(dx * dx + dy * dy);

                                // Pairs 30 pixels apart or closer get no arrow. Each end is pulled
                                // 19 pixels in from the unit point so the arrow does not cover the
                                // icons. For example, (100,100) to (200,100) gives x1 = 119 and x2
                                // = 181.
                                if (length > 30)
                                {
                                    int x1 = (int)(from.X + 19 * (dx / length));
                                    int y1 = (int)(from.Y + 19 * (dy / length));
                                    int x2 = (int)(to.X - 19 * (dx / length));
                                    int y2 = (int)(to.Y - 19 * (dy / length));

                                    try
                                    {
                                        Point start = new Point(x1, y1);
                                        Point end = new Point(x2, y2);

                                        if (!start.Equals(end))
                                        {
                                            LinearGradientBrush brush;
                                            Brush textBrush = Brushes.Black;

                                            // A value of 255 draws grey and becomes -1, so no
                                            // number is printed. With the 20 filter on, -1 also
                                            // hides the line.
                                            if (pow == 255)
                                            {
                                                brush = new LinearGradientBrush(start, end, COLOR_NS, COLOR_NE);
                                                pow = -1;
                                            }
                                            else if (pow >= 30)
                                            {
                                                brush = new LinearGradientBrush(start, end, COLOR_5S, COLOR_5E);
                                            }
                                            else if (pow >= 20)
                                            {
                                                brush = new LinearGradientBrush(start, end, COLOR_4S, COLOR_4E);
                                            }
                                            else if (pow >= 13)
                                            {
                                                brush = new LinearGradientBrush(start, end, COLOR_3S, COLOR_3E);
                                            }
                                            else if (pow >= 7)
                                            {
                                                brush = new LinearGradientBrush(start, end, COLOR_2S, COLOR_2E);
                                            }
                                            else
                                            {
                                                brush = new LinearGradientBrush(start, end, COLOR_1S, COLOR_1E);
                                            }

                                            Pen pen = new Pen(brush, 3);
                                            pen.EndCap = LineCap.ArrowAnchor;

                                            // For a two-way pair, the arrow is shifted 3 pixels
                                            // along the perpendicular (-dy, dx)/length, so
                                            // opposite arrows sit side by side. A horizontal pair
                                            // shifts by (0, 3).
                                            if (isBothWay)
                                            {
                                                e.Graphics.TranslateTransform((float)(-1 * (3 * dy / length)), (float)(3 * dx / length));
                                            }

                                            if (!isDisplayRssi20over || pow >= 20)
                                            {
                                                e.Graphics.DrawLine(pen, new Point(x1, y1), new Point(x2, y2));
                                            }

                                            pen.Dispose();
                                            brush.Dispose();

                                            // The number goes near the midpoint, offset sideways
                                            // from the line, and rotated by asin(dy/length)
                                            // converted to degrees (57.29578 = 180/π). The x1 > x2
                                            // branch negates the angle and offsets so the text
                                            // reads left to right.
                                            if (owner.option.isPowDisplay && pow >= 0)
                                            {
                                                if (!isDisplayRssi20over || pow >= 20)
                                                {
                                                    if (x1 > x2)
                                                    {
                                                        e.Graphics.TranslateTransform((float)(x1 + (x2 - x1) / 2 - 15 * dy / length + 10 * dx / length), (float)(y1 + (y2 - y1) / 2 + 15 * dx / length + 10 * dy / length));
                                                        e.Graphics.RotateTransform((float)Math.Asin(-1 * dy / length) * 57.29578f);
                                                    }
                                                    else
                                                    {
                                                        if (isBothWay)
                                                        {
                                                            e.Graphics.TranslateTransform((float)(x1 + (x2 - x1) / 2 - 2 * dy / length - 10 * dx / length), (float)(y1 + (y2 - y1) / 2 + 2 * dx / length - 10 * dy / length));
                                                        }
                                                        else
                                                        {
                                                            e.Graphics.TranslateTransform((float)(x1 + (x2 - x1) / 2 + 15 * dy / length - 10 * dx / length), (float)(y1 + (y2 - y1) / 2 - 15 * dx / length - 10 * dy / length));
                                                        }
                                                        e.Graphics.RotateTransform((float)Math.Asin(dy / length) * 57.29578f);
                                                    }
                                                    e.Graphics.DrawString(pow.ToString(), font, textBrush, 0, 0);
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // The transform is reset after every arrow, because the
                                    // translate and rotate calls above accumulate.
                                    e.Graphics.Transform = baseTransform;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        //ArrowフォームPictureBoxメッセージ処理
        #region pictArrows

        //Paint ***********************************************************************
        private void pictArrows_Paint(object sender, PaintEventArgs e)
        {
            // Draws six sample arrows from strong (y = 10) down to grey (y = 90), in the same
            // colour pairs as the map.
            try
            {
                //アンチエイリアス
                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

                Point p11 = new Point(5, 10);
                Point p12 = new Point(50, 10);
                LinearGradientBrush lg1 = new LinearGradientBrush(p11, p12, COLOR_5S, COLOR_5E);
                Pen pen1 = new Pen(lg1, 3);
                pen1.EndCap = LineCap.ArrowAnchor;
                Point p21 = new Point(5, 25);
                Point p22 = new Point(50, 25);
                LinearGradientBrush lg2 = new LinearGradientBrush(p21, p22, COLOR_4S, COLOR_4E);
                Pen pen2 = new Pen(lg2, 3);
                pen2.EndCap = LineCap.ArrowAnchor;
                Point p31 = new Point(5, 40);
                Point p32 = new Point(50, 40);
                LinearGradientBrush lg3 = new LinearGradientBrush(p31, p32, COLOR_3S, COLOR_3E);
                Pen pen3 = new Pen(lg3, 3);
                pen3.EndCap = LineCap.ArrowAnchor;
                Point p41 = new Point(5, 55);
                Point p42 = new Point(50, 55);
                LinearGradientBrush lg4 = new LinearGradientBrush(p41, p42, COLOR_2S, COLOR_2E);
                Pen pen4 = new Pen(lg4, 3);
                pen4.EndCap = LineCap.ArrowAnchor;
                Point p51 = new Point(5, 70);
                Point p52 = new Point(50, 70);
                LinearGradientBrush lg5 = new LinearGradientBrush(p51, p52, COLOR_1S, COLOR_1E);
                Pen pen5 = new Pen(lg5, 3);
                pen5.EndCap = LineCap.ArrowAnchor;
                Point p71 = new Point(5, 90);
                Point p72 = new Point(50, 90);
                LinearGradientBrush lg7 = new LinearGradientBrush(p71, p72, COLOR_NS, COLOR_NE);
                Pen pen7 = new Pen(lg7, 3);
                pen7.EndCap = LineCap.ArrowAnchor;

                e.Graphics.DrawLine(pen1, p11, p12);
                e.Graphics.DrawLine(pen2, p21, p22);
                e.Graphics.DrawLine(pen3, p31, p32);
                e.Graphics.DrawLine(pen4, p41, p42);
                e.Graphics.DrawLine(pen5, p51, p52);
                e.Graphics.DrawLine(pen7, p71, p72);

                Pen penLine = new Pen(Color.Brown, 2);
                // With the 20 filter on, the rows for bands below 20 (y = 40, 55, 70 and 90) are
                // crossed out.
                if (isDisplayRssi20over == true)
                {
                    e.Graphics.DrawLine(penLine, new Point(22, 35), new Point(32, 45));
                    e.Graphics.DrawLine(penLine, new Point(32, 35), new Point(22, 45));
                    e.Graphics.DrawLine(penLine, new Point(22, 50), new Point(32, 60));
                    e.Graphics.DrawLine(penLine, new Point(32, 50), new Point(22, 60));
                    e.Graphics.DrawLine(penLine, new Point(22, 65), new Point(32, 75));
                    e.Graphics.DrawLine(penLine, new Point(32, 65), new Point(22, 75));
                    e.Graphics.DrawLine(penLine, new Point(22, 85), new Point(32, 95));
                    e.Graphics.DrawLine(penLine, new Point(32, 85), new Point(22, 95));
                }
                penLine.Dispose();

                Pen penAxis = new Pen(Color.Black, 1);
                penAxis.EndCap = LineCap.ArrowAnchor;
                Font f = new Font("MS UI Gothic", 8);
                // Vertical axis arrow pointing up at x = 65, with labels beside it. The 270-degree
                // rotation makes the caption read bottom to top, so its position is given in
                // rotated coordinates.
                e.Graphics.DrawLine(penAxis, new Point(0x41, 0x3E), new Point(0x41, 0x11));
                e.Graphics.DrawString("強", f, Brushes.Black, new Point(0x3A, 3));
                e.Graphics.DrawString("弱", f, Brushes.Black, new Point(0x3A, 0x42));
                e.Graphics.DrawString("不明", f, Brushes.Black, new Point(0x35, 0x55));
                e.Graphics.RotateTransform(0x10e);
                e.Graphics.DrawString("RSSI強度", f, Brushes.Black, new Point(-63, 70));
                penAxis.Dispose();
                f.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the legend between white and transparent.
        /// </summary>
        private void pictArrows_DoubleClick(object sender, EventArgs e)
        {
            if (pictArrows.BackColor.Equals(Color.White))
            {
                pictArrows.BackColor = Color.Transparent;
            }
            else
            {
                pictArrows.BackColor = Color.White;
            }
        }

        private void pictArrows_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                PictureBox pBox = (PictureBox)sender;

                // The menu position is computed from the owner form's location plus the box
                // position and the click, with a fixed 95-pixel vertical offset.
                contextMenuStripArrows.Show(this.owner.Location.X + pBox.Location.X + e.X, this.owner.Location.Y + pBox.Location.Y + e.Y + 95);
            }
        }


        #endregion

        //ArrowフォームPictBackメッセージ処理
        #region pictBack

        private void pictBack_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the legend anchored to the bottom-left corner.
            pictArrows.Location = new Point(0, pictBack.Height - pictArrows.Height);
        }

        private void pictBack_Resize(object sender, System.EventArgs e)
        {
            this.PictBackRefresh();
        }

        private void pictBack_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Clears arrows on every unit but keeps all positions.
        /// </summary>
        private void menuItemClear_Click(System.Object sender, System.EventArgs e)
        {
            Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
            foreach (int key in keys)
            {
                dict[key].clearArrow();
            }

            PictBackRefresh();
        }

        /// <summary>
        /// Flips the check and stores it in owner.option.isPowDisplay, which is what pictBack_Paint
        /// reads.
        /// </summary>
        private void menuItemDisplayPower_Click(System.Object sender, System.EventArgs e)
        {
            if (this.menuItemDisplayPower.Checked)
            {
                this.menuItemDisplayPower.Checked = false;
            }
            else
            {
                this.menuItemDisplayPower.Checked = true;
            }

            this.menuItemDisplayPower.Checked = menuItemDisplayPower.Checked;
            this.owner.option.isPowDisplay = menuItemDisplayPower.Checked;

            this.PictBackRefresh();
        }

        /// <summary>
        /// pictBack_Paint reads this check directly. It is enabled only after a background has
        /// loaded.
        /// </summary>
        private void menuItemDisplayBackground_Click(System.Object sender, System.EventArgs e)
        {
            if (this.menuItemDisplayBackground.Checked)
            {
                this.menuItemDisplayBackground.Checked = false;
            }
            else
            {
                this.menuItemDisplayBackground.Checked = true;
            }

            this.menuItemDisplayBackground.Checked = menuItemDisplayBackground.Checked;

            this.PictBackRefresh();
        }

        /// <summary>
        /// Flips the check and stores it in owner.option.isFitBackground, which pictBack_Paint
        /// reads.
        /// </summary>
        private void menuItemFitBackgraound_Click(System.Object sender, System.EventArgs e)
        {
            if (this.menuItemFitBackgraound.Checked)
            {
                this.menuItemFitBackgraound.Checked = false;
            }
            else
            {
                this.menuItemFitBackgraound.Checked = true;
            }

            this.menuItemFitBackgraound.Checked = menuItemFitBackgraound.Checked;
            this.owner.option.isFitBackground = menuItemFitBackgraound.Checked;

            this.PictBackRefresh();
        }

        /// <summary>
        /// The first dialog of the session starts in the user's documents folder while
        /// owner.is1stOpen is set. The layout dialogs clear the same flag.
        /// </summary>
        private void menuItemLoadBackground_Click(System.Object sender, System.EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "背景読込み";

            if (owner.is1stOpen)
            {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            ofd.Filter =
                "picture files (*.bmp *.png *.jpg)|*.png;*.jpg;*.bmp";
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // On success, both background items are enabled and display is switched on.
                backImage = Image.FromFile(ofd.FileName);

                if (backImage != null)
                {
                    menuItemDisplayBackground.Enabled = true;
                    menuItemDisplayBackground.Checked = true;
                    menuItemDisplayBackground.Enabled = true;
                    menuItemDisplayBackground.Checked = true;
                    menuItemFitBackgraound.Enabled = true;
                }

                PictBackRefresh();

                owner.is1stOpen = false;
            }
        }

        #endregion

        //メニューバー項目処理^
        #region MenuSub

        private void menuItemDelete_Click(System.Object sender, System.EventArgs e)
        {
            
            // Parks all 256 labels off-screen, clears arrows, resets both palette counters and
            // empties dict. clearAllGraphAndLink calls this with null arguments, which the body
            // never reads.
            int id;


            for (id = 0; id < 256; id++)
            {
                label[id].Location = new Point( -50, 0);
                LabelLocation(id, new Point(-50, 0));
            }

            Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
            foreach (int key in keys)
            {
                dict[key].clearArrow();
                dict[key].refreshAxis();
            }

            nodeCount = 0;
            routerCount = 0;

            this.initDict();
            PictBackRefresh();
        }

        /// <summary>
        /// Returns every unit to the palette in dictionary order: EF, DF and XX units go to the top
        /// row and the rest to the second row. Arrows are cleared, and the counters are set to the
        /// numbers placed so later units append after them.
        /// </summary>
        private void menuItemMovePalette_Click(System.Object sender, System.EventArgs e)
        {
            int id;
            int x = 0, y = 0;

            Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
            foreach (int key in keys)
            {
                id = key;
 
                if (dict[id].getSens().Equals("EF") || dict[id].getSens().Equals("DF") || dict[id].getSens().Equals("XX"))
                {
                    LabelLocation(id, new Point(x * 25, 1));
                    LabelBringToFront(id);
                    x++;
                }
                else
                {
                    LabelLocation(id, new Point(y * 25, 26));
                    LabelBringToFront(id);
                    y++;
                }

                dict[id].clearArrow();
                dict[id].refreshAxis();
            }

            routerCount = x;
            nodeCount = y;

            PictBackRefresh();
        }


        /// <summary>
        /// Resets per-unit receive counts and the play minutes, then starts the one-minute timer.
        /// minuteArrowCount carries on, so existing arrows keep their ages.
        /// </summary>
        public void startFunction()
        {
            PictBackRefresh();

            Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
            foreach (int key in keys)
            {
                ANodeClass node = dict[key];
                node.clearReceiveCount();
            }


            minutePlayCount = 0;

            minuteTimer.Interval = 60 * 1000;           //1分
            minuteTimer.Start();  		
        }

        public void stopFunction()
        {
            minuteTimer.Stop();
        }

        /// <summary>
        /// Counts minutes only while the owner is running. hours and strS are computed from
        /// minutePlayCount here.
        /// </summary>
        private void minuteTimer_Tick(object sender, System.EventArgs e)
        {

            if (owner.isRunning == true)
            {
                minuteArrowCount++;
                minutePlayCount++;

                // mins and hours split minutePlayCount into hours and minutes; for example 125
                // gives hours = 2 and mins = 05.
                int mins = minutePlayCount % 60;
                int hours = (minutePlayCount - mins) / 60;

                string strS = mins.ToString();
                if (strS.Length == 1)
                {
                    strS = "0" + strS;
                }

                if (owner.option.isArrowDelete == true)
                {
                    int iC;
                    int id;
                    int t;
                    int minute;

                    // Maps the option index 0 to 5 to 5, 10, 15, 20, 30 or 60 minutes. Any other
                    // value uses 60.
                    switch (owner.option.arrowDeleteTime)
                    {
                        case 0: minute = 5; break;
                        case 1: minute = 10; break;
                        case 2: minute = 15; break;
                        case 3: minute = 20; break;
                        case 4: minute = 30; break;
                        case 5: minute = 60; break;
                        default: minute = 60; break;
                    }

                    bool isRefresh = false;

                    Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
                    foreach (int key in keys)
                    {
                        t = dict[key].getArrowCount();
                        // Scans arrows from the last index down, so removing one does not shift
                        // the entries still to be visited.
                        for (iC = t - 1; iC >= 0; iC--)
                        {
                            id = dict[key].getArrowId(iC);
                            int minutes = minuteArrowCount - dict[key].getArrowMinuteCount(id);

                            // An arrow is removed when its age is strictly greater than the limit.
                            // For example, stamped at 3 with a limit of 5, it survives at minute 8
                            // (age 5) and is removed at minute 9 (age 6).
                            if (minutes > minute)
                            {
                                dict[key].removeArrow(id);
                                isRefresh = true;
                            }
                        }
                    }

                    if (isRefresh == true)
                    {
                        // The Forms timer ticks on the UI thread, so the refresh is called
                        // directly here.
                        pictBack.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Re-packs only units still in the palette (point y at 51 or above), in ascending id
        /// order, into the router and node rows. Units already placed on the map are left alone.
        /// The counters become the numbers packed.
        /// </summary>
        private void menuItemAlignment_Click(object sender, EventArgs e)
        {
            int x;
            int y;
            List<int> keyList;

            x = 0;
            y = 0;

            Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
            keyList = keys.ToList();
            keyList.Sort();
            foreach (var key in keyList)
            {
                int key1 = key;
                if ( dict[key1].getPoint().Y <= 51)
                {
                    if (dict[key1].getSens().Equals("EF")
                        || dict[key1].getSens().Equals("DF")
                        || dict[key1].getSens().Equals("XX"))
                    {
                        LabelLocation(key1, new System.Drawing.Point(x * 25, 1));
                        LabelBringToFront(key1);
                        x += 1;
                    }
                    else
                    {
                        LabelLocation(key1, new System.Drawing.Point(y * 25, 26));
                        LabelBringToFront(key1);
                        y += 1;
                    }
                    dict[key1].refreshAxis();
                }
            }

            routerCount = x;
            nodeCount = y;
        }

        /// <summary>
        /// Reads the whole file as code page 932 (Shift_JIS), removes every unit, then reads
        /// records of the form "id,x,y,sens" ending in "\n". The x and y values become the label's
        /// top-left Location.
        /// </summary>
        private void menuBarItemLoadLayout_Click(System.Object sender, System.EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "レイアウトファイルを開く";

            if (owner.is1stOpen)
            {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            ofd.Filter =
                "analyzer file (*.anl)|*.anl";
            ofd.FilterIndex = 1;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    StreamReader st = new StreamReader(ofd.FileName, Encoding.GetEncoding(932));

                    string str1 = st.ReadToEnd();
                    st.Close();

                    owner.is1stOpen = false;

                    deleteNodeAll();

                    int iId;
                    int ix;
                    int iy;
                    string sSens;
                    int xpos = 0;
                    int idx = 1;

                    // Each step looks for the next separator from xpos. The loop ends once no
                    // further comma is found, and also on a comma at index 0.
                    while( idx > 0)
                    {
                        idx = str1.IndexOf( ',', xpos);
                        if (idx > 0)
                        {
                            if (int.TryParse(str1.Substring(xpos, idx-xpos), out iId))
                            {
                                xpos = idx + 1;
                                idx = str1.IndexOf(',', xpos);
                                if (idx > 0)
                                {
                                    if (int.TryParse(str1.Substring(xpos, idx-xpos), out ix))
                                    {
                                        xpos = idx + 1;
                                        idx = str1.IndexOf(',', xpos);
                                        if (idx > 0)
                                        {
                                            if (int.TryParse(str1.Substring(xpos, idx- xpos), out iy))
                                            {
                                                xpos = idx + 1;
                                                idx = str1.IndexOf('\n', xpos);
                                                if( idx > 0)
                                                {
                                                    sSens = str1.Substring(xpos, idx-xpos);

                                                    // A repeated id only moves the existing label. An id
                                                    // outside 0 to 255 throws at label[iId], and the
                                                    // empty catch ends the load, keeping units already
                                                    // read.
                                                    if (dict.ContainsKey(iId) == false)
                                                    {
                                                        ANodeClass node = new ANodeClass(iId);
                                                        dict.Add(iId, node);

                                                        node.setIcon(label[iId]);
                                                        node.setSens(sSens);
                                                        setImage(node);

                                                    }
                                                    LabelLocation(iId, new Point(ix, iy));
                                                    LabelBringToFront(iId);
                                                    dict[iId].refreshAxis();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // After a field fails to parse, scanning resumes just past the separator
                        // last found, so later fields of the same line are tried as the start of a
                        // record.
                        xpos = idx + 1;
                    }
                }
                catch
                {
                }
            }
        }

        private void menuBarItemSaveLayout_Click(System.Object sender, System.EventArgs e)
        {
            // Writes one line per unit in dictionary order. x and y are getPoint minus 12, and
            // lines end with "\n" only.
            SaveFileDialog fsd = new SaveFileDialog();
            if (owner.is1stOpen)
            {
                fsd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            fsd.Title = "レイアウトファイルの保存";
            fsd.Filter =
                "analyzer file (*.anl)|*.anl";
            fsd.FilterIndex = 1;

            if (fsd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(fsd.FileName, false, Encoding.GetEncoding(932));

                Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
                foreach (var key in keys)
                {
                    int id = key;
                    Point p = dict[id].getPoint();
                    sw.Write(id.ToString() + "," + (p.X - 12).ToString() + "," + ( p.Y - 12).ToString() + "," + dict[id].getSens() + "\n");
                }
                sw.Close();

                owner.is1stOpen = false;
            }
        }

        /// <summary>
        /// Same reset as menuItemDelete_Click, used before a layout load.
        /// </summary>
        private void deleteNodeAll()
        {
            int id;

            for (id = 0; id < 256; id++)
            {
                label[id].Location = new Point(-50, 0);
                LabelLocation(id, new Point(-50, 0));
            }

            Dictionary<int, ANodeClass>.KeyCollection keys = this.dict.Keys;
            foreach (int key in keys)
            {
                dict[key].clearArrow();
                dict[key].refreshAxis();
            }

            nodeCount = 0;
            routerCount = 0;

            this.initDict();
            PictBackRefresh();
        }

        //ノード、ルータ、基地を判断して、アイコンを変更
        private void setImage(ANodeClass node)
        {
            // Icon priority is DF (base, which also takes strBaseCh as its channel), then EF or XX
            // (router), then the router-node flag, then node. A DF unit flagged as a router-node
            // still shows the base icon.
            int id;
            string sens;

            id = node.getId();
            sens = node.getSens();

            if (sens.Equals("DF") == true)
            {
                node.getIcon().Image = imageBase;
                node.setCh(strBaseCh);
            }
            else if (sens.Equals("EF") == true || sens.Equals("XX") == true)
            {
                node.getIcon().Image = imageRouter;
            }
            else if (node.getIsRouterNode() == true)
            {
                node.getIcon().Image = imageRouterNode;
            }
            else
            {
                node.getIcon().Image = imageNode;
            }
       }

        //ノード、ルータ、基地を判断して、RSSI表示用の種別を設定
        private void setRssi(ANodeClass node)
        {
            // Same priority as setImage, passing type 0, 1, 4 or 2 to owner.setRssiNodeArray.
            int id;
            string sens;

            id = node.getId();
            sens = node.getSens();

            if (sens.Equals("DF") == true)
            {
                owner.setRssiNodeArray(id, 0);
            }
            else if (sens.Equals("EF") == true || sens.Equals("XX") == true)
            {
                owner.setRssiNodeArray(id, 1);
            }
            else if (node.getIsRouterNode() == true)
            {
                owner.setRssiNodeArray(id, 4);
            }
            else
            {
                owner.setRssiNodeArray(id, 2);
            }
        }

        #endregion

        //右クリックメニュー
        #region MouseRight

        private void pictBack_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the main menu at the owner's location plus the click point, offset by 5 and
            // 103 pixels.
            if (e.Button == MouseButtons.Right)
            {
                //イベントを元にC#右クリックコンテキストメニュー表示.
                contextMenuStrip.Show(this.owner.Location.X + e.X + 5, this.owner.Location.Y + e.Y + 103);
            }
        }

        private void menuItemOption_Click(object sender, EventArgs e)
        {
            // Loads the current settings into the dialog before showing it modally.
            optionLinkMonitorView.setControl();
            optionLinkMonitorView.ShowDialog(this);
        }

        private void menuItemChangeCh_Click(object sender, EventArgs e)
        {
            // Resets the dialog's status text before each modal display.
            changeChView.setLabelStatus("");
            changeChView.ShowDialog(this);
        }

        public void sendCommandOpe(string code, string msg)
        {
            // Sets the owner's operation target to 1 before forwarding the command.
            owner.setOpeTarget(1);  //エアリア指定
            owner.sendCommandOpe(code, msg);
        }

        /// <summary>
        /// 表示領域をクリアする
        /// </summary>
        public void clearAllGraphAndLink()
        {
            // Clears the owner's graphs and RSSI data, then removes all units here.
            owner.graphClear();

            owner.clearRssi();

            this.menuItemDelete_Click(null, null);
        }

        /// <summary>
        /// 基地と通信状態表示
        /// </summary>
        /// <param name="str"></param>
        public void setBaseChString(string str)
        {
            // Ensures unit 0 exists. When it is created, it gets an empty sensor code, so setImage
            // chooses by the router-node flag, and it is placed in the first router slot at (0,1)
            // without advancing routerCount. The channel text is updated on every call.
            int id;

            id = 0;

            if (dict.ContainsKey(id) == false)
            {
                ANodeClass node = new ANodeClass(id);
                dict.Add(id, node);

                node.setIcon(label[id]);
                node.setSens("");
                setImage(node);

                LabelLocation(id, new Point(0, 1));
                LabelBringToFront(id);
                dict[id].refreshAxis();
            }

            dict[id].setCh(str);
        }

        private void menuItemCh_Click(object sender, EventArgs e)
        {
            // Formats the Tag channel as two hex digits and sends it in the message. For example,
            // Tag 26 sends code "0x12" with "0x021A".
            ToolStripMenuItem item1 = (ToolStripMenuItem)sender;

            int ch;
            string chname;

            ch = (int)item1.Tag;

            chname = ch.ToString("X2");

            owner.setOpeTarget(1);  //エアリア指定
            owner.sendCommandOpe("0x12", "0x02" + chname);
        }

        #endregion

        /// <summary>
        /// アイコン表示を最新な状態に書き換える
        /// </summary>
        private void PictBackRefresh()
        {
            // Called from receiveFunction, which may run off the UI thread. In that case the
            // refresh is queued with BeginInvoke and this call returns before painting.
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(new PictBackRefreshDelegate(this.PictBackRefresh));

                return;
            }
            this.pictBack.Refresh();
        }

        private delegate void PictBackRefreshDelegate();


        private void LabelLocation(int key, Point p)
        {
            // Off the UI thread the move is queued and happens later, in posting order with the
            // other queued calls.
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(new LabelLocationDelegate(this.LabelLocation), key, p);

                return;
            }
            this.label[key].Location = p;
        }

        private delegate void LabelLocationDelegate(int key, Point p);

        private void LabelBringToFront(int key)
        {
            // Same queuing as LabelLocation, so a bring-to-front posted after a move runs after
            // it.
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(new LabelBringToFrontDelegate(this.LabelBringToFront), key);

                return;
            }
            this.label[key].BringToFront();
        }
        private delegate void LabelBringToFrontDelegate(int key);

        private void cH25ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hidden in the designer. A click clears everything, the same as op "10" does.
            this.clearAllGraphAndLink();
        }

        private void menuItemDisplayRssi20over_Click(object sender, EventArgs e)
        {
            // Shared by both menus. It flips the filter, syncs both check marks, and repaints the
            // map and the legend.
            isDisplayRssi20over = !isDisplayRssi20over;
            menuItemDisplayRssi20over.Checked = isDisplayRssi20over;
            menuItemArrowRightClick.Checked = isDisplayRssi20over;
            this.pictBack.Refresh();
            this.pictArrows.Refresh();
        }
    }
}
