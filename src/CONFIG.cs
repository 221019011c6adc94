/*
 * Holds the program's fixed settings: file names, window titles, tab indexes and captions, sensor
 * type codes and display names, error sentinel strings, and per-tab tables for graph axes, item
 * labels and record fields. The strings and integers are const, so their values are compiled into
 * every place that uses them. The arrays and colors are instance fields, so each new CONFIG gets
 * its own copy, and the constructor fills the channel colors. Many tables follow the tab order
 * TAB_TEMP through TAB_PULSE, but nothing in the class ties their lengths or orders together.
 */
using System;
using System.Drawing;

namespace NodeMonitor
{
    /// <summary>
    /// Only the const members can be reached without an instance; every array, color and the Y-axis
    /// label grid needs a CONFIG object first.
    /// </summary>
    public class CONFIG
    {
        //### ファイル名 ###
        public const String FILE_NAME_OPTION = "\\NodeMonitor.xml";
        /// <summary>
        /// These names begin with a backslash. The *_SOURCE names further down hold the bare file
        /// name for the same files.
        /// </summary>
        public const String FILE_NAME_LABEL = "\\label.csv";

        public const String FILE_NAME_FUNCTION = "\\compoway.txt";
        public const String FILE_NAME_MESSAGE_COMMAND = "\\messageCmd.txt";

        public const String FILE_NAME_MODBUS_TCP_FUNCTION = "\\modbusTcp.txt";
        public const String FILE_NAME_MODBUS_TCP_COMMAND = "\\modbusTcpCmd.txt";

        public const String FILE_NAME_MODBUS_RTU_FUNCTION = "\\modbusRtu.txt";
        public const String FILE_NAME_MODBUS_RTU_COMMAND = "\\modbusRtuCmd.txt";

        public const String FILE_NAME_REMOTE_COMMAND = "\\remoteCmd.txt";

        /// <summary>
        /// These are the same command and function file names as above without the leading
        /// backslash. A name here and its backslash form are separate literals, so renaming a file
        /// means editing both.
        /// </summary>
        public const String FILE_NAME_MODBUS_TCP_COMMAND_SOURCE = "modbusTcpCmd.txt";
        public const String FILE_NAME_MODBUS_TCP_FUNCTION_SOURCE = "modbusTcp.txt";
        public const String FILE_NAME_MODBUS_RTU_COMMAND_SOURCE = "modbusRtuCmd.txt";
        public const String FILE_NAME_MODBUS_RTU_FUNCTION_SOURCE = "modbusRTU.txt";
        public const String FILE_NAME_MESSAGE_COMMAND_SOURCE = "messageCmd.txt";
        public const String FILE_NAME_FUNCTION_SOURCE = "compoway.txt";
        public const String FILE_NAME_REMOTE_COMMAND_SOURCE = "remoteCmd.txt";

        public const String FILE_NAME_TAB = "\\tabs.xml";

        //### タイトル、文字 ###
        public const String APP_NAME = "ノードモニタ";
        /// <summary>
        /// The title writes the application name out again as a literal rather than building it
        /// from APP_NAME. Changing APP_NAME alone leaves this title, and the dialog titles below,
        /// unchanged.
        /// </summary>
        public const String APP_TITLE = "ノードモニタ  Ver.4.70";
        
        public const String PORT_SELECT_TITLE = "ノードモニタ -通信設定-";
        public const String NODE_OPTION_TITLE = "ノードモニタ -設定-";
        public const String EDIT_LABEL_TITLE = "ノードモニタ -IDラベル編集-";


        public const String CO2HEIGHT_OPTION_TITLE = "高度設定";

