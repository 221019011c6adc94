/*
 * Runs the Modbus tab: toggling CSV recording, loading and saving a command script, stepping
 * through that script on a timer, building a request frame from the form fields, and decoding a
 * reply into typed result rows. The script runner shares the text cursors pos and pos2 with
 * nextLine, getCount, getCommand and currentLineRed; each of these rescans the current line from
 * pos2, so they must run in that order within one tick. Every send adds a tag to listCmdQueueCh
 * and the hex frame to listCmdQueue, always in that order, so the same index in both lists
 * describes one queued item. createCmd is rerun after every field change, and
 * btnSendModbusTCP_Click records firstRegister and advances tIdModbusTCP, which later framing and
 * decoding read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace NodeMonitor
{
	public partial class TabModbusPage : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Toggles recording. Stopping restores the button and status and sets the tab image to 2
		/// if any channel box is checked, otherwise -1. Starting asks for a CSV file, then opens it
		/// for append in code page 932 and closes it again. If the file cannot be opened, the catch
		/// shows an error and recording stays off.
		/// </summary>
		void toolStripButtonRecord_Click(object sender, EventArgs e)
		{
			int i;
			bool anyChannelChecked = false;
			// Only the first ten channel check boxes are examined; the loop stops at the first
			// checked one.
			for (i = 0; i < 10; i++) {
				if (checkCh[i].Checked == true) {
					anyChannelChecked = true;
					break;
				}
			}

			if (isRecording == true) {
				isRecording = false;
				toolStripButtonRecord.Image = imageRecord;
				toolStripLabelStatus.Text = "";
				toolStripLabelStatus.Image = null;
				if (anyChannelChecked == true) {
					owner.setTabImage("Modbus", 2);
				} else {
					owner.setTabImage("Modbus", -1);
				}
			} else {
				SaveFileDialog sfd = new SaveFileDialog();
				// Only the first dialog of a session starts in the Personal folder, because
				// is1stOpen is cleared after a successful open.
				if (owner.is1stOpen == true) {
					sfd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
				}
				sfd.Filter = "csv file (*.csv)|*.csv";
				sfd.FilterIndex = 1;
				sfd.Title = "保存先ファイルの指定";
				// Overwrite prompt is off because the file is opened in append mode, so existing
				// rows are kept.
				sfd.OverwritePrompt = false;

				if (sfd.ShowDialog() == DialogResult.OK) {
					try {
						recordFileName = sfd.FileName;
						StreamWriter sw = new StreamWriter(recordFileName, true, Encoding.GetEncoding(932));
						Thread.Sleep(200);
						sw.Close();
						owner.is1stOpen = false;

						// The recording state and icons change only after the file was opened
						// without an exception.
						isRecording = true;
						toolStripButtonRecord.Image = imageStop;
						toolStripLabelStatus.Text = ("\"" + recordFileName + "\"");
						toolStripLabelStatus.Image = imageRecord;
						owner.setTabImage("Modbus", 1);
					} catch {
						MessageBox.Show(this, "指定したファイルを開けませんでした", "FILE OPEN ERROR", MessageBoxButtons.OK);
					}
				}
			}
			LogFocus();
		}

		public bool getIsRecording()
		{
			return isRecording;
		}

		/// <summary>
		/// Queues a raw hex command for sending, but drops it without notice when the send button
		/// is disabled or the string has an odd length, since each byte needs two hex digits.
		/// </summary>
		public void demoSendModbus(string sCmd)
		{
			if (btnSend.Enabled == false) {
				return;
			}
			if ((sCmd.Length % 2) != 0) {
				return;
			}
			listCmdQueueCh.Add(QUEUE_MODBUS_SEND);
			listCmdQueue.Add(sCmd);
		}

		/// <summary>
		/// Frames a request body (unit id, code, data) as createCmd does: the MBAP header in TCP,
		/// the CRC appended in RTU.
		/// </summary>
		public string createDemoCmd(string sData)
		{
			// RTU example: the body "010300000001" becomes "010300000001840A", with the CRC low
			// byte first.
			if (option.isModbusRTU) {
				return sData + createCrc(sData);
			}
			// The TCP header is the transaction id as four hex digits, "0000" for the protocol id,
			// "00" as the length high byte, then the body byte count. For tId 4096 and a 6-byte
			// body this gives "1000" "000000" "06" followed by the body.
			return tIdModbusTCP.ToString("X4") + "000000" + (sData.Length / 2).ToString("X2") + sData;
		}

		void menuItemLoadProgram_Click(object sender, EventArgs e)
		{
			/* プログラムファイルを開く */
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = "`Modbusコマンドファイルを開く";
			if (owner.is1stOpen == true) {
				ofd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			}

			if (ofd.ShowDialog() == DialogResult.OK) {
				owner.is1stOpen = false;
				try {
					StreamReader sr = new StreamReader(ofd.FileName);
					// Reopens a collapsed program pane (splitter under 5) to 300 so the loaded
					// text is visible.
					if (this.splitContainer1.SplitterDistance < 5) {
						this.splitContainer1.SplitterDistance = 300;
					}
					richTextProg.Text = sr.ReadToEnd();
					sr.Close();
					ProgFocus();
				} catch {
					MessageBox.Show(this, "指定したファイルを開けませんでした", "FILE OPEN ERROR", MessageBoxButtons.OK);
				}
			}
		}

		void btnSaveProgram_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = "Modbusコマンドファイルの保存";
			if (owner.is1stOpen == true) {
				sfd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			}

			/* プログラムファイルの保存 */
			if (sfd.ShowDialog() == DialogResult.OK) {
				owner.is1stOpen = false;
				try {
					// The false argument truncates an existing file; the text is written in code
					// page 932.
					StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.GetEncoding(932));
					sw.Write(richTextProg.Text);
					sw.Close();
					ProgFocus();
				} catch {
					MessageBox.Show(this, "ファイル保存中にエラーが発生しました。", "FILE ERROR", MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// Locks editing and the file buttons while the script runs. secCount 0 and pos2 0 make the
		/// first tick act at once from the top of the text; the 300 ms interval applies only to
		/// that first tick, because the tick handler resets it.
		/// </summary>
		void btnStart_Click(object sender, System.EventArgs e)
		{
			btnStart.Enabled = false;
			btnStop.Enabled = true;
			btnLoadProgram.Enabled = false;
			btnSaveProgram.Enabled = false;
			richTextProg.ReadOnly = true;

			secCount = 0;
			pos2 = 0;
			secTimer.Interval = 300;
			secTimer.Start();
			LogFocus();
		}

		void btnStop_Click(object sender, System.EventArgs e)
		{
			funcStop();
			LogFocus();
		}

		/// <summary>
		/// Shared by the Stop button and the end of a non-repeating run. It recolours the whole
		/// script black, clears the selection, unlocks editing and resets pos2 so the next Start
		/// begins at the top.
		/// </summary>
		private void funcStop()
		{
			secTimer.Stop();
			richTextProg.Select(0, richTextProg.Text.Length);
			richTextProg.SelectionColor = System.Drawing.Color.Black;
			richTextProg.Select(0, 0);
			richTextProg.ReadOnly = false;

			pos2 = 0;
			labelCount.Text = "";

			btnStart.Enabled = true;
			btnStop.Enabled = false;
			btnLoadProgram.Enabled = true;
			btnSaveProgram.Enabled = true;
		}

		/// <summary>
		/// secTimerのイベントハンドラ
		/// １秒ごとにWaitタイムを更新する
		/// </summary>
		void secTimer_Tick(object sender, System.EventArgs e)
		{
			int secTime;
			// The interval is reread from the options on every tick; text that does not parse
			// falls back to 1000 ms.
			if (!Int32.TryParse(option.messageCmdInterval, out secTime)) {
				secTime = 1000;
			}
			secTimer.Interval = secTime;
			// The Enabled check skips a tick that arrives after funcStop has stopped the timer.
			if (secTimer.Enabled == true) {
				secCount--;
				if (secCount > 0) {
					// The countdown is shown only at exactly 1000 ms, because only then does one
					// tick equal one second.
					if (secTime == 1000) {
						labelCount.Text = ("Wait: " + secCount.ToString() + " sec");
					} else {
						labelCount.Text = "";
					}
				} else {
					labelCount.Text = "";
				}

				// When the wait has run out, the script advances one line. If nextLine reports the
				// end of the text, repeat mode resets pos2 to 0 so the first line runs again;
				// otherwise the run stops.
				if (secCount <= 0) {
					if (nextLine() == 1) {
						if (checkRepeat.Checked == true) {
							secCount = 0;
							pos2 = 0;
						} else {
							funcStop();
							return;
						}
					}
					currentLineRed();

					// A numeric line is a wait, not a command. For a line of "5", getCount returns
					// 4, so secCount is set to 4 and four more ticks pass before the next line;
					// nothing is sent for that line.
					int iCount = getCount();
					if (iCount > 0) {
						secCount = iCount;
						return;
					}

					// Otherwise the trimmed line text is queued as a Modbus send under the
					// QUEUE_MODBUS_SEND tag.
					if (getCommand().Equals("\r\n") == false) {
						listCmdQueueCh.Add(QUEUE_MODBUS_SEND);
						listCmdQueue.Add(getCommand());
					}
				}
			}
		}

		/// <summary>
		/// Sets pos to the start of the line holding pos2 and moves pos2 to that line's '\n', or to
		/// the end of the text. It returns the line's number minus one, or 0 when the line is 4 or
		/// more characters long or not a number. For example "12" gives 11 and "1234" gives 0.
		/// </summary>
		private int getCount()
		{
			int iTemp = 0;

			/* 行頭を探す */
			for (pos = pos2; pos > 0; pos--) {
				if (richTextProg.Text[pos - 1] == '\n') {
					break;
				}
			}
			/* 次の行末を探す */
			for (; pos2 < richTextProg.Text.Length; pos2++) {
				if (richTextProg.Text[pos2] == '\n') {
					break;
				}
			}
			richTextProg.Select(pos, pos2 - pos);
			string sCount = richTextProg.Text.Substring(pos, (pos2 - pos));
			if ((sCount.Length < 4) && Int32.TryParse(sCount, out iTemp)) {
				// The current tick counts as one of the waited ticks, so one is subtracted.
				iTemp--;		//現在のSecが含まれているため１減らす
			}
			return iTemp;
		}

		/// <summary>
		/// Uses the same line bounds as getCount and selects the line. Leading and trailing
		/// newlines, CRs and spaces are then removed from the returned text.
		/// </summary>
		private string getCommand()
		{
			string str = "";
			/* 行頭を探す */
			for (pos = pos2; pos > 0; pos--) {
				if (richTextProg.Text[pos - 1] == '\n') {
					break;
				}
			}
			/* 次の行末を探す */
			for (; pos2 < richTextProg.Text.Length; pos2++) {
				if (richTextProg.Text[pos2] == '\n') {
					break;
				}
			}
			richTextProg.Select(pos, pos2 - pos);
			str = richTextProg.Text.Substring(pos, (pos2 - pos));
			str = str.TrimStart('\n', '\r', ' ');
			str = str.TrimEnd('\n', '\r', ' ');
			return str;
		}

		/// <summary>
		/// Finds the current line the same way, paints all the text gray, then paints that line
		/// red, leaving it selected.
		/// </summary>
		private void currentLineRed()
		{
			/* 行頭を探す */
			for (pos = pos2; pos > 0; pos--) {
				if (richTextProg.Text[pos - 1] == '\n') {
					break;
				}
			}
			/* 次の行末を探す */
			for (; pos2 < richTextProg.Text.Length; pos2++) {
				if (richTextProg.Text[pos2] == '\n') {
					break;
				}
			}

			richTextProg.Select(0, richTextProg.Text.Length);
			richTextProg.SelectionColor = System.Drawing.Color.Gray;
			richTextProg.Select(pos, (pos2 - pos));
			richTextProg.SelectionColor = System.Drawing.Color.Red;
		}

		/// <summary>
		/// Moves pos2 just past the '\n' that ends the current line and then to the end of the next
		/// line. It returns 1 without moving when pos2 is on the last character or beyond.
		/// </summary>
		private int nextLine()
		{
			int iDone = 0;
			bool isnewline;

			if (pos2 + 1 < richTextProg.Text.Length) {
				pos2++;

				// Skips blank lines and lines holding only "1", because a "1" wait would add no
				// ticks. A skip happens only when more text follows. Example with "A\n\nB" and
				// pos2 on the first '\n': pos2 becomes 2, that line is empty, so pos2 becomes 3,
				// and the scan lands on "B" with pos2 = 4.
				do {
					isnewline = false;
					/* 行頭を探す */
					for (pos = pos2; pos > 0; pos--) {
						if (richTextProg.Text[pos - 1] == '\n') {
							break;
						}
					}
					/* 次の行末を探す */
					for (; pos2 < richTextProg.Text.Length; pos2++) {
						if (richTextProg.Text[pos2] == '\n') {
							break;
						}
					}
					if ((pos2 + 1 < richTextProg.Text.Length) && (pos == pos2)) {	/* '\n' のみの行 */
						pos2++;
						pos = pos2;
						isnewline = true;
					}
					if ((pos2 + 1 < richTextProg.Text.Length) && ((pos + 1) == pos2)) {
						if (richTextProg.Text[pos] == '1') {	/* 1行のみ '1\n' の行 */
							pos2++;
							pos = pos2;
							isnewline = true;
						}
					}
				} while (isnewline == true);
			} else {
				iDone = 1;
				return iDone;
			}
			// Leaves a caret at the end of the chosen line; the tick handler rescans from pos2.
			richTextProg.Select(pos2, 0);
			return iDone;
		}

		void toolStripDropDownDisplayItem_DropDownOpening(object sender, EventArgs e)
		{
			// Tab index 0 enables only the symbol item; any other tab enables the date, clear and
			// load items instead.
			if (tabControl.SelectedIndex == 0) {		/* 受信タブ選択時 */
				menuItemDisplaySymbol.Enabled = true;
				menuItemDisplayDate2.Enabled = false;
				menuItemLogClear2.Enabled = false;
				menuItemLoadProgram2.Enabled = false;
			} else {
				menuItemDisplaySymbol.Enabled = false;
				menuItemDisplayDate2.Enabled = true;
				menuItemLogClear2.Enabled = true;
				menuItemLoadProgram2.Enabled = true;
			}
		}

		void textBoxSlaveId_TextChanged(object sender, System.EventArgs e)
		{
			int iSlaveId;
			// The text turns red outside 1–247; createCmd applies its own range check before it
			// builds a frame.
			if (Int32.TryParse(textBoxSlaveId.Text, out iSlaveId) &&
				(iSlaveId > 0) && (iSlaveId < 248)) {
				textBoxSlaveId.ForeColor = System.Drawing.SystemColors.WindowText;
			} else {
				textBoxSlaveId.ForeColor = System.Drawing.Color.Red;
			}
			createCmd();
		}


		void comboLength_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index is -1 while the combo is being cleared, and nothing is rebuilt then.
			if (ComboBoxGetSelectedIndex(comboCode) == -1) {
				return;					//comboBoxクリア時
			}

			// For function 15, the byte fields depend on the coil count, so both are recomputed
			// before the frame is rebuilt.
			if (comboCode.SelectedItem.Equals(CODE_WRITE_15) == true) {
				textBoxValues1_TextChanged(null, null);
				textBoxValues2_TextChanged(null, null);
			}
			
			createCmd();
		}

		void comboRegisterSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			registerSizeCheckFunction();
			createCmd();
		}

		void comboCode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Field checks run before the frame is rebuilt; the existing response is decoded again
			// because decoding depends on the selected code.
			comboCodeCheckFunction();
			registerSizeCheckFunction();
			createCmd();
			createResponseData(textBoxResponse.Text);
		}

		void textBoxRegister_TextChanged(object sender, System.EventArgs e)
		{
			textBoxRegisterCheckFunction();
			createCmd();
		}

		/// <summary>
		/// Shows only the write fields the selected code needs, checks the slave id, register and
		/// length, and writes the finished frame to textBoxRequestCreated. If any check fails it
		/// falls through to disable sending and leaves the previous frame text in place.
		/// </summary>
		private void createCmd()
		{
			if (ComboBoxGetSelectedIndex(comboCode) == -1) {
				return;					//comboBoxクリア時
			}

			int iId;
			int iRegister;
			int iLength;
			int i;
			string sData;

			if (ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_01) ||
				ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_02) ||
				ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_03) ||
				ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_04)) {
				LabelSetVisible(labelTypeWrite, false);
				ComboBoxSetVisible(comboTypeWrite, false);
				LabelSetVisible(labelValues, false);
				LabelSetVisible(labelRegister, false);
				LabelSetVisible(labelBytes, false);
				for (i = 0; i < 2; i++) {
					TextBoxSetVisible(textBoxValuesCh[i], false);
					TextBoxSetVisible(textBoxRegisterWriteCh[i], false);
					TextBoxSetVisible(textBoxBytesWriteCh[i], false);
				}

			} else {
				LabelSetVisible(labelTypeWrite, true);
				ComboBoxSetVisible(comboTypeWrite, true);
				LabelSetVisible(labelValues, true);
				LabelSetVisible(labelRegister, true);
				LabelSetVisible(labelBytes, true);
				TextBoxSetVisible(textBoxValuesCh[0], true);
				TextBoxSetVisible(textBoxRegisterWriteCh[0], true);
				TextBoxSetVisible(textBoxBytesWriteCh[0], true);

				// Function 15 packs 8 coils per byte, so the second byte field appears from index
				// 8, which is 9 coils; register writes show it from the second register on.
				if (ComboBoxGetSelectedItem(comboCode).Equals(CODE_WRITE_15)) {
					TextBoxSetVisible(textBoxValuesCh[1], comboLength.SelectedIndex > 7);
					TextBoxSetVisible(textBoxRegisterWriteCh[1], comboLength.SelectedIndex > 7);
					TextBoxSetVisible(textBoxBytesWriteCh[1], comboLength.SelectedIndex > 7);
				} else {
					TextBoxSetVisible(textBoxValuesCh[1], comboLength.SelectedIndex > 0);
					TextBoxSetVisible(textBoxRegisterWriteCh[1], comboLength.SelectedIndex > 0);
					TextBoxSetVisible(textBoxBytesWriteCh[1], comboLength.SelectedIndex > 0);
				}
			}

			// Accepted registers are 1–9999, 10001–19999, 30001–39999 and 40001–49999, together
			// with the range test below that rejects 20000–30000.
			if (Int32.TryParse(textBoxSlaveId.Text, out iId) &&
				(iId >= 0) && (iId <= 255) &&
				Int32.TryParse(textBoxFirstRegister.Text, out iRegister) &&
				(iRegister >= 1) && (iRegister <= 49999) &&
				(iRegister != 10000) && (iRegister != 20000) &&
				(iRegister != 30000) && (iRegister != 40000)) {
				if ((iRegister < 20000) || (30000 < iRegister)) {
					if (Int32.TryParse(comboLength.Text, out iLength) && (iLength >= 1)) {
						// The ten-thousands digit is dropped and one is subtracted, giving a
						// zero-based address: 40001 becomes 0 and 30010 becomes 9.
						while (iRegister >= 10000) {
							iRegister -= 10000;
						}
						iRegister--;
						// Size index 1 doubles the count, so each value spans two registers.
						if (comboRegisterSize.SelectedIndex == 1) {
							iLength *= 2;
						}

						if (ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_01) ||
							ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_02) ||
							ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_03) ||
							ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_04)) {
							// Read frame: id, function code text, address and count. For example
							// id 1, code "03", register 40001 and length 2 give "010300000002".
							sData = iId.ToString("X2") + comboCode.Text +
								iRegister.ToString("X4") + iLength.ToString("X4");
							i = (sData.Length / 2);
							if (option.isModbusRTU) {
								textBoxRequestCreated.Text = sData + createCrc(sData);
							} else {
								textBoxRequestCreated.Text = tIdModbusTCP.ToString("X4") +
									"000000" + i.ToString("X2") + sData;
							}

						} else if (ComboBoxGetSelectedItem(comboCode).Equals(CODE_WRITE_05)) {
							// Function 5 takes its value from the first byte field, as entered.
							sData = iId.ToString("X2") + comboCode.Text +
								iRegister.ToString("X4") + textBoxBytesWriteCh[0].Text;
							i = (sData.Length / 2);
							if (option.isModbusRTU) {
								textBoxRequestCreated.Text = sData + createCrc(sData);
							} else {
								textBoxRequestCreated.Text = tIdModbusTCP.ToString("X4") +
									"000000" + i.ToString("X2") + sData;
							}

						} else {
							if (ComboBoxGetSelectedItem(comboCode).Equals(CODE_WRITE_15)) {
								byte bData;
								try {
									bData = System.Convert.ToByte(textBoxBytesWriteCh[0].Text, 16);
									bData &= createByteForAND(ComboBoxGetSelectedIndex(comboLength) + 1);
								} catch {
								}

								string sData2;
								int iByte;
								int iLength2;
								/* sData2作成 */
								sData2 = textBoxBytesWriteCh[0].Text;
								iByte = 1;
								if (comboLength.SelectedIndex > 7) {
									sData2 = sData2 + textBoxBytesWriteCh[1].Text;
									iByte = 2;
								}
								iLength2 = iLength;

								sData = iId.ToString("X2") + "0F" +
									iRegister.ToString("X4") + iLength2.ToString("X4") + iByte.ToString("X2") + sData2;
								i = (sData.Length / 2);

								if (option.isModbusRTU) {
									textBoxRequestCreated.Text = sData + createCrc(sData);
								} else {
									textBoxRequestCreated.Text = tIdModbusTCP.ToString("X4") +
										"000000" + i.ToString("X2") + sData;
								}

							} else if (ComboBoxGetSelectedItem(comboCode).Equals(CODE_WRITE_06)) {
								sData = iId.ToString("X2") + comboCode.Text +
									iRegister.ToString("X4") + textBoxBytesWriteCh[0].Text;
								i = (sData.Length / 2);

								if (option.isModbusRTU) {
									textBoxRequestCreated.Text = sData + createCrc(sData);
								} else {
									textBoxRequestCreated.Text = tIdModbusTCP.ToString("X4") +
										"000000" + i.ToString("X2") + sData;
								}

							} else {
								// Function 16 derives its counts from the data, not the length
								// combo. "00010002" gives 4 bytes and 2 registers, so the frame is
								// "0110000000020400010002".
								string sData2 = textBoxBytesWriteCh[0].Text;
								if (comboLength.SelectedIndex > 0) {
									sData2 = sData2 + textBoxBytesWriteCh[1].Text;
								}
								int iByte = sData2.Length / 2;
								int iLength3 = iByte / 2;

								sData = iId.ToString("X2") + "10" + iRegister.ToString("X4") +
									iLength3.ToString("X4") + iByte.ToString("X2") + sData2;

								i = sData.Length / 2;
								if (option.isModbusRTU) {
									textBoxRequestCreated.Text = sData + createCrc(sData);
								} else {
									textBoxRequestCreated.Text = tIdModbusTCP.ToString("X4") +
										"000000" + i.ToString("X2") + sData;
								}
							}
						}
						// Sending is enabled only while menuItemConnect is checked.
						if (menuItemConnect.Checked == true) {
							btnSendModbusTCP.Enabled = true;
						} else {
							btnSendModbusTCP.Enabled = false;
						}
						return;
					}
				}
			}

			btnSendModbusTCP.Enabled = false;
		}

		/// <summary>
		/// Computes the Modbus CRC-16 (reflected polynomial 0xA001, start value 0xFFFF) over hex
		/// digit pairs, using a lookup table that is rebuilt on every call. An odd final hex digit
		/// is not included.
		/// </summary>
		private string createCrc(string str)
		{
			ushort crc = 0xffff;
			const ushort POLYNOMIAL = 0xA001;
			ushort[] CRCTable = new ushort[256];
			ushort u16Ptr, i, j;
			byte charTemp;
			for (j = 0; j < CRCTable.Length; j++) {
				u16Ptr = 0;
				i = j;
				for (charTemp = 0; charTemp < 8; charTemp++) {
					if (((u16Ptr ^ i) & 1) != 0) {
						u16Ptr = (ushort)((u16Ptr >> 1) ^ POLYNOMIAL);
					} else {
						u16Ptr >>= 1;
					}
					i >>= 1;
				}
				CRCTable[j] = u16Ptr;
			}
			int iSize = str.Length / 2;
			byte[] strHex = new byte[256];
			int jj;
			byte temp;
			for (jj = 0; jj < iSize; jj++) {
				strHex[jj] = Convert.ToByte(str.Substring(jj * 2, 2), 16);
				temp = (byte)(crc ^ strHex[jj]);
				crc = (ushort)((crc >> 8) ^ CRCTable[temp]);
			}
			string strCrc = crc.ToString("X4");
			// The result is returned low byte first, the order RTU frames use: 0x0A84 becomes
			// "840A".
			return strCrc.Substring(2, 2) + strCrc.Substring(0, 2);
		}

		/// <summary>
		/// Returns a mask of the lowest iVal bits, for example 3 gives 0x07; values outside 0–8
		/// give 0.
		/// </summary>
		private byte createByteForAND(int iVal)
		{
			byte bVal = 0;
			switch (iVal) {
				case 0: bVal = 0x00; break;
				case 1: bVal = 0x01; break;
				case 2: bVal = 0x03; break;
				case 3: bVal = 0x07; break;
				case 4: bVal = 0x0f; break;
				case 5: bVal = 0x1f; break;
				case 6: bVal = 0x3f; break;
				case 7: bVal = 0x7f; break;
				case 8: bVal = 0xff; break;
				default: break;
			}
			return bVal;
		}

		/// <summary>
		/// Colours and shows the response, extracts its data bytes, then fills up to six rows. Each
		/// row reads the next bytes according to its type combo, starting at firstRegister.
		/// </summary>
		private void createResponseData(string str)
		{
			int i;
			int iLength;
			double dRegister;
			string[] sData = new string[10];
			// iCode stays 0xFF when the response is too short, and the < 0x80 checks below then
			// reject it.
			int iCode = 0xff;

			if (option.isModbusRTU) {
				if (str.Length > 6) {
					string strCode = str.Substring(2, 2);
					iCode = Convert.ToInt32(strCode, 16);
					if (iCode < 0x80) {
						ResponseTextForeColor(System.Drawing.SystemColors.ControlDarkDark);
					} else {
						ResponseTextForeColor(System.Drawing.Color.Red);
					}
				} else {
					ResponseTextForeColor(System.Drawing.Color.Red);
				}
			} else {
				if (str.Length > 15) {
					// In TCP the function code follows the 7-byte MBAP header, at hex characters
					// 14 and 15. Codes of 0x80 and above are exception replies and are shown in
					// red.
					string strCode = str.Substring(14, 2);
					iCode = Convert.ToInt32(strCode, 16);
					if (iCode < 0x80) {
						ResponseTextForeColor(System.Drawing.SystemColors.ControlDarkDark);
					} else {
						ResponseTextForeColor(System.Drawing.Color.Red);
					}
				} else {
					ResponseTextForeColor(System.Drawing.Color.Red);
				}
			}
			ResponseText(str);

			bool isOk = false;
			iLength = 0;
			if (option.isModbusRTU) {
				if ((iCode < 0x80) &&
					Int32.TryParse(str.Substring(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out iLength) && (str.Length > 10)) {
					// RTU: the byte count is at characters 4–5, and exactly that many bytes are
					// taken from character 6 on, which drops the CRC.
					str = str.Substring(6, iLength * 2);		//Crc以降をTrim
					isOk = true;
				}
			} else {
				// TCP: the length field at characters 8–11 must match the bytes that follow it and
				// be at least 4. The data length is that value minus the unit id, function code
				// and byte count. For "00010000000701030400010002", length 7 gives 4 data bytes,
				// "00010002".
				if ((iCode < 0x80) &&
					(str.Length > 12) && Int32.TryParse(str.Substring(8, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out i) &&
					(str.Length == (12 + (i * 2))) && (i >= 4)) {
					iLength = i - 3;
					//Transaction以外をTrim (除くByte,UnitID,Functcode,Bytesize)
					str = str.Substring(18);
					if ((str.Length / 2) == iLength) {
						isOk = true;
					}
				}
			}
			LabelSetVisible(labelResponse1, false);
			LabelSetVisible(labelResponse2, false);
			LabelSetVisible(labelResponse3, false);
			LabelSetVisible(labelResponse4, false);
			if (isOk == false) {
				for (i = 0; i < 6; i++) {
					ComboBoxSetVisible(comboTypeCh[i], false);
					TextBoxSetVisible(textBoxBytesCh[i], false);
					TextBoxSetVisible(textBoxRegisterCh[i], false);
					TextBoxSetVisible(textBoxResultsCh[i], false);
				}
				return;
			}

			dRegister = firstRegister;
			// Rows consume bytes by type: int16 and uint16 take 2 bytes and 1 register; 32-bit
			// types take 4 bytes and 2 registers; bin and ASCII take 1 byte and half a register;
			// UTF-8 takes 2 bytes. When fewer bytes remain, the row takes what is left, and rows
			// after the data runs out are hidden.
			for (i = 0; i < 6; i++) {
				if (iLength > 0) {
					if (ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_01) ||
						ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_02) ||
						ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_03) ||
						ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_04)) {
						LabelSetVisible(labelResponse1, true);
						LabelSetVisible(labelResponse2, true);
						LabelSetVisible(labelResponse3, true);
						LabelSetVisible(labelResponse4, true);

						ComboBoxSetVisible(comboTypeCh[i], true);
						TextBoxSetVisible(textBoxBytesCh[i], true);
						TextBoxSetVisible(textBoxRegisterCh[i], true);
						TextBoxSetVisible(textBoxResultsCh[i], true);
						/* int16 / uint16 */
						if ((ComboBoxGetSelectedIndex(comboTypeCh[i]) == 0) ||
							(ComboBoxGetSelectedIndex(comboTypeCh[i]) == 1)) {
							if (iLength >= 2) {
								sData[i] = str.Substring(0, 4);
								str = str.Substring(4);
							} else {
								sData[i] = str.Substring(0, iLength * 2);
								str = str.Substring(iLength * 2);
							}
							// Truncation makes byte-sized rows share a register number: two bin
							// rows starting at 40001 both show 40001.
							TextBoxSetText(textBoxRegisterCh[i], Math.Truncate(dRegister).ToString("f0"));
							TextBoxSetText(textBoxBytesCh[i], sData[i]);
							if (ComboBoxGetSelectedIndex(comboTypeCh[i]) == 0) {
								// Parsing as Int16 gives two's complement, so "FFFF" shows -1 here
								// and 65535 as uint16.
								Int16 sVal = Convert.ToInt16(sData[i], 16);
								TextBoxSetText(textBoxResultsCh[i], sVal.ToString());
							} else {
								UInt16 sVal = Convert.ToUInt16(sData[i], 16);
								TextBoxSetText(textBoxResultsCh[i], sVal.ToString());
							}
							dRegister++;
							iLength -= 2;

							/* int32 / uint32 */
						} else if ((ComboBoxGetSelectedIndex(comboTypeCh[i]) == 2) ||
								(ComboBoxGetSelectedIndex(comboTypeCh[i]) == 3)) {
							if (iLength >= 4) {
								sData[i] = str.Substring(0, 8);
								str = str.Substring(8);
							} else {
								sData[i] = str.Substring(0, iLength * 2);
								str = str.Substring(iLength * 2);
							}
							TextBoxSetText(textBoxRegisterCh[i], Math.Truncate(dRegister).ToString("f0"));
							TextBoxSetText(textBoxBytesCh[i], sData[i]);
							if (ComboBoxGetSelectedIndex(comboTypeCh[i]) == 2) {
								int sVal = Convert.ToInt32(sData[i], 16);
								TextBoxSetText(textBoxResultsCh[i], sVal.ToString());
							} else {
								UInt32 sVal = Convert.ToUInt32(sData[i], 16);
								TextBoxSetText(textBoxResultsCh[i], sVal.ToString());
							}
							dRegister += 2;
							iLength -= 4;

							/* bin */
						} else if (ComboBoxGetSelectedIndex(comboTypeCh[i]) == 4) {
							if (iLength >= 1) {
								sData[i] = str.Substring(0, 2);
								str = str.Substring(2);
							} else {
								sData[i] = str.Substring(0, iLength * 2);
								str = str.Substring(iLength * 2);
							}
							TextBoxSetText(textBoxRegisterCh[i], Math.Truncate(dRegister).ToString("f0"));
							TextBoxSetText(textBoxBytesCh[i], sData[i]);
							short sVal = Convert.ToInt16(sData[i], 16);
							string sData6 = Convert.ToString(sVal, 2);
							// The binary text is padded to eight digits and split after four, so
							// "A5" shows "1010 0101".
							while (sData6.Length < 8) {
								sData6 = "0" + sData6;
							}
							sData6 = sData6.Insert(4, " ");
							TextBoxSetText(textBoxResultsCh[i], sData6);
							dRegister += 0.5;
							iLength -= 1;

							/* ASCII */
						} else if (ComboBoxGetSelectedIndex(comboTypeCh[i]) == 5) {
							if (iLength >= 1) {
								sData[i] = str.Substring(0, 2);
								str = str.Substring(2);
							} else {
								sData[i] = str.Substring(0, iLength * 2);
								str = str.Substring(iLength * 2);
							}
							TextBoxSetText(textBoxRegisterCh[i], Math.Truncate(dRegister).ToString("f0"));
							TextBoxSetText(textBoxBytesCh[i], sData[i]);
							short sVal = Convert.ToInt16(sData[i], 16);
							char cVal = (char)sVal;
							TextBoxSetText(textBoxResultsCh[i], cVal.ToString());
							dRegister += 0.5;
							iLength -= 1;

							/* UTF-8 */
						} else if (ComboBoxGetSelectedIndex(comboTypeCh[i]) == 6) {
							string sLeft;
							string sRight;
							string sData8;
							if (iLength >= 2) {
								sData[i] = str.Substring(0, 4);
								sLeft = str.Substring(0, 2);
								sRight = str.Substring(2, 2);
								str = str.Substring(4);
								// Each of the two bytes becomes its own char; they are not decoded
								// as one multi-byte sequence.
								Int16 sVal1 = Convert.ToInt16(sLeft, 16);
								Int16 sVal2 = Convert.ToInt16(sRight, 16);
								char cVal1 = (char)sVal1;
								sData8 = cVal1.ToString() + ((char)sVal2).ToString();
							} else {
								sData[i] = str.Substring(0, iLength * 2);
								sLeft = str.Substring(0, iLength * 2);
								str = str.Substring(iLength * 2);
								Int16 sVal1 = Convert.ToInt16(sLeft, 16);
								sData8 = ((char)sVal1).ToString();
							}
							TextBoxSetText(textBoxRegisterCh[i], Math.Truncate(dRegister).ToString("f0"));
							TextBoxSetText(textBoxBytesCh[i], sData[i]);
							TextBoxSetText(textBoxResultsCh[i], sData8);
							dRegister++;
							iLength -= 2;
						}

					} else {
						ComboBoxSetVisible(comboTypeCh[i], false);
						TextBoxSetVisible(textBoxBytesCh[i], false);
						TextBoxSetVisible(textBoxRegisterCh[i], false);
						TextBoxSetVisible(textBoxResultsCh[i], false);
					}
				} else {
					ComboBoxSetVisible(comboTypeCh[i], false);
					TextBoxSetVisible(textBoxBytesCh[i], false);
					TextBoxSetVisible(textBoxRegisterCh[i], false);
					TextBoxSetVisible(textBoxResultsCh[i], false);
				}
			}
		}

		/// <summary>
		/// Queues the displayed frame with spaces removed under the QUEUE_MODBUS_TCP tag, after an
		/// odd-length check. It also clears the old result rows and response before the reply
		/// arrives.
		/// </summary>
		void btnSendModbusTCP_Click(object sender, System.EventArgs e)
		{
			if (btnSendModbusTCP.Enabled == false) {
				return;
			}
			string reqStr = textBoxRequestCreated.Text;
			reqStr = reqStr.Replace(" ", "");
			if ((reqStr.Length % 2) != 0) {		//Modbusメッセージの長さが奇数かチェック
				MessageBox.Show(owner, "メッセージの長さが不正です", "Modbus送信エラー",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			LabelSetVisible(labelResponse1, false);
			LabelSetVisible(labelResponse2, false);
			LabelSetVisible(labelResponse3, false);
			LabelSetVisible(labelResponse4, false);
			for (int i = 0; i < 6; i++) {
				ComboBoxSetVisible(comboTypeCh[i], false);
				TextBoxSetVisible(textBoxBytesCh[i], false);
				TextBoxSetVisible(textBoxRegisterCh[i], false);
				TextBoxSetVisible(textBoxResultsCh[i], false);
			}
			ResponseText("");
			LogFocus();

			listCmdQueueCh.Add(QUEUE_MODBUS_TCP);
			listCmdQueue.Add(reqStr);

			// The first register is saved at send time so that createResponseData numbers the rows
			// for this request.
			firstRegister = Int32.Parse(textBoxFirstRegister.Text);
			// The id is advanced after the frame has been queued, and wraps from 8192 back to
			// 4096. createCmd then rebuilds the display so the next frame carries the new id.
			tIdModbusTCP++;
			if (tIdModbusTCP >= 8192) {
				tIdModbusTCP = 4096;
			}
			createCmd();
		}

		void comboType1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing a row's type decodes the current response text again.
			createResponseData(textBoxResponse.Text);
		}

		void btnDebug_Click(object sender, System.EventArgs e)
		{
			btnSendModbusTCP.Enabled = true;
		}

		void panel1_Paint(object sender, PaintEventArgs e)
		{
			// The splitter moves from 320 to 335 while the panel's vertical scrollbar is visible.
			if (panel1.VerticalScroll.Visible == true) {
				splitContainer2.SplitterDistance = 335;
			} else {
				splitContainer2.SplitterDistance = 320;
			}
		}

		void textBoxValues1_TextChanged(object sender, EventArgs e)
		{
			// The first byte field covers coils 1–8: the coil count is the selected index plus
			// one, capped at 8.
			int iCount = ComboBoxGetSelectedIndex(comboLength) + 1;
			if (iCount > 8) {
				iCount = 8;
			}
			string sData = valueByteCreated(textBoxValuesCh[0].Text, iCount);
			TextBoxSetText(textBoxBytesWriteCh[0], sData);
			createCmd();
		}

		void textBoxValues2_TextChanged(object sender, EventArgs e)
		{
			// The second field covers coils beyond 8. Index 9 (10 coils) gives 2 here; 8 or fewer
			// coils give 0.
			int iCount = ComboBoxGetSelectedIndex(comboLength) + 1;
			if (iCount > 8) {
				iCount -= 8;
			} else {
				iCount = 0;
			}
			string sData = valueByteCreated(textBoxValuesCh[1].Text, iCount);
			TextBoxSetText(textBoxBytesWriteCh[1], sData);
			createCmd();
		}
	}
}
