/*
 * Holds the display and link state of one monitored node: its screen label and anchor point, the
 * latest sensor readings as strings, its sensor-type code and channel, a wrapping receive counter,
 * and a table of links to other nodes with a signal value and a minute stamp for each. Callers
 * attach a Label with setIcon before refreshAxis, which derives the point that getPoint returns.
 * Links are written by key through setArrow and read back by position with getArrowCount,
 * getArrowId and getArrowPow, while getArrowMinuteCount is looked up by key. getSensName turns the
 * sensor code into a display name using the constants in OptionClass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace NodeMonitor
{
    class ANodeClass
    {
        /// <summary>
        /// Set once by the constructor and returned unchanged by getId.
        /// </summary>
        private int id;

        /// <summary>
        /// Null until setIcon is called; refreshAxis reads its position, so it throws a
        /// NullReferenceException if no label has been attached.
        /// </summary>
        private System.Windows.Forms.Label label;
        /// <summary>
        /// Derived from the label position by refreshAxis; both stay 0 until then, so getPoint
        /// returns (0, 0) for a node that has not been refreshed.
        /// </summary>
        private int axisX;
        private int axisY;

        /// <summary>
        /// Readings start empty and are stored exactly as given by the setters; nothing here parses
        /// or checks them.
        /// </summary>
        private String currentTemp;
        private String currentHu;
        private String currentIllum;
        private String currentCo2;
        private String currentPower;
        private String currentHuman;
        private String currentWind;
        private String currentCurrent;

        /// <summary>
        /// Sensor-type code matched against the OptionClass SENS_ constants; it starts as "XX", the
        /// same value as OptionClass.SENS_NO, so a fresh node already maps to that code's name in
        /// getSensName.
        /// </summary>
        private String sens;
        private String ch;

        /// <summary>
        /// Kept within 0 to 9999 by incReceiveCount.
        /// </summary>
        private int receiveCount;
        /// <summary>
        /// arrowDict maps another node's key to its signal value and timeDict maps the same keys to
        /// a minute count; setArrow, removeArrow and clearArrow always change both, so the two
        /// always hold the same key set.
        /// </summary>
        private Dictionary<int, int> arrowDict;
        private Dictionary<int, int> timeDict;
        /// <summary>
        /// Defaults to false until setIsRouterNode is called.
        /// </summary>
        private bool isRouterNode;

        public ANodeClass(int i)
        {
            id = i;
            axisX = 0;
            axisY = 0;
            currentTemp = "";
            currentHu = "";
            currentIllum = "";
            currentCo2 = "";
            currentPower = "";
            currentCurrent = "";
            currentHuman = "";
            currentWind = "";
            arrowDict = new Dictionary<int, int>();
            timeDict = new Dictionary<int, int>();
            receiveCount = 0;
            sens = "XX";
            ch = "";
        }

        public int getId()
        {
            return id;
        }

        public Label getIcon()
        {
            return label;
        }

        public void setIcon(Label l)
        {
            label = l;
        }

        /// <summary>
        /// Call after setIcon and again whenever the label moves, since the point is not updated
        /// automatically; for a label at Left 100, Top 40 the point becomes (112, 52).
        /// </summary>
        public void refreshAxis()
        {
            axisX = label.Left + 12;
            axisY = label.Top + 12;
        }

        public Point getPoint()
        {
            return new Point(axisX, axisY);
        }

        /// <summary>
        /// A new key is stored with whatever value arrives, even NOT_CONNECTED, while an existing
        /// key keeps its last value when NOT_CONNECTED arrives but still gets the new minute count;
        /// for example setArrow(5, 40, 10) then setArrow(5, 255, 12) leaves value 40 with minute
        /// count 12.
        /// </summary>
        public void setArrow(int key, int pow, int minuteCount)
        {
            if (!arrowDict.ContainsKey(key))
            {
                arrowDict.Add(key, pow);
                timeDict.Add(key, minuteCount);
            }
            else
            {
                if (pow!=OptionClass.NOT_CONNECTED)
                {
                    arrowDict[key] = pow;
                }

                timeDict[key] = minuteCount;
            }
        }

        public int getArrowCount()
        {
            return arrowDict.Count;
        }

        /// <summary>
        /// Index runs from 0 to getArrowCount() - 1; outside that range ElementAt throws
        /// ArgumentOutOfRangeException, and each call walks the keys from the start.
        /// </summary>
        public int getArrowPow(int index)
        {
            Dictionary<int, int>.KeyCollection keyColl = arrowDict.Keys;

            return arrowDict[keyColl.ElementAt(index)];
        }

        /// <summary>
        /// Returns the key at the same position that getArrowPow reads, so a loop over one index
        /// gets a matching key and value as long as no link is added or removed in between.
        /// </summary>
        public int getArrowId(int index)
        {
            Dictionary<int, int>.KeyCollection keyColl = arrowDict.Keys;

            return keyColl.ElementAt(index);
        }

        /// <summary>
        /// Takes a key, not a position, so callers pass the result of getArrowId; a key not present
        /// throws KeyNotFoundException.
        /// </summary>
        public int getArrowMinuteCount(int key)
        {
            return timeDict[key];
        }

        /// <summary>
        /// Removing a key that is not present does nothing in either table.
        /// </summary>
        public void removeArrow(int key)
        {
            arrowDict.Remove(key);
            timeDict.Remove(key);
        }

        /// <summary>
        /// Empties both link tables and resets the temperature, humidity, illuminance, CO2, power,
        /// human and wind readings and the receive counter; the sensor code, channel, label and
        /// point are kept.
        /// </summary>
        public void clearArrow()
        {
            arrowDict.Clear();
            timeDict.Clear();

            currentTemp = "";
            currentHu = "";
            currentIllum = "";
            currentCo2 = "";
            currentPower = "";
            currentHuman = "";
            currentWind = "";
            receiveCount = 0;
        }

        public void setTemp(String temp)
        {
            currentTemp = temp;
        }

        public String getTemp()
        {
            return currentTemp;
        }

        public void setHu(String hu)
        {
            currentHu = hu;
        }

        public String getHu()
        {
            return currentHu;
        }

        public void setIllum(String illum)
        {
            currentIllum = illum;
        }

        public String getIllum()
        {
            return currentIllum;
        }

        public void setCo2(String co2)
        {
            currentCo2 = co2;
        }

        public String getCo2()
        {
            return currentCo2;
        }

        public void setPower(String power)
        {
            currentPower = power;
        }

        public String getPower()
        {
            return currentPower;
        }

        public void setCurrent(String curr)
        {
            currentCurrent = curr;
        }

        public String getCurrent()
        {
            return currentCurrent;
        }

        public void setHuman(String human)
        {
            currentHuman = human;
        }

        public String getHuman()
        {
            return currentHuman;
        }

        public void setWind(String wind)
        {
            currentWind = wind;
        }

        public String getWind()
        {
            return currentWind;
        }

        /// <summary>
        /// The count wraps from 9999 to 0: the increment reaches 10000, which fails the range and
        /// is reset.
        /// </summary>
        public void incReceiveCount()
        {
            receiveCount++;
            if (receiveCount>9999)
            {
                receiveCount = 0;
            }
        }

        public int getReceiveCount()
        {
            return receiveCount;
        }

        public void clearReceiveCount()
        {
            receiveCount = 0;
        }

        public void setSens(String strSens)
        {
            sens = strSens;
        }

        public String getSens()
        {
            return sens;
        }

        public void setCh(String strCh)
        {
            ch = strCh;
        }

        public string getCh()
        {
            return ch;
        }

        /// <summary>
        /// Each test runs in turn, but the codes are all distinct, so at most one matches; Equals
        /// is case-sensitive, so "0b" does not match "0B", and an unknown code returns an empty
        /// string. Some codes share a name, such as both human codes, both CO2 codes, both power
        /// codes, and SENS_ESP8266 with SENS_NO.
        /// </summary>
        public string getSensName()
        {
            string strSensName = "";
            if (sens.Equals(OptionClass.SENS_TEMP))
            {
                strSensName = "温度";
            }
            if (sens.Equals(OptionClass.SENS_TEMP_HU))
            {
                strSensName = "温湿度";
            }
            if (sens.Equals(OptionClass.SENS_LUX))
            {
                strSensName = "照度";
            }
            if (sens.Equals(OptionClass.SENS_TEMP_HU_LUX))
            {
                strSensName = "温湿照度";
            }
            if (sens.Equals(OptionClass.SENS_HUMAN1))
            {
                strSensName = "人感";
            }
            if (sens.Equals(OptionClass.SENS_HUMAN2))
            {
                strSensName = "人感";
            }
            if (sens.Equals(OptionClass.SENS_PALS))
            {
                strSensName = "パルス";
            }
            if (sens.Equals(OptionClass.SENS_CO2))
            {
                strSensName = "CO2";
            }
            if (sens.Equals(OptionClass.SENS_CO2D))
            {
                strSensName = "CO2";
            }
            if (sens.Equals(OptionClass.SENS_POW))
            {
                strSensName = "電力";
            }
            if (sens.Equals(OptionClass.SENS_POW_SCT))
            {
                strSensName = "電力";
            }
            if (sens.Equals(OptionClass.SENS_CURRENT5A))
            {
                strSensName = "電流5A";
            }
            if (sens.Equals(OptionClass.SENS_CURRENT200))
            {
                strSensName = "電流50/200A";
            }
            if (sens.Equals(OptionClass.SENS_CURRENT400))
            {
                strSensName = "電流";
            }
            if (sens.Equals(OptionClass.SENS_MODBUS_COWAY_F))
            {
                strSensName = "CompoWay/F";
            }
            if (sens.Equals(OptionClass.SENS_MODBUS))
            {
                strSensName = "Modbus";
            }
            if (sens.Equals(OptionClass.SENS_WIND))
            {
                strSensName = "風速";
            }
            if (sens.Equals(OptionClass.SENS_ESP8266))
            {
                strSensName = "ルータ";
            }
            if (sens.Equals(OptionClass.SENS_BASE))
            {
                strSensName = "ベース";
            }
            if (sens.Equals(OptionClass.SENS_NO))
            {
                strSensName = "ルータ";
            }
            if (sens.Equals(OptionClass.SENS_HIGH_TEMP))
            {
                strSensName = "高速温度";
            }
            if (sens.Equals(OptionClass.SENS_REMOTE_TEMP))
            {
                strSensName = "リモコン温湿度";
            }
            if (sens.Equals(OptionClass.SENS_REMOTE_IR))
            {
                strSensName = "赤外線ノード";
            }
            if (sens.Equals(OptionClass.SENS_PULS_PICK))
            {
                strSensName = "パルスピック";
            }
            if (sens.Equals(OptionClass.SENS_FLOW))
            {
                strSensName = "流量計";
            }
            if (sens.Equals(OptionClass.SENS_AI))
            {
                strSensName = "AI";
            }
            if (sens.Equals(OptionClass.SENS_AO))
            {
                strSensName = "AO";
            }
            if (sens.Equals(OptionClass.SENS_DIO))
            {
                strSensName = "DIO";
            }
            if (sens.Equals(OptionClass.SENS_VIBRATION))
            {
                strSensName = "振動センサ";
            }
            return strSensName;
        }

        public void setIsRouterNode(bool isRtrNd)
        {
            isRouterNode = isRtrNd;
        }

        public bool getIsRouterNode()
        {
            return isRouterNode;
        }
    }
}
