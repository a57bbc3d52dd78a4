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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1_PageConrtorAll = new System.Windows.Forms.TabControl();
            this.Connector = new System.Windows.Forms.TabPage();
            this.label_PgaeComport = new System.Windows.Forms.Label();
            this.comboBox_PgaeSelectComport = new System.Windows.Forms.ComboBox();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.comboBox_PgaeSelectBR = new System.Windows.Forms.ComboBox();
            this.button_Connector = new System.Windows.Forms.Button();
            this.label_EvmetixTitleInfo = new System.Windows.Forms.Label();
            this.label_EvmetixAddressInfo = new System.Windows.Forms.Label();
            this.label_EvmetixLink = new System.Windows.Forms.Label();
            this.pictureBox_EvmetixMail = new System.Windows.Forms.PictureBox();
            this.GPSOutputConfiguration = new System.Windows.Forms.TabPage();
            this.groupBox_GPSOutputConfigure = new System.Windows.Forms.GroupBox();
            this.label_TargetPort = new System.Windows.Forms.Label();
            this.comboBox1_PS_Target = new System.Windows.Forms.ComboBox();
            this.label_OutputProtocol = new System.Windows.Forms.Label();
            this.comboBox2_PS_ProtocolOut = new System.Windows.Forms.ComboBox();
            this.label_GPSOutputBR = new System.Windows.Forms.Label();
            this.comboBox3_PS_BaudRate = new System.Windows.Forms.ComboBox();
            this.label1_ProtocolIn = new System.Windows.Forms.Label();
            this.comboBox_PS_ProtocloIn = new System.Windows.Forms.ComboBox();
            this.checkBox1＿PS_AutoBaudRate = new System.Windows.Forms.CheckBox();
            this.button1_ConfigPortSetting = new System.Windows.Forms.Button();
            this.groupBox_NMEAOutputConfig = new System.Windows.Forms.GroupBox();
            this.listBox1_NMEASentence = new System.Windows.Forms.ListBox();
            this.label_OutputInterval = new System.Windows.Forms.Label();
            this.label_UART1 = new System.Windows.Forms.Label();
            this.OutputTimeIntervalT1 = new System.Windows.Forms.TextBox();
            this.label_UART2 = new System.Windows.Forms.Label();
            this.OutputTimeIntervalT2 = new System.Windows.Forms.TextBox();
            this.label_USB = new System.Windows.Forms.Label();
            this.OutputTimeIntervalT3 = new System.Windows.Forms.TextBox();
            this.button2_ConfigNmeaRate = new System.Windows.Forms.Button();
            this.UpdateRate = new System.Windows.Forms.TabPage();
            this.label_BasicUpdateRate = new System.Windows.Forms.Label();
            this.comboBox4_BasicUpdateRate = new System.Windows.Forms.ComboBox();
            this.button_BasicUpdateRate = new System.Windows.Forms.Button();
            this.label_MeasurementPeriod = new System.Windows.Forms.Label();
            this.textBox5_EditMeasurementPeriod = new System.Windows.Forms.TextBox();
            this.button_MeasurementPeriod = new System.Windows.Forms.Button();
            this.groupBox_GPSFixedLEDControl = new System.Windows.Forms.GroupBox();
            this.LabelLEDperiod = new System.Windows.Forms.Label();
            this.textBox_EditLEDperiod = new System.Windows.Forms.TextBox();
            this.LabelLEDDimLength = new System.Windows.Forms.Label();
            this.textBox_EditLEDDimLength = new System.Windows.Forms.TextBox();
            this.button_LED = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.TabPage();
            this.HotStartradioButton1 = new System.Windows.Forms.RadioButton();
            this.WarmStartradioButton2 = new System.Windows.Forms.RadioButton();
            this.ColdStartradioButton3 = new System.Windows.Forms.RadioButton();
            this.button6_Reset = new System.Windows.Forms.Button();
            this.BatchConfiguration = new System.Windows.Forms.TabPage();
            this.button_OpenConfigFilePath = new System.Windows.Forms.Button();
            this.textBox_EditConfigFilePath = new System.Windows.Forms.TextBox();
            this.checkBox1＿SaveToGPSInternal = new System.Windows.Forms.CheckBox();
            this.button_ConfigByFile = new System.Windows.Forms.Button();
            this.button_SaveGPSConfigurationToFile = new System.Windows.Forms.Button();
            this.button_ReverToDefault = new System.Windows.Forms.Button();
            this.progressBar_SaveConfig = new System.Windows.Forms.ProgressBar();
            this.SBAS = new System.Windows.Forms.TabPage();
            this.label_SBAS = new System.Windows.Forms.Label();
            this.radioButton1_SBASDisable = new System.Windows.Forms.RadioButton();
            this.radioButton2_SBASEnable = new System.Windows.Forms.RadioButton();
            this.checkBox1_Service1 = new System.Windows.Forms.CheckBox();
            this.checkBox2_Service2 = new System.Windows.Forms.CheckBox();
            this.checkBox3_Service3 = new System.Windows.Forms.CheckBox();
            this.label＿SearchCH = new System.Windows.Forms.Label();
            this.comboBox1＿SearchCH = new System.Windows.Forms.ComboBox();
            this.groupBox_PRNCode = new System.Windows.Forms.GroupBox();
            this.radioButton_PRNAutoScan = new System.Windows.Forms.RadioButton();
            this.radioButton_PRNWAAS = new System.Windows.Forms.RadioButton();
            this.radioButton_PRNEGNOS = new System.Windows.Forms.RadioButton();
            this.radioButton_PRNMASA = new System.Windows.Forms.RadioButton();
            this.radioButton_PRNOther = new System.Windows.Forms.RadioButton();
            this.textBox_PRNOther = new System.Windows.Forms.TextBox();
            this.button1_SBAS = new System.Windows.Forms.Button();
            this.NAV2Configuration = new System.Windows.Forms.TabPage();
            this.label_DynamicPlatfor = new System.Windows.Forms.Label();
            this.comboBox_DynamicPlatform = new System.Windows.Forms.ComboBox();
            this.label_StaticHoldThreshold = new System.Windows.Forms.Label();
            this.textBox＿StaticHoldThreshold = new System.Windows.Forms.TextBox();
            this.label_StaticHoldThreshold1 = new System.Windows.Forms.Label();
            this.groupBox_NavigationInputFilters = new System.Windows.Forms.GroupBox();
            this.label_MinMaxSVs = new System.Windows.Forms.Label();
            this.textBox_MinSVs = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_MaxSVs = new System.Windows.Forms.TextBox();
            this.label_InitialCNO = new System.Windows.Forms.Label();
            this.textBox_InitialCNO = new System.Windows.Forms.TextBox();
            this.button_NAVX5 = new System.Windows.Forms.Button();
            this.label_MinSVElevation = new System.Windows.Forms.Label();
            this.textBox_MinSVElevation = new System.Windows.Forms.TextBox();
            this.label_DRTimeout = new System.Windows.Forms.Label();
            this.textBox_DRTimeout = new System.Windows.Forms.TextBox();
            this.groupBox_NavigationOutputFilters = new System.Windows.Forms.GroupBox();
            this.label_PDOPMask = new System.Windows.Forms.Label();
            this.textBox_PDOPMask = new System.Windows.Forms.TextBox();
            this.label_TDOPMask = new System.Windows.Forms.Label();
            this.textBox_TDOPMask = new System.Windows.Forms.TextBox();
            this.label_PAccurancyMask = new System.Windows.Forms.Label();
            this.textBox_PAccurancyMask = new System.Windows.Forms.TextBox();
            this.label_TAccurancyMask = new System.Windows.Forms.Label();
            this.textBox_TAccurancyMask = new System.Windows.Forms.TextBox();
            this.label_FixMode = new System.Windows.Forms.Label();
            this.comboBox_FixMode = new System.Windows.Forms.ComboBox();
            this.label_Fixed = new System.Windows.Forms.Label();
            this.textBox_Fixed = new System.Windows.Forms.TextBox();
            this.button_NAV5 = new System.Windows.Forms.Button();
            this.language = new System.Windows.Forms.TabPage();
            this.label_SelectLanguage = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.DirectCommand = new System.Windows.Forms.TabPage();
            this.label_ClassCode = new System.Windows.Forms.Label();
            this.textBox_ClassCode = new System.Windows.Forms.TextBox();
            this.label_IDCode = new System.Windows.Forms.Label();
            this.textBox_IDCode = new System.Windows.Forms.TextBox();
            this.label_PayloadLength = new System.Windows.Forms.Label();
            this.textBox_PayloadLength = new System.Windows.Forms.TextBox();
            this.label_Payload = new System.Windows.Forms.Label();
            this.textBox_MemoryPayload = new System.Windows.Forms.TextBox();
            this.textBox_MemoryHEX = new System.Windows.Forms.TextBox();
            this.button_SendMessage = new System.Windows.Forms.Button();
            this.label_SendAsciiCommand = new System.Windows.Forms.Label();
            this.textBox_SendAsciiCommand = new System.Windows.Forms.TextBox();
            this.button_SendAsciiCommand = new System.Windows.Forms.Button();
            this.NMEAtimer1 = new System.Windows.Forms.Timer(this.components);
            this.FileStreamtimer = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1_PageConrtorAll.SuspendLayout();
            this.Connector.SuspendLayout();
            this.GPSOutputConfiguration.SuspendLayout();
            this.groupBox_GPSOutputConfigure.SuspendLayout();
            this.groupBox_NMEAOutputConfig.SuspendLayout();
            this.UpdateRate.SuspendLayout();
            this.groupBox_GPSFixedLEDControl.SuspendLayout();
            this.Reset.SuspendLayout();
            this.BatchConfiguration.SuspendLayout();
            this.SBAS.SuspendLayout();
            this.groupBox_PRNCode.SuspendLayout();
            this.NAV2Configuration.SuspendLayout();
            this.groupBox_NavigationInputFilters.SuspendLayout();
            this.groupBox_NavigationOutputFilters.SuspendLayout();
            this.language.SuspendLayout();
            this.DirectCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_EvmetixMail)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Enabled = false;
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.SaveToolStripMenuItem.Text = "Save Configuration";
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContentToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // ContentToolStripMenuItem
            // 
            this.ContentToolStripMenuItem.Name = "ContentToolStripMenuItem";
            this.ContentToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ContentToolStripMenuItem.Text = "Contents";
            this.ContentToolStripMenuItem.Click += new System.EventHandler(this.ContentToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // tabControl1_PageConrtorAll
            // 
            this.tabControl1_PageConrtorAll.Controls.Add(this.Connector);
            this.tabControl1_PageConrtorAll.Controls.Add(this.GPSOutputConfiguration);
            this.tabControl1_PageConrtorAll.Controls.Add(this.UpdateRate);
            this.tabControl1_PageConrtorAll.Controls.Add(this.Reset);
            this.tabControl1_PageConrtorAll.Controls.Add(this.BatchConfiguration);
            this.tabControl1_PageConrtorAll.Controls.Add(this.SBAS);
            this.tabControl1_PageConrtorAll.Controls.Add(this.NAV2Configuration);
            this.tabControl1_PageConrtorAll.Controls.Add(this.language);
            this.tabControl1_PageConrtorAll.Location = new System.Drawing.Point(0, 24);
            this.tabControl1_PageConrtorAll.Name = "tabControl1_PageConrtorAll";
            this.tabControl1_PageConrtorAll.SelectedIndex = 0;
            this.tabControl1_PageConrtorAll.Size = new System.Drawing.Size(760, 392);
            this.tabControl1_PageConrtorAll.TabIndex = 1;
            this.tabControl1_PageConrtorAll.SelectedIndexChanged += new System.EventHandler(this.tabControl1_PageConrtorAll_SelectedIndexChanged);
            // 
            // Connector
            // 
            this.Connector.Controls.Add(this.label_PgaeComport);
            this.Connector.Controls.Add(this.comboBox_PgaeSelectComport);
            this.Connector.Controls.Add(this.label_BaudRate);
            this.Connector.Controls.Add(this.comboBox_PgaeSelectBR);
            this.Connector.Controls.Add(this.button_Connector);
            this.Connector.Controls.Add(this.label_EvmetixTitleInfo);
            this.Connector.Controls.Add(this.label_EvmetixAddressInfo);
            this.Connector.Controls.Add(this.label_EvmetixLink);
            this.Connector.Controls.Add(this.pictureBox_EvmetixMail);
            this.Connector.Location = new System.Drawing.Point(4, 22);
            this.Connector.Name = "Connector";
            this.Connector.Padding = new System.Windows.Forms.Padding(3);
            this.Connector.Size = new System.Drawing.Size(752, 366);
            this.Connector.TabIndex = 0;
            this.Connector.Text = "Connect";
            this.Connector.UseVisualStyleBackColor = true;
            // 
            // label_PgaeComport
            // 
            this.label_PgaeComport.AutoSize = true;
            this.label_PgaeComport.Location = new System.Drawing.Point(20, 24);
            this.label_PgaeComport.Name = "label_PgaeComport";
            this.label_PgaeComport.Size = new System.Drawing.Size(28, 13);
            this.label_PgaeComport.TabIndex = 0;
            this.label_PgaeComport.Text = "Port";
            // 
            // comboBox_PgaeSelectComport
            // 
            this.comboBox_PgaeSelectComport.FormattingEnabled = true;
            this.comboBox_PgaeSelectComport.Location = new System.Drawing.Point(110, 20);
            this.comboBox_PgaeSelectComport.Name = "comboBox_PgaeSelectComport";
            this.comboBox_PgaeSelectComport.Size = new System.Drawing.Size(160, 21);
            this.comboBox_PgaeSelectComport.TabIndex = 1;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(20, 58);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Size = new System.Drawing.Size(56, 13);
            this.label_BaudRate.TabIndex = 2;
            this.label_BaudRate.Text = "BaudRate";
            // 
            // comboBox_PgaeSelectBR
            // 
            this.comboBox_PgaeSelectBR.FormattingEnabled = true;
            this.comboBox_PgaeSelectBR.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_PgaeSelectBR.Location = new System.Drawing.Point(110, 54);
            this.comboBox_PgaeSelectBR.Name = "comboBox_PgaeSelectBR";
            this.comboBox_PgaeSelectBR.Size = new System.Drawing.Size(160, 21);
            this.comboBox_PgaeSelectBR.TabIndex = 3;
            this.comboBox_PgaeSelectBR.Text = "9600";
            // 
            // button_Connector
            // 
            this.button_Connector.Location = new System.Drawing.Point(290, 53);
            this.button_Connector.Name = "button_Connector";
            this.button_Connector.Size = new System.Drawing.Size(90, 23);
            this.button_Connector.TabIndex = 4;
            this.button_Connector.Text = "Connect";
            this.button_Connector.UseVisualStyleBackColor = true;
            this.button_Connector.Click += new System.EventHandler(this.button_Connector_Click);
            // 
            // label_EvmetixTitleInfo
            // 
            this.label_EvmetixTitleInfo.AutoSize = true;
            this.label_EvmetixTitleInfo.Location = new System.Drawing.Point(20, 260);
            this.label_EvmetixTitleInfo.Name = "label_EvmetixTitleInfo";
            this.label_EvmetixTitleInfo.Size = new System.Drawing.Size(343, 13);
            this.label_EvmetixTitleInfo.TabIndex = 5;
            this.label_EvmetixTitleInfo.Text = "Copyright c2007 Wellavel Ltd. All rights reserved";
            // 
            // label_EvmetixAddressInfo
            // 
            this.label_EvmetixAddressInfo.AutoSize = true;
            this.label_EvmetixAddressInfo.Location = new System.Drawing.Point(20, 285);
            this.label_EvmetixAddressInfo.Name = "label_EvmetixAddressInfo";
            this.label_EvmetixAddressInfo.Size = new System.Drawing.Size(336, 13);
            this.label_EvmetixAddressInfo.TabIndex = 6;
            this.label_EvmetixAddressInfo.Text = "No.1, Example Rd., Example City, Example Country";
            // 
            // label_EvmetixLink
            // 
            this.label_EvmetixLink.AutoSize = true;
            this.label_EvmetixLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_EvmetixLink.ForeColor = System.Drawing.Color.Blue;
            this.label_EvmetixLink.Location = new System.Drawing.Point(20, 310);
            this.label_EvmetixLink.Name = "label_EvmetixLink";
            this.label_EvmetixLink.Size = new System.Drawing.Size(150, 13);
            this.label_EvmetixLink.TabIndex = 7;
            this.label_EvmetixLink.Text = "www.gpsvendor.example";
            this.label_EvmetixLink.Click += new System.EventHandler(this.label_EvmetixLink_Click);
            // 
            // pictureBox_EvmetixMail
            // 
            this.pictureBox_EvmetixMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_EvmetixMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_EvmetixMail.Location = new System.Drawing.Point(200, 306);
            this.pictureBox_EvmetixMail.Name = "pictureBox_EvmetixMail";
            this.pictureBox_EvmetixMail.Size = new System.Drawing.Size(24, 20);
            this.pictureBox_EvmetixMail.TabIndex = 8;
            this.pictureBox_EvmetixMail.TabStop = false;
            this.pictureBox_EvmetixMail.Click += new System.EventHandler(this.pictureBox_EvmetixMail_Click);
            // 
            // GPSOutputConfiguration
            // 
            this.GPSOutputConfiguration.Controls.Add(this.groupBox_GPSOutputConfigure);
            this.GPSOutputConfiguration.Controls.Add(this.groupBox_NMEAOutputConfig);
            this.GPSOutputConfiguration.Location = new System.Drawing.Point(4, 22);
            this.GPSOutputConfiguration.Name = "GPSOutputConfiguration";
            this.GPSOutputConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.GPSOutputConfiguration.Size = new System.Drawing.Size(752, 366);
            this.GPSOutputConfiguration.TabIndex = 1;
            this.GPSOutputConfiguration.Text = "GPS Output Configuration";
            this.GPSOutputConfiguration.UseVisualStyleBackColor = true;
            // 
            // groupBox_GPSOutputConfigure
            // 
            this.groupBox_GPSOutputConfigure.Controls.Add(this.label_TargetPort);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.comboBox1_PS_Target);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.label_OutputProtocol);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.comboBox2_PS_ProtocolOut);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.label_GPSOutputBR);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.comboBox3_PS_BaudRate);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.label1_ProtocolIn);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.comboBox_PS_ProtocloIn);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.checkBox1＿PS_AutoBaudRate);
            this.groupBox_GPSOutputConfigure.Controls.Add(this.button1_ConfigPortSetting);
            this.groupBox_GPSOutputConfigure.Location = new System.Drawing.Point(8, 6);
            this.groupBox_GPSOutputConfigure.Name = "groupBox_GPSOutputConfigure";
            this.groupBox_GPSOutputConfigure.Size = new System.Drawing.Size(536, 120);
            this.groupBox_GPSOutputConfigure.TabIndex = 0;
            this.groupBox_GPSOutputConfigure.TabStop = false;
            this.groupBox_GPSOutputConfigure.Text = "GPS Output Configuration";
            // 
            // label_TargetPort
            // 
            this.label_TargetPort.AutoSize = true;
            this.label_TargetPort.Location = new System.Drawing.Point(12, 24);
            this.label_TargetPort.Name = "label_TargetPort";
            this.label_TargetPort.Size = new System.Drawing.Size(77, 13);
            this.label_TargetPort.TabIndex = 0;
            this.label_TargetPort.Text = "Target Port";
            // 
            // comboBox1_PS_Target
            // 
            this.comboBox1_PS_Target.FormattingEnabled = true;
            this.comboBox1_PS_Target.Items.AddRange(new object[] {
            "1-UART1",
            "3-USB"});
            this.comboBox1_PS_Target.Location = new System.Drawing.Point(110, 20);
            this.comboBox1_PS_Target.Name = "comboBox1_PS_Target";
            this.comboBox1_PS_Target.Size = new System.Drawing.Size(120, 21);
            this.comboBox1_PS_Target.TabIndex = 1;
            this.comboBox1_PS_Target.Text = "3-USB";
            // 
            // label_OutputProtocol
            // 
            this.label_OutputProtocol.AutoSize = true;
            this.label_OutputProtocol.Location = new System.Drawing.Point(12, 52);
            this.label_OutputProtocol.Name = "label_OutputProtocol";
            this.label_OutputProtocol.Size = new System.Drawing.Size(105, 13);
            this.label_OutputProtocol.TabIndex = 2;
            this.label_OutputProtocol.Text = "Protocol Out   ";
            // 
            // comboBox2_PS_ProtocolOut
            // 
            this.comboBox2_PS_ProtocolOut.FormattingEnabled = true;
            this.comboBox2_PS_ProtocolOut.Items.AddRange(new object[] {
            "1-UBX",
            "2-NMEA",
            "3-UBX+NMEA"});
            this.comboBox2_PS_ProtocolOut.Location = new System.Drawing.Point(110, 48);
            this.comboBox2_PS_ProtocolOut.Name = "comboBox2_PS_ProtocolOut";
            this.comboBox2_PS_ProtocolOut.Size = new System.Drawing.Size(120, 21);
            this.comboBox2_PS_ProtocolOut.TabIndex = 3;
            this.comboBox2_PS_ProtocolOut.Text = "3-UBX+NMEA";
            // 
            // label_GPSOutputBR
            // 
            this.label_GPSOutputBR.AutoSize = true;
            this.label_GPSOutputBR.Location = new System.Drawing.Point(12, 80);
            this.label_GPSOutputBR.Name = "label_GPSOutputBR";
            this.label_GPSOutputBR.Size = new System.Drawing.Size(63, 13);
            this.label_GPSOutputBR.TabIndex = 4;
            this.label_GPSOutputBR.Text = "Baud Rate";
            // 
            // comboBox3_PS_BaudRate
            // 
            this.comboBox3_PS_BaudRate.FormattingEnabled = true;
            this.comboBox3_PS_BaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox3_PS_BaudRate.Location = new System.Drawing.Point(110, 76);
            this.comboBox3_PS_BaudRate.Name = "comboBox3_PS_BaudRate";
            this.comboBox3_PS_BaudRate.Size = new System.Drawing.Size(120, 21);
            this.comboBox3_PS_BaudRate.TabIndex = 5;
            this.comboBox3_PS_BaudRate.Text = "9600";
            this.comboBox3_PS_BaudRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox3_PS_BaudRate_KeyDown);
            // 
            // label1_ProtocolIn
            // 
            this.label1_ProtocolIn.AutoSize = true;
            this.label1_ProtocolIn.Location = new System.Drawing.Point(260, 24);
            this.label1_ProtocolIn.Name = "label1_ProtocolIn";
            this.label1_ProtocolIn.Size = new System.Drawing.Size(77, 13);
            this.label1_ProtocolIn.TabIndex = 6;
            this.label1_ProtocolIn.Text = "Protocol In";
            this.label1_ProtocolIn.Visible = false;
            // 
            // comboBox_PS_ProtocloIn
            // 
            this.comboBox_PS_ProtocloIn.FormattingEnabled = true;
            this.comboBox_PS_ProtocloIn.Items.AddRange(new object[] {
            "0-none",
            "1-UBX",
            "2-NMEA",
            "3-UBX+NMEA"});
            this.comboBox_PS_ProtocloIn.Location = new System.Drawing.Point(350, 20);
            this.comboBox_PS_ProtocloIn.Name = "comboBox_PS_ProtocloIn";
            this.comboBox_PS_ProtocloIn.Size = new System.Drawing.Size(120, 21);
            this.comboBox_PS_ProtocloIn.TabIndex = 7;
            this.comboBox_PS_ProtocloIn.Text = "3-UBX+NMEA";
            this.comboBox_PS_ProtocloIn.Visible = false;
            // 
            // checkBox1＿PS_AutoBaudRate
            // 
            this.checkBox1＿PS_AutoBaudRate.AutoSize = true;
            this.checkBox1＿PS_AutoBaudRate.Location = new System.Drawing.Point(260, 52);
            this.checkBox1＿PS_AutoBaudRate.Name = "checkBox1＿PS_AutoBaudRate";
            this.checkBox1＿PS_AutoBaudRate.Size = new System.Drawing.Size(120, 17);
            this.checkBox1＿PS_AutoBaudRate.TabIndex = 8;
            this.checkBox1＿PS_AutoBaudRate.Text = "Auto Baud Rate";
            this.checkBox1＿PS_AutoBaudRate.UseVisualStyleBackColor = true;
            this.checkBox1＿PS_AutoBaudRate.Visible = false;
            // 
            // button1_ConfigPortSetting
            // 
            this.button1_ConfigPortSetting.Enabled = false;
            this.button1_ConfigPortSetting.Location = new System.Drawing.Point(420, 76);
            this.button1_ConfigPortSetting.Name = "button1_ConfigPortSetting";
            this.button1_ConfigPortSetting.Size = new System.Drawing.Size(90, 23);
            this.button1_ConfigPortSetting.TabIndex = 9;
            this.button1_ConfigPortSetting.Text = "Set";
            this.button1_ConfigPortSetting.UseVisualStyleBackColor = true;
            this.button1_ConfigPortSetting.Click += new System.EventHandler(this.button1_ConfigPortSetting_Click);
            // 
            // groupBox_NMEAOutputConfig
            // 
            this.groupBox_NMEAOutputConfig.Controls.Add(this.listBox1_NMEASentence);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.label_OutputInterval);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.label_UART1);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.OutputTimeIntervalT1);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.label_UART2);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.OutputTimeIntervalT2);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.label_USB);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.OutputTimeIntervalT3);
            this.groupBox_NMEAOutputConfig.Controls.Add(this.button2_ConfigNmeaRate);
            this.groupBox_NMEAOutputConfig.Location = new System.Drawing.Point(8, 132);
            this.groupBox_NMEAOutputConfig.Name = "groupBox_NMEAOutputConfig";
            this.groupBox_NMEAOutputConfig.Size = new System.Drawing.Size(536, 226);
            this.groupBox_NMEAOutputConfig.TabIndex = 1;
            this.groupBox_NMEAOutputConfig.TabStop = false;
            this.groupBox_NMEAOutputConfig.Text = "UBX and NMEA Portocol Output Configuration";
            // 
            // listBox1_NMEASentence
            // 
            this.listBox1_NMEASentence.FormattingEnabled = true;
            this.listBox1_NMEASentence.Items.AddRange(new object[] {
            "F0-00 GGA",
            "F0-01 GLL",
            "F0-02 GSA",
            "F0-03 GSV",
            "F0-04 RMC",
            "F0-05 VTG",
            "F0-08 ZDA"});
            this.listBox1_NMEASentence.Location = new System.Drawing.Point(12, 22);
            this.listBox1_NMEASentence.Name = "listBox1_NMEASentence";
            this.listBox1_NMEASentence.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1_NMEASentence.Size = new System.Drawing.Size(150, 190);
            this.listBox1_NMEASentence.TabIndex = 0;
            // 
            // label_OutputInterval
            // 
            this.label_OutputInterval.AutoSize = true;
            this.label_OutputInterval.Location = new System.Drawing.Point(180, 22);
            this.label_OutputInterval.Name = "label_OutputInterval";
            this.label_OutputInterval.Size = new System.Drawing.Size(231, 13);
            this.label_OutputInterval.TabIndex = 1;
            this.label_OutputInterval.Text = "Output Interval (0 To 255 second)";
            // 
            // label_UART1
            // 
            this.label_UART1.AutoSize = true;
            this.label_UART1.Location = new System.Drawing.Point(180, 50);
            this.label_UART1.Name = "label_UART1";
            this.label_UART1.Size = new System.Drawing.Size(77, 13);
            this.label_UART1.TabIndex = 2;
            this.label_UART1.Text = "UART1(sec.)";
            // 
            // OutputTimeIntervalT1
            // 
            this.OutputTimeIntervalT1.Location = new System.Drawing.Point(320, 46);
            this.OutputTimeIntervalT1.Name = "OutputTimeIntervalT1";
            this.OutputTimeIntervalT1.Size = new System.Drawing.Size(60, 20);
            this.OutputTimeIntervalT1.TabIndex = 3;
            this.OutputTimeIntervalT1.Text = "1";
            // 
            // label_UART2
            // 
            this.label_UART2.AutoSize = true;
            this.label_UART2.Location = new System.Drawing.Point(180, 78);
            this.label_UART2.Name = "label_UART2";
            this.label_UART2.Size = new System.Drawing.Size(119, 13);
            this.label_UART2.TabIndex = 4;
            this.label_UART2.Text = "UART2/RS232(sec.)";
            this.label_UART2.Visible = false;
            // 
            // OutputTimeIntervalT2
            // 
            this.OutputTimeIntervalT2.Location = new System.Drawing.Point(320, 74);
            this.OutputTimeIntervalT2.Name = "OutputTimeIntervalT2";
            this.OutputTimeIntervalT2.Size = new System.Drawing.Size(60, 20);
            this.OutputTimeIntervalT2.TabIndex = 5;
            this.OutputTimeIntervalT2.Text = "0";
            this.OutputTimeIntervalT2.Visible = false;
            // 
            // label_USB
            // 
            this.label_USB.AutoSize = true;
            this.label_USB.Location = new System.Drawing.Point(180, 106);
            this.label_USB.Name = "label_USB";
            this.label_USB.Size = new System.Drawing.Size(63, 13);
            this.label_USB.TabIndex = 6;
            this.label_USB.Text = "USB(sec.)";
            // 
            // OutputTimeIntervalT3
            // 
            this.OutputTimeIntervalT3.Location = new System.Drawing.Point(320, 102);
            this.OutputTimeIntervalT3.Name = "OutputTimeIntervalT3";
            this.OutputTimeIntervalT3.Size = new System.Drawing.Size(60, 20);
            this.OutputTimeIntervalT3.TabIndex = 7;
            this.OutputTimeIntervalT3.Text = "1";
            // 
            // button2_ConfigNmeaRate
            // 
            this.button2_ConfigNmeaRate.Location = new System.Drawing.Point(420, 186);
            this.button2_ConfigNmeaRate.Name = "button2_ConfigNmeaRate";
            this.button2_ConfigNmeaRate.Size = new System.Drawing.Size(90, 23);
            this.button2_ConfigNmeaRate.TabIndex = 8;
            this.button2_ConfigNmeaRate.Text = "Set";
            this.button2_ConfigNmeaRate.UseVisualStyleBackColor = true;
            this.button2_ConfigNmeaRate.Click += new System.EventHandler(this.button2_Click_ConfigNmeaRate);
            // 
            // UpdateRate
            // 
            this.UpdateRate.Controls.Add(this.label_BasicUpdateRate);
            this.UpdateRate.Controls.Add(this.comboBox4_BasicUpdateRate);
            this.UpdateRate.Controls.Add(this.button_BasicUpdateRate);
            this.UpdateRate.Controls.Add(this.label_MeasurementPeriod);
            this.UpdateRate.Controls.Add(this.textBox5_EditMeasurementPeriod);
            this.UpdateRate.Controls.Add(this.button_MeasurementPeriod);
            this.UpdateRate.Controls.Add(this.groupBox_GPSFixedLEDControl);
            this.UpdateRate.Location = new System.Drawing.Point(4, 22);
            this.UpdateRate.Name = "UpdateRate";
            this.UpdateRate.Padding = new System.Windows.Forms.Padding(3);
            this.UpdateRate.Size = new System.Drawing.Size(752, 366);
            this.UpdateRate.TabIndex = 2;
            this.UpdateRate.Text = "Update Rate";
            this.UpdateRate.UseVisualStyleBackColor = true;
            // 
            // label_BasicUpdateRate
            // 
            this.label_BasicUpdateRate.AutoSize = true;
            this.label_BasicUpdateRate.Location = new System.Drawing.Point(20, 24);
            this.label_BasicUpdateRate.Name = "label_BasicUpdateRate";
            this.label_BasicUpdateRate.Size = new System.Drawing.Size(105, 13);
            this.label_BasicUpdateRate.TabIndex = 0;
            this.label_BasicUpdateRate.Text = "Update Rate(Hz)";
            // 
            // comboBox4_BasicUpdateRate
            // 
            this.comboBox4_BasicUpdateRate.FormattingEnabled = true;
            this.comboBox4_BasicUpdateRate.Items.AddRange(new object[] {
            "0.1",
            "0.5",
            "1",
            "2",
            "4",
            "10"});
            this.comboBox4_BasicUpdateRate.Location = new System.Drawing.Point(180, 20);
            this.comboBox4_BasicUpdateRate.Name = "comboBox4_BasicUpdateRate";
            this.comboBox4_BasicUpdateRate.Size = new System.Drawing.Size(100, 21);
            this.comboBox4_BasicUpdateRate.TabIndex = 1;
            this.comboBox4_BasicUpdateRate.Text = "1";
            this.comboBox4_BasicUpdateRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox4_BasicUpdateRate_KeyDown);
            // 
            // button_BasicUpdateRate
            // 
            this.button_BasicUpdateRate.Location = new System.Drawing.Point(300, 19);
            this.button_BasicUpdateRate.Name = "button_BasicUpdateRate";
            this.button_BasicUpdateRate.Size = new System.Drawing.Size(90, 23);
            this.button_BasicUpdateRate.TabIndex = 2;
            this.button_BasicUpdateRate.Text = "Set";
            this.button_BasicUpdateRate.UseVisualStyleBackColor = true;
            this.button_BasicUpdateRate.Click += new System.EventHandler(this.button3_BasicUpdateRate_Click);
            // 
            // label_MeasurementPeriod
            // 
            this.label_MeasurementPeriod.AutoSize = true;
            this.label_MeasurementPeriod.Location = new System.Drawing.Point(20, 58);
            this.label_MeasurementPeriod.Name = "label_MeasurementPeriod";
            this.label_MeasurementPeriod.Size = new System.Drawing.Size(161, 13);
            this.label_MeasurementPeriod.TabIndex = 3;
            this.label_MeasurementPeriod.Text = "Measurement Period (ms)";
            this.label_MeasurementPeriod.Visible = false;
            // 
            // textBox5_EditMeasurementPeriod
            // 
            this.textBox5_EditMeasurementPeriod.Location = new System.Drawing.Point(180, 54);
            this.textBox5_EditMeasurementPeriod.Name = "textBox5_EditMeasurementPeriod";
            this.textBox5_EditMeasurementPeriod.Size = new System.Drawing.Size(100, 20);
            this.textBox5_EditMeasurementPeriod.TabIndex = 4;
            this.textBox5_EditMeasurementPeriod.Text = "1000";
            this.textBox5_EditMeasurementPeriod.Visible = false;
            this.textBox5_EditMeasurementPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_EditMeasurementPeriod_KeyDown);
            // 
            // button_MeasurementPeriod
            // 
            this.button_MeasurementPeriod.Location = new System.Drawing.Point(300, 53);
            this.button_MeasurementPeriod.Name = "button_MeasurementPeriod";
            this.button_MeasurementPeriod.Size = new System.Drawing.Size(90, 23);
            this.button_MeasurementPeriod.TabIndex = 5;
            this.button_MeasurementPeriod.Text = "Set";
            this.button_MeasurementPeriod.UseVisualStyleBackColor = true;
            this.button_MeasurementPeriod.Visible = false;
            this.button_MeasurementPeriod.Click += new System.EventHandler(this.button4_MeasurementPeriod_Click);
            // 
            // groupBox_GPSFixedLEDControl
            // 
            this.groupBox_GPSFixedLEDControl.Controls.Add(this.LabelLEDperiod);
            this.groupBox_GPSFixedLEDControl.Controls.Add(this.textBox_EditLEDperiod);
            this.groupBox_GPSFixedLEDControl.Controls.Add(this.LabelLEDDimLength);
            this.groupBox_GPSFixedLEDControl.Controls.Add(this.textBox_EditLEDDimLength);
            this.groupBox_GPSFixedLEDControl.Controls.Add(this.button_LED);
            this.groupBox_GPSFixedLEDControl.Location = new System.Drawing.Point(8, 100);
            this.groupBox_GPSFixedLEDControl.Name = "groupBox_GPSFixedLEDControl";
            this.groupBox_GPSFixedLEDControl.Size = new System.Drawing.Size(536, 110);
            this.groupBox_GPSFixedLEDControl.TabIndex = 6;
            this.groupBox_GPSFixedLEDControl.TabStop = false;
            this.groupBox_GPSFixedLEDControl.Text = "GPS Fixed LED Control";
            // 
            // LabelLEDperiod
            // 
            this.LabelLEDperiod.AutoSize = true;
            this.LabelLEDperiod.Location = new System.Drawing.Point(12, 28);
            this.LabelLEDperiod.Name = "LabelLEDperiod";
            this.LabelLEDperiod.Size = new System.Drawing.Size(168, 13);
            this.LabelLEDperiod.TabIndex = 0;
            this.LabelLEDperiod.Text = "LED Flashing period (ms)";
            // 
            // textBox_EditLEDperiod
            // 
            this.textBox_EditLEDperiod.Location = new System.Drawing.Point(172, 24);
            this.textBox_EditLEDperiod.Name = "textBox_EditLEDperiod";
            this.textBox_EditLEDperiod.Size = new System.Drawing.Size(100, 20);
            this.textBox_EditLEDperiod.TabIndex = 1;
            this.textBox_EditLEDperiod.Text = "2000";
            this.textBox_EditLEDperiod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_EditLEDperiod_KeyUp);
            // 
            // LabelLEDDimLength
            // 
            this.LabelLEDDimLength.AutoSize = true;
            this.LabelLEDDimLength.Location = new System.Drawing.Point(12, 62);
            this.LabelLEDDimLength.Name = "LabelLEDDimLength";
            this.LabelLEDDimLength.Size = new System.Drawing.Size(126, 13);
            this.LabelLEDDimLength.TabIndex = 2;
            this.LabelLEDDimLength.Text = "LED Dim Length(ms)";
            // 
            // textBox_EditLEDDimLength
            // 
            this.textBox_EditLEDDimLength.Location = new System.Drawing.Point(172, 58);
            this.textBox_EditLEDDimLength.Name = "textBox_EditLEDDimLength";
            this.textBox_EditLEDDimLength.Size = new System.Drawing.Size(100, 20);
            this.textBox_EditLEDDimLength.TabIndex = 3;
            this.textBox_EditLEDDimLength.Text = "1000";
            this.textBox_EditLEDDimLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_EditLEDDimLength_KeyUp);
            // 
            // button_LED
            // 
            this.button_LED.Location = new System.Drawing.Point(292, 57);
            this.button_LED.Name = "button_LED";
            this.button_LED.Size = new System.Drawing.Size(90, 23);
            this.button_LED.TabIndex = 4;
            this.button_LED.Text = "Set";
            this.button_LED.UseVisualStyleBackColor = true;
            this.button_LED.Click += new System.EventHandler(this.button5_LED_Click);
            // 
            // Reset
            // 
            this.Reset.Controls.Add(this.HotStartradioButton1);
            this.Reset.Controls.Add(this.WarmStartradioButton2);
            this.Reset.Controls.Add(this.ColdStartradioButton3);
            this.Reset.Controls.Add(this.button6_Reset);
            this.Reset.Location = new System.Drawing.Point(4, 22);
            this.Reset.Name = "Reset";
            this.Reset.Padding = new System.Windows.Forms.Padding(3);
            this.Reset.Size = new System.Drawing.Size(752, 366);
            this.Reset.TabIndex = 3;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = true;
            // 
            // HotStartradioButton1
            // 
            this.HotStartradioButton1.AutoSize = true;
            this.HotStartradioButton1.Checked = true;
            this.HotStartradioButton1.Location = new System.Drawing.Point(30, 30);
            this.HotStartradioButton1.Name = "HotStartradioButton1";
            this.HotStartradioButton1.Size = new System.Drawing.Size(120, 17);
            this.HotStartradioButton1.TabIndex = 0;
            this.HotStartradioButton1.TabStop = true;
            this.HotStartradioButton1.Text = "Hot Start";
            this.HotStartradioButton1.UseVisualStyleBackColor = true;
            // 
            // WarmStartradioButton2
            // 
            this.WarmStartradioButton2.AutoSize = true;
            this.WarmStartradioButton2.Location = new System.Drawing.Point(30, 60);
            this.WarmStartradioButton2.Name = "WarmStartradioButton2";
            this.WarmStartradioButton2.Size = new System.Drawing.Size(120, 17);
            this.WarmStartradioButton2.TabIndex = 1;
            this.WarmStartradioButton2.Text = "Warm Start";
            this.WarmStartradioButton2.UseVisualStyleBackColor = true;
            // 
            // ColdStartradioButton3
            // 
            this.ColdStartradioButton3.AutoSize = true;
            this.ColdStartradioButton3.Location = new System.Drawing.Point(30, 90);
            this.ColdStartradioButton3.Name = "ColdStartradioButton3";
            this.ColdStartradioButton3.Size = new System.Drawing.Size(120, 17);
            this.ColdStartradioButton3.TabIndex = 2;
            this.ColdStartradioButton3.Text = "Cold Start";
            this.ColdStartradioButton3.UseVisualStyleBackColor = true;
            // 
            // button6_Reset
            // 
            this.button6_Reset.Location = new System.Drawing.Point(30, 130);
            this.button6_Reset.Name = "button6_Reset";
            this.button6_Reset.Size = new System.Drawing.Size(90, 23);
            this.button6_Reset.TabIndex = 3;
            this.button6_Reset.Text = "Reset";
            this.button6_Reset.UseVisualStyleBackColor = true;
            this.button6_Reset.Click += new System.EventHandler(this.button6_Reset_Click);
            // 
            // BatchConfiguration
            // 
            this.BatchConfiguration.Controls.Add(this.button_OpenConfigFilePath);
            this.BatchConfiguration.Controls.Add(this.textBox_EditConfigFilePath);
            this.BatchConfiguration.Controls.Add(this.checkBox1＿SaveToGPSInternal);
            this.BatchConfiguration.Controls.Add(this.button_ConfigByFile);
            this.BatchConfiguration.Controls.Add(this.button_SaveGPSConfigurationToFile);
            this.BatchConfiguration.Controls.Add(this.button_ReverToDefault);
            this.BatchConfiguration.Controls.Add(this.progressBar_SaveConfig);
            this.BatchConfiguration.Location = new System.Drawing.Point(4, 22);
            this.BatchConfiguration.Name = "BatchConfiguration";
            this.BatchConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.BatchConfiguration.Size = new System.Drawing.Size(752, 366);
            this.BatchConfiguration.TabIndex = 4;
            this.BatchConfiguration.Text = "Batch Configuration";
            this.BatchConfiguration.UseVisualStyleBackColor = true;
            // 
            // button_OpenConfigFilePath
            // 
            this.button_OpenConfigFilePath.Location = new System.Drawing.Point(20, 20);
            this.button_OpenConfigFilePath.Name = "button_OpenConfigFilePath";
            this.button_OpenConfigFilePath.Size = new System.Drawing.Size(220, 23);
            this.button_OpenConfigFilePath.TabIndex = 0;
            this.button_OpenConfigFilePath.Text = "Select configuration file";
            this.button_OpenConfigFilePath.UseVisualStyleBackColor = true;
            this.button_OpenConfigFilePath.Click += new System.EventHandler(this.button_OpenConfigFilePath_Click);
            // 
            // textBox_EditConfigFilePath
            // 
            this.textBox_EditConfigFilePath.Location = new System.Drawing.Point(20, 52);
            this.textBox_EditConfigFilePath.Name = "textBox_EditConfigFilePath";
            this.textBox_EditConfigFilePath.Size = new System.Drawing.Size(500, 20);
            this.textBox_EditConfigFilePath.TabIndex = 1;
            this.textBox_EditConfigFilePath.Text = "";
            // 
            // checkBox1＿SaveToGPSInternal
            // 
            this.checkBox1＿SaveToGPSInternal.AutoSize = true;
            this.checkBox1＿SaveToGPSInternal.Location = new System.Drawing.Point(20, 84);
            this.checkBox1＿SaveToGPSInternal.Name = "checkBox1＿SaveToGPSInternal";
            this.checkBox1＿SaveToGPSInternal.Size = new System.Drawing.Size(220, 17);
            this.checkBox1＿SaveToGPSInternal.TabIndex = 2;
            this.checkBox1＿SaveToGPSInternal.Text = "Save to GPS internal for default";
            this.checkBox1＿SaveToGPSInternal.UseVisualStyleBackColor = true;
            // 
            // button_ConfigByFile
            // 
            this.button_ConfigByFile.Location = new System.Drawing.Point(20, 114);
            this.button_ConfigByFile.Name = "button_ConfigByFile";
            this.button_ConfigByFile.Size = new System.Drawing.Size(220, 23);
            this.button_ConfigByFile.TabIndex = 3;
            this.button_ConfigByFile.Text = "Configuration To GPS";
            this.button_ConfigByFile.UseVisualStyleBackColor = true;
            this.button_ConfigByFile.Click += new System.EventHandler(this.button_ConfigByFile_Click);
            // 
            // button_SaveGPSConfigurationToFile
            // 
            this.button_SaveGPSConfigurationToFile.Location = new System.Drawing.Point(20, 150);
            this.button_SaveGPSConfigurationToFile.Name = "button_SaveGPSConfigurationToFile";
            this.button_SaveGPSConfigurationToFile.Size = new System.Drawing.Size(220, 23);
            this.button_SaveGPSConfigurationToFile.TabIndex = 4;
            this.button_SaveGPSConfigurationToFile.Text = "Save GPS Configuration To File";
            this.button_SaveGPSConfigurationToFile.UseVisualStyleBackColor = true;
            this.button_SaveGPSConfigurationToFile.Click += new System.EventHandler(this.button_SaveGPSConfigurationToFile_Click);
            // 
            // button_ReverToDefault
            // 
            this.button_ReverToDefault.Location = new System.Drawing.Point(20, 186);
            this.button_ReverToDefault.Name = "button_ReverToDefault";
            this.button_ReverToDefault.Size = new System.Drawing.Size(220, 23);
            this.button_ReverToDefault.TabIndex = 5;
            this.button_ReverToDefault.Text = "Revert To Default Configuration";
            this.button_ReverToDefault.UseVisualStyleBackColor = true;
            this.button_ReverToDefault.Click += new System.EventHandler(this.button_ReverToDefault_Click);
            // 
            // progressBar_SaveConfig
            // 
            this.progressBar_SaveConfig.Location = new System.Drawing.Point(20, 230);
            this.progressBar_SaveConfig.Name = "progressBar_SaveConfig";
            this.progressBar_SaveConfig.Size = new System.Drawing.Size(500, 20);
            this.progressBar_SaveConfig.TabIndex = 6;
            this.progressBar_SaveConfig.Visible = false;
            // 
            // SBAS
            // 
            this.SBAS.Controls.Add(this.label_SBAS);
            this.SBAS.Controls.Add(this.radioButton1_SBASDisable);
            this.SBAS.Controls.Add(this.radioButton2_SBASEnable);
            this.SBAS.Controls.Add(this.checkBox1_Service1);
            this.SBAS.Controls.Add(this.checkBox2_Service2);
            this.SBAS.Controls.Add(this.checkBox3_Service3);
            this.SBAS.Controls.Add(this.label＿SearchCH);
            this.SBAS.Controls.Add(this.comboBox1＿SearchCH);
            this.SBAS.Controls.Add(this.groupBox_PRNCode);
            this.SBAS.Controls.Add(this.button1_SBAS);
            this.SBAS.Location = new System.Drawing.Point(4, 22);
            this.SBAS.Name = "SBAS";
            this.SBAS.Padding = new System.Windows.Forms.Padding(3);
            this.SBAS.Size = new System.Drawing.Size(752, 366);
            this.SBAS.TabIndex = 5;
            this.SBAS.Text = "SBAS";
            this.SBAS.UseVisualStyleBackColor = true;
            // 
            // label_SBAS
            // 
            this.label_SBAS.AutoSize = true;
            this.label_SBAS.Location = new System.Drawing.Point(20, 16);
            this.label_SBAS.Name = "label_SBAS";
            this.label_SBAS.Size = new System.Drawing.Size(150, 13);
            this.label_SBAS.TabIndex = 0;
            this.label_SBAS.Text = "SBAS";
            // 
            // radioButton1_SBASDisable
            // 
            this.radioButton1_SBASDisable.AutoSize = true;
            this.radioButton1_SBASDisable.Location = new System.Drawing.Point(200, 14);
            this.radioButton1_SBASDisable.Name = "radioButton1_SBASDisable";
            this.radioButton1_SBASDisable.Size = new System.Drawing.Size(80, 17);
            this.radioButton1_SBASDisable.TabIndex = 1;
            this.radioButton1_SBASDisable.Text = "Disable";
            this.radioButton1_SBASDisable.UseVisualStyleBackColor = true;
            // 
            // radioButton2_SBASEnable
            // 
            this.radioButton2_SBASEnable.AutoSize = true;
            this.radioButton2_SBASEnable.Checked = true;
            this.radioButton2_SBASEnable.Location = new System.Drawing.Point(300, 14);
            this.radioButton2_SBASEnable.Name = "radioButton2_SBASEnable";
            this.radioButton2_SBASEnable.Size = new System.Drawing.Size(80, 17);
            this.radioButton2_SBASEnable.TabIndex = 2;
            this.radioButton2_SBASEnable.TabStop = true;
            this.radioButton2_SBASEnable.Text = "Enable";
            this.radioButton2_SBASEnable.UseVisualStyleBackColor = true;
            // 
            // checkBox1_Service1
            // 
            this.checkBox1_Service1.AutoSize = true;
            this.checkBox1_Service1.Location = new System.Drawing.Point(20, 44);
            this.checkBox1_Service1.Name = "checkBox1_Service1";
            this.checkBox1_Service1.Size = new System.Drawing.Size(300, 17);
            this.checkBox1_Service1.TabIndex = 3;
            this.checkBox1_Service1.Text = "Use SBAS GEOs as a ranging source (for navigation)";
            this.checkBox1_Service1.UseVisualStyleBackColor = true;
            // 
            // checkBox2_Service2
            // 
            this.checkBox2_Service2.AutoSize = true;
            this.checkBox2_Service2.Location = new System.Drawing.Point(20, 68);
            this.checkBox2_Service2.Name = "checkBox2_Service2";
            this.checkBox2_Service2.Size = new System.Drawing.Size(300, 17);
            this.checkBox2_Service2.TabIndex = 4;
            this.checkBox2_Service2.Text = "Use SBAS Differential Corrections";
            this.checkBox2_Service2.UseVisualStyleBackColor = true;
            // 
            // checkBox3_Service3
            // 
            this.checkBox3_Service3.AutoSize = true;
            this.checkBox3_Service3.Location = new System.Drawing.Point(20, 92);
            this.checkBox3_Service3.Name = "checkBox3_Service3";
            this.checkBox3_Service3.Size = new System.Drawing.Size(300, 17);
            this.checkBox3_Service3.TabIndex = 5;
            this.checkBox3_Service3.Text = "Use SBAS Integrity Information";
            this.checkBox3_Service3.UseVisualStyleBackColor = true;
            // 
            // label＿SearchCH
            // 
            this.label＿SearchCH.AutoSize = true;
            this.label＿SearchCH.Location = new System.Drawing.Point(20, 124);
            this.label＿SearchCH.Name = "label＿SearchCH";
            this.label＿SearchCH.Size = new System.Drawing.Size(175, 13);
            this.label＿SearchCH.TabIndex = 6;
            this.label＿SearchCH.Text = "Number of search channels";
            // 
            // comboBox1＿SearchCH
            // 
            this.comboBox1＿SearchCH.FormattingEnabled = true;
            this.comboBox1＿SearchCH.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox1＿SearchCH.Location = new System.Drawing.Point(220, 120);
            this.comboBox1＿SearchCH.Name = "comboBox1＿SearchCH";
            this.comboBox1＿SearchCH.Size = new System.Drawing.Size(60, 21);
            this.comboBox1＿SearchCH.TabIndex = 7;
            this.comboBox1＿SearchCH.Text = "1";
            // 
            // groupBox_PRNCode
            // 
            this.groupBox_PRNCode.Controls.Add(this.radioButton_PRNAutoScan);
            this.groupBox_PRNCode.Controls.Add(this.radioButton_PRNWAAS);
            this.groupBox_PRNCode.Controls.Add(this.radioButton_PRNEGNOS);
            this.groupBox_PRNCode.Controls.Add(this.radioButton_PRNMASA);
            this.groupBox_PRNCode.Controls.Add(this.radioButton_PRNOther);
            this.groupBox_PRNCode.Controls.Add(this.textBox_PRNOther);
            this.groupBox_PRNCode.Location = new System.Drawing.Point(8, 150);
            this.groupBox_PRNCode.Name = "groupBox_PRNCode";
            this.groupBox_PRNCode.Size = new System.Drawing.Size(536, 120);
            this.groupBox_PRNCode.TabIndex = 8;
            this.groupBox_PRNCode.TabStop = false;
            this.groupBox_PRNCode.Text = "PRN";
            // 
            // radioButton_PRNAutoScan
            // 
            this.radioButton_PRNAutoScan.AutoSize = true;
            this.radioButton_PRNAutoScan.Checked = true;
            this.radioButton_PRNAutoScan.Location = new System.Drawing.Point(12, 20);
            this.radioButton_PRNAutoScan.Name = "radioButton_PRNAutoScan";
            this.radioButton_PRNAutoScan.Size = new System.Drawing.Size(120, 17);
            this.radioButton_PRNAutoScan.TabIndex = 0;
            this.radioButton_PRNAutoScan.TabStop = true;
            this.radioButton_PRNAutoScan.Text = "Automatic search";
            this.radioButton_PRNAutoScan.UseVisualStyleBackColor = true;
            this.radioButton_PRNAutoScan.Click += new System.EventHandler(this.radioButton_PRNAutoScan_Click);
            // 
            // radioButton_PRNWAAS
            // 
            this.radioButton_PRNWAAS.AutoSize = true;
            this.radioButton_PRNWAAS.Location = new System.Drawing.Point(12, 44);
            this.radioButton_PRNWAAS.Name = "radioButton_PRNWAAS";
            this.radioButton_PRNWAAS.Size = new System.Drawing.Size(120, 17);
            this.radioButton_PRNWAAS.TabIndex = 1;
            this.radioButton_PRNWAAS.Text = "WAAS";
            this.radioButton_PRNWAAS.UseVisualStyleBackColor = true;
            this.radioButton_PRNWAAS.Click += new System.EventHandler(this.radioButton_PRNWAAS_Click);
            // 
            // radioButton_PRNEGNOS
            // 
            this.radioButton_PRNEGNOS.AutoSize = true;
            this.radioButton_PRNEGNOS.Location = new System.Drawing.Point(12, 68);
            this.radioButton_PRNEGNOS.Name = "radioButton_PRNEGNOS";
            this.radioButton_PRNEGNOS.Size = new System.Drawing.Size(120, 17);
            this.radioButton_PRNEGNOS.TabIndex = 2;
            this.radioButton_PRNEGNOS.Text = "EGNOS";
            this.radioButton_PRNEGNOS.UseVisualStyleBackColor = true;
            this.radioButton_PRNEGNOS.Click += new System.EventHandler(this.radioButton_PRNEGNOS_Click);
            // 
            // radioButton_PRNMASA
            // 
            this.radioButton_PRNMASA.AutoSize = true;
            this.radioButton_PRNMASA.Location = new System.Drawing.Point(12, 92);
            this.radioButton_PRNMASA.Name = "radioButton_PRNMASA";
            this.radioButton_PRNMASA.Size = new System.Drawing.Size(120, 17);
            this.radioButton_PRNMASA.TabIndex = 3;
            this.radioButton_PRNMASA.Text = "MSAS";
            this.radioButton_PRNMASA.UseVisualStyleBackColor = true;
            this.radioButton_PRNMASA.Click += new System.EventHandler(this.radioButton_PRNMASA_Click);
            // 
            // radioButton_PRNOther
            // 
            this.radioButton_PRNOther.AutoSize = true;
            this.radioButton_PRNOther.Location = new System.Drawing.Point(200, 20);
            this.radioButton_PRNOther.Name = "radioButton_PRNOther";
            this.radioButton_PRNOther.Size = new System.Drawing.Size(120, 17);
            this.radioButton_PRNOther.TabIndex = 4;
            this.radioButton_PRNOther.Text = "PRN";
            this.radioButton_PRNOther.UseVisualStyleBackColor = true;
            this.radioButton_PRNOther.Click += new System.EventHandler(this.radioButton_PRNOther_Click_1);
            // 
            // textBox_PRNOther
            // 
            this.textBox_PRNOther.Enabled = false;
            this.textBox_PRNOther.Location = new System.Drawing.Point(200, 44);
            this.textBox_PRNOther.Name = "textBox_PRNOther";
            this.textBox_PRNOther.Size = new System.Drawing.Size(300, 20);
            this.textBox_PRNOther.TabIndex = 5;
            this.textBox_PRNOther.Text = "";
            // 
            // button1_SBAS
            // 
            this.button1_SBAS.Location = new System.Drawing.Point(420, 290);
            this.button1_SBAS.Name = "button1_SBAS";
            this.button1_SBAS.Size = new System.Drawing.Size(90, 23);
            this.button1_SBAS.TabIndex = 9;
            this.button1_SBAS.Text = "Set";
            this.button1_SBAS.UseVisualStyleBackColor = true;
            this.button1_SBAS.Click += new System.EventHandler(this.button1_SBAS_Click);
            // 
            // NAV2Configuration
            // 
            this.NAV2Configuration.Controls.Add(this.label_DynamicPlatfor);
            this.NAV2Configuration.Controls.Add(this.comboBox_DynamicPlatform);
            this.NAV2Configuration.Controls.Add(this.label_StaticHoldThreshold);
            this.NAV2Configuration.Controls.Add(this.textBox＿StaticHoldThreshold);
            this.NAV2Configuration.Controls.Add(this.label_StaticHoldThreshold1);
            this.NAV2Configuration.Controls.Add(this.groupBox_NavigationInputFilters);
            this.NAV2Configuration.Controls.Add(this.groupBox_NavigationOutputFilters);
            this.NAV2Configuration.Location = new System.Drawing.Point(4, 22);
            this.NAV2Configuration.Name = "NAV2Configuration";
            this.NAV2Configuration.Padding = new System.Windows.Forms.Padding(3);
            this.NAV2Configuration.Size = new System.Drawing.Size(752, 366);
            this.NAV2Configuration.TabIndex = 6;
            this.NAV2Configuration.Text = "Navigation Configuration";
            this.NAV2Configuration.UseVisualStyleBackColor = true;
            // 
            // label_DynamicPlatfor
            // 
            this.label_DynamicPlatfor.AutoSize = true;
            this.label_DynamicPlatfor.Location = new System.Drawing.Point(12, 14);
            this.label_DynamicPlatfor.Name = "label_DynamicPlatfor";
            this.label_DynamicPlatfor.Size = new System.Drawing.Size(112, 13);
            this.label_DynamicPlatfor.TabIndex = 0;
            this.label_DynamicPlatfor.Text = "Dynamic Platform";
            // 
            // comboBox_DynamicPlatform
            // 
            this.comboBox_DynamicPlatform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DynamicPlatform.FormattingEnabled = true;
            this.comboBox_DynamicPlatform.Items.AddRange(new object[] {
            "0 - Portable",
            "1 - Fixed",
            "2 - Stationary",
            "3 - Pedestrian",
            "4 - Automotive",
            "5 - Sea",
            "6 - Airborne < 1g",
            "7 - Airborne < 2g",
            "8 - Airborne < 4g"});
            this.comboBox_DynamicPlatform.Location = new System.Drawing.Point(140, 10);
            this.comboBox_DynamicPlatform.Name = "comboBox_DynamicPlatform";
            this.comboBox_DynamicPlatform.Size = new System.Drawing.Size(150, 21);
            this.comboBox_DynamicPlatform.TabIndex = 1;
            this.comboBox_DynamicPlatform.Text = "0 - Portable";
            this.comboBox_DynamicPlatform.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_DynamicPlatform_KeyDown);
            // 
            // label_StaticHoldThreshold
            // 
            this.label_StaticHoldThreshold.AutoSize = true;
            this.label_StaticHoldThreshold.Location = new System.Drawing.Point(300, 14);
            this.label_StaticHoldThreshold.Name = "label_StaticHoldThreshold";
            this.label_StaticHoldThreshold.Size = new System.Drawing.Size(147, 13);
            this.label_StaticHoldThreshold.TabIndex = 2;
            this.label_StaticHoldThreshold.Text = "Static Hold Threshold";
            // 
            // textBox＿StaticHoldThreshold
            // 
            this.textBox＿StaticHoldThreshold.Location = new System.Drawing.Point(420, 10);
            this.textBox＿StaticHoldThreshold.Name = "textBox＿StaticHoldThreshold";
            this.textBox＿StaticHoldThreshold.Size = new System.Drawing.Size(50, 20);
            this.textBox＿StaticHoldThreshold.TabIndex = 3;
            this.textBox＿StaticHoldThreshold.Text = "0.00";
            this.textBox＿StaticHoldThreshold.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox＿StaticHoldThreshold_KeyUp);
            // 
            // label_StaticHoldThreshold1
            // 
            this.label_StaticHoldThreshold1.AutoSize = true;
            this.label_StaticHoldThreshold1.Location = new System.Drawing.Point(420, 34);
            this.label_StaticHoldThreshold1.Name = "label_StaticHoldThreshold1";
            this.label_StaticHoldThreshold1.Size = new System.Drawing.Size(119, 13);
            this.label_StaticHoldThreshold1.TabIndex = 4;
            this.label_StaticHoldThreshold1.Text = "[m/s] 0.0=disable";
            // 
            // groupBox_NavigationInputFilters
            // 
            this.groupBox_NavigationInputFilters.Controls.Add(this.label_MinMaxSVs);
            this.groupBox_NavigationInputFilters.Controls.Add(this.textBox_MinSVs);
            this.groupBox_NavigationInputFilters.Controls.Add(this.label12);
            this.groupBox_NavigationInputFilters.Controls.Add(this.textBox_MaxSVs);
            this.groupBox_NavigationInputFilters.Controls.Add(this.label_InitialCNO);
            this.groupBox_NavigationInputFilters.Controls.Add(this.textBox_InitialCNO);
            this.groupBox_NavigationInputFilters.Controls.Add(this.button_NAVX5);
            this.groupBox_NavigationInputFilters.Controls.Add(this.label_MinSVElevation);
            this.groupBox_NavigationInputFilters.Controls.Add(this.textBox_MinSVElevation);
            this.groupBox_NavigationInputFilters.Controls.Add(this.label_DRTimeout);
            this.groupBox_NavigationInputFilters.Controls.Add(this.textBox_DRTimeout);
            this.groupBox_NavigationInputFilters.Location = new System.Drawing.Point(8, 52);
            this.groupBox_NavigationInputFilters.Name = "groupBox_NavigationInputFilters";
            this.groupBox_NavigationInputFilters.Size = new System.Drawing.Size(536, 110);
            this.groupBox_NavigationInputFilters.TabIndex = 5;
            this.groupBox_NavigationInputFilters.TabStop = false;
            this.groupBox_NavigationInputFilters.Text = "Navigation Input Filters";
            // 
            // label_MinMaxSVs
            // 
            this.label_MinMaxSVs.AutoSize = true;
            this.label_MinMaxSVs.Location = new System.Drawing.Point(12, 24);
            this.label_MinMaxSVs.Name = "label_MinMaxSVs";
            this.label_MinMaxSVs.Size = new System.Drawing.Size(77, 13);
            this.label_MinMaxSVs.TabIndex = 0;
            this.label_MinMaxSVs.Text = "Min/Max SVs";
            this.label_MinMaxSVs.Visible = false;
            // 
            // textBox_MinSVs
            // 
            this.textBox_MinSVs.Location = new System.Drawing.Point(140, 20);
            this.textBox_MinSVs.Name = "textBox_MinSVs";
            this.textBox_MinSVs.Size = new System.Drawing.Size(40, 20);
            this.textBox_MinSVs.TabIndex = 1;
            this.textBox_MinSVs.Text = "3";
            this.textBox_MinSVs.Visible = false;
            this.textBox_MinSVs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_MinSVs_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(184, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "/";
            this.label12.Visible = false;
            // 
            // textBox_MaxSVs
            // 
            this.textBox_MaxSVs.Location = new System.Drawing.Point(200, 20);
            this.textBox_MaxSVs.Name = "textBox_MaxSVs";
            this.textBox_MaxSVs.Size = new System.Drawing.Size(40, 20);
            this.textBox_MaxSVs.TabIndex = 3;
            this.textBox_MaxSVs.Text = "16";
            this.textBox_MaxSVs.Visible = false;
            this.textBox_MaxSVs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_MaxSVs_KeyUp);
            // 
            // label_InitialCNO
            // 
            this.label_InitialCNO.AutoSize = true;
            this.label_InitialCNO.Location = new System.Drawing.Point(12, 52);
            this.label_InitialCNO.Name = "label_InitialCNO";
            this.label_InitialCNO.Size = new System.Drawing.Size(112, 13);
            this.label_InitialCNO.TabIndex = 4;
            this.label_InitialCNO.Text = "Initial Min C/NO";
            // 
            // textBox_InitialCNO
            // 
            this.textBox_InitialCNO.Location = new System.Drawing.Point(140, 48);
            this.textBox_InitialCNO.Name = "textBox_InitialCNO";
            this.textBox_InitialCNO.Size = new System.Drawing.Size(40, 20);
            this.textBox_InitialCNO.TabIndex = 5;
            this.textBox_InitialCNO.Text = "0";
            this.textBox_InitialCNO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_InitialCNO_KeyUp);
            // 
            // button_NAVX5
            // 
            this.button_NAVX5.Location = new System.Drawing.Point(440, 76);
            this.button_NAVX5.Name = "button_NAVX5";
            this.button_NAVX5.Size = new System.Drawing.Size(80, 23);
            this.button_NAVX5.TabIndex = 6;
            this.button_NAVX5.Text = "Set";
            this.button_NAVX5.UseVisualStyleBackColor = true;
            this.button_NAVX5.Click += new System.EventHandler(this.button_NAVX5_Click);
            // 
            // label_MinSVElevation
            // 
            this.label_MinSVElevation.AutoSize = true;
            this.label_MinSVElevation.Location = new System.Drawing.Point(260, 24);
            this.label_MinSVElevation.Name = "label_MinSVElevation";
            this.label_MinSVElevation.Size = new System.Drawing.Size(112, 13);
            this.label_MinSVElevation.TabIndex = 7;
            this.label_MinSVElevation.Text = "Min SV Elevation";
            // 
            // textBox_MinSVElevation
            // 
            this.textBox_MinSVElevation.Location = new System.Drawing.Point(380, 20);
            this.textBox_MinSVElevation.Name = "textBox_MinSVElevation";
            this.textBox_MinSVElevation.Size = new System.Drawing.Size(40, 20);
            this.textBox_MinSVElevation.TabIndex = 8;
            this.textBox_MinSVElevation.Text = "5";
            this.textBox_MinSVElevation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_MinSVElevation_KeyUp_1);
            // 
            // label_DRTimeout
            // 
            this.label_DRTimeout.AutoSize = true;
            this.label_DRTimeout.Location = new System.Drawing.Point(260, 52);
            this.label_DRTimeout.Name = "label_DRTimeout";
            this.label_DRTimeout.Size = new System.Drawing.Size(70, 13);
            this.label_DRTimeout.TabIndex = 9;
            this.label_DRTimeout.Text = "DR Timeout";
            // 
            // textBox_DRTimeout
            // 
            this.textBox_DRTimeout.Location = new System.Drawing.Point(380, 48);
            this.textBox_DRTimeout.Name = "textBox_DRTimeout";
            this.textBox_DRTimeout.Size = new System.Drawing.Size(40, 20);
            this.textBox_DRTimeout.TabIndex = 10;
            this.textBox_DRTimeout.Text = "3";
            this.textBox_DRTimeout.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_DRTimeout_KeyUp);
            // 
            // groupBox_NavigationOutputFilters
            // 
            this.groupBox_NavigationOutputFilters.Controls.Add(this.label_PDOPMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.textBox_PDOPMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.label_TDOPMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.textBox_TDOPMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.label_PAccurancyMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.textBox_PAccurancyMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.label_TAccurancyMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.textBox_TAccurancyMask);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.label_FixMode);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.comboBox_FixMode);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.label_Fixed);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.textBox_Fixed);
            this.groupBox_NavigationOutputFilters.Controls.Add(this.button_NAV5);
            this.groupBox_NavigationOutputFilters.Location = new System.Drawing.Point(8, 168);
            this.groupBox_NavigationOutputFilters.Name = "groupBox_NavigationOutputFilters";
            this.groupBox_NavigationOutputFilters.Size = new System.Drawing.Size(536, 160);
            this.groupBox_NavigationOutputFilters.TabIndex = 6;
            this.groupBox_NavigationOutputFilters.TabStop = false;
            this.groupBox_NavigationOutputFilters.Text = "Navigation Output Filters";
            // 
            // label_PDOPMask
            // 
            this.label_PDOPMask.AutoSize = true;
            this.label_PDOPMask.Location = new System.Drawing.Point(12, 24);
            this.label_PDOPMask.Name = "label_PDOPMask";
            this.label_PDOPMask.Size = new System.Drawing.Size(63, 13);
            this.label_PDOPMask.TabIndex = 0;
            this.label_PDOPMask.Text = "PDOP Mask";
            // 
            // textBox_PDOPMask
            // 
            this.textBox_PDOPMask.Location = new System.Drawing.Point(140, 20);
            this.textBox_PDOPMask.Name = "textBox_PDOPMask";
            this.textBox_PDOPMask.Size = new System.Drawing.Size(60, 20);
            this.textBox_PDOPMask.TabIndex = 1;
            this.textBox_PDOPMask.Text = "25.0";
            this.textBox_PDOPMask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_PDOPMask_KeyUp);
            // 
            // label_TDOPMask
            // 
            this.label_TDOPMask.AutoSize = true;
            this.label_TDOPMask.Location = new System.Drawing.Point(12, 52);
            this.label_TDOPMask.Name = "label_TDOPMask";
            this.label_TDOPMask.Size = new System.Drawing.Size(63, 13);
            this.label_TDOPMask.TabIndex = 2;
            this.label_TDOPMask.Text = "TDOP Mask";
            // 
            // textBox_TDOPMask
            // 
            this.textBox_TDOPMask.Location = new System.Drawing.Point(140, 48);
            this.textBox_TDOPMask.Name = "textBox_TDOPMask";
            this.textBox_TDOPMask.Size = new System.Drawing.Size(60, 20);
            this.textBox_TDOPMask.TabIndex = 3;
            this.textBox_TDOPMask.Text = "25.0";
            this.textBox_TDOPMask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_TDOPMask_KeyUp);
            // 
            // label_PAccurancyMask
            // 
            this.label_PAccurancyMask.AutoSize = true;
            this.label_PAccurancyMask.Location = new System.Drawing.Point(260, 24);
            this.label_PAccurancyMask.Name = "label_PAccurancyMask";
            this.label_PAccurancyMask.Size = new System.Drawing.Size(105, 13);
            this.label_PAccurancyMask.TabIndex = 4;
            this.label_PAccurancyMask.Text = "P Accuracy Mask";
            // 
            // textBox_PAccurancyMask
            // 
            this.textBox_PAccurancyMask.Location = new System.Drawing.Point(380, 20);
            this.textBox_PAccurancyMask.Name = "textBox_PAccurancyMask";
            this.textBox_PAccurancyMask.Size = new System.Drawing.Size(60, 20);
            this.textBox_PAccurancyMask.TabIndex = 5;
            this.textBox_PAccurancyMask.Text = "100";
            this.textBox_PAccurancyMask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_PAccurancyMask_KeyUp);
            // 
            // label_TAccurancyMask
            // 
            this.label_TAccurancyMask.AutoSize = true;
            this.label_TAccurancyMask.Location = new System.Drawing.Point(260, 52);
            this.label_TAccurancyMask.Name = "label_TAccurancyMask";
            this.label_TAccurancyMask.Size = new System.Drawing.Size(105, 13);
            this.label_TAccurancyMask.TabIndex = 6;
            this.label_TAccurancyMask.Text = "T Accuracy Mask";
            // 
            // textBox_TAccurancyMask
            // 
            this.textBox_TAccurancyMask.Location = new System.Drawing.Point(380, 48);
            this.textBox_TAccurancyMask.Name = "textBox_TAccurancyMask";
            this.textBox_TAccurancyMask.Size = new System.Drawing.Size(60, 20);
            this.textBox_TAccurancyMask.TabIndex = 7;
            this.textBox_TAccurancyMask.Text = "300";
            this.textBox_TAccurancyMask.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_TAccurancyMask_KeyUp);
            // 
            // label_FixMode
            // 
            this.label_FixMode.AutoSize = true;
            this.label_FixMode.Location = new System.Drawing.Point(12, 84);
            this.label_FixMode.Name = "label_FixMode";
            this.label_FixMode.Size = new System.Drawing.Size(56, 13);
            this.label_FixMode.TabIndex = 8;
            this.label_FixMode.Text = "Fix Mode";
            // 
            // comboBox_FixMode
            // 
            this.comboBox_FixMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FixMode.FormattingEnabled = true;
            this.comboBox_FixMode.Items.AddRange(new object[] {
            "1 - 2D Only",
            "2 - 3D Only",
            "3 - Auto 2D/3D"});
            this.comboBox_FixMode.Location = new System.Drawing.Point(140, 80);
            this.comboBox_FixMode.Name = "comboBox_FixMode";
            this.comboBox_FixMode.Size = new System.Drawing.Size(110, 21);
            this.comboBox_FixMode.TabIndex = 9;
            this.comboBox_FixMode.Text = "3 - Auto 2D/3D";
            // 
            // label_Fixed
            // 
            this.label_Fixed.AutoSize = true;
            this.label_Fixed.Location = new System.Drawing.Point(260, 84);
            this.label_Fixed.Name = "label_Fixed";
            this.label_Fixed.Size = new System.Drawing.Size(119, 13);
            this.label_Fixed.TabIndex = 10;
            this.label_Fixed.Text = "2D Fixed Altitude";
            // 
            // textBox_Fixed
            // 
            this.textBox_Fixed.Location = new System.Drawing.Point(380, 80);
            this.textBox_Fixed.Name = "textBox_Fixed";
            this.textBox_Fixed.Size = new System.Drawing.Size(60, 20);
            this.textBox_Fixed.TabIndex = 11;
            this.textBox_Fixed.Text = "0.00";
            this.textBox_Fixed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_Fixed_KeyUp);
            // 
            // button_NAV5
            // 
            this.button_NAV5.Location = new System.Drawing.Point(440, 124);
            this.button_NAV5.Name = "button_NAV5";
            this.button_NAV5.Size = new System.Drawing.Size(80, 23);
            this.button_NAV5.TabIndex = 12;
            this.button_NAV5.Text = "Set";
            this.button_NAV5.UseVisualStyleBackColor = true;
            this.button_NAV5.Click += new System.EventHandler(this.button_NAV5_Click);
            // 
            // language
            // 
            this.language.Controls.Add(this.label_SelectLanguage);
            this.language.Controls.Add(this.comboBox_Language);
            this.language.Location = new System.Drawing.Point(4, 22);
            this.language.Name = "language";
            this.language.Padding = new System.Windows.Forms.Padding(3);
            this.language.Size = new System.Drawing.Size(752, 366);
            this.language.TabIndex = 7;
            this.language.Text = "Language";
            this.language.UseVisualStyleBackColor = true;
            // 
            // label_SelectLanguage
            // 
            this.label_SelectLanguage.AutoSize = true;
            this.label_SelectLanguage.Location = new System.Drawing.Point(20, 24);
            this.label_SelectLanguage.Name = "label_SelectLanguage";
            this.label_SelectLanguage.Size = new System.Drawing.Size(105, 13);
            this.label_SelectLanguage.TabIndex = 0;
            this.label_SelectLanguage.Text = "Select Language";
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.FormattingEnabled = true;
            this.comboBox_Language.Items.AddRange(new object[] {
            "English",
            "Chinese GB",
            "Chinese BIG5"});
            this.comboBox_Language.Location = new System.Drawing.Point(150, 20);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Language.TabIndex = 1;
            this.comboBox_Language.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Language_KeyDown);
            this.comboBox_Language.SelectedIndexChanged += new System.EventHandler(this.comboBox_Language_SelectedIndexChanged);
            // 
            // DirectCommand
            // 
            this.DirectCommand.Controls.Add(this.label_ClassCode);
            this.DirectCommand.Controls.Add(this.textBox_ClassCode);
            this.DirectCommand.Controls.Add(this.label_IDCode);
            this.DirectCommand.Controls.Add(this.textBox_IDCode);
            this.DirectCommand.Controls.Add(this.label_PayloadLength);
            this.DirectCommand.Controls.Add(this.textBox_PayloadLength);
            this.DirectCommand.Controls.Add(this.label_Payload);
            this.DirectCommand.Controls.Add(this.textBox_MemoryPayload);
            this.DirectCommand.Controls.Add(this.textBox_MemoryHEX);
            this.DirectCommand.Controls.Add(this.button_SendMessage);
            this.DirectCommand.Controls.Add(this.label_SendAsciiCommand);
            this.DirectCommand.Controls.Add(this.textBox_SendAsciiCommand);
            this.DirectCommand.Controls.Add(this.button_SendAsciiCommand);
            this.DirectCommand.Location = new System.Drawing.Point(4, 22);
            this.DirectCommand.Name = "DirectCommand";
            this.DirectCommand.Padding = new System.Windows.Forms.Padding(3);
            this.DirectCommand.Size = new System.Drawing.Size(752, 366);
            this.DirectCommand.TabIndex = 0;
            this.DirectCommand.Text = "Direct Command";
            this.DirectCommand.UseVisualStyleBackColor = true;
            // 
            // label_ClassCode
            // 
            this.label_ClassCode.AutoSize = true;
            this.label_ClassCode.Location = new System.Drawing.Point(20, 20);
            this.label_ClassCode.Name = "label_ClassCode";
            this.label_ClassCode.Size = new System.Drawing.Size(35, 13);
            this.label_ClassCode.TabIndex = 0;
            this.label_ClassCode.Text = "Class";
            // 
            // textBox_ClassCode
            // 
            this.textBox_ClassCode.Location = new System.Drawing.Point(130, 16);
            this.textBox_ClassCode.Name = "textBox_ClassCode";
            this.textBox_ClassCode.Size = new System.Drawing.Size(40, 20);
            this.textBox_ClassCode.TabIndex = 1;
            this.textBox_ClassCode.Text = "";
            this.textBox_ClassCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_ClassCode_KeyUp);
            // 
            // label_IDCode
            // 
            this.label_IDCode.AutoSize = true;
            this.label_IDCode.Location = new System.Drawing.Point(20, 48);
            this.label_IDCode.Name = "label_IDCode";
            this.label_IDCode.Size = new System.Drawing.Size(20, 13);
            this.label_IDCode.TabIndex = 2;
            this.label_IDCode.Text = "ID";
            // 
            // textBox_IDCode
            // 
            this.textBox_IDCode.Location = new System.Drawing.Point(130, 44);
            this.textBox_IDCode.Name = "textBox_IDCode";
            this.textBox_IDCode.Size = new System.Drawing.Size(40, 20);
            this.textBox_IDCode.TabIndex = 3;
            this.textBox_IDCode.Text = "";
            this.textBox_IDCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_IDCode_KeyUp);
            // 
            // label_PayloadLength
            // 
            this.label_PayloadLength.AutoSize = true;
            this.label_PayloadLength.Location = new System.Drawing.Point(20, 76);
            this.label_PayloadLength.Name = "label_PayloadLength";
            this.label_PayloadLength.Size = new System.Drawing.Size(98, 13);
            this.label_PayloadLength.TabIndex = 4;
            this.label_PayloadLength.Text = "Payload length";
            // 
            // textBox_PayloadLength
            // 
            this.textBox_PayloadLength.Location = new System.Drawing.Point(130, 72);
            this.textBox_PayloadLength.Name = "textBox_PayloadLength";
            this.textBox_PayloadLength.Size = new System.Drawing.Size(40, 20);
            this.textBox_PayloadLength.TabIndex = 5;
            this.textBox_PayloadLength.Text = "";
            this.textBox_PayloadLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_PayloadLength_KeyUp);
            // 
            // label_Payload
            // 
            this.label_Payload.AutoSize = true;
            this.label_Payload.Location = new System.Drawing.Point(20, 104);
            this.label_Payload.Name = "label_Payload";
            this.label_Payload.Size = new System.Drawing.Size(91, 13);
            this.label_Payload.TabIndex = 6;
            this.label_Payload.Text = "Payload (HEX)";
            // 
            // textBox_MemoryPayload
            // 
            this.textBox_MemoryPayload.Location = new System.Drawing.Point(130, 100);
            this.textBox_MemoryPayload.Name = "textBox_MemoryPayload";
            this.textBox_MemoryPayload.Size = new System.Drawing.Size(400, 20);
            this.textBox_MemoryPayload.TabIndex = 7;
            this.textBox_MemoryPayload.Text = "";
            this.textBox_MemoryPayload.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_MemoryPayload_KeyUp);
            // 
            // textBox_MemoryHEX
            // 
            this.textBox_MemoryHEX.Location = new System.Drawing.Point(130, 128);
            this.textBox_MemoryHEX.Name = "textBox_MemoryHEX";
            this.textBox_MemoryHEX.ReadOnly = true;
            this.textBox_MemoryHEX.Size = new System.Drawing.Size(400, 20);
            this.textBox_MemoryHEX.TabIndex = 8;
            this.textBox_MemoryHEX.Text = "";
            // 
            // button_SendMessage
            // 
            this.button_SendMessage.Location = new System.Drawing.Point(440, 156);
            this.button_SendMessage.Name = "button_SendMessage";
            this.button_SendMessage.Size = new System.Drawing.Size(90, 23);
            this.button_SendMessage.TabIndex = 9;
            this.button_SendMessage.Text = "Send";
            this.button_SendMessage.UseVisualStyleBackColor = true;
            this.button_SendMessage.Click += new System.EventHandler(this.button_SendMessage_Click);
            // 
            // label_SendAsciiCommand
            // 
            this.label_SendAsciiCommand.AutoSize = true;
            this.label_SendAsciiCommand.Location = new System.Drawing.Point(20, 214);
            this.label_SendAsciiCommand.Name = "label_SendAsciiCommand";
            this.label_SendAsciiCommand.Size = new System.Drawing.Size(91, 13);
            this.label_SendAsciiCommand.TabIndex = 10;
            this.label_SendAsciiCommand.Text = "ASCII Command";
            // 
            // textBox_SendAsciiCommand
            // 
            this.textBox_SendAsciiCommand.Location = new System.Drawing.Point(130, 210);
            this.textBox_SendAsciiCommand.Name = "textBox_SendAsciiCommand";
            this.textBox_SendAsciiCommand.Size = new System.Drawing.Size(300, 20);
            this.textBox_SendAsciiCommand.TabIndex = 11;
            this.textBox_SendAsciiCommand.Text = "";
            // 
            // button_SendAsciiCommand
            // 
            this.button_SendAsciiCommand.Location = new System.Drawing.Point(440, 209);
            this.button_SendAsciiCommand.Name = "button_SendAsciiCommand";
            this.button_SendAsciiCommand.Size = new System.Drawing.Size(90, 23);
            this.button_SendAsciiCommand.TabIndex = 12;
            this.button_SendAsciiCommand.Text = "Send";
            this.button_SendAsciiCommand.UseVisualStyleBackColor = true;
            this.button_SendAsciiCommand.Click += new System.EventHandler(this.button_SendAsciiCommand_Click);
            // 
            // NMEAtimer1
            // 
            this.NMEAtimer1.Interval = 20;
            this.NMEAtimer1.Tick += new System.EventHandler(this.NMEAtimer1_Tick);
            // 
            // FileStreamtimer
            // 
            this.FileStreamtimer.Interval = 50;
            this.FileStreamtimer.Tick += new System.EventHandler(this.FileStreamtimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 416);
            this.Controls.Add(this.tabControl1_PageConrtorAll);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "GARSARA-302 Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1_PageConrtorAll.ResumeLayout(false);
            this.Connector.ResumeLayout(false);
            this.Connector.PerformLayout();
            this.GPSOutputConfiguration.ResumeLayout(false);
            this.GPSOutputConfiguration.PerformLayout();
            this.groupBox_GPSOutputConfigure.ResumeLayout(false);
            this.groupBox_GPSOutputConfigure.PerformLayout();
            this.groupBox_NMEAOutputConfig.ResumeLayout(false);
            this.groupBox_NMEAOutputConfig.PerformLayout();
            this.UpdateRate.ResumeLayout(false);
            this.UpdateRate.PerformLayout();
            this.groupBox_GPSFixedLEDControl.ResumeLayout(false);
            this.groupBox_GPSFixedLEDControl.PerformLayout();
            this.Reset.ResumeLayout(false);
            this.Reset.PerformLayout();
            this.BatchConfiguration.ResumeLayout(false);
            this.BatchConfiguration.PerformLayout();
            this.SBAS.ResumeLayout(false);
            this.SBAS.PerformLayout();
            this.groupBox_PRNCode.ResumeLayout(false);
            this.groupBox_PRNCode.PerformLayout();
            this.NAV2Configuration.ResumeLayout(false);
            this.NAV2Configuration.PerformLayout();
            this.groupBox_NavigationInputFilters.ResumeLayout(false);
            this.groupBox_NavigationInputFilters.PerformLayout();
            this.groupBox_NavigationOutputFilters.ResumeLayout(false);
            this.groupBox_NavigationOutputFilters.PerformLayout();
            this.language.ResumeLayout(false);
            this.language.PerformLayout();
            this.DirectCommand.ResumeLayout(false);
            this.DirectCommand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_EvmetixMail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
