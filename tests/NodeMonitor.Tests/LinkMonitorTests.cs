/*
 * Feeds routed data lines into MainForm and checks the link monitor map in tabAnalyzer: the nodes
 * kept in dict, each node's arrow to its upstream hop and the arrow's RSSI. It also checks the
 * RSSI tables kept by MainForm and shown by tabRssi, replies to channel changes, arrow ageing and
 * the settings menu. Routed builds each line in the base unit's text format. Running gives every
 * test a running form that has already received two lines: router 0x10 reaching the base directly,
 * and node 7 reaching the base through 0x10. The state of the map's node objects is read by
 * calling their private methods through TestUtil.Call.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace NodeMonitor.Tests
{
    /// <summary>The link monitor tab (リンクモニタ) and the RSSI tab it feeds, through MainForm.</summary>
    public class LinkMonitorTests
    {
        /// <summary>A 102-character data line from sid with hop ids (base first) and per-hop RSSI, as the base unit sends it.</summary>
        static string Routed(int sid, string code, string hops, string rssi)
        {
            // hops and rssi are padded with 'F' to ten hex digits each, that is five two-digit
            // slots, so short routes end in F slots.
            return "RID:0x00,XXX:0x0000000000,MSG:0x" + code + "0000000000000000000000,SID:0x" + sid.ToString("X2")
                + ",IDX:0x01,RT:0x" + hops.PadRight(10, 'F') + rssi.PadRight(10, 'F') + "\r\n";
        }

        static MainForm Running()
        {
            MainForm form = new MainForm();
            form.isRunning = true;
            form.receiveFunction(Routed(0x10, "EF", "0010", "1E"));
            // Node 7 goes base, 0x10, 7 with two RSSI values; the tests expect the link from 7 to
            // 0x10 to hold 12, which is the hex 0C in the second slot.
            form.receiveFunction(Routed(7, "00", "001007", "190C"));
            return form;
        }

        [Fact]
        public void RoutedFramesDrawBaseRouterNodeWithArrowsAndToolTip()
        {
            using (MainForm form = Running())
            {
                IDictionary dict = TestUtil.Field<IDictionary>(form.tabAnalyzer, "dict");
                // Key 0 is the base; it is expected in dict with "DF" even though no line was sent
                // from it.
                Assert.Equal<object>("DF", TestUtil.Call(dict[0], "getSens"));
                Assert.Equal<object>("EF", TestUtil.Call(dict[0x10], "getSens"));
                Assert.Equal<object>(0x10, TestUtil.Call(dict[7], "getArrowId", 0));
                Assert.Equal<object>(12, TestUtil.Call(dict[7], "getArrowPow", 0));
                Assert.Equal<object>(0, TestUtil.Call(dict[0x10], "getArrowId", 0));
                // The RSSI node numbers are expected to follow first appearance: base 0, router
                // 0x10 as 1, node 7 as 2.
                Assert.Equal(new[] { 0, 1, 2 }, new[] { form.getRssiNodeArray()[0], form.getRssiNodeArray()[0x10], form.getRssiNodeArray()[7] });

                Label label = TestUtil.Field<Label[]>(form.tabAnalyzer, "label")[7];
                // A right click on node 7's icon is expected to set its tooltip to the sensor name
                // and a count of received lines.
                TestUtil.Call(form.tabAnalyzer, "icon_MouseDown", label, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal("温度\r\ncount:1", TestUtil.Field<ToolTip>(form.tabAnalyzer, "toolTip").GetToolTip(label));
            }
        }

        [Fact]
        public void A5InTheFourthRssiSlotOfAFiveHopRouteKeepsEveryLinksStrength()
        {
            using (MainForm form = Running())
            {
                // A five-hop route whose fourth RSSI slot holds A5; the asserts expect the stored
                // strengths 30, 20 and 12 for the three links named.
                form.receiveFunction(Routed(7, "00", "0010111207", "1E140CA5"));
                Assert.Equal(30, form.getRssiArray()[0x11, 0x10]);
                Assert.Equal(20, form.getRssiArray()[0x12, 0x11]);
                Assert.Equal(12, form.getRssiArray()[7, 0x12]);
            }
        }

        [Fact]
        public void RssiTabShowsCurrentMinAndMaxOfEachLink()
        {
            using (MainForm form = Running())
            {
                // A second line for the same link, now with 1E (30) in place of 0C (12).
                form.receiveFunction(Routed(7, "00", "001007", "191E"));
                int[,] buf = TestUtil.Field<int[,]>(form.tabRssi, "rssiBuf");
                form.tabRssi.refreshFunction();
                // Worked number: the current view shows the average of the two samples, (12 + 30)
                // / 2 = 21, while min and max below show 12 and 30.
                Assert.Equal(21, buf[7, 0x10]);
                // The reverse direction never received a sample, so it keeps 256, the empty value.
                Assert.Equal(256, buf[0x10, 7]);
                TestUtil.Field<RadioButton>(form.tabRssi, "radioMin").Checked = true;
                form.tabRssi.refreshFunction();
                Assert.Equal(12, buf[7, 0x10]);
                TestUtil.Field<RadioButton>(form.tabRssi, "radioMax").Checked = true;
                form.tabRssi.refreshFunction();
                Assert.Equal(30, buf[7, 0x10]);
                Assert.Equal(2, TestUtil.Field<int>(form.tabRssi, "numberOfSend"));
            }
        }

        [Fact]
        public void ChannelChangeReplyClearsMapAndRssiAndChecksTheChannel()
        {
            using (MainForm form = Running())
            {
                ToolStripMenuItem[] menuCh = TestUtil.Field<ToolStripMenuItem[]>(form.tabAnalyzer, "menuCh");
                // opeTarget 0 is the state before any request; the channel menu is expected to
                // change it to 1.
                form.setOpeTarget(0);
                menuCh[15].PerformClick();
                Assert.Equal(1, TestUtil.Field<int>(form, "opeTarget"));
                // Because opeTarget is 1, this reply is taken as the answer to the menu's channel
                // change: the map and RSSI are cleared and the menu checks follow. Compare the
                // next test, where the same reply with opeTarget 0 changes nothing.
                form.receiveFunction("RID:0x00,SID:0x00,OPE:0x10,MSG:0x0228\r\n");
                Assert.Empty(TestUtil.Field<IDictionary>(form.tabAnalyzer, "dict"));
                Assert.Equal(256, form.getRssiArray()[7, 0x10]);
                Assert.True(menuCh[15].Checked);
                Assert.False(menuCh[5].Checked);
            }
        }

        [Fact]
        public void OpeReplyAskedForByTheUnitScanLeavesTheMap()
        {
            using (MainForm form = Running())
            {
                form.setOpeTarget(0);
                form.receiveFunction("RID:0x00,SID:0x00,OPE:0x10,MSG:0x0228\r\n");
                // The three nodes (base, 0x10, 7) and the stored RSSI remain after the reply.
                Assert.Equal(3, TestUtil.Field<IDictionary>(form.tabAnalyzer, "dict").Count);
                Assert.Equal(12, form.getRssiArray()[7, 0x10]);
            }
        }

        [Fact]
        public void ArrowDeletionSettingRemovesArrowsOlderThanTheChosenMinutes()
        {
            using (MainForm form = Running())
            {
                Form view = TestUtil.Field<Form>(form.tabAnalyzer, "optionLinkMonitorView");
                // setControl loads the current options into the view, and btnOk_Click below writes
                // the edited controls back to form.option.
                TestUtil.Call(view, "setControl");
                TestUtil.Field<CheckBox>(view, "checkArrowDelete").Checked = true;
                TestUtil.Field<ComboBox>(view, "comboTime").SelectedIndex = 0;
                TestUtil.Call(view, "btnOk_Click", null, EventArgs.Empty);
                Assert.True(form.option.isArrowDelete);
                Assert.Equal(0, form.option.arrowDeleteTime);

                object node = TestUtil.Field<IDictionary>(form.tabAnalyzer, "dict")[7];
                // With arrowDeleteTime 0, node 7's arrow is expected to survive five minute ticks
                // and to be gone after the sixth.
                for (int i = 0; i < 5; i++)
                {
                    TestUtil.Call(form.tabAnalyzer, "minuteTimer_Tick", null, EventArgs.Empty);
                }
                Assert.Equal<object>(1, TestUtil.Call(node, "getArrowCount"));
                TestUtil.Call(form.tabAnalyzer, "minuteTimer_Tick", null, EventArgs.Empty);
                Assert.Equal<object>(0, TestUtil.Call(node, "getArrowCount"));
            }
        }

        [Fact]
        public void SettingsMenuDisplayOptions()
        {
            using (MainForm form = Running())
            {
                // Each menu item is clicked through PerformClick, so it runs the same handlers as
                // a user click.
                TestUtil.Field<ToolStripMenuItem>(form.tabAnalyzer, "menuItemDisplayPower").PerformClick();
                Assert.True(form.option.isPowDisplay);
                TestUtil.Field<ToolStripMenuItem>(form.tabAnalyzer, "menuItemDisplayRssi20over").PerformClick();
                // After clicking the RSSI 20-over item, the test expects the arrow right-click
                // item to be checked.
                Assert.True(TestUtil.Field<ToolStripMenuItem>(form.tabAnalyzer, "menuItemArrowRightClick").Checked);
                TestUtil.Field<ToolStripMenuItem>(form.tabAnalyzer, "menuItemMovePalette").PerformClick();
                IDictionary dict = TestUtil.Field<IDictionary>(form.tabAnalyzer, "dict");
                Assert.Equal<object>(0, TestUtil.Call(dict[7], "getArrowCount"));
                // The palette move is expected to remove node 7's arrows and put its label at a
                // top of 26 or less.
                Assert.True(TestUtil.Field<Label[]>(form.tabAnalyzer, "label")[7].Top <= 26);
                TestUtil.Field<ToolStripMenuItem>(form.tabAnalyzer, "menuItemDelete").PerformClick();
                Assert.Empty(dict);
            }
        }
    }
}
