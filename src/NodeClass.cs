using System;
using System.Collections.Generic;
using ZedGraph;


namespace NodeMonitor
{
    /// <summary>
    /// Holds one sensor node's settings and its four chart series. Each addPoint call appends one
    /// point to every series, so the four lists always have equal counts.
    /// </summary>
    class NodeClass
    {
        private int     id;          // Node ID Key
        private int     bld;         // 0 / 1 = "BLD"
        private PointPairList listSec;   // Graph List per Second
        private PointPairList listMin;   // Graph List per Minute
        private PointPairList listHour;  // Graph List per Hour
        private PointPairList listDate;  // Graph List per Date
        private string  currentVal;  // Current Value
        private DateTime lastDt;     // Last Date and Time
        private string  senserName;  // Sensor Name
        private string  senserCode;  // Sensor Status Code
        private string  strUnit;     // Unit
        private string  strCoefficient;  // Coefficient
        private string  strConstant;  // Constant
        private string  strDi;       // DI String
        private bool    isEventType; // Event Type Flag
        private int     idx;         // Display index
        private double  dCurrentVal; // Current Value(Double)
        private string  strStatus;   // Fomated Status String

        // Constructor
        public NodeClass(int key, string sensName)
        {
            id           = key;
            bld          = 0;
            listSec      = new PointPairList();
            listMin      = new PointPairList();
            listHour     = new PointPairList();
            listDate     = new PointPairList();
            currentVal   = "";
            senserName   = sensName;
            senserCode   = "";
            strUnit      = "";
            strCoefficient = "1";
            strConstant  = "0";
            strDi        = "";
            isEventType  = false;
            idx          = 256;
            dCurrentVal  = 0;
            strStatus    = "";
        }
        // Set Sensor Name
        public void setSensName(string s)
        {
            senserName = s;
        }
        // Get Sensor Name
        public string getSensName()
        {
            return senserName;
        }
        // Set Sensor Status Code
        public void setSensCode(string s)
        {
            senserCode = s;
        }
        // Get Sensor Status Code
        public string getSensCode()
        {
            return senserCode;
        }

        // Set Node ID
        public void setId(int i)
        {
            id = i;
        }

        // Get Node ID
        public int getId()
        {
            return id;
        }
        // Set Unit
        public void setUnit(string s)
        {
            strUnit = s;
        }
        // Get Unit
        public string getUnit()
        {
            return strUnit;
        }
        // Set Coefficient
        public void setCoefficient(string s)
        {
            strCoefficient = s;
        }
        // Get Coefficient
        public string getCoefficient()
        {
            return strCoefficient;
        }
        // Set Constant
        public void setConstant(string s)
        {
            strConstant = s;
        }
        // Get Constant
        public string getConstant()
        {
            return strConstant;
        }
        // Set DI
        public void setDi(string s)
        {
            strDi = s;
        }
        // Get DI
        public string getDi()
        {
            return strDi;
        }
        // Get Last Date and Time
        public DateTime getLastDateTime()
        {
            return lastDt;
        }

        // Set Status String
        public void setStatusString(string st)
        {
            strStatus = st;
        }
        // Get Status String
        public string getStatusString()
        {
            return strStatus;
        }

        // Add Data Point
        public void addPoint(double x, double y, DateTime dt)
        {
            // x is taken as elapsed seconds. The minute and hour series reuse it scaled, and the
            // date series plots against dt, so each point has the same y in all four charts.
            listSec.Add(x,y);
            listMin.Add(calcMinute(x),y);
            listHour.Add(calcHour(x),y);
            listDate.Add(new XDate(dt),y);
            // The display string keeps one decimal, while dCurrentVal keeps full precision. For y
            // = 12.345 the string is "12.3" and the double stays 12.345.
            currentVal = y.ToString("f1");
            dCurrentVal = y;
            lastDt = dt;
        }
        // Get Data PointList
        public PointPairList getPointPair(int unitX)
        {
            // 1 = minutes, 2 = hours, 3 = dates, and any other value falls back to seconds. The
            // caller gets the live list, so later addPoint or clear calls change what it holds.
            if(unitX == 1){
                return listMin;
            }else if(unitX == 2){
                return listHour;
            }else if(unitX == 3){
                return listDate;
            }else{
                return listSec;
            }
        }

        // Get Current Value String
        public string getCurrentVal()
        {
            return currentVal;
        }

        // Conver sec -> min
        private double calcMinute(double dSec)
        {
            string buf;
            double d;
            // This rounds to two decimals by formatting and parsing again: 125 s gives "2.08", so
            // 2.08. Format and parse both use the current culture, which keeps the round trip
            // consistent. The fallback returns the value without rounding.
            buf = (dSec / 60.0).ToString("f2");
            if (double.TryParse(buf, out d) == true)
            {
                return d;
            }
            else
            {
                return (dSec / 60.0);
            }
        }
        // Convert sec -> hour

        private double calcHour(double dSec)
        {
            string buf;
            double d;
            // Four decimals keep about 0.36 s of resolution: 125 s / 3600 gives "0.0347".
            buf = (dSec / 3600.0).ToString("f4");
            if (double.TryParse(buf, out d) == true)
            {
                return d;
            }
            else
            {
                return (dSec / 3600.0);
            }
        }
        // Set BLD Flag
        public void setBld(int iBld)
        {
            bld = iBld;
        }
        // Get BLD Flag
        public int getBld()
        {
            return bld;
        }
        // Clear Parameters

        public void clear()
        {
            // This resets the series, values, BLD flag and index to their constructor defaults.
            // The name, id, unit, scaling strings, status code, DI, event flag and status text are
            // kept, and lastDt keeps its last value.
            bld = 0;
            listSec.Clear();
            listMin.Clear();
            listHour.Clear();
            listDate.Clear();
            currentVal = "";
            idx = 256;
            dCurrentVal = 0;
        }

        // Set EventType Flag
        public void setEventType(bool b)
        {
            isEventType = b;
        }
        // Get EventType Flag
        public bool getEventType()
        {
            return isEventType;
        }

        // Set Index
        public void setIdx(int i)
        {
            idx = i;
        }
        // Get Index
        public int getIdx()
        {
            return idx;
        }
        // Get Current Value(Double)
        public double getCurrentValDouble()
        {
            return dCurrentVal;
        }
    }
}
