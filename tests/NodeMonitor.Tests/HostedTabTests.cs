/*
 * Drives the hosted tab pages of MainForm by passing frames built by TestUtil.Frame into
 * receiveFunction, then reads each page's private controls by reflection through TestUtil.Field.
 * Most display tests use the same order: a first frame for a node, then Watch to select that node
 * in a channel row, then a second identical frame whose values the assertions check. Tests that
 * expect outgoing commands use TestUtil.Link and compare link.Read() with the line produced by a
 * click, a timer tick or a received frame. A static flag or shipped file changed by a test is
 * restored in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace NodeMonitor.Tests
{
    /// <summary>The jobs of the hosted tabs, fed through MainForm.receiveFunction with lines as the base unit sends them.</summary>
    public class HostedTabTests
    {
        /// <summary>
        /// The display tests start from this form, while the option, scan and RSSI tests construct
        /// a plain MainForm.
        /// </summary>
        static MainForm Running()
        {
            MainForm form = new MainForm();
            form.isRunning = true;
            return form;
        }

        /// <summary>Chooses the node entry starting with prefix in channel row ch and ticks the row.</summary>
        static void Watch(object page, int ch, string prefix)
        {
            // First throws if no entry starts with prefix, so callers feed a frame for the node
            // beforehand; the colon keeps a prefix like "5:" from matching "50:".
            ComboBox combo = TestUtil.Field<ComboBox[]>(page, "comboCh")[ch];
            combo.SelectedItem = combo.Items.Cast<object>().First(i => i.ToString().StartsWith(prefix));
            TestUtil.Field<CheckBox[]>(page, "checkCh")[ch].Checked = true;
        }

        static string Shown(object page, int ch)
        {
            TextBox[,] boxes = TestUtil.Field<TextBox[,]>(page, "textChItem");
            // GetLength(1) is the column count; null cells give empty parts, so a row reads like
            // "a||c" and assertions can use Contains over adjacent columns such as
            // "1.234|0.567|0.089".
            return string.Join("|", Enumerable.Range(0, boxes.GetLength(1)).Select(j => boxes[ch, j] == null ? "" : boxes[ch, j].Text));
        }

        /// <summary>Clicks a button of a window that is not shown (PerformClick needs a visible one).</summary>
        static void Click(Button b)
        {
            // OnClick is protected on Button, so it is reached with NonPublic reflection and
            // raises the Click handlers directly.
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
        }

        static void Feed(MainForm form, int sid, string payload)
        {
            form.receiveFunction(TestUtil.Frame(sid, payload));
        }

        [Fact]
        public void PickupFlowmeterVibrationAndCurrentShowTheirValues()
        {
            using (MainForm form = Running())
            {
                // This frame comes before Watch so the combo can offer node 5; only the repeat
                // after Watch is checked.
                Feed(form, 5, "0F0000000000000001234567");
                Watch(form.tabPickup, 0, "5:");
                Feed(form, 5, "0F0000000000000001234567");
                Assert.Contains("123.4567", Shown(form.tabPickup, 0));

                Feed(form, 6, "C00800004100000000123450");
                Watch(form.tabFlowmeter, 0, "6:");
                Feed(form, 6, "C00800004100000000123450");
                Assert.Contains("12.345L(nor)", Shown(form.tabFlowmeter, 0));

                Feed(form, 7, "160000001234000567000089");
                Watch(form.tabVibration, 0, "7:");
                Feed(form, 7, "160000001234000567000089");
                Assert.Contains("1.234|0.567|0.089", Shown(form.tabVibration, 0));

                Feed(form, 12, "1102000C0123045600000000");
                // The dotted prefix "12.2" selects its own entry by a longer leading text instead
                // of the "12:" form used for the other nodes.
                Watch(form.tabCurrent, 0, "12.2");
                Feed(form, 12, "1102000C0123045600000000");
                Assert.Contains("45.6A", Shown(form.tabCurrent, 0));
            }
        }

        [Fact]
        public void VibrationTemperatureCurveFollowsItsOwnFlagNotThePickups()
        {
            using (MainForm form = Running())
            {
                // isDiffGraph is cleared, so a curve on the Y2 axis can only follow from
                // isVibrationTempGraph.
                form.option.isVibrationTempGraph = true;
                form.option.isDiffGraph = false;
                Feed(form, 7, "160000001234000567000089");
                Watch(form.tabVibration, 0, "7:");
                ZedGraph.ZedGraphControl graph = TestUtil.Field<ZedGraph.ZedGraphControl>(form.tabVibration, "graphView");
                // No second frame is fed; selecting the row is enough for the assertion to find a
                // Y2 curve.
                Assert.Contains(graph.GraphPane.CurveList, c => c.IsY2Axis);
            }
        }

        [Fact]
        public void AiShowsEachInputWithItsUnit()
        {
            using (MainForm form = Running())
            {
                Feed(form, 8, "140300050000000000001388");
                Watch(form.tabAi, 0, "8.1");
                Feed(form, 8, "140300050000000000001388");
                Assert.Contains("5.000V", Shown(form.tabAi, 0));
            }
        }

        [Fact]
        public void AiAndAoKeepTheirOwnManualYRange()
        {
            using (MainForm form = new MainForm())
            {
                // The pickup minimum is saved first so the last assertion proves that editing the
                // AI and AO boxes leaves the pickup entry of option.minY alone.
                string pickupMin = form.option.minY[CONFIG.TAB_PICKUP];
                TestUtil.Field<ToolStripComboBox>(form.tabAi, "toolStripComboMinY").Text = "-3";
                TestUtil.Field<ToolStripComboBox>(form.tabAo, "toolStripComboMaxY").Text = "12";
                // Setting Text on the toolbar combos is expected to land in option.minY and
                // option.maxY under each page's own CONFIG index.
                Assert.Equal("-3", form.option.minY[CONFIG.TAB_AI]);
                Assert.Equal("12", form.option.maxY[CONFIG.TAB_AO]);
                Assert.Equal(pickupMin, form.option.minY[CONFIG.TAB_PICKUP]);
            }
        }

        [Fact]
        public void AoShowsItsOutputsAndWritesOneFromItsButton()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                TabAoPage ao = link.Form.tabAo;
                Feed(link.Form, 9, "26030001000000000FA01194");
                Watch(ao, 0, "9.1");
                Feed(link.Form, 9, "26030001000000000FA01194");
                // The AO page keeps a one-dimensional textChItem, unlike the two-dimensional one
                // that Shown reads; the last four hex digits 0x1194 equal 4500, matching "4.500V".
                Assert.Equal("4.500V", TestUtil.Field<TextBox[]>(ao, "textChItem")[0].Text);

                TestUtil.Field<TextBox[]>(ao, "textBoxOut")[0].Text = "2.5";
                Click(TestUtil.Field<Button[]>(ao, "btnOut")[0]);
                // RID 0x09 is sid 9, and the command ends in 0x09C4, which is 2500, the value
                // typed as "2.5".
                Assert.Equal("RID:0x09,CMD:0x2603020000000000000109C4,IDX:0x00", link.Read());
                // The follow-up frame carries 0x09C4, so the displayed output changes to "2.500V".
                Feed(link.Form, 9, "26030001000000000FA009C4");
                Assert.Equal("2.500V", TestUtil.Field<TextBox[]>(ao, "textChItem")[0].Text);
            }
        }

        [Fact]
        public void AoPageDrawsItsBldMarks()
        {
            using (MainForm form = new MainForm())
            {
                // The static key for the Paint event is looked up under either of two private
                // field names, whichever exists.
                FieldInfo paint = typeof(Control).GetField("PaintEvent", BindingFlags.Static | BindingFlags.NonPublic)
                    ?? typeof(Control).GetField("EventPaint", BindingFlags.Static | BindingFlags.NonPublic);
                EventHandlerList events = (EventHandlerList)typeof(Component)
                    .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form.tabAo);
                // Component.Events is protected; a non-null entry under the Paint key means at
                // least one Paint handler is attached to tabAo.
                Assert.NotNull(events[paint.GetValue(null)]);
            }
        }

        [Fact]
        public void DioShowsInputsAndOutputsAndSwitchesAnOutputOn()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                TabDioPage dio = link.Form.tabDio;
                Feed(link.Form, 10, "250201000000000000000053");
                Watch(dio, 0, "10:");
                Feed(link.Form, 10, "250201000000000000000053");
                Label[,] outs = TestUtil.Field<Label[,]>(dio, "labelOutputValue");
                Label[,] ins = TestUtil.Field<Label[,]>(dio, "labelInputValue");
                Assert.Equal("on|off|on|off", string.Join("|", Enumerable.Range(0, 4).Select(j => outs[0, j].Text)));
                Assert.Equal("on|on|off|off", string.Join("|", Enumerable.Range(0, 4).Select(j => ins[0, j].Text)));

                Click(TestUtil.Field<Button[,]>(dio, "btnOutputOn")[0, 1]);
                // RID 0x0A is sid 10; clicking the on button of column 1 sends this command, and
                // the next frame is expected to show that output as "on".
                Assert.Equal("RID:0x0A,CMD:0x250202000000000000000070,IDX:0x00", link.Read());
                Feed(link.Form, 10, "250201000000000000000073");
                Assert.Equal("on", outs[0, 1].Text);
            }
        }

        [Fact]
        public void CompowayPollsWithTheShippedFileAndShowsTheReply()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                TabCompowayPage cw = link.Form.tabCompoway;
                Feed(link.Form, 14, "220000000000000000000457");
                // The Compoway combo is set to the plain string "14" rather than picked with
                // Watch.
                TestUtil.Field<ComboBox[]>(cw, "comboCh")[0].SelectedItem = "14";
                TestUtil.Field<ComboBox[]>(cw, "comboModelCh")[0].SelectedIndex = 0;
                TestUtil.Field<ComboBox[]>(cw, "comboNumberCh")[0].SelectedIndex = 0;
                TestUtil.Field<ComboBox[]>(cw, "comboIntervalCh")[0].SelectedIndex = 0;
                TestUtil.Field<ComboBox[]>(cw, "comboFunctionCh")[0].SelectedIndex = 1;
                TestUtil.Field<CheckBox[]>(cw, "checkCh")[0].Checked = true;
                // timerCounting is called three times before the poll command is expected on the
                // link.
                for (int i = 0; i < 3; i++)
                {
                    cw.timerCounting();
                }
                Assert.Equal("RID:0x0E,CMD:0x220100100000000000000000,IDX:0x00", link.Read());
                Feed(link.Form, 14, "220100100000000000000458");
                Assert.Equal("1112", TestUtil.Field<TextBox[,]>(cw, "textMsgCh")[0, 0].Text);
            }
        }

        [Fact]
        public void CompowayListsEveryModelOfAFileWithMoreModelsThanChannels()
        {
            // The shipped compoway.txt is read as bytes so the finally block can restore it
            // exactly, leaving it unchanged for the polling test and later runs.
            string file = TestUtil.AppPath + "/compoway.txt";
            byte[] shipped = File.ReadAllBytes(file);
            try
            {
                // CH_MAX + 1 lines of the form "<M1>" are written, one more model than there are
                // channels.
                File.WriteAllLines(file, Enumerable.Range(1, CONFIG.CH_MAX + 1).Select(i => "<M" + i + ">"));
                using (MainForm form = new MainForm())
                {
                    // Each channel's model combo is expected to list all CH_MAX + 1 models.
                    Assert.Equal(CONFIG.CH_MAX + 1, TestUtil.Field<ComboBox[]>(form.tabCompoway, "comboModelCh")[0].Items.Count);
                }
            }
            finally
            {
                File.WriteAllBytes(file, shipped);
            }
        }

        [Fact]
        public void RemoteShowsTemperatureAndSendsItsCommandRowOn0D00()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                TabRemoteControl rc = link.Form.tabRemote;
                Feed(link.Form, 15, "0D0000000025304560000000");
                Watch(rc, 0, "15:");
                // The command row text is set before the row is made active, so the next 0D00
                // frame sends it.
                TestUtil.Field<ComboBox[,,]>(rc, "comboCmdCh")[0, 0, 0].Text = "0x0D0300400000093032AF0000";
                TestUtil.Field<CheckBox[]>(rc, "checkActiveCh")[0].Checked = true;
                Feed(link.Form, 15, "0D0000000025304560000000");
                Assert.Equal("25.3℃", TestUtil.Field<Label[]>(rc, "labelTempCh")[0].Text);
                Assert.Equal("45.6％", TestUtil.Field<Label[]>(rc, "labelHuCh")[0].Text);
                // RID 0x0F is sid 15; the command row comes out unchanged after the 0D00 frame.
                Assert.Equal("RID:0x0F,CMD:0x0D0300400000093032AF0000,IDX:0x00", link.Read());
                Feed(link.Form, 15, "0D0300400000093032AF0000");
                Assert.Equal("ON冷房25℃自動", TestUtil.Field<Label[]>(rc, "labelAirConditioningCh")[0].Text);
                link.Form.isQuit = true;
            }
        }

        [Fact]
        public void MessageTabLogsSendsRunsAProgramAndRecords()
        {
            // A temporary file receives the recording and is deleted after the link is disposed.
            string path = Path.GetTempFileName();
            using (TestUtil.Link link = new TestUtil.Link())
            {
                TabMessagePage msg = link.Form.tabMessage;
                string line = TestUtil.Frame(24, "200000000000000000000450");
                link.Form.receiveFunction(line);
                // The log is compared against the frame without its trailing whitespace.
                Assert.Contains(line.TrimEnd(), TestUtil.Field<RichTextBox>(msg, "richTextLog").Text);

                TestUtil.Field<ComboBox>(msg, "comboRid").Text = "24";
                TestUtil.Field<TextBox>(msg, "textCmd").Text = "0x200001000000000000000000";
                Click(TestUtil.Field<Button>(msg, "btnSend"));
                Assert.Equal("RID:0x18,CMD:0x200001000000000000000000,IDX:0x00", link.Read());

                // Program lines are sent as written, without the ",IDX" part that btnSend adds.
                TestUtil.Field<RichTextBox>(msg, "richTextProg").Text = "RID:0x18,CMD:0x20F101000000000000001100\nRID:0x19,CMD:0x21F200000100000000000000\n";
                Click(TestUtil.Field<Button>(msg, "btnStart"));
                // secTimer_Tick is private; three ticks are enough for both program lines to be
                // read in order.
                MethodInfo tick = typeof(TabMessagePage).GetMethod("secTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 0; i < 3; i++)
                {
                    tick.Invoke(msg, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal("RID:0x18,CMD:0x20F101000000000000001100", link.Read());
                Assert.Equal("RID:0x19,CMD:0x21F200000100000000000000", link.Read());

                // Recording is switched on by writing both private fields directly, without the
                // page's own controls.
                typeof(TabMessagePage).GetField("recordFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(msg, path);
                typeof(TabMessagePage).GetField("isRecording", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(msg, true);
                link.Form.receiveFunction(line);
                // The file is read with code page 932, and the recorded line must end with a comma
                // followed by the whole frame.
                Assert.EndsWith("," + line, File.ReadAllText(path, Encoding.GetEncoding(932)));
            }
            File.Delete(path);
        }

        [Fact]
        public void MessageLogKeepsTheNewestHundredLines()
        {
            using (MainForm form = new MainForm())
            {
                for (int i = 0; i < 105; i++)
                {
                    // Frames carry indexes 0 to 104, giving 105 lines for a log that keeps fewer.
                    form.receiveFunction(TestUtil.Frame(5, "0F0000000000000001234567", i));
                }
                string[] lines = TestUtil.Field<RichTextBox>(form.tabMessage, "richTextLog").Lines;
                // The oldest line kept has IDX 0x06 (6), and the element one before the end of
                // Lines has 0x68 (104), the newest frame.
                Assert.Contains("IDX:0x06,", lines[0]);
                Assert.Contains("IDX:0x68,", lines[lines.Length - 2]);
            }
        }

        [Fact]
        public void UnitScanTakesTheBaseUidAndCollectsRoutesThroughARouter()
        {
            using (MainForm form = new MainForm())
            {
                TabUnitScan scan = form.tabUnitScan;
                // With operation target 0, an OPE 0x10 reply whose MSG is 0x0005 is expected to
                // set baseUid to 5.
                form.setOpeTarget(0);
                form.receiveFunction("RID:0x05,SID:0x05,OPE:0x10,MSG:0x0005\r\n");
                Assert.Equal(5, TestUtil.Field<int>(scan, "baseUid"));

                // Scanning is switched on before the route frame so that its SID and RT fields are
                // collected into dict.
                form.setUnitScanning(true);
                form.receiveFunction("RID:0x05,XXX:0x0000000000,MSG:0x0FDF00000000000000500000,SID:0x10,IDX:0x01,RT:0x051E10FFFF3132FFFFFF\r\n");
                IDictionary dict = TestUtil.Field<IDictionary>(scan, "dict");
                // The keys 5, 16 and 30 are 0x05, 0x10 and 0x1E, which appear in the SID and RT
                // fields; the assertion also fixes their order.
                Assert.Equal(new[] { 5, 16, 30 }, dict.Keys.Cast<int>().ToArray());
                // The entry for SID 0x10 reports unit type "0F", the leading byte of MSG.
                Assert.Equal("0F", dict[16].GetType().GetMethod("getUnitType").Invoke(dict[16], null));
            }

            // IS_OMRON leaves the base as it is, but a base UID left unchanged is still read from it.
            MainForm.IS_OMRON = true;
            try
            {
                using (TestUtil.Link link = new TestUtil.Link())
                {
                    Click(TestUtil.Field<Button>(link.Form.tabUnitScan, "btnUnitScanStart"));
                    // Starting a scan sends an OPE 0x11 request with MSG 0x0001 before the base
                    // answers.
                    Assert.Equal("OPE:0x11,MSG:0x0001", link.Read());
                    link.Form.receiveFunction("RID:0x05,SID:0x05,OPE:0x10,MSG:0x0005\r\n");
                    // Polls every 20 ms, up to 100 times, until the form's isUnitScanning field is
                    // true, then checks baseUid either way.
                    for (int i = 0; i < 100 && !TestUtil.Field<bool>(link.Form, "isUnitScanning"); i++)
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal(5, TestUtil.Field<int>(link.Form.tabUnitScan, "baseUid"));
                }
            }
            finally
            {
                // IS_OMRON is static, so it is reset here; otherwise it would stay set for later
                // tests.
                MainForm.IS_OMRON = false;
            }
        }

        [Fact]
        public void RssiPageRefreshesAndClearsMainFormsTables()
        {
            using (MainForm form = new MainForm())
            {
                // Stores 0x32 for the pair 16 and 30, and refreshFunction is then expected to list
                // 16 in listSend and enable btnSave.
                form.setRssiArray(16, 30, 0x32);
                form.tabRssi.refreshFunction();
                Assert.Equal(new List<int> { 16 }, TestUtil.Field<List<int>>(form.tabRssi, "listSend"));
                Assert.True(TestUtil.Field<Button>(form.tabRssi, "btnSave").Enabled);
                form.tabRssi.clearFunction();
                // After clearFunction the cleared entry reads 256 rather than 0x32.
                Assert.Equal(256, form.getRssiArray()[16, 30]);
            }
        }
    }
}
