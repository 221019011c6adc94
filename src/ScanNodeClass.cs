/*
 * Keeps per-node state for a scanned node: an id, a router flag, the last two receive times with
 * their sequence indices, a unit type code and an interval setting string. setReceiveTime fills
 * the two-entry history, and getIntervalSec and getInterval read it. For types "20" and "21",
 * getInterval reads the stored setting instead; for other types it infers the period from the gap
 * between the last two receptions. getUnitTypeString maps the type code to a display label. The
 * route list is stored and returned as the same list object.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;
using Microsoft.Win32;
using System.Management;
using System.Xml.Serialization;

namespace NodeMonitor
{
    class ScanNodeClass
    {
        //メンバ変数
        private int id;
        private bool isRouter;
        private bool isJudgeOk=false;
        private DateTime dt1st, dt2nd;
        private int receivedCount = 0;
        /// <summary>
        /// "XX" is the default until setUnitType is called; getUnitTypeString shows it with the
        /// router label.
        /// </summary>
        private String strUnitType = "XX";
        /// <summary>
        /// 256 lies outside the 0–255 index range, so the first setReceiveTime call is never
        /// mistaken for a repeat.
        /// </summary>
        private int idx1st = 256, idx2nd = 256;
        private String intervalSetting = "";
        List<List<int>> routeArray = new List<List<int>>();

        //コンストラクタ
        public ScanNodeClass(int i)
        {
            this.id = i;
        }

        /// <summary>
        /// Keeps the caller's list object itself, so later changes to it by the caller show through
        /// getRouteList.
        /// </summary>
        public void setRouteList(List<List<int>> l) { routeArray = l; }
        public List<List<int>> getRouteList() { return routeArray; }

        public void setReceiveTime(DateTime dt, int index) 
        {
            // Only a repeat of the newest index is dropped; an index equal to the older slot is
            // still accepted.
            if (index == idx2nd) return;

            receivedCount++;

            // On the first accepted reception both slots get the same index and time, so the pair
            // has no usable gap yet.
            if (receivedCount < 2)
            {
                this.idx1st = index;
                this.idx2nd = this.idx1st;
                this.dt1st = dt;
                this.dt2nd = this.dt1st;
                return;
            }

            // Shifts the window: the newest entry becomes the older one. For example, indices 5
            // then 6 leave idx1st=5 and idx2nd=6.
            this.dt1st = this.dt2nd;
            this.dt2nd = dt;

            this.idx1st = this.idx2nd;
            this.idx2nd = index;

        }
        public double getIntervalSec () {
            // -1 means fewer than two receptions have been accepted.
            if ( receivedCount < 2) return -1;
            TimeSpan dt = dt2nd - dt1st;
            return dt.TotalSeconds;
        }
        public void setIntervalString(String s) { intervalSetting = s; }
        public String getIntervalString (){ return intervalSetting; }
        public String getInterval() 
        {
            String strTiming = "-";

            // These types use the configured setting only; any other setting value gives "-".
            if (strUnitType.Equals("20") || strUnitType.Equals("21"))
            {
                if ( intervalSetting.Equals("1") ) strTiming = "1min";
                else if (this.intervalSetting.Equals("2")) strTiming = "5min";
                else if (this.intervalSetting.Equals("3")) strTiming = "10min";
                else if (this.intervalSetting.Equals("A")) strTiming = "10sec";
                return strTiming;
            }

            // "EF" and "0B" never get an interval label.
            if (strUnitType.Equals("EF") || strUnitType.Equals("0B")) return strTiming; 

            if ( this.receivedCount < 2) return strTiming;

            // A gap of 1, or -255 for the 255→0 wrap, counts as consecutive. A gap of 2, or -254
            // such as 254→0, means one reception was missed, so the time is halved. For example,
            // 120 s over a gap of 2 becomes 60 s, which gives "1min".
            int result = idx2nd - idx1st;
            TimeSpan sec = dt2nd - dt1st;
            double d = sec.TotalSeconds;

            // 1つ飛ばしの受信は間隔を半分にする (255→0 の折り返しを含む)
            if (result != 1 && result != -255)
            {
                if (result == 2 || result == -254)
                {
                    d = d / (double)2;
                }
                else
                {
                    // Larger gaps and backward gaps cannot be resolved, so the result stays "-".
                    return strTiming;
                }
            }

            // The bounds are exclusive tolerance windows. Times between the windows, such as 30 s
            // or exactly 15.0 s, leave "-".
            if (5.0 < d && d < 15.0)
            {
                strTiming = "10sec";
            }
            else if (50.0 < d && d < 70.0)
            {
                strTiming = "1min";
            }
            else if (290.0 < d && d < 310.0)
            {
                strTiming = "5min";
            }
            else if (590.0 < d && d < 610.0)
            {
                strTiming = "10min";
            }
       
            return strTiming;
        }

        public void setUnitType(string strType)
        {
            strUnitType = strType;
        }

        public string getUnitType()
        {
            return strUnitType;
        }

        public void setIsRouter()
        {
            // Nothing in this class sets the flag back to false.
            isRouter = true;
        }

        public bool getIsRouter()
        {
            return isRouter;
        }

        // EF=ルータ, DF=ベース
        public string getUnitTypeString()
        {
            // Codes not matched below return this empty string.
            string strUnit = "";

            if (strUnitType.Equals("00"))
            {
                strUnit = "温度";
            }
            else
            if (strUnitType.Equals("01"))
            {
                strUnit = "温湿度";
            }
            else
            if (strUnitType.Equals("02"))
            {
                strUnit = "照度";
            }
            else
            if (strUnitType.Equals("03"))
            {
                strUnit = "温湿照度";
            }
            else
            if (strUnitType.Equals("09"))
            {
                strUnit = "人感";
            }
            else
            if (strUnitType.Equals("0B"))
            {
                strUnit = "人感";
            }
            else
            if (strUnitType.Equals("0A"))
            {
                strUnit = "パルス";
            }
            else
            if (strUnitType.Equals("20"))
            {
                strUnit = "CO2";
            }
            else
            if (strUnitType.Equals("15"))
            {
                strUnit = "CO2";
            }
            else
            if (strUnitType.Equals("21"))
            {
                strUnit = "電力";
            }
            else
            if (strUnitType.Equals("28"))
            {
                strUnit = "電力";
            }
            else
            if (strUnitType.Equals("10"))
            {
                strUnit = "電流5A";
            }
            else
            if (strUnitType.Equals("11"))
            {
                strUnit = "電流50/200A";
            }
            else
            if (strUnitType.Equals("12"))
            {
                strUnit = "電流";
            }
            else
            if (strUnitType.Equals("22"))
            {
                strUnit = "CompoWay/F";
            }
            else
            if (strUnitType.Equals("23"))
            {
                strUnit = "Modbus";
            }
            else
            if (strUnitType.Equals("24"))
            {
                strUnit = "風速";
            }
            else
            if (strUnitType.Equals("EF"))
            {
                strUnit = "ルータ";
            }
            else
            if (strUnitType.Equals("DF"))
            {
                strUnit = "ベース";
            }
            else
            if ( strUnitType.Equals("XX"))
            {
                strUnit = "ルータ";
            }
            else
            if (strUnitType.Equals("0E"))
            {
                strUnit = "高速温度";
            }
            else
            if (strUnitType.Equals("0D"))
            {
                strUnit = "リモコン温湿度";
            }
            else
            if (strUnitType.Equals("0C"))
            {
                strUnit = "赤外線ノード";
            }
            else
            if (strUnitType.Equals("0F"))
            {
                strUnit = "パルスピック";
            }
            else
            if (strUnitType.Equals("C0"))
            {
                strUnit = "流量計";
            }
            else
            if (strUnitType.Equals("14"))
            {
                strUnit = "AI";
            }
            else
            if (strUnitType.Equals("26"))
            {
                strUnit = "AO";
            }
            else
            if (strUnitType.Equals("25"))
            {
                strUnit = "DIO";
            }
            else
            if (strUnitType.Equals("16"))
            {
                strUnit = "振動センサ";
            }


            
            return strUnit;
        }


      
    }
}