        //メインタブの定義のための定数　
        public const int TAB_GRAPH_COUNT = 10;
        /// <summary>
        /// TAB_TEMP through TAB_PULSE (0 to 9) are exactly the indexes below TAB_GRAPH_COUNT. The
        /// remaining indexes continue without gaps up to TAB_REMOTE = 22, giving 23 tab indexes in
        /// all.
        /// </summary>
        public const int TAB_TEMP = 0;
        public const int TAB_HU = 1;
        public const int TAB_ILLUM = 2;
        public const int TAB_CO2 = 3;
        public const int TAB_POWER = 4;
        public const int TAB_POWER_2 = 5;
        public const int TAB_CURRENT = 6;
        public const int TAB_HUMAN = 7;
        public const int TAB_WIND = 8;
        public const int TAB_PULSE = 9;
        /// <summary>
        /// TAB_PICKUP = 10 is the first index equal to TAB_GRAPH_COUNT, so a check of index &lt;
        /// TAB_GRAPH_COUNT picks out only the first ten tabs.
        /// </summary>
        public const int TAB_PICKUP = 10;
        public const int TAB_COMPOWAY = 11;
        public const int TAB_MODBUS = 12;
        public const int TAB_FLOWMETER = 13;
        public const int TAB_VIBRATION = 14;
        public const int TAB_AI = 15;
        public const int TAB_AO = 16;
        public const int TAB_DIO = 17;
        public const int TAB_ANALYZER = 18;
        public const int TAB_RSSI = 19;
        public const int TAB_MESSAGE = 20;
        public const int TAB_UNITSCAN = 21;
        public const int TAB_REMOTE = 22;

        ///メインのタブの名前 (UI)
        public const string TAB_NAME_TEMP = "温度";
        /// <summary>
        /// There is one caption for each of the 23 tab indexes. They are declared in a different
        /// order from the indexes: flowmeter, AI, AO, DIO and vibration come last here but sit at
        /// 13 to 17 above. Match captions to indexes by name, not by position.
        /// </summary>
        public const string TAB_NAME_HU = "湿度";
        public const string TAB_NAME_ILLUM = "照度";
        public const string TAB_NAME_CO2 = "CO2";
        public const string TAB_NAME_POWER = "電力KM-20";
        public const string TAB_NAME_POWER_2 = "電力KM-N1";
        public const string TAB_NAME_CURRENT = "電流";
        public const string TAB_NAME_HUMAN = "人感";
        public const string TAB_NAME_WIND = "風速";
        public const string TAB_NAME_PULSE = "パルスカウント";
        public const string TAB_NAME_PICKUP = "パルスピック";
        public const string TAB_NAME_COMPOWAY = "CompoWay/F";
        public const string TAB_NAME_MODBUS = "Modbus";
        public const string TAB_NAME_ANALYZER = "リンクモニタ";
        public const string TAB_NAME_RSSI = "RSSI";
        public const string TAB_NAME_MESSAGE = "メッセージ";
        public const string TAB_NAME_UNITSCAN = "ユニットスキャン";
        public const string TAB_NAME_REMOTE = "リモコン";
        public const string TAB_NAME_FLOWMETER = "流量計";
        public const string TAB_NAME_AI = "AI";
        public const string TAB_NAME_AO = "AO";
        public const string TAB_NAME_DIO = "DIO";
        public const string TAB_NAME_VIBRATION = "振動センサ";
        
