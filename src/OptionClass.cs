/*
 * Gathers the program's constants and user settings in one object: the NOT_CONNECTED link value,
 * the two-character sensor-type codes that ANodeClass matches, and public fields for per-item
 * display toggles, serial, TCP and Modbus connection settings, graph axis ranges and scan
 * settings. Most settings are held as strings with defaults from field initializers, and the
 * constructor fills in the per-sensor Y-axis ranges and the display flags.
 */
using System;

namespace NodeMonitor
{
    /// <summary>
    /// All settings are public mutable fields with no validation; numeric settings kept as strings
    /// are not parsed here, so any text is stored as is.
    /// </summary>
    public class OptionClass
    {
        // 接続なし
        public const int NOT_CONNECTED = 255;

        // センサ種別
        public const String SENS_TEMP = "00";
        /// <summary>
        /// These codes must match the value given to ANodeClass.setSens exactly, including
        /// upper-case letters such as "0B" or "EF", because getSensName compares them with
        /// case-sensitive Equals.
        /// </summary>
        public const String SENS_TEMP_HU = "01";
        public const String SENS_LUX = "02";
        public const String SENS_TEMP_HU_LUX = "03";
        public const String SENS_HUMAN1 = "09";
        public const String SENS_HUMAN2 = "0B";
        public const String SENS_PALS = "0A";
        public const String SENS_CO2 = "20";
        public const String SENS_CO2D = "15";
        public const String SENS_POW = "21";
        public const String SENS_POW_SCT = "28";
        public const String SENS_CURRENT5A = "10";
        public const String SENS_CURRENT200 = "11";
        public const String SENS_CURRENT400 = "12";
        public const String SENS_MODBUS_COWAY_F = "22";
        public const String SENS_MODBUS = "23";
        public const String SENS_WIND = "24";
        public const String SENS_ESP8266 = "EF";
        public const String SENS_BASE = "DF";
        /// <summary>
        /// Equal to the default sens of a new ANodeClass, so a node whose code was never set shows
        /// the name mapped to this code.
        /// </summary>
        public const String SENS_NO = "XX";
        public const String SENS_HIGH_TEMP = "0E";
        public const String SENS_REMOTE_TEMP = "0D";
        public const String SENS_REMOTE_IR = "0C";
        public const String SENS_PULS_PICK = "0F";
        public const String SENS_FLOW = "C0";
        public const String SENS_AI = "14";
        public const String SENS_AO = "26";
        public const String SENS_DIO = "25";
        public const String SENS_VIBRATION = "16";

        public Boolean demoMode = false;

        // 個別アイテム表示
        public bool[] isItemPowDisplay = new bool[8];
        /// <summary>
        /// Array sizes are fixed at 8, 8, 4, 3 and 5 entries, so indexes used with these flags must
        /// stay within those lengths.
        /// </summary>
        public bool[] isItemPowDisplay2 = new bool[8];
        public bool[] isItemHumanDisplay2 = new bool[4];
        public bool[] isItemWindDisplay = new bool[3];
        public bool[] isItemCurrentDisplay = new bool[5];


        // 保存OPTION
        public bool menuItemChangeCh;
        public bool addCrc;
        public bool logHeader = true;
        public int indexComParity = 0;
        public int indexComStopBits = 0;
        public int indexComParityModbusRTU = 0;
        public int indexComStopBitsModbusRTU = 0;
        public bool isPowDisplay;
        public bool isArrowDelete;
        public bool isFitBackground;
        /// <summary>
        /// Fields without an initializer start at the type default: false for the bools and 0 for
        /// arrowDeleteTime and dDemoThreshold.
        /// </summary>
        public int arrowDeleteTime;
        public int remoteSendIntervalIndex = 0;
        public double dDemoThreshold;
        public bool isFLow2Graph;
        public bool isFLowStatusDisplay;

        // 保存USE
        public String comPortName = "COM1";
        /// <summary>
        /// Serial settings are kept as strings, with separate defaults for the main port (115200
        /// baud) and the Modbus RTU port (38400 baud), both 8 data bits.
        /// </summary>
        public String comBaudRate = "115200";
        public String comDataBits = "8";
        public String comPortNameModbusRTU = "COM1";
        public String comBaudRateModbusRTU = "38400";
        public String comDataBitsModbusRTU = "8";

