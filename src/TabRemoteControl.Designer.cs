namespace NodeMonitor
{
    partial class TabRemoteControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownOption;
        private System.Windows.Forms.ToolStripLabel toolStripLabelConnect;
        private System.Windows.Forms.Label labelIdCh1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelCh1;
        private System.Windows.Forms.CheckBox checkCh1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboCh1;
        private System.Windows.Forms.Label labelTempCh1;
        private System.Windows.Forms.Label labelHuCh1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelAirConditioningCh1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelIntervalCh1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelReceptionTimeCh1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxCh1;
        private System.Windows.Forms.ComboBox comboCmd1_3Ch1;
        private System.Windows.Forms.ComboBox comboCmd1_2Ch1;
        private System.Windows.Forms.ComboBox comboCmd1_1Ch1;
        private System.Windows.Forms.Label labelCmd1Ch1;
        private System.Windows.Forms.CheckBox checkLoopCh1;
        private System.Windows.Forms.CheckBox checkActiveCh1;
        private System.Windows.Forms.ComboBox comboCmd5_3Ch1;
        private System.Windows.Forms.ComboBox comboCmd4_3Ch1;
        private System.Windows.Forms.ComboBox comboCmd3_3Ch1;
        private System.Windows.Forms.ComboBox comboCmd2_3Ch1;
        private System.Windows.Forms.ComboBox comboCmd5_2Ch1;
        private System.Windows.Forms.ComboBox comboCmd4_2Ch1;
        private System.Windows.Forms.ComboBox comboCmd3_2Ch1;
        private System.Windows.Forms.ComboBox comboCmd2_2Ch1;
        private System.Windows.Forms.ComboBox comboCmd5_1Ch1;
        private System.Windows.Forms.Label labelCmd5Ch1;
        private System.Windows.Forms.ComboBox comboCmd4_1Ch1;
        private System.Windows.Forms.Label labelCmd4Ch1;
        private System.Windows.Forms.ComboBox comboCmd3_1Ch1;
        private System.Windows.Forms.Label labelCmd3Ch1;
        private System.Windows.Forms.ComboBox comboCmd2_1Ch1;
        private System.Windows.Forms.Label labelCmd2Ch1;
        private System.Windows.Forms.GroupBox groupBoxCh2;
        private System.Windows.Forms.ComboBox comboCmd5_3Ch2;
        private System.Windows.Forms.ComboBox comboCmd4_3Ch2;
        private System.Windows.Forms.ComboBox comboCmd3_3Ch2;
        private System.Windows.Forms.ComboBox comboCmd2_3Ch2;
        private System.Windows.Forms.ComboBox comboCmd1_3Ch2;
        private System.Windows.Forms.ComboBox comboCmd5_2Ch2;
        private System.Windows.Forms.ComboBox comboCmd4_2Ch2;
        private System.Windows.Forms.ComboBox comboCmd3_2Ch2;
        private System.Windows.Forms.ComboBox comboCmd2_2Ch2;
        private System.Windows.Forms.ComboBox comboCmd1_2Ch2;
        private System.Windows.Forms.ComboBox comboCmd5_1Ch2;
        private System.Windows.Forms.Label labelCmd5Ch2;
        private System.Windows.Forms.ComboBox comboCmd4_1Ch2;
        private System.Windows.Forms.Label labelCmd4Ch2;
        private System.Windows.Forms.ComboBox comboCmd3_1Ch2;
        private System.Windows.Forms.Label labelCmd3Ch2;
        private System.Windows.Forms.ComboBox comboCmd2_1Ch2;
        private System.Windows.Forms.Label labelCmd2Ch2;
        private System.Windows.Forms.ComboBox comboCmd1_1Ch2;
        private System.Windows.Forms.Label labelCmd1Ch2;
        private System.Windows.Forms.CheckBox checkLoopCh2;
        private System.Windows.Forms.CheckBox checkActiveCh2;
        private System.Windows.Forms.Label labelCh2;
        private System.Windows.Forms.Label labelIdCh2;
        private System.Windows.Forms.Label labelReceptionTimeCh2;
        private System.Windows.Forms.ComboBox comboCh2;
        private System.Windows.Forms.Label labelIntervalCh2;
        private System.Windows.Forms.CheckBox checkCh2;
        private System.Windows.Forms.Label labelAirConditioningCh2;
        private System.Windows.Forms.Label labelHuCh2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labelTempCh2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBoxCh3;
        private System.Windows.Forms.ComboBox comboCmd5_3Ch3;
        private System.Windows.Forms.ComboBox comboCmd4_3Ch3;
        private System.Windows.Forms.ComboBox comboCmd3_3Ch3;
        private System.Windows.Forms.ComboBox comboCmd2_3Ch3;
        private System.Windows.Forms.ComboBox comboCmd1_3Ch3;
        private System.Windows.Forms.ComboBox comboCmd5_2Ch3;
        private System.Windows.Forms.ComboBox comboCmd4_2Ch3;
        private System.Windows.Forms.ComboBox comboCmd3_2Ch3;
        private System.Windows.Forms.ComboBox comboCmd2_2Ch3;
        private System.Windows.Forms.ComboBox comboCmd1_2Ch3;
        private System.Windows.Forms.ComboBox comboCmd5_1Ch3;
        private System.Windows.Forms.Label labelCmd5Ch3;
        private System.Windows.Forms.ComboBox comboCmd4_1Ch3;
        private System.Windows.Forms.Label labelCmd4Ch3;
        private System.Windows.Forms.ComboBox comboCmd3_1Ch3;
        private System.Windows.Forms.Label labelCmd3Ch3;
        private System.Windows.Forms.ComboBox comboCmd2_1Ch3;
        private System.Windows.Forms.Label labelCmd2Ch3;
        private System.Windows.Forms.ComboBox comboCmd1_1Ch3;
        private System.Windows.Forms.Label labelCmd1Ch3;
        private System.Windows.Forms.CheckBox checkLoopCh3;
        private System.Windows.Forms.CheckBox checkActiveCh3;
        private System.Windows.Forms.Label labelCh3;
        private System.Windows.Forms.Label labelIdCh3;
        private System.Windows.Forms.Label labelReceptionTimeCh3;
        private System.Windows.Forms.ComboBox comboCh3;
        private System.Windows.Forms.Label labelIntervalCh3;
        private System.Windows.Forms.CheckBox checkCh3;
        private System.Windows.Forms.Label labelAirConditioningCh3;
        private System.Windows.Forms.Label labelHuCh3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelTempCh3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox comboSendInterval;
        private System.Windows.Forms.ContextMenuStrip contextMenuCmd;
        private System.Windows.Forms.GroupBox groupBoxCh4;
        private System.Windows.Forms.ComboBox comboCmd5_3Ch4;
        private System.Windows.Forms.ComboBox comboCmd4_3Ch4;
        private System.Windows.Forms.ComboBox comboCmd3_3Ch4;
        private System.Windows.Forms.ComboBox comboCmd2_3Ch4;
        private System.Windows.Forms.ComboBox comboCmd1_3Ch4;
        private System.Windows.Forms.ComboBox comboCmd5_2Ch4;
        private System.Windows.Forms.ComboBox comboCmd4_2Ch4;
        private System.Windows.Forms.ComboBox comboCmd3_2Ch4;
        private System.Windows.Forms.ComboBox comboCmd2_2Ch4;
        private System.Windows.Forms.ComboBox comboCmd1_2Ch4;
        private System.Windows.Forms.ComboBox comboCmd5_1Ch4;
        private System.Windows.Forms.Label labelCmd5Ch4;
        private System.Windows.Forms.ComboBox comboCmd4_1Ch4;
        private System.Windows.Forms.Label labelCmd4Ch4;
        private System.Windows.Forms.ComboBox comboCmd3_1Ch4;
        private System.Windows.Forms.Label labelCmd3Ch4;
        private System.Windows.Forms.ComboBox comboCmd2_1Ch4;
        private System.Windows.Forms.Label labelCmd2Ch4;
        private System.Windows.Forms.ComboBox comboCmd1_1Ch4;
        private System.Windows.Forms.Label labelCmd1Ch4;
        private System.Windows.Forms.CheckBox checkLoopCh4;
        private System.Windows.Forms.CheckBox checkActiveCh4;
        private System.Windows.Forms.Label labelCh4;
        private System.Windows.Forms.Label labelIdCh4;
        private System.Windows.Forms.Label labelReceptionTimeCh4;
        private System.Windows.Forms.ComboBox comboCh4;
        private System.Windows.Forms.Label labelIntervalCh4;
        private System.Windows.Forms.CheckBox checkCh4;
        private System.Windows.Forms.Label labelAirConditioningCh4;
        private System.Windows.Forms.Label labelHuCh4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelTempCh4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBoxCh5;
        private System.Windows.Forms.ComboBox comboCmd5_3Ch5;
        private System.Windows.Forms.ComboBox comboCmd4_3Ch5;
        private System.Windows.Forms.ComboBox comboCmd3_3Ch5;
        private System.Windows.Forms.ComboBox comboCmd2_3Ch5;
        private System.Windows.Forms.ComboBox comboCmd1_3Ch5;
        private System.Windows.Forms.ComboBox comboCmd5_2Ch5;
        private System.Windows.Forms.ComboBox comboCmd4_2Ch5;
        private System.Windows.Forms.ComboBox comboCmd3_2Ch5;
        private System.Windows.Forms.ComboBox comboCmd2_2Ch5;
        private System.Windows.Forms.ComboBox comboCmd1_2Ch5;
        private System.Windows.Forms.ComboBox comboCmd5_1Ch5;
        private System.Windows.Forms.Label labelCmd5Ch5;
        private System.Windows.Forms.ComboBox comboCmd4_1Ch5;
        private System.Windows.Forms.Label labelCmd4Ch5;
        private System.Windows.Forms.ComboBox comboCmd3_1Ch5;
        private System.Windows.Forms.Label labelCmd3Ch5;
        private System.Windows.Forms.ComboBox comboCmd2_1Ch5;
        private System.Windows.Forms.Label labelCmd2Ch5;
        private System.Windows.Forms.ComboBox comboCmd1_1Ch5;
        private System.Windows.Forms.Label labelCmd1Ch5;
        private System.Windows.Forms.CheckBox checkLoopCh5;
        private System.Windows.Forms.CheckBox checkActiveCh5;
        private System.Windows.Forms.Label labelCh5;
        private System.Windows.Forms.Label labelIdCh5;
        private System.Windows.Forms.Label labelReceptionTimeCh5;
        private System.Windows.Forms.ComboBox comboCh5;
        private System.Windows.Forms.Label labelIntervalCh5;
        private System.Windows.Forms.CheckBox checkCh5;
        private System.Windows.Forms.Label labelAirConditioningCh5;
        private System.Windows.Forms.Label labelHuCh5;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label labelTempCh5;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabRemoteControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.comboSendInterval = new System.Windows.Forms.ToolStripComboBox();
            this.labelIdCh1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.checkCh1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboCh1 = new System.Windows.Forms.ComboBox();
            this.labelTempCh1 = new System.Windows.Forms.Label();
            this.labelHuCh1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelAirConditioningCh1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelIntervalCh1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelReceptionTimeCh1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxCh5 = new System.Windows.Forms.GroupBox();
            this.comboCmd5_3Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_3Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_3Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_3Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_3Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_2Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_2Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_2Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_2Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_2Ch5 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_1Ch5 = new System.Windows.Forms.ComboBox();
            this.labelCmd5Ch5 = new System.Windows.Forms.Label();
            this.comboCmd4_1Ch5 = new System.Windows.Forms.ComboBox();
            this.labelCmd4Ch5 = new System.Windows.Forms.Label();
            this.comboCmd3_1Ch5 = new System.Windows.Forms.ComboBox();
            this.labelCmd3Ch5 = new System.Windows.Forms.Label();
            this.comboCmd2_1Ch5 = new System.Windows.Forms.ComboBox();
            this.labelCmd2Ch5 = new System.Windows.Forms.Label();
            this.comboCmd1_1Ch5 = new System.Windows.Forms.ComboBox();
            this.labelCmd1Ch5 = new System.Windows.Forms.Label();
            this.checkLoopCh5 = new System.Windows.Forms.CheckBox();
            this.checkActiveCh5 = new System.Windows.Forms.CheckBox();
            this.groupBoxCh4 = new System.Windows.Forms.GroupBox();
            this.comboCmd5_3Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_3Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_3Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_3Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_3Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_2Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_2Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_2Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_2Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_2Ch4 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_1Ch4 = new System.Windows.Forms.ComboBox();
            this.labelCmd5Ch4 = new System.Windows.Forms.Label();
            this.comboCmd4_1Ch4 = new System.Windows.Forms.ComboBox();
            this.labelCmd4Ch4 = new System.Windows.Forms.Label();
            this.comboCmd3_1Ch4 = new System.Windows.Forms.ComboBox();
            this.labelCmd3Ch4 = new System.Windows.Forms.Label();
            this.comboCmd2_1Ch4 = new System.Windows.Forms.ComboBox();
            this.labelCmd2Ch4 = new System.Windows.Forms.Label();
            this.comboCmd1_1Ch4 = new System.Windows.Forms.ComboBox();
            this.labelCmd1Ch4 = new System.Windows.Forms.Label();
            this.checkLoopCh4 = new System.Windows.Forms.CheckBox();
            this.checkActiveCh4 = new System.Windows.Forms.CheckBox();
            this.groupBoxCh3 = new System.Windows.Forms.GroupBox();
            this.comboCmd5_3Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_3Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_3Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_3Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_3Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_2Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_2Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_2Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_2Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_2Ch3 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_1Ch3 = new System.Windows.Forms.ComboBox();
            this.labelCmd5Ch3 = new System.Windows.Forms.Label();
            this.comboCmd4_1Ch3 = new System.Windows.Forms.ComboBox();
            this.labelCmd4Ch3 = new System.Windows.Forms.Label();
            this.comboCmd3_1Ch3 = new System.Windows.Forms.ComboBox();
            this.labelCmd3Ch3 = new System.Windows.Forms.Label();
            this.comboCmd2_1Ch3 = new System.Windows.Forms.ComboBox();
            this.labelCmd2Ch3 = new System.Windows.Forms.Label();
            this.comboCmd1_1Ch3 = new System.Windows.Forms.ComboBox();
            this.labelCmd1Ch3 = new System.Windows.Forms.Label();
            this.checkLoopCh3 = new System.Windows.Forms.CheckBox();
            this.checkActiveCh3 = new System.Windows.Forms.CheckBox();
            this.labelCh5 = new System.Windows.Forms.Label();
            this.groupBoxCh2 = new System.Windows.Forms.GroupBox();
            this.comboCmd5_3Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_3Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_3Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_3Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_3Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_2Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_2Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_2Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_2Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_2Ch2 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_1Ch2 = new System.Windows.Forms.ComboBox();
            this.labelCmd5Ch2 = new System.Windows.Forms.Label();
            this.comboCmd4_1Ch2 = new System.Windows.Forms.ComboBox();
            this.labelCmd4Ch2 = new System.Windows.Forms.Label();
            this.comboCmd3_1Ch2 = new System.Windows.Forms.ComboBox();
            this.labelCmd3Ch2 = new System.Windows.Forms.Label();
            this.comboCmd2_1Ch2 = new System.Windows.Forms.ComboBox();
            this.labelCmd2Ch2 = new System.Windows.Forms.Label();
            this.comboCmd1_1Ch2 = new System.Windows.Forms.ComboBox();
            this.labelCmd1Ch2 = new System.Windows.Forms.Label();
            this.checkLoopCh2 = new System.Windows.Forms.CheckBox();
            this.checkActiveCh2 = new System.Windows.Forms.CheckBox();
            this.labelCh4 = new System.Windows.Forms.Label();
            this.groupBoxCh1 = new System.Windows.Forms.GroupBox();
            this.comboCmd5_3Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_3Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_3Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_3Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_3Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_2Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd4_2Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd3_2Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd2_2Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd1_2Ch1 = new System.Windows.Forms.ComboBox();
            this.comboCmd5_1Ch1 = new System.Windows.Forms.ComboBox();
            this.labelCmd5Ch1 = new System.Windows.Forms.Label();
            this.comboCmd4_1Ch1 = new System.Windows.Forms.ComboBox();
            this.labelCmd4Ch1 = new System.Windows.Forms.Label();
            this.comboCmd3_1Ch1 = new System.Windows.Forms.ComboBox();
            this.labelCmd3Ch1 = new System.Windows.Forms.Label();
            this.comboCmd2_1Ch1 = new System.Windows.Forms.ComboBox();
            this.labelCmd2Ch1 = new System.Windows.Forms.Label();
            this.comboCmd1_1Ch1 = new System.Windows.Forms.ComboBox();
            this.labelCmd1Ch1 = new System.Windows.Forms.Label();
            this.checkLoopCh1 = new System.Windows.Forms.CheckBox();
            this.checkActiveCh1 = new System.Windows.Forms.CheckBox();
            this.labelCh3 = new System.Windows.Forms.Label();
            this.labelIdCh5 = new System.Windows.Forms.Label();
            this.labelCh2 = new System.Windows.Forms.Label();
            this.labelIdCh4 = new System.Windows.Forms.Label();
            this.labelIdCh3 = new System.Windows.Forms.Label();
            this.labelReceptionTimeCh5 = new System.Windows.Forms.Label();
            this.labelIdCh2 = new System.Windows.Forms.Label();
            this.labelReceptionTimeCh4 = new System.Windows.Forms.Label();
            this.labelReceptionTimeCh3 = new System.Windows.Forms.Label();
            this.comboCh5 = new System.Windows.Forms.ComboBox();
            this.labelReceptionTimeCh2 = new System.Windows.Forms.Label();
            this.comboCh4 = new System.Windows.Forms.ComboBox();
            this.comboCh3 = new System.Windows.Forms.ComboBox();
            this.labelIntervalCh5 = new System.Windows.Forms.Label();
            this.comboCh2 = new System.Windows.Forms.ComboBox();
            this.labelIntervalCh4 = new System.Windows.Forms.Label();
            this.labelIntervalCh3 = new System.Windows.Forms.Label();
            this.checkCh5 = new System.Windows.Forms.CheckBox();
            this.labelIntervalCh2 = new System.Windows.Forms.Label();
            this.checkCh4 = new System.Windows.Forms.CheckBox();
            this.checkCh3 = new System.Windows.Forms.CheckBox();
            this.labelAirConditioningCh5 = new System.Windows.Forms.Label();
            this.checkCh2 = new System.Windows.Forms.CheckBox();
            this.labelAirConditioningCh4 = new System.Windows.Forms.Label();
            this.labelAirConditioningCh3 = new System.Windows.Forms.Label();
            this.labelHuCh5 = new System.Windows.Forms.Label();
            this.labelAirConditioningCh2 = new System.Windows.Forms.Label();
            this.labelHuCh4 = new System.Windows.Forms.Label();
            this.labelHuCh3 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.labelHuCh2 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelTempCh5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelTempCh4 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelTempCh3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.labelTempCh2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.contextMenuCmd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxCh5.SuspendLayout();
            this.groupBoxCh4.SuspendLayout();
            this.groupBoxCh3.SuspendLayout();
            this.groupBoxCh2.SuspendLayout();
            this.groupBoxCh1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownOption,
            this.toolStripLabelConnect,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.comboSendInterval});
            this.toolStrip1.Location = new System.Drawing.Point(0, 505);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(935, 26);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripDropDownOption
            // 
            this.toolStripDropDownOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownOption.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownOption.Image")));
            this.toolStripDropDownOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownOption.Name = "toolStripDropDownOption";
            this.toolStripDropDownOption.Size = new System.Drawing.Size(45, 23);
            this.toolStripDropDownOption.Text = "設定";
            this.toolStripDropDownOption.Visible = false;
            // 
            // toolStripLabelConnect
            // 
            this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripLabelConnect.Name = "toolStripLabelConnect";
            this.toolStripLabelConnect.Size = new System.Drawing.Size(44, 23);
            this.toolStripLabelConnect.Text = "未接続";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(84, 23);
            this.toolStripLabel1.Text = "送信間隔[ms]";
            // 
            // comboSendInterval
            // 
            this.comboSendInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSendInterval.Items.AddRange(new object[] {
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900"});
            this.comboSendInterval.Name = "comboSendInterval";
            this.comboSendInterval.Size = new System.Drawing.Size(75, 26);
            this.comboSendInterval.SelectedIndexChanged += new System.EventHandler(this.comboSendInterval_SelectedIndexChanged);
            // 
            // labelIdCh1
            // 
            this.labelIdCh1.AutoEllipsis = true;
            this.labelIdCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIdCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh1.Location = new System.Drawing.Point(69, 27);
            this.labelIdCh1.Name = "labelIdCh1";
            this.labelIdCh1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh1.Size = new System.Drawing.Size(115, 20);
            this.labelIdCh1.TabIndex = 310;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(-2, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 308;
            this.label1.Text = "ID:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh1.Location = new System.Drawing.Point(90, 11);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(28, 12);
            this.labelCh1.TabIndex = 306;
            this.labelCh1.Text = "Ch1";
            // 
            // checkCh1
            // 
            this.checkCh1.BackColor = System.Drawing.Color.Transparent;
            this.checkCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh1.Location = new System.Drawing.Point(74, 10);
            this.checkCh1.Name = "checkCh1";
            this.checkCh1.Size = new System.Drawing.Size(20, 16);
            this.checkCh1.TabIndex = 0;
            this.checkCh1.TabStop = false;
            this.checkCh1.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(455, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 304;
            // 
            // comboCh1
            // 
            this.comboCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh1.DropDownWidth = 90;
            this.comboCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh1.FormattingEnabled = true;
            this.comboCh1.Location = new System.Drawing.Point(69, 27);
            this.comboCh1.Name = "comboCh1";
            this.comboCh1.Size = new System.Drawing.Size(115, 20);
            this.comboCh1.TabIndex = 1;
            // 
            // labelTempCh1
            // 
            this.labelTempCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelTempCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTempCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTempCh1.Location = new System.Drawing.Point(69, 48);
            this.labelTempCh1.Name = "labelTempCh1";
            this.labelTempCh1.Size = new System.Drawing.Size(115, 20);
            this.labelTempCh1.TabIndex = 312;
            this.labelTempCh1.Text = "labelTempCh1";
            this.labelTempCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHuCh1
            // 
            this.labelHuCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelHuCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHuCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHuCh1.Location = new System.Drawing.Point(69, 69);
            this.labelHuCh1.Name = "labelHuCh1";
            this.labelHuCh1.Size = new System.Drawing.Size(115, 20);
            this.labelHuCh1.TabIndex = 312;
            this.labelHuCh1.Text = "labelHuCh1";
            this.labelHuCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(-2, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 308;
            this.label2.Text = "温度[℃]";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(-2, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 308;
            this.label4.Text = "湿度[％]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(-2, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 308;
            this.label5.Text = "Response";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAirConditioningCh1
            // 
            this.labelAirConditioningCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelAirConditioningCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAirConditioningCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAirConditioningCh1.Location = new System.Drawing.Point(69, 108);
            this.labelAirConditioningCh1.Name = "labelAirConditioningCh1";
            this.labelAirConditioningCh1.Size = new System.Drawing.Size(115, 20);
            this.labelAirConditioningCh1.TabIndex = 312;
            this.labelAirConditioningCh1.Text = "ON暖房25℃自動";
            this.labelAirConditioningCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(-2, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 308;
            this.label7.Text = "空調";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(-2, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 308;
            this.label8.Text = "送信周期";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIntervalCh1
            // 
            this.labelIntervalCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelIntervalCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIntervalCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIntervalCh1.Location = new System.Drawing.Point(69, 129);
            this.labelIntervalCh1.Name = "labelIntervalCh1";
            this.labelIntervalCh1.Size = new System.Drawing.Size(115, 20);
            this.labelIntervalCh1.TabIndex = 312;
            this.labelIntervalCh1.Text = "labelIntervalCh1";
            this.labelIntervalCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(-2, 153);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 308;
            this.label10.Text = "受付時間";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReceptionTimeCh1
            // 
            this.labelReceptionTimeCh1.BackColor = System.Drawing.SystemColors.Window;
            this.labelReceptionTimeCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelReceptionTimeCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReceptionTimeCh1.Location = new System.Drawing.Point(69, 150);
            this.labelReceptionTimeCh1.Name = "labelReceptionTimeCh1";
            this.labelReceptionTimeCh1.Size = new System.Drawing.Size(115, 20);
            this.labelReceptionTimeCh1.TabIndex = 312;
            this.labelReceptionTimeCh1.Text = "labelReceptionTimeCh1";
            this.labelReceptionTimeCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 2);
            this.panel1.Controls.Add(this.groupBoxCh5);
            this.panel1.Controls.Add(this.groupBoxCh4);
            this.panel1.Controls.Add(this.groupBoxCh3);
            this.panel1.Controls.Add(this.labelCh5);
            this.panel1.Controls.Add(this.groupBoxCh2);
            this.panel1.Controls.Add(this.labelCh4);
            this.panel1.Controls.Add(this.groupBoxCh1);
            this.panel1.Controls.Add(this.labelCh3);
            this.panel1.Controls.Add(this.labelIdCh5);
            this.panel1.Controls.Add(this.labelCh2);
            this.panel1.Controls.Add(this.labelIdCh4);
            this.panel1.Controls.Add(this.labelCh1);
            this.panel1.Controls.Add(this.labelIdCh3);
            this.panel1.Controls.Add(this.labelReceptionTimeCh5);
            this.panel1.Controls.Add(this.labelIdCh2);
            this.panel1.Controls.Add(this.labelReceptionTimeCh4);
            this.panel1.Controls.Add(this.labelIdCh1);
            this.panel1.Controls.Add(this.labelReceptionTimeCh3);
            this.panel1.Controls.Add(this.comboCh5);
            this.panel1.Controls.Add(this.labelReceptionTimeCh2);
            this.panel1.Controls.Add(this.comboCh4);
            this.panel1.Controls.Add(this.labelReceptionTimeCh1);
            this.panel1.Controls.Add(this.comboCh3);
            this.panel1.Controls.Add(this.labelIntervalCh5);
            this.panel1.Controls.Add(this.comboCh2);
            this.panel1.Controls.Add(this.labelIntervalCh4);
            this.panel1.Controls.Add(this.comboCh1);
            this.panel1.Controls.Add(this.labelIntervalCh3);
            this.panel1.Controls.Add(this.checkCh5);
            this.panel1.Controls.Add(this.labelIntervalCh2);
            this.panel1.Controls.Add(this.checkCh4);
            this.panel1.Controls.Add(this.labelIntervalCh1);
            this.panel1.Controls.Add(this.checkCh3);
            this.panel1.Controls.Add(this.labelAirConditioningCh5);
            this.panel1.Controls.Add(this.checkCh2);
            this.panel1.Controls.Add(this.labelAirConditioningCh4);
            this.panel1.Controls.Add(this.checkCh1);
            this.panel1.Controls.Add(this.labelAirConditioningCh3);
            this.panel1.Controls.Add(this.labelHuCh5);
            this.panel1.Controls.Add(this.labelAirConditioningCh2);
            this.panel1.Controls.Add(this.labelHuCh4);
            this.panel1.Controls.Add(this.labelAirConditioningCh1);
            this.panel1.Controls.Add(this.labelHuCh3);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.labelHuCh2);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.labelHuCh1);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.labelTempCh5);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.labelTempCh4);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.labelTempCh3);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.labelTempCh2);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.labelTempCh1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(935, 503);
            this.panel1.TabIndex = 313;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // groupBoxCh5
            // 
            this.groupBoxCh5.Controls.Add(this.comboCmd5_3Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd4_3Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd3_3Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd2_3Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd1_3Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd5_2Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd4_2Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd3_2Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd2_2Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd1_2Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd5_1Ch5);
            this.groupBoxCh5.Controls.Add(this.labelCmd5Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd4_1Ch5);
            this.groupBoxCh5.Controls.Add(this.labelCmd4Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd3_1Ch5);
            this.groupBoxCh5.Controls.Add(this.labelCmd3Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd2_1Ch5);
            this.groupBoxCh5.Controls.Add(this.labelCmd2Ch5);
            this.groupBoxCh5.Controls.Add(this.comboCmd1_1Ch5);
            this.groupBoxCh5.Controls.Add(this.labelCmd1Ch5);
            this.groupBoxCh5.Controls.Add(this.checkLoopCh5);
            this.groupBoxCh5.Controls.Add(this.checkActiveCh5);
            this.groupBoxCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxCh5.Location = new System.Drawing.Point(190, 726);
            this.groupBoxCh5.Name = "groupBoxCh5";
            this.groupBoxCh5.Size = new System.Drawing.Size(728, 174);
            this.groupBoxCh5.TabIndex = 15;
            this.groupBoxCh5.TabStop = false;
            this.groupBoxCh5.Text = "Ch5 Control";
            // 
            // comboCmd5_3Ch5
            // 
            this.comboCmd5_3Ch5.FormattingEnabled = true;
            this.comboCmd5_3Ch5.Location = new System.Drawing.Point(504, 146);
            this.comboCmd5_3Ch5.Name = "comboCmd5_3Ch5";
            this.comboCmd5_3Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_3Ch5.TabIndex = 14;
            // 
            // comboCmd4_3Ch5
            // 
            this.comboCmd4_3Ch5.FormattingEnabled = true;
            this.comboCmd4_3Ch5.Location = new System.Drawing.Point(504, 120);
            this.comboCmd4_3Ch5.Name = "comboCmd4_3Ch5";
            this.comboCmd4_3Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_3Ch5.TabIndex = 11;
            // 
            // comboCmd3_3Ch5
            // 
            this.comboCmd3_3Ch5.FormattingEnabled = true;
            this.comboCmd3_3Ch5.Location = new System.Drawing.Point(504, 94);
            this.comboCmd3_3Ch5.Name = "comboCmd3_3Ch5";
            this.comboCmd3_3Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_3Ch5.TabIndex = 8;
            // 
            // comboCmd2_3Ch5
            // 
            this.comboCmd2_3Ch5.FormattingEnabled = true;
            this.comboCmd2_3Ch5.Location = new System.Drawing.Point(504, 68);
            this.comboCmd2_3Ch5.Name = "comboCmd2_3Ch5";
            this.comboCmd2_3Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_3Ch5.TabIndex = 5;
            // 
            // comboCmd1_3Ch5
            // 
            this.comboCmd1_3Ch5.FormattingEnabled = true;
            this.comboCmd1_3Ch5.Location = new System.Drawing.Point(504, 42);
            this.comboCmd1_3Ch5.Name = "comboCmd1_3Ch5";
            this.comboCmd1_3Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_3Ch5.TabIndex = 2;
            // 
            // comboCmd5_2Ch5
            // 
            this.comboCmd5_2Ch5.FormattingEnabled = true;
            this.comboCmd5_2Ch5.Location = new System.Drawing.Point(279, 146);
            this.comboCmd5_2Ch5.Name = "comboCmd5_2Ch5";
            this.comboCmd5_2Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_2Ch5.TabIndex = 13;
            // 
            // comboCmd4_2Ch5
            // 
            this.comboCmd4_2Ch5.FormattingEnabled = true;
            this.comboCmd4_2Ch5.Location = new System.Drawing.Point(279, 120);
            this.comboCmd4_2Ch5.Name = "comboCmd4_2Ch5";
            this.comboCmd4_2Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_2Ch5.TabIndex = 10;
            // 
            // comboCmd3_2Ch5
            // 
            this.comboCmd3_2Ch5.FormattingEnabled = true;
            this.comboCmd3_2Ch5.Location = new System.Drawing.Point(279, 94);
            this.comboCmd3_2Ch5.Name = "comboCmd3_2Ch5";
            this.comboCmd3_2Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_2Ch5.TabIndex = 7;
            // 
            // comboCmd2_2Ch5
            // 
            this.comboCmd2_2Ch5.FormattingEnabled = true;
            this.comboCmd2_2Ch5.Location = new System.Drawing.Point(279, 68);
            this.comboCmd2_2Ch5.Name = "comboCmd2_2Ch5";
            this.comboCmd2_2Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_2Ch5.TabIndex = 4;
            // 
            // comboCmd1_2Ch5
            // 
            this.comboCmd1_2Ch5.FormattingEnabled = true;
            this.comboCmd1_2Ch5.Location = new System.Drawing.Point(279, 42);
            this.comboCmd1_2Ch5.Name = "comboCmd1_2Ch5";
            this.comboCmd1_2Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_2Ch5.TabIndex = 1;
            // 
            // comboCmd5_1Ch5
            // 
            this.comboCmd5_1Ch5.FormattingEnabled = true;
            this.comboCmd5_1Ch5.Location = new System.Drawing.Point(54, 146);
            this.comboCmd5_1Ch5.Name = "comboCmd5_1Ch5";
            this.comboCmd5_1Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_1Ch5.TabIndex = 12;
            // 
            // labelCmd5Ch5
            // 
            this.labelCmd5Ch5.Location = new System.Drawing.Point(6, 146);
            this.labelCmd5Ch5.Name = "labelCmd5Ch5";
            this.labelCmd5Ch5.Size = new System.Drawing.Size(42, 18);
            this.labelCmd5Ch5.TabIndex = 314;
            this.labelCmd5Ch5.Text = "CMD5";
            this.labelCmd5Ch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd4_1Ch5
            // 
            this.comboCmd4_1Ch5.FormattingEnabled = true;
            this.comboCmd4_1Ch5.Location = new System.Drawing.Point(54, 120);
            this.comboCmd4_1Ch5.Name = "comboCmd4_1Ch5";
            this.comboCmd4_1Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_1Ch5.TabIndex = 9;
            // 
            // labelCmd4Ch5
            // 
            this.labelCmd4Ch5.Location = new System.Drawing.Point(6, 120);
            this.labelCmd4Ch5.Name = "labelCmd4Ch5";
            this.labelCmd4Ch5.Size = new System.Drawing.Size(42, 18);
            this.labelCmd4Ch5.TabIndex = 314;
            this.labelCmd4Ch5.Text = "CMD4";
            this.labelCmd4Ch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd3_1Ch5
            // 
            this.comboCmd3_1Ch5.FormattingEnabled = true;
            this.comboCmd3_1Ch5.Location = new System.Drawing.Point(54, 94);
            this.comboCmd3_1Ch5.Name = "comboCmd3_1Ch5";
            this.comboCmd3_1Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_1Ch5.TabIndex = 6;
            // 
            // labelCmd3Ch5
            // 
            this.labelCmd3Ch5.Location = new System.Drawing.Point(6, 94);
            this.labelCmd3Ch5.Name = "labelCmd3Ch5";
            this.labelCmd3Ch5.Size = new System.Drawing.Size(42, 18);
            this.labelCmd3Ch5.TabIndex = 314;
            this.labelCmd3Ch5.Text = "CMD3";
            this.labelCmd3Ch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd2_1Ch5
            // 
            this.comboCmd2_1Ch5.FormattingEnabled = true;
            this.comboCmd2_1Ch5.Location = new System.Drawing.Point(54, 68);
            this.comboCmd2_1Ch5.Name = "comboCmd2_1Ch5";
            this.comboCmd2_1Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_1Ch5.TabIndex = 3;
            // 
            // labelCmd2Ch5
            // 
            this.labelCmd2Ch5.Location = new System.Drawing.Point(6, 68);
            this.labelCmd2Ch5.Name = "labelCmd2Ch5";
            this.labelCmd2Ch5.Size = new System.Drawing.Size(42, 18);
            this.labelCmd2Ch5.TabIndex = 314;
            this.labelCmd2Ch5.Text = "CMD2";
            this.labelCmd2Ch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd1_1Ch5
            // 
            this.comboCmd1_1Ch5.FormattingEnabled = true;
            this.comboCmd1_1Ch5.Location = new System.Drawing.Point(54, 42);
            this.comboCmd1_1Ch5.Name = "comboCmd1_1Ch5";
            this.comboCmd1_1Ch5.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_1Ch5.TabIndex = 0;
            // 
            // labelCmd1Ch5
            // 
            this.labelCmd1Ch5.Location = new System.Drawing.Point(6, 42);
            this.labelCmd1Ch5.Name = "labelCmd1Ch5";
            this.labelCmd1Ch5.Size = new System.Drawing.Size(42, 18);
            this.labelCmd1Ch5.TabIndex = 314;
            this.labelCmd1Ch5.Text = "CMD1";
            this.labelCmd1Ch5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkLoopCh5
            // 
            this.checkLoopCh5.AutoSize = true;
            this.checkLoopCh5.Location = new System.Drawing.Point(75, 18);
            this.checkLoopCh5.Name = "checkLoopCh5";
            this.checkLoopCh5.Size = new System.Drawing.Size(52, 16);
            this.checkLoopCh5.TabIndex = 0;
            this.checkLoopCh5.Text = "Loop";
            this.checkLoopCh5.UseVisualStyleBackColor = true;
            // 
            // checkActiveCh5
            // 
            this.checkActiveCh5.AutoSize = true;
            this.checkActiveCh5.Location = new System.Drawing.Point(6, 18);
            this.checkActiveCh5.Name = "checkActiveCh5";
            this.checkActiveCh5.Size = new System.Drawing.Size(63, 16);
            this.checkActiveCh5.TabIndex = 0;
            this.checkActiveCh5.Text = "Active";
            this.checkActiveCh5.UseVisualStyleBackColor = true;
            // 
            // groupBoxCh4
            // 
            this.groupBoxCh4.Controls.Add(this.comboCmd5_3Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd4_3Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd3_3Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd2_3Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd1_3Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd5_2Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd4_2Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd3_2Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd2_2Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd1_2Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd5_1Ch4);
            this.groupBoxCh4.Controls.Add(this.labelCmd5Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd4_1Ch4);
            this.groupBoxCh4.Controls.Add(this.labelCmd4Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd3_1Ch4);
            this.groupBoxCh4.Controls.Add(this.labelCmd3Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd2_1Ch4);
            this.groupBoxCh4.Controls.Add(this.labelCmd2Ch4);
            this.groupBoxCh4.Controls.Add(this.comboCmd1_1Ch4);
            this.groupBoxCh4.Controls.Add(this.labelCmd1Ch4);
            this.groupBoxCh4.Controls.Add(this.checkLoopCh4);
            this.groupBoxCh4.Controls.Add(this.checkActiveCh4);
            this.groupBoxCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxCh4.Location = new System.Drawing.Point(190, 546);
            this.groupBoxCh4.Name = "groupBoxCh4";
            this.groupBoxCh4.Size = new System.Drawing.Size(728, 174);
            this.groupBoxCh4.TabIndex = 14;
            this.groupBoxCh4.TabStop = false;
            this.groupBoxCh4.Text = "Ch4 Control";
            // 
            // comboCmd5_3Ch4
            // 
            this.comboCmd5_3Ch4.FormattingEnabled = true;
            this.comboCmd5_3Ch4.Location = new System.Drawing.Point(504, 146);
            this.comboCmd5_3Ch4.Name = "comboCmd5_3Ch4";
            this.comboCmd5_3Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_3Ch4.TabIndex = 14;
            // 
            // comboCmd4_3Ch4
            // 
            this.comboCmd4_3Ch4.FormattingEnabled = true;
            this.comboCmd4_3Ch4.Location = new System.Drawing.Point(504, 120);
            this.comboCmd4_3Ch4.Name = "comboCmd4_3Ch4";
            this.comboCmd4_3Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_3Ch4.TabIndex = 11;
            // 
            // comboCmd3_3Ch4
            // 
            this.comboCmd3_3Ch4.FormattingEnabled = true;
            this.comboCmd3_3Ch4.Location = new System.Drawing.Point(504, 94);
            this.comboCmd3_3Ch4.Name = "comboCmd3_3Ch4";
            this.comboCmd3_3Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_3Ch4.TabIndex = 8;
            // 
            // comboCmd2_3Ch4
            // 
            this.comboCmd2_3Ch4.FormattingEnabled = true;
            this.comboCmd2_3Ch4.Location = new System.Drawing.Point(504, 68);
            this.comboCmd2_3Ch4.Name = "comboCmd2_3Ch4";
            this.comboCmd2_3Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_3Ch4.TabIndex = 5;
            // 
            // comboCmd1_3Ch4
            // 
            this.comboCmd1_3Ch4.FormattingEnabled = true;
            this.comboCmd1_3Ch4.Location = new System.Drawing.Point(504, 42);
            this.comboCmd1_3Ch4.Name = "comboCmd1_3Ch4";
            this.comboCmd1_3Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_3Ch4.TabIndex = 2;
            // 
            // comboCmd5_2Ch4
            // 
            this.comboCmd5_2Ch4.FormattingEnabled = true;
            this.comboCmd5_2Ch4.Location = new System.Drawing.Point(279, 146);
            this.comboCmd5_2Ch4.Name = "comboCmd5_2Ch4";
            this.comboCmd5_2Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_2Ch4.TabIndex = 13;
            // 
            // comboCmd4_2Ch4
            // 
            this.comboCmd4_2Ch4.FormattingEnabled = true;
            this.comboCmd4_2Ch4.Location = new System.Drawing.Point(279, 120);
            this.comboCmd4_2Ch4.Name = "comboCmd4_2Ch4";
            this.comboCmd4_2Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_2Ch4.TabIndex = 10;
            // 
            // comboCmd3_2Ch4
            // 
            this.comboCmd3_2Ch4.FormattingEnabled = true;
            this.comboCmd3_2Ch4.Location = new System.Drawing.Point(279, 94);
            this.comboCmd3_2Ch4.Name = "comboCmd3_2Ch4";
            this.comboCmd3_2Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_2Ch4.TabIndex = 7;
            // 
            // comboCmd2_2Ch4
            // 
            this.comboCmd2_2Ch4.FormattingEnabled = true;
            this.comboCmd2_2Ch4.Location = new System.Drawing.Point(279, 68);
            this.comboCmd2_2Ch4.Name = "comboCmd2_2Ch4";
            this.comboCmd2_2Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_2Ch4.TabIndex = 4;
            // 
            // comboCmd1_2Ch4
            // 
            this.comboCmd1_2Ch4.FormattingEnabled = true;
            this.comboCmd1_2Ch4.Location = new System.Drawing.Point(279, 42);
            this.comboCmd1_2Ch4.Name = "comboCmd1_2Ch4";
            this.comboCmd1_2Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_2Ch4.TabIndex = 1;
            // 
            // comboCmd5_1Ch4
            // 
            this.comboCmd5_1Ch4.FormattingEnabled = true;
            this.comboCmd5_1Ch4.Location = new System.Drawing.Point(54, 146);
            this.comboCmd5_1Ch4.Name = "comboCmd5_1Ch4";
            this.comboCmd5_1Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_1Ch4.TabIndex = 12;
            // 
            // labelCmd5Ch4
            // 
            this.labelCmd5Ch4.Location = new System.Drawing.Point(6, 146);
            this.labelCmd5Ch4.Name = "labelCmd5Ch4";
            this.labelCmd5Ch4.Size = new System.Drawing.Size(42, 18);
            this.labelCmd5Ch4.TabIndex = 314;
            this.labelCmd5Ch4.Text = "CMD5";
            this.labelCmd5Ch4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd4_1Ch4
            // 
            this.comboCmd4_1Ch4.FormattingEnabled = true;
            this.comboCmd4_1Ch4.Location = new System.Drawing.Point(54, 120);
            this.comboCmd4_1Ch4.Name = "comboCmd4_1Ch4";
            this.comboCmd4_1Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_1Ch4.TabIndex = 9;
            // 
            // labelCmd4Ch4
            // 
            this.labelCmd4Ch4.Location = new System.Drawing.Point(6, 120);
            this.labelCmd4Ch4.Name = "labelCmd4Ch4";
            this.labelCmd4Ch4.Size = new System.Drawing.Size(42, 18);
            this.labelCmd4Ch4.TabIndex = 314;
            this.labelCmd4Ch4.Text = "CMD4";
            this.labelCmd4Ch4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd3_1Ch4
            // 
            this.comboCmd3_1Ch4.FormattingEnabled = true;
            this.comboCmd3_1Ch4.Location = new System.Drawing.Point(54, 94);
            this.comboCmd3_1Ch4.Name = "comboCmd3_1Ch4";
            this.comboCmd3_1Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_1Ch4.TabIndex = 6;
            // 
            // labelCmd3Ch4
            // 
            this.labelCmd3Ch4.Location = new System.Drawing.Point(6, 94);
            this.labelCmd3Ch4.Name = "labelCmd3Ch4";
            this.labelCmd3Ch4.Size = new System.Drawing.Size(42, 18);
            this.labelCmd3Ch4.TabIndex = 314;
            this.labelCmd3Ch4.Text = "CMD3";
            this.labelCmd3Ch4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd2_1Ch4
            // 
            this.comboCmd2_1Ch4.FormattingEnabled = true;
            this.comboCmd2_1Ch4.Location = new System.Drawing.Point(54, 68);
            this.comboCmd2_1Ch4.Name = "comboCmd2_1Ch4";
            this.comboCmd2_1Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_1Ch4.TabIndex = 3;
            // 
            // labelCmd2Ch4
            // 
            this.labelCmd2Ch4.Location = new System.Drawing.Point(6, 68);
            this.labelCmd2Ch4.Name = "labelCmd2Ch4";
            this.labelCmd2Ch4.Size = new System.Drawing.Size(42, 18);
            this.labelCmd2Ch4.TabIndex = 314;
            this.labelCmd2Ch4.Text = "CMD2";
            this.labelCmd2Ch4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd1_1Ch4
            // 
            this.comboCmd1_1Ch4.FormattingEnabled = true;
            this.comboCmd1_1Ch4.Location = new System.Drawing.Point(54, 42);
            this.comboCmd1_1Ch4.Name = "comboCmd1_1Ch4";
            this.comboCmd1_1Ch4.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_1Ch4.TabIndex = 0;
            // 
            // labelCmd1Ch4
            // 
            this.labelCmd1Ch4.Location = new System.Drawing.Point(6, 42);
            this.labelCmd1Ch4.Name = "labelCmd1Ch4";
            this.labelCmd1Ch4.Size = new System.Drawing.Size(42, 18);
            this.labelCmd1Ch4.TabIndex = 314;
            this.labelCmd1Ch4.Text = "CMD1";
            this.labelCmd1Ch4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkLoopCh4
            // 
            this.checkLoopCh4.AutoSize = true;
            this.checkLoopCh4.Location = new System.Drawing.Point(75, 18);
            this.checkLoopCh4.Name = "checkLoopCh4";
            this.checkLoopCh4.Size = new System.Drawing.Size(52, 16);
            this.checkLoopCh4.TabIndex = 0;
            this.checkLoopCh4.Text = "Loop";
            this.checkLoopCh4.UseVisualStyleBackColor = true;
            // 
            // checkActiveCh4
            // 
            this.checkActiveCh4.AutoSize = true;
            this.checkActiveCh4.Location = new System.Drawing.Point(6, 18);
            this.checkActiveCh4.Name = "checkActiveCh4";
            this.checkActiveCh4.Size = new System.Drawing.Size(63, 16);
            this.checkActiveCh4.TabIndex = 0;
            this.checkActiveCh4.Text = "Active";
            this.checkActiveCh4.UseVisualStyleBackColor = true;
            // 
            // groupBoxCh3
            // 
            this.groupBoxCh3.Controls.Add(this.comboCmd5_3Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd4_3Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd3_3Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd2_3Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd1_3Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd5_2Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd4_2Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd3_2Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd2_2Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd1_2Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd5_1Ch3);
            this.groupBoxCh3.Controls.Add(this.labelCmd5Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd4_1Ch3);
            this.groupBoxCh3.Controls.Add(this.labelCmd4Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd3_1Ch3);
            this.groupBoxCh3.Controls.Add(this.labelCmd3Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd2_1Ch3);
            this.groupBoxCh3.Controls.Add(this.labelCmd2Ch3);
            this.groupBoxCh3.Controls.Add(this.comboCmd1_1Ch3);
            this.groupBoxCh3.Controls.Add(this.labelCmd1Ch3);
            this.groupBoxCh3.Controls.Add(this.checkLoopCh3);
            this.groupBoxCh3.Controls.Add(this.checkActiveCh3);
            this.groupBoxCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxCh3.Location = new System.Drawing.Point(190, 366);
            this.groupBoxCh3.Name = "groupBoxCh3";
            this.groupBoxCh3.Size = new System.Drawing.Size(728, 174);
            this.groupBoxCh3.TabIndex = 13;
            this.groupBoxCh3.TabStop = false;
            this.groupBoxCh3.Text = "Ch3 Control";
            // 
            // comboCmd5_3Ch3
            // 
            this.comboCmd5_3Ch3.FormattingEnabled = true;
            this.comboCmd5_3Ch3.Location = new System.Drawing.Point(504, 146);
            this.comboCmd5_3Ch3.Name = "comboCmd5_3Ch3";
            this.comboCmd5_3Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_3Ch3.TabIndex = 14;
            // 
            // comboCmd4_3Ch3
            // 
            this.comboCmd4_3Ch3.FormattingEnabled = true;
            this.comboCmd4_3Ch3.Location = new System.Drawing.Point(504, 120);
            this.comboCmd4_3Ch3.Name = "comboCmd4_3Ch3";
            this.comboCmd4_3Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_3Ch3.TabIndex = 11;
            // 
            // comboCmd3_3Ch3
            // 
            this.comboCmd3_3Ch3.FormattingEnabled = true;
            this.comboCmd3_3Ch3.Location = new System.Drawing.Point(504, 94);
            this.comboCmd3_3Ch3.Name = "comboCmd3_3Ch3";
            this.comboCmd3_3Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_3Ch3.TabIndex = 8;
            // 
            // comboCmd2_3Ch3
            // 
            this.comboCmd2_3Ch3.FormattingEnabled = true;
            this.comboCmd2_3Ch3.Location = new System.Drawing.Point(504, 68);
            this.comboCmd2_3Ch3.Name = "comboCmd2_3Ch3";
            this.comboCmd2_3Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_3Ch3.TabIndex = 5;
            // 
            // comboCmd1_3Ch3
            // 
            this.comboCmd1_3Ch3.FormattingEnabled = true;
            this.comboCmd1_3Ch3.Location = new System.Drawing.Point(504, 42);
            this.comboCmd1_3Ch3.Name = "comboCmd1_3Ch3";
            this.comboCmd1_3Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_3Ch3.TabIndex = 2;
            // 
            // comboCmd5_2Ch3
            // 
            this.comboCmd5_2Ch3.FormattingEnabled = true;
            this.comboCmd5_2Ch3.Location = new System.Drawing.Point(279, 146);
            this.comboCmd5_2Ch3.Name = "comboCmd5_2Ch3";
            this.comboCmd5_2Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_2Ch3.TabIndex = 13;
            // 
            // comboCmd4_2Ch3
            // 
            this.comboCmd4_2Ch3.FormattingEnabled = true;
            this.comboCmd4_2Ch3.Location = new System.Drawing.Point(279, 120);
            this.comboCmd4_2Ch3.Name = "comboCmd4_2Ch3";
            this.comboCmd4_2Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_2Ch3.TabIndex = 10;
            // 
            // comboCmd3_2Ch3
            // 
            this.comboCmd3_2Ch3.FormattingEnabled = true;
            this.comboCmd3_2Ch3.Location = new System.Drawing.Point(279, 94);
            this.comboCmd3_2Ch3.Name = "comboCmd3_2Ch3";
            this.comboCmd3_2Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_2Ch3.TabIndex = 7;
            // 
            // comboCmd2_2Ch3
            // 
            this.comboCmd2_2Ch3.FormattingEnabled = true;
            this.comboCmd2_2Ch3.Location = new System.Drawing.Point(279, 68);
            this.comboCmd2_2Ch3.Name = "comboCmd2_2Ch3";
            this.comboCmd2_2Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_2Ch3.TabIndex = 4;
            // 
            // comboCmd1_2Ch3
            // 
            this.comboCmd1_2Ch3.FormattingEnabled = true;
            this.comboCmd1_2Ch3.Location = new System.Drawing.Point(279, 42);
            this.comboCmd1_2Ch3.Name = "comboCmd1_2Ch3";
            this.comboCmd1_2Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_2Ch3.TabIndex = 1;
            // 
            // comboCmd5_1Ch3
            // 
            this.comboCmd5_1Ch3.FormattingEnabled = true;
            this.comboCmd5_1Ch3.Location = new System.Drawing.Point(54, 146);
            this.comboCmd5_1Ch3.Name = "comboCmd5_1Ch3";
            this.comboCmd5_1Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_1Ch3.TabIndex = 12;
            // 
            // labelCmd5Ch3
            // 
            this.labelCmd5Ch3.Location = new System.Drawing.Point(6, 146);
            this.labelCmd5Ch3.Name = "labelCmd5Ch3";
            this.labelCmd5Ch3.Size = new System.Drawing.Size(42, 18);
            this.labelCmd5Ch3.TabIndex = 314;
            this.labelCmd5Ch3.Text = "CMD5";
            this.labelCmd5Ch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd4_1Ch3
            // 
            this.comboCmd4_1Ch3.FormattingEnabled = true;
            this.comboCmd4_1Ch3.Location = new System.Drawing.Point(54, 120);
            this.comboCmd4_1Ch3.Name = "comboCmd4_1Ch3";
            this.comboCmd4_1Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_1Ch3.TabIndex = 9;
            // 
            // labelCmd4Ch3
            // 
            this.labelCmd4Ch3.Location = new System.Drawing.Point(6, 120);
            this.labelCmd4Ch3.Name = "labelCmd4Ch3";
            this.labelCmd4Ch3.Size = new System.Drawing.Size(42, 18);
            this.labelCmd4Ch3.TabIndex = 314;
            this.labelCmd4Ch3.Text = "CMD4";
            this.labelCmd4Ch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd3_1Ch3
            // 
            this.comboCmd3_1Ch3.FormattingEnabled = true;
            this.comboCmd3_1Ch3.Location = new System.Drawing.Point(54, 94);
            this.comboCmd3_1Ch3.Name = "comboCmd3_1Ch3";
            this.comboCmd3_1Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_1Ch3.TabIndex = 6;
            // 
            // labelCmd3Ch3
            // 
            this.labelCmd3Ch3.Location = new System.Drawing.Point(6, 94);
            this.labelCmd3Ch3.Name = "labelCmd3Ch3";
            this.labelCmd3Ch3.Size = new System.Drawing.Size(42, 18);
            this.labelCmd3Ch3.TabIndex = 314;
            this.labelCmd3Ch3.Text = "CMD3";
            this.labelCmd3Ch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd2_1Ch3
            // 
            this.comboCmd2_1Ch3.FormattingEnabled = true;
            this.comboCmd2_1Ch3.Location = new System.Drawing.Point(54, 68);
            this.comboCmd2_1Ch3.Name = "comboCmd2_1Ch3";
            this.comboCmd2_1Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_1Ch3.TabIndex = 3;
            // 
            // labelCmd2Ch3
            // 
            this.labelCmd2Ch3.Location = new System.Drawing.Point(6, 68);
            this.labelCmd2Ch3.Name = "labelCmd2Ch3";
            this.labelCmd2Ch3.Size = new System.Drawing.Size(42, 18);
            this.labelCmd2Ch3.TabIndex = 314;
            this.labelCmd2Ch3.Text = "CMD2";
            this.labelCmd2Ch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd1_1Ch3
            // 
            this.comboCmd1_1Ch3.FormattingEnabled = true;
            this.comboCmd1_1Ch3.Location = new System.Drawing.Point(54, 42);
            this.comboCmd1_1Ch3.Name = "comboCmd1_1Ch3";
            this.comboCmd1_1Ch3.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_1Ch3.TabIndex = 0;
            // 
            // labelCmd1Ch3
            // 
            this.labelCmd1Ch3.Location = new System.Drawing.Point(6, 42);
            this.labelCmd1Ch3.Name = "labelCmd1Ch3";
            this.labelCmd1Ch3.Size = new System.Drawing.Size(42, 18);
            this.labelCmd1Ch3.TabIndex = 314;
            this.labelCmd1Ch3.Text = "CMD1";
            this.labelCmd1Ch3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkLoopCh3
            // 
            this.checkLoopCh3.AutoSize = true;
            this.checkLoopCh3.Location = new System.Drawing.Point(75, 18);
            this.checkLoopCh3.Name = "checkLoopCh3";
            this.checkLoopCh3.Size = new System.Drawing.Size(52, 16);
            this.checkLoopCh3.TabIndex = 0;
            this.checkLoopCh3.Text = "Loop";
            this.checkLoopCh3.UseVisualStyleBackColor = true;
            // 
            // checkActiveCh3
            // 
            this.checkActiveCh3.AutoSize = true;
            this.checkActiveCh3.Location = new System.Drawing.Point(6, 18);
            this.checkActiveCh3.Name = "checkActiveCh3";
            this.checkActiveCh3.Size = new System.Drawing.Size(63, 16);
            this.checkActiveCh3.TabIndex = 0;
            this.checkActiveCh3.Text = "Active";
            this.checkActiveCh3.UseVisualStyleBackColor = true;
            // 
            // labelCh5
            // 
            this.labelCh5.AutoSize = true;
            this.labelCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh5.Location = new System.Drawing.Point(90, 731);
            this.labelCh5.Name = "labelCh5";
            this.labelCh5.Size = new System.Drawing.Size(28, 12);
            this.labelCh5.TabIndex = 306;
            this.labelCh5.Text = "Ch5";
            // 
            // groupBoxCh2
            // 
            this.groupBoxCh2.Controls.Add(this.comboCmd5_3Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd4_3Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd3_3Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd2_3Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd1_3Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd5_2Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd4_2Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd3_2Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd2_2Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd1_2Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd5_1Ch2);
            this.groupBoxCh2.Controls.Add(this.labelCmd5Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd4_1Ch2);
            this.groupBoxCh2.Controls.Add(this.labelCmd4Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd3_1Ch2);
            this.groupBoxCh2.Controls.Add(this.labelCmd3Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd2_1Ch2);
            this.groupBoxCh2.Controls.Add(this.labelCmd2Ch2);
            this.groupBoxCh2.Controls.Add(this.comboCmd1_1Ch2);
            this.groupBoxCh2.Controls.Add(this.labelCmd1Ch2);
            this.groupBoxCh2.Controls.Add(this.checkLoopCh2);
            this.groupBoxCh2.Controls.Add(this.checkActiveCh2);
            this.groupBoxCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxCh2.Location = new System.Drawing.Point(190, 186);
            this.groupBoxCh2.Name = "groupBoxCh2";
            this.groupBoxCh2.Size = new System.Drawing.Size(728, 174);
            this.groupBoxCh2.TabIndex = 12;
            this.groupBoxCh2.TabStop = false;
            this.groupBoxCh2.Text = "Ch2 Control";
            // 
            // comboCmd5_3Ch2
            // 
            this.comboCmd5_3Ch2.FormattingEnabled = true;
            this.comboCmd5_3Ch2.Location = new System.Drawing.Point(504, 146);
            this.comboCmd5_3Ch2.Name = "comboCmd5_3Ch2";
            this.comboCmd5_3Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_3Ch2.TabIndex = 14;
            // 
            // comboCmd4_3Ch2
            // 
            this.comboCmd4_3Ch2.FormattingEnabled = true;
            this.comboCmd4_3Ch2.Location = new System.Drawing.Point(504, 120);
            this.comboCmd4_3Ch2.Name = "comboCmd4_3Ch2";
            this.comboCmd4_3Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_3Ch2.TabIndex = 11;
            // 
            // comboCmd3_3Ch2
            // 
            this.comboCmd3_3Ch2.FormattingEnabled = true;
            this.comboCmd3_3Ch2.Location = new System.Drawing.Point(504, 94);
            this.comboCmd3_3Ch2.Name = "comboCmd3_3Ch2";
            this.comboCmd3_3Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_3Ch2.TabIndex = 8;
            // 
            // comboCmd2_3Ch2
            // 
            this.comboCmd2_3Ch2.FormattingEnabled = true;
            this.comboCmd2_3Ch2.Location = new System.Drawing.Point(504, 68);
            this.comboCmd2_3Ch2.Name = "comboCmd2_3Ch2";
            this.comboCmd2_3Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_3Ch2.TabIndex = 5;
            // 
            // comboCmd1_3Ch2
            // 
            this.comboCmd1_3Ch2.FormattingEnabled = true;
            this.comboCmd1_3Ch2.Location = new System.Drawing.Point(504, 42);
            this.comboCmd1_3Ch2.Name = "comboCmd1_3Ch2";
            this.comboCmd1_3Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_3Ch2.TabIndex = 2;
            // 
            // comboCmd5_2Ch2
            // 
            this.comboCmd5_2Ch2.FormattingEnabled = true;
            this.comboCmd5_2Ch2.Location = new System.Drawing.Point(279, 146);
            this.comboCmd5_2Ch2.Name = "comboCmd5_2Ch2";
            this.comboCmd5_2Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_2Ch2.TabIndex = 13;
            // 
            // comboCmd4_2Ch2
            // 
            this.comboCmd4_2Ch2.FormattingEnabled = true;
            this.comboCmd4_2Ch2.Location = new System.Drawing.Point(279, 120);
            this.comboCmd4_2Ch2.Name = "comboCmd4_2Ch2";
            this.comboCmd4_2Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_2Ch2.TabIndex = 10;
            // 
            // comboCmd3_2Ch2
            // 
            this.comboCmd3_2Ch2.FormattingEnabled = true;
            this.comboCmd3_2Ch2.Location = new System.Drawing.Point(279, 94);
            this.comboCmd3_2Ch2.Name = "comboCmd3_2Ch2";
            this.comboCmd3_2Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_2Ch2.TabIndex = 7;
            // 
            // comboCmd2_2Ch2
            // 
            this.comboCmd2_2Ch2.FormattingEnabled = true;
            this.comboCmd2_2Ch2.Location = new System.Drawing.Point(279, 68);
            this.comboCmd2_2Ch2.Name = "comboCmd2_2Ch2";
            this.comboCmd2_2Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_2Ch2.TabIndex = 4;
            // 
            // comboCmd1_2Ch2
            // 
            this.comboCmd1_2Ch2.FormattingEnabled = true;
            this.comboCmd1_2Ch2.Location = new System.Drawing.Point(279, 42);
            this.comboCmd1_2Ch2.Name = "comboCmd1_2Ch2";
            this.comboCmd1_2Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_2Ch2.TabIndex = 1;
            // 
            // comboCmd5_1Ch2
            // 
            this.comboCmd5_1Ch2.FormattingEnabled = true;
            this.comboCmd5_1Ch2.Location = new System.Drawing.Point(54, 146);
            this.comboCmd5_1Ch2.Name = "comboCmd5_1Ch2";
            this.comboCmd5_1Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_1Ch2.TabIndex = 12;
            // 
            // labelCmd5Ch2
            // 
            this.labelCmd5Ch2.Location = new System.Drawing.Point(6, 146);
            this.labelCmd5Ch2.Name = "labelCmd5Ch2";
            this.labelCmd5Ch2.Size = new System.Drawing.Size(42, 18);
            this.labelCmd5Ch2.TabIndex = 314;
            this.labelCmd5Ch2.Text = "CMD5";
            this.labelCmd5Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd4_1Ch2
            // 
            this.comboCmd4_1Ch2.FormattingEnabled = true;
            this.comboCmd4_1Ch2.Location = new System.Drawing.Point(54, 120);
            this.comboCmd4_1Ch2.Name = "comboCmd4_1Ch2";
            this.comboCmd4_1Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_1Ch2.TabIndex = 9;
            // 
            // labelCmd4Ch2
            // 
            this.labelCmd4Ch2.Location = new System.Drawing.Point(6, 120);
            this.labelCmd4Ch2.Name = "labelCmd4Ch2";
            this.labelCmd4Ch2.Size = new System.Drawing.Size(42, 18);
            this.labelCmd4Ch2.TabIndex = 314;
            this.labelCmd4Ch2.Text = "CMD4";
            this.labelCmd4Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd3_1Ch2
            // 
            this.comboCmd3_1Ch2.FormattingEnabled = true;
            this.comboCmd3_1Ch2.Location = new System.Drawing.Point(54, 94);
            this.comboCmd3_1Ch2.Name = "comboCmd3_1Ch2";
            this.comboCmd3_1Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_1Ch2.TabIndex = 6;
            // 
            // labelCmd3Ch2
            // 
            this.labelCmd3Ch2.Location = new System.Drawing.Point(6, 94);
            this.labelCmd3Ch2.Name = "labelCmd3Ch2";
            this.labelCmd3Ch2.Size = new System.Drawing.Size(42, 18);
            this.labelCmd3Ch2.TabIndex = 314;
            this.labelCmd3Ch2.Text = "CMD3";
            this.labelCmd3Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd2_1Ch2
            // 
            this.comboCmd2_1Ch2.FormattingEnabled = true;
            this.comboCmd2_1Ch2.Location = new System.Drawing.Point(54, 68);
            this.comboCmd2_1Ch2.Name = "comboCmd2_1Ch2";
            this.comboCmd2_1Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_1Ch2.TabIndex = 3;
            // 
            // labelCmd2Ch2
            // 
            this.labelCmd2Ch2.Location = new System.Drawing.Point(6, 68);
            this.labelCmd2Ch2.Name = "labelCmd2Ch2";
            this.labelCmd2Ch2.Size = new System.Drawing.Size(42, 18);
            this.labelCmd2Ch2.TabIndex = 314;
            this.labelCmd2Ch2.Text = "CMD2";
            this.labelCmd2Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd1_1Ch2
            // 
            this.comboCmd1_1Ch2.FormattingEnabled = true;
            this.comboCmd1_1Ch2.Location = new System.Drawing.Point(54, 42);
            this.comboCmd1_1Ch2.Name = "comboCmd1_1Ch2";
            this.comboCmd1_1Ch2.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_1Ch2.TabIndex = 0;
            // 
            // labelCmd1Ch2
            // 
            this.labelCmd1Ch2.Location = new System.Drawing.Point(6, 42);
            this.labelCmd1Ch2.Name = "labelCmd1Ch2";
            this.labelCmd1Ch2.Size = new System.Drawing.Size(42, 18);
            this.labelCmd1Ch2.TabIndex = 314;
            this.labelCmd1Ch2.Text = "CMD1";
            this.labelCmd1Ch2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkLoopCh2
            // 
            this.checkLoopCh2.AutoSize = true;
            this.checkLoopCh2.Location = new System.Drawing.Point(75, 18);
            this.checkLoopCh2.Name = "checkLoopCh2";
            this.checkLoopCh2.Size = new System.Drawing.Size(52, 16);
            this.checkLoopCh2.TabIndex = 0;
            this.checkLoopCh2.Text = "Loop";
            this.checkLoopCh2.UseVisualStyleBackColor = true;
            // 
            // checkActiveCh2
            // 
            this.checkActiveCh2.AutoSize = true;
            this.checkActiveCh2.Location = new System.Drawing.Point(6, 18);
            this.checkActiveCh2.Name = "checkActiveCh2";
            this.checkActiveCh2.Size = new System.Drawing.Size(63, 16);
            this.checkActiveCh2.TabIndex = 0;
            this.checkActiveCh2.Text = "Active";
            this.checkActiveCh2.UseVisualStyleBackColor = true;
            // 
            // labelCh4
            // 
            this.labelCh4.AutoSize = true;
            this.labelCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh4.Location = new System.Drawing.Point(90, 551);
            this.labelCh4.Name = "labelCh4";
            this.labelCh4.Size = new System.Drawing.Size(28, 12);
            this.labelCh4.TabIndex = 306;
            this.labelCh4.Text = "Ch4";
            // 
            // groupBoxCh1
            // 
            this.groupBoxCh1.Controls.Add(this.comboCmd5_3Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd4_3Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd3_3Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd2_3Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd1_3Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd5_2Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd4_2Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd3_2Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd2_2Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd1_2Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd5_1Ch1);
            this.groupBoxCh1.Controls.Add(this.labelCmd5Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd4_1Ch1);
            this.groupBoxCh1.Controls.Add(this.labelCmd4Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd3_1Ch1);
            this.groupBoxCh1.Controls.Add(this.labelCmd3Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd2_1Ch1);
            this.groupBoxCh1.Controls.Add(this.labelCmd2Ch1);
            this.groupBoxCh1.Controls.Add(this.comboCmd1_1Ch1);
            this.groupBoxCh1.Controls.Add(this.labelCmd1Ch1);
            this.groupBoxCh1.Controls.Add(this.checkLoopCh1);
            this.groupBoxCh1.Controls.Add(this.checkActiveCh1);
            this.groupBoxCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxCh1.Location = new System.Drawing.Point(190, 6);
            this.groupBoxCh1.Name = "groupBoxCh1";
            this.groupBoxCh1.Size = new System.Drawing.Size(728, 174);
            this.groupBoxCh1.TabIndex = 10;
            this.groupBoxCh1.TabStop = false;
            this.groupBoxCh1.Text = "Ch1 Control";
            // 
            // comboCmd5_3Ch1
            // 
            this.comboCmd5_3Ch1.FormattingEnabled = true;
            this.comboCmd5_3Ch1.Location = new System.Drawing.Point(504, 146);
            this.comboCmd5_3Ch1.Name = "comboCmd5_3Ch1";
            this.comboCmd5_3Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_3Ch1.TabIndex = 14;
            // 
            // comboCmd4_3Ch1
            // 
            this.comboCmd4_3Ch1.FormattingEnabled = true;
            this.comboCmd4_3Ch1.Location = new System.Drawing.Point(504, 120);
            this.comboCmd4_3Ch1.Name = "comboCmd4_3Ch1";
            this.comboCmd4_3Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_3Ch1.TabIndex = 11;
            // 
            // comboCmd3_3Ch1
            // 
            this.comboCmd3_3Ch1.FormattingEnabled = true;
            this.comboCmd3_3Ch1.Location = new System.Drawing.Point(504, 94);
            this.comboCmd3_3Ch1.Name = "comboCmd3_3Ch1";
            this.comboCmd3_3Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_3Ch1.TabIndex = 8;
            // 
            // comboCmd2_3Ch1
            // 
            this.comboCmd2_3Ch1.FormattingEnabled = true;
            this.comboCmd2_3Ch1.Location = new System.Drawing.Point(504, 68);
            this.comboCmd2_3Ch1.Name = "comboCmd2_3Ch1";
            this.comboCmd2_3Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_3Ch1.TabIndex = 5;
            // 
            // comboCmd1_3Ch1
            // 
            this.comboCmd1_3Ch1.FormattingEnabled = true;
            this.comboCmd1_3Ch1.Location = new System.Drawing.Point(504, 42);
            this.comboCmd1_3Ch1.Name = "comboCmd1_3Ch1";
            this.comboCmd1_3Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_3Ch1.TabIndex = 2;
            // 
            // comboCmd5_2Ch1
            // 
            this.comboCmd5_2Ch1.FormattingEnabled = true;
            this.comboCmd5_2Ch1.Location = new System.Drawing.Point(279, 146);
            this.comboCmd5_2Ch1.Name = "comboCmd5_2Ch1";
            this.comboCmd5_2Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_2Ch1.TabIndex = 13;
            // 
            // comboCmd4_2Ch1
            // 
            this.comboCmd4_2Ch1.FormattingEnabled = true;
            this.comboCmd4_2Ch1.Location = new System.Drawing.Point(279, 120);
            this.comboCmd4_2Ch1.Name = "comboCmd4_2Ch1";
            this.comboCmd4_2Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_2Ch1.TabIndex = 10;
            // 
            // comboCmd3_2Ch1
            // 
            this.comboCmd3_2Ch1.FormattingEnabled = true;
            this.comboCmd3_2Ch1.Location = new System.Drawing.Point(279, 94);
            this.comboCmd3_2Ch1.Name = "comboCmd3_2Ch1";
            this.comboCmd3_2Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_2Ch1.TabIndex = 7;
            // 
            // comboCmd2_2Ch1
            // 
            this.comboCmd2_2Ch1.FormattingEnabled = true;
            this.comboCmd2_2Ch1.Location = new System.Drawing.Point(279, 68);
            this.comboCmd2_2Ch1.Name = "comboCmd2_2Ch1";
            this.comboCmd2_2Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_2Ch1.TabIndex = 4;
            // 
            // comboCmd1_2Ch1
            // 
            this.comboCmd1_2Ch1.FormattingEnabled = true;
            this.comboCmd1_2Ch1.Location = new System.Drawing.Point(279, 42);
            this.comboCmd1_2Ch1.Name = "comboCmd1_2Ch1";
            this.comboCmd1_2Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_2Ch1.TabIndex = 1;
            // 
            // comboCmd5_1Ch1
            // 
            this.comboCmd5_1Ch1.FormattingEnabled = true;
            this.comboCmd5_1Ch1.Location = new System.Drawing.Point(54, 146);
            this.comboCmd5_1Ch1.Name = "comboCmd5_1Ch1";
            this.comboCmd5_1Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd5_1Ch1.TabIndex = 12;
            // 
            // labelCmd5Ch1
            // 
            this.labelCmd5Ch1.Location = new System.Drawing.Point(6, 146);
            this.labelCmd5Ch1.Name = "labelCmd5Ch1";
            this.labelCmd5Ch1.Size = new System.Drawing.Size(42, 18);
            this.labelCmd5Ch1.TabIndex = 314;
            this.labelCmd5Ch1.Text = "CMD5";
            this.labelCmd5Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd4_1Ch1
            // 
            this.comboCmd4_1Ch1.FormattingEnabled = true;
            this.comboCmd4_1Ch1.Location = new System.Drawing.Point(54, 120);
            this.comboCmd4_1Ch1.Name = "comboCmd4_1Ch1";
            this.comboCmd4_1Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd4_1Ch1.TabIndex = 9;
            // 
            // labelCmd4Ch1
            // 
            this.labelCmd4Ch1.Location = new System.Drawing.Point(6, 120);
            this.labelCmd4Ch1.Name = "labelCmd4Ch1";
            this.labelCmd4Ch1.Size = new System.Drawing.Size(42, 18);
            this.labelCmd4Ch1.TabIndex = 314;
            this.labelCmd4Ch1.Text = "CMD4";
            this.labelCmd4Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd3_1Ch1
            // 
            this.comboCmd3_1Ch1.FormattingEnabled = true;
            this.comboCmd3_1Ch1.Location = new System.Drawing.Point(54, 94);
            this.comboCmd3_1Ch1.Name = "comboCmd3_1Ch1";
            this.comboCmd3_1Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd3_1Ch1.TabIndex = 6;
            // 
            // labelCmd3Ch1
            // 
            this.labelCmd3Ch1.Location = new System.Drawing.Point(6, 94);
            this.labelCmd3Ch1.Name = "labelCmd3Ch1";
            this.labelCmd3Ch1.Size = new System.Drawing.Size(42, 18);
            this.labelCmd3Ch1.TabIndex = 314;
            this.labelCmd3Ch1.Text = "CMD3";
            this.labelCmd3Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd2_1Ch1
            // 
            this.comboCmd2_1Ch1.FormattingEnabled = true;
            this.comboCmd2_1Ch1.Location = new System.Drawing.Point(54, 68);
            this.comboCmd2_1Ch1.Name = "comboCmd2_1Ch1";
            this.comboCmd2_1Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd2_1Ch1.TabIndex = 3;
            // 
            // labelCmd2Ch1
            // 
            this.labelCmd2Ch1.Location = new System.Drawing.Point(6, 68);
            this.labelCmd2Ch1.Name = "labelCmd2Ch1";
            this.labelCmd2Ch1.Size = new System.Drawing.Size(42, 18);
            this.labelCmd2Ch1.TabIndex = 314;
            this.labelCmd2Ch1.Text = "CMD2";
            this.labelCmd2Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCmd1_1Ch1
            // 
            this.comboCmd1_1Ch1.BackColor = System.Drawing.SystemColors.Window;
            this.comboCmd1_1Ch1.FormattingEnabled = true;
            this.comboCmd1_1Ch1.Location = new System.Drawing.Point(54, 42);
            this.comboCmd1_1Ch1.Name = "comboCmd1_1Ch1";
            this.comboCmd1_1Ch1.Size = new System.Drawing.Size(219, 20);
            this.comboCmd1_1Ch1.TabIndex = 0;
            // 
            // labelCmd1Ch1
            // 
            this.labelCmd1Ch1.Location = new System.Drawing.Point(6, 42);
            this.labelCmd1Ch1.Name = "labelCmd1Ch1";
            this.labelCmd1Ch1.Size = new System.Drawing.Size(42, 18);
            this.labelCmd1Ch1.TabIndex = 314;
            this.labelCmd1Ch1.Text = "CMD1";
            this.labelCmd1Ch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkLoopCh1
            // 
            this.checkLoopCh1.AutoSize = true;
            this.checkLoopCh1.Location = new System.Drawing.Point(75, 18);
            this.checkLoopCh1.Name = "checkLoopCh1";
            this.checkLoopCh1.Size = new System.Drawing.Size(52, 16);
            this.checkLoopCh1.TabIndex = 0;
            this.checkLoopCh1.Text = "Loop";
            this.checkLoopCh1.UseVisualStyleBackColor = true;
            // 
            // checkActiveCh1
            // 
            this.checkActiveCh1.AutoSize = true;
            this.checkActiveCh1.Location = new System.Drawing.Point(6, 18);
            this.checkActiveCh1.Name = "checkActiveCh1";
            this.checkActiveCh1.Size = new System.Drawing.Size(63, 16);
            this.checkActiveCh1.TabIndex = 0;
            this.checkActiveCh1.Text = "Active";
            this.checkActiveCh1.UseVisualStyleBackColor = true;
            // 
            // labelCh3
            // 
            this.labelCh3.AutoSize = true;
            this.labelCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh3.Location = new System.Drawing.Point(90, 371);
            this.labelCh3.Name = "labelCh3";
            this.labelCh3.Size = new System.Drawing.Size(28, 12);
            this.labelCh3.TabIndex = 306;
            this.labelCh3.Text = "Ch3";
            // 
            // labelIdCh5
            // 
            this.labelIdCh5.AutoEllipsis = true;
            this.labelIdCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIdCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh5.Location = new System.Drawing.Point(69, 747);
            this.labelIdCh5.Name = "labelIdCh5";
            this.labelIdCh5.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh5.Size = new System.Drawing.Size(115, 20);
            this.labelIdCh5.TabIndex = 310;
            // 
            // labelCh2
            // 
            this.labelCh2.AutoSize = true;
            this.labelCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCh2.Location = new System.Drawing.Point(90, 191);
            this.labelCh2.Name = "labelCh2";
            this.labelCh2.Size = new System.Drawing.Size(28, 12);
            this.labelCh2.TabIndex = 306;
            this.labelCh2.Text = "Ch2";
            // 
            // labelIdCh4
            // 
            this.labelIdCh4.AutoEllipsis = true;
            this.labelIdCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIdCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh4.Location = new System.Drawing.Point(69, 567);
            this.labelIdCh4.Name = "labelIdCh4";
            this.labelIdCh4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh4.Size = new System.Drawing.Size(115, 20);
            this.labelIdCh4.TabIndex = 310;
            // 
            // labelIdCh3
            // 
            this.labelIdCh3.AutoEllipsis = true;
            this.labelIdCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIdCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh3.Location = new System.Drawing.Point(69, 387);
            this.labelIdCh3.Name = "labelIdCh3";
            this.labelIdCh3.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh3.Size = new System.Drawing.Size(115, 20);
            this.labelIdCh3.TabIndex = 310;
            // 
            // labelReceptionTimeCh5
            // 
            this.labelReceptionTimeCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelReceptionTimeCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelReceptionTimeCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReceptionTimeCh5.Location = new System.Drawing.Point(69, 870);
            this.labelReceptionTimeCh5.Name = "labelReceptionTimeCh5";
            this.labelReceptionTimeCh5.Size = new System.Drawing.Size(115, 20);
            this.labelReceptionTimeCh5.TabIndex = 312;
            this.labelReceptionTimeCh5.Text = "labelReceptionTimeCh5";
            this.labelReceptionTimeCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIdCh2
            // 
            this.labelIdCh2.AutoEllipsis = true;
            this.labelIdCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelIdCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIdCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIdCh2.Location = new System.Drawing.Point(69, 207);
            this.labelIdCh2.Name = "labelIdCh2";
            this.labelIdCh2.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.labelIdCh2.Size = new System.Drawing.Size(115, 20);
            this.labelIdCh2.TabIndex = 310;
            // 
            // labelReceptionTimeCh4
            // 
            this.labelReceptionTimeCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelReceptionTimeCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelReceptionTimeCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReceptionTimeCh4.Location = new System.Drawing.Point(69, 690);
            this.labelReceptionTimeCh4.Name = "labelReceptionTimeCh4";
            this.labelReceptionTimeCh4.Size = new System.Drawing.Size(115, 20);
            this.labelReceptionTimeCh4.TabIndex = 312;
            this.labelReceptionTimeCh4.Text = "labelReceptionTimeCh4";
            this.labelReceptionTimeCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelReceptionTimeCh3
            // 
            this.labelReceptionTimeCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelReceptionTimeCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelReceptionTimeCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReceptionTimeCh3.Location = new System.Drawing.Point(69, 510);
            this.labelReceptionTimeCh3.Name = "labelReceptionTimeCh3";
            this.labelReceptionTimeCh3.Size = new System.Drawing.Size(115, 20);
            this.labelReceptionTimeCh3.TabIndex = 312;
            this.labelReceptionTimeCh3.Text = "labelReceptionTimeCh3";
            this.labelReceptionTimeCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboCh5
            // 
            this.comboCh5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh5.DropDownWidth = 90;
            this.comboCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh5.FormattingEnabled = true;
            this.comboCh5.Location = new System.Drawing.Point(69, 747);
            this.comboCh5.Name = "comboCh5";
            this.comboCh5.Size = new System.Drawing.Size(115, 20);
            this.comboCh5.TabIndex = 9;
            // 
            // labelReceptionTimeCh2
            // 
            this.labelReceptionTimeCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelReceptionTimeCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelReceptionTimeCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReceptionTimeCh2.Location = new System.Drawing.Point(69, 330);
            this.labelReceptionTimeCh2.Name = "labelReceptionTimeCh2";
            this.labelReceptionTimeCh2.Size = new System.Drawing.Size(115, 20);
            this.labelReceptionTimeCh2.TabIndex = 312;
            this.labelReceptionTimeCh2.Text = "labelReceptionTimeCh2";
            this.labelReceptionTimeCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboCh4
            // 
            this.comboCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh4.DropDownWidth = 90;
            this.comboCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh4.FormattingEnabled = true;
            this.comboCh4.Location = new System.Drawing.Point(69, 567);
            this.comboCh4.Name = "comboCh4";
            this.comboCh4.Size = new System.Drawing.Size(115, 20);
            this.comboCh4.TabIndex = 7;
            // 
            // comboCh3
            // 
            this.comboCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh3.DropDownWidth = 90;
            this.comboCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh3.FormattingEnabled = true;
            this.comboCh3.Location = new System.Drawing.Point(69, 387);
            this.comboCh3.Name = "comboCh3";
            this.comboCh3.Size = new System.Drawing.Size(115, 20);
            this.comboCh3.TabIndex = 5;
            // 
            // labelIntervalCh5
            // 
            this.labelIntervalCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelIntervalCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIntervalCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIntervalCh5.Location = new System.Drawing.Point(69, 849);
            this.labelIntervalCh5.Name = "labelIntervalCh5";
            this.labelIntervalCh5.Size = new System.Drawing.Size(115, 20);
            this.labelIntervalCh5.TabIndex = 312;
            this.labelIntervalCh5.Text = "labelIntervalCh5";
            this.labelIntervalCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboCh2
            // 
            this.comboCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCh2.DropDownWidth = 90;
            this.comboCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboCh2.FormattingEnabled = true;
            this.comboCh2.Location = new System.Drawing.Point(69, 207);
            this.comboCh2.Name = "comboCh2";
            this.comboCh2.Size = new System.Drawing.Size(115, 20);
            this.comboCh2.TabIndex = 3;
            // 
            // labelIntervalCh4
            // 
            this.labelIntervalCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelIntervalCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIntervalCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIntervalCh4.Location = new System.Drawing.Point(69, 669);
            this.labelIntervalCh4.Name = "labelIntervalCh4";
            this.labelIntervalCh4.Size = new System.Drawing.Size(115, 20);
            this.labelIntervalCh4.TabIndex = 312;
            this.labelIntervalCh4.Text = "labelIntervalCh4";
            this.labelIntervalCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIntervalCh3
            // 
            this.labelIntervalCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelIntervalCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIntervalCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIntervalCh3.Location = new System.Drawing.Point(69, 489);
            this.labelIntervalCh3.Name = "labelIntervalCh3";
            this.labelIntervalCh3.Size = new System.Drawing.Size(115, 20);
            this.labelIntervalCh3.TabIndex = 312;
            this.labelIntervalCh3.Text = "labelIntervalCh3";
            this.labelIntervalCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkCh5
            // 
            this.checkCh5.BackColor = System.Drawing.Color.Transparent;
            this.checkCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh5.Location = new System.Drawing.Point(74, 730);
            this.checkCh5.Name = "checkCh5";
            this.checkCh5.Size = new System.Drawing.Size(20, 16);
            this.checkCh5.TabIndex = 8;
            this.checkCh5.TabStop = false;
            this.checkCh5.UseVisualStyleBackColor = false;
            // 
            // labelIntervalCh2
            // 
            this.labelIntervalCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelIntervalCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIntervalCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelIntervalCh2.Location = new System.Drawing.Point(69, 309);
            this.labelIntervalCh2.Name = "labelIntervalCh2";
            this.labelIntervalCh2.Size = new System.Drawing.Size(115, 20);
            this.labelIntervalCh2.TabIndex = 312;
            this.labelIntervalCh2.Text = "labelIntervalCh2";
            this.labelIntervalCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkCh4
            // 
            this.checkCh4.BackColor = System.Drawing.Color.Transparent;
            this.checkCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh4.Location = new System.Drawing.Point(74, 550);
            this.checkCh4.Name = "checkCh4";
            this.checkCh4.Size = new System.Drawing.Size(20, 16);
            this.checkCh4.TabIndex = 6;
            this.checkCh4.TabStop = false;
            this.checkCh4.UseVisualStyleBackColor = false;
            // 
            // checkCh3
            // 
            this.checkCh3.BackColor = System.Drawing.Color.Transparent;
            this.checkCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh3.Location = new System.Drawing.Point(74, 370);
            this.checkCh3.Name = "checkCh3";
            this.checkCh3.Size = new System.Drawing.Size(20, 16);
            this.checkCh3.TabIndex = 4;
            this.checkCh3.TabStop = false;
            this.checkCh3.UseVisualStyleBackColor = false;
            // 
            // labelAirConditioningCh5
            // 
            this.labelAirConditioningCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelAirConditioningCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAirConditioningCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAirConditioningCh5.Location = new System.Drawing.Point(69, 828);
            this.labelAirConditioningCh5.Name = "labelAirConditioningCh5";
            this.labelAirConditioningCh5.Size = new System.Drawing.Size(115, 20);
            this.labelAirConditioningCh5.TabIndex = 312;
            this.labelAirConditioningCh5.Text = "ON暖房25℃自動";
            this.labelAirConditioningCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkCh2
            // 
            this.checkCh2.BackColor = System.Drawing.Color.Transparent;
            this.checkCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkCh2.Location = new System.Drawing.Point(74, 190);
            this.checkCh2.Name = "checkCh2";
            this.checkCh2.Size = new System.Drawing.Size(20, 16);
            this.checkCh2.TabIndex = 2;
            this.checkCh2.TabStop = false;
            this.checkCh2.UseVisualStyleBackColor = false;
            // 
            // labelAirConditioningCh4
            // 
            this.labelAirConditioningCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelAirConditioningCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAirConditioningCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAirConditioningCh4.Location = new System.Drawing.Point(69, 648);
            this.labelAirConditioningCh4.Name = "labelAirConditioningCh4";
            this.labelAirConditioningCh4.Size = new System.Drawing.Size(115, 20);
            this.labelAirConditioningCh4.TabIndex = 312;
            this.labelAirConditioningCh4.Text = "ON暖房25℃自動";
            this.labelAirConditioningCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAirConditioningCh3
            // 
            this.labelAirConditioningCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelAirConditioningCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAirConditioningCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAirConditioningCh3.Location = new System.Drawing.Point(69, 468);
            this.labelAirConditioningCh3.Name = "labelAirConditioningCh3";
            this.labelAirConditioningCh3.Size = new System.Drawing.Size(115, 20);
            this.labelAirConditioningCh3.TabIndex = 312;
            this.labelAirConditioningCh3.Text = "ON暖房25℃自動";
            this.labelAirConditioningCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHuCh5
            // 
            this.labelHuCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelHuCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHuCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHuCh5.Location = new System.Drawing.Point(69, 789);
            this.labelHuCh5.Name = "labelHuCh5";
            this.labelHuCh5.Size = new System.Drawing.Size(115, 20);
            this.labelHuCh5.TabIndex = 312;
            this.labelHuCh5.Text = "labelHuCh5";
            this.labelHuCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAirConditioningCh2
            // 
            this.labelAirConditioningCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelAirConditioningCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAirConditioningCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAirConditioningCh2.Location = new System.Drawing.Point(69, 288);
            this.labelAirConditioningCh2.Name = "labelAirConditioningCh2";
            this.labelAirConditioningCh2.Size = new System.Drawing.Size(115, 20);
            this.labelAirConditioningCh2.TabIndex = 312;
            this.labelAirConditioningCh2.Text = "ON暖房25℃自動";
            this.labelAirConditioningCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHuCh4
            // 
            this.labelHuCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelHuCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHuCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHuCh4.Location = new System.Drawing.Point(69, 609);
            this.labelHuCh4.Name = "labelHuCh4";
            this.labelHuCh4.Size = new System.Drawing.Size(115, 20);
            this.labelHuCh4.TabIndex = 312;
            this.labelHuCh4.Text = "labelHuCh4";
            this.labelHuCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHuCh3
            // 
            this.labelHuCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelHuCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHuCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHuCh3.Location = new System.Drawing.Point(69, 429);
            this.labelHuCh3.Name = "labelHuCh3";
            this.labelHuCh3.Size = new System.Drawing.Size(115, 20);
            this.labelHuCh3.TabIndex = 312;
            this.labelHuCh3.Text = "labelHuCh3";
            this.labelHuCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label37.Location = new System.Drawing.Point(-2, 750);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 308;
            this.label37.Text = "ID:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelHuCh2
            // 
            this.labelHuCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelHuCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHuCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelHuCh2.Location = new System.Drawing.Point(69, 249);
            this.labelHuCh2.Name = "labelHuCh2";
            this.labelHuCh2.Size = new System.Drawing.Size(115, 20);
            this.labelHuCh2.TabIndex = 312;
            this.labelHuCh2.Text = "labelHuCh2";
            this.labelHuCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.Location = new System.Drawing.Point(-2, 570);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 308;
            this.label30.Text = "ID:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.Location = new System.Drawing.Point(-2, 390);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 308;
            this.label28.Text = "ID:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempCh5
            // 
            this.labelTempCh5.BackColor = System.Drawing.SystemColors.Window;
            this.labelTempCh5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTempCh5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTempCh5.Location = new System.Drawing.Point(69, 768);
            this.labelTempCh5.Name = "labelTempCh5";
            this.labelTempCh5.Size = new System.Drawing.Size(115, 20);
            this.labelTempCh5.TabIndex = 312;
            this.labelTempCh5.Text = "labelTempCh5";
            this.labelTempCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new System.Drawing.Point(-2, 210);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 308;
            this.label21.Text = "ID:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempCh4
            // 
            this.labelTempCh4.BackColor = System.Drawing.SystemColors.Window;
            this.labelTempCh4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTempCh4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTempCh4.Location = new System.Drawing.Point(69, 588);
            this.labelTempCh4.Name = "labelTempCh4";
            this.labelTempCh4.Size = new System.Drawing.Size(115, 20);
            this.labelTempCh4.TabIndex = 312;
            this.labelTempCh4.Text = "labelTempCh4";
            this.labelTempCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.Location = new System.Drawing.Point(-2, 814);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 308;
            this.label35.Text = "Response";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label27.Location = new System.Drawing.Point(-2, 634);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 308;
            this.label27.Text = "Response";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempCh3
            // 
            this.labelTempCh3.BackColor = System.Drawing.SystemColors.Window;
            this.labelTempCh3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTempCh3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTempCh3.Location = new System.Drawing.Point(69, 408);
            this.labelTempCh3.Name = "labelTempCh3";
            this.labelTempCh3.Size = new System.Drawing.Size(115, 20);
            this.labelTempCh3.TabIndex = 312;
            this.labelTempCh3.Text = "labelTempCh3";
            this.labelTempCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label26.Location = new System.Drawing.Point(-2, 454);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 308;
            this.label26.Text = "Response";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.Location = new System.Drawing.Point(-2, 831);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 308;
            this.label34.Text = "空調";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTempCh2
            // 
            this.labelTempCh2.BackColor = System.Drawing.SystemColors.Window;
            this.labelTempCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTempCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTempCh2.Location = new System.Drawing.Point(69, 228);
            this.labelTempCh2.Name = "labelTempCh2";
            this.labelTempCh2.Size = new System.Drawing.Size(115, 20);
            this.labelTempCh2.TabIndex = 312;
            this.labelTempCh2.Text = "labelTempCh2";
            this.labelTempCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(-2, 651);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 308;
            this.label13.Text = "空調";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(-2, 274);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 308;
            this.label19.Text = "Response";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.Location = new System.Drawing.Point(-2, 471);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 308;
            this.label25.Text = "空調";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.Location = new System.Drawing.Point(-2, 873);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 308;
            this.label33.Text = "受付時間";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(-2, 693);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 308;
            this.label12.Text = "受付時間";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(-2, 291);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 308;
            this.label18.Text = "空調";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new System.Drawing.Point(-2, 513);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 308;
            this.label24.Text = "受付時間";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.Location = new System.Drawing.Point(-2, 771);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 308;
            this.label32.Text = "温度[℃]";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(-2, 591);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 308;
            this.label11.Text = "温度[℃]";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(-2, 333);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 308;
            this.label17.Text = "受付時間";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(-2, 411);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 308;
            this.label23.Text = "温度[℃]";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.Location = new System.Drawing.Point(-2, 792);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 308;
            this.label31.Text = "湿度[％]";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(-2, 612);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 308;
            this.label9.Text = "湿度[％]";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(-2, 231);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 308;
            this.label16.Text = "温度[℃]";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label22.Location = new System.Drawing.Point(-2, 432);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 308;
            this.label22.Text = "湿度[％]";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.Location = new System.Drawing.Point(-2, 852);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 308;
            this.label29.Text = "送信周期";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(-2, 672);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 308;
            this.label6.Text = "送信周期";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(-2, 252);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 308;
            this.label15.Text = "湿度[％]";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new System.Drawing.Point(-2, 492);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 308;
            this.label20.Text = "送信周期";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(-2, 312);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 308;
            this.label14.Text = "送信周期";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contextMenuCmd
            // 
            this.contextMenuCmd.Name = "contextMenuCmd";
            this.contextMenuCmd.Size = new System.Drawing.Size(61, 4);
            this.contextMenuCmd.Opened += new System.EventHandler(this.contextMenuCmd_Opened);
            // 
            // TabRemoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolStrip1);
            this.Name = "TabRemoteControl";
            this.Size = new System.Drawing.Size(935, 531);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCh5.ResumeLayout(false);
            this.groupBoxCh5.PerformLayout();
            this.groupBoxCh4.ResumeLayout(false);
            this.groupBoxCh4.PerformLayout();
            this.groupBoxCh3.ResumeLayout(false);
            this.groupBoxCh3.PerformLayout();
            this.groupBoxCh2.ResumeLayout(false);
            this.groupBoxCh2.PerformLayout();
            this.groupBoxCh1.ResumeLayout(false);
            this.groupBoxCh1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
