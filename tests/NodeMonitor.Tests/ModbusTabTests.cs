/*
 * Drives the Modbus tab of MainForm against a loopback Modbus TCP slave that runs inside the test,
 * so every reply value is predictable. Open writes a temporary option file to force TCP mode,
 * fills the connect dialog through reflection and marks the form running. Each test then sets
 * private controls through TestUtil, calls a handler or timer method, and uses Wait to pump the
 * message loop until the log or a box shows the decoded reply. The RTU test needs no slave and
 * checks frame building and reply matching directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NodeMonitor.Tests
{
    /// <summary>The Modbus tab's jobs, run through MainForm against an in-test Modbus TCP slave.</summary>
    public class ModbusTabTests
    {
        /// <summary>A Modbus TCP slave on 127.0.0.1: FC03 reads and FC06 writes one register table per unit.</summary>
        class Slave
        {
            /// <summary>
            /// Port 0 lets the OS pick a free port; Port reads the chosen one back once Start has
            /// run.
            /// </summary>
            public TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Keys are unit * 65536 + address, giving each unit its own 16-bit register space;
            /// unit 1 register 5 is 65541. Only FC06 writes here.
            /// </summary>
            public Dictionary<int, int> regs = new Dictionary<int, int>();
            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public Slave()
            {
                listener.Start();
                // Accepts exactly one client; the thread is a background thread so it cannot keep
                // the test process alive.
                new Thread(() =>
                {
                    try
                    {
                        NetworkStream ns = listener.AcceptTcpClient().GetStream();
                        byte[] q = new byte[260];
                        int n;
                        // Each Read is treated as one whole request. The loop ends when a read
                        // returns fewer than 12 bytes, including 0 when the client closes, and the
                        // empty catch ends the thread silently on socket errors.
                        while ((n = ns.Read(q, 0, q.Length)) >= 12)
                        {
                            // MBAP header bytes 0-5 are skipped here; bytes 8-9 are the start
                            // address and 10-11 are the FC06 value or the read's register count.
                            int unit = q[6], fc = q[7], addr = q[8] * 256 + q[9], val = q[10] * 256 + q[11];
                            List<byte> r = new List<byte>();
                            if (fc == 6)
                            {
                                regs[unit * 65536 + addr] = val;
                                // An FC06 reply echoes the function code, address and value
                                // unchanged.
                                for (int i = 7; i < 12; i++) r.Add(q[i]);
                            }
                            else
                            {
                                // Every code other than 6 is answered as a register read: function
                                // code, byte count, then two bytes per register.
                                r.Add((byte)fc);
                                r.Add((byte)(val * 2));
                                for (int i = 0; i < val; i++)
                                {
                                    int v;
                                    // Unwritten registers read as unit * 100 + address; unit 3
                                    // register 2 gives 302, sent as 012E.
                                    if (!regs.TryGetValue(unit * 65536 + addr + i, out v)) v = unit * 100 + addr + i;
                                    r.Add((byte)(v >> 8));
                                    r.Add((byte)v);
                                }
                            }
                            // Prepends the transaction id, protocol 0 and a length that counts the
                            // unit byte plus r. One register gives r of 4 and length 5; four
                            // registers give r of 10 and length 0B.
                            r.InsertRange(0, new byte[] { q[0], q[1], 0, 0, 0, (byte)(r.Count + 1), (byte)unit });
                            ns.Write(r.ToArray(), 0, r.Count);
                        }
                    }
                    catch { }
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Polls up to 300 times at 20 ms, about six seconds, running DoEvents so UI updates queued
        /// from the receive side can land, then checks once more.
        /// </summary>
        static bool Wait(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>Starts MainForm in Modbus TCP mode and connects the Modbus tab through its dialog.</summary>
        static MainForm Open(Slave slave)
        {
            // The option file exists only while MainForm is constructed. Without it the form
            // starts in RTU mode, as the RTU test asserts.
            File.WriteAllText(TestUtil.AppPath + CONFIG.FILE_NAME_OPTION, "<OptionClass><isModbusRTU>false</isModbusRTU></OptionClass>");
            MainForm form = new MainForm();
            File.Delete(TestUtil.AppPath + CONFIG.FILE_NAME_OPTION);
            PortSelectModbusForm dialog = TestUtil.Field<PortSelectModbusForm>(form.tabModbus, "portSelectModbusView");
            TestUtil.Field<RadioButton>(dialog, "radioTcp").Checked = true;
            TestUtil.Field<TextBox>(dialog, "textIpAddr").Text = "127.0.0.1";
            TestUtil.Field<TextBox>(dialog, "textPortNum").Text = slave.Port.ToString();
            TestUtil.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
            // After the dialog's OK handler runs, connectedFunction is still called directly to
            // finish the tab's connected state.
            form.tabModbus.connectedFunction();
            form.isRunning = true;
            return form;
        }

        static string Log(MainForm form)
        {
            return TestUtil.Field<RichTextBox>(form.tabModbus, "richTextLog").Text;
        }

        [Fact]
        public void ConnectsOverTcpFromTheDialog()
        {
            Slave slave = new Slave();
            using (MainForm form = Open(slave))
            {
                Assert.False(form.option.isModbusRTU);
                Assert.Equal(slave.Port.ToString(), form.option.tcpPortNumModbus);
                Assert.Equal("127.0.0.1", TestUtil.Field<ToolStripLabel>(form.tabModbus, "toolStripLabelConnect").Text);
                Assert.True(TestUtil.Field<ToolStripMenuItem>(form.tabModbus, "menuItemConnect").Checked);
            }
        }

        [Fact]
        public void PollsALabelledSlaveIntoItsChannelBoxesAndGraph()
        {
            using (MainForm form = Open(new Slave()))
            {
                TabModbusPage page = form.tabModbus;
                form.dictIdLabel[2] = "Pump";
                TestUtil.Field<ComboBox[]>(page, "comboCh")[0].Text = "2";
                TestUtil.Field<ComboBox[]>(page, "comboModelCh")[0].SelectedIndex = 0;
                TestUtil.Field<ComboBox[]>(page, "comboIntervalCh")[0].SelectedIndex = 0;
                TestUtil.Field<ComboBox[]>(page, "comboFunctionCh")[0].SelectedIndex = 1;
                TestUtil.Field<CheckBox[]>(page, "checkGraphCh")[0].Checked = true;
                TestUtil.Field<CheckBox[]>(page, "checkCh")[0].Checked = true;
                // The test expects the label from dictIdLabel to be appended to unit 2's channel
                // text.
                Assert.Equal("2 Pump", TestUtil.Field<ComboBox[]>(page, "comboCh")[0].Text);
                // Three direct timer ticks stand in for the real timer, so a poll request reaches
                // the slave.
                for (int i = 0; i < 3; i++)
                {
                    page.timerCounting();
                }
                TextBox[,] msg = TestUtil.Field<TextBox[,]>(page, "textMsgCh");
                // Unit 2 register 0 reads 2 * 100 + 0 = 200; the same value must reach the first
                // graph point.
                Assert.True(Wait(() => msg[0, 0].Text == "200"), Log(form));
                Assert.Equal("0x03", TestUtil.Field<TextBox[]>(page, "textCodeCh")[0].Text);
                Assert.Equal(200, TestUtil.Field<ZedGraph.LineItem[]>(page, "curve")[0].Points[0].Y);
            }
        }

        [Fact]
        public void SendsABuiltReadRequestAndDecodesTheReply()
        {
            using (MainForm form = Open(new Slave()))
            {
                TabModbusPage page = form.tabModbus;
                TestUtil.Field<ComboBox>(page, "comboCode").SelectedIndex = 2;
                // Transaction 1000, length 6, unit 1, function 03, address 0000, count 0001.
                Assert.Equal("100000000006010300000001", TestUtil.Field<TextBox>(page, "textBoxRequestCreated").Text);
                TestUtil.Call(page, "btnSendModbusTCP_Click", null, EventArgs.Empty);
                TextBox result = TestUtil.Field<TextBox[]>(page, "textBoxResultsCh")[0];
                Assert.True(Wait(() => result.Text == "100"), Log(form));
                // Byte count 02 and value 0064, which is 100 for unit 1 register 0.
                Assert.Equal("1000000000050103020064", TestUtil.Field<TextBox>(page, "textBoxResponse").Text);

                // Four registers: the reply's length field is 000B, a hex count.
                TestUtil.Field<TextBox>(page, "textCmd").Text = "100800000006010300000004";
                TestUtil.Call(page, "btnSend_Click", null, EventArgs.Empty);
                TextBox fourth = TestUtil.Field<TextBox[]>(page, "textBoxResultsCh")[3];
                // The fourth register is unit 1 address 3, so 100 + 3 = 103.
                Assert.True(Wait(() => fourth.Text == "103"), Log(form));
            }
        }

        [Fact]
        public void SendsRawHexAndRecordsSentAndReceivedFrames()
        {
            string csv = Path.GetTempFileName();
            using (MainForm form = Open(new Slave()))
            {
                TabModbusPage page = form.tabModbus;
                // Recording is turned on through reflection, so frames are appended to the
                // temporary csv file.
                typeof(TabModbusPage).GetField("isRecording", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, true);
                typeof(TabModbusPage).GetField("recordFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, csv);
                TestUtil.Field<TextBox>(page, "textCmd").Text = "000700000006030300020002";
                TestUtil.Call(page, "btnSend_Click", null, EventArgs.Empty);
                // Unit 3 reads registers 2 and 3 as 302 (012E) and 303 (012F), and the length
                // field is 7.
                Assert.True(Wait(() => Log(form).Contains("000700000007030304012E012F")), Log(form));
            }
            // The file is read only after the form is disposed; one line is expected for the sent
            // frame and one for the received frame.
            string[] lines = File.ReadAllLines(csv);
            File.Delete(csv);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(",000700000006030300020002", lines[0]);
            Assert.EndsWith(",000700000007030304012E012F", lines[1]);
        }

        [Fact]
        public void RunsACommandScriptThatWritesThenReads()
        {
            Slave slave = new Slave();
            using (MainForm form = Open(slave))
            {
                TabModbusPage page = form.tabModbus;
                // The first line writes 7 to unit 1 register 5 with FC06; the second reads that
                // register back with FC03.
                TestUtil.Field<RichTextBox>(page, "richTextProg").Text = "000100000006010600050007\n000200000006010300050001\n";
                TestUtil.Call(page, "btnStart_Click", null, EventArgs.Empty);
                Assert.True(Wait(() => Log(form).Contains("0002000000050103020007")), Log(form));
                Assert.Equal(7, slave.regs[65536 + 5]);
            }
        }

        [Fact]
        public void RtuPollGetsItsCrcAndTheReplyIsMatched()
        {
            File.Delete(TestUtil.AppPath + CONFIG.FILE_NAME_OPTION);
            using (MainForm form = new MainForm())
            {
                TabModbusPage page = form.tabModbus;
                Assert.True(form.option.isModbusRTU);
                // Stopping the queue timer keeps the queued RTU frame in listCmdQueue for
                // inspection.
                TestUtil.Field<System.Windows.Forms.Timer>(page, "timerCmdQueue").Stop();
                // The two CRC bytes are appended low byte first, the usual Modbus RTU order.
                Assert.Equal("840A", TestUtil.Call(page, "createCrc", "010300000001"));
                page.connectedFunctionModbusRTU("COM1");
                TestUtil.Field<ComboBox[]>(page, "comboCh")[0].Text = "5";
                TestUtil.Field<ComboBox[]>(page, "comboModelCh")[0].SelectedIndex = 0;
                TestUtil.Field<ComboBox[]>(page, "comboIntervalCh")[0].SelectedIndex = 0;
                TestUtil.Field<ComboBox[]>(page, "comboFunctionCh")[0].SelectedIndex = 1;
                TestUtil.Field<CheckBox[]>(page, "checkCh")[0].Checked = true;
                page.timerUp(0);
                // Unit 5, function 03, address 0, count 1, followed by its CRC.
                Assert.Equal("050300000001858E", TestUtil.Field<List<string>>(page, "listCmdQueue")[0]);
                object[] args = { 0, "050302007B" + TestUtil.Call(page, "createCrc", "050302007B"), 0, null, null, null };
                // Reflection copies by-ref arguments back into args, so slots 3 and 4 hold the
                // decoded value 007B (123) and the function code.
                Assert.True((bool)typeof(TabModbusPage).GetMethod("isMatchMsgRTU", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, args));
                Assert.Equal("123", args[3]);
                Assert.Equal("0x03", args[4]);
            }
        }
    }
}