        //ログで記録する際の行のタイトル
        public const String RECORD_TITLE = "時刻,ID,温度[℃],湿度[％],照度[lx],CO2濃度[ppm],人感[ 回 ],検出幅MAX[ms],検出幅MIN[ms],平均風速[m/s],風速MAX[m/s],風速MIN[m/s],パルス数[pulse],積算電力量[kWh](KM-N20),有効電力[kW](KM-N20),P1-P2間電圧[V](KM-N20),P2-P3間電圧[V](KM-N20),I1電流[A](KM-N20),I2電流[A](KM-N20),力率[%](KM-N20),周波数[Hz](KM-N20),積算電力量[kWh](KM-N1),有効電力[kW](KM-N1),電圧1[V](KM-N1),電圧2[V](KM-N1),電流1[A](KM-N1),電流2[A](KM-N1),力率[%](KM-N1),周波数[Hz](KM-N1),電力量[kWh],平均電流[A],瞬時電流[A],平均電力[kW],瞬時電力[kW],積算電力[kWh],瞬時流量,積算流量,DI,AI,AO,加速度[m/s2],速度[mm/s],変位量[mm],振動センサ温度[℃]";

        
        //メインの電力のタブのコマンド
        public const String CMD_POWER_READ_ALL = "(電力 一括読出し)";
        /// <summary>
        /// These command captions are plain strings. Any code that compares against them sees a
        /// change to their wording, including the spaces and brackets.
        /// </summary>
        public const String CMD_CO2_READ = "CO2 読出し";
        public const String CMD_CO2_READ_INTERVAL = "CO2 定期送信設定 読出し";
        public const String CMD_CO2_WRITE_INTERVAL = "CO2 定期送信設定 書込み";

        /// <summary>
        /// CH_MAX has the same value as the length of GRAPH_COLOR_CH, but that array is sized with
        /// its own literal 10. Changing one does not change the other.
        /// </summary>
        public const int CH_MAX = 10; ///CHの最大数
        /// <summary>
        /// ID_MIN and ID_MAX are declared as the bounds 0 and 254 for node IDs.
        /// </summary>
        public const int ID_MIN = 0;
        public const int ID_MAX = 254;
        public const int LINE_WIDTH = 1;
        public const int DP_WIDTH = 1;

        /// <summary>
        /// The ACTIVE widths (4 and 3) are larger than LINE_WIDTH and DP_WIDTH (both 1).
        /// </summary>
        public const int ACTIVE_WIDTH = 4;
        public const int ACTIVE_DP_WIDTH = 3;

        // センサ種別 Original sensor type string
        public const String SENS_TEMP = "00";
        /// <summary>
        /// The sensor type codes are two-character uppercase strings. C# string equality is
        /// case-sensitive by default, so a code compared with them must use the same letters, for
        /// example "0A" and not "0a".
        /// </summary>
        public const String SENS_TEMP_HU = "01";
        public const String SENS_ILLUM = "02";
        public const String SENS_TEMP_HU_ILLUM = "03";
        public const String SENS_HUMAN = "09";
        public const String SENS_PULSE = "0A";
        public const String SENS_HUMAN_EVENTTYPE = "0B";
        public const String SENS_IR = "0C";
        public const String SENS_TEMP_HU_REMOTE = "0D";
        public const String SENS_TEMP_FAST = "0E";
        public const String SENS_PICKUP = "0F";     //パルスピック
        public const String SENS_CURRENT_5A = "10";//変流器電力計
        public const String SENS_CURRENT_200A = "11";
        public const String SENS_CURRENT_SII = "12";
        public const String SENS_AI = "14";
        public const String SENS_VIBRATION = "16";

        /// <summary>
        /// The codes are not in numeric order here: "15" follows "16". Look each code up by name.
        /// </summary>
        public const String SENS_CO2_BATT = "15";
        public const String SENS_CO2 = "20";
        public const String SENS_PWR = "21";
        public const String SENS_COMPOWAY = "22";
        public const String SENS_MODBUS = "23";
        public const String SENS_WIND = "24";
        public const String SENS_DIO = "25";
        public const String SENS_AO = "26";
        public const String SENS_PWR_2 = "28";
        public const String SENS_FLOWMETER = "C0";
        public const String SENS_ROUTER = "EF";
        public const String SENS_BASE = "DF";
        /// <summary>
        /// SENS_UNKNOWN is "XX", which lies outside the hex-style pattern of the other codes.
        /// </summary>
        public const String SENS_UNKNOWN = "XX";

