/*
 * Wraps a TcpClient and its NetworkStream so callers can connect to a host and port, poll for
 * incoming bytes, read them and write raw byte commands. The tcp and ns fields are set by open and
 * shared by every other method, so open must succeed first. Results come back as 0 for success and
 * 1 for failure, or as booleans, and exceptions are caught instead of thrown. Reads are gated on
 * DataAvailable, so a call with nothing pending returns at once.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace NodeMonitor
{
    class TcpModbusClass
    {
        private TcpClient tcp;
        private NetworkStream ns;

        // Constructor
        public TcpModbusClass()
        {
        }
        // TIMER Event
        private void timer_Tick(object sender, EventArgs e)
        {
        }

        // Open TCP Connection
        public int open(string ipAddr, string portNum)
        {
            int iPort;

            // A port string that is not an integer, such as "502a", returns 1 without trying to
            // connect.
            if(int.TryParse(portNum, out iPort) == true)
            {
                try{
                        tcp = new TcpClient(ipAddr, int.Parse(portNum));
                        ns = tcp.GetStream();
                        // After a 200 ms pause, any bytes already received are drained so they are
                        // not read as the reply to the first command.
                        Thread.Sleep(200);
                        clearNetworkStream();
                        return 0;
                }
                catch{
                        if(tcp != null && tcp.Connected){
                            tcp.Close();
                        }
                        return 1;
                }
            }else{
                return 1;
            }
        }

        // Close TCP Connection
        public void close()
        {
            if (tcp != null && tcp.Connected)
            {
                tcp.Close();
            }
        }

        // IsConnected
        public bool isConnected()
        {
            if (tcp != null && tcp.Connected)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Receive Data
        public int receive(out byte[] data, out int length)
        {
            // Callers always get a fresh 256-byte buffer, and length stays 0 when nothing is
            // pending or the port is closed.
            length = 0;
            data = new byte[256];
            data[0] = 0;
            if (tcp != null && tcp.Connected)    // If Port OPEN
            {
                try
                {
                    if (ns.DataAvailable == true)
                    {
                        length = ns.Read(data, 0, data.Length);
                    }
                    // Returns 0 even when no data was waiting, so callers must check length to
                    // know whether bytes arrived.
                    return 0;
                }
                catch
                {
                    return 1;   // Read Error
                }
            }
            else
            {
                return 1;   // NOT OPEN
            }
        }

        // Check DataAvailable
        public bool isDataAvailable()
        {
            try
            {
                // Any exception here yields false.
                if (tcp != null && tcp.Connected && (ns.DataAvailable == true))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        // Send Data
        public void send(byte[] command, int length)
        {
            try
            {
                // Write errors are caught and dropped, so the caller gets no sign that a send
                // failed.
                ns.Write(command, 0, length);
            }
            catch
            {
            }
        }

        // Clear Network Stream
        public void clearNetworkStream()
        {
            try
            {
                if (tcp != null && tcp.Connected)
                {
                    byte[] d = new byte[2048];
                    // Reads 2048-byte chunks and discards them until the stream reports nothing
                    // pending.
                    while (ns.DataAvailable == true)
                    {
                        ns.Read(d, 0, d.Length);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
