/*
 * Feeds test frames through MainForm.receiveFunction and checks what the graph tabs show. For each
 * channel it checks the text in the item rows, the number of points on the channel's ZedGraph
 * curve, the CSV record lines, the Modbus commands queued in demo mode, and the commands written
 * by the channel dialogs and the request timer. Show is the shared setup: a first frame registers
 * the sender, then, with channel 1 selected and checked and the form running, a second frame is
 * handled as a measurement. Private fields and handlers are reached through TestUtil.Field and
 * reflection, so renaming them in TabGraphPage breaks these tests.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using LineItem = ZedGraph.LineItem;

namespace NodeMonitor.Tests
{
    /// <summary>Graph tabs 0-9 (TabGraphPage) as MainForm joins them.</summary>
    public class GraphTabTests
    {
        /// <summary>Registers the sender with a first frame, shows it on channel 1 of the tab and
        /// checks the channel, then sends the frame again while running.</summary>
        static TabGraphPage Show(MainForm form, int tab, int sid, string payload, int item = 0)
        {
            TabGraphPage page = form.tabGraph[tab];
            // The first frame comes before any channel is set up; the combo selection below relies
            // on the sender being registered by it.
            form.receiveFunction(TestUtil.Frame(sid, payload));
            TestUtil.Pump();
            TestUtil.Field<ComboBox[]>(page, "comboCh")[0].SelectedIndex = item;
            TestUtil.Field<CheckBox[]>(page, "checkCh")[0].Checked = true;
            // The form is set running only after the first frame, so of the two frames only the
            // second can add a curve point; the theory's expected count of one relies on this.
            form.isRunning = true;
            form.receiveFunction(TestUtil.Frame(sid, payload, 2));
            TestUtil.Pump();
            return page;
        }

        /// <summary>
        /// textChItem is indexed [channel, row], so Cell(page, 0, 2) is the third row of channel 1.
        /// </summary>
        static string Cell(TabGraphPage page, int ch, int row)
        {
            return TestUtil.Field<TextBox[,]>(page, "textChItem")[ch, row].Text;
        }

        /// <summary>
        /// Each case gives the tab, a payload from sender 0x1C, the row of channel 1 where the
        /// value must appear, its text and whether a point is plotted. For TAB_POWER_2 the value
        /// shows in row 2 but the curve stays empty.
        /// </summary>
        [Theory]
        [InlineData(CONFIG.TAB_TEMP, "000000000025300000000000", 0, "25.3", true)]
        [InlineData(CONFIG.TAB_TEMP, "0E0000000125300000000000", 0, "-25.3", true)]  // sign at payload[11]
        [InlineData(CONFIG.TAB_HU, "010000000025304560000000", 0, "45.6", true)]
        [InlineData(CONFIG.TAB_ILLUM, "030000000025304560012345", 0, "12345", true)]
        [InlineData(CONFIG.TAB_CO2, "200000000000000000000450", 0, "450", true)]
        [InlineData(CONFIG.TAB_POWER, "210800100000000000123450", 0, "123.45", true)]
        [InlineData(CONFIG.TAB_POWER_2, "280000100000000000067890", 2, "67.89", false)]  // P1-P2 / 電圧1 row
        [InlineData(CONFIG.TAB_HUMAN, "0B0000000000001200000000", 1, "12", true)]
        [InlineData(CONFIG.TAB_WIND, "240000000000003500000000", 0, "35", true)]
        [InlineData(CONFIG.TAB_PULSE, "0A0000000001230000000456", 0, "123", true)]
        [InlineData(CONFIG.TAB_PULSE, "0A0300000001230000000456", 0, "123", true)]  // DIO kind 03
        public void AValueReachesItsTabRowAndCurve(int tab, string payload, int row, string text, bool plotted)
        {
            using (MainForm form = new MainForm())
            {
                TabGraphPage page = Show(form, tab, 0x1C, payload);
                Assert.Equal(text, Cell(page, 0, row));
                // curve holds one ZedGraph LineItem per channel; one point means only the running
                // frame was plotted.
                Assert.Equal(plotted ? 1 : 0, TestUtil.Field<LineItem[]>(page, "curve")[0].Points.Count);
                if (tab == CONFIG.TAB_HUMAN)
                {
                    // For human frames row 0 holds the event type text and the value is in row 1.
                    Assert.Equal(CONFIG.HUMAN_TYPE_EVENT, Cell(page, 0, 0));
                }
            }
        }

        [Fact]
        public void PulseCoefficientAndConstantConvertTheCountOnEveryRowOfTheNode()
        {
            using (MainForm form = new MainForm())
            {
                TabGraphPage page = form.tabGraph[CONFIG.TAB_PULSE];
                // This frame registers sender 0x1D before channel 2 (index 1) selects and checks
                // it, so Show then feeds both channels from the same node.
                form.receiveFunction(TestUtil.Frame(0x1D, "0A0000000001230000000456"));
                TestUtil.Field<ComboBox[]>(page, "comboCh")[1].SelectedIndex = 0;
                TestUtil.Field<CheckBox[]>(page, "checkCh")[1].Checked = true;
                Show(form, CONFIG.TAB_PULSE, 0x1D, "0A0000000001230000000456");
                // The coefficient and constant are typed only into channel 1's rows 1 and 2;
                // channel 2 is expected to pick them up because it shows the same node.
                TestUtil.Field<TextBox[,]>(page, "textChItem")[0, 1].Text = "2";
                TestUtil.Field<TextBox[,]>(page, "textChItem")[0, 2].Text = "1.5";
                form.receiveFunction(TestUtil.Frame(0x1D, "0A0000000001230000000456", 3));
                // Worked number: the count 123 (row 0 in the pulse theory case) times 2 plus 1.5
                // gives 123 × 2 + 1.5 = 247.5 in row 3, and the coefficient itself is copied to
                // row 1.
                Assert.Equal("2", Cell(page, 1, 1));
                Assert.Equal("247.5", Cell(page, 1, 3));
            }
        }

        [Fact]
        public void HumanAndWindFramesFillTheMaxMinRowsAndTheirRecordColumns()
        {
            // A fixed temp path is deleted first so a file left by an earlier run cannot satisfy
            // the asserts, and it is deleted again after being read.
            string path = Path.Combine(Path.GetTempPath(), "maxmin_test.csv");
            File.Delete(path);
            using (MainForm form = new MainForm())
            {
                // Recording starts before any frame, so the running frames of both Show calls are
                // written as record lines.
                form.startRecording(path);
                TabGraphPage human = Show(form, CONFIG.TAB_HUMAN, 0x1B, "090000000000000125004000");
                TabGraphPage wind = Show(form, CONFIG.TAB_WIND, 0x1C, "2400000000000035052FFF00");  // MIN is the error value
                Assert.Equal(new[] { "1", "250", "40" }, new[] { Cell(human, 0, 1), Cell(human, 0, 2), Cell(human, 0, 3) });
                // The wind MIN cell is expected empty because its payload carries the error value;
                // the record line below leaves that column empty too.
                Assert.Equal(new[] { "35", "52", "" }, new[] { Cell(wind, 0, 0), Cell(wind, 0, 1), Cell(wind, 0, 2) });
            }
            // The file is read only after the form is disposed, using code page 932 as the
            // recording test in MainFormTests does.
            string[] lines = File.ReadAllLines(path, Encoding.GetEncoding(932));
            File.Delete(path);
            // Each assert checks only the tail of a line, so columns before the ones named in the
            // trailing comment may hold anything.
            Assert.Contains(lines, l => l.EndsWith(",27,,,,,1,250,40"));        // 人感[ 回 ],検出幅MAX,検出幅MIN
            Assert.Contains(lines, l => l.EndsWith(",28,,,,,,,,35,52,"));      // 平均風速,風速MAX,風速MIN
        }

        [Fact]
        public void DemoModeSwitchesTheModbusCoilWhenChannelOnesIlluminanceCrossesTheThreshold()
        {
            using (MainForm form = new MainForm())
            {
                form.option.demoMode = true;
                // Four illuminance frames are sent against this threshold; the test expects
                // exactly two commands in the queue, in the asserted order.
                form.option.dDemoThreshold = 1000;
                form.option.demoModbusAddr = "5";
                form.option.isModbusRTU = true;
                // The queue timer is stopped so the commands stay in listCmdQueue, where the
                // assert reads them.
                TestUtil.Field<Timer>(form.tabModbus, "timerCmdQueue").Stop();
                // The RTU connected callback is called directly, so the Modbus tab behaves as
                // connected without a serial port being opened by the test.
                form.tabModbus.connectedFunctionModbusRTU("COM1");
                Show(form, CONFIG.TAB_ILLUM, 0x16, "020000000000000000000500");
                form.receiveFunction(TestUtil.Frame(0x16, "020000000000000000000600", 3));
                form.receiveFunction(TestUtil.Frame(0x16, "020000000000000000001500", 4));
                form.receiveFunction(TestUtil.Frame(0x16, "020000000000000000001000", 5));
                // Command strings are compared whole, checksum included, so any change in address,
                // coil or value encoding fails here.
                Assert.Equal(new[] { "05050000FF008DBE", "050500000000CC4E" },
                    TestUtil.Field<System.Collections.Generic.List<string>>(form.tabModbus, "listCmdQueue"));
            }
        }

        /// <summary>Opens a channel dialog from the channel menu; inDialog runs while it is shown, then it closes.</summary>
        static void OpenChannelDialog(TabGraphPage page, string menu, string handler, string field, Action<Form> inDialog)
        {
            // The owning window is shown so the handler can open its dialog modally over it.
            page.FindForm().Show();
            // The timer is started before the handler is invoked because the invoke returns only
            // after the modal dialog closes. The WinForms timer still ticks inside the dialog's
            // message loop, and that tick is where inDialog runs.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Stopped on the first tick so inDialog runs only once, even if it pumps messages
                // itself.
                timer.Stop();
                Form dialog = TestUtil.Field<Form>(page, field);
                // The dialog is closed in finally so that an exception in inDialog cannot leave
                // the modal loop open and hang the invoke.
                try { inDialog(dialog); } finally { dialog.Close(); }
            };
            timer.Start();
            object item = TestUtil.Field<ToolStripMenuItem[]>(page, menu)[0];
            // The private MouseDown handler is called with the first menu item and a left click,
            // as if the user had clicked the menu.
            typeof(TabGraphPage).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(page, new object[] { item, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            // After closing, the page is expected to clear its reference to the dialog.
            Assert.Null(TestUtil.Field<Form>(page, field));
            Assert.True(page.FindForm().Enabled);  // the modal close gives the window back
        }

        [Fact]
        public void WindIntervalDialogWritesToTheNodeAndShowsItsReply()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                MainForm form = link.Form;
                TabGraphPage page = form.tabGraph[CONFIG.TAB_WIND];
                form.receiveFunction(TestUtil.Frame(0x1C, "240000000000003500000000"));
                TestUtil.Field<ComboBox[]>(page, "comboCh")[0].SelectedIndex = 0;
                // Values are captured inside the dialog and asserted after it closes, so a failing
                // assert never throws from the timer handler.
                string read = null, write = null, status = null, shown = null;
                OpenChannelDialog(page, "contextItemInterval", "contextItemInterval_MouseDown", "intervalOptionView", dialog =>
                {
                    // Opening the dialog is expected to send a read command before anything is
                    // clicked.
                    read = link.Read();
                    TestUtil.Field<ComboBox>(dialog, "comboInterval").SelectedIndex = 2;
                    TestUtil.Field<Button>(dialog, "btnWrite").PerformClick();
                    write = link.Read();
                    // The combo is moved back to index 0 before the node's reply arrives, so the
                    // later "5分" can only come from the reply. The reply frame repeats the body of
                    // the write command.
                    TestUtil.Field<ComboBox>(dialog, "comboInterval").SelectedIndex = 0;
                    form.receiveFunction(TestUtil.Frame(0x1C, "24F102000000000000001102"));
                    status = TestUtil.Field<Label>(dialog, "labelStatus").Text;
                    shown = TestUtil.Field<ComboBox>(dialog, "comboInterval").Text;
                });
                Assert.StartsWith("RID:0x1C,CMD:0x24F101000000000000001100,", read);
                Assert.StartsWith("RID:0x1C,CMD:0x24F102000000000000001102,", write);
                Assert.Equal("書込み完了", status);
                Assert.Equal("5分", shown);
            }
        }

        [Fact]
        public void Co2AltitudeDialogReadsAndWritesTheHeight()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                MainForm form = link.Form;
                TabGraphPage page = form.tabGraph[CONFIG.TAB_CO2];
                form.receiveFunction(TestUtil.Frame(0x18, "200000000000000000000450"));
                TestUtil.Field<ComboBox[]>(page, "comboCh")[0].SelectedIndex = 0;
                string read = null, shown = null, write = null;
                OpenChannelDialog(page, "contextItemCo2Height", "contextItemCo2Height_MouseDown", "co2HeightOptionView", dialog =>
                {
                    read = link.Read();
                    // The node's reply to the read fills textHeight. Hex 384 at its end is 900,
                    // the text expected in the box.
                    form.receiveFunction(TestUtil.Frame(0x18, "200101000000000000000384"));
                    TextBox height = TestUtil.Field<TextBox>(dialog, "textHeight");
                    shown = height.Text;
                    height.Text = "1000";
                    TestUtil.Field<Button>(dialog, "btnWrite").PerformClick();
                    write = link.Read();
                });
                Assert.StartsWith("RID:0x18,CMD:0x200101000000000000000000,", read);
                Assert.Equal("900", shown);
                // The typed 1000 is hex 3E8, which is how the write command ends.
                Assert.StartsWith("RID:0x18,CMD:0x2001020000000000000003E8,", write);
            }
        }

        [Fact]
        public void RequestIntervalsDriveTheCo2AndPowerRequests()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                MainForm form = link.Form;
                Show(form, CONFIG.TAB_CO2, 0x18, "200000000000000000000450");
                Show(form, CONFIG.TAB_POWER_2, 0x1A, "280800100000000000067890");
                Show(form, CONFIG.TAB_POWER, 0x19, "210800100000000000123450");
                // CO2 and POWER_2 get the three-second interval while POWER gets none, so POWER
                // must never be requested.
                form.option.requestIntervalCo2 = CONFIG.INTERVAL_3SEC;
                form.option.requestIntervalPower2 = CONFIG.INTERVAL_3SEC;
                form.option.requestIntervalPower = CONFIG.INTERVAL_NONE;
                // With secCount reset to 0, the first two ticks are expected to send nothing and
                // the third to send both requests.
                form.secCount = 0;
                // timer_Tick is private and is invoked directly, so no real timer interval is
                // involved.
                MethodInfo tick = typeof(MainForm).GetMethod("timer_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 0; i < 2; i++)
                {
                    tick.Invoke(form, new object[] { null, EventArgs.Empty });
                }
                // The wait gives any stray send time to reach the client socket before Available
                // is checked for unread bytes.
                System.Threading.Thread.Sleep(200);
                Assert.Equal(0, link.Client.Available);
                tick.Invoke(form, new object[] { null, EventArgs.Empty });
                // The CO2 request (0x18) must come before the POWER_2 request (0x1A); link.Read
                // returns one command per call.
                Assert.StartsWith("RID:0x18,CMD:0x200001000000000000000000,", link.Read());
                Assert.StartsWith("RID:0x1A,CMD:0x280800100100000000000000,", link.Read());
                System.Threading.Thread.Sleep(200);
                Assert.Equal(0, link.Client.Available);
            }
        }
    }
}