        //センサ名称 Original sensor name string
        public const String SENSNAME_IR = "赤外線ノード";
        /// <summary>
        /// Several display names repeat. Both CO2 kinds map to "CO2", and both power kinds map to
        /// "電力". A name therefore cannot identify a sensor type on its own; use the SENS_ code for
        /// that.
        /// </summary>
        public const String SENSNAME_TEMP_HU = "温湿度";
        public const String SENSNAME_TEMP_HU_REMOTE = "リモコン温湿度";
        public const String SENSNAME_TEMP = "温度";
        public const String SENSNAME_TEMP_FAST = "高速温度";
        public const String SENSNAME_HU = "湿度";
        public const String SENSNAME_ILLUM = "照度";
        public const String SENSNAME_CO2 = "CO2";
        public const String SENSNAME_CO2_BATT = "CO2";
        public const String SENSNAME_PWR = "電力";
        public const String SENSNAME_PWR_2 = "電力";
        public const String SENSNAME_CURRENT_5A = "電流5A";
        public const String SENSNAME_CURRENT_200A = "電流50/200A";
        public const String SENSNAME_CURRENT_SII = "電流";
        public const String SENSNAME_PULSE = "パルス";
        public const String SENSNAME_PICKUP = "パルスピック";
        public const String SENSNAME_TEMP_HU_ILLUM = "温湿照度";
        public const String SENSNAME_HUMAN = "人感";
        public const String SENSNAME_WIND = "風速";
        public const String SENSNAME_COMPOWAY = "CompoWay/F";
        public const String SENSNAME_MODBUS = "Modbus";
        public const String SENSNAME_GEN_PWM = "ジェネレータ(PWM)";
        public const String SENSNAME_GEN_ONOFF = "ジェネレータ(ON/OFF)";
        public const String SENSNAME_ROUTER = "ルータ";
        public const String SENSNAME_BASE = "ベース";
        public const String SENSNAME_UNKNOWN = "ルータ";
        public const String SENSNAME_FLOWMETER = "流量計";
        public const String SENSNAME_AI = "AI";
        public const String SENSNAME_AO = "AO";
        public const String SENSNAME_DIO = "DIO";
        public const String SENSNAME_AI_DI = "AI+DI";
        public const String SENSNAME_DI = "DI";
        public const String SENSNAME_VIVRATION = "振動センサ";

        // センサ動作モード Sensor working mode string
        public const String BLD_OK = "0";
        public const String BLD_1 = "1";
        public const String BLD_2 = "2";

        // 温度・湿度センサ
        public const String TEMP_ERROR = "FFE";
        public const String HU_ERROR = "FFE";
        /// <summary>
        /// The error code is a string, not a number. It only matches text that is exactly "-9999".
        /// </summary>
        public const String TEMP_HU_ERROR_CODE = "-9999";

        // 照度センサ
        public const String ILLUM_VAL_NON_CALIB = "2";
        public const String ILLUM_VAL_USER_CALIB = "1";
        public const String ILLUM_VAL_NON_CALIB_ABS = "A";
        public const String ILLUM_ERROR = "FFFFE";

        // NDIR CO2センサ・人感センサ パケット判定値
        public const String CO2_VAL = "00";
        /// <summary>
        /// These share values with the sensor type codes ("00", "01", ...). Which meaning applies
        /// depends on where in the data the compared text comes from.
        /// </summary>
        public const String CO2_HEIGHT = "01";
        public const String CO2_RESET = "02";
        public const String CO2_CALIB = "03";
        public const String CO2_STATUS = "04";
        public const String CO2_ERROR = "FFFFFFFFFFFE";

        // 電力センサ
        public const String PWR_VOLT1 = "0";
        public const String PWR_VOLT2 = "1";
        public const String PWR_CURR1 = "2";
        public const String PWR_CURR2 = "3";
        public const String PWR_POWER = "4";
        public const String PWR_FACTOR = "6";
        public const String PWR_FREQ = "7";
        public const String PWR_CONSUMPTION = "8";
        public const String PWR_INTERVAL = "9";
        public const String PWR_ERROR = "F00";

