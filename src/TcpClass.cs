/*
 * Keeps a TCP connection to a device for MainForm and polls it from a 250 ms Windows Forms timer,
 * so reads and callbacks made in ticks run on the UI thread. open connects, discards any bytes
 * already waiting, then starts the timer. Each tick reads the available data as Shift_JIS, splits
 * it into newline-terminated lines and passes each line to owner.receiveFunction. After about five
 * minutes without data the tick sends an indexed command. After about a minute disconnected it
 * closes the client and calls owner.tcpOpen. close stops the timer before closing the client.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Timer = System.Windows.Forms.Timer;

namespace NodeMonitor
{
    class TcpClass
    {
        private MainForm owner = null;
        /// <summary>
        /// Decoded text not yet ended by a newline; a partial line waits here across ticks.
        /// </summary>
        private string strReceive = null;
        private TcpClient tcp = null;
        private NetworkStream ns = null;
        private Timer timer = null;
        /// <summary>
        /// Consecutive ticks seen while not connected; more than 240 (about 60 s at 250 ms)
        /// triggers a reconnect.
        /// </summary>
        private int iNgCount = 0;
        /// <summary>
        /// Ticks without incoming data; more than 1200 (5 × 60 × 4, about five minutes) sends the
        /// periodic command and resets the count to zero.
        /// </summary>
        private int iNoData = 0;
        /// <summary>
        /// Index sent in that command, kept in 0 to 255 by wrapping back to 0.
        /// </summary>
        private int idx = 0;

        // コンストラクタ
        public TcpClass(MainForm o)
        {
            owner = o;
            strReceive = "";
            iNgCount = 0;
            iNoData = 0;
            idx = 0;

            timer = new Timer();
            timer.Interval = 250;
            timer.Tick += new EventHandler(this.timer_Tick);
        }

        // Open
        public int open(string ipAddr, string portNum)
        {
            int port;
            // Returns 0 on success, and 1 on a port string that isn't an integer or on any connect
            // failure.
            if (Int32.TryParse(portNum, out port))
            {
                try
                {
                    tcp = new TcpClient(ipAddr, Int32.Parse(portNum));
                    ns = tcp.GetStream();

                    // Sleeping and then flushing discards whatever arrived just after connecting,
                    // so the first tick parses only later data.
                    Thread.Sleep(200);
                    clearNetworkStream();

                    timer.Start();
                }
                catch
                {
                    if (tcp != null)
                    {
                        if (tcp.Connected == true)
                        {
                            tcp.Close();
                        }
                    }
                    return (1);
                }
            }
            else
            {
                return (1);
            }
            return (0);
        }

        // Close
        public void close()
        {
            if (timer != null)
            {
                timer.Stop();
            }
            if (tcp != null)
            {
                if (tcp.Connected == true)
                {
                    tcp.Close();
                }
            }
        }

        // timer_Tick
        private void timer_Tick(object sender, System.EventArgs e)
        {
            if (tcp != null && tcp.Connected == true)
            {
                try
                {
                    byte[] b = new byte[1024];
                    // Acts as an if: counts one idle tick when nothing is waiting.
                    while (ns.DataAvailable == false)
                    {
                        iNoData++;
                        break;
                    }
                    while (ns.DataAvailable == true)
                    {
                        int size = ns.Read(b, 0, b.Length);

                        for (int i = 0; i < size; i++)
                        {
                            // NUL bytes are replaced by '@', which is later trimmed from both ends
                            // of each line.
                            if (b[i].Equals(0x00))
                            {
                                b[i] = (byte)'@';
                            }
                        }

                        strReceive += Encoding.GetEncoding("Shift_JIS").GetString(b, 0, size);
                        // Any received data resets both the disconnect and idle counters.
                        iNgCount = 0;
                        iNoData = 0;
                    }

                    // Example: buffer "A\r\nB" yields the command "A\r\n" with its newline kept
                    // and leaves "B" for a later tick.
                    while (strReceive.IndexOf('\n') >= 0)
                    {
                        string strCmd = strReceive.Substring(0, strReceive.IndexOf('\n') + 1);
                        strCmd = strCmd.TrimStart('@');
                        strCmd = strCmd.TrimEnd('@');
                        strReceive = strReceive.Remove(0, strReceive.IndexOf('\n') + 1);

                        owner.receiveFunction(strCmd);
                    }

                    if (iNoData > (5 * 60 * 4))
                    {
                        iNoData = 0;
                        // Formats idx as two uppercase hex digits, e.g. 10 becomes "0A".
                        string str = idx.ToString("X");
                        if (str.Length == 1)
                        {
                            str = "0" + str;
                        }
                        send("RID:0xFE,CMD:0x38F2000000,IDX:0x" + str + "\r\n");
                        idx++;
                        if (idx > 255)
                        {
                            idx = 0;
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                iNgCount++;
                // More than 240 disconnected ticks, about 60 seconds, trigger one reconnect
                // attempt, with the timer stopped while it runs.
                if (iNgCount > (60 * 4))
                {
                    timer.Stop();
                    iNgCount = 0;

                    try
                    {
                        if (tcp != null)
                        {
                            tcp.Close();
                        }
                        Thread.Sleep(200);

                        int rc = owner.tcpOpen();
                        // Only a nonzero result restarts the timer here, so the disconnect count
                        // starts again toward another attempt.
                        if (rc != 0)
                        {
                            timer.Start();
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        // Ｔｘ
        public void send(string command)
        {
            try
            {
                Encoding enc = Encoding.GetEncoding("Shift_JIS");

                byte[] sendBytes = enc.GetBytes(command);
                // On a write failure the client is closed, and errors from that close are ignored.
                ns.Write(sendBytes, 0, sendBytes.Length);
            }
            catch
            {
                try
                {
                    tcp.Close();
                }
                catch
                {
                }
            }
        }

        // NetworkStream クリア
        private void clearNetworkStream()
        {
            try
            {
                if (tcp != null)
                {
                    if (tcp.Connected == true)
                    {
                        byte[] b = new byte[2048];
                        // Reads and drops everything already buffered; exceptions are ignored.
                        while (ns.DataAvailable == true)
                        {
                            int size = ns.Read(b, 0, b.Length);
                        }
                    }
                }
            }
            catch
            {
            }
        }

    }
}
