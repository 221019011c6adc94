/*
 * Turns the value a user types into a hex string for a Modbus write request, and keeps the request
 * controls consistent with each other. The controls themselves are the shared state: the register
 * text box, the function-code combo, the register-size combo, the length combo and the write-type
 * combo. textBoxRegisterCheckFunction picks a function code from the register's address range.
 * comboCodeCheckFunction pulls the register into that code's range, sets the description labels,
 * offers matching register sizes and moves the request and response controls.
 * registerSizeCheckFunction rebuilds the length and write-type lists from the size and code.
 * valueByteCreated then encodes a value according to whichever write type is selected.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace NodeMonitor
{
    public partial class TabModbusPage : UserControl
    {
        #region Encoding Decoding

        /// <summary>
        /// Returns the value as big-endian hex digits, sized to the selected write type, or an
        /// empty string when the text does not parse or no type matches. len is used only by the
        /// BOOL8 branch. comboTypeWrite must have a selection, because SelectedItem is dereferenced
        /// directly. Examples: INT16 "-1" gives "FFFF", UINT16 "258" gives "0102" and INT32 "-1"
        /// gives "FFFFFFFF".
        /// </summary>
        private string valueByteCreated(string str,int len)
        {
            string byteStr = "";

            if (comboTypeWrite.SelectedItem.Equals(TYPE_INT16))
            {
                short x;

                if (short.TryParse(str, out x))
                {
                    // The X4 format on a short prints its two's-complement bits, so negative
                    // values keep the same 16-bit pattern that an unsigned value would have.
                    byteStr = "" + x.ToString("X4");
                }
            }
            else if (comboTypeWrite.SelectedItem.Equals(TYPE_UINT16))
            {
                ushort x;

                if (ushort.TryParse(str, out x))
                {
                    byteStr = "" + x.ToString("X4");
                }
            }
            else if (comboTypeWrite.SelectedItem.Equals(TYPE_INT32))
            {
                int x;
                if (int.TryParse(str, out x))
                {
                    byteStr = "" + x.ToString("X8");
                }
            }
            else if (comboTypeWrite.SelectedItem.Equals(TYPE_UINT32))
            {
                uint x;
                if (uint.TryParse(str, out x))
                {
                    byteStr = "" + x.ToString("X8");
                }
            }
            else if (comboTypeWrite.SelectedItem.Equals(TYPE_FLOAT))
            {
                byte[] byteData = new byte[10];
                float f;

                for (int i = 0; i < 4; i++)
                {
                    byteData[i] = 0x00;
                }

                if (float.TryParse(str, out f))
                {
                    // BitConverter returns the bytes in machine order. Writing them out from index
                    // 3 down to 0 gives big-endian order on a little-endian machine: 1.0f has
                    // bytes 00 00 80 3F, which become "3F800000".
                    byteData = BitConverter.GetBytes(f);

                    byteStr  =  "" +
                                    byteData[3].ToString("X2") +
                                    byteData[2].ToString("X2") +
                                    byteData[1].ToString("X2") +
                                    byteData[0].ToString("X2");
                }
            }
            else if (comboTypeWrite.SelectedItem.Equals(TYPE_BOOL))
            {
                short x;
                if (short.TryParse(str, out x))
                {
                    // Any nonzero number counts as on and is sent as FF00; zero is sent as 0000.
                    // Text that is not a number gives an empty string.
                    if (x == 0)
                    {
                        byteStr = "0000";
                    }
                    else
                    {
                        byteStr = "FF00";
                    }
                }
            }
            else if (comboTypeWrite.SelectedItem.Equals(TYPE_BOOL8))
            {
                try
                {
                    byte x;

                    // Reads the text as binary digits, so "1010" becomes 0x0A. Characters other
                    // than 0 and 1, or a value wider than 8 bits, throw an exception, and the
                    // catch below turns that into an empty string.
                    x = Convert.ToByte (str , 2);

                    byte a;

                    a = createByteForAND(len);

                    // Masks the parsed byte with the byte that createByteForAND builds from len
                    // before it is written as two hex digits.
                    x &= a;

                    byteStr = "" + x.ToString("X2");
                }
                catch
                {
                    byteStr = "";
                }
            }

            return byteStr;
        }
        

        /// <summary>
        /// Calls both value-text handlers directly, with null arguments, so the values already
        /// typed are checked again under the newly selected type without their text changing.
        /// </summary>
        private void comboTypeWrite_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxValues1_TextChanged(null, null);
            textBoxValues2_TextChanged(null, null);
        }

        /// <summary>
        /// Chooses the function code from the address range of the first register. 1-9999 gives 01
        /// in read mode, or in write mode keeps 15 and otherwise uses 05. 10001-19999 always gives
        /// 02. 40001-49999 gives 03 in read mode, or keeps 16 and otherwise uses 06. 30001-39999
        /// always gives 04. A register outside these ranges, such as 25000, leaves the code
        /// unchanged. Nothing happens when the text is not an integer.
        /// </summary>
        private void textBoxRegisterCheckFunction()
        {
            int register;
            bool check = false;

            if (int.TryParse(textBoxFirstRegister.Text, out register))
            {
                if ((1 <= register) && (register <= 9999))
                {
                    // Read mode is detected from the selected item being one of the four read
                    // codes; any other selection is treated as a write.
                    if ( ( ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_01) ) ||
                         ( ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_02) ) ||
                         ( ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_03) ) ||
                         ( ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_04) ))
                    {
                        comboCode.Text = "01";
                        check = true;
                    }
                    else
                    {
                        // Keeps a multiple-coil write if one is already chosen; otherwise falls
                        // back to the single-coil write.
                        if (comboCode.Text.Equals("15"))
                        {
                            comboCode.Text = "15";
                        }
                        else
                        {
                            comboCode.Text = "05";
                        }
                        check = true;
                    }
                }

                if ((10001 <= register) && (register <= 19999))
                {
                    comboCode.Text = "02";
                    check = true;
                }

                if ((40001 <= register) && (register <= 49999))
                { 
                    if ( ( ComboBoxGetSelectedItem (comboCode).Equals(CODE_READ_01) ) ||
                         ( ComboBoxGetSelectedItem (comboCode).Equals(CODE_READ_02) ) ||
                         ( ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_03) ) ||
                         ( ComboBoxGetSelectedItem(comboCode).Equals(CODE_READ_04) ) )
                    {
                        comboCode.Text = "03";
                        check = true;
                    }
                    else
                    {
                        if (comboCode.Text.Equals("16"))
                        {
                            comboCode.Text = "16";
                        }
                        else
                        {
                            comboCode.Text = "06";
                        }
                        check = true;
                    }
                }

                if ((30001 <= register) && (register <= 39999))
                {
                    comboCode.Text = "04";
                    check = true;
                }

                // Fills the two write-register boxes with consecutive addresses, so 40010 gives
                // 40010 and 40011. This runs even when the register matched no range.
                TextBoxSetText (textBoxRegisterWriteCh[0] , "" + register.ToString ());
                TextBoxSetText (textBoxRegisterWriteCh[1] , "" + (register + 1).ToString());
            }
        }

        /// <summary>
        /// Reads the register, using 1 when the text is empty, not a number, or zero or below. Adds
        /// or subtracts 10000 until the register falls in the range for the current code, then
        /// rebuilds the register-size list. For example, code 03 with 123 steps up through 10123,
        /// 20123 and 30123 to 40123, and code 01 with 45001 steps down to 5001. An unknown code
        /// clears both labels and leaves the size list as it was.
        /// </summary>
        private void comboCodeCheckFunction()
        { 
            int register;

            if (int.TryParse(textBoxFirstRegister.Text, out register))
            {
                if (register <= 0)
                {                    
                    register  = 1;
                }
            }
            else
            {
                register = 1;
            }

            if (comboCode.Text.Equals("01"))
            {
                labelCodeDiscription.Text   = "Discrete Output Coils";
                labelCodeDiscription2.Text  = "(1-9999)";
                while (register >= 10000)
                {
                    register -= 10000;
                }
                // Codes 01, 02, 05 and 15 address single bits, so 1-bit is the only size offered.
                comboRegisterSize.Items.Clear();
                comboRegisterSize.Items.Add(SIZE_1BIT);
                comboRegisterSize.SelectedItem = SIZE_1BIT;
            }
            else if (comboCode.Text.Equals("02"))
            {
                labelCodeDiscription.Text       = "Discrete Input Contacts";
                labelCodeDiscription2.Text      = "(10001-19999)";
                while (register >= 20000)
                {
                    register -= 10000;
                }
                while (register <= 10000)
                {
                    register += 10000;
                }
                comboRegisterSize.Items.Clear();
                comboRegisterSize.Items.Add(SIZE_1BIT);
                comboRegisterSize.SelectedItem = SIZE_1BIT;
            }
            else if (comboCode.Text.Equals("03"))
            {
                labelCodeDiscription.Text       = "Analog Output Registers";
                labelCodeDiscription2.Text      = "(40001-49999)";
                while (register >= 50000)
                {
                    register -= 10000;
                }
                while (register <= 40000)
                {
                    register += 10000;
                }
                comboRegisterSize.Items.Clear();
                // Codes 03, 04 and 16 offer both 16-bit and 32-bit sizes, with 16-bit selected;
                // code 06 below offers only 16-bit.
                comboRegisterSize.Items.Add(SIZE_16BIT);
                comboRegisterSize.Items.Add(SIZE_32BIT);
                comboRegisterSize.SelectedItem = SIZE_16BIT;
            }
            else if (comboCode.Text.Equals("04"))
            {
                labelCodeDiscription.Text       = "Analog Input Registers";
                labelCodeDiscription2.Text      = "(30001-39999)";
                while (register >= 40000)
                {
                    register -= 10000;
                }
                while (register <= 30000)
                {
                    register += 10000;
                }
                comboRegisterSize.Items.Clear();
                comboRegisterSize.Items.Add(SIZE_16BIT);
                comboRegisterSize.Items.Add(SIZE_32BIT);
                comboRegisterSize.SelectedItem = SIZE_16BIT;
            }
            else if (comboCode.Text.Equals("05"))
            { 
                labelCodeDiscription.Text       = "Discrete Output Coil";
                labelCodeDiscription2.Text      = "(1-9999)";
                while (register >= 10000)
                {
                    register -= 10000;
                }
                comboRegisterSize.Items.Clear();
                comboRegisterSize.Items.Add(SIZE_1BIT);
                comboRegisterSize.SelectedItem = SIZE_1BIT;
            }
            else if (comboCode.Text.Equals("15"))
            {
                labelCodeDiscription.Text       = "Discrete Output Coils";
                labelCodeDiscription2.Text      = "(1-9999)";
                while (register >= 10000)
                {
                    register -= 10000;
                }
                comboRegisterSize.Items.Clear();
                comboRegisterSize.Items.Add(SIZE_1BIT);
                comboRegisterSize.SelectedItem = SIZE_1BIT;

            }
            else if (comboCode.Text.Equals("06"))
            {
                labelCodeDiscription.Text       = "Analog Output Register";
                labelCodeDiscription2.Text      = "(40001-49999)";
                while (register >= 50000)
                {
                    register -= 10000;
                }
                while (register <= 40000)
                {
                    register += 10000;
                }                
                comboRegisterSize.Items.Clear();
                comboRegisterSize.Items.Add(SIZE_16BIT);
                comboRegisterSize.SelectedItem = SIZE_16BIT;
            }
            else if (comboCode.Text.Equals("16"))
            {
                labelCodeDiscription.Text       = "Analog Output Registers";
                labelCodeDiscription2.Text      = "(40001-49999)";
                while (register >= 50000)
                {
                    register -= 10000;
                }
                while (register <= 40000)
                {
                    register += 10000;
                }                
                comboRegisterSize.Items.Clear();
                comboRegisterSize.Items.Add(SIZE_16BIT);
                comboRegisterSize.Items.Add(SIZE_32BIT);
                comboRegisterSize.SelectedItem = SIZE_16BIT;
            }
            else
            {
                labelCodeDiscription.Text       = "";
                labelCodeDiscription2.Text      = "";
            }

            int iText;

            // Writes back the adjusted register only when the box holds an integer that differs
            // from it. Text that does not parse is left as it is, even though 1 was used for the
            // range logic above.
            if( int.TryParse(textBoxFirstRegister.Text,out iText))
            {
                if (iText != register)
                {
                    textBoxFirstRegister.Text = "" + register.ToString();
                }
            }

            // Read mode positions the controls from layout constants and labels the box "Request".
            // Write mode labels it "Command" and uses fixed y positions.
            if (radioRead.Checked)
            {
                LabelSetText (labelRequest  , "Request");
                ControlSetTop(labelRequest , YPOS_LABEL_REQUEST);
                ControlSetTop(textBoxRequestCreated , YPOS_TEXTBOX_REQUEST_CREATED);
                ControlSetTop(progressBar           , YPOS_PROGRESS_BAR);
                ControlSetTop(btnSendModbusTCP      , YPOS_BTN_SEND_MODBUS_TCP);
                ControlSetTop(labelResponse         , YPOS_LABEL_RESPONSE);
                ControlSetTop(textBoxResponse       , YPOS_TEXTBOX_RESPONSE);
            }
            else
            {
                LabelSetText(labelRequest, "Command");
                ControlSetTop(labelRequest      , 207);
                ControlSetTop(textBoxRequestCreated , 222);
                ControlSetTop(progressBar       , 241);
                ControlSetTop(btnSendModbusTCP      , 247);
                ControlSetTop(labelResponse         , 265);
                ControlSetTop(textBoxResponse       , 280);
            }
        }

        /// <summary>
        /// Returns at once unless both the size combo and the code combo have a selection. Read
        /// codes only reset the length list, and they return early when it already has the right
        /// count, so the user's length is kept. Write codes rebuild the length list only when its
        /// count differs, but they always rebuild the write-type list and select its first entry.
        /// The count alone decides whether the list is right: for example, moving from code 06 at
        /// 16 bits to a 32-bit write keeps the single-entry list.
        /// </summary>
        private void registerSizeCheckFunction()
        {
            if ( comboRegisterSize.SelectedIndex == -1 )
            {
                return;
            }

            if ( comboCode.SelectedIndex == -1 )
            {
                return;
            }

            if ( comboRegisterSize.SelectedItem.Equals(SIZE_16BIT) )
            {
                if ( ( comboCode.SelectedItem.Equals(CODE_READ_01) ) ||
                     ( comboCode.SelectedItem.Equals(CODE_READ_02) ) ||
                     ( comboCode.SelectedItem.Equals(CODE_READ_03) ) ||
                     ( comboCode.SelectedItem.Equals(CODE_READ_04) ) )
                {
                    // Three entries means the 16-bit read list is already in place.
                    if ( comboLength.Items.Count == 3 )
                    {
                        return;
                    }

                    comboLength.Items.Clear();
                    comboLength.Items.Add(LENGTH_1);
                    comboLength.Items.Add(LENGTH_2);
                    comboLength.Items.Add(LENGTH_3);            

                    comboLength.SelectedIndex = 0;
                }
                else if ( comboCode.SelectedItem.Equals(CODE_WRITE_06) )
                {

                    // A single-register write (06) allows only one 16-bit value, signed or
                    // unsigned.
                    if ( comboLength.Items.Count != 1 )
                    {
                        comboLength.Items.Clear();
                        comboLength.Items.Add(LENGTH_1);

                        comboLength.SelectedIndex = 0;
                    }

                    comboTypeWrite.Items.Clear();
                    comboTypeWrite.Items.Add(TYPE_INT16);
                    comboTypeWrite.Items.Add(TYPE_UINT16);

                    comboTypeWrite.SelectedIndex = 0;
                }
                else
                {
                    // The remaining 16-bit write code allows one or two values.
                    if ( comboLength.Items.Count != 2 )
                    {
                        comboLength.Items.Clear();
                        comboLength.Items.Add(LENGTH_1);
                        comboLength.Items.Add(LENGTH_2);

                        comboLength.SelectedIndex = 0;
                    }

                    comboTypeWrite.Items.Clear();
                    comboTypeWrite.Items.Add(TYPE_INT16);
                    comboTypeWrite.Items.Add(TYPE_UINT16);

                    comboTypeWrite.SelectedIndex = 0;
                }
            }            
            else if ( comboRegisterSize.SelectedItem.Equals(SIZE_32BIT) )
            {
                if ( ( comboCode.SelectedItem.Equals(CODE_READ_01) ) ||
                    ( comboCode.SelectedItem.Equals(CODE_READ_02) ) ||
                    ( comboCode.SelectedItem.Equals(CODE_READ_03) ) ||
                    ( comboCode.SelectedItem.Equals(CODE_READ_04) ) )
                {
                    // A 32-bit read allows a length of only one.
                    if ( comboLength.Items.Count == 1 )
                    {
                        return;
                    }

                    comboLength.Items.Clear();
                    comboLength.Items.Add(LENGTH_1);            

                    comboLength.SelectedIndex = 0;                    
                }
                else
                {
                    if ( comboLength.Items.Count != 1 )
                    {
                        comboLength.Items.Clear();
                        comboLength.Items.Add(LENGTH_1);

                        comboLength.SelectedIndex = 0;
                    }

                    // A 32-bit write can encode a signed or unsigned integer or a float, matching
                    // the four-byte branches of valueByteCreated.
                    comboTypeWrite.Items.Clear();
                    comboTypeWrite.Items.Add(TYPE_INT32);
                    comboTypeWrite.Items.Add(TYPE_UINT32);
                    comboTypeWrite.Items.Add(TYPE_FLOAT);

                    comboTypeWrite.SelectedIndex = 0;
                }
            }
            else
            {
                if ( ( comboCode.SelectedItem.Equals(CODE_READ_01) ) ||
                    ( comboCode.SelectedItem.Equals(CODE_READ_02) ) ||
                    ( comboCode.SelectedItem.Equals(CODE_READ_03) ) ||
                    ( comboCode.SelectedItem.Equals(CODE_READ_04) ) )
                {
                    // Sixteen entries means the bit-read list is already in place.
                    if ( comboLength.Items.Count == 16 )
                    {
                        return;
                    }

                    comboLength.Items.Clear();
                    comboLength.Items.Add(LENGTH_1);
                    comboLength.Items.Add(LENGTH_2);
                    comboLength.Items.Add(LENGTH_3);
                    comboLength.Items.Add(LENGTH_4);
                    comboLength.Items.Add(LENGTH_5);
                    comboLength.Items.Add(LENGTH_6);
                    comboLength.Items.Add(LENGTH_7);
                    comboLength.Items.Add(LENGTH_8);
                    comboLength.Items.Add(LENGTH_9);
                    comboLength.Items.Add(LENGTH_10);
                    comboLength.Items.Add(LENGTH_11);
                    comboLength.Items.Add(LENGTH_12);
                    comboLength.Items.Add(LENGTH_13);
                    comboLength.Items.Add(LENGTH_14);
                    comboLength.Items.Add(LENGTH_15);
                    comboLength.Items.Add(LENGTH_16);

                    comboLength.SelectedIndex = 0;
                }
                else if ( comboCode.SelectedItem.Equals(CODE_WRITE_05) )
                {

                    if ( comboLength.Items.Count != 1 )
                    {
                        comboLength.Items.Clear();
                        comboLength.Items.Add(LENGTH_1);

                        comboLength.SelectedIndex = 0;
                    }

                    // A single-coil write (05) offers only BOOL, which valueByteCreated encodes as
                    // FF00 or 0000.
                    comboTypeWrite.Items.Clear();
                    comboTypeWrite.Items.Add(TYPE_BOOL);

                    comboTypeWrite.SelectedIndex = 0;
                }
                else
                {                    
                    if ( comboLength.Items.Count != 16 )
                    {
                        comboLength.Items.Clear();
                        comboLength.Items.Add(LENGTH_1);
                        comboLength.Items.Add(LENGTH_2);
                        comboLength.Items.Add(LENGTH_3);
                        comboLength.Items.Add(LENGTH_4);
                        comboLength.Items.Add(LENGTH_5);
                        comboLength.Items.Add(LENGTH_6);
                        comboLength.Items.Add(LENGTH_7);
                        comboLength.Items.Add(LENGTH_8);
                        comboLength.Items.Add(LENGTH_9);
                        comboLength.Items.Add(LENGTH_10);
                        comboLength.Items.Add(LENGTH_11);
                        comboLength.Items.Add(LENGTH_12);
                        comboLength.Items.Add(LENGTH_13);
                        comboLength.Items.Add(LENGTH_14);
                        comboLength.Items.Add(LENGTH_15);
                        comboLength.Items.Add(LENGTH_16);

                        // Index 7 selects the eighth entry, so a new multiple-coil write starts
                        // with a length of 8, which fits the one byte that BOOL8 produces.
                        comboLength.SelectedIndex = 7;
                    }

                    comboTypeWrite.Items.Clear();
                    comboTypeWrite.Items.Add(TYPE_BOOL8);
                    
                    comboTypeWrite.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Up and Down change the unit ID by one and stay within 1 to 247. Any other key still
        /// parses the text and writes it back, so "007" becomes "7". Text that is not an integer
        /// throws, and the empty catch leaves the box unchanged.
        /// </summary>
        private void textBoxSlaveId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int id = int.Parse(textBoxSlaveId.Text);

                if (e.KeyCode == Keys.Up)
                {
                    if (id < 247) id++;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (id > 1) id--;
                }

                textBoxSlaveId.Text = "" + id ;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Up and Down change the register by one and stay within 1 to 49999. Any other key
        /// rewrites the parsed number in the same way. Text that is not an integer is ignored
        /// through the empty catch.
        /// </summary>
        private void textBoxFirstRegister_KeyDown(object sender, KeyEventArgs e)
        {            
            try
            {
                int reg = int.Parse(textBoxFirstRegister.Text);

                if (e.KeyCode == Keys.Up)
                {
                    if (reg < 49999) reg++;
                }
                else if(e.KeyCode == Keys.Down)
                {
                    if (reg > 1) reg--;
                }

                textBoxFirstRegister.Text = "" + reg;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs when the radio is checked or unchecked. It swaps the code list between the four
        /// read codes and the four write codes, and keeps the coil or register family of the
        /// previous selection where it can. The index is saved before the list is cleared, because
        /// clearing resets the selection.
        /// </summary>
        private void radioRead_CheckedChanged(object sender, EventArgs e)
        {
            int index = comboCode.SelectedIndex;

            if ( radioRead.Checked )
            {
                comboCode.Items.Clear();
                comboCode.Items.Add(CODE_READ_01);
                comboCode.Items.Add(CODE_READ_02);
                comboCode.Items.Add(CODE_READ_03);
                comboCode.Items.Add(CODE_READ_04);

                // Read indexes 0 and 1 (01, 02) are bit codes and 2 and 3 (03, 04) are register
                // codes. Any previous index below 2, including -1, maps to 01; any other index
                // maps to 03. Coming from write mode, 15 maps to 01 and 16 maps to 03.
                if (index < 2)
                {
                    comboCode.SelectedIndex = 0;
                }
                else
                {
                    comboCode.SelectedIndex = 2;
                }
            }
            else
            {
                comboCode.Items.Clear();
                comboCode.Items.Add(CODE_WRITE_05);
                comboCode.Items.Add(CODE_WRITE_15);
                comboCode.Items.Add(CODE_WRITE_06);
                comboCode.Items.Add(CODE_WRITE_16);

                // In the write list, index 0 is 05 and index 2 is 06. A previous 01 becomes 05 and
                // a previous 03 becomes 06; every other index, including 02 and 04, falls back to
                // 05.
                if (index == 0)
                {
                    comboCode.SelectedIndex = 0;
                }
                else if (index == 2)
                {
                    comboCode.SelectedIndex = 2;
                }
                else
                {
                    comboCode.SelectedIndex = 0;
                }
            }
        }

        #endregion

        #region Delegate

        /// <summary>
        /// A value type holding three integers: a model, a function and a transaction ID. Copies
        /// passed around are independent of each other.
        /// </summary>
        public struct ModelAndFunction
        {
            public int model;
            public int function;
            public int transactionID;
        }

        #endregion
    }
}