        // 人感センサ
        public const String HUMAN_TYPE_NORMAL = "活動量測定";
        public const String HUMAN_TYPE_EVENT = "イベントドリブン";
        public const String HUMAN_ERROR = "FFF";

        // 風速センサ
        public const String WIND_ERROR = "FFF";

        // DRY RCS
        public const String CODE_INTERVAL = "F1";
        /// <summary>
        /// Y_AXIS_BASE and Y_AXIS_ROUTER are both 1, while Y_AXIS_NODE is 26.
        /// </summary>
        public const Int32 Y_AXIS_NODE = 26;
        public const Int32 Y_AXIS_BASE = 1;

        public const Int32 Y_AXIS_ROUTER = 1;


        // 定期送信間隔文字列設定
        public const String INTERVAL_3SEC = "3秒";
        public const String INTERVAL_10SEC = "10秒";
        public const String INTERVAL_1MIN = "1分";
        public const String INTERVAL_5MIN = "5分";
        public const String INTERVAL_10MIN = "10分";
        public const String INTERVAL_NONE = "なし";

        // RSSIレベル
        public const int RSSI_LEVEL_5 = 30;
        public const int RSSI_LEVEL_4 = 20;
        public const int RSSI_LEVEL_3 = 13;
        public const int RSSI_LEVEL_2 = 7;
        public const int RSSI_LEVEL_1 = 0;


        /// <summary>
        /// This array repeats TAB_NAME_TEMP through TAB_NAME_PULSE as separate literals, in tab
        /// order 0 to 9. A caption edited in one place must be edited in the other.
        /// </summary>
        public String[] TAB_PAGE_NAME_ARRAY = {
            "温度",
            "湿度",
            "照度",
            "CO2",
            "電力KM-20",
            "電力KM-N1",
            "電流",
            "人感",
            "風速",
            "パルスカウント"};

        /// <summary>
        /// This array has 14 entries, more than TAB_GRAPH_COUNT. Entries 0 to 9 follow the tab
        /// order TAB_TEMP through TAB_PULSE.
        /// </summary>
        public String[] GRAPH_YAXIS_TITLE = {
            "温度〔℃〕",
            "湿度〔％〕",
            "照度〔lx〕",
            "CO2濃度〔ppm〕",
            "積算電力量〔kWh〕",
            "積算電力量〔kWh〕",
            "平均電流〔A〕",
            "検知回数〔回〕",
            "平均風速〔m/s〕",
            "パルス数〔pulse〕",
            "電力量〔kWh〕",
            "CompoWay",
            "Modbus",
            "積算流量"
        };
        /// <summary>
        /// There are four X-axis captions: seconds, minutes, hours and clock time.
        /// </summary>
        public String[] GRAPH_XAXIS_TITLE = {
            "経過時間〔sec〕",
            "経過時間〔min〕",
            "経過時間〔hour〕",
            "時刻"};

