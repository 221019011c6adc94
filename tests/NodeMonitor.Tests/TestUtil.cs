/*
 * Gives the tests reflection access to private members of MainForm and its pages, builds base-unit
 * data lines, and opens a TCP link whose far end the test reads. Pump runs the WinForms message
 * loop so updates queued from other threads can run.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NodeMonitor;
using Xunit;

namespace NodeMonitor.Tests
{
    /// <summary>Helpers shared by the tests: private member access, frame building and a TCP link.</summary>
    static class TestUtil
    {
        public static string AppPath { get { return Path.GetDirectoryName(typeof(MainForm).Assembly.Location); } }

        /// <summary>
        /// Looks only at the runtime type's own methods, public or not. An overloaded name makes
        /// GetMethod throw an ambiguity error.
        /// </summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static T Field<T>(object o, string name)
        {
            Type t = o.GetType();
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared in a base class.
            while (t != null)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(o);
                }
                t = t.BaseType;
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>A 102-character data line as the base unit sends it (shared/notes/protocol.md 2.1).</summary>
        public static string Frame(int sid, string payload24, int idx = 1, int baseUid = 0)
        {
            // With a 24-character payload and ids under 0x100, X2 gives two digits each and the
            // line is 102 characters. Larger ids add digits.
            return "RID:0x" + baseUid.ToString("X2") + ",XXX:0x0000000000,MSG:0x" + payload24 + ",SID:0x" + sid.ToString("X2")
                + ",IDX:0x" + idx.ToString("X2") + ",RT:0x" + baseUid.ToString("X2") + sid.ToString("X2") + "FFFFFF1EFFFFFFFF\r\n";
        }

        /// <summary>MainForm connected over TCP to a listener that reads what the program sends.</summary>
        public class Link : IDisposable
        {
            public MainForm Form = new MainForm();
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public TcpClient Client;
            StreamReader reader;

            public Link()
            {
                listener.Start();
                Form.option.isSerial = false;
                Form.option.ipAddr = "127.0.0.1";
                Form.option.tcpPortNum = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                // connect must return 0 before AcceptTcpClient, otherwise the accept would block.
                Assert.Equal(0, Form.connect());
                Client = listener.AcceptTcpClient();
                // Read then throws after 3 seconds with no line, instead of hanging the test.
                Client.ReceiveTimeout = 3000;
                reader = new StreamReader(Client.GetStream(), Encoding.ASCII);
                Form.isRunning = true;
            }

            public string Read() { return reader.ReadLine(); }

            public void Dispose()
            {
                // The form disconnects before the client socket closes and the listener stops.
                Form.disconnect();
                Client.Close();
                listener.Stop();
                Form.Dispose();
            }
        }

        /// <summary>Lets queued BeginInvoke calls run.</summary>
        public static void Pump()
        {
            // Five rounds of 20 ms, about 100 ms, for queued BeginInvoke calls to run.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
