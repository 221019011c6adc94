/*
 * Turns fixed-layout "MSG:" frames from sensor nodes into channel records, on-screen readings,
 * graph points and recordings for one graph tab. Each handler takes the 26 characters after
 * "MSG:", reads a two-character command code at offset 4, and registers channels not yet in dict
 * (power also uses dict2), adding each channel's text to all ten channel combo boxes and to
 * dictIdList. Only while owner.isRunning does it walk the ten channel slots: for each checked slot
 * whose combo text names the channel, it writes the value into that slot's text cells, starts a
 * flush thread for the cell, and records the value when owner.isRecording. A channel gets at most
 * one graph point per frame, even when several slots show it, and the axes are rescaled
 * afterwards. receiveFunctionOption instead passes the raw text to whichever option views are
 * open.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using System.Threading;
using System.Timers;



using System.Data.SqlClient;
using System.Drawing.Printing;

using System.Net.Sockets;

using ZedGraph;


namespace NodeMonitor
{
    public partial class TabGraphPage : UserControl
    {
        #region Pulse

        /// <summary>
        /// Handles pulse/DIO nodes that have four sub-channels per node id, with channel ids
        /// key*10+1 to key*10+4. For example, key 12 gives ids 121–124, shown as "12.1"–"12.4".
        /// Code 03 carries two integer pulse values for sub-channels 1 and 2, code 04 the same for
        /// sub-channels 3 and 4, and code 02 carries four digital inputs packed into one hex digit.
        /// Any other command code is ignored entirely, without even registering channels.
        /// </summary>
        public void receiveFunctionPulseDIO(string str, string sensName, int key, DateTime thisTime) {
            int val, val2;
            int ch, ch2, ch3, ch4;
            int subCh1, subCh2, subCh3, subCh4;
            int bldValue;

            // The frame is the 26 characters right after "MSG:". Substring throws
            // ArgumentOutOfRangeException if fewer than 26 remain. When "MSG:" is absent, IndexOf
            // returns -1, so the cut starts at index 3 of str.
            string recvStr = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);

            // Offsets inside recvStr: command code 4–5, bld 6–7, left value 8–15, right value
            // 18–25.
            string cmdCode = recvStr.Substring(4, 2);

            string left_anaPulse = recvStr.Substring(8, 8);
            string right_anaPulse = recvStr.Substring(18, 8);


            // The digital-input digit is index 25, which is also the last character of
            // right_anaPulse; only the DI branch reads it.
            string di = recvStr.Substring(25, 1);

            // bld is stored on the channel only when both characters parse as an integer, so a
            // non-numeric bld is silently skipped.
            string bld = recvStr.Substring(6, 2);


            // Registration runs for these codes before the isRunning check, so channels appear in
            // the combo boxes even while acquisition is stopped.
            if (cmdCode.Equals("03") || cmdCode.Equals("04") || cmdCode.Equals("02")) {
                subCh1 = 1;
                subCh2 = 2;
                subCh3 = 3;
                subCh4 = 4;

                // Sub-channel numbers stay below 10, so ids from different keys never overlap: key
                // 12 gives 121..124, and key 13 starts at 131.
                ch = key * 10 + subCh1;
                ch2 = key * 10 + subCh2;

                ch3 = key * 10 + subCh3;
                ch4 = key * 10 + subCh4;


                // A channel is created once: a NodeClass in dict, the same text added to each of
                // the ten combo boxes, and a dictIdList entry mapping id to that text. A label
                // from owner.dictIdLabelPowerOrPulse is appended after a space, e.g. "12.1 Pump";
                // the matching code later cuts at the first space to get back "12.1".
                if (!dict.ContainsKey(ch)) {
                    NodeClass record = new NodeClass(ch, sensName);
                    dict.Add(ch, record);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch];
                    }
                    string comboItemText = key.ToString() + "." + subCh1.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch, comboItemText);
                }
                // Same registration for sub-channel 2; ContainsKey guards keep repeated frames
                // from adding duplicates to dict, the combo boxes or dictIdList.
                if (!dict.ContainsKey(ch2)) {
                    NodeClass record2 = new NodeClass(ch2, sensName);
                    dict.Add(ch2, record2);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch2)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch2];
                    }
                    string comboItemText = key.ToString() + "." + subCh2.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch2, comboItemText);
                }

                // Sub-channels 3 and 4 are registered for every accepted code, including 03, which
                // only ever fills 1 and 2.
                if (!dict.ContainsKey(ch3)) {
                    NodeClass record = new NodeClass(ch3, sensName);
                    dict.Add(ch3, record);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch3)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch3];
                    }
                    string comboItemText = key.ToString() + "." + subCh3.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch3, comboItemText);
                }
                // Fourth sub-channel, registered exactly like the first three.
                if (!dict.ContainsKey(ch4)) {
                    NodeClass record2 = new NodeClass(ch4, sensName);
                    dict.Add(ch4, record2);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch4)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch4];
                    }
                    string comboItemText = key.ToString() + "." + subCh4.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch4, comboItemText);
                }


                // Error
                if (cmdCode.Equals("FE") || cmdCode.Equals("DF"))
                {
                    return;
                }



                // Beyond registering channels, nothing happens unless owner.isRunning is set.
                if (owner.isRunning)
                {
                    // One flag per sub-channel, so its NodeClass receives at most one point or DI
                    // state per frame. Text, flush and recording still happen for every matching
                    // slot.
                    bool isFirst = true;
                    bool isFirst2 = true;

                    bool isFirst3 = true;
                    bool isFirst4 = true;

                    // 03, 04
                    if (cmdCode.Equals("03") || cmdCode.Equals("04")) {
                        // Code 04 reuses the sub-channel 1/2 path for sub-channels 3/4 by swapping
                        // the numbers and ids: the left value goes to "key.3" and the right value
                        // to "key.4". Code 03 keeps 1 and 2.
                        if (cmdCode.Equals("04")) {
                            subCh1 = subCh3;
                            subCh2 = subCh4;
                            ch = ch3;
                            ch2 = ch4;
                        }

                        // Both 8-character fields must parse as integers; int.TryParse allows
                        // surrounding whitespace and a sign. If either fails, nothing is shown or
                        // plotted and the axes are not updated for this frame.
                        if (int.TryParse(left_anaPulse, out val) && int.TryParse(right_anaPulse, out val2)) {
                            for (int j = 0; j < 10; j++) {
                                // The slot's combo text is cut at the first space so that an
                                // appended label does not affect the comparison with "key.sub".
                                string chName = comboCh[j].Text;
                                if (chName.IndexOf(" ") >= 0) {
                                    chName = chName.Substring(0, chName.IndexOf(" "));
                                }

                                if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh1)) {
                                    // subCh1

                                    if (isFirst) {
                                        // The point's x is owner.secCount and the raw integer is
                                        // the y value. bld is stored only when its two characters
                                        // parse.
                                        dict[ch].addPoint(owner.secCount, val, thisTime);
                                        if (int.TryParse(bld, out bldValue)) {
                                            dict[ch].setBld(bldValue);
                                        }
                                        isFirst = false;
                                    }

                                    // Column 0 of the slot shows the raw, unscaled value.
                                    TextChItemText(j, 0, val.ToString());

                                    double coefficient;
                                    double constant;
                                    double scaled;
                                    // Column 3 holds raw × coefficient (column 1) + constant
                                    // (column 2) to one decimal place, e.g. 250 × 0.5 + 2 →
                                    // "127.0". If either cell is blank or not a number, column 3
                                    // is cleared instead.
                                    if (double.TryParse(textChItem[j, 1].Text, out coefficient) && double.TryParse(textChItem[j, 2].Text, out constant)) {
                                        scaled = val * coefficient + constant;
                                        TextChItemText(j, 3, scaled.ToString("f1"));
                                    } else {
                                        TextChItemText(j, 3, "");
                                    }


                                    // Every updated cell starts its own new thread running flush,
                                    // handed the slot index and column (0 here) in a chAndPos.
                                    chAndPos arg;
                                    arg.ch = j;
                                    arg.pos = 0;
                                    Thread th = new Thread(flush);
                                    th.Start(arg);



                                    // The recording holds the bare channel name and the raw value,
                                    // not the scaled column 3 value.
                                    if (owner.isRecording) {
                                        recordData(thisTime, key.ToString() + "." + subCh1, val.ToString());
                                    }
                                }

                                // Same steps for the second sub-channel, using the right-hand
                                // value val2.
                                if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh2))
                                {
                                    // subCh2

                                    if (isFirst2) {
                                        dict[ch2].addPoint(owner.secCount, val2, thisTime);
                                        if (int.TryParse(bld, out bldValue)) {
                                            dict[ch2].setBld(bldValue);
                                        }
                                        isFirst2 = false;
                                    }

                                    TextChItemText(j, 0, val2.ToString());

                                    double coefficient;
                                    double constant;
                                    double scaled;
                                    if (double.TryParse(textChItem[j, 1].Text, out coefficient) && double.TryParse(textChItem[j, 2].Text, out constant)) {
                                        scaled = val2 * coefficient + constant;
                                        TextChItemText(j, 3, scaled.ToString("f1"));
                                    } else {
                                        TextChItemText(j, 3, "");
                                    }


                                    chAndPos arg;
                                    arg.ch = j;
                                    arg.pos = 0;
                                    Thread th = new Thread(flush);
                                    th.Start(arg);



                                    if (owner.isRecording) {
                                        recordData(thisTime, key.ToString() + "." + subCh2, val2.ToString());
                                    }
                                }

                            }


                            // Axis rescaling and refresh run after the slot loop, even when no
                            // slot matched this node.
                            changeAxisX(graphView);
                            changeAxisY();
                            ThisRefresh();
                        }
                    }


                    // 01, 02 DIO
                    if (cmdCode.Equals("01") || cmdCode.Equals("02"))
                    {
                        // The DI digit is read as hex. For example, "B" = 11 = binary 1011 gives
                        // DI1 on, DI2 on, DI3 off, DI4 on. Convert.ToInt32 with base 16 throws
                        // FormatException for a non-hex character.
                        val = Convert.ToInt32(di, 16);

                        for (int j = 0; j < 10; j++)
                        {
                            string chName = comboCh[j].Text;
                            if (chName.IndexOf(" ") >= 0) {
                                chName = chName.Substring(0, chName.IndexOf(" "));
                            }

                            // subCh1 is still 1 here, because the 3/4 swap happens only in the
                            // 03/04 branch.
                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh1))
                            {
                                // DI1



                                string diState = "";
                                // Each input is tested by its own mask and compared against that
                                // mask's value: 0x01 to 1, 0x02 to 2, 0x04 to 4, 0x08 to 8. Any
                                // other result cannot happen, so diState always ends up "on" or "off".
                                int diBit = (val & 0x01);
                                if (diBit == 0)
                                    diState = "off";
                                if (diBit == 1)
                                    diState = "on";

                                // The DI path stores only the on/off state on the channel; unlike
                                // the pulse path, it does not store bld.
                                if (isFirst) {
                                    dict[ch].setDi(diState);
                                    isFirst = false;
                                }

                                // DI states go into column 5, and the flush thread is given pos 5
                                // to match.
                                TextChItemText(j, 5, diState);


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 5;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                if (owner.isRecording)
                                {
                                    // DI changes are recorded through recordDataDi with the
                                    // "on"/"off" text rather than a number.
                                    recordDataDi(thisTime, key.ToString() + "." + subCh1, diState);
                                }
                            }

                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh2))
                            {
                                // DI2



                                string diState = "";
                                // Bit 1 (0x02) is the second input, so "2", "3", "6" and "7" all
                                // give DI2 on.
                                int diBit = (val & 0x02);
                                if (diBit == 0)
                                    diState = "off";
                                if (diBit == 2)
                                    diState = "on";

                                if (isFirst2) {
                                    dict[ch2].setDi(diState);
                                    isFirst2 = false;
                                }

                                TextChItemText(j, 5, diState);


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 5;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                if (owner.isRecording)
                                {
                                    recordDataDi(thisTime, key.ToString() + "." + subCh2, diState);
                                }
                            }



                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh3))
                            {
                                // DI3



                                string diState = "";
                                // Bit 2 (0x04) is the third input.
                                int diBit = (val & 0x04);
                                if (diBit == 0)
                                    diState = "off";
                                if (diBit == 4)
                                    diState = "on";

                                if (isFirst3) {
                                    dict[ch3].setDi(diState);
                                    isFirst3 = false;
                                }

                                TextChItemText(j, 5, diState);


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 5;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                if (owner.isRecording)
                                {
                                    recordDataDi(thisTime, key.ToString() + "." + subCh3, diState);
                                }
                            }

                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh4))
                            {
                                // DI4



                                string diState = "";
                                // Bit 3 (0x08) is the fourth input; only hex digits 8–F set it.
                                int diBit = (val & 0x08);
                                if (diBit == 0)
                                    diState = "off";
                                if (diBit == 8)
                                    diState = "on";

                                if (isFirst4) {
                                    dict[ch4].setDi(diState);
                                    isFirst4 = false;
                                }

                                TextChItemText(j, 5, diState);


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 5;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                if (owner.isRecording)
                                {
                                    recordDataDi(thisTime, key.ToString() + "." + subCh4, diState);
                                }
                            }

                        }


                        // As in the pulse branch, the axes are rescaled and the view refreshed
                        // once per frame, after all ten slots.
                        changeAxisX(graphView);
                        changeAxisY();
                        ThisRefresh();
                    }
                }
            }
        }


        /// <summary>
        /// Handles two-sub-channel pulse nodes with ids key*10+1 and key*10+2. Code 00 carries two
        /// integer values, codes 01 and 02 carry a DI digit, and codes FE and DF only register the
        /// channels before returning. Any other code is ignored without registering anything.
        /// </summary>
        public void receiveFunctionPulse(string str, string sensName, int key, DateTime thisTime) {
            int val, val2;
            int ch, ch2;
            int subCh1, subCh2;
            int bldValue;

            // Same 26-character frame and offsets as receiveFunctionPulseDIO.
            string recvStr = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);

            string cmdCode = recvStr.Substring(4, 2);

            string left_anaPulse = recvStr.Substring(8, 8);
            string right_anaPulse = recvStr.Substring(18, 8);


            string di = recvStr.Substring(25, 1);

            string bld = recvStr.Substring(6, 2);


            // FE and DF are accepted here so that error frames still register the node's two
            // channels before the early return.
            if (cmdCode.Equals("00") || cmdCode.Equals("01") || cmdCode.Equals("02") || cmdCode.Equals("FE") || cmdCode.Equals("DF"))
            {
                subCh1 = 1;
                subCh2 = 2;

                ch = key * 10 + subCh1;
                ch2 = key * 10 + subCh2;


                if (!dict.ContainsKey(ch)) {
                    NodeClass record = new NodeClass(ch, sensName);
                    dict.Add(ch, record);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch];
                    }
                    string comboItemText = key.ToString() + "." + subCh1.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch, comboItemText);
                }
                if (!dict.ContainsKey(ch2)) {
                    NodeClass record2 = new NodeClass(ch2, sensName);
                    dict.Add(ch2, record2);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch2)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch2];
                    }
                    string comboItemText = key.ToString() + "." + subCh2.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch2, comboItemText);
                }


                // Error
                if (cmdCode.Equals("FE") || cmdCode.Equals("DF"))
                {
                    return;
                }



                // Display, plotting and recording happen only while owner.isRunning.
                if (owner.isRunning)
                {
                    bool isFirst = true;
                    bool isFirst2 = true;

                    // 00: Lch, Rch
                    if (cmdCode.Equals("00") && int.TryParse(left_anaPulse, out val) && int.TryParse(right_anaPulse, out val2))
                    {
                        // Reached only for code 00 when both fields parsed. Because of &&, the
                        // TryParse calls run only when the code is 00.
                        for (int j = 0; j < 10; j++)
                        {
                            string chName = comboCh[j].Text;
                            if (chName.IndexOf(" ") >= 0) {
                                chName = chName.Substring(0, chName.IndexOf(" "));
                            }

                            // The left value goes to sub-channel 1, with its combo text cut at the
                            // first space as elsewhere.
                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh1))
                            {
                                if (isFirst) {
                                    dict[ch].addPoint(owner.secCount, val, thisTime);
                                    if (int.TryParse(bld, out bldValue)) {
                                        dict[ch].setBld(bldValue);
                                    }
                                    isFirst = false;
                                }

                                TextChItemText(j, 0, val.ToString());

                                double coefficient;
                                double constant;
                                double scaled;
                                // Same scaling as the four-channel handler: column 3 = value ×
                                // column 1 + column 2, formatted "f1", or cleared when either cell
                                // does not parse.
                                if (double.TryParse(textChItem[j, 1].Text, out coefficient) && double.TryParse(textChItem[j, 2].Text, out constant)) {
                                    scaled = val * coefficient + constant;
                                    TextChItemText(j, 3, scaled.ToString("f1"));
                                } else {
                                    TextChItemText(j, 3, "");
                                }


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 0;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                if (owner.isRecording)
                                {
                                    recordData(thisTime, key.ToString() + "." + subCh1, val.ToString());
                                }
                            }

                            // The right value goes to sub-channel 2, with its own first-point
                            // flag.
                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh2))
                            {
                                if (isFirst2) {
                                    dict[ch2].addPoint(owner.secCount, val2, thisTime);
                                    if (int.TryParse(bld, out bldValue)) {
                                        dict[ch2].setBld(bldValue);
                                    }
                                    isFirst2 = false;
                                }

                                TextChItemText(j, 0, val2.ToString());

                                double coefficient;
                                double constant;
                                double scaled;
                                if (double.TryParse(textChItem[j, 1].Text, out coefficient) && double.TryParse(textChItem[j, 2].Text, out constant)) {
                                    scaled = val2 * coefficient + constant;
                                    TextChItemText(j, 3, scaled.ToString("f1"));
                                } else {
                                    TextChItemText(j, 3, "");
                                }


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 0;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                if (owner.isRecording)
                                {
                                    recordData(thisTime, key.ToString() + "." + subCh2, val2.ToString());
                                }
                            }

                        }


                        // Axes and refresh follow the loop, only when the values parsed.
                        changeAxisX(graphView);
                        changeAxisY();
                        ThisRefresh();
                    }


                    // 01, 02
                    if (cmdCode.Equals("01") || cmdCode.Equals("02"))
                    {
                        // Here the DI character must be a decimal digit (int.TryParse), unlike the
                        // hex parse in receiveFunctionPulseDIO. A letter skips the whole block,
                        // including the axis updates.
                        if (int.TryParse(di, out val))
                        {

                            for (int j = 0; j < 10; j++)
                            {
                                string chName = comboCh[j].Text;
                                if (chName.IndexOf(" ") >= 0) {
                                    chName = chName.Substring(0, chName.IndexOf(" "));
                                }

                                if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh1))
                                {
                                    // DI1

                                    string diState = "";
                                    // The digit is a two-bit value and bit 0 is DI1: 0 and 2 give
                                    // off, 1 and 3 give on. Digits 4–9 match no branch and leave
                                    // diState empty, which is still written, stored and recorded.
                                    if (val == 0)
                                        diState = "off";
                                    else if (val == 1)
                                        diState = "on";
                                    else if (val == 2)
                                        diState = "off";
                                    else if (val == 3)
                                        diState = "on";


                                    // Unlike the four-channel DI path, this one also stores bld
                                    // together with the DI state.
                                    if (isFirst) {
                                        dict[ch].setDi(diState);
                                        if (int.TryParse(bld, out bldValue)) {
                                            dict[ch].setBld(bldValue);
                                        }
                                        isFirst = false;
                                    }

                                    TextChItemText(j, 5, diState);


                                    chAndPos arg;
                                    arg.ch = j;
                                    arg.pos = 5;
                                    Thread th = new Thread(flush);
                                    th.Start(arg);



                                    if (owner.isRecording)
                                    {
                                        recordDataDi(thisTime, key.ToString() + "." + subCh1, diState);
                                    }
                                }

                                if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh2))
                                {
                                    // DI2

                                    string diState = "";
                                    // Bit 1 is DI2: 2 and 3 give on, 0 and 1 give off. For
                                    // example, 3 turns both inputs on, while 1 turns only DI1 on.
                                    if (val == 0)
                                        diState = "off";
                                    else if (val == 1)
                                        diState = "off";
                                    else if (val == 2)
                                        diState = "on";
                                    else if (val == 3)
                                        diState = "on";


                                    if (isFirst2) {
                                        dict[ch2].setDi(diState);
                                        if (int.TryParse(bld, out bldValue)) {
                                            dict[ch2].setBld(bldValue);
                                        }
                                        isFirst2 = false;
                                    }

                                    TextChItemText(j, 5, diState);


                                    chAndPos arg;
                                    arg.ch = j;
                                    arg.pos = 5;
                                    Thread th = new Thread(flush);
                                    th.Start(arg);



                                    if (owner.isRecording)
                                    {
                                        recordDataDi(thisTime, key.ToString() + "." + subCh2, diState);
                                    }
                                }
                            }


                            // Axes and refresh run only when the DI digit parsed.
                            changeAxisX(graphView);
                            changeAxisY();
                            ThisRefresh();
                        }
                    }
                }
            }
        }


        #endregion




        #region Current

        /// <summary>
        /// Handles current nodes with two sub-channels (ids key*10+1 and key*10+2). Each raw
        /// 4-digit integer is divided by a range-dependent divisor and shown in column 0. Only code
        /// 00 displays data; FE registers the channels and returns, and every other code is
        /// ignored.
        /// </summary>
        public void receiveFunctionCurrent(string str, string sensName, int key, DateTime thisTime, bool is200A600A) {
            int val, val2;
            int ch, ch2;
            int subCh1, subCh2;
            int bldValue;

            string recvStr = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);

            string cmdCode = recvStr.Substring(4, 2);

            // Current values are narrower than pulse values: left at 10–13 and right at 14–17.
            string left_anaPulse = recvStr.Substring(10, 4);
            string right_anaPulse = recvStr.Substring(14, 4);

            string bld = recvStr.Substring(6, 2);

            // The divisor is 100 normally and 10 for the 200A/600A range. For example, raw "1234"
            // becomes 12.34 (shown "f2") or 123.4 (shown "f1"). Because param_sub is a double, the
            // division keeps fractions.
            double param_sub = 100;
            if (is200A600A) {
                param_sub = 10;
            }

            // Only 00 and FE enter, so the error check below returns for FE after registration.
            if (cmdCode.Equals("00") || cmdCode.Equals("FE"))
            {
                subCh1 = 1;
                subCh2 = 2;

                ch = key * 10 + subCh1;
                ch2 = key * 10 + subCh2;


                if (!dict.ContainsKey(ch))
                {
                    NodeClass record = new NodeClass(ch, sensName);
                    dict.Add(ch, record);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch];
                    }
                    string comboItemText = key.ToString() + "." + subCh1.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch, comboItemText);
                }
                if (!dict.ContainsKey(ch2))
                {
                    NodeClass record2 = new NodeClass(ch2, sensName);
                    dict.Add(ch2, record2);

                    string label = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ch2)) {
                        label = " " + owner.dictIdLabelPowerOrPulse[ch2];
                    }
                    string comboItemText = key.ToString() + "." + subCh2.ToString() + label;

                    for (int j = 0; j < 10; j++) {
                        ComboChItemAdd(j, comboItemText);
                    }

                    dictIdList.Add(ch2, comboItemText);
                }


                // Error
                if (cmdCode.Equals("FE") || cmdCode.Equals("DF"))
                {
                    return;
                }



                if (owner.isRunning)
                {
                    bool isFirst = true;
                    bool isFirst2 = true;

                    // Both 4-character fields must parse as integers; otherwise the frame is
                    // dropped without an axis update.
                    if (int.TryParse(left_anaPulse, out val) && int.TryParse(right_anaPulse, out val2))
                    {

                        for (int j = 0; j < 10; j++)
                        {
                            string chName = comboCh[j].Text;
                            if (chName.IndexOf(" ") >= 0) {
                                chName = chName.Substring(0, chName.IndexOf(" "));
                            }

                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh1))
                            {
                                // The scaled value, not the raw count, is what the graph receives.
                                double tmpVal = val / param_sub;



                                if (isFirst) {
                                    dict[ch].addPoint(owner.secCount, tmpVal, thisTime);
                                    if (int.TryParse(bld, out bldValue)) {
                                        dict[ch].setBld(bldValue);
                                    }
                                    isFirst = false;
                                }

                                // Display and recording use the same precision: one decimal for
                                // 200A/600A, two otherwise.
                                if (is200A600A) {
                                    TextChItemText(j, 0, tmpVal.ToString("f1"));
                                } else {
                                    TextChItemText(j, 0, tmpVal.ToString("f2"));
                                }


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 0;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                // The recording holds the formatted text, so its precision matches
                                // the screen.
                                if (owner.isRecording)
                                {
                                    if (is200A600A) {
                                        recordData(thisTime, key.ToString() + "." + subCh1, tmpVal.ToString("f1"));
                                    } else {
                                        recordData(thisTime, key.ToString() + "." + subCh1, tmpVal.ToString("f2"));
                                    }
                                }
                            }

                            if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + subCh2))
                            {
                                // The right reading goes to sub-channel 2 with the same divisor.
                                double tmpVal = val2 / param_sub;



                                if (isFirst2) {
                                    dict[ch2].addPoint(owner.secCount, tmpVal, thisTime);
                                    if (int.TryParse(bld, out bldValue)) {
                                        dict[ch2].setBld(bldValue);
                                    }
                                    isFirst2 = false;
                                }

                                if (is200A600A) {
                                    TextChItemText(j, 0, tmpVal.ToString("f1"));
                                } else {
                                    TextChItemText(j, 0, tmpVal.ToString("f2"));
                                }


                                chAndPos arg;
                                arg.ch = j;
                                arg.pos = 0;
                                Thread th = new Thread(flush);
                                th.Start(arg);



                                if (owner.isRecording)
                                {
                                    if (is200A600A) {
                                        recordData(thisTime, key.ToString() + "." + subCh2, tmpVal.ToString("f1"));
                                    } else {
                                        recordData(thisTime, key.ToString() + "." + subCh2, tmpVal.ToString("f2"));
                                    }
                                }
                            }

                        }


                        // Axes are rescaled and the view refreshed once per frame, after the slot
                        // loop.
                        changeAxisX(graphView);
                        changeAxisY();
                        ThisRefresh();
                    }


                }
            }
        }

        #endregion




        /// <summary>
        /// Handles power nodes. The sub-channel comes from the item digit at index 8, the
        /// measurement kind from convertPowerCode(cmdCode) read as a number, and the value from a
        /// field located by owner.config for this tab's type. Code F2 also lists sub-channels to
        /// register. Each new sub-channel gets a NodeClass in both dict and dict2, and dict2
        /// carries the second plotted series.
        /// </summary>
        public void receiveFunctionPower(string str, string sensName, int key, DateTime thisTime)
        {

            int val;

            string recvStr = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);

            string cmdCode = recvStr.Substring(4, 2);
            // err is the single character at index 11 of the frame.
            string err = recvStr.Substring(11, 1);

            // The value field's position and width come from owner.config, indexed by this tab's
            // type.
            string val_anaPulse = recvStr.Substring(owner.config.VAL_START_INDEX[type], owner.config.VAL_LENGTH[type]);



            string ItemPower = convertPowerCode(cmdCode);




            // item is the single character at index 8. It is used as-is in the channel name
            // "key.item" when matching slots and recording.
            string item = recvStr.Substring(8, 1);






            string subChannelDigits;
            // For F2, the eight characters at 18–25 are read one by one, and each non-zero digit d
            // registers key*10+d. For example, key 5 with "12300000" registers 51, 52 and 53.
            // Non-digit characters are skipped, and ContainsKey skips ids that are already known.
            if (cmdCode.Equals("F2"))
            {
                subChannelDigits = recvStr.Substring(18, 8);
                int i;
                for (i = 0; i < 8; i++)
                {
                    if (!subChannelDigits.Substring(i, 1).Equals("0") && int.TryParse(subChannelDigits.Substring(i, 1), out val))
                    {
                        int subChannelId = key * 10 + val;
                        if (!dict.ContainsKey(subChannelId))
                        {
                            NodeClass record = new NodeClass(subChannelId, sensName);
                            dict.Add(subChannelId, record);

                            NodeClass record_sub = new NodeClass(subChannelId, sensName);
                            dict2.Add(subChannelId, record_sub);


                            string label = "";
                            if (owner.dictIdLabelPowerOrPulse.ContainsKey(subChannelId))
                            {
                                label = " " + owner.dictIdLabelPowerOrPulse[subChannelId];
                            }
                            string comboItemText = key.ToString() + "." + val.ToString() + label;

                            for (int j = 0; j < 10; j++)
                            {
                                ComboChItemAdd(j, comboItemText);
                            }


                            dictIdList.Add(subChannelId, comboItemText);
                        }
                    }
                }
            }



            int val3;
            // Both item and the converted code must parse as integers; otherwise the frame only
            // serves the F2 registration above.
            if (int.TryParse(item, out val) && int.TryParse(ItemPower, out val3))
            {
                // Only kinds below 8, 18 and 20 are handled, and only items 1–9, so item 0 never
                // becomes a channel.
                if (val3 < 8 || val3 == 18 || val3 == 20)
                {
                    if (val > 0 && val < 10)
                    {
                        // Same registration as the F2 branch, so a sub-channel can first appear
                        // through either path.
                        int subChannelId = key * 10 + val;
                        if (!dict.ContainsKey(subChannelId))
                        {
                            NodeClass record = new NodeClass(subChannelId, sensName);
                            dict.Add(subChannelId, record);

                            NodeClass record_sub = new NodeClass(subChannelId, sensName);
                            dict2.Add(subChannelId, record_sub);


                            string label = "";
                            if (owner.dictIdLabelPowerOrPulse.ContainsKey(subChannelId))
                            {
                                label = " " + owner.dictIdLabelPowerOrPulse[subChannelId];
                            }
                            string comboItemText = key.ToString() + "." + val.ToString() + label;

                            for (int j = 0; j < 10; j++)
                            {
                                ComboChItemAdd(j, comboItemText);
                            }


                            dictIdList.Add(subChannelId, comboItemText);
                        }

                        // From here on, work is done only while owner.isRunning.
                        if (owner.isRunning)
                        {
                            bool isFirst = true;


                            if (!err.Equals("F00"))
                            {

                                double tmpVal;



                                // Any return value other than 0 drops the frame without display,
                                // recording or axis changes.
                                if (calcPowerVal(val_anaPulse, out tmpVal) == 0) { // ok
                                    // Kind 6 is multiplied by 100, e.g. 0.85 becomes 85.
                                    if (val3 == 6) {
                                        tmpVal *= 100;
                                    }

                                    // Kinds 20 and 18 are divided by 1000 and then treated as
                                    // kinds 0 and 1, so they share those columns, series and
                                    // record positions. For example, 12345 of kind 20 is shown as
                                    // 12.345 in column 0 and plotted in dict.
                                    if (val3 == 20) {
                                        tmpVal = tmpVal / 1000;
                                        val3 = 0;
                                    }
                                    if (val3 == 18) {
                                        tmpVal = tmpVal / 1000;
                                        val3 = 1;
                                    }


                                    for (int j = 0; j < 10; j++)
                                    {
                                        // Slot text is read through ComboChText here, then cut at
                                        // the first space as in the other handlers.
                                        string chName = ComboChText(j);
                                        if (chName.IndexOf(" ") >= 0) {
                                            chName = chName.Substring(0, chName.IndexOf(" "));
                                        }

                                        // The match uses the raw item character, which equals the
                                        // digit registered above for items 1–9.
                                        if (checkCh[j].Checked && chName.Equals(key.ToString() + "." + item))
                                        {


                                            if (isFirst)
                                            {
                                                // Kind 0 is plotted in dict. Kind 1 is plotted in
                                                // dict2 only on type 4 or type 5 tabs whose matching
                                                // display option is on. Kinds 2–7 are shown and
                                                // recorded but never plotted.
                                                if (val3 == 0)
                                                {
                                                    dict[subChannelId].addPoint(owner.secCount, tmpVal, thisTime);
                                                }
                                                if (type == 4 && val3 == 1 && owner.option.isItemPowDisplay[1])
                                                {
                                                    dict2[subChannelId].addPoint(owner.secCount, tmpVal, thisTime);
                                                }                                                
                                                if (type == 5 && val3 == 1 && owner.option.isItemPowDisplay2[1])
                                                {
                                                    dict2[subChannelId].addPoint(owner.secCount, tmpVal, thisTime);
                                                }

                                                isFirst = false;

                                            }



                                            // val3 selects the text column, so each kind has its
                                            // own cell in the slot. tmpVal is written with default
                                            // formatting.
                                            TextChItemText(j, val3, tmpVal.ToString());

                                            chAndPos arg;
                                            arg.ch = j;
                                            arg.pos = val3;
                                            Thread th = new Thread(flush);
                                            th.Start(arg);


                                            

                                            if (owner.isRecording)
                                            {
                                                // val3 leading commas shift the value into its
                                                // kind's column of the recorded line; for example,
                                                // kind 3 gives ",,,value".
                                                string leadingCommas = "";
                                                for (int i = 0; i < val3; i++)
                                                {
                                                    leadingCommas += ",";
                                                }
                                                recordData(thisTime, key.ToString() + "." + item, leadingCommas + tmpVal.ToString());
                                                
                                            }
                                        }
                                    }


                                    // The axes are rescaled once per frame after the slot loop,
                                    // only when calcPowerVal succeeded.
                                    changeAxisX(graphView);
                                    changeAxisY();

                                }


                            }

                        }


                    }
                }
            }
        }


        #region Sensor

        /// <summary>Last coil value sent in demo mode (null before the first value).</summary>
        private string demoCoil = null;

        /// <summary>
        /// Handles the temperature, humidity, illuminance, CO2, human and wind tabs (types 0, 1,
        /// 2, 3, 7 and 8), one channel per node id. The value is the field at
        /// VAL_START_INDEX/VAL_LENGTH[type] of the payload; temperature and humidity are tenths,
        /// temperature negative when payload[11] is "1". FE and DF only register the node; F1
        /// (interval reply), CO2 kinds other than CO2_VAL and the error value show nothing.
        /// </summary>
        public void receiveFunction(string str, string sensName, int key, DateTime thisTime) {
            double val;
            int bldValue;

            string recvStr = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);

            // sensCode at offsets 2–3 is stored on a new channel. It also marks the channel as
            // event-type when it equals CONFIG.SENS_HUMAN_EVENTTYPE.
            string sensCode = recvStr.Substring(2, 2);
            string cmdCode = recvStr.Substring(4, 2);
            string bld = recvStr.Substring(6, 2);
            // The value field's position and width come from owner.config for this tab's type, as
            // in the power handler.
            string valStr = recvStr.Substring(owner.config.VAL_START_INDEX[type], owner.config.VAL_LENGTH[type]);
            // VAL_ERROR stops at index 7 (its index 6 is the wind error).
            string errStr = (type == 8) ? CONFIG.WIND_ERROR : owner.config.VAL_ERROR[type];

            // These sensors use the node key itself as the channel id, not key*10+n. The combo
            // text is "key:sensName", or "key label" when owner.dictIdLabel has an entry, e.g.
            // "7:TEMP" or "7 Room".
            if (!dict.ContainsKey(key)) {
                NodeClass record = new NodeClass(key, sensName);
                record.setSensCode(sensCode);
                record.setEventType(sensCode.Equals(CONFIG.SENS_HUMAN_EVENTTYPE));
                dict.Add(key, record);

                string comboItemText = key.ToString() + ":" + sensName;
                if (owner.dictIdLabel.ContainsKey(key)) {
                    comboItemText = key.ToString() + " " + owner.dictIdLabel[key];
                }
                for (int j = 0; j < 10; j++) {
                    ComboChItemAdd(j, comboItemText);
                }
                dictIdList.Add(key, comboItemText);
            }

            // Registration runs before this filter, so error, interval and non-value CO2 frames
            // still add the node. A value that fails double.TryParse also returns here.
            if (cmdCode.Equals("FE") || cmdCode.Equals("DF") || cmdCode.Equals(CONFIG.CODE_INTERVAL) || (type == 3 && !cmdCode.Equals(CONFIG.CO2_VAL))
                || valStr.Equals(errStr) || !double.TryParse(valStr, out val)) {
                return;
            }

            if (owner.isRunning) {
                if (type == 0 || type == 1) {
                    // For example, raw 235 becomes 23.5, or -23.5 for temperature when character
                    // 11 is "1". Humidity is only divided, never negated.
                    val /= 10;
                    if (type == 0 && recvStr.Substring(11, 1).Equals("1")) {
                        val *= -1;
                    }
                }
                // 人感: row 0 is the detection type, the count goes in row 1.
                int row = (type == 7) ? 1 : 0;
                // As in the other handlers, the channel gets at most one graph point per frame.
                bool isFirst = true;

                // 人感/風速: MAX and MIN follow the value, each VAL_LENGTH[type] characters wide;
                // the error value leaves its field empty.
                string data = val.ToString();
                // With the value at start s and width w, MAX is read at s+w and MIN at s+2w. The
                // recorded data then becomes "val,max,min", e.g. "12,15," when MIN holds the error
                // value.
                string[] maxMin = { "", "" };
                if (type == 7 || type == 8) {
                    for (int k = 0; k < 2; k++) {
                        string s = recvStr.Substring(owner.config.VAL_START_INDEX[type] + owner.config.VAL_LENGTH[type] * (k + 1), owner.config.VAL_LENGTH[type]);
                        double d;
                        if (!s.Equals(errStr) && double.TryParse(s, out d)) {
                            maxMin[k] = d.ToString();
                        }
                    }
                    data += "," + maxMin[0] + "," + maxMin[1];
                }

                for (int j = 0; j < 10; j++) {
                    // Both label forms are reduced to the bare key: first cut at a space,
                    // otherwise at the colon, so "7 Room" and "7:TEMP" both give "7".
                    string chName = ComboChText(j);
                    if (chName.IndexOf(" ") >= 0) {
                        chName = chName.Substring(0, chName.IndexOf(" "));
                    } else if (chName.IndexOf(":") >= 0) {
                        chName = chName.Substring(0, chName.IndexOf(":"));
                    }

                    if (checkCh[j].Checked && chName.Equals(key.ToString())) {
                        if (isFirst) {
                            dict[key].addPoint(owner.secCount, val, thisTime);
                            if (int.TryParse(bld, out bldValue)) {
                                dict[key].setBld(bldValue);
                            }
                            isFirst = false;
                        }

                        // Other types write the value into column 0. Human and wind write it into
                        // column row, then MAX and MIN into the next two columns: columns 1–3 for
                        // human, 0–2 for wind.
                        TextChItemText(j, row, val.ToString());

                        if (type == 7 || type == 8) {
                            TextChItemText(j, row + 1, maxMin[0]);
                            TextChItemText(j, row + 2, maxMin[1]);
                            // Human uses flush4 and wind uses flush3, each given only the slot
                            // index; the other types use flush with the slot and column.
                            Thread th = (type == 7) ? new Thread(flush4) : new Thread(flush3);
                            th.Start(j);
                        } else {
                            Thread th = new Thread(flush);
                            th.Start(new chAndPos(j, row));
                        }

                        if (owner.isRecording) {
                            // The recording includes the MAX and MIN fields for types 7 and 8.
                            recordData(thisTime, key.ToString(), data);
                        }

                        // Demo mode: channel 1's illuminance switches coil 0 of the Modbus slave
                        // on below the threshold and off at or above it, once per crossing.
                        if (type == 2 && j == 0 && option.demoMode) {
                            // "FF00" and "0000" are the Modbus single-coil on and off values.
                            // demoCoil starts as null, so the first reading always sends, and
                            // afterwards only a change of side sends again.
                            string coil = (val < option.dDemoThreshold) ? "FF00" : "0000";
                            if (!coil.Equals(demoCoil)) {
                                demoCoil = coil;
                                // The command is the slave address as two hex digits (parsed as
                                // decimal from demoModbusAddr), function 05, coil address 0000,
                                // then the coil value; e.g. address "17" below threshold gives
                                // "11050000FF00". int.Parse throws if the address is not a decimal
                                // number.
                                owner.tabModbus.demoSendModbus(owner.tabModbus.createDemoCmd(
                                    int.Parse(option.demoModbusAddr).ToString("X2") + "05" + "0000" + coil));
                            }
                        }
                    }
                }

                // Only this handler calls changeThreshold, and it runs before the axes are
                // rescaled.
                changeThreshold();
                changeAxisX(graphView);
                changeAxisY();
                ThisRefresh();
            }
        }

        #endregion


        /// <summary>
        /// Passes the raw reply string to the CO2 height option view and the interval option view,
        /// whichever exist. When both are open, both receive the same text; a null view is skipped.
        /// </summary>
        public void receiveFunctionOption(string str) {
            if (co2HeightOptionView != null) {
                co2HeightOptionView.receiveFunction(str);
            }

            if (intervalOptionView != null) {
                intervalOptionView.receiveFunction(str);
            }
        }




    }
}
