/*
 * Shows analog input readings for up to ten channels, each bound by a combo box to one node input,
 * with the latest value in a text box and the history on a ZedGraph chart. receiveFunction parses
 * each message, registers each input under the combined ID key*10+input and, while the owner runs,
 * decodes values for checked channels, stores points, flashes the box and appends to the record
 * file. Checking a channel adds its curve; unchecking removes it. Toolbar combos choose the X
 * unit, X window and Y mode that changeAxisX and changeAxisY apply. Helpers re-post control access
 * from other threads through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Text;
using ZedGraph;
using Label = System.Windows.Forms.Label;
using System.Threading;

namespace NodeMonitor
{
    /// <summary>
    /// Channel index 0 to 9 is used throughout as the index into every per-channel array, and it
    /// matches Ch1 to Ch10 on screen.
    /// </summary>
    public class TabAiPage : UserControl
    {
        /// <summary>
        /// Carries the single argument that flush needs. ParameterizedThreadStart passes one
        /// object, so the channel and row are boxed together.
        /// </summary>
        public struct chAndPos
        {
            /// <summary>
            /// Channel index 0 to 9, used as the first index of textChItem.
            /// </summary>
            public int ch;
            /// <summary>
            /// Row index 0 to 7 in textChItem. receiveFunction only ever sends row 0.
            /// </summary>
            public int pos;
        }

        //*****plib start*****
        // デリゲート型の宣言
        private delegate string ToolStripComboYHeightTextDelegate();
        /// <summary>
        /// Each delegate matches the signature of one marshalling helper at the end of the class,
        /// so that helper can pass itself to BeginInvoke when it is called off the UI thread.
        /// </summary>
        private delegate string ToolStripComboXWidthTextDelegate();
        private delegate string ComboChTextDelegate(int ch);
        private delegate void ComboChItemAddDelegate(int i , string item);
        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        private delegate int ComboChTextIndexOfDelegate(string s , int ch);
        private delegate void ThisRefreshDelegate();
        private delegate void TextChItemTextDelegate(int iCh , int iPos, string s);
        private delegate void TextChItemBackColorDelegate(int iCh, int iPos, Color c);
        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);
        //*****plib end*****

        #region コンポーネント デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The labelIdCh controls show the part of a checked channel's combo text after the first
        /// space, or the whole text when there is none. They are hidden while the channel is
        /// unchecked.
        /// </summary>
        private System.Windows.Forms.Label labelIdCh10;
        private System.Windows.Forms.Label labelIdCh9;
        private System.Windows.Forms.Label labelIdCh8;
        private System.Windows.Forms.Label labelIdCh7;
        private System.Windows.Forms.Label labelIdCh6;
        private System.Windows.Forms.Label labelIdCh5;
        private System.Windows.Forms.Label labelIdCh4;
        private System.Windows.Forms.Label labelIdCh3;
        private System.Windows.Forms.Label labelIdCh2;
        private System.Windows.Forms.Label labelIdCh1;
        private System.Windows.Forms.Label labelId;
        private System.Windows.Forms.Label labelCh10;
        private System.Windows.Forms.Label labelCh9;
        private System.Windows.Forms.Label labelCh8;
        private System.Windows.Forms.Label labelCh7;
        private System.Windows.Forms.Label labelCh6;
        private System.Windows.Forms.Label labelCh5;
        private System.Windows.Forms.Label labelCh4;
        private System.Windows.Forms.Label labelCh3;
        private System.Windows.Forms.Label labelCh2;
        private System.Windows.Forms.Label labelCh1;
        /// <summary>
        /// These check boxes decide whether a channel is plotted, shown and recorded.
        /// setControlArray wires every CheckedChanged to checkCh_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox checkCh1;
        private System.Windows.Forms.CheckBox checkCh10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkCh2;
        private System.Windows.Forms.CheckBox checkCh3;
        private System.Windows.Forms.CheckBox checkCh4;
        private System.Windows.Forms.CheckBox checkCh5;
        private System.Windows.Forms.CheckBox checkCh6;
        private System.Windows.Forms.CheckBox checkCh7;
        private System.Windows.Forms.CheckBox checkCh8;
        private System.Windows.Forms.CheckBox checkCh9;
        /// <summary>
        /// The channel combos use DropDownList style, so assigning Text only selects an existing
        /// item. refreshIdLabel and contextItemSort rely on this to restore a selection after
        /// rebuilding the item list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboCh1;
        private System.Windows.Forms.ComboBox comboCh2;
        private System.Windows.Forms.ComboBox comboCh3;
        private System.Windows.Forms.ComboBox comboCh4;
        private System.Windows.Forms.ComboBox comboCh5;
        private System.Windows.Forms.ComboBox comboCh6;
        private System.Windows.Forms.ComboBox comboCh7;
        private System.Windows.Forms.ComboBox comboCh8;
        private System.Windows.Forms.ComboBox comboCh9;
        private System.Windows.Forms.ComboBox comboCh10;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownDisplayItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemDisplaySymbol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboX;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboXWidth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboYHeight;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMinY;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMinY;
        private System.Windows.Forms.ToolStripLabel toolStripLabelMaxY;
        private System.Windows.Forms.ToolStripComboBox toolStripComboMaxY;
        /// <summary>
        /// Pan, zoom and the context menu start disabled and are switched on only by the VIEW
        /// entries of the X-width and Y-height combos.
        /// </summary>
        private ZedGraph.ZedGraphControl graphView;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
        /// <summary>
        /// This menu is attached to graphView only while either axis combo is on VIEW. Its single
        /// item undoes zoom and pan.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuGraph;
        private System.Windows.Forms.ToolStripMenuItem menuItemGraphZoomReset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// The components container holds contextMenuGraph, which is created with it, so disposing
        /// the container also releases that menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar item order fixes the meaning of indexes used elsewhere: toolStripComboX
        /// index 0 to 3 is the value stored in unitX, and index 0 of the width and height combos is
        /// AUTO, which is the selection the code resets to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabAiPage));
            this.labelIdCh10 = new System.Windows.Forms.Label();
            this.labelIdCh9 = new System.Windows.Forms.Label();
            this.labelIdCh8 = new System.Windows.Forms.Label();
            this.labelIdCh7 = new System.Windows.Forms.Label();
            this.labelIdCh6 = new System.Windows.Forms.Label();
            this.labelIdCh5 = new System.Windows.Forms.Label();
            this.labelIdCh4 = new System.Windows.Forms.Label();
            this.labelIdCh3 = new System.Windows.Forms.Label();
            this.labelIdCh2 = new System.Windows.Forms.Label();
            this.labelIdCh1 = new System.Windows.Forms.Label();
            this.labelId = new System.Windows.Forms.Label();
            this.labelCh10 = new System.Windows.Forms.Label();
            this.labelCh9 = new System.Windows.Forms.Label();
            this.labelCh8 = new System.Windows.Forms.Label();
            this.labelCh7 = new System.Windows.Forms.Label();
            this.labelCh6 = new System.Windows.Forms.Label();
            this.labelCh5 = new System.Windows.Forms.Label();
            this.labelCh4 = new System.Windows.Forms.Label();
            this.labelCh3 = new System.Windows.Forms.Label();
            this.labelCh2 = new System.Windows.Forms.Label();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.checkCh1 = new System.Windows.Forms.CheckBox();
            this.checkCh10 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkCh2 = new System.Windows.Forms.CheckBox();
            this.checkCh3 = new System.Windows.Forms.CheckBox();
            this.checkCh4 = new System.Windows.Forms.CheckBox();
            this.checkCh5 = new System.Windows.Forms.CheckBox();
            this.checkCh6 = new System.Windows.Forms.CheckBox();
            this.checkCh7 = new System.Windows.Forms.CheckBox();
            this.checkCh8 = new System.Windows.Forms.CheckBox();
            this.checkCh9 = new System.Windows.Forms.CheckBox();
            this.comboCh1 = new System.Windows.Forms.ComboBox();
            this.comboCh2 = new System.Windows.Forms.ComboBox();
            this.comboCh3 = new System.Windows.Forms.ComboBox();
            this.comboCh4 = new System.Windows.Forms.ComboBox();
            this.comboCh5 = new System.Windows.Forms.ComboBox();
            this.comboCh6 = new System.Windows.Forms.ComboBox();
            this.comboCh7 = new System.Windows.Forms.ComboBox();
            this.comboCh8 = new System.Windows.Forms.ComboBox();
            this.comboCh9 = new System.Windows.Forms.ComboBox();
            this.comboCh10 = new System.Windows.Forms.ComboBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownDisplayItem = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItemDisplaySymbol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboX = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboXWidth = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboYHeight = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMinY = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMinY = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMaxY = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboMaxY = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.graphView = new ZedGraph.ZedGraphControl();
            this.contextMenuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemGraphZoomReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip.SuspendLayout();
            this.contextMenuGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIdCh10
            // 
            this.labelIdCh10.AutoEllipsis = true;
            this.labelIdCh10.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh10.Location = new System.Drawing.Point(936, 26);
            this.labelIdCh10.Name = "labelIdCh10";
            this.labelIdCh10.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh10.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh10.TabIndex = 243;
            // 
            // labelIdCh9
            // 
            this.labelIdCh9.AutoEllipsis = true;
            this.labelIdCh9.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh9.Location = new System.Drawing.Point(846, 26);
            this.labelIdCh9.Name = "labelIdCh9";
            this.labelIdCh9.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh9.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh9.TabIndex = 244;
            // 
            // labelIdCh8
            // 
            this.labelIdCh8.AutoEllipsis = true;
            this.labelIdCh8.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh8.Location = new System.Drawing.Point(756, 26);
            this.labelIdCh8.Name = "labelIdCh8";
            this.labelIdCh8.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh8.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh8.TabIndex = 242;
            // 
            // labelIdCh7
            // 
            this.labelIdCh7.AutoEllipsis = true;
            this.labelIdCh7.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh7.Location = new System.Drawing.Point(666, 26);
            this.labelIdCh7.Name = "labelIdCh7";
            this.labelIdCh7.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh7.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh7.TabIndex = 240;
            // 
            // labelIdCh6
            // 
            this.labelIdCh6.AutoEllipsis = true;
            this.labelIdCh6.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh6.Location = new System.Drawing.Point(576, 26);
            this.labelIdCh6.Name = "labelIdCh6";
            this.labelIdCh6.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh6.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh6.TabIndex = 241;
            // 
            // labelIdCh5
            // 
            this.labelIdCh5.AutoEllipsis = true;
            this.labelIdCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh5.Location = new System.Drawing.Point(486, 26);
            this.labelIdCh5.Name = "labelIdCh5";
            this.labelIdCh5.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh5.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh5.TabIndex = 248;
            // 
            // labelIdCh4
            // 
            this.labelIdCh4.AutoEllipsis = true;
            this.labelIdCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh4.Location = new System.Drawing.Point(396, 26);
            this.labelIdCh4.Name = "labelIdCh4";
            this.labelIdCh4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh4.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh4.TabIndex = 249;
            // 
            // labelIdCh3
            // 
            this.labelIdCh3.AutoEllipsis = true;
            this.labelIdCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh3.Location = new System.Drawing.Point(306, 26);
            this.labelIdCh3.Name = "labelIdCh3";
            this.labelIdCh3.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh3.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh3.TabIndex = 247;
            // 
            // labelIdCh2
            // 
            this.labelIdCh2.AutoEllipsis = true;
            this.labelIdCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh2.Location = new System.Drawing.Point(216, 26);
            this.labelIdCh2.Name = "labelIdCh2";
            this.labelIdCh2.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh2.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh2.TabIndex = 245;
            // 
            // labelIdCh1
            // 
            this.labelIdCh1.AutoEllipsis = true;
            this.labelIdCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh1.Location = new System.Drawing.Point(126, 26);
            this.labelIdCh1.Name = "labelIdCh1";
            this.labelIdCh1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh1.Size = new System.Drawing.Size(88, 18);
            this.labelIdCh1.TabIndex = 246;
            // 
            // labelId
            // 
            this.labelId.BackColor = System.Drawing.Color.Transparent;
            this.labelId.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelId.Location = new System.Drawing.Point(58, 28);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(65, 12);
            this.labelId.TabIndex = 239;
            this.labelId.Text = "ID:";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCh10
            // 
            this.labelCh10.AutoSize = true;
            this.labelCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh10.Location = new System.Drawing.Point(956, 9);
            this.labelCh10.Name = "labelCh10";
            this.labelCh10.Size = new System.Drawing.Size(35, 12);
            this.labelCh10.TabIndex = 232;
            this.labelCh10.Text = "Ch10";
            // 
            // labelCh9
            // 
            this.labelCh9.AutoSize = true;
            this.labelCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh9.Location = new System.Drawing.Point(866, 9);
            this.labelCh9.Name = "labelCh9";
            this.labelCh9.Size = new System.Drawing.Size(28, 12);
            this.labelCh9.TabIndex = 233;
            this.labelCh9.Text = "Ch9";
            // 
            // labelCh8
            // 
            this.labelCh8.AutoSize = true;
            this.labelCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh8.Location = new System.Drawing.Point(776, 9);
            this.labelCh8.Name = "labelCh8";
            this.labelCh8.Size = new System.Drawing.Size(28, 12);
            this.labelCh8.TabIndex = 231;
            this.labelCh8.Text = "Ch8";
            // 
            // labelCh7
            // 
            this.labelCh7.AutoSize = true;
            this.labelCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh7.Location = new System.Drawing.Point(686, 9);
            this.labelCh7.Name = "labelCh7";
            this.labelCh7.Size = new System.Drawing.Size(28, 12);
            this.labelCh7.TabIndex = 229;
            this.labelCh7.Text = "Ch7";
            // 
            // labelCh6
            // 
            this.labelCh6.AutoSize = true;
            this.labelCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh6.Location = new System.Drawing.Point(596, 9);
            this.labelCh6.Name = "labelCh6";
            this.labelCh6.Size = new System.Drawing.Size(28, 12);
            this.labelCh6.TabIndex = 230;
            this.labelCh6.Text = "Ch6";
            // 
            // labelCh5
            // 
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh5.Location = new System.Drawing.Point(506, 9);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new System.Drawing.Size(28, 12);
            this.labelCh5.TabIndex = 237;
            this.labelCh5.Text = "Ch5";
            // 
            // labelCh4
            // 
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh4.Location = new System.Drawing.Point(416, 9);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new System.Drawing.Size(28, 12);
            this.labelCh4.TabIndex = 238;
            this.labelCh4.Text = "Ch4";
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh3.Location = new System.Drawing.Point(326, 9);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(28, 12);
            this.labelCh3.TabIndex = 236;
            this.labelCh3.Text = "Ch3";
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh2.Location = new System.Drawing.Point(236, 9);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(28, 12);
            this.labelCh2.TabIndex = 234;
            this.labelCh2.Text = "Ch2";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh1.Location = new System.Drawing.Point(146, 9);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(28, 12);
            this.labelCh1.TabIndex = 235;
            this.labelCh1.Text = "Ch1";
            // 
            // checkCh1
            // 
            this.checkCh1.BackColor = System.Drawing.Color.Transparent;
            this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh1.Location = new System.Drawing.Point(130, 8);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new System.Drawing.Size(20, 16);
            this.checkCh1.TabIndex = 221;
            this.checkCh1.TabStop = false;
            this.checkCh1.UseVisualStyleBackColor = false;
            // 
            // checkCh10
            // 
            this.checkCh10.BackColor = System.Drawing.Color.Transparent;
            this.checkCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh10.Location = new System.Drawing.Point(940, 8);
            this.checkCh10.Name = "checkCh10";
            this.checkCh10.Size = new System.Drawing.Size(20, 16);
            this.checkCh10.TabIndex = 228;
            this.checkCh10.TabStop = false;
            this.checkCh10.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(215, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 223;
            // 
            // checkCh2
            // 
            this.checkCh2.BackColor = System.Drawing.Color.Transparent;
            this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh2.Location = new System.Drawing.Point(220, 8);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new System.Drawing.Size(20, 16);
            this.checkCh2.TabIndex = 213;
            this.checkCh2.TabStop = false;
            this.checkCh2.UseVisualStyleBackColor = false;
            // 
            // checkCh3
            // 
            this.checkCh3.BackColor = System.Drawing.Color.Transparent;
            this.checkCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh3.Location = new System.Drawing.Point(310, 8);
            this.checkCh3.Name = "checkCh3";
            this.checkCh3.Size = new System.Drawing.Size(20, 16);
            this.checkCh3.TabIndex = 216;
            this.checkCh3.TabStop = false;
            this.checkCh3.UseVisualStyleBackColor = false;
            // 
            // checkCh4
            // 
            this.checkCh4.BackColor = System.Drawing.Color.Transparent;
            this.checkCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh4.Location = new System.Drawing.Point(400, 8);
            this.checkCh4.Name = "checkCh4";
            this.checkCh4.Size = new System.Drawing.Size(20, 16);
            this.checkCh4.TabIndex = 219;
            this.checkCh4.TabStop = false;
            this.checkCh4.UseVisualStyleBackColor = false;
            // 
            // checkCh5
            // 
            this.checkCh5.BackColor = System.Drawing.Color.Transparent;
            this.checkCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh5.Location = new System.Drawing.Point(490, 8);
            this.checkCh5.Name = "checkCh5";
            this.checkCh5.Size = new System.Drawing.Size(20, 16);
            this.checkCh5.TabIndex = 222;
            this.checkCh5.TabStop = false;
            this.checkCh5.UseVisualStyleBackColor = false;
            // 
            // checkCh6
            // 
            this.checkCh6.BackColor = System.Drawing.Color.Transparent;
            this.checkCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh6.Location = new System.Drawing.Point(580, 8);
            this.checkCh6.Name = "checkCh6";
            this.checkCh6.Size = new System.Drawing.Size(20, 16);
            this.checkCh6.TabIndex = 224;
            this.checkCh6.TabStop = false;
            this.checkCh6.UseVisualStyleBackColor = false;
            // 
            // checkCh7
            // 
            this.checkCh7.BackColor = System.Drawing.Color.Transparent;
            this.checkCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh7.Location = new System.Drawing.Point(670, 8);
            this.checkCh7.Name = "checkCh7";
            this.checkCh7.Size = new System.Drawing.Size(20, 16);
            this.checkCh7.TabIndex = 225;
            this.checkCh7.TabStop = false;
            this.checkCh7.UseVisualStyleBackColor = false;
            // 
            // checkCh8
            // 
            this.checkCh8.BackColor = System.Drawing.Color.Transparent;
            this.checkCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh8.Location = new System.Drawing.Point(760, 8);
            this.checkCh8.Name = "checkCh8";
            this.checkCh8.Size = new System.Drawing.Size(20, 16);
            this.checkCh8.TabIndex = 226;
            this.checkCh8.TabStop = false;
            this.checkCh8.UseVisualStyleBackColor = false;
            // 
            // checkCh9
            // 
            this.checkCh9.BackColor = System.Drawing.Color.Transparent;
            this.checkCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh9.Location = new System.Drawing.Point(850, 8);
            this.checkCh9.Name = "checkCh9";
            this.checkCh9.Size = new System.Drawing.Size(20, 16);
            this.checkCh9.TabIndex = 227;
            this.checkCh9.TabStop = false;
            this.checkCh9.UseVisualStyleBackColor = false;
            // 
            // comboCh1
            // 
            this.comboCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh1.DropDownWidth = 90;
            this.comboCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh1.FormattingEnabled = true;
            this.comboCh1.Location = new System.Drawing.Point(125, 25);
            this.comboCh1.Name = "comboCh1";
            this.comboCh1.Size = new System.Drawing.Size(90, 20);
            this.comboCh1.TabIndex = 208;
            // 
            // comboCh2
            // 
            this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new System.Drawing.Point(215, 25);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new System.Drawing.Size(90, 20);
            this.comboCh2.TabIndex = 209;
            // 
            // comboCh3
            // 
            this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new System.Drawing.Point(305, 25);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new System.Drawing.Size(90, 20);
            this.comboCh3.TabIndex = 210;
            // 
            // comboCh4
            // 
            this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new System.Drawing.Point(395, 25);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new System.Drawing.Size(90, 20);
            this.comboCh4.TabIndex = 211;
            // 
            // comboCh5
            // 
            this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new System.Drawing.Point(485, 25);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new System.Drawing.Size(90, 20);
            this.comboCh5.TabIndex = 212;
            // 
            // comboCh6
            // 
            this.comboCh6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh6.FormattingEnabled = true;
            this.comboCh6.Location = new System.Drawing.Point(575, 25);
            this.comboCh6.Name = "comboCh6";
            this.comboCh6.Size = new System.Drawing.Size(90, 20);
            this.comboCh6.TabIndex = 214;
            // 
            // comboCh7
            // 
            this.comboCh7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh7.FormattingEnabled = true;
            this.comboCh7.Location = new System.Drawing.Point(665, 25);
            this.comboCh7.Name = "comboCh7";
            this.comboCh7.Size = new System.Drawing.Size(90, 20);
            this.comboCh7.TabIndex = 215;
            // 
            // comboCh8
            // 
            this.comboCh8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh8.FormattingEnabled = true;
            this.comboCh8.Location = new System.Drawing.Point(755, 25);
            this.comboCh8.Name = "comboCh8";
            this.comboCh8.Size = new System.Drawing.Size(90, 20);
            this.comboCh8.TabIndex = 217;
            // 
            // comboCh9
            // 
            this.comboCh9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh9.FormattingEnabled = true;
            this.comboCh9.Location = new System.Drawing.Point(845, 25);
            this.comboCh9.Name = "comboCh9";
            this.comboCh9.Size = new System.Drawing.Size(90, 20);
            this.comboCh9.TabIndex = 218;
            // 
            // comboCh10
            // 
            this.comboCh10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh10.FormattingEnabled = true;
            this.comboCh10.Location = new System.Drawing.Point(935, 25);
            this.comboCh10.Name = "comboCh10";
            this.comboCh10.Size = new System.Drawing.Size(90, 20);
            this.comboCh10.TabIndex = 220;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownDisplayItem,
            this.toolStripSeparator1,
            this.toolStripLabelConnect,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.toolStripComboX,
            this.toolStripLabel2,
            this.toolStripComboXWidth,
            this.toolStripSeparator3,
            this.toolStripLabel3,
            this.toolStripComboYHeight,
            this.toolStripLabelMinY,
            this.toolStripComboMinY,
            this.toolStripLabelMaxY,
            this.toolStripComboMaxY,
            this.toolStripSeparator4,
            this.toolStripLabelStatus});
            this.toolStrip.Location = new System.Drawing.Point(0, 506);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(935, 25);
            this.toolStrip.TabIndex = 317;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripDropDownDisplayItem
            // 
            this.toolStripDropDownDisplayItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownDisplayItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplaySymbol});
            this.toolStripDropDownDisplayItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownDisplayItem.Image")));
            this.toolStripDropDownDisplayItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownDisplayItem.Name = "toolStripDropDownDisplayItem";
            this.toolStripDropDownDisplayItem.Size = new System.Drawing.Size(44, 22);
            this.toolStripDropDownDisplayItem.Text = "設定";
            // 
            // menuItemDisplaySymbol
            // 
            this.menuItemDisplaySymbol.Checked = true;
            this.menuItemDisplaySymbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemDisplaySymbol.Name = "menuItemDisplaySymbol";
            this.menuItemDisplaySymbol.Size = new System.Drawing.Size(152, 22);
            this.menuItemDisplaySymbol.Text = "マーカー表示";
            this.menuItemDisplaySymbol.Click += new System.EventHandler(this.menuItemDisplaySymbol_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(43, 22);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel1.Text = "X軸 単位";
            // 
            // toolStripComboX
            // 
            this.toolStripComboX.AutoSize = false;
            this.toolStripComboX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboX.DropDownWidth = 50;
            this.toolStripComboX.Items.AddRange(new object[] {
            "sec",
            "min",
            "hour",
            "時刻"});
            this.toolStripComboX.Name = "toolStripComboX";
            this.toolStripComboX.Size = new System.Drawing.Size(60, 23);
            this.toolStripComboX.ToolTipText = "グラフX軸単位";
            this.toolStripComboX.SelectedIndexChanged += new System.EventHandler(this.toolStripComboX_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(19, 22);
            this.toolStripLabel2.Text = "幅";
            // 
            // toolStripComboXWidth
            // 
            this.toolStripComboXWidth.AutoSize = false;
            this.toolStripComboXWidth.DropDownHeight = 200;
            this.toolStripComboXWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboXWidth.DropDownWidth = 50;
            this.toolStripComboXWidth.IntegralHeight = false;
            this.toolStripComboXWidth.Items.AddRange(new object[] {
            "AUTO",
            "1",
            "2",
            "5",
            "10",
            "24",
            "30",
            "48",
            "60",
            "120",
            "VIEW"});
            this.toolStripComboXWidth.Name = "toolStripComboXWidth";
            this.toolStripComboXWidth.Size = new System.Drawing.Size(60, 23);
            this.toolStripComboXWidth.ToolTipText = "X軸設定";
            this.toolStripComboXWidth.SelectedIndexChanged += new System.EventHandler(this.toolStripComboXWidth_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(49, 22);
            this.toolStripLabel3.Text = "Y軸 高さ";
            // 
            // toolStripComboYHeight
            // 
            this.toolStripComboYHeight.AutoSize = false;
            this.toolStripComboYHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboYHeight.Items.AddRange(new object[] {
            "AUTO",
            "手動",
            "VIEW"});
            this.toolStripComboYHeight.Name = "toolStripComboYHeight";
            this.toolStripComboYHeight.Size = new System.Drawing.Size(60, 23);
            this.toolStripComboYHeight.ToolTipText = "Y軸設定";
            this.toolStripComboYHeight.SelectedIndexChanged += new System.EventHandler(this.toolStripComboYHeight_SelectedIndexChanged);
            // 
            // toolStripLabelMinY
            // 
            this.toolStripLabelMinY.Name = "toolStripLabelMinY";
            this.toolStripLabelMinY.Size = new System.Drawing.Size(27, 22);
            this.toolStripLabelMinY.Text = "min";
            // 
            // toolStripComboMinY
            // 
            this.toolStripComboMinY.AutoSize = false;
            this.toolStripComboMinY.DropDownHeight = 135;
            this.toolStripComboMinY.DropDownWidth = 60;
            this.toolStripComboMinY.IntegralHeight = false;
            this.toolStripComboMinY.Name = "toolStripComboMinY";
            this.toolStripComboMinY.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboMinY.ToolTipText = "Y軸最小値";
            this.toolStripComboMinY.TextChanged += new System.EventHandler(this.toolStripComboMinY_TextChanged);
            // 
            // toolStripLabelMaxY
            // 
            this.toolStripLabelMaxY.Name = "toolStripLabelMaxY";
            this.toolStripLabelMaxY.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabelMaxY.Text = "max";
            // 
            // toolStripComboMaxY
            // 
            this.toolStripComboMaxY.AutoSize = false;
            this.toolStripComboMaxY.DropDownHeight = 135;
            this.toolStripComboMaxY.DropDownWidth = 60;
            this.toolStripComboMaxY.IntegralHeight = false;
            this.toolStripComboMaxY.Name = "toolStripComboMaxY";
            this.toolStripComboMaxY.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboMaxY.ToolTipText = "Y軸最大値";
            this.toolStripComboMaxY.TextChanged += new System.EventHandler(this.toolStripComboMaxY_TextChanged);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(112, 22);
            this.toolStripLabelStatus.Text = "toolStripLabelStatus";
            this.toolStripLabelStatus.Visible = false;
            // 
            // graphView
            // 
            this.graphView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.graphView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.graphView.IsEnableHPan = false;
            this.graphView.IsEnableHZoom = false;
            this.graphView.IsEnableVPan = false;
            this.graphView.IsEnableVZoom = false;
            this.graphView.IsEnableWheelZoom = false;
            this.graphView.IsShowContextMenu = false;
            this.graphView.Location = new System.Drawing.Point(-2, 89);
            this.graphView.Name = "graphView";
            this.graphView.ScrollGrace = 0D;
            this.graphView.ScrollMaxX = 0D;
            this.graphView.ScrollMaxY = 0D;
            this.graphView.ScrollMaxY2 = 0D;
            this.graphView.ScrollMinX = 0D;
            this.graphView.ScrollMinY = 0D;
            this.graphView.ScrollMinY2 = 0D;
            this.graphView.Size = new System.Drawing.Size(937, 414);
            this.graphView.TabIndex = 318;
            this.graphView.TabStop = false;
            // 
            // contextMenuGraph
            // 
            this.contextMenuGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemGraphZoomReset});
            this.contextMenuGraph.Name = "contextMenuGraph";
            this.contextMenuGraph.Size = new System.Drawing.Size(166, 26);
            // 
            // menuItemGraphZoomReset
            // 
            this.menuItemGraphZoomReset.Name = "menuItemGraphZoomReset";
            this.menuItemGraphZoomReset.Size = new System.Drawing.Size(165, 22);
            this.menuItemGraphZoomReset.Text = "拡大表示をリセット";
            this.menuItemGraphZoomReset.Click += new System.EventHandler(this.menuItemGraphZoomReset_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TabAiPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.graphView);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.labelIdCh10);
            this.Controls.Add(this.labelIdCh9);
            this.Controls.Add(this.labelIdCh8);
            this.Controls.Add(this.labelIdCh7);
            this.Controls.Add(this.labelIdCh6);
            this.Controls.Add(this.labelIdCh5);
            this.Controls.Add(this.labelIdCh4);
            this.Controls.Add(this.labelIdCh3);
            this.Controls.Add(this.labelIdCh2);
            this.Controls.Add(this.labelIdCh1);
            this.Controls.Add(this.labelId);
            this.Controls.Add(this.labelCh10);
            this.Controls.Add(this.labelCh9);
            this.Controls.Add(this.labelCh8);
            this.Controls.Add(this.labelCh7);
            this.Controls.Add(this.labelCh6);
            this.Controls.Add(this.labelCh5);
            this.Controls.Add(this.labelCh4);
            this.Controls.Add(this.labelCh3);
            this.Controls.Add(this.labelCh2);
            this.Controls.Add(this.labelCh1);
            this.Controls.Add(this.checkCh1);
            this.Controls.Add(this.checkCh10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkCh2);
            this.Controls.Add(this.checkCh3);
            this.Controls.Add(this.checkCh4);
            this.Controls.Add(this.checkCh5);
            this.Controls.Add(this.checkCh6);
            this.Controls.Add(this.checkCh7);
            this.Controls.Add(this.checkCh8);
            this.Controls.Add(this.checkCh9);
            this.Controls.Add(this.comboCh1);
            this.Controls.Add(this.comboCh2);
            this.Controls.Add(this.comboCh3);
            this.Controls.Add(this.comboCh4);
            this.Controls.Add(this.comboCh5);
            this.Controls.Add(this.comboCh6);
            this.Controls.Add(this.comboCh7);
            this.Controls.Add(this.comboCh8);
            this.Controls.Add(this.comboCh9);
            this.Controls.Add(this.comboCh10);
            this.Name = "TabAiPage";
            this.Size = new System.Drawing.Size(935, 531);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabAiPage_Paint);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.contextMenuGraph.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public CONFIG config = new CONFIG();

        // ----- チャンネル設定共通 Start -----
        private TextBox[,] textChItem = new TextBox[10, 8];
        /// <summary>
        /// Row captions for the eight value rows. refreshItem shows only row 0, and only row 0 is
        /// given a title.
        /// </summary>
        private Label[] labelItem = new Label[8];
        /// <summary>
        /// Each of these arrays is filled from the designer fields by setControlArray, so they are
        /// null until the constructor has called it.
        /// </summary>
        private Label[] labelCh = new Label[10];
        private ComboBox[] comboCh = new ComboBox[10];
        private CheckBox[] checkCh = new CheckBox[10];
        private Label[] textIdCh = new Label[10];

        /// <summary>
        /// Marker size in points. It is reapplied every time a curve or its symbol is rebuilt.
        /// </summary>
        private const int SYMBOL_SIZE = 6;
        /// <summary>
        /// When this is false, curves are built with SymbolType.None. menuItemDisplaySymbol_Click
        /// flips it and also switches the point-value tooltips to match.
        /// </summary>
        private bool isSymbol = true;
        /// <summary>
        /// This font is shared by the row labels, the value text boxes and the BLD text drawn in
        /// TabAiPage_Paint.
        /// </summary>
        private Font f = new Font("MS UI Gothic", 9, FontStyle.Bold);
        /// <summary>
        /// Image.FromFile resolves the relative name against the current working directory when the
        /// control is constructed. The image is shown beside the record file name.
        /// </summary>
        private Image imageRecord = Image.FromFile("RecordHS.png");
        /// <summary>
        /// This holds the selected index of toolStripComboX: 0 seconds, 1 minutes, 2 hours and 3 a
        /// date axis. It picks the branch in changeAxisX, the argument of getPointPair and the
        /// X-axis title.
        /// </summary>
        private int unitX = 3;
        /// <summary>
        /// This maps each combined ID to its combo display text, "key.input" plus " label" when one
        /// is known. Being sorted, it yields items in ID order whenever a combo list is rebuilt
        /// from it.
        /// </summary>
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();
        /// <summary>
        /// Node history is keyed by the combined ID key*10+input. For example, node 12 input 3 is
        /// key 123, shown as "12.3".
        /// </summary>
        private Dictionary<int, NodeClass> dict = new Dictionary<int, NodeClass>();

        private Color themeColor2 = Color.FromArgb(195, 205, 220);

        // グラフ描画
        private LineItem[] curve = new LineItem[10];
        /// <summary>
        /// One marker shape per channel, set in setControlArray. The five shapes repeat for
        /// channels 6 to 10.
        /// </summary>
        private SymbolType[] symbolCh = new SymbolType[10];

        /// <summary>
        /// The per-channel menu is shared by that channel's combo, ID label and value text boxes.
        /// It offers sort, auto-select and reset of the node list.
        /// </summary>
        private ContextMenuStrip[] contextMenu = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[10];
        private ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[10];
        private ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[10];
        private ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[10];

        /// <summary>
        /// The per-channel menu is shared by that channel's check box and Ch label. Its one item
        /// checks every channel that has an ID selected.
        /// </summary>
        private ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[10];
        private ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[10];
        // ----- チャンネル設定共通 End -----

        MainForm owner;

        /// <summary>
        /// Order matters here. owner is set before setControlArray and initGraph because both read
        /// owner.config, and the control arrays must exist before the combo selections below fire
        /// their handlers.
        /// </summary>
        public TabAiPage(MainForm o)
        {
            //
            // フォームデザイナで必要です。
            //
            InitializeComponent();


            owner = o;

            // チャンネル設定共通 Start

            // 各コントロールを配列に結びつける
            setControlArray();

            // Styling must be applied before the axis handlers below run AxisChange on the pane.
            initGraph(graphView);

            // Each of these assignments raises SelectedIndexChanged. Y goes to AUTO, X width goes
            // to AUTO, and the X unit goes to unitX, which rebuilds titles and scales for the
            // initial state.
            this.toolStripComboYHeight.SelectedIndex = 0;
            this.toolStripComboXWidth.SelectedIndex = 0;
            this.toolStripComboX.SelectedIndex = unitX;

            // Ten preset strings are offered, but both combos stay editable, so any numeric text
            // can be typed.
            for (int i = 0; i < 10; i++)
            {
                // Row 15 of the Y presets and stored limits fills the manual min/max drop-downs.
                toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_AI, i]);
                toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[CONFIG.TAB_AI, i]);
            }
            // Assigning Text raises TextChanged. A numeric stored value is written back unchanged
            // and triggers changeAxisY.
            toolStripComboMinY.Text = owner.option.minY[CONFIG.TAB_AI];
            toolStripComboMaxY.Text = owner.option.maxY[CONFIG.TAB_AI];

            // The label stays hidden until a channel is checked while the owner is recording.
            this.toolStripLabelStatus.Image = imageRecord;

        }

        /// <summary>
        /// Sets the text shown in the toolbar beside the settings drop-down.
        /// </summary>
        public void setConnectString(string strConnect)
        {
            this.toolStripLabelConnect.Text = strConnect;
        }

        /// <summary>
        /// Only sets the text. Visibility is decided by setTabIcon and checkCh_CheckedChanged.
        /// </summary>
        public void setFileName(string str)
        {
            this.toolStripLabelStatus.Text = str;
        }
        /// <summary>
        /// Sets the "AI" tab icon to -1 when no channel is checked, to 1 when at least one is
        /// checked during recording, and to 2 otherwise. This is the same rule that
        /// checkCh_CheckedChanged applies after each toggle.
        /// </summary>
        public void setTabIcon()
        {
            bool isNull = true;
            for (int i = 0; i < 10; i++)
            {
                if (checkCh[i].Checked)
                {
                    isNull = false;
                    break;
                }
            }
            // The loop above stops at the first checked channel, so isNull stays true only when
            // all ten are unchecked.
            if (isNull)
            {
                owner.setTabImage("AI", -1);
                this.toolStripLabelStatus.Visible = false;
            }
            else if(owner.isRecording)
            {
                owner.setTabImage("AI", 1);
                this.toolStripLabelStatus.Visible = true;
            }
            else
            {
                owner.setTabImage("AI", 2);
                this.toolStripLabelStatus.Visible = false;
            }
        }

        // ----- 単位系共通 Start -----
        private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index order of toolStripComboX is the unit code used by every unitX test.
            this.unitX = this.toolStripComboX.SelectedIndex;

            GraphPane graphPane = graphView.GraphPane;

            // X values depend on the unit, so each plotted curve is rebuilt from its node's
            // points. graphClear is false here, which keeps the stored history.
            for (int i = 0; i < 10; i++)
            {
                if (checkCh[i].Checked)
                {
                    graphRemove(i, graphPane, false);
                    graphAdd(i, graphPane);
                }
            }

            // A zoomed view in the old units is dropped. Selecting index 0 picks AUTO and raises
            // that combo's own handler.
            if (this.toolStripComboXWidth.Text == "VIEW")
            {
                this.toolStripComboXWidth.SelectedIndex = 0;
            }
            if (this.toolStripComboYHeight.Text == "VIEW")
            {
                this.toolStripComboYHeight.SelectedIndex = 0;
            }

            // This only swaps the X-axis title for the new unit.
            changeComboMaxX(graphView);

            changeAxisX(graphView);
            changeAxisY();

            // By this point changeAxisX and changeAxisY have already refreshed once. This final
            // pass applies the rebuilt curves.
            this.graphView.AxisChange();
            this.graphView.Refresh();
        }
        /// <summary>
        /// The X-width text is either AUTO, VIEW or a number of units. changeAxisX parses that
        /// number when it is not one of the two keywords.
        /// </summary>
        private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeAxisX(graphView);
            // Returns focus from the toolbar combo to the chart.
            this.graphView.Focus();
        }
        /// <summary>
        /// The min/max fields are shown only in manual mode, where changeAxisY reads the stored
        /// limits.
        /// </summary>
        private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.toolStripComboYHeight.Text == "手動")
            {
                this.toolStripLabelMinY.Visible = true;
                this.toolStripLabelMaxY.Visible = true;
                this.toolStripComboMinY.Visible = true;
                this.toolStripComboMaxY.Visible = true;
            }
            else
            {
                this.toolStripLabelMinY.Visible = false;
                this.toolStripLabelMaxY.Visible = false;
                this.toolStripComboMinY.Visible = false;
                this.toolStripComboMaxY.Visible = false;
            }

            changeAxisY();
            this.graphView.Focus();
        }

        /// <summary>
        /// Sets the X scale from the width combo. VIEW hands control of the axis to the user
        /// through pan and zoom. AUTO starts the axis at the beginning of recording, with an
        /// automatic maximum. A number shows a fixed window of that many units ending at the
        /// present, pinned to the start while less than one window has passed.
        /// </summary>
        private void changeAxisX(ZedGraphControl graph)
        {
            GraphPane graphPane = graph.GraphPane;

            // VIEW leaves the current scale as it is and only enables horizontal pan, zoom, wheel
            // zoom and the reset menu.
            if (this.ToolStripComboXWidthText() == "VIEW")
            {
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = contextMenuGraph;
            }
            else
            {
                graph.IsEnableHPan = false;
                graph.IsEnableHZoom = false;
                // Wheel zoom and the context menu are shared with the Y axis, so they are
                // withdrawn only when Y is not in VIEW either.
                if (this.ToolStripComboYHeightText() != "VIEW")
                {
                    graphView.IsEnableWheelZoom = false;
                    this.graphView.ContextMenuStrip = null;
                }

                double max;
                double min;

                // On the date axis the width is read in hours. XDate counts days, so the width is
                // divided by 24.
                if (unitX == 3)
                {
                    graphPane.XAxis.Type = AxisType.Date;
                    graphPane.XAxis.Scale.FontSpec.Angle = 0;
                    graphPane.XAxis.Scale.Format = "MMM/dd HH:mm";

                    if (this.ToolStripComboXWidthText() == "AUTO")
                    {
                        // AUTO on the date axis begins at owner.startDate instead of zero.
                        graphPane.XAxis.Scale.Min = (double)new XDate(owner.startDate);
                        graphPane.XAxis.Scale.MaxAuto = true;
                    }
                    else
                    {
                        XDate xdNow = new XDate(DateTime.Now);
                        max = (double)xdNow;
                        // For example, width "24" gives min = now - 1 day. If owner.startDate is
                        // later than that, the window becomes startDate to startDate + 1 day.
                        min = max - double.Parse(this.ToolStripComboXWidthText()) / 24;
                        double min2 = (double)new XDate(owner.startDate);
                        // Pinning the window to the start keeps its full width while less data
                        // than one window exists.
                        if (min < min2)
                        {
                            min = min2;
                            max = min2 + double.Parse(this.ToolStripComboXWidthText()) / 24;
                        }

                        graphPane.XAxis.Scale.Min = min;
                        graphPane.XAxis.Scale.Max = max;
                    }
                }
                else
                {
                    graphPane.XAxis.Type = AxisType.Linear;
                    graphPane.XAxis.Scale.FontSpec.Angle = 0;
                    graphPane.XAxis.Scale.Format = "";

                    // On linear axes X is measured from zero, so AUTO starts at 0.
                    if (this.ToolStripComboXWidthText() == "AUTO")
                    {
                        graphPane.XAxis.Scale.Min = 0;
                        graphPane.XAxis.Scale.MaxAuto = true;
                    }
                    else
                    {
                        // Minutes are rounded up when there is a remainder. For example, with an
                        // integer count of 125 seconds, max = 2 + 1 = 3. A width of 10 gives min =
                        // -7, which is clamped to the window 0 to 10.
                        if (unitX == 1)
                        {
                            max = owner.secCount / 60;
                            if(owner.secCount % 60 > 0)
                            {
                                max += 1;
                            }
                            min = max - int.Parse(this.ToolStripComboXWidthText());
                            if (min < 0)
                            {
                                min = 0;
                                max = int.Parse(this.ToolStripComboXWidthText());
                            }
                        }
                        else if(unitX == 2)
                        {
                            // This is the same rounding in hours, with 3600 seconds per unit.
                            max = owner.secCount / 3600;
                            if (owner.secCount % 3600 > 0)
                            {
                                max += 1;
                            }
                            min = max - int.Parse(this.ToolStripComboXWidthText());
                            if (min < 0)
                            {
                                min = 0;
                                max = int.Parse(this.ToolStripComboXWidthText());
                            }
                        }
                        else
                        {
                            // In seconds no rounding is needed. With 125 seconds and width 60 the
                            // window is 65 to 125.
                            max = owner.secCount;
                            min = owner.secCount - int.Parse(this.ToolStripComboXWidthText());
                            if (min < 0)
                            {
                                min = 0;
                                max = int.Parse(this.ToolStripComboXWidthText());
                            }
                        }

                        graphPane.XAxis.Scale.Min = min;
                        graphPane.XAxis.Scale.Max = max;
                    }
                }

                // AxisChange recomputes the layout for the new limits. The refresh goes through
                // the marshalling helper because this method also runs from receiveFunction.
                graph.AxisChange();
                ZedGraphRefresh(graph);
            }
        }
        /// <summary>
        /// Applies the Y-height mode: VIEW enables vertical pan and zoom, AUTO lets both Y axes
        /// scale to the data, and manual mode sets fixed limits from the owner's options.
        /// </summary>
        private void changeAxisY()
        {
            GraphPane graphPane = graphView.GraphPane;

            // As in changeAxisX, VIEW does not touch the scale and only turns on the interactive
            // tools and the reset menu.
            if (this.ToolStripComboYHeightText() == "VIEW")
            {
                graphView.IsEnableVPan = true;
                graphView.IsEnableVZoom = true;
                graphView.IsEnableWheelZoom = true;
                this.graphView.ContextMenuStrip = contextMenuGraph;
            }
            else
            {
                graphView.IsEnableVPan = false;
                graphView.IsEnableVZoom = false;
                if (this.ToolStripComboXWidthText() != "VIEW")
                {
                    graphView.IsEnableWheelZoom = false;
                    this.graphView.ContextMenuStrip = null;
                }

                // AUTO also resets the secondary Y axis, so limits set earlier in manual mode do
                // not persist.
                if (this.ToolStripComboYHeightText() == "AUTO")
                {
                    graphPane.YAxis.Scale.MinAuto = true;
                    graphPane.YAxis.Scale.MaxAuto = true;
					graphPane.Y2Axis.Scale.MinAuto = true;
					graphPane.Y2Axis.Scale.MaxAuto = true;
                }
                else if (this.ToolStripComboYHeightText() == "手動")
                {
                    double min;
                    double max;
					// Manual limits are read from the owner's option strings at index 15. Min and
					// max are applied only when both parse, so a half-typed value leaves the
					// previous scale in place.
					if (double.TryParse(owner.option.minY[CONFIG.TAB_AI], out min) && double.TryParse(owner.option.maxY[CONFIG.TAB_AI], out max))
					{
						graphPane.YAxis.Scale.Min = min;
						graphPane.YAxis.Scale.Max = max;
					}
					// The secondary axis takes its limits from a separate pair of option strings,
					// each applied only when both parse. It can change while the primary pair is
					// left alone.
					if (double.TryParse(owner.option.minY2pickup, out min) && double.TryParse(owner.option.maxY2pickup, out max))
					{
						graphPane.Y2Axis.Scale.Min = min;
						graphPane.Y2Axis.Scale.Max = max;
					}

				}

                graphView.AxisChange();
                ZedGraphRefresh(graphView);
            }
        }
        /// <summary>
        /// GRAPH_XAXIS_TITLE is indexed by unitX, so it needs an entry for each of the four units.
        /// </summary>
        private void changeComboMaxX(ZedGraphControl graph)
        {
            GraphPane graphPane = graph.GraphPane;

            graphPane.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
        }

        /// <summary>
        /// Handles hover over an ID label or a row-0 value box. The hovered channel's curve is
        /// drawn four pixels wide and antialiased. Every other channel with a selected ID has its
        /// curve rebuilt from its node's current points at normal width. This happens only when
        /// that curve is already plotted, so unchecked channels stay off the chart.
        /// </summary>
        private void textIdCh_MouseEnter(object sender, EventArgs e)
        {
            GraphPane graphPane = graphView.GraphPane;

            for (int i = 0; i < 10; i++)
            {
                if (!this.comboCh[i].Text.Equals(""))
                {
                    // Only textIdCh and row-0 text boxes are wired to this handler, so the other
                    // comparisons do not match in practice.
                    if (checkCh[i].Equals(sender) ||
                        this.textIdCh[i].Equals(sender) ||
                        this.labelCh[i].Equals(sender) ||
                        this.textChItem[i, 0].Equals(sender) ||
                        this.textChItem[i, 1].Equals(sender) ||
                        this.textChItem[i, 2].Equals(sender) ||
                        this.textChItem[i, 3].Equals(sender) ||
                        this.textChItem[i, 4].Equals(sender) ||
                        this.textChItem[i, 5].Equals(sender) ||
                        this.textChItem[i, 6].Equals(sender) ||
                        this.textChItem[i, 7].Equals(sender))
                    {
                        if (graphPane.CurveList.Contains(curve[i]))
                        {
                            curve[i].Line.IsAntiAlias = true;
                            curve[i].Line.Width = 4;
                        }
                    }
                    else
                    {
                        // The combo text is turned back into the combined ID: "12.3 Pump" loses
                        // its dot to become "123 Pump", is cut at the space to "123", and parses
                        // to key 123.
                        string s = this.comboCh[i].Text.Remove(this.comboCh[i].Text.IndexOf("."), 1);
                        if (s.IndexOf(" ") >= 0)
                        {
                            s = s.Substring(0, s.IndexOf(" "));
                        }
                        int id = int.Parse(s);

                        SymbolType sti;
                        if (isSymbol)
                        {
                            sti = symbolCh[i];
                        }
                        else
                        {
                            sti = SymbolType.None;
                        }
                        // Removing and re-adding the curve gives it a fresh point list from dict
                        // for the current unitX.
                        if (graphPane.CurveList.Contains(curve[i]))
                        {
                            graphPane.CurveList.Remove(curve[i]);
                            curve[i] = graphPane.AddCurve("Ch" + (i + 1).ToString(), dict[id].getPointPair(this.unitX), owner.config.GRAPH_COLOR_CH[i], sti);
                            this.curve[i].Line.Width = 1;
                            this.curve[i].Symbol.Size = SYMBOL_SIZE;
                        }
                    }
                }
            }
            this.graphView.Refresh();
        }
        /// <summary>
        /// Undoes the highlight for all ten channels at once, whichever control the mouse left.
        /// </summary>
        private void textIdCh_MouseLeave(object sender, EventArgs e)
        {
            GraphPane graphPane = graphView.GraphPane;

            for (int i = 0; i < 10; i++)
            {
                if (graphPane.CurveList.Contains(curve[i]))
                {
                    curve[i].Line.IsAntiAlias = false;
                    curve[i].Line.Width = 1;
                }
            }
            this.graphView.Refresh();
        }
        /// <summary>
        /// A left click on the channel caption flips its check box, which then runs
        /// checkCh_CheckedChanged as if the box itself were clicked.
        /// </summary>
        private void labelCh_MouseDown(object sender, MouseEventArgs e)
        {            
            if (e.Button.Equals(MouseButtons.Left))
            {
                for (int i = 0; i < 10; i++)
                {
                    if (this.labelCh[i].Equals(sender))
                    {
                        this.checkCh[i].Checked = !this.checkCh[i].Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to a single check box change. Checking adds the curve and locks the combo so the
        /// ID cannot change while plotted. Unchecking removes the curve, possibly clears the node's
        /// history, unlocks the combo and blanks the values. It then recomputes the tab icon over
        /// all channels.
        /// </summary>
        private void checkCh_CheckedChanged(object sender, EventArgs e)
        {
            bool isNull = true;
            GraphPane graphPane = graphView.GraphPane;

            CheckBox c = (CheckBox)sender;

            for (int i = 0; i < 10; i++)
            {
                if (this.checkCh[i].Equals(c))
                {
                    if (this.checkCh[i].Checked)
                    {
                        // A channel with no ID selected cannot be plotted, so the check is
                        // reverted below.
                        if (!this.comboCh[i].Text.Equals(""))
                        {
                            graphAdd(i, graphPane);
                            this.labelCh[i].ForeColor = owner.config.GRAPH_COLOR_CH[i];
                            this.comboCh[i].Enabled = false;
                            // The ID label shows only the label part after the first space, or the
                            // whole "key.input" text when the node has no label.
                            if (this.comboCh[i].Text.IndexOf(" ") >= 0)
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text.Substring(this.comboCh[i].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                this.textIdCh[i].Text = this.comboCh[i].Text;
                            }
                            this.textIdCh[i].Visible = true;
                        }
                        else
                        {
                            // Unchecking raises this handler again with Checked false. graphRemove
                            // then only drops a curve, if there is one, and clears nothing because
                            // the combo text is empty.
                            this.checkCh[i].Checked = false;
                        }
                    }
                    else
                    {
                        // graphClear is true here so the node's stored points are dropped, unless
                        // another checked channel still uses the same ID.
                        graphRemove(i, graphPane, true);
                        this.labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                        this.comboCh[i].Enabled = true;
                        this.textIdCh[i].Visible = false;
                        // The write goes through the helper, although this handler already runs on
                        // the UI thread, where the helper writes directly.
                        for (int j = 0; j < 8; j++)
                        {
                            TextChItemText(i, j, "");
                        }
                    }
                }

                // The test covers every channel, so isNull reflects the state after this change.
                if (checkCh[i].Checked)
                {
                    isNull = false;
                }
            }

            // ThisRefresh repaints the whole control so TabAiPage_Paint redraws the BLD markers
            // for the new set of channels.
            this.graphView.AxisChange();
            this.graphView.Refresh();
            ThisRefresh();

            if (isNull)
            {
                owner.setTabImage("AI", -1);
                this.toolStripLabelStatus.Visible = false;
            }
            else if (owner.isRecording)
            {
                owner.setTabImage("AI", 1);
                this.toolStripLabelStatus.Visible = true;
            }
            else
            {
                owner.setTabImage("AI", 2);
                this.toolStripLabelStatus.Visible = false;
            }
        }

        /// <summary>
        /// Creates the channel's curve from the selected node and returns the node's combined ID.
        /// Combo items are only created alongside a dict entry, in receiveFunction, so the lookup
        /// finds the node whenever an item is selected.
        /// </summary>
        private int graphAdd(int ch, GraphPane graphPane)
        {
            // The text is parsed the same way as in textIdCh_MouseEnter: remove the first dot, cut
            // at the first space, then parse an int.
            string s = this.comboCh[ch].Text.Remove(this.comboCh[ch].Text.IndexOf("."), 1);
            if (s.IndexOf(" ") >= 0)
            {
                s = s.Substring(0, s.IndexOf(" "));
            }
            int id = int.Parse(s);

            SymbolType sti;
            // The marker follows the global isSymbol switch, so new curves match the current menu
            // setting.
            if (isSymbol)
            {
                sti = symbolCh[ch];
            }
            else
            {
                sti = SymbolType.None;
            }

			// The curve takes its points for the current unitX and the fixed colour of the channel
			// slot, not of the node.
			curve[ch] = graphPane.AddCurve("Ch" + (ch + 1).ToString(), dict[id].getPointPair(this.unitX), owner.config.GRAPH_COLOR_CH[ch], sti);
            this.curve[ch].Line.Width = 1;
            this.curve[ch].Symbol.Size = SYMBOL_SIZE;

            // The returned ID is not used by the callers in this class.
            return id;
        }
        /// <summary>
        /// Removes a channel's curve. When graphClear is set, it also clears the node's stored
        /// points unless another checked channel shows the same ID. The unit change calls this with
        /// false, keeping history so the curve can be rebuilt.
        /// </summary>
        private void graphRemove(int ch, GraphPane graphPane, bool graphClear)
        {
            string text;
            // The text is read before anything else so it can be compared against the other
            // channels.
            string chText = this.comboCh[ch].Text;

            if (graphPane.CurveList.Contains(curve[ch]))
            {
                graphPane.CurveList.Remove(curve[ch]);
            }

            // Nothing is cleared when no ID is selected, as on the reverted check in
            // checkCh_CheckedChanged.
            if (graphClear && !this.comboCh[ch].Text.Equals(""))
            {
                text = this.comboCh[ch].Text.Remove(this.comboCh[ch].Text.IndexOf("."), 1);
                if (text.IndexOf(" ") >= 0)
                {
                    text = text.Substring(0, text.IndexOf(" "));
                }
                int id = int.Parse(text);

                // When called from checkCh_CheckedChanged the channel itself is already unchecked,
                // so only other channels can keep the history alive.
                bool isClear = true;
                for(int i = 0; i < 10; i++)
                {
                    // 使用中cuCh にすでに選択されているIDは登録解除しない
                    if (this.checkCh[i].Checked &&
                        !this.comboCh[i].Text.Equals("") &&
                        chText.Equals(comboCh[i].Text)
                        )
                    {
                        isClear = false;
                        break;
                    }
                }
                // Clearing releases the node's points so a later check starts a fresh history.
                if (isClear)
                {
                    dict[id].clear();
                }
            }
        }
        /// <summary>
        /// Empties the stored points of every node while leaving the curves attached to the pane,
        /// then reapplies both axis modes and repaints.
        /// </summary>
        public void graphRemoveAll()
        {
            Dictionary<int, NodeClass>.KeyCollection keyColl = dict.Keys;
            int count = keyColl.Count;
            for (int i = 0; i < count; i++)
            {
                int key = keyColl.ElementAt(i);
                dict[key].clear();
            }
            this.changeAxisY();
            this.changeAxisX(graphView);
            this.graphView.Refresh();
        }

        /// <summary>
        /// Writes the text boxes directly rather than through TextChItemText, so callers need to be
        /// on the UI thread.
        /// </summary>
        public void valueClearAll()
        {
            for(int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    textChItem[i,j].Text = "";
                }
            }
            ThisRefresh();
        }
        
        /// <summary>
        /// Runs on its own worker thread for each displayed value. It tints the value box, sleeps
        /// for owner.option.flashTime milliseconds, then restores the window colour. Both colour
        /// changes are posted to the UI thread by TextChItemBackColor.
        /// </summary>
        public void flush(object o)
        {
            // When flashing is turned off, or the owner is quitting, the box is left as it is.
            if(owner.isQuit || !owner.option.isFlash)
            {
                return;
            }

            chAndPos param = (chAndPos)o;
            int ch = param.ch;
            int pos = param.pos;

            // This write is asynchronous, so the sleep below times the highlight from roughly when
            // it is queued.
            TextChItemBackColor(ch, pos, SystemColors.GradientInactiveCaption);
            System.Threading.Thread.Sleep(int.Parse(owner.option.flashTime));
            // Checked again after the sleep so no colour change is posted once the owner reports
            // it is quitting.
            if (owner.isQuit)
            {
                return;
            }
            TextChItemBackColor(ch, pos, SystemColors.Window);
        }

        // ----- チャンネル設定共通 Start -----

        // ラベル、テキストボックス位置設定
        private void refreshItem()
        {
            // Lays out the value rows. pos counts visible rows, and only row 0 is visible, so pos
            // ends at 1. All text boxes sit at y = 1*19+26 = 45 in columns x = 125 + 90*i, under
            // their combos. The graph starts at y = 70 and is Height - 96 tall; at the designed
            // height of 531 that is 435.
            int pos = 0;
            for (int j = 0; j < 8; j++)
            {
                // Only row 0 is shown and advances pos. Hidden rows keep the same y as row 0.
                if (j == 0)
                {
                    labelItem[j].Visible = true;

                    this.labelItem[j].Location = new System.Drawing.Point(5, pos * 19 + 47);
                    pos++;
                }
                else
                {
                    labelItem[j].Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    if (j == 0)
                    {
                        textChItem[i, j].Visible = true;
                    }
                    else
                    {
                        textChItem[i, j].Visible = false;
                    }

                    // The y of a row depends on pos after its label has advanced it, so row 0
                    // boxes land one row lower than the label formula gives for pos 0.
                    this.textChItem[i, j].Location = new System.Drawing.Point(i * 90 + 125, pos * 19 + 45 - 19);
                }
            }

            // The graph is placed below the last visible row, and its height shrinks by 19 per
            // extra visible row.
            this.graphView.Location = new System.Drawing.Point(this.graphView.Location.X, pos * 19 + 51);
            this.graphView.Size = new System.Drawing.Size(
                this.graphView.Width,
                this.Height - 96 + 19 - pos * 19
                );
        }

        // IDラベル最新情報取得、comboChを更新
        public void refreshIdLabel()
        {
            // dictIdListの最新化
            SortedDictionary<int, string>.KeyCollection keyColl2 = dictIdList.Keys;
            // The loop rewrites values only, never keys, so the set of IDs is unchanged.
            int count = keyColl2.Count;
            for (int i = 0; i < count; i++)
            {
                int key = keyColl2.ElementAt(i);
                if (owner.dictIdLabelPowerOrPulse.ContainsKey(key))
                {
                    // The key here is the combined ID, so it is written back in the same
                    // "key.input[ label]" form as the entries made in receiveFunction.
                    dictIdList[key] = (key / 10).ToString() + "." + (key % 10).ToString() + " " + owner.dictIdLabelPowerOrPulse[key];
                }
                else
                {
                    dictIdList[key] = (key / 10).ToString() + "." + (key % 10).ToString();
                }
            }

            // Chにアイテムを追加し、最新選択項目を更新
            for (int ch = 0; ch < 10; ch++)
            {
                // Rebuilding the items drops the current selection, so the selected ID is
                // remembered here to restore it afterwards.
                bool isSelect = false;
                string id = comboCh[ch].Text;
                if(!id.Equals(""))
                {
                    isSelect = true;
                    // The old selection is cut at the first space, or at ':' when there is no
                    // space. An entry with neither character is used whole. The dot of the
                    // "key.input" form is then removed to give the combined ID.
                    if(id.IndexOf(" ") >= 0)
                    {
                        id = id.Substring(0, id.IndexOf(" "));
                    }
                    else if (id.IndexOf(":") >= 0)
                    {
                        id = id.Substring(0, id.IndexOf(":"));
                    }
                    id = id.Replace(".", "");
                }
                // Every channel gets the full, sorted ID list, including IDs already used by other
                // channels.
                comboCh[ch].Items.Clear();
                foreach (int key2 in dictIdList.Keys)
                {
                    comboCh[ch].Items.Add(dictIdList[key2]);
                }
                // For example, "12.3 Pump" becomes "123", and the new text for key 123 is
                // selected, which may now carry a different label.
                if (isSelect)
                {
                    int key;
                    if (int.TryParse(id, out key))
                    {
                        // If the ID is not a key of dictIdList, the combo keeps the selection lost
                        // by Clear.
                        comboCh[ch].Text = dictIdList[key];

                        // Only a checked channel has its ID label visible, so only its label text
                        // is refreshed.
                        if (this.checkCh[ch].Checked)
                        {
                            if (this.comboCh[ch].Text.IndexOf(" ") >= 0)
                            {
                                this.textIdCh[ch].Text = this.comboCh[ch].Text.Substring(this.comboCh[ch].Text.IndexOf(" ") + 1);
                            }
                            else
                            {
                                this.textIdCh[ch].Text = this.comboCh[ch].Text;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the fixed chart styling from owner.config. This runs once from the constructor
        /// before any axis handler.
        /// </summary>
        private void initGraph(ZedGraphControl graph)
        {
            GraphPane graphPane = graph.GraphPane;

            // 各軸
            graphPane.YAxis.Title.Text = "AI値";
            // The Y-axis title comes from here. The X title is set per unit by changeComboMaxX.
            graphPane.Title.IsVisible = false;

            // XYAxisフォント色変更
            graphPane.YAxis.Title.FontSpec.IsAntiAlias = true;
            graphPane.YAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            graphPane.YAxis.Scale.FontSpec.IsAntiAlias = true;
            graphPane.YAxis.Title.IsVisible = true;

            graphPane.XAxis.Title.FontSpec.IsAntiAlias = true;
            graphPane.XAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            graphPane.XAxis.Scale.FontSpec.IsAntiAlias = true;
            graphPane.XAxis.Title.IsVisible = true;

            graphPane.XAxis.MajorGrid.IsVisible = true;

            graphPane.XAxis.MinorGrid.IsVisible = false;
            graphPane.XAxis.Scale.Min = 0;
            graphPane.XAxis.MinorGrid.IsVisible = false;

            graphPane.YAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            graphPane.XAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;

			graphPane.YAxis.IsVisible = true;
            graphPane.YAxis.MajorGrid.IsVisible = true;

            graphPane.YAxis.MinorGrid.IsVisible = false;
			graphPane.YAxis.MajorGrid.IsZeroLine = false;

			// 凡例 Legend
			graphPane.Legend.IsVisible = false;

			// グラフ背景色
			graphPane.Chart.Fill = new Fill(owner.config.GRAPH_FILL_COLOR);

			// 色
			graphPane.XAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            graphPane.XAxis.MajorTic.Color = owner.config.THEME_COLOR;
            graphPane.XAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            graphPane.XAxis.MinorTic.Color = owner.config.THEME_COLOR;
            graphPane.Chart.Border.Color = owner.config.THEME_COLOR;

            graphPane.YAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            graphPane.YAxis.MajorTic.Color = owner.config.THEME_COLOR;
            graphPane.YAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            graphPane.YAxis.MinorTic.Color = owner.config.THEME_COLOR;

			graphPane.Fill.Color = owner.config.GRAPH_FILL_COLOR;
            // This is overridden to true at the end of the method, and menuItemDisplaySymbol_Click
            // toggles it afterwards.
            graph.IsShowPointValues = false;


            graphPane.XAxis.Scale.Min = 0;
            graphPane.XAxis.Scale.MaxAuto = true;
			graphPane.YAxis.Scale.MinAuto = true;
			graphPane.YAxis.Scale.MaxAuto = true;

			// Size 0 hides the minor tic marks on the Y axis.
			graphPane.YAxis.MinorTic.Size = 0;

            graph.IsShowPointValues = true;
            // With font scaling off, text keeps its size when the chart is resized.
            graphPane.IsFontsScaled = false;
            graph.AxisChange();
        }

        /// <summary>
        /// Fills each unchecked channel, in order, with the next list position not already selected
        /// by a checked channel. It makes a single pass through the list. Example: with five items
        /// and Ch1 checked on item 0, Ch2 to Ch5 get items 1 to 4 and Ch6 to Ch10 are left
        /// unchanged. Channels are only selected, not checked. Any exception ends the fill quietly,
        /// keeping the channels set so far.
        /// </summary>
        private void contextItemSelectNode10_MouseDown(object sender, MouseEventArgs e)
        {
            // Every combo is filled with the same list, so the count of the first stands for all
            // of them.
            int MaxComboChItems = comboCh[0].Items.Count;

            int list = 0;
            try
            {
                for (int ch = 0; ch < 10; ch++)
                {
                    if (!checkCh[ch].Checked)
                    {
                        bool isUsed = false;
                        // list is not reset per channel, so each unchecked channel starts after
                        // the position given to the previous one.
                        for (; MaxComboChItems > list; list++)
                        {
                            isUsed = false;
                            for (int ch2 = 0; ch2 < 10; ch2++)
                            {
                                if (checkCh[ch2].Checked)
                                {
                                    if (comboCh[ch2].SelectedIndex == list)
                                    {
                                        isUsed = true;
                                    }
                                }
                            }
                            if (!isUsed)
                            {
                                break;
                            }
                        }
                        // When the list is exhausted the channel's current selection is left
                        // unchanged.
                        if (MaxComboChItems > list)
                        {
                            comboCh[ch].SelectedIndex = list;
                        }
                        // This advance skips the item just assigned, so the next channel cannot be
                        // given the same position.
                        list++;
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Forgets every known node: the combo items, the node histories and the display texts, and
        /// blanks the values. contextMenu_Opening enables this item only while no channel is
        /// checked.
        /// </summary>
        private void contextItemResetNodeList_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                comboCh[i].Items.Clear();
            }
            // dict and dictIdList are cleared together. The ID lookups in graphAdd and
            // TabAiPage_Paint assume every listed ID has a node.
            dict.Clear();
            dictIdList.Clear();

            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    TextChItemText(i, j, "");
                }
            }
        }

        /// <summary>
        /// Checks every unchecked channel that has an ID selected. Each assignment raises
        /// checkCh_CheckedChanged, so the curves and labels are added one channel at a time.
        /// </summary>
        private void contextItemCheckAll_MouseDown(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (!checkCh[i].Checked && !comboCh[i].Text.Equals(""))
                {
                    checkCh[i].Checked = true;
                }
            }
            // Focus moves to the first check box after the menu click.
            checkCh[0].Focus();
        }

        // コンテキスト「ノードリストをリセット」のオン、オフ
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Finds which channel's menu is opening so its own reset item can be enabled or
            // disabled.
            for (int i = 0; i < 10; i++)
            {
                if (contextMenu[i].Equals(sender))
                {
                    // The reset item stays enabled only when all ten channels are unchecked.
                    bool isChecked = true;
                    for (int j = 0; j < 10; j++)
                    {
                        if (checkCh[j].Checked)
                        {
                            isChecked = false;
                        }
                    }
                    contextItemResetNodeList[i].Enabled = isChecked;
                }
            }
        }

        // ノードリストをソート
        private void contextItemSort_MouseDown(object sender, MouseEventArgs e)
        {
            // New IDs are appended to the combos in arrival order by receiveFunction. This
            // rebuilds every list from the sorted dictIdList and restores each channel's previous
            // text. Exceptions are swallowed.
            try
            {
                // sortedDictionaryは自動的にID順で並んでいる
                for (int i = 0; i < 10; i++)
                {
                    string str = this.comboCh[i].Text;
                    // Clearing drops the selection, which is why the text is saved first and
                    // assigned back below.
                    this.comboCh[i].Items.Clear();
                    foreach (int key in dictIdList.Keys)
                    {
                        comboCh[i].Items.Add(dictIdList[key]);
                    }
                    // With DropDownList style, the text is restored only if it exactly matches one
                    // of the rebuilt items.
                    this.comboCh[i].Text = str;
                }
            }
            catch
            {
            }
        }

        // 最小、最大値比較
        private void toolStripComboMinY_TextChanged(object sender, EventArgs e)
        {
            // Only numeric text is stored in option.minY[15] and applied, so typing a partial
            // entry such as "-" changes nothing.
            if(!toolStripComboMinY.Text.Equals(""))
            {
                double val;
                string valStr = toolStripComboMinY.Text;
                if (double.TryParse(valStr, out val))
                {
                    owner.option.minY[CONFIG.TAB_AI] = toolStripComboMinY.Text;
                    changeAxisY();
                }
            }
        }
        /// <summary>
        /// This mirrors the minimum handler. Non-numeric text is neither stored nor applied, and
        /// min is not checked against max.
        /// </summary>
        private void toolStripComboMaxY_TextChanged(object sender, EventArgs e)
        {
            if (!toolStripComboMaxY.Text.Equals(""))
            {
                double val;
                string valStr = toolStripComboMaxY.Text;
                if (double.TryParse(valStr, out val))
                {
                    owner.option.maxY[CONFIG.TAB_AI] = toolStripComboMaxY.Text;
                    changeAxisY();
                }
            }
        }

        // 配列にコントロールを結びつける
        private void setControlArray()
        {
            // The five shapes repeat so that channels n and n+5 share a marker and differ only in
            // colour.
            symbolCh[0] = SymbolType.Diamond;
            symbolCh[1] = SymbolType.Circle;
            symbolCh[2] = SymbolType.Square;
            symbolCh[3] = SymbolType.Star;
            symbolCh[4] = SymbolType.Triangle;
            symbolCh[5] = SymbolType.Diamond;
            symbolCh[6] = SymbolType.Circle;
            symbolCh[7] = SymbolType.Square;
            symbolCh[8] = SymbolType.Star;
            symbolCh[9] = SymbolType.Triangle;

            // ラベル
            labelCh[0] = this.labelCh1;
            labelCh[1] = this.labelCh2;
            labelCh[2] = this.labelCh3;
            labelCh[3] = this.labelCh4;
            labelCh[4] = this.labelCh5;
            labelCh[5] = this.labelCh6;
            labelCh[6] = this.labelCh7;
            labelCh[7] = this.labelCh8;
            labelCh[8] = this.labelCh9;
            labelCh[9] = this.labelCh10;

            // ラベル
            textIdCh[0] = this.labelIdCh1;
            textIdCh[1] = this.labelIdCh2;
            textIdCh[2] = this.labelIdCh3;
            textIdCh[3] = this.labelIdCh4;
            textIdCh[4] = this.labelIdCh5;
            textIdCh[5] = this.labelIdCh6;
            textIdCh[6] = this.labelIdCh7;
            textIdCh[7] = this.labelIdCh8;
            textIdCh[8] = this.labelIdCh9;
            textIdCh[9] = this.labelIdCh10;

            // チェックボックス
            checkCh[0] = checkCh1;
            checkCh[1] = checkCh2;
            checkCh[2] = checkCh3;
            checkCh[3] = checkCh4;
            checkCh[4] = checkCh5;
            checkCh[5] = checkCh6;
            checkCh[6] = checkCh7;
            checkCh[7] = checkCh8;
            checkCh[8] = checkCh9;
            checkCh[9] = checkCh10;

            // Idコンボボックス
            comboCh[0] = comboCh1;
            comboCh[1] = comboCh2;
            comboCh[2] = comboCh3;
            comboCh[3] = comboCh4;
            comboCh[4] = comboCh5;
            comboCh[5] = comboCh6;
            comboCh[6] = comboCh7;
            comboCh[7] = comboCh8;
            comboCh[8] = comboCh9;
            comboCh[9] = comboCh10;


            ////////////////////////////////////////////
            // Item
            for (int i = 0; i < 8; i++)
            {
                // Row labels are created in code and added to Controls. Their positions are set
                // later by refreshItem.
                labelItem[i] = new Label();
                labelItem[i].AutoSize = false;
                labelItem[i].Size = new System.Drawing.Size(118, 12);
                labelItem[i].TextAlign = ContentAlignment.MiddleRight;
                labelItem[i].Font = f;
                Controls.Add(labelItem[i]);
            }
            // Only the first row gets a caption, which matches the single row that refreshItem
            // shows.
            labelItem[0].Text = owner.config.ITEM_TITLE_AI[0];

            ////////////////////////////////////////////
            // レイアウト関係
            for (int i = 0; i < 10; i++)
            {
                // The designer set 90 only on comboCh1, so 100 is applied to all ten here.
                this.comboCh[i].DropDownWidth = 100;

                // CheckChanged
                this.checkCh[i].CheckedChanged += new System.EventHandler(this.checkCh_CheckedChanged);

                // 数値ラベル
                this.textIdCh[i].Visible = false;
                this.textIdCh[i].MouseLeave += new System.EventHandler(textIdCh_MouseLeave);
                this.textIdCh[i].MouseEnter += new System.EventHandler(textIdCh_MouseEnter);

                // チャンネルナンバーのラベル
                this.labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                this.labelCh[i].MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelCh_MouseDown);

                // メニュー
                contextItemSort[i] = new ToolStripMenuItem("ノードリストをID順にソート");
                contextItemSelectNode10[i] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                contextItemSeparatorNode[i] = new ToolStripSeparator();
                contextItemResetNodeList[i] = new ToolStripMenuItem("ノードリストをリセット");

                // Each channel gets its own menu instance but all of them share the handlers,
                // which work on every channel or identify the sender themselves.
                contextMenu[i] = new ContextMenuStrip();
                this.contextMenu[i].Items.Add(contextItemSort[i]);

                contextItemSort[i].MouseDown += new System.Windows.Forms.MouseEventHandler(contextItemSort_MouseDown);
                this.contextMenu[i].Items.Add(contextItemSelectNode10[i]);
                contextItemSelectNode10[i].MouseDown += new System.Windows.Forms.MouseEventHandler(contextItemSelectNode10_MouseDown);
                this.contextMenu[i].Items.Add(contextItemSeparatorNode[i]);
                this.contextMenu[i].Items.Add(contextItemResetNodeList[i]);

                contextItemResetNodeList[i].MouseDown += new System.Windows.Forms.MouseEventHandler(contextItemResetNodeList_MouseDown);

                this.contextMenu[i].Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);

                // The "check all" menu is shared by the check box and the caption label of the
                // same channel.
                contextMenuCheckBox[i] = new ContextMenuStrip();
                contextItemCheckAll[i] = new ToolStripMenuItem("全てのChをチェックする");
                contextMenuCheckBox[i].Items.Add(contextItemCheckAll[i]);
                contextItemCheckAll[i].MouseDown += new System.Windows.Forms.MouseEventHandler(contextItemCheckAll_MouseDown);

                this.checkCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                this.labelCh[i].ContextMenuStrip = contextMenuCheckBox[i];

                // The node-list menu reaches a channel from its combo, its ID label and all eight
                // of its value boxes.
                this.comboCh[i].ContextMenuStrip = contextMenu[i];
                this.textIdCh[i].ContextMenuStrip = contextMenu[i];
            }


            ////////////////////////////////////////////
            // 値表示エリア
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    // Value boxes are read-only and outside the tab order, so they serve only as
                    // displays.
                    textChItem[i, j] = new TextBox();

                    textChItem[i, j].Size = new System.Drawing.Size(90, 19);
                    textChItem[i, j].TabStop = false;
                    textChItem[i, j].ReadOnly = true;
                    textChItem[i, j].TextAlign = HorizontalAlignment.Center;
                    textChItem[i, j].BackColor = SystemColors.Window;
                    textChItem[i, j].Font = f;

                    Controls.Add(textChItem[i, j]);

                    // Hover highlighting is wired on row 0 only, which is the only visible row.
                    if (j == 0)
                    {
                        textChItem[i, j].MouseLeave += new System.EventHandler(textIdCh_MouseLeave);
                        textChItem[i, j].MouseEnter += new System.EventHandler(textIdCh_MouseEnter);
                    }

                    textChItem[i, j].ContextMenuStrip = contextMenu[i];
                }
            }
            // This must run after the text boxes exist, because it positions them.
            refreshItem();
        }

        // ----- チャンネル設定共通 End -----

        public void receiveFunction(string str, string sensName, int key, DateTime thisTime)
        {
            // MSG:::
            string cmd = str.Substring(32, 2);

            // substr is the 26 characters after "MSG:". Characters 4–5 are the command, 6–7 the
            // BLD field, 8–9 the hex select byte, and 10–25 four 4-digit hex values. The values
            // are stored last-first, so data[0] is read from the end.
            string substr = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
            string cmdData = substr.Substring(4, 2);
            string blData = substr.Substring(6, 2);
            string selSensData = substr.Substring(8, 2);
            // The select byte holds two bits per input, which are read in the value loop below.
            byte selSens = Convert.ToByte(selSensData, 16);
            string[] data = new string[4];

            // data[3] comes first in the string and data[0] last, so input i+1 reads data[i].
            data[3] = substr.Substring(10, 4);
            data[2] = substr.Substring(14, 4);
            data[1] = substr.Substring(18, 4);
            data[0] = substr.Substring(22, 4);

            // When the select field is "0F", only inputs 1 and 2 are processed. Otherwise all four
            // are.
            int loopLength = 4;
            if(selSensData.Equals("0F"))
            {
                loopLength = 2;
            }

            for (int i = 0; i < loopLength; i++)
            {
                // For example, key 12 and i = 2 give ikey 123, which is input 3 of node 12.
                int ikey = key * 10 + i + 1;

                // The first message from an input creates its history and adds its ID to every
                // channel combo. Later messages only update values.
                if (!dict.ContainsKey(ikey))
                {
                    // 新規インスタンス生成
                    NodeClass nodeClass = new NodeClass(ikey, sensName);
                    dict.Add(ikey, nodeClass);

                    string strPow = "";
                    if (owner.dictIdLabelPowerOrPulse.ContainsKey(ikey))
                    {
                        strPow = " " + owner.dictIdLabelPowerOrPulse[ikey];
                    }

                    string idTxt = key.ToString() + "." + (i + 1).ToString() + strPow;

                    // Chアイテムに登録
                    for (int ch = 0; ch < 10; ch++)
                    {
                        // Added through the marshalling helper, so when called off the UI thread
                        // the items appear after this method returns.
                        ComboChItemAdd(ch, idTxt);
                    }

                    // Throws if the key is already present, but that cannot happen while dict and
                    // dictIdList are added to and cleared together.
                    dictIdList.Add(ikey, idTxt);
                }

                // データ反映
                if (owner.isRunning)
                {
                    bool isFirst = true;
                    double val = 0;

                    // チャンネルリストに存在するかチェック
                    for (int ch = 0; ch < 10; ch++)
                    {
                        // The selected ID is compared in "key.input" form, so any label after the
                        // first space is dropped first.
                        string comChID = this.comboCh[ch].Text;

                        // IDラベルがあれば、IDラベルから番号を取得
                        if (comChID.IndexOf(" ") >= 0)
                        {
                            comChID = comChID.Substring(0, comChID.IndexOf(" "));
                        }

                        if (checkCh[ch].Checked)
                        {
                            // Several checked channels may show the same input. Each of them gets
                            // the value, a flash and a record line.
                            if (comChID.Equals(key.ToString() + "." + (i + 1).ToString()))
                            {
                                // Input i+1 uses bits 2i and 2i+1. For example, with selSens 0x0D,
                                // input 1 gets 1 (volts), input 2 gets 3 (temperature) and input 3
                                // gets 0 (milliamps).
                                byte sensTypeByte = (byte)(selSens >> (i * 2));
                                sensTypeByte = (byte)(sensTypeByte & 0x03);
                                string unit = "";
                                string valStr = "";

                                // Example: data "1F40" is 8000, shown as "8.000mA". Type 1 uses
                                // the same scaling with a volt unit.
                                if(sensTypeByte == 0)
                                {
                                    unit = "mA";
                                    int d = Convert.ToInt32(data[i], 16);
                                    val = (double)d / 1000;
                                    valStr = val.ToString("f3");
                                }
                                else if (sensTypeByte == 1)
                                {
                                    unit = "V";
                                    int d = Convert.ToInt32(data[i], 16);
                                    val = (double)d / 1000;
                                    valStr = val.ToString("f3");
                                }
                                else if (sensTypeByte == 3)
                                {
                                    unit = "℃";
                                    // 符号あり
                                    short d = Convert.ToInt16(data[i], 16);
                                    // Temperature is signed 16-bit in hundredths: "FF38" parses to
                                    // -200 and shows as "-2.00℃".
                                    val = (double)d / 100;
                                    valStr = val.ToString("f2");
                                }
                                else
                                {
                                    // Type 2 has no decoding. The break leaves the channel loop,
                                    // so no channel shows this input in this message.
                                    break;
                                }
                                                                

                                // isFirst makes the point and BLD state be stored once per input,
                                // even when several channels show it.
                                if (isFirst)
                                {
                                    // Only command "03" adds a graph point. Other commands still
                                    // update the display and BLD.
                                    if (cmdData.Equals("03"))
                                    {
                                        dict[ikey].addPoint(owner.secCount, val, thisTime);
                                    }

                                    int num;
                                    if (int.TryParse(blData, out num))
                                    {
                                        dict[ikey].setBld(num);
                                    }
                                    isFirst = false;
                                }

                                // 反映
                                chAndPos arg;

                                arg.ch = ch;
                                arg.pos = 0;

                                // The value goes into row 0 through the helper, which posts to the
                                // UI thread when needed.
                                TextChItemText(ch, arg.pos, valStr + unit);

                                // フラッシュ
                                Thread thread;
                                // A new thread is started for every displayed value. It runs
                                // flush, which handles the highlight timing.
                                thread = new Thread(new ParameterizedThreadStart(flush));
                                thread.Start(arg);
                                
                                // ファイル記録
                                if (owner.isRecording)
                                {
                                    // The ID is written in "key.input" form without a label, and
                                    // the value without a unit.
                                    recordDataAi(thisTime, key.ToString() + "." + (i + 1).ToString(), valStr);
                                }
                            }
                        }
                    }
                }
            }
            // Both axes are recomputed after every message, so fixed windows follow secCount and
            // the current time.
            this.changeAxisX(graphView);
            this.changeAxisY();
            ThisRefresh();
        }

        /// <summary>
        /// Appends one line per value to the owner's record file. If the file name starts with a
        /// plausible yyyyMMdd, that prefix is replaced by the sample's own date first, which moves
        /// writing to a per-day file. Any failure is swallowed and the line is lost.
        /// </summary>
        private void recordDataAi(DateTime dt, string id, string data)
        {
            if (owner.isRecording)
            {
                try
                {
                    int val;

                    string str = owner.recordFileName;
                    // The prefix test requires a year above 2000, a month from 1 to 12 and a day
                    // from 1 to 31, plus at least one more character after the eight digits.
                    if (str.Length > 8 &&
                        int.TryParse(str.Substring(0, 4), out val) && val > 2000 &&
                        int.TryParse(str.Substring(4, 2), out val) && (1 <= val && val <= 12) &&
                        int.TryParse(str.Substring(6, 2), out val) && (1 <= val && val <= 31))
                    {
                        // 既存のファイル名をyyyyMMddに変更
                        string date = dt.ToString("yyyyMMdd");
                        // Only the first eight characters are replaced. The rest of the name is
                        // kept.
                        str = str.Remove(0, 8);
                        str = date + str;
                        owner.recordFileName = str;

                        owner.setStatusLabelFileName();
                    }

                    // The file is opened in append mode with code page 932 (Shift_JIS) and is
                    // closed again for every line.
                    StreamWriter outfile = new StreamWriter(owner.recordFileDir + owner.recordFileName, true, Encoding.GetEncoding(932));
                    
                    // dump dateTime
                    outfile.Write(dt.ToString() + "," + id);

                    // The 37 separators leave 36 empty fields, so the value always lands in field
                    // 39, after the timestamp and ID.
                    for (int i = 0; i < 37; i++)
                    {
                        outfile.Write(",");
                    }

                    outfile.Write(data);

                    outfile.Write("\r\n");
                    outfile.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Toggles markers and point-value tooltips together, and swaps the symbol of every plotted
        /// curve in place without rebuilding its points.
        /// </summary>
        private void menuItemDisplaySymbol_Click(object sender, EventArgs e)
        {
            if (this.isSymbol)
            {
                this.isSymbol = false;
                this.graphView.IsShowPointValues = false;
            }
            else
            {
                this.isSymbol = true;
                this.graphView.IsShowPointValues = true;

            }
            // The menu check mark is kept equal to isSymbol, which starts true as the designer's
            // Checked state does.
            this.menuItemDisplaySymbol.Checked = isSymbol;

            SymbolType sti;

            GraphPane graphPane = graphView.GraphPane;

            for (int i = 0; i < 10; i++)
            {
                if (isSymbol)
                {
                    sti = symbolCh[i];
                }
                else
                {
                    sti = SymbolType.None;
                }
                // Unplotted channels are skipped. They pick up the setting when graphAdd next
                // builds them.
                if (graphPane.CurveList.Contains(curve[i]))
                {
                    curve[i].Symbol = new Symbol(sti, owner.config.GRAPH_COLOR_CH[i]);
                    curve[i].Symbol.Size = SYMBOL_SIZE;
                }
            }
            graphView.Refresh();
        }

        /// <summary>
        /// Reached only from contextMenuGraph, which is attached only while an axis is in VIEW
        /// mode.
        /// </summary>
        private void menuItemGraphZoomReset_Click(object sender, EventArgs e)
        {
            // This undoes zooming and panning done in VIEW mode.
            this.graphView.PerformAutoScale();
            this.graphView.RestoreScale(graphView.GraphPane);
            this.graphView.Refresh();
        }

        // ラベル文字を描画
        private void TabAiPage_Paint(object sender, PaintEventArgs e)
        {
            // Draws a BLD marker above each checked channel whose node reports BLD state 1 (yellow
            // "BLD1") or 2 (red "BLD2"). Other states draw nothing.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            int x;
            int y = 8+4;
            for(int i = 0; i < 10; i++)
            {
                // x = 181 + 90*i places the text to the right of each channel's caption. Ch1 is at
                // 181 and Ch10 at 991.
                x = 125+56+i*90;
                if(checkCh[i].Checked && !comboCh[i].Text.Equals(""))
                {
                    string s = comboCh[i].Text.Remove(comboCh[i].Text.IndexOf("."), 1);
                    if (s.IndexOf(" ") >= 0)
                    {
                        s = s.Substring(0, s.IndexOf(" "));
                    }

                    // The node is looked up as in graphAdd, so a checked channel with an ID always
                    // finds its entry.
                    if (dict[int.Parse(s)].getBld() == 1)
                    {
                        e.Graphics.DrawString("BLD1", f, Brushes.Yellow, (float)x, (float)y);
                    }
                    else if (dict[int.Parse(s)].getBld() == 2)
                    {
                        e.Graphics.DrawString("BLD2", f, Brushes.Red, (float)x, (float)y);
                    }
                }
            }
        }


        // ========================================
        // PLIB : 1スレッド1コントロールの法則違反を回避するため多重になっています
        // デリゲート型
        // ----------------------------------------
        private void TextChItemText(int iCh , int iPos, string s)
        {
            // Each helper below follows the same pattern: off the UI thread it re-posts itself
            // with BeginInvoke and the same arguments, and on the UI thread it touches the control
            // directly.
            if (this.InvokeRequired == true)
            {
                // 一階層目，別スレッドから実行するためデリゲートの型に合わせて配列作成
                object[] param = new object[] { iCh, iPos, s };

                // BeginInvoke does not wait, so the caller continues before the text changes.
                this.BeginInvoke(new TextChItemTextDelegate(TextChItemText), param);
            }
            else
            {
                textChItem[iCh, iPos].Text = s;
            }
        }
        private void TextChItemBackColor(int iCh, int iPos, Color c)
        {
            if (this.InvokeRequired == true)
            {
                // 一階層目，別スレッドから実行するためデリゲートの型に合わせて配列作成
                object[] param = new object[] { iCh, iPos, c };

                this.BeginInvoke(new TextChItemBackColorDelegate(TextChItemBackColor), param);
            }
            else
            {
                textChItem[iCh, iPos].BackColor = c;
            }
        }
        private void ZedGraphRefresh(ZedGraphControl zg)
        {
            if (this.InvokeRequired == true)
            {
                // 一階層目，別スレッドから実行するためデリゲートの型に合わせて配列作成
                object[] param = new object[] { zg };

                this.BeginInvoke(new ZedGraphRefreshDelegate(ZedGraphRefresh), param);
            }
            else
            {
                zg.Refresh();
            }
        }
        private string ComboChText(int ch)
        {
            if (this.InvokeRequired == true)
            {
                // 一階層目，別スレッドから実行するためデリゲートの型に合わせて配列作成
                object[] param = new object[] { ch };

                // The value-returning helpers pair BeginInvoke with EndInvoke, which blocks the
                // calling thread until the UI thread has produced the result.
                IAsyncResult result = this.BeginInvoke(new ComboChTextDelegate(ComboChText), param);
                return (string)EndInvoke(result);
            }
            else
            {
                return this.comboCh[ch].Text;
            }
        }
        private void ComboChItemAdd(int i , string item)
        {
            if (this.InvokeRequired == true)
            {
                // 一階層目，別スレッドから実行するためデリゲートの型に合わせて配列作成
                object[] param = new object[] { i, item };

                this.BeginInvoke(new ComboChItemAddDelegate(ComboChItemAdd), param);
            }
            else
            {
                comboCh[i].Items.Add(item);
            }
        }
        private int ComboChTextIndexOf(string s, int ch)
        {
            if (this.InvokeRequired == true)
            {
                // 一階層目，別スレッドから実行するためデリゲートの型に合わせて配列作成
                object[] param = new object[] { s, ch };

                IAsyncResult result = this.BeginInvoke(new ComboChTextIndexOfDelegate(ComboChTextIndexOf), param);
                return (int)EndInvoke(result);
            }
            else
            {
                return this.comboCh[ch].Text.IndexOf(s);
            }            
        }
        private string ComboChTextSubstring(int sIndex, int length, int ch)
        {
            if (this.InvokeRequired == true)
            {
                // 一階層目，別スレッドから実行するためデリゲートの型に合わせて配列作成
                object[] param = new object[] { sIndex, length, ch };

                IAsyncResult result = this.BeginInvoke(new ComboChTextSubstringDelegate(ComboChTextSubstring), param);
                return (string)EndInvoke(result);
            }
            else
            {
                return this.comboCh[ch].Text.Substring(sIndex, length);
            }
        }

        private string ToolStripComboXWidthText()
        {
            if (this.InvokeRequired == true)
            {
                // changeAxisX calls this, so it can read the combo text even when called from a
                // worker thread.
                IAsyncResult result = this.BeginInvoke(new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText));
                return (string)EndInvoke(result);
            }
            else
            {
                return this.toolStripComboXWidth.Text;
            }
        }

        private string ToolStripComboYHeightText()
        {
            if (this.InvokeRequired == true)
            {
                IAsyncResult result = this.BeginInvoke(new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText));
                return (string)EndInvoke(result);
            }
            else
            {
                return this.toolStripComboYHeight.Text;
            }
        }

        /// <summary>
        /// The whole control is repainted, which runs TabAiPage_Paint again to redraw the BLD
        /// markers.
        /// </summary>
        private void ThisRefresh()
        {
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(new ThisRefreshDelegate(ThisRefresh));
            }
            else
            {
                this.Refresh();
            }
        }
    }
}