        /// <summary>
        /// This array has 13 entries. Its first ten follow the tab order 0 to 9, and both power
        /// tabs share the same caption.
        /// </summary>
        public String[] ITEM_TITLE = {
            "温度[℃]:",
            "湿度[％]:",
            "照度[lx]:",
            "CO2濃度[ppm]:",
            "積算電力量[kWh]:",
            "積算電力量[kWh]:",
            "電流[A]:",
            "回数[ 回 ]",
            "平均風速[m/s]",
            "パルスカウント",
            "電力量:",
            "CompoWay",
            "Modbus"
        };
        /// <summary>
        /// The per-tab ITEM_TITLE_* arrays list the labels for one tab's readings. Their lengths
        /// differ from tab to tab, so loops over them should use each array's own Length.
        /// </summary>
        public String[] ITEM_TITLE_ILLUM = {
            "照度[lx]:",
            "24時間平均[lx]:"};
        public String[] ITEM_TITLE_HUMAN = {
            "検出タイプ:",
            "回数[ 回 ]:",
            "検出幅MAX[ms]:",
            "検出幅MIN[ms]:"};
        public String[] ITEM_TITLE_WIND = {
            "平均風速[m/s]:",
            "風速MAX[m/s]:",
            "風速MIN[m/s]:"};
        /// <summary>
        /// This array and ITEM_TITLE_POWER_2 both have 8 labels in matching order. Only the voltage
        /// and current captions differ.
        /// </summary>
        public String[] ITEM_TITLE_POWER = {
            "積算電力量[kWh]:",
            "有効電力[kW]:",
            "P1-P2間電圧[V]:",
            "P2-P3間電圧[V]:",
            "I1電流[A]:",
            "I2電流[A]:",
            "力率[%]:",
            "周波数[Hz]:"
                };
        public String[] ITEM_TITLE_POWER_2 = {
            "積算電力量[kWh]:",
            "有効電力[kW]:",
            "電圧1[V]:",
            "電圧2[V]:",
            "電流1[A]:",
            "電流2[A]:",
            "力率[%]:",
            "周波数[Hz]:"
                };
        public String[] ITEM_TITLE_PULSE = {
            "パルス数[pulse]:",
            "係数:",
            "定数:",
            "換算値:",
            "単位:",
            "DI:"};

        public String[] ITEM_TITLE_PICKUP = {
            "値:"
        };


        public String[] ITEM_TITLE_CURRENT = {
            "平均電流[A]:",
            "瞬時電流[A]:",
            "平均電力[kWh]:",
            "瞬時電力[kWh]:",
            "積算電力[kWh]:"};
        public String[] ITEM_TITLE_COMPOWAY = {
            "機種",
            "機器No.",
            "周期",
            "ファンクション",
            "受信MSG"
        };
        /// <summary>
        /// The Modbus, AI, AO and DIO lists hold "dumy" or "dummy" entries, so their length is the
        /// only part that carries information.
        /// </summary>
        public String[] ITEM_TITLE_MODBUS = {
            "dumy"
        };

        public String[] ITEM_TITLE_FLOWMETER = {
            "積算流量:",
            "瞬時流量:",
            "ステータス:"
        };

        public String[] ITEM_TITLE_AI = {
            "AI値:",
            "dummy"
        };
        public String[] ITEM_TITLE_AO = {
            "AO値:",
            "dummy"
        };
        public String[] ITEM_TITLE_DIO = {
            "dummy1",
            "dummy2"
        };
        public String[] ITEM_TITLE_VIBRATION = {
                        "加速度[m/s²]",
                        "速度[mm/s]",
                        "変位量[mm]",
            "温度[℃]"
        };

        /// <summary>
        /// There are ten units, in the tab order TAB_TEMP through TAB_PULSE, matching the first ten
        /// GRAPH_YAXIS_TITLE entries.
        /// </summary>
        public String[] GRAPH_YAXIS_UNIT = {"℃", "％", "lx", "ppm", "kWh", "kWh", "A", "回", "m/s", "pulse"};

        /// <summary>
        /// This array has 8 entries built from the error constants above, with PWR_ERROR appearing
        /// twice. Changing one of those constants updates the entry here too.
        /// </summary>
        public String[] VAL_ERROR = { TEMP_ERROR, HU_ERROR, ILLUM_ERROR, CO2_ERROR, PWR_ERROR, PWR_ERROR, WIND_ERROR, HUMAN_ERROR };
        /// <summary>
        /// VAL_START_INDEX, VAL_LENGTH and RECORD_LOOP_COUNT each have 11 entries and are read by
        /// the same position. For example, entry 3 pairs start 16 with length 10, which spans
        /// characters 16 through 25. Editing one entry means checking the same position in the
        /// other two arrays.
        /// </summary>
        public Int32[] VAL_START_INDEX = {12, 16, 21, 16, 10, 10, 10, 15, 15, 18,5};
        public Int32[] VAL_LENGTH = {3, 3, 5, 10, 16, 16, 16, 3, 3, 8,7};
        public Int32[] RECORD_LOOP_COUNT = { 1, 2, 3, 4, 12, 20, 29, 5, 8, 11,28 };

