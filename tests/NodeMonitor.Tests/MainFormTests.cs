/*
 * Checks MainForm by itself: its title and tab order at start, options saved on close and loaded
 * by the next instance, and labels read from the label CSV. It also checks CSV recording, that
 * malformed lines do not end the program, the exact text sendCommand and sendCommandOpe write to a
 * TCP link, and the RSSI average, min and max tables. Each file a test creates is deleted before
 * and after, so a failed run cannot feed the next one.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace NodeMonitor.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void WindowStartsWithItsTabsInConfigOrder()
        {
            using (MainForm form = new MainForm())
            {
                TabControl tabs = TestUtil.Field<TabControl>(form, "tabControl");
                string[] texts = tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                Assert.Equal(CONFIG.APP_TITLE + "  [未接続]", form.Text);
                Assert.Contains(CONFIG.TAB_NAME_AI, texts);
                Assert.True(Array.IndexOf(texts, CONFIG.TAB_NAME_PICKUP) < Array.IndexOf(texts, CONFIG.TAB_NAME_REMOTE));
                Assert.True(form.isWakeUp);
            }
        }

        [Fact]
        public void OptionsSurviveACloseAndRestart()
        {
            // The option file is removed first so the first form starts from defaults and the
            // second form can only see what the close saved.
            File.Delete(TestUtil.AppPath + CONFIG.FILE_NAME_OPTION);
            MainForm form = new MainForm();
            form.option.maxY[CONFIG.TAB_AI] = "77";
            form.option.tcpPortNum = "16123";
            // The form is shown before Close so the close runs its normal window-closing path,
            // which is what saves the options.
            form.Show();
            form.Close();
            using (MainForm again = new MainForm())
            {
                Assert.Equal("16123", again.option.tcpPortNum);
                Assert.Equal("77", again.option.maxY[CONFIG.TAB_AI]);
            }
            File.Delete(TestUtil.AppPath + CONFIG.FILE_NAME_OPTION);
        }

        [Fact]
        public void LabelCsvLabelsReachThePages()
        {
            // The file is written in code page 932. The second row's id "5.1" is expected under
            // key 51 in dictIdLabelPowerOrPulse, and as the item "5.1 Input one" in the AI channel
            // combo.
            File.WriteAllText(TestUtil.AppPath + CONFIG.FILE_NAME_LABEL, "5,Room A\r\n5.1,Input one\r\n", Encoding.GetEncoding(932));
            try
            {
                using (MainForm form = new MainForm())
                {
                    Assert.Equal("Room A", form.dictIdLabel[5]);
                    Assert.Equal("Input one", form.dictIdLabelPowerOrPulse[51]);
                    form.receiveFunction(TestUtil.Frame(5, "140300050000000000001388"));
                    ComboBox combo = TestUtil.Field<ComboBox[]>(form.tabAi, "comboCh")[0];
                    Assert.Contains("5.1 Input one", combo.Items.Cast<object>().Select(o => o.ToString()));
                }
            }
            finally
            {
                File.Delete(TestUtil.AppPath + CONFIG.FILE_NAME_LABEL);
            }
        }

        [Fact]
        public void RecordingWritesTheHeaderAndAReceivedRow()
        {
            // The file name carries today's date in yyyyMMdd form, and the path is cleared before
            // the test.
            string path = Path.Combine(Path.GetTempPath(), DateTime.Now.ToString("yyyyMMdd") + "_test.csv");
            File.Delete(path);
            using (MainForm form = new MainForm())
            {
                form.startRecording(path);
                // recordFileDir is expected to end with a directory separator, so file names can
                // be appended to it directly.
                Assert.EndsWith(Path.DirectorySeparatorChar.ToString(), form.recordFileDir);
                TestUtil.Field<ToolStripMenuItem>(form, "menuItemStart").PerformClick();
                form.receiveFunction(TestUtil.Frame(5, "140300050000000000001388"));
                ComboBox combo = TestUtil.Field<ComboBox[]>(form.tabAi, "comboCh")[0];
                // The channel is chosen by typing "5.1" as the combo text, not by selecting an
                // index.
                combo.Text = "5.1";
                TestUtil.Field<CheckBox[]>(form.tabAi, "checkCh")[0].Checked = true;
                form.receiveFunction(TestUtil.Frame(5, "140300050000000000001388", 2));
                string[] lines = File.ReadAllLines(path, Encoding.GetEncoding(932));
                Assert.Equal(CONFIG.RECORD_TITLE, lines[0]);
                // The first line must be the header text, and some later line must carry id 5.1
                // and end with the value 5.000.
                Assert.Contains(lines, l => l.Contains(",5.1,") && l.EndsWith("5.000"));
            }
            File.Delete(path);
        }

        [Fact]
        public void BadLinesDoNotEndTheProgram()
        {
            using (MainForm form = new MainForm())
            {
                // A line with a non-hex SID and an empty line; the test passes if neither throws
                // out of receiveFunction.
                form.receiveFunction("RID:0x00,SID:0xZZ" + new string('x', 83) + "\r\n");
                form.receiveFunction("\r\n");
            }
        }

        [Fact]
        public void SendCommandReachesATcpListener()
        {
            using (TestUtil.Link link = new TestUtil.Link())
            {
                link.Form.sendCommand("0x05", "0x250201000000000000000000");
                link.Form.sendCommand("0x05", "0x260301000000000000000000");
                link.Form.sendCommandOpe("0x11", "0x0001");
                // IDX counts up by one for each sendCommand (00, then 01), while the OPE command
                // carries no IDX.
                Assert.Equal("RID:0x05,CMD:0x250201000000000000000000,IDX:0x00", link.Read());
                Assert.Equal("RID:0x05,CMD:0x260301000000000000000000,IDX:0x01", link.Read());
                Assert.Equal("OPE:0x11,MSG:0x0001", link.Read());
            }
        }

        [Fact]
        public void RssiTablesKeepAverageMinMaxAndClearTo256()
        {
            using (MainForm form = new MainForm())
            {
                int[] nodes = form.getRssiNodeArray();
                // Two samples on link 5 to 0 give the average (40 + 60) / 2 = 50, min 40 and max
                // 60.
                form.setRssiArray(5, 0, 40);
                form.setRssiArray(5, 0, 60);
                form.setRssiNodeArray(5, 2);
                Assert.Equal(50, form.getRssiArray()[5, 0]);
                Assert.Equal(40, form.getRssiArrayMin()[5, 0]);
                Assert.Equal(60, form.getRssiArrayMax()[5, 0]);
                // The reverse direction, [0, 5], received nothing and stays at 256.
                Assert.Equal(256, form.getRssiArray()[0, 5]);
                form.clearRssi();
                Assert.Equal(256, form.getRssiArrayMax()[5, 0]);
                // clearRssi resets the tables to 256 but keeps the same node-number array
                // instance.
                Assert.Same(nodes, form.getRssiNodeArray());
                form.setRssiArray(5, 0, 30);
                // After the clear, the first sample is the whole average, so 30 is stored and not
                // averaged with earlier values.
                Assert.Equal(30, form.getRssiArray()[5, 0]);
            }
        }
    }
}
