namespace G_Rays_I_solnolix
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ContentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1_PageConrtorAll;
        private System.Windows.Forms.TabPage GPSOutputConfiguration;
        private System.Windows.Forms.TabPage UpdateRate;
        private System.Windows.Forms.TabPage Reset;
        private System.Windows.Forms.TabPage BatchConfiguration;
        private System.Windows.Forms.TabPage SBAS;
        private System.Windows.Forms.TabPage language;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Timer NMEAtimer1;
        private System.Windows.Forms.GroupBox groupBox_GPSOutputConfigure;
        private System.Windows.Forms.ComboBox comboBox3_PS_BaudRate;
        private System.Windows.Forms.Label label_GPSOutputBR;
        private System.Windows.Forms.ComboBox comboBox2_PS_ProtocolOut;
        private System.Windows.Forms.Label label_OutputProtocol;
        private System.Windows.Forms.ComboBox comboBox1_PS_Target;
        private System.Windows.Forms.Label label_TargetPort;
        private System.Windows.Forms.ListBox listBox1_NMEASentence;
        private System.Windows.Forms.Label label_OutputInterval;
        private System.Windows.Forms.Button button1_ConfigPortSetting;
        private System.Windows.Forms.GroupBox groupBox_NMEAOutputConfig;
        private System.Windows.Forms.Button button2_ConfigNmeaRate;
        private System.Windows.Forms.TextBox OutputTimeIntervalT3;
        private System.Windows.Forms.TextBox OutputTimeIntervalT2;
        private System.Windows.Forms.Label label_USB;
        private System.Windows.Forms.Label label_UART2;
        private System.Windows.Forms.Button button_BasicUpdateRate;
        private System.Windows.Forms.ComboBox comboBox4_BasicUpdateRate;
        private System.Windows.Forms.Label label_BasicUpdateRate;
        private System.Windows.Forms.TextBox OutputTimeIntervalT1;
        private System.Windows.Forms.Label label_UART1;
        private System.Windows.Forms.GroupBox groupBox_GPSFixedLEDControl;
        private System.Windows.Forms.Button button_MeasurementPeriod;
        private System.Windows.Forms.TextBox textBox5_EditMeasurementPeriod;
        private System.Windows.Forms.Label label_MeasurementPeriod;
        private System.Windows.Forms.TextBox textBox_EditLEDDimLength;
        private System.Windows.Forms.TextBox textBox_EditLEDperiod;
        private System.Windows.Forms.Label LabelLEDperiod;
        private System.Windows.Forms.Label LabelLEDDimLength;
        private System.Windows.Forms.Button button_LED;
        private System.Windows.Forms.RadioButton ColdStartradioButton3;
        private System.Windows.Forms.RadioButton WarmStartradioButton2;
        private System.Windows.Forms.RadioButton HotStartradioButton1;
        private System.Windows.Forms.Button button6_Reset;
        public System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox comboBox_PS_ProtocloIn;
        private System.Windows.Forms.CheckBox checkBox1＿PS_AutoBaudRate;
        private System.Windows.Forms.Label label1_ProtocolIn;
        private System.Windows.Forms.Button button1_SBAS;
        private System.Windows.Forms.ComboBox comboBox1＿SearchCH;
        private System.Windows.Forms.Label label＿SearchCH;
        private System.Windows.Forms.CheckBox checkBox3_Service3;
        private System.Windows.Forms.CheckBox checkBox2_Service2;
        private System.Windows.Forms.CheckBox checkBox1_Service1;
        private System.Windows.Forms.RadioButton radioButton2_SBASEnable;
        private System.Windows.Forms.RadioButton radioButton1_SBASDisable;
        private System.Windows.Forms.Label label_SBAS;
        private System.Windows.Forms.Button button_SaveGPSConfigurationToFile;
        private System.Windows.Forms.Button button_ConfigByFile;
        private System.Windows.Forms.ProgressBar progressBar_SaveConfig;
        private System.Windows.Forms.Button button_OpenConfigFilePath;
        private System.Windows.Forms.TextBox textBox_EditConfigFilePath;
        private System.Windows.Forms.CheckBox checkBox1＿SaveToGPSInternal;
        private System.Windows.Forms.Timer FileStreamtimer;
        private System.Windows.Forms.TabPage DirectCommand;
        private System.Windows.Forms.Label label_SelectLanguage;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Button button_SendAsciiCommand;
        private System.Windows.Forms.Button button_SendMessage;
        private System.Windows.Forms.TextBox textBox_MemoryPayload;
        private System.Windows.Forms.TextBox textBox_MemoryHEX;
        private System.Windows.Forms.TextBox textBox_IDCode;
        private System.Windows.Forms.TextBox textBox_ClassCode;
        private System.Windows.Forms.TextBox textBox_SendAsciiCommand;
        private System.Windows.Forms.Label label_IDCode;
        private System.Windows.Forms.Label label_SendAsciiCommand;
        private System.Windows.Forms.Label label_Payload;
        private System.Windows.Forms.Label label_ClassCode;
        private System.Windows.Forms.TabPage Connector;
        private System.Windows.Forms.Button button_Connector;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.Label label_PgaeComport;
        private System.Windows.Forms.ComboBox comboBox_PgaeSelectBR;
        private System.Windows.Forms.ComboBox comboBox_PgaeSelectComport;
        private System.Windows.Forms.TextBox textBox_PayloadLength;
        private System.Windows.Forms.Label label_PayloadLength;
        private System.Windows.Forms.TextBox textBox_PRNOther;
        private System.Windows.Forms.RadioButton radioButton_PRNOther;
        private System.Windows.Forms.RadioButton radioButton_PRNEGNOS;
        private System.Windows.Forms.RadioButton radioButton_PRNWAAS;
        private System.Windows.Forms.RadioButton radioButton_PRNAutoScan;
        private System.Windows.Forms.GroupBox groupBox_PRNCode;
        private System.Windows.Forms.RadioButton radioButton_PRNMASA;
        private System.Windows.Forms.TabPage NAV2Configuration;
        private System.Windows.Forms.ComboBox comboBox_DynamicPlatform;
        private System.Windows.Forms.Label label_DynamicPlatfor;
        private System.Windows.Forms.Label label_StaticHoldThreshold;
        private System.Windows.Forms.Label label_StaticHoldThreshold1;
        private System.Windows.Forms.TextBox textBox＿StaticHoldThreshold;
        private System.Windows.Forms.GroupBox groupBox_NavigationInputFilters;
        private System.Windows.Forms.Label label_InitialCNO;
        private System.Windows.Forms.Label label_MinSVElevation;
        private System.Windows.Forms.Label label_DRTimeout;
        private System.Windows.Forms.Label label_MinMaxSVs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_InitialCNO;
        private System.Windows.Forms.TextBox textBox_DRTimeout;
        private System.Windows.Forms.TextBox textBox_MinSVElevation;
        private System.Windows.Forms.TextBox textBox_MinSVs;
        private System.Windows.Forms.TextBox textBox_MaxSVs;
        private System.Windows.Forms.GroupBox groupBox_NavigationOutputFilters;
        private System.Windows.Forms.TextBox textBox_TAccurancyMask;
        private System.Windows.Forms.TextBox textBox_PAccurancyMask;
        private System.Windows.Forms.TextBox textBox_TDOPMask;
        private System.Windows.Forms.TextBox textBox_PDOPMask;
        private System.Windows.Forms.Label label_PAccurancyMask;
        private System.Windows.Forms.Label label_TAccurancyMask;
        private System.Windows.Forms.Label label_TDOPMask;
        private System.Windows.Forms.Label label_PDOPMask;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_FixMode;
        private System.Windows.Forms.Label label_Fixed;
        private System.Windows.Forms.Label label_FixMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Fixed;
        private System.Windows.Forms.Button button_ReverToDefault;
        private System.Windows.Forms.Label label_EvmetixAddressInfo;
        private System.Windows.Forms.Label label_EvmetixLink;
        private System.Windows.Forms.PictureBox pictureBox_EvmetixMail;
        private System.Windows.Forms.Label label_EvmetixTitleInfo;
        private System.Windows.Forms.Label label_EvmetixTELInfo;
        private System.Windows.Forms.PictureBox pictureBox_Evmetix;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_NAV5;
        private System.Windows.Forms.Button button_NAVX5;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