        public String messageCmdInterval = "1000";
        public String maxSecX = "60";
        public String maxMinX = "10";
        public String maxHourX = "1";
        public String minX = "0";
        public String ipAddr = "";
        public String ipAddr1 = "";
        public String ipAddr2 = "";
        public String ipAddr3 = "";
        public string ipAddrModbus = "";
        public string ipAddrModbus1 = "";
        public string ipAddrModbus2 = "";
        public string ipAddrModbus3 = "";

        /// <summary>
        /// Port numbers are strings; 502 is the standard Modbus TCP port.
        /// </summary>
        public string tcpPortNum = "16000";
        public string tcpPortNumModbus = "502";

        public string flashTime = "200";

        /// <summary>
        /// Request intervals default to the text "なし" rather than a number, so code reading them
        /// must handle that value.
        /// </summary>
        public string requestIntervalCo2 = "なし";
        public string requestIntervalPower = "なし";
        public string requestIntervalPower2 = "なし";

        /// <summary>
        /// Both arrays hold 17 entries, indexes 0 to 16, all filled by the constructor; the entries
        /// at the same index form one axis range.
        /// </summary>
        public string[] maxY = new string[17];
        public string[] minY = new string[17];
        public bool isSerial = true;
        public bool isTCP = true;
        public bool isModbusRTU = true;
        public bool isFlash = true;

        /// <summary>
        /// Separate min/max pairs, as strings, for second graph axes, with their own defaults for
        /// the pickup, flow meter and vibration cases.
        /// </summary>
        public string minY2 = "0";
        public string maxY2 = "1000";
        public string minY2pickup = "0";
        public string maxY2pickup = "1000";
        public string minY2flowmeter = "0";
        public string maxY2flowmeter = "500";
        public string minY2vibration = "0";
        public string maxY2vibration = "30";

        public String scanTimeTag = "3sec";

        public String scanBeginUid = "0";
        /// <summary>
        /// Scan range bounds are strings, defaulting to 0 through 254.
        /// </summary>
        public String scanEndUid = "254";
        public String demoModbusAddr = "1";
        public bool isDiffGraph = true;
        public bool isVibrationTempGraph=true;

        /// <summary>
        /// Index 0 defaults to 0–30, index 1 to 20–50 and index 2 to 0–8000; the later indexes
        /// follow the group comments below.
        /// </summary>
        public OptionClass()
        {
            // グラフY軸の初期値。標準日本の最適温湿度
            maxY[0] = "30";
            minY[0] = "0";
            maxY[1] = "50";
            minY[1] = "20";
            maxY[2] = "8000";
            minY[2] = "0";

            // 電力
            maxY[3] = "4000";
            minY[3] = "0";
            maxY[4] = "4000";
            minY[4] = "0";
            maxY[5] = "4000";
            minY[5] = "0";

            // 電流
            maxY[6] = "5";
            minY[6] = "0";
            maxY[7] = "100";
            minY[7] = "0";
            maxY[8] = "10";
            minY[8] = "0";
            maxY[9] = "4000";
            minY[9] = "0";

            // 風速ノード
            maxY[10] = "10";
            minY[10] = "0";

            // SCT-013
            maxY[11] = "500";
            minY[11] = "0";

            // 流量計
            maxY[12] = "500";
            minY[12] = "0";

            // COW/F
            maxY[13] = "1000";
            minY[13] = "0";

            // パルスピックアップ
            maxY[14] = "500";
            minY[14] = "0";

            // MODBUS
            maxY[15] = "1000";
            minY[15] = "0";

            // 振動
            maxY[16] = "1000";
            minY[16] = "0";

            // 個別アイテム表示
            for (int i = 0; i < 8; i++)
            {
                isItemPowDisplay[i] = false;
                isItemPowDisplay2[i] = false;
            }
            isItemHumanDisplay2[0] = false;
            isItemHumanDisplay2[1] = false;
            isItemHumanDisplay2[2] = false;
            isItemHumanDisplay2[3] = false;
            isItemWindDisplay[0] = false;
            isItemWindDisplay[1] = false;
            isItemWindDisplay[2] = false;
            isItemCurrentDisplay[0] = false;
            isItemCurrentDisplay[1] = false;
            isItemCurrentDisplay[2] = false;
            isItemCurrentDisplay[3] = false;
        }

    }
}
