/*
 * Shows a grid of signal-strength readings between network nodes, with one row per sending node
 * and one column per receiving node, and can clear the readings or save them as CSV. The owning
 * MainForm supplies the data. A refresh copies the chosen table (minimum, maximum or the 'current'
 * table) into a private buffer and lists the sender and receiver addresses that have readings. It
 * then resizes the drawing panel and repaints it. Painting, saving and clearing all read the
 * shared buffer, the two address lists and their counts, so a refresh must run before anything
 * appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace NodeMonitor
{
    public partial class TabRssiPage : UserControl
    {
        /// <summary>
        /// Supplies the RSSI tables and the node-state table, the is1stOpen flag used by the save
        /// dialog, and clearRssiArray.
        /// </summary>
        private MainForm owner;			        // 親ウインドウ

        /// <summary>
        /// Private snapshot indexed [sender, receiver], filled by each refresh. A value of 256
        /// means no reading for that pair; painting and saving skip it. Before the first refresh or
        /// clear it holds zeros, but nothing is drawn then because numberOfSend is 0.
        /// </summary>
        private int[,] rssiBuf = new int[256, 256];
        /// <summary>
        /// Replaced by the array returned from MainForm, so this initial allocation is only a
        /// placeholder until the constructor runs.
        /// </summary>
        private int[,] ownerArray = new int[256, 256];

        /// <summary>
        /// Per-node state code, indexed by node address, used to colour the address header cells.
        /// Refresh copies it from ownerNodeArray; clearFunction sets every entry to 1.
        /// </summary>
        private int[] rssiNodeBuf = new int[256];
        private int[] ownerNodeArray = new int[256];
        
        /// <summary>
        /// Sender and receiver addresses that have at least one reading, in ascending order. Each
        /// list position is a row or column index in the grid and in the CSV file.
        /// </summary>
        private List<int> listSend = new List<int>();
        private List<int> listReceived = new List<int>();

        /// <summary>
        /// Copies of the list counts taken at refresh. Painting, saving and the button states test
        /// these, not the lists. clearFunction zeroes them without emptying the lists.
        /// </summary>
        private int numberOfReceived = 0;
        private int numberOfSend = 0;
        
        /// <summary>
        /// Top-left corner of the first value cell, not of the whole grid. The receiver header row
        /// is drawn one cell above it, and the sender column one cell to its left. A 20-px label
        /// strip lies beyond each header.
        /// </summary>
        private Point posiStart = new Point(60, 42);         // 描画位置開始
        private int cellHeight = 20;                         // セルの高さ
        private int cellWidth = 30;                          // セルの幅
        /// <summary>
        /// Pixel offsets that place text inside a cell. Text is drawn adjW px right and adjH px
        /// down from the cell corner, with a further ±3 px depending on digit count.
        /// </summary>
        private int adjH = 4;
        private int adjW = 7;

        /// <summary>
        /// Takes its data source from MainForm, so it must be built with a live owner. Only the
        /// table references are fetched here; the grid stays empty until btnRefresh_Click or
        /// refreshFunction runs.
        /// </summary>
        public TabRssiPage(MainForm o)
        {
            InitializeComponent();
            owner = o;

            // MainFormからRSSI 対応表の取得（送信RSSIの最小値 or 最大値 or 平均値）
            if (radioMin.Checked)
            {
                ownerArray = owner.getRssiArrayMin();           // 送信RSSI 最小値
            }
            else if (radioMax.Checked)
            {
                ownerArray = owner.getRssiArrayMax();           // 送信RSSI 最大値
            }
            else
            {
                // The designer checks radioCurrent, so at construction this last branch is the one
                // that runs.
                ownerArray = owner.getRssiArray();              // 送信RSSI 平均値
            }

            // MainFormから輻輳度表の取得
            ownerNodeArray = owner.getRssiNodeArray();

            // ボタンの無効化
            btnSave.Enabled = false;
            btnClear.Enabled = false;
            menuItemSave.Enabled = false;
            menuItemClear.Enabled = false;
        }

        /// <summary>
        /// Shows the given text in the status label on the bottom tool strip, which the designer
        /// initialises to the not-connected text.
        /// </summary>
        public void setConnectString(string strConnect)
        {
            toolStripLabelConnect.Text = strConnect;
        }

        /// <summary>
        /// Rebuilds the whole view. It picks the table that matches the checked radio button,
        /// copies it into rssiBuf, and collects the sender and receiver address lists. It then
        /// updates the counts and button states, resizes panelRssi to fit, and repaints. The sender
        /// and EventArgs are never read, so the radio handlers and refreshFunction pass null.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The lists are rebuilt from scratch; without clearing them, addresses from an earlier
            // refresh would stay in the grid.
            listSend.Clear();
            listReceived.Clear();
            // MainFormからRSSI 対応表の取得（送信RSSIの最小値 or 最大値 or 平均値）
            if (radioMin.Checked)
            {
                ownerArray = owner.getRssiArrayMin();           // 送信RSSI 最小値
            }
            else if (radioMax.Checked)
            {
                ownerArray = owner.getRssiArrayMax();           // 送信RSSI 最大値
            }
            else
            {
                ownerArray = owner.getRssiArray();              // 送信RSSI 平均値
            }

            // コピー
            for (int i = 0; i < 256; i++)
            {
                for (int j = 0; j < 256; j++)
                {
                    // Copying lets painting and saving use one consistent snapshot, even if the
                    // owner's array changes between refreshes.
                    rssiBuf[i, j] = ownerArray[i, j];
                }
                // 輻輳度読出し
                rssiNodeBuf[i] = ownerNodeArray[i];
            }

            // 送信ノードアドレス抽出
            // データが存在する送信ノードを順に抽出
            for (int i = 0; i < 256; i++)
            {
                for (int j = 0; j < 256; j++)
                {
                    // A row counts as a sender if any of its 256 entries is not the no-data value
                    // 256. Because i rises, listSend ends up sorted. For example, readings only at
                    // [3,7] and [3,9] give listSend = [3].
                    if (rssiBuf[i, j] != 256)
                    {
                        if (listSend.Contains(i) == false)        // 0～255ノード（送信）の中で、list（送信）に含まれていないなら格納
                        {
                            listSend.Add(i);
                        }
                    }
                }
            }

            // 受信ノードアドレス抽出
            // データが存在する受信ノードを順に抽出
            for (int i = 0; i < 256; i++)
            {
                for (int j = 0; j < 256; j++)
                {
                    // The indices are swapped here, [j, i], so this scans column i. In the same
                    // example this gives listReceived = [7, 9].
                    if (rssiBuf[j, i] != 256)
                    {
                        if (listReceived.Contains(i) == false)
                        {
                            listReceived.Add(i);
                        }
                    }
                }
            }

            // Both counts are 0 when every entry is 256, and then the save and clear actions are
            // disabled below.
            numberOfSend = listSend.Count;
            numberOfReceived = listReceived.Count;      // リストの全行数(送信) count取得

            if (numberOfSend > 0)
            {
                btnSave.Enabled = true;
                btnClear.Enabled = true;
                menuItemSave.Enabled = true;
                menuItemClear.Enabled = true;
            }
            else 
            {
                btnSave.Enabled = false;
                btnClear.Enabled = false;
                menuItemSave.Enabled = false;
                menuItemClear.Enabled = false;
            }
            // Width is 60 + 30 × receivers + 5 and height is 42 + 20 × senders + 5. With 1 sender
            // and 2 receivers the panel becomes 125 × 67. panelBase scrolls automatically when the
            // panel grows past its bounds.
            panelRssi.Size = new Size(posiStart.X + cellWidth * (numberOfReceived) + 5, posiStart.Y + cellHeight * numberOfSend + 5);		// 高さ、幅
            panelRssi.Refresh();
            // Refresh can only show the legend; hiding it happens in btnClear_Click.
            if (numberOfSend > 0)
            {
                panelTool.Visible = true;
            }
        }

        /// <summary>
        /// Public entry for the same refresh the button performs, for callers outside this control.
        /// </summary>
        public void refreshFunction()
        {
            btnRefresh_Click(null,null);
        }

        /// <summary>
        /// CheckedChanged fires on both the button being unchecked and the one being checked.
        /// Testing Checked makes each switch of table trigger exactly one refresh.
        /// </summary>
        private void radioCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioCurrent.Checked)
            {
                btnRefresh_Click(null, null);
            }
        }

        private void radioMax_CheckedChanged(object sender, EventArgs e)
        {
            if (radioMax.Checked)
            {
                btnRefresh_Click(null, null);
            }
        }

        private void radioMin_CheckedChanged(object sender, EventArgs e)
        {
            if (radioMin.Checked)
            {
                btnRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// The button states are re-evaluated whether or not the user confirms. After a confirmed
        /// clear numberOfSend is 0, so everything is disabled and the legend is hidden. After a
        /// cancel the earlier state is restored.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("RSSIをクリアします。よろしいですか？", "RSSIのクリア", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                clearFunction();
            }
            // The save and clear controls and the legend follow whether any sender rows remain.
            if (numberOfSend > 0)
            {
                btnSave.Enabled = true;
                btnClear.Enabled = true;
                menuItemSave.Enabled = true;
                menuItemClear.Enabled = true;
                panelTool.Visible = true;
            }
            else
            {
                btnSave.Enabled = false;
                btnClear.Enabled = false;
                menuItemSave.Enabled = false;
                menuItemClear.Enabled = false;
                panelTool.Visible = false;
            }
        }

        /// <summary>
        /// Clears the owner's tables and this control's snapshot. It leaves listSend and
        /// listReceived filled, but with both counts at 0 the paint and save paths ignore them
        /// until the next refresh.
        /// </summary>
        public void clearFunction()
        {
            numberOfSend = 0;
            numberOfReceived = 0;
            // With zero counts the panel shrinks to 65 × 47 px, just the margins.
            panelRssi.Size = new Size(posiStart.X + cellWidth * (numberOfReceived) + 5, posiStart.Y + cellHeight * numberOfSend + 5);		// 高さ、幅
            // rssiBuf is a separate copy, so it must be reset here too; otherwise a repaint would
            // still show the old values.
            owner.clearRssiArray();
            for (int i = 0; i < 256; i++)
            {
                for (int j = 0; j < 256; j++)
                {
                    rssiBuf[i, j] = 256;
                }
                // Every node state becomes 1, which paints as colorBackground2 in the header
                // cells.
                rssiNodeBuf[i] = 1;
            }
            panelRssi.Refresh();
        }

        /// <summary>
        /// Writes the grid currently shown, not the owner's latest data, as CSV. Rows are senders
        /// and columns are receivers; cells with no reading become empty fields.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The documents folder is offered only until the first save reaches the try block;
            // after that the dialog keeps its own default location.
            if (owner.is1stOpen)
            {
                sfd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);			// MyDocumentsの代わり
            }

            sfd.Title = "RSSIの保存";
            sfd.Filter = "csv file (*.csv)|*.csv";
            sfd.FilterIndex = 1;
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    if (numberOfSend > 0)
                    {
                        // Opens with append set to false, so an existing file is overwritten. The
                        // text is encoded with code page 932.
                        System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.FileName, false, Encoding.GetEncoding(932));

                        // 受信ノードアドレスの書き出し(真ん中)
                        for (int i = 0; i < numberOfReceived; i++)
                        {
                            // The header row begins with an empty cell above the sender column.
                            // For receivers [7, 9] it writes ",7,9".
                            sw.Write("," + listReceived.ElementAt(i).ToString());
                        }
                        sw.Write("\r\n");

                        // 送信ノードアドレスの書き出し(左端)
                        for (int i = 0; i < numberOfSend; i++)
                        {
                            sw.Write(listSend.ElementAt(i).ToString());
                            for (int j = 0; j < numberOfReceived; j++)
                            {
                                // The row and column positions are mapped back to node addresses
                                // to index rssiBuf. With sender 3, readings [3,7]=20 and
                                // [3,9]=256, the line is "3,20,". The reserved value 255 is
                                // written as its number.
                                int buf = rssiBuf[listSend.ElementAt(i), listReceived.ElementAt(j)];
                                if (buf != 256)
                                {
                                    sw.Write("," + buf.ToString());
                                }
                                else
                                {
                                    sw.Write(",");
                                }
                            }
                            sw.Write("\r\n");
                        }

                        sw.Close();
                    }

                    // Set after any confirmed dialog, even when numberOfSend is 0 and no file was
                    // written.
                    owner.is1stOpen = false;
                }
                catch (Exception ex)
                {
                    // Any exception from the file write is shown to the user instead of being
                    // passed on.
                    MessageBox.Show("RSSIの保存に失敗しました。\r\n" + ex.Message, "RSSIの保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Draws the grid only when there is at least one sender. It draws sender header cells down
        /// the left and receiver header cells across the top, coloured by node state. Value cells
        /// are coloured by signal strength, then come the rotated axis labels, the inner grid lines
        /// and a thicker outer frame.
        /// </summary>
        private void panelRssi_Paint(object sender, PaintEventArgs e)
        {
            // One three-point buffer, reused for every triangle drawn in this pass.
            Point[] tri = new Point[3];
         
            if (numberOfSend > 0)
            {
                // 描画デバイス設定
                Font cellFont = new Font("MS UI Gothic", 10);
                // These brushes and the font are created on each paint and disposed before the
                // grid lines are drawn.
                Brush colorBackground1 = new SolidBrush(Color.FromArgb(254, 191, 223));     // 待機
                Brush colorBackground2 = new SolidBrush(Color.FromArgb(254, 175, 096));     // 親機
                Brush colorBackground3 = new SolidBrush(Color.FromArgb(181, 181, 255));     // 子機
                Brush colorBackground4 = new SolidBrush(Color.FromArgb(158, 219, 157));     // 中継
                
                int countSend, i, dx, dy;

                // -------------------------------
                // 数値の配置
                // -------------------------------
                // 送信ノードアドレス（左端）
                dx = posiStart.X - cellWidth; 
                for (countSend = 0; countSend < numberOfSend; countSend++)
                {
                    // Sender header cells fill x 30–60, with row k starting at y = 42 + 20k.
                    dy = posiStart.Y + cellHeight * countSend;

                    // 輻輳度に応じて塗り分け
                    if (rssiNodeBuf[listSend.ElementAt(countSend)] == 0)   // 状態が0（待機中）
                    {
                        e.Graphics.FillRectangle(colorBackground1, new Rectangle(dx, dy, cellWidth, cellHeight));
                    }
                    else if(rssiNodeBuf[listSend.ElementAt(countSend)] == 1)    //状態が1（親機、子機）
                    {
                        e.Graphics.FillRectangle(colorBackground2, new Rectangle(dx, dy, cellWidth, cellHeight));
                    }
                    else if (rssiNodeBuf[listSend.ElementAt(countSend)] == 3)  //状態が3（中継）
                    {
                        e.Graphics.FillRectangle(colorBackground4, new Rectangle(dx, dy, cellWidth, cellHeight));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(colorBackground3, new Rectangle(dx, dy, cellWidth, cellHeight));

                        // State 4 paints the cell in colorBackground3 and then fills its
                        // upper-left half in colorBackground2, so both colours show.
                        if (rssiNodeBuf[listSend.ElementAt(countSend)] == 4)        //状態が4（親機、子機運用中）
                        {
                            tri[0] = new Point(dx, dy);
                            tri[1] = new Point(dx + cellWidth, dy);
                            tri[2] = new Point(dx, dy + cellHeight);
                            e.Graphics.FillPolygon(colorBackground2, tri);
                        }
                    }

                    // ノード表示
                    if (listSend.ElementAt(countSend) < 10)
                    {
                        // The 3-px shifts roughly centre one, two or three digits in the 30-px
                        // cell. Address 5 is drawn at x = 60 − 30 + 7 + 3 = 40; address 123 at x =
                        // 34.
                        e.Graphics.DrawString(listSend.ElementAt(countSend).ToString(), cellFont, Brushes.Black, posiStart.X - cellWidth + adjW + 3, posiStart.Y + cellHeight * countSend + adjH);
                    }
                    else if (listSend.ElementAt(countSend) < 100)
                    {
                        e.Graphics.DrawString(listSend.ElementAt(countSend).ToString(), cellFont, Brushes.Black, posiStart.X - cellWidth + adjW, posiStart.Y + cellHeight * countSend + adjH);
                    }
                    else
                    {
                        e.Graphics.DrawString(listSend.ElementAt(countSend).ToString(), cellFont, Brushes.Black, posiStart.X - cellWidth + adjW - 3, posiStart.Y + cellHeight * countSend + adjH);
                    }
                    // 受信ノードアドレス（上部）
                    for (i = 0; i < numberOfReceived; i++)
                    {
                        // 輻輳度に応じて塗り分け
                        if (rssiNodeBuf[listReceived.ElementAt(i)] == 0)   // 状態が0（待機中）
                        {
                            // Receiver header cells fill y 22–42, with column i starting at x = 60
                            // + 30i. They use the same state colouring as the sender column.
                            e.Graphics.FillRectangle(colorBackground1, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y - cellHeight, cellWidth, cellHeight));
                        }
                        else if (rssiNodeBuf[listReceived.ElementAt(i)] == 1)    //状態が1（親機、子機）
                        {
                            e.Graphics.FillRectangle(colorBackground2, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y - cellHeight, cellWidth, cellHeight));
                        }
                        else if (rssiNodeBuf[listReceived.ElementAt(i)] == 3)  //状態が3（中継）
                        {
                            e.Graphics.FillRectangle(colorBackground4, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y - cellHeight, cellWidth, cellHeight));
                        }
                        else
                        {
                            e.Graphics.FillRectangle(colorBackground3, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y - cellHeight, cellWidth, cellHeight));
                            if (rssiNodeBuf[listReceived.ElementAt(i)] == 4)        //状態が4（親機、子機運用中）
                            {
                                tri[0] = new Point(posiStart.X + cellWidth * i, posiStart.Y - cellHeight);
                                tri[1] = new Point(posiStart.X + cellWidth * i + cellWidth, posiStart.Y - cellHeight);
                                tri[2] = new Point(posiStart.X + cellWidth * i, posiStart.Y - cellHeight + cellHeight);
                                e.Graphics.FillPolygon(colorBackground2, tri);
                            }
                        }

                        if (listReceived.ElementAt(i) < 10)
                        {
                            e.Graphics.DrawString(listReceived.ElementAt(i).ToString(), cellFont, Brushes.Black, posiStart.X + cellWidth * i + adjW + 3, posiStart.Y - cellHeight + adjH);
                        }
                        else if (listReceived.ElementAt(i) < 100)
                        {
                            e.Graphics.DrawString(listReceived.ElementAt(i).ToString(), cellFont, Brushes.Black, posiStart.X + cellWidth * i + adjW, posiStart.Y - cellHeight + adjH);
                        }
                        else
                        {
                            e.Graphics.DrawString(listReceived.ElementAt(i).ToString(), cellFont, Brushes.Black, posiStart.X + cellWidth * i + adjW - 3, posiStart.Y - cellHeight + adjH);
                        }

                        // 信号強度に応じて塗り分け
                        int a = rssiBuf[listSend.ElementAt(countSend), listReceived.ElementAt(i)];
                        // Pairs with no reading get only a WhiteSmoke fill and no text.
                        if (a != 256)
                        {
                            if (a == 255)                       // 255 リザーブ値
                            {
                                e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y + cellHeight * countSend, cellWidth, cellHeight));
                            }
                            else if (a >= 30)
                            {
                                // Bands, tested from the top: 30 and over is RoyalBlue, 20–29
                                // DeepSkyBlue, 13–19 Yellow, 7–12 HotPink, and below 7 OrangeRed.
                                // For example, 15 paints Yellow. The legend in panelTool_Paint
                                // uses the same colour order.
                                e.Graphics.FillRectangle(Brushes.RoyalBlue, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y + cellHeight * countSend, cellWidth, cellHeight));
                            }
                            else if (a >= 20)
                            {
                                e.Graphics.FillRectangle(Brushes.DeepSkyBlue, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y + cellHeight * countSend, cellWidth, cellHeight));
                            }
                            else if (a >= 13)
                            {
                                e.Graphics.FillRectangle(Brushes.Yellow, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y + cellHeight * countSend, cellWidth, cellHeight));
                            }
                            else if (a >= 7)
                            {
                                e.Graphics.FillRectangle(Brushes.HotPink, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y + cellHeight * countSend, cellWidth, cellHeight));
                            }
                            else
                            {
                                e.Graphics.FillRectangle(Brushes.OrangeRed, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y + cellHeight * countSend, cellWidth, cellHeight));
                            }

                            // 値表示
                            if (a < 10)
                            {
                                // The same digit-count centring as the address cells. Values from
                                // 100 to 254 take the −3 shift.
                                e.Graphics.DrawString(a.ToString(), cellFont, Brushes.Black, posiStart.X + cellWidth * i + adjW + 3, posiStart.Y + cellHeight * countSend + adjH);
                            }
                            else if (a < 100)
                            {
                                e.Graphics.DrawString(a.ToString(), cellFont, Brushes.Black, posiStart.X + cellWidth * i + adjW, posiStart.Y + cellHeight * countSend + adjH);
                            }
                            else if (a < 255)
                            {
                                e.Graphics.DrawString(a.ToString(), cellFont, Brushes.Black, posiStart.X + cellWidth * i + adjW - 3, posiStart.Y + cellHeight * countSend + adjH);
                            }
                            else if (a == 255)      // 255 リザーブ値
                            {
                                // The reserved value shows as a dash instead of its number.
                                e.Graphics.DrawString("-", cellFont, Brushes.Black, posiStart.X + cellWidth * i + adjW + 3, posiStart.Y + cellHeight * countSend + adjH);
                            }
                        }
                        else
                        {
                            e.Graphics.FillRectangle(Brushes.WhiteSmoke, new Rectangle(posiStart.X + cellWidth * i, posiStart.Y + cellHeight * countSend, cellWidth, cellHeight));
                        }
                    }
                }

                // 見出し
                e.Graphics.DrawString("受信", cellFont, Brushes.Black, posiStart.X + cellWidth * numberOfReceived / 2 - (cellWidth / 2), posiStart.Y - cellHeight - 20 + adjH);
                // The transform is saved so it can be restored after the rotated label. Without
                // that, the grid lines below would be drawn rotated.
                System.Drawing.Drawing2D.Matrix oldMatrix = e.Graphics.Transform;
                e.Graphics.RotateTransform(270);
                if (numberOfSend > 1)
                {
                    // After RotateTransform(270), a point (x, y) in the rotated space lands at
                    // device (y, −x). The negative first argument therefore gives a device y
                    // inside the sender rows, and the second gives device x = 60 − 30 − 20 + 2 =
                    // 12, inside the 20-px strip left of the sender column.
                    e.Graphics.DrawString("送信", cellFont, Brushes.Black, -posiStart.Y - cellHeight * numberOfSend / 2 - 15, posiStart.X - cellWidth - 20 + 2);
                }
                else
                {
                    // With only one 20-px row, a single character is drawn, with a smaller shift,
                    // instead of the two-character label.
                    e.Graphics.DrawString("送", cellFont, Brushes.Black, -posiStart.Y - cellHeight * numberOfSend / 2 - 8, posiStart.X - cellWidth - 20 + 2);
                }
                e.Graphics.Transform = oldMatrix;

                cellFont.Dispose();
                colorBackground1.Dispose();
                colorBackground2.Dispose();
                colorBackground3.Dispose();
                colorBackground4.Dispose();

                // --------------------------
                // 分割線描画
                // --------------------------
                // 描画デバイス設定
                Pen On = new Pen(Color.Black, 1);
                // On draws the 1-px inner lines and Off draws the 2-px outer frame.
                Pen Off = new Pen(Color.Black, 2);

                // 受信アドレス部（縦線）
                for (int j = 1; j < numberOfReceived; j++)
                {
                    // Inner vertical lines run from the top of the receiver header row to the
                    // bottom of the last sender row.
                    e.Graphics.DrawLine(On, posiStart.X + cellWidth * j, posiStart.Y - cellHeight, posiStart.X + cellWidth * j, posiStart.Y + cellHeight * (numberOfSend));
                }
                
                // 送信アドレス部（横線）
                for (int j = 1; j < numberOfSend; j++)
                {
                    // Inner horizontal lines also cross the sender header column, starting at x =
                    // posiStart.X − cellWidth.
                    e.Graphics.DrawLine(On, posiStart.X - cellWidth, posiStart.Y + cellHeight * j, posiStart.X + cellWidth * (numberOfReceived), posiStart.Y + cellHeight * j);
                }

                // 外枠
                e.Graphics.DrawLine(Off, 
                    posiStart.X - cellWidth - 20, posiStart.Y, 
                    posiStart.X - cellWidth - 20, posiStart.Y + cellHeight * (numberOfSend));
                
                // The left frame lines enclose the rotated label strip (x 10–30) and the sender
                // column (x 30–60).
                e.Graphics.DrawLine(Off,
                    posiStart.X - cellWidth, posiStart.Y,
                    posiStart.X - cellWidth, posiStart.Y + cellHeight * (numberOfSend));
                
                e.Graphics.DrawLine(Off, 
                    posiStart.X, posiStart.Y - cellHeight - 20,
                    posiStart.X, posiStart.Y + cellHeight * (numberOfSend));
            
                e.Graphics.DrawLine(Off,
                    posiStart.X + cellWidth * (numberOfReceived), posiStart.Y - cellHeight - 20,
                    posiStart.X + cellWidth * (numberOfReceived), posiStart.Y + cellHeight * (numberOfSend));

                // The top frame lines enclose the strip above the receiver header row, which holds
                // the centred receiver label.
                e.Graphics.DrawLine(Off,
                    posiStart.X, posiStart.Y - cellHeight - 20,
                    posiStart.X + cellWidth * (numberOfReceived), posiStart.Y - cellHeight - 20);

                e.Graphics.DrawLine(Off,
                    posiStart.X, posiStart.Y - cellHeight,
                    posiStart.X + cellWidth * (numberOfReceived), posiStart.Y - cellHeight);

                // These two lines close the frame along the top and bottom of the value cells,
                // extending out across the label strip.
                e.Graphics.DrawLine(Off,
                    posiStart.X - cellWidth - 20, posiStart.Y,
                    posiStart.X + cellWidth * (numberOfReceived), posiStart.Y);

                e.Graphics.DrawLine(Off,
                    posiStart.X - cellWidth - 20, posiStart.Y + cellHeight * (numberOfSend),
                    posiStart.X + cellWidth * (numberOfReceived), posiStart.Y + cellHeight * (numberOfSend));

                On.Dispose();
                Off.Dispose();
            }

        }

        /// <summary>
        /// Draws the colour legend: the reserved-value grey, then the strength bands from weakest
        /// on the left to strongest on the right. Above them sit a grey arrow and the weak, strong,
        /// unknown and title labels. The designer keeps this panel hidden until a refresh finds
        /// data.
        /// </summary>
        private void panelTool_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                e.Graphics.FillRectangle(Brushes.RoyalBlue, new Rectangle(160, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.DeepSkyBlue, new Rectangle(130, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.Yellow, new Rectangle(100, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.HotPink, new Rectangle(70, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.OrangeRed, new Rectangle(40, 23, 25, 15));
                e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(10, 23, 25, 15));
                Pen On = new Pen(Color.Gray, 1);
                On.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                Font ToolFont = new Font("MS UI Gothic", 9);
                e.Graphics.DrawLine(On,65,16,160,16);

                e.Graphics.DrawString("弱", ToolFont, Brushes.Gray, new Point(45,10));
                e.Graphics.DrawString("強", ToolFont, Brushes.Gray, new Point(164,10));
                e.Graphics.DrawString("不明", ToolFont, Brushes.Gray, new Point(9,10));
                e.Graphics.DrawString("RSSI強度", ToolFont, Brushes.Gray, new Point(87, 2));

                On.Dispose();
                ToolFont.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a grey separator at y = 30 beneath the radio buttons, which sit at y 8–24. The
        /// 2800-px length runs past the panel's designed width of 935.
        /// </summary>
        private void panelBase_Paint(object sender, PaintEventArgs e)
        {
            // 描画デバイス設定
            Pen On = new Pen(Color.Gray, 1);
            e.Graphics.DrawLine(On, 0, 30, 2800, 30);

            On.Dispose();
        }
    }
}
