using System;
using System.IO.Ports;
using System.Threading;

namespace NodeMonitor
{
    /// <summary>
    /// Modbus RTU 用シリアルポート: the serial twin of TcpModbusClass. It passes raw bytes
    /// through and is polled by TabModbusPage.sendCmd (no DataReceived handler); the caller adds
    /// the CRC. Failures come back as return codes or false instead of exceptions.
    /// </summary>
    class SerialModbusRTUClass
    {
        private SerialPort rs232c = new SerialPort();

        // Open Serial Port (0 = OK, 1 = NG)
        public int open(string portName, string baudRate, string dataBits, int indexParity, int indexStopBits)
        {
            try
            {
                this.rs232c.Close();
                Thread.Sleep(100);
            }
            catch { return 1; }

            try
            {
                SerialClass.setPort(this.rs232c, portName, baudRate, dataBits, indexParity, indexStopBits);
                this.rs232c.Handshake = Handshake.None;     //ハードウェアによるハンドシェークを使用しない

                this.rs232c.Open();
                this.rs232c.DiscardOutBuffer();
                this.rs232c.DiscardInBuffer();
                return 0;
            }
            catch { return 1; }
        }

        // Close Serial Port
        public void close()
        {
            try
            {
                if (rs232c.IsOpen)
                {
                    rs232c.DiscardOutBuffer();
                    rs232c.DiscardInBuffer();
                    Thread.Sleep(100);
                    rs232c.Close();
                }
            }
            catch { }
        }

        // Clear Input Buffer
        public void clearStream()
        {
            try
            {
                if (rs232c.IsOpen)
                {
                    rs232c.DiscardInBuffer();
                }
            }
            catch { }
        }

        // Send Data
        public void send(byte[] command, int length)
        {
            try
            {
                rs232c.Write(command, 0, length);
            }
            catch { }
        }

        // Check DataAvailable (sendCmd asks in TCP mode too, so a closed port answers false)
        public bool isDataAvailable()
        {
            try
            {
                return rs232c.IsOpen && rs232c.BytesToRead > 0;
            }
            catch { }
            return false;
        }

        // Receive Data: reads what is buffered, at most 256 bytes (0 = OK, 1 = NOT OPEN / Read Error)
        public int receive(out byte[] data, out int length)
        {
            length = 0;
            data = new byte[256];
            if (!rs232c.IsOpen)
            {
                return 1;
            }
            try
            {
                if (rs232c.BytesToRead > 0)
                {
                    length = rs232c.Read(data, 0, data.Length);
                }
                return 0;
            }
            catch
            {
                return 1;
            }
        }
    }
}
