/*
 * Turns hex reply strings into display values and runs the Modbus tab's UI. The three isMatchMsg
 * methods check a reply for channel ch against the listFunction row that modelAndCommandCh[ch]
 * points to. They then cut out, scale and label the answer field. In each row, element 2 is the
 * hex pattern, 3 and 4 the answer position and length, 5 the format flag, 6 the decimal count and
 * 7 the unit text. The event handlers keep the graph toolbar, the Y-range options and the command
 * box in step with the selected tab and combos, and redraw graphView after an X-unit change; the
 * delegate helpers let worker threads read and write controls by re-posting each call to the UI
 * thread with BeginInvoke, waiting through EndInvoke only where a value must come back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing.Text;


namespace NodeMonitor {
    public partial class TabModbusPage : UserControl {

        /// <summary>
        /// Matches a reply where the first two hex characters are ignored and the next two are
        /// reported as the code. Returns true only when channel ch's current model is modelIndex,
        /// its function index is in range, the reply fits the pattern and fields 3, 4 and 6 of the
        /// row parse as integers. Otherwise sAns and sUnit stay empty. sMsg must have at least four
        /// characters, or the Substring for sCode throws.
        /// </summary>
        private bool isMatchMsgRTU( int ch,string sMsg, int modelIndex, out string sAns, out string sCode, out string sUnit ) {
            sAns = "";
            sCode = "";
            sUnit = "";
            int functionCount = listFunction[modelIndex].Count;

            // Characters 2–3 become the code, e.g. "010304..." gives "0x03"; this runs before any
            // check, so sCode is filled even when false is returned.
            sCode = "0x" + sMsg.Substring( 2, 2 );
            // A function index past the end of the model's list is rejected here, before ElementAt
            // would throw.
            if( modelAndCommandCh[ch].model == modelIndex && modelAndCommandCh[ch].function < functionCount ) {
                int posAns;
                int ansLength;
                int unit;
                // The row is chosen by the function last stored for channel ch, not by anything in
                // the reply.
                List<string> slist = listFunction[modelIndex].ElementAt(modelAndCommandCh[ch].function);
                string strFunction = slist.ElementAt( 2 );
                // Spaces, full-width spaces and tabs are stripped so the pattern lines up
                // character for character with the reply; W, X, Y and Z become regex dots that
                // accept any character, e.g. "01 03 02 XXXX" becomes "010302....".
                strFunction = strFunction.Replace( " ", "" );
                strFunction = strFunction.Replace( "　", "" );
                strFunction = strFunction.Replace( "\t", "" );
                strFunction = strFunction.Replace( "W", "." );
                strFunction = strFunction.Replace( "X", "." );
                strFunction = strFunction.Replace( "Y", "." );
                strFunction = strFunction.Replace( "Z", "." );

                // iCmp is taken before the prefix swap, which keeps the length unchanged, e.g. 10
                // for "010302....".
                int iCmp = strFunction.Length;
                if( iCmp>=3 ) {
                    // The first two characters become dots, so any value in the reply's first byte
                    // matches; patterns under three characters are left as they are.
                    strFunction = ".." + strFunction.Substring( 2 );
                }
                // The reply is cut to the pattern length, so bytes past the pattern (such as the
                // trailing check bytes) play no part in the match. A reply shorter than the
                // pattern cannot match, so it returns false.
                if( sMsg.Length < iCmp ) {
                    return false;
                }
                sMsg = sMsg.Substring( 0, iCmp );

                // IsMatch is unanchored, but when the pattern holds only hex digits and dots it
                // has exactly iCmp single-character items against an iCmp-long string, so it acts
                // as a whole match. A wildcard place accepts any character, including a non-hex
                // one.
                if ( Regex.IsMatch( sMsg, strFunction ) ) {
                    // Fields 3, 4 and 6 must all parse as integers, or false is returned even
                    // after a match. posAns and ansLength index into the cut reply, so posAns +
                    // ansLength beyond iCmp makes Substring throw.
                    if ( int.TryParse(slist.ElementAt( 3 ), out posAns) 
                        && int.TryParse( slist.ElementAt( 4 ), out ansLength )
                        && int.TryParse( slist.ElementAt( 6 ), out unit ) ) 
                    {
                        sAns = sMsg.Substring( posAns, ansLength );
                        double answer = 0;
                        double de = 0;

                        // Flag "H" keeps the answer as hex text and only strips leading zeros,
                        // leaving at least one character: "00A3" gives "A3" and "0000" gives "0".
                        if( slist.ElementAt( 5 ).Equals( "H" ) ) {
                            while ( sAns.Length > 1 && sAns.Substring( 0, 1 ).Equals( "0" ) ) {
                                sAns = sAns.Remove( 0, 1 );
                            }
                        }
                        else {
                            // Any other flag reads the field as hex into a long, which throws
                            // FormatException if a wildcard place held a non-hex character. A
                            // 16-character field with its top bit set comes out negative.
                            long l = Convert.ToInt64( sAns, 16 );
                            string sUnit10 = "1";
                            // unit is a decimal-place count: sUnit10 is 1 followed by unit zeros,
                            // the value is divided by it and printed with that many decimals in
                            // the current culture's format. For "04D2" (1234) and unit 2 the
                            // divisor is 100 and sAns is "12.34"; with unit 0 it is "1234".
                            if( unit != 0 ) {
                                for ( int i = 0; i < unit; i++ ) {
                                    sUnit10 = sUnit10 + "0";
                                }
                                de = double.Parse( sUnit10 );
                                answer = l / de;
                                sAns = answer.ToString( "f" + unit.ToString() );
                            }
                            else {
                                sAns = l.ToString();
                            }
                        }

                        // Field 7 is returned unchanged as the unit text for both formats.
                        sUnit = slist.ElementAt( 7 );
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Matches a reply whose first four hex characters are a transaction ID and whose
        /// characters 14–15 are reported as the code, laid out like a Modbus TCP header. sMsg needs
        /// at least 16 characters, or the Substring for sCode throws. sCode is set even when false
        /// is returned.
        /// </summary>
        private bool isMatchMsg( int ch, string sMsg, int modelIndex, out string sAns, out string sCode, out string sUnit ) {
            sAns = "";
            sCode = "";
            sUnit = "";
            int functionCount = listFunction[modelIndex].Count;
            int posAns;
            int ansLength;
            int unit;

            sCode = "0x" + sMsg.Substring( 14, 2 );
            string id = sMsg.Substring( 0, 4 );
            // The ID must equal the channel's transactionID written as four upper-case hex digits,
            // e.g. 26 as "001A", so a lower-case reply never matches. A reply whose ID differs
            // from the stored one is rejected whatever its content.
            if ( modelAndCommandCh[ch].transactionID.ToString( "X4" ).Equals( id ) && modelAndCommandCh[ch].model == modelIndex && modelAndCommandCh[ch].function < functionCount ) {
                List<string> slist = listFunction[modelIndex].ElementAt(modelAndCommandCh[ch].function);
                string strFunction = slist.ElementAt( 2 );
                strFunction = strFunction.Replace( " ", "" );
                strFunction = strFunction.Replace( "　", "" );
                strFunction = strFunction.Replace( "\t", "" );
                strFunction = strFunction.Replace( "W", "." );
                strFunction = strFunction.Replace( "X", "." );
                strFunction = strFunction.Replace( "Y", "." );
                strFunction = strFunction.Replace( "Z", "." );
                // The pattern's first four characters become dots because the ID was already
                // checked above. The pattern needs at least four characters after whitespace
                // removal, or Substring throws.
                strFunction = "...." + strFunction.Substring( 4 );
                int iCmp = strFunction.Length;

                // Characters 12–13, the seventh byte, also become wildcards; a pattern under 14
                // characters is left alone. Example: "0000000000060103020000" turns into
                // "....00000006..03020000".
                if ( iCmp >= 14 ) {
                    strFunction = strFunction.Substring( 0, 12 ) + ".." + strFunction.Substring( 14 );
                }

                // Unlike isMatchMsgRTU, the reply is not cut to the pattern length, so trailing
                // characters are allowed. Because IsMatch is unanchored, the pattern may also
                // match starting at a later position.
                if ( Regex.IsMatch( sMsg, strFunction ) ) {
                    if ( int.TryParse( slist.ElementAt( 3 ), out posAns )
                        && int.TryParse( slist.ElementAt( 4 ), out ansLength )
                        && int.TryParse( slist.ElementAt( 6 ), out unit ) ) {
                        // posAns counts from the start of the full reply, ID included, so it lines
                        // up with the pattern only when the match began at position 0.
                        sAns = sMsg.Substring( posAns, ansLength );
                        double answer = 0;
                        double de = 0;

                        // Formatting follows isMatchMsgRTU: "H" keeps trimmed hex, and any other
                        // flag divides the hex value by 10 to the power of field 6.
                        if ( slist.ElementAt( 5 ).Equals( "H" ) ) {
                            while ( sAns.Length > 1 && sAns.Substring( 0, 1 ).Equals( "0" ) ) {
                                sAns = sAns.Remove( 0, 1 );
                            }
                        }
                        else {
                            long l = Convert.ToInt64( sAns, 16 );
                            string sUnit10 = "1";
                            if ( unit != 0 ) {
                                for ( int i = 0; i < unit; i++ ) {
                                    sUnit10 = sUnit10 + "0";
                                }
                                de = double.Parse( sUnit10 );
                                answer = l / de;
                                sAns = answer.ToString( "f" + unit.ToString() );
                            }
                            else {
                                sAns = l.ToString();
                            }
                        }

                        sUnit = slist.ElementAt( 7 );
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the same steps as isMatchMsg line for line: ID, model and function checks, dots
        /// over the ID and seventh byte, an unanchored match against the full reply, then the same
        /// answer formatting. It has the same 16-character minimum for sMsg.
        /// </summary>
        private bool isMatchMsgXYZ( int ch, string sMsg, int modelIndex, out string sAns, out string sCode, out string sUnit ) {
            sAns = "";
            sCode = "";
            sUnit = "";
            int functionCount = listFunction[modelIndex].Count;
            int posAns;
            int ansLength;
            int unit;

            sCode = "0x" + sMsg.Substring( 14, 2 );
            string id = sMsg.Substring( 0, 4 );
            // A reply passes only if the transaction ID, model and function all agree with what is
            // stored for channel ch.
            if ( modelAndCommandCh[ch].transactionID.ToString( "X4" ).Equals( id ) && modelAndCommandCh[ch].model == modelIndex && modelAndCommandCh[ch].function < functionCount ) {
                List<string> slist = listFunction[modelIndex].ElementAt(modelAndCommandCh[ch].function);
                string strFunction = slist.ElementAt( 2 );
                strFunction = strFunction.Replace( " ", "" );
                strFunction = strFunction.Replace( "　", "" );
                strFunction = strFunction.Replace( "\t", "" );
                strFunction = strFunction.Replace( "W", "." );
                strFunction = strFunction.Replace( "X", "." );
                strFunction = strFunction.Replace( "Y", "." );
                strFunction = strFunction.Replace( "Z", "." );
                strFunction = "...." + strFunction.Substring( 4 );
                int iCmp = strFunction.Length;

                if ( iCmp >= 14 ) {
                    strFunction = strFunction.Substring( 0, 12 ) + ".." + strFunction.Substring( 14 );
                }

                // The reply keeps its full length here too, so posAns and ansLength are measured
                // from its first character.
                if ( Regex.IsMatch( sMsg, strFunction ) ) {
                    if ( int.TryParse( slist.ElementAt( 3 ), out posAns )
                        && int.TryParse( slist.ElementAt( 4 ), out ansLength )
                        && int.TryParse( slist.ElementAt( 6 ), out unit ) ) {
                        sAns = sMsg.Substring( posAns, ansLength );
                        double answer = 0;
                        double de = 0;

                        if ( slist.ElementAt( 5 ).Equals( "H" ) ) {
                            while ( sAns.Length > 1 && sAns.Substring( 0, 1 ).Equals( "0" ) ) {
                                sAns = sAns.Remove( 0, 1 );
                            }
                        }
                        else {
                            // A non-"H" answer field must be valid hex. With unit 3, "3039"
                            // (12345) shows as "12.345".
                            long l = Convert.ToInt64( sAns, 16 );
                            string sUnit10 = "1";
                            if ( unit != 0 ) {
                                for ( int i = 0; i < unit; i++ ) {
                                    sUnit10 = sUnit10 + "0";
                                }
                                de = double.Parse( sUnit10 );
                                answer = l / de;
                                sAns = answer.ToString( "f" + unit.ToString() );
                            }
                            else {
                                sAns = l.ToString();
                            }
                        }

                        sUnit = slist.ElementAt( 7 );
                        return true;
                    }
                }
            }
            return false;
        }

        #region description

        #region form event

        /// <summary>
        /// The graph-scale tools are shown only while the first tab (index 0) is selected. The min
        /// and max Y boxes also need the height combo to read 手動, the same rule
        /// toolStripComboYHeight_SelectedIndexChanged applies.
        /// </summary>
        private void tabControl_SelectedIndexChanged( object sender, EventArgs e ) {
            toolStripSeparator1.Visible = tabControl.SelectedIndex == 0;
            toolStripLabelX.Visible = tabControl.SelectedIndex == 0;
            toolStripComboX.Visible = tabControl.SelectedIndex == 0;
            toolStripLabelXWidth.Visible = tabControl.SelectedIndex == 0;
            toolStripComboXWidth.Visible = tabControl.SelectedIndex == 0;
            toolStripSeparator2.Visible = tabControl.SelectedIndex == 0;
            toolStripLabelY.Visible = tabControl.SelectedIndex == 0;
            toolStripComboYHeight.Visible = tabControl.SelectedIndex == 0;
            toolStripLabelMinY.Visible = tabControl.SelectedIndex == 0 && toolStripComboYHeight.Text == "手動";
            toolStripComboMinY.Visible = tabControl.SelectedIndex == 0 && toolStripComboYHeight.Text == "手動";
            toolStripLabelMaxY.Visible = tabControl.SelectedIndex == 0 && toolStripComboYHeight.Text == "手動";
            toolStripComboMaxY.Visible = tabControl.SelectedIndex == 0 && toolStripComboYHeight.Text == "手動";
        }

        #endregion

        #region menu event

        /// <summary>
        /// Copies the toggled state to menuItemDisplayDate2, so both menu items always show the
        /// same check.
        /// </summary>
        private void menuItemDisplayDate_Click( object sender, EventArgs e ) {
            menuItemDisplayDate.Checked = !menuItemDisplayDate.Checked;
            menuItemDisplayDate2.Checked = menuItemDisplayDate.Checked;
        }

        /// <summary>
        /// Clears the log, then focuses it; both calls are posted when made off the UI thread.
        /// </summary>
        private void menuItemLogClear_Click( object sender, EventArgs e ) {
            LogTextClear();
            LogFocus();
        }

        #endregion

        #region textCmd event

        /// <summary>
        /// Enter sends the command by calling btnSend_Click directly, with null sender and event
        /// args.
        /// </summary>
        private void textCmd_KeyPress( object sender, KeyPressEventArgs e ) {
            if ( e.KeyChar == (char)Keys.Return ) {
                btnSend_Click( null, null );
            }
        }

        /// <summary>
        /// While connected, an odd character count shows red and an even one normal, e.g. "010" red
        /// and "0103" normal. While disconnected the text is greyed whatever its length.
        /// </summary>
        private void textCmd_TextChanged( object sender, EventArgs e ) {
            if ( menuItemConnect.Checked ) {
                if ( textCmd.Text.Length % 2 == 0 ) {
                    textCmd.ForeColor = SystemColors.WindowText;
                }
                else {
                    textCmd.ForeColor = Color.Red;
                }
            }
            else {
                textCmd.ForeColor = SystemColors.ControlDark;
            }
        }

        /// <summary>
        /// Moves focus to the command box as its context menu opens.
        /// </summary>
        private void contextMenuCmd_Opening( object sender, System.ComponentModel.CancelEventArgs e ) {
            TextBoxFocus( textCmd );
        }

        #endregion

        /// <summary>
        /// Draws ten small chart marks along the top, each 10 px square with its corner at x = 184
        /// + j·90 (184, 274, … 994) and y = 10. Each mark is a vertical axis, a base line and a
        /// three-segment trace through (x,16), (x+3,13), (x+6,16), (x+10,12). The pen is created
        /// per paint and disposed after the loop.
        /// </summary>
        private void TabModbusPage_Paint( object sender, PaintEventArgs e ) {
            Pen p = new Pen( SystemColors.ControlDarkDark, 1 );

            int hPos;
            int i = 10;
            for ( int j = 0; j < 10; j++ ) {
                hPos = 184 + j * 90;
                e.Graphics.DrawLine( p, new Point( hPos, i ), new Point( hPos, i + 10 ) );
                e.Graphics.DrawLine( p, new Point( hPos, i + 10 ), new Point( hPos + 10, i + 10 ) );
                e.Graphics.DrawLine( p, new Point( hPos, i + 6 ), new Point( hPos + 3, i + 3 ) );
                e.Graphics.DrawLine( p, new Point( hPos + 3, i + 3 ), new Point( hPos + 6, i + 6 ) );
                e.Graphics.DrawLine( p, new Point( hPos + 6, i + 6 ), new Point( hPos + 10, i + 2 ) );
            }
            p.Dispose();
        }

        #region toolstrip event

        /// <summary>
        /// Only the X-axis title changes here, read from GRAPH_XAXIS_TITLE at index unitX, so unitX
        /// must be set before the call.
        /// </summary>
        private void changeComboMaxX( ZedGraphControl graph ) {
            GraphPane pane = graph.GraphPane;
            pane.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
        }

        /// <summary>
        /// Stores the new X unit first, then removes and re-adds the curve of every checked channel
        /// 0–9, so graphAdd runs with the new unitX. Width or height combos left on VIEW are reset
        /// to index 0, which fires their own handlers when the index changes. Title and both axes
        /// are set before AxisChange recalculates the scales and Refresh redraws.
        /// </summary>
        private void toolStripComboX_SelectedIndexChanged( object sender, EventArgs e ) {
            unitX = toolStripComboX.SelectedIndex;
            GraphPane pane = graphView.GraphPane;
            for ( int ch = 0; ch < 10; ch++ ) {
                if ( checkCh[ch].Checked ) {
                    graphRemove( ch, false );
                    graphAdd( ch, pane );
                }
            }

            if ( toolStripComboXWidth.Text == "VIEW" ) {
                toolStripComboXWidth.SelectedIndex = 0;
            }
            if ( toolStripComboYHeight.Text == "VIEW" ) {
                toolStripComboYHeight.SelectedIndex = 0;
            }
            changeComboMaxX( graphView );
            changeAxisX( graphView );
            changeAxisY();
            graphView.AxisChange();
            graphView.Refresh();
        }

        /// <summary>
        /// Applies the chosen X width and returns focus to the graph.
        /// </summary>
        private void toolStripComboXWidth_SelectedIndexChanged( object sender, EventArgs e ) {
            changeAxisX( graphView );
            graphView.Focus();
        }

        /// <summary>
        /// The min/max Y boxes appear only for 手動, and changeAxisY runs after their visibility is
        /// set.
        /// </summary>
        private void toolStripComboYHeight_SelectedIndexChanged( object sender, EventArgs e ) {
            if ( toolStripComboYHeight.Text == "手動" ) {
                toolStripLabelMinY.Visible = true;
                toolStripLabelMaxY.Visible = true;
                toolStripComboMinY.Visible = true;
                toolStripComboMaxY.Visible = true;
            }
            else {
                toolStripLabelMinY.Visible = false;
                toolStripLabelMaxY.Visible = false;
                toolStripComboMinY.Visible = false;
                toolStripComboMaxY.Visible = false;
            }
            changeAxisY();
            graphView.Focus();
        }

        /// <summary>
        /// Only text that parses as an integer is stored (as text) in this tab's option, and only
        /// then is the Y axis redone. Empty text or "1.5" is ignored and the old setting stays;
        /// "-50" is accepted.
        /// </summary>
        private void toolStripComboMinY_SelectedIndexChanged( object sender, EventArgs e ) {
            if ( !toolStripComboMinY.Text.Equals( "" ) ) {
                int unit = 0;
                string sVal = toolStripComboMinY.Text;
                if ( int.TryParse( sVal, out unit ) ) {
                    owner.option.minY[CONFIG.TAB_MODBUS] = toolStripComboMinY.Text;
                    changeAxisY();
                }
            }
        }

        /// <summary>
        /// Same rule as the minimum: "200" is stored and applied, while anything that is not an
        /// integer leaves the stored maximum alone.
        /// </summary>
        private void toolStripComboMaxY_SelectedIndexChanged( object sender, EventArgs e ) {
            if ( !toolStripComboMaxY.Text.Equals( "" ) ) {
                int unit = 0;
                string sVal = toolStripComboMaxY.Text;
                if ( int.TryParse( sVal, out unit ) ) {
                    owner.option.maxY[CONFIG.TAB_MODBUS] = toolStripComboMaxY.Text;
                    changeAxisY();
                }
            }
        }

        #endregion

        #region dalegate

        private delegate void ThisRefreshDelegate();
        /// <summary>
        /// Each helper below follows one pattern: off the UI thread it re-posts itself with
        /// BeginInvoke and returns, and the posted call then finds InvokeRequired false and does
        /// the work. Setters return before the change is made, and posted calls run on the UI
        /// thread in the order they were posted.
        /// </summary>
        private void ThisRefresh() {
            if ( this.InvokeRequired ) {
                this.BeginInvoke( new ThisRefreshDelegate( ThisRefresh ) );
                return;
            }
            this.Refresh();
        }

        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
        /// <summary>
        /// The graph travels as the single element of the argument array and is repainted on the UI
        /// thread.
        /// </summary>
        private void ZedGraphRefresh(ZedGraphControl zg) {
            if ( this.InvokeRequired ) {
                ZedGraphRefreshDelegate d = new ZedGraphRefreshDelegate( ZedGraphRefresh );
                object[] o = { zg };
                this.BeginInvoke( d, o );
                return;
            }
            zg.Refresh();
        }

        private delegate void ControlSetTopDelegate(Control o, int pos);
        /// <summary>
        /// Sets the control's Top to pos pixels.
        /// </summary>
        private void ControlSetTop(Control o, int pos) {
            if ( this.InvokeRequired ) {
                ControlSetTopDelegate d = new ControlSetTopDelegate( ControlSetTop );
                object[] o2 = { o, pos };
                this.BeginInvoke( d, o2 );
                return;
            }
            o.Top = pos;
        }

        private delegate void LabelSetTextDelegate(Label o, string s);
        private void LabelSetText(Label o, string s) {
            if ( this.InvokeRequired ) {
                LabelSetTextDelegate d = new LabelSetTextDelegate( LabelSetText );
                object[] o2 = { o, s };
                this.BeginInvoke( d, o2 );
                return;
            }
            o.Text = s;
        }

        private delegate void LabelSetVisibleDelegate( Label o, bool b );
        private void LabelSetVisible( Label o, bool b ) {
            if ( this.InvokeRequired ) {
                LabelSetVisibleDelegate d = new LabelSetVisibleDelegate( LabelSetVisible );
                object[] o2 = { o, b };
                this.BeginInvoke( d, o2 );
                return;
            }
            o.Visible = b;
            return;
        }

        private delegate void TextBoxSetVisibleDelegate( TextBox o, bool b );
        private void TextBoxSetVisible( TextBox o, bool b ) {
            if ( this.InvokeRequired ) {
                TextBoxSetVisibleDelegate d = new TextBoxSetVisibleDelegate( TextBoxSetVisible );
                object[] o2 = { o, b };
                this.BeginInvoke( d, o2 );
                return;
            }
            o.Visible = b;
            return;
        }

        private delegate void ComboBoxSetVisibleDelegate(ComboBox o, bool b);
        private void ComboBoxSetVisible(ComboBox o, bool b) {
            if ( this.InvokeRequired ) {
                ComboBoxSetVisibleDelegate d = new ComboBoxSetVisibleDelegate( ComboBoxSetVisible );
                object[] o2 = { o, b };
                this.BeginInvoke( d, o2 );
                return;
            }
            o.Visible = b;
        }

        private delegate int ComboBoxGetSelectedIndexDelegate(ComboBox o);
        /// <summary>
        /// Getters call BeginInvoke and then EndInvoke at once, so the calling thread waits until
        /// the UI thread has read the value. They must not be called from a thread the UI thread is
        /// waiting on. The boxed result is cast back to int.
        /// </summary>
        private int ComboBoxGetSelectedIndex(ComboBox o) {
            if ( this.InvokeRequired ) {
                ComboBoxGetSelectedIndexDelegate d = new ComboBoxGetSelectedIndexDelegate( ComboBoxGetSelectedIndex );
                object[] o2 = { o };
                IAsyncResult ar = this.BeginInvoke( d, o2 );
                return (int)this.EndInvoke( ar );
            }
            return o.SelectedIndex;
        }

        private delegate object ComboBoxGetSelectedItemDelegate(ComboBox o);
        private object ComboBoxGetSelectedItem(ComboBox o) {
            if ( this.InvokeRequired ) {
                ComboBoxGetSelectedItemDelegate d = new ComboBoxGetSelectedItemDelegate( ComboBoxGetSelectedItem );
                object[] o2 = { o };
                IAsyncResult ar = this.BeginInvoke( d, o2 );
                return this.EndInvoke( ar );
            }
            return o.SelectedItem;
        }

        private delegate string ComboChTextDelegate(int ch);
        /// <summary>
        /// ch goes straight into BeginInvoke's params array; the caller waits for the combo text
        /// like the other getters.
        /// </summary>
        private string ComboChText(int ch) {
            if ( this.InvokeRequired ) {
                ComboChTextDelegate d = new ComboChTextDelegate( ComboChText );
                IAsyncResult ar = this.BeginInvoke( d, ch );
                return (string)this.EndInvoke( ar );
            }
            else {
                return comboCh[ch].Text;
            }
        }

        private delegate void ComboChItemAddDelegate( int i, string item );
        private void ComboChItemAdd( int i, string item ) {
            if ( this.InvokeRequired ) {
                ComboChItemAddDelegate d = new ComboChItemAddDelegate( ComboChItemAdd );
                object[] o = { i, item };
                this.BeginInvoke( d, o );
                return;
            }
            comboCh[i].Items.Add( item );
        }

        private delegate int ComboChTextIndexOfDelegate( string s, int ch );
        /// <summary>
        /// Returns where s starts in the channel combo's text, or -1 if it does not occur.
        /// </summary>
        private int ComboChTextIndexOf( string s, int ch ) {
            if ( this.InvokeRequired ) {
                ComboChTextIndexOfDelegate d = new ComboChTextIndexOfDelegate( ComboChTextIndexOf );
                IAsyncResult ar = this.BeginInvoke( d, new object[] { s, ch } );
                return (int)this.EndInvoke( ar );
            }
            return comboCh[ch].Text.IndexOf( s );
        }

        private delegate string ComboChTextSubstringDelegate( int sIndex, int length, int ch );
        /// <summary>
        /// An out-of-range sIndex or length makes Substring throw on the UI thread, and EndInvoke
        /// passes that exception on to the caller.
        /// </summary>
        private string ComboChTextSubstring( int sIndex, int length, int ch ) {
            if ( this.InvokeRequired ) {
                ComboChTextSubstringDelegate d = new ComboChTextSubstringDelegate( ComboChTextSubstring );
                IAsyncResult ar = this.BeginInvoke( d, new object[] { sIndex, length, ch } );
                return (string)this.EndInvoke( ar );
            }
            return comboCh[ch].Text.Substring( sIndex, length );
        }

        private delegate int ComboModelChSelectedIndexDelegate( int ch );
        /// <summary>
        /// Returns the channel's selected model index, -1 when nothing is selected.
        /// </summary>
        private int ComboModelChSeledtedIndex( int ch ) {
            if ( this.InvokeRequired ) {
                ComboModelChSelectedIndexDelegate d = new ComboModelChSelectedIndexDelegate( ComboModelChSeledtedIndex );
                IAsyncResult ar = this.BeginInvoke( d, new object[] { ch } );
                return (int)this.EndInvoke( ar );
            }
            return comboModelCh[ch].SelectedIndex;
        }

        private delegate int ComboFunctionChSelectedIndexDelegate( int ch );
        private int ComboFunctionChSeledtedIndex( int ch ) {
            if ( this.InvokeRequired ) {
                ComboFunctionChSelectedIndexDelegate d = new ComboFunctionChSelectedIndexDelegate( ComboFunctionChSeledtedIndex );
                IAsyncResult ar = this.BeginInvoke( d, new object[] { ch } );
                return (int)this.EndInvoke( ar );
            }
            return comboFunctionCh[ch].SelectedIndex;
        }

        private delegate void TextMsgChTextDelegate( int iCh, int iPos, string s );
        /// <summary>
        /// Writes one text box of the two-dimensional textMsgCh grid, indexed by channel and
        /// position.
        /// </summary>
        private void TextMsgChText( int iCh, int iPos, string s ) {
            if ( this.InvokeRequired ) {
                TextMsgChTextDelegate d = new TextMsgChTextDelegate( TextMsgChText );
                object[] o = { iCh, iPos, s };
                this.BeginInvoke( d, o );
                return;
            }
            textMsgCh[iCh,iPos].Text = s;
        }

        private delegate void TextMsgChBackColorDelegate( int iCh, int iPos, Color c );
        private void TextMsgChBackColor( int iCh, int iPos, Color c ) {
            if ( this.InvokeRequired ) {
                TextMsgChBackColorDelegate d = new TextMsgChBackColorDelegate( TextMsgChBackColor );
                object[] o = { iCh, iPos, c };
                this.BeginInvoke( d, o );
                return;
            }
            textMsgCh[iCh, iPos].BackColor = c;
        }

        private delegate void TextCodeChTextDelegate( int iCh, string s );
        private void TextCodeChText( int iCh, string s ) {
            if ( this.InvokeRequired ) {
                TextCodeChTextDelegate d = new TextCodeChTextDelegate( TextCodeChText );
                object[] o = { iCh, s };
                this.BeginInvoke( d, o );
                return;
            }
            textCodeCh[iCh].Text = s;
        }

        private delegate void TextCodeChBackColorDelegate(int iCh, Color c);
        private void TextCodeChBackColor(int iCh, Color c) {
            if ( this.InvokeRequired ) {
                TextCodeChBackColorDelegate d = new TextCodeChBackColorDelegate( TextCodeChBackColor );
                object[] o = { iCh, c };
                this.BeginInvoke( d, o );
                return;
            }
            textCodeCh[iCh].BackColor = c;
        }

        private delegate string ToolStripComboXWidthTextDelegate();
        /// <summary>
        /// Reads the X width combo text for a worker thread, waiting for the UI thread.
        /// </summary>
        private string ToolStripComboXWidthText() {
            if ( this.InvokeRequired ) {
                IAsyncResult ar = this.BeginInvoke( new ToolStripComboXWidthTextDelegate( ToolStripComboXWidthText ) );
                return (string)this.EndInvoke( ar );
            }
            return toolStripComboXWidth.Text;
        }

        private delegate string ToolStripComboYHeightTextDelegate();
        private string ToolStripComboYHeightText() {
            if ( this.InvokeRequired ) {
                IAsyncResult ar = this.BeginInvoke( new ToolStripComboYHeightTextDelegate( ToolStripComboYHeightText ) );
                return (string)this.EndInvoke( ar );
            }
            return toolStripComboYHeight.Text;
        }

        private delegate void LogFocusDelegate();
        private void LogFocus() {
            if ( this.InvokeRequired ) {
                this.BeginInvoke( new LogFocusDelegate( LogFocus ) );
                return;
            }
            richTextLog.Focus();
        }

        private delegate void TextBoxFocusDelegate(TextBox o);
        private void TextBoxFocus(TextBox o) {
            if ( this.InvokeRequired ) {
                TextBoxFocusDelegate d = new TextBoxFocusDelegate( TextBoxFocus );
                object[] o2 = { o };
                this.BeginInvoke( d, o2 );
                return;
            }
            o.Focus();
        }

        private delegate void TextBoxSetTextDelegate(TextBox o, string s);
        private void TextBoxSetText(TextBox o, string s) {
            if ( this.InvokeRequired ) {
                TextBoxSetTextDelegate d = new TextBoxSetTextDelegate( TextBoxSetText );
                object[] o2 = { o, s };
                this.BeginInvoke( d, o2 );
                return;
            }
            o.Text = s;
        }

        private delegate void LogAppendTextDelegate(string s);
        /// <summary>
        /// Always appends at the end of the log, whatever is selected, unlike LogText.
        /// </summary>
        private void LogAppendText(string s) {
            if ( this.InvokeRequired ) {
                LogAppendTextDelegate d = new LogAppendTextDelegate( LogAppendText );
                object[] o = { s };
                this.BeginInvoke( d, o );
                return;
            }
            richTextLog.AppendText( s );
        }

        private delegate void LogSelectionColorDelegate(Color c);
        /// <summary>
        /// Sets the colour of the current selection, or of text written next at the caret. Select,
        /// colour and write calls posted from one thread run in that order.
        /// </summary>
        private void LogSelectionColor(Color c) {
            if ( this.InvokeRequired ) {
                LogSelectionColorDelegate d = new LogSelectionColorDelegate( LogSelectionColor );
                object[] o = { c };
                this.BeginInvoke( d, o );
                return;
            }
            richTextLog.SelectionColor = c;
        }

        private delegate void LogSelectDelegate(int s, int l);
        /// <summary>
        /// Selects l characters from offset s; later colour and text calls act on this range.
        /// </summary>
        private void LogSelect(int s,int l) {
            if ( this.InvokeRequired ) {
                LogSelectDelegate d = new LogSelectDelegate( LogSelect );
                object[] o = { s, l };
                this.BeginInvoke( d, o );
                return;
            }
            richTextLog.Select( s, l );
        }

        private delegate void LogTextClearDelegate();
        private void LogTextClear() {
            if ( this.InvokeRequired ) {
                this.BeginInvoke( new LogTextClearDelegate( LogTextClear ) );
                return;
            }
            richTextLog.Clear();
        }

        private delegate int LogTextLengthDelegate();
        /// <summary>
        /// Counts every character of the log text, so the result can serve as an offset for
        /// LogSelect.
        /// </summary>
        private int LogTextLength() {
            if ( this.InvokeRequired ) {
                IAsyncResult ar = this.BeginInvoke( new LogTextLengthDelegate( LogTextLength ) );
                return (int)this.EndInvoke( ar );
            }
            return richTextLog.Text.Length;
        }

        private delegate string GetLogTextDelegate();
        private string GetLogText() {
            if ( this.InvokeRequired ) {
                IAsyncResult ar = this.BeginInvoke( new GetLogTextDelegate( GetLogText ) );
                return (string)this.EndInvoke( ar );
            }
            return richTextLog.Text;
        }

        private delegate void LogTextDelegate(string str);
        /// <summary>
        /// Replaces the current selection with str, or inserts it at the caret when nothing is
        /// selected.
        /// </summary>
        private void LogText(string str) {
            if ( this.InvokeRequired ) {
                LogTextDelegate d = new LogTextDelegate( LogText );
                object[] o = { str };
                this.BeginInvoke( d, o );
                return;
            }
            richTextLog.SelectedText = str;
        }

        private delegate int LogLinesLengthDelegate();
        /// <summary>
        /// Returns the number of entries in the log's Lines array, waiting for the UI thread.
        /// </summary>
        private int LogLinesLength() {
            if ( this.InvokeRequired ) {
                IAsyncResult ar = this.BeginInvoke( new LogLinesLengthDelegate( LogLinesLength ) );
                return (int)this.EndInvoke( ar );
            }
            return richTextLog.Lines.Length;
        }

        private delegate void RichTextLogRefreshDelegate();
        private void RichTextLogRefresh() {
            if ( this.InvokeRequired ) {
                this.BeginInvoke( new RichTextLogRefreshDelegate( RichTextLogRefresh ) );
                return;
            }
            richTextLog.Refresh();
        }

        private delegate void ProgFocusDelegate();
        private void ProgFocus() {
            if ( this.InvokeRequired ) {
                this.BeginInvoke( new ProgFocusDelegate( ProgFocus ) );
                return;
            }
            richTextProg.Focus();
        }

        private delegate void ResponseTextDelegate( string str );
        /// <summary>
        /// Writes to the response box, which is visible only while menuItemDebug is checked.
        /// </summary>
        private void ResponseText( string str ) {
            if ( this.InvokeRequired ) {
                ResponseTextDelegate d = new ResponseTextDelegate( ResponseText );
                object[] o = { str };
                this.BeginInvoke( d, o );
                return;
            }
            textBoxResponse.Text = str;
        }

        private delegate void ResponseTextBackColorDelegate( Color c );
        private void ResponseTextBackColor( Color c ) {
            if ( this.InvokeRequired ) {
                ResponseTextBackColorDelegate d = new ResponseTextBackColorDelegate( ResponseTextBackColor );
                object[] o = { c };
                this.BeginInvoke( d, o );
                return;
            }
            textBoxResponse.BackColor = c;
        }

        private delegate void ResponseTextForeColorDelegate(Color c);
        private void ResponseTextForeColor(Color c) {
            if ( this.InvokeRequired ) {
                ResponseTextForeColorDelegate d = new ResponseTextForeColorDelegate( ResponseTextForeColor );
                object[] o = { c };
                this.BeginInvoke( d, o );
                return;
            }
            textBoxResponse.ForeColor = c;
        }

        private delegate void ProgressBarSetMaximumDelegate(int value);
        /// <summary>
        /// Set Maximum before ProgressBarSetValue: a Value outside Minimum..Maximum throws, and
        /// when posted that exception is raised on the UI thread, not in the caller.
        /// </summary>
        private void ProgressBarSetMaximum(int value) {
            if ( this.InvokeRequired ) {
                ProgressBarSetMaximumDelegate d = new ProgressBarSetMaximumDelegate( ProgressBarSetMaximum );
                object[] o = { value };
                this.BeginInvoke( d, o );
                return;
            }
            progressBar.Maximum = value;
        }

        private delegate void ProgressBarSetValueDelegate( int value );
        /// <summary>
        /// The value must lie within the bar's current Minimum..Maximum when the posted call runs.
        /// </summary>
        private void ProgressBarSetValue( int value ) {
            if ( this.InvokeRequired ) {
                ProgressBarSetValueDelegate d = new ProgressBarSetValueDelegate( ProgressBarSetValue );
                object[] o = { value };
                this.BeginInvoke( d, o );
                return;
            }
            progressBar.Value = value;
        }

        private delegate void ProgressBarSetVisibleDelegate( bool b );
        private void ProgressBarSetVisible( bool b ) {
            if ( this.InvokeRequired ) {
                ProgressBarSetVisibleDelegate d = new ProgressBarSetVisibleDelegate( ProgressBarSetVisible );
                object[] o = { b };
                this.BeginInvoke( d, o );
                return;
            }
            progressBar.Visible = b;
        }

        #endregion

        /// <summary>
        /// Flips the debug check, and the response box is shown exactly while it is checked.
        /// </summary>
        private void menuItemDebug_Click( object sender, EventArgs e ) {
            menuItemDebug.Checked = !menuItemDebug.Checked;
            textBoxResponse.Visible = menuItemDebug.Checked;
        }

        #endregion
    }
}