        public Color GRAPH_FILL_COLOR = Color.Black;
        public Color DISSELECT_COLOR = Color.Gray;
        /// <summary>
        /// The channel color array is created with ten empty slots, and the constructor fills each
        /// of them.
        /// </summary>
        public Color[] GRAPH_COLOR_CH = new Color[10];
        /// <summary>
        /// Color.FromArgb with three arguments yields a fully opaque color, with alpha 255.
        /// </summary>
        public Color THEME_COLOR = (Color.FromArgb(175, 205, 240));

        /// <summary>
        /// Field initializers run before this body. STR_ARRAY_Y is therefore already built here,
        /// even though it is declared below the constructor.
        /// </summary>
        public CONFIG()
        {
            GRAPH_COLOR_CH[0] = Color.Orange;
            GRAPH_COLOR_CH[1] = Color.LightCoral;
            GRAPH_COLOR_CH[2] = Color.Yellow;
            GRAPH_COLOR_CH[3] = Color.MediumPurple;
            GRAPH_COLOR_CH[4] = Color.Fuchsia;
            GRAPH_COLOR_CH[5] = Color.Red;
            GRAPH_COLOR_CH[6] = Color.Blue;
            GRAPH_COLOR_CH[7] = Color.Aqua;
            GRAPH_COLOR_CH[8] = Color.LightGreen;
            GRAPH_COLOR_CH[9] = Color.Azure;
        }

        /// <summary>
        /// This grid has 17 rows of ten Y-axis labels, each row running from high to low. The cells
        /// written as SENS_CO2 and SENS_CURRENT_5A take those constants' values "20" and "10", so
        /// changing either sensor code also changes these labels. C# requires the initializer to
        /// match the declared [17, 10] exactly, so adding a row means raising 17 too.
        /// </summary>
        public String[,] STR_ARRAY_Y = new String[17, 10] {{"80","70","60","50","40","30",SENS_CO2,SENS_CURRENT_5A,"0","-10"},
		                                                {"90","80","70","60","50","40","30",SENS_CO2,SENS_CURRENT_5A,"0"},
		                                                {"18000","16000","14000","12000","10000","8000","6000","4000","2000","0"},
		                                                {"4500","4000","3500","3000","2500","2000","1500","1000","500","0"},
		                                                {"10000000","5000000","1000000","500000","100000","50000","10000","5000","1000","0"},//積算電力量
		                                                {"10000000","5000000","1000000","500000","100000","50000","10000","5000","1000","0"},
		                                                {"1000","800","600","400","200","100","50",SENS_CO2,"5","0"},//電流
		                                                {"4500","4000","3500","3000","2500","2000","1500","1000","500","0"},//人感
		                                                {"9","8","7","6","5","4","3","2","1","0"},//風速
		                                                {"4500","4000","3500","3000","2500","2000","1500","1000","500","0"},//パルスカウント
		                                                {"10000000000","1000000000","100000000","10000000","1000000","100000","10000","1000","100","0"},//パルスピック
		                                                {"4500","4000","3500","3000","2500","2000","1500","1000","500","0"},
		                                                {"4500","4000","3500","3000","2500","2000","1500","1000","500","0"},
		                                                {"100000000","10000000","1000000","500000","100000","50000","10000","5000","1000","0"},
                                                        {"1000","800","600","500","400","300","200","100","50","0"},
                                                        {"100","80","70","60","50","40","30",SENS_CO2,SENS_CURRENT_5A,"0"},
                                                        {"100","80","70","60","50","40","30",SENS_CO2,SENS_CURRENT_5A,"0"}
        };
    }
}
