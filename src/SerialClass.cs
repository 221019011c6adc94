/*
 * Wraps one SerialPort for a line-based text link. open applies the settings through setPort and
 * opens the port, send writes a command string, and close flushes both buffers and closes the
 * port. Incoming bytes are handled on the port's event thread. There, NUL bytes become '@', the
 * bytes are decoded as Shift_JIS and appended to a buffer that persists between events, and each
 * complete line ending in '\n' is passed to the owner form's receiveFunction. Failures are
 * swallowed: open reports them as a return code, and the other methods report nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Threading;

namespace NodeMonitor
{
    class SerialClass
    {
        private SerialPort rs232c;
        private MainForm owner;
        private OptionClass option;
        /// <summary>
        /// Holds decoded text after the last '\n'. A line split over several reads is joined here
        /// before it is dispatched.
        /// </summary>
        private string strReceive;

        public SerialClass(MainForm o, OptionClass op)
        {
            this.option = op;
            this.owner = o;
            this.strReceive = "";
            this.rs232c = new SerialPort();
            this.rs232c.DataReceived += new SerialDataReceivedEventHandler(rs232c_DataReceived);
        }

        /// <summary>
        /// Returns 0 on success and 1 on failure. A baudRate or dataBits string that is not a
        /// number, or a port that will not open, lands in the second catch and also gives 1.
        /// </summary>
        public int open(string portName, string baudRate, string dataBits, int indexParity, int indexStopBits)
        {
            try
            {
                // The port is closed first because PortName and other settings cannot be changed
                // while a SerialPort is open, so open can be called again to switch settings.
                this.rs232c.Close();
                Thread.Sleep(100);
            }
            catch { return 1; }

            try
            {
                setPort(this.rs232c, portName, baudRate, dataBits, indexParity, indexStopBits);
                this.rs232c.ReceivedBytesThreshold = 1; //バイナリデータ取得可能に

                this.rs232c.Open();
                this.rs232c.DiscardOutBuffer();
                this.rs232c.Handshake = Handshake.None;     //ハードウェアによるハンドシェークを使用しない

                return 0;
            }
            catch { return 1; }
        }

        /// <summary>
        /// Sets a port's name, speed, data bits, parity (0 None, 1 Even, else Odd), stop bits
        /// (0 one, else two) and 500 ms timeouts; the Modbus RTU link uses it too.
        /// </summary>
        public static void setPort(SerialPort port, string portName, string baudRate, string dataBits, int indexParity, int indexStopBits)
        {
            port.PortName = portName;
            port.BaudRate = int.Parse(baudRate);
            port.DataBits = int.Parse(dataBits);

            // パリティ設定 ***
            if (indexParity == 0)               //None
            {
                port.Parity = Parity.None;
            }
            else if (indexParity == 1)          //Even
            {
                port.Parity = Parity.Even;
            }
            else                                //Odd
            {
                port.Parity = Parity.Odd;
            }

            // ストップビット設定 ***
            if (indexStopBits == 0)             //1bit
            {
                port.StopBits = StopBits.One;
            }
            else                                //2bit
            {
                port.StopBits = StopBits.Two;
            }

            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
        }

        /// <summary>
        /// Discarding buffers on a port that is not open throws, and the exception is ignored, so
        /// Close is then skipped.
        /// </summary>
        public void close()
        {
            try
            {
                rs232c.DiscardOutBuffer();
                rs232c.DiscardInBuffer();
                Thread.Sleep(100);

                this.rs232c.Close();
            }
            catch { }
        }
        private void rs232c_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (this.rs232c.BytesToRead > 0)
                {
                    byte[] StatusBuf = new byte[1024];
                    int StatusCount = 0;

                    // Reads at most 1024 bytes per event. StatusCount is how many bytes actually
                    // arrived.
                    StatusCount = this.rs232c.Read(StatusBuf, 0, 1024);

                    for (int i = 0; i < StatusCount; i++)
                    {
                        // Keeps '\0' out of the decoded string. For example, the bytes 00 'O' 'K'
                        // 0A decode to "@OK\n".
                        if (StatusBuf[i].Equals((byte)0x00))
                        {
                            StatusBuf[i] = 0x40;        //文字列の終端用コードのときは「@」に置き換える
                        }
                    }

                    string Receiveget = Encoding.GetEncoding("Shift_JIS").GetString(StatusBuf, 0, StatusCount);// Shift-JISでデコード

                    this.strReceive = this.strReceive + Receiveget;

                    while (this.strReceive.IndexOf('\n') >= 0)
                    {
                        string receiveline;
                        // The line keeps its '\n'. For example, a buffer of "A\nB" dispatches
                        // "A\n" and keeps "B" for the next event.
                        receiveline = this.strReceive.Substring(0, this.strReceive.IndexOf('\n') + 1);
                        // Strips leading '@' characters, including those made from NUL bytes, so
                        // "@OK\n" becomes "OK\n".
                        receiveline = receiveline.TrimStart('@');
                        receiveline = receiveline.TrimEnd('@');
                        this.strReceive = this.strReceive.Remove(0, this.strReceive.IndexOf('\n') + 1);
                        // The line is handled on the UI thread, as the TCP link's timer does, so
                        // the pages' node lists and graphs are never touched from two threads.
                        owner.BeginInvoke(new Action<string>(owner.receiveFunction), receiveline);
                    }
                }
            }
            catch { }
        }

        
        /// <summary>
        /// Drops any unsent output and waits 10 ms before writing. If the write fails, for example
        /// on a closed port or after the 500 ms write timeout, it discards the output buffer again
        /// and reports nothing.
        /// </summary>
        public void send(string command)
        {
            try
            {
                this.rs232c.DiscardOutBuffer();
                Thread.Sleep(10);
                this.rs232c.Write(command);
            }
            catch {
                try
                {
                    rs232c.DiscardOutBuffer();
                }
                catch { }
            }
        }

    }
}
