/*
 * Starts the program, sets the Chinese texts of the window, checks the navigation setting boxes,
 * sends two settings messages and starts a reset-to-defaults run. Each setting box checks its own
 * range on KeyUp and turns red or white. NavigationSettingCheck then works out Fg_NAV5SettingOk
 * and Fg_NAVX5SettingOk from those colors, so a box's background color is the state the send
 * buttons depend on. The NAV5 and NAVX5 buttons send nothing while their flag is false. Otherwise
 * they pack the box values little-endian into a fixed-length payload for Send_UBX_CMD. The revert
 * button sends one message, then sets up a file stream and counters that FileStreamtimer uses to
 * replay a configuration file.
 */
using System;


using System.Windows.Forms;

namespace G_Rays_I_solnolix
{
    /// <summary>
    /// Entry point class; it only starts the message loop with the main window.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles have to be turned on before any control is created, so this comes
            // before the form is built.
            Application.EnableVisualStyles();
            // This has to be called before the first window is created, or WinForms throws; that
            // is why it sits ahead of new Form1().
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the form closes. The serial receive, timers and buttons all run
            // inside this loop.
            Application.Run(new Form1());
        }
    }

    public partial class Form1 : Form
    {
        /// <summary>
        /// The signature matches UpdateUBXInterface. serialPort1_DataReceived calls
        /// interfaceUpdateHandler through this.Invoke with the NMEA text collected so far and one
        /// cut UBX frame, so the frame is handled on the window's thread.
        /// </summary>
        public delegate void HandleInterfaceUpdateDelegate(string text, TYPE_UBX St_InputUBX);

        //---------------------以下為語言切換專用----------------
        //-------------------------------------------------------

        //==========================================================================
        /// <summary>
        /// Language_ChineseBIG5 
        /// </summary>

        private void Language_ChineseBIG5()
        {
            //檔案保存
            this.SaveToolStripMenuItem.Text = "儲存配置";
            //幫助
            this.HelpToolStripMenuItem.Text = "幫助";
            //內容
            this.ContentToolStripMenuItem.Text = "內容";
            //關於
            this.AboutToolStripMenuItem.Text = "關於";
            //Ｃｏｎｎｅｃｔｏｒ
            this.Connector.Text = "連線";
            //ＧＰＳＯｕｔｐｕｔＣｏｎｆｉｇへ
            this.GPSOutputConfiguration.Text = "GPS輸出設定";
            // Each tab and menu item gets its traditional Chinese caption; the commented words
            // above are the tab names.
            this.UpdateRate.Text = "更新率";
            //六　恢復出廠設定
            this.Reset.Text = "重置";
            //批次設定ＧＰＳ
            this.BatchConfiguration.Text = "批次設定";
            //ＳＢＡＳ
            this.SBAS.Text = "輔助定位衛星系統";
            //定位設置
            this.NAV2Configuration.Text = "定位設置";
            //Ｓｅｎｄ　Ａｓｃｉｉ　Ｃｏｍｍａｎｄ
            this.DirectCommand.Text = "直接命令";
            //語系更新
            this.language.Text = "語言";
            //---------------------------------↓Connector 
            label_PgaeComport.Text = "連接埠";
            // Port and speed labels of the connector tab; the texts of the two combo boxes
            // themselves are left unchanged.
            label_BaudRate.Text = "連接速率";
            // The Connect/Disconnect caption depends on the port state when this runs. The
            // connector code reruns the language switch after it opens or closes the port, and
            // that run is what updates the button.
            if (serialPort1.IsOpen == true)
            {
                // Port open, so the button offers to disconnect; button_Connector_Click closes the
                // port when it is open.
                button_Connector.Text = "斷線";
            }
            else
            {
                // Port closed, so the button offers to connect.
                button_Connector.Text = "連線";
            }

            //版權歸屬之訊息
            label_EvmetixAddressInfo.Text = "                           範例市範例路1號";
            label_EvmetixTitleInfo.Text = "     此軟體版體屬於範例企業股份有限公司所有";

            //----------------------- GPS_Output_Configuration ---------
            groupBox_GPSOutputConfigure.Text = "GPS輸出配置";
            // Captions for the port and protocol group; only labels change, never the values in
            // the boxes.
            label_TargetPort.Text = "目標輸出裝置";
            label_OutputProtocol.Text = "輸出協定";
            label_GPSOutputBR.Text = "輸出速度";
            label1_ProtocolIn.Text = "輸入協定";
            button1_ConfigPortSetting.Text = "設定";
            // The check box name has a full-width underscore; it has to be typed exactly like that
            // to match the designer field.
            checkBox1＿PS_AutoBaudRate.Text = "自動變速";
            //---------------------- NMEA_Output_Configuration ---------

            groupBox_NMEAOutputConfig.Text = "UBX與NMEA通訊協定的輸出配置";
            // The caption gives the interval range as 0 to 255 seconds. No check for that range is
            // made in this code.
            label_OutputInterval.Text = "輸出的間隔時間(0到255秒)";
            label_UART1.Text = "UART1(秒)";
            label_UART2.Text = "UART2/RS232(秒)";
            label_USB.Text = "USB(秒)";
            button2_ConfigNmeaRate.Text = "設定";
            //-------------------------  Update_Rate -----------
            label_BasicUpdateRate.Text = "更新率(HZ)";
            button_BasicUpdateRate.Text = "設定";
            label_MeasurementPeriod.Text = "量測週期(毫秒)";
            button_MeasurementPeriod.Text = "設定";
            //---------------------    Fixed_LED_Control  ---------
            groupBox_GPSFixedLEDControl.Text = "GPS定位後燈光控制";
            // Captions of the LED blink period and off-time boxes, both in milliseconds.
            LabelLEDperiod.Text = "燈光閃爍週期時間(毫秒)";
            LabelLEDDimLength.Text = "燈光閃爍熄滅時間(毫秒)";
            button_LED.Text = "設定";

            //-------------------    Reset   ---------------
            HotStartradioButton1.Text = "熱開機";
            WarmStartradioButton2.Text = "暖開機";
            ColdStartradioButton3.Text = "冷開機";
            button6_Reset.Text = "重置";
            //  Controler
            checkBox1＿SaveToGPSInternal.Text = "儲存到GPS內部為預設值";
            button_OpenConfigFilePath.Text = "選擇設定的批次檔";
            button_ConfigByFile.Text = "傳送批次設定檔";
            button_SaveGPSConfigurationToFile.Text = "讀出目前GPS內部的設定";
            button_ReverToDefault.Text = "還原至出廠設定值";
            //---------------------SBAS  ------------------
            label_SBAS.Text = "輔助定位衛星系統(SBAS)";
            radioButton1_SBASDisable.Text = "關閉";
            radioButton2_SBASEnable.Text = "開啟";
            checkBox1_Service1.Text = "使用輔助定位衛星系統的同步衛星如一個測距源(導航用)";
            checkBox2_Service2.Text = "使用輔助定位衛星系統的差分修正";
            checkBox3_Service3.Text = "使用輔助定位衛星系統的整合資訊";
            label＿SearchCH.Text = "使用搜尋頻道的數目";
            button1_SBAS.Text = "設定";
            radioButton_PRNAutoScan.Text = "自動搜尋";
            label_DynamicPlatfor.Text = "行動模式";
            // Items are replaced by index, so the combo box needs at least nine items already or
            // this throws. Each text keeps its leading digit and " - " because button_NAV5_Click
            // reads the first character as the model number.
            this.comboBox_DynamicPlatform.Items[0] = "0 - 可攜式";
            this.comboBox_DynamicPlatform.Items[1] = "1 - 定點";
            this.comboBox_DynamicPlatform.Items[2] = "2 - 靜態";
            this.comboBox_DynamicPlatform.Items[3] = "3 - 行人";
            this.comboBox_DynamicPlatform.Items[4] = "4 - 載具";
            this.comboBox_DynamicPlatform.Items[5] = "5 - 航海";
            this.comboBox_DynamicPlatform.Items[6] = "6 - 飛機 < 1g";
            this.comboBox_DynamicPlatform.Items[7] = "7 - 飛機 < 2g";
            this.comboBox_DynamicPlatform.Items[8] = "8 - 飛機 < 4g";
            // Caption for the static hold threshold; textBox＿StaticHoldThreshold_KeyUp allows 0 to
            // 2.55.
            label_StaticHoldThreshold.Text = "靜態維持速限";
            label_StaticHoldThreshold1.Text = "[m/s] 0.0 = 關閉";
            //--------------NAV2   ----------------
            //-------------Navigation_Input_Filters-----
            groupBox_NavigationInputFilters.Text = "定位條件設置";
            // Label of the minimum and maximum satellite boxes; it starts hidden and appears with
            // Alt+F10.
            label_MinMaxSVs.Text = "最小至最大衛星參考數";
            label_InitialCNO.Text = "初次定位訊號雜訊比限制";
            label_MinSVElevation.Text = "可採用衛星之最小水平夾角";
            label_DRTimeout.Text = "推算導航時間限制";
            //--------------Nvaigation_Output_Filters------------
            groupBox_NavigationOutputFilters.Text = "輸出設置限制";
            label_PDOPMask.Text = "位置精度稀釋值";
            label_PAccurancyMask.Text = "位置精確度限制";
            label_TDOPMask.Text = "時間精度稀釋值";
            label_TAccurancyMask.Text = "時間精確度限制";
            label_FixMode.Text = "定位模式";
            // Same rule as the platform list: the first character is the fix mode number that
            // button_NAV5_Click sends, so "3 - ..." gives 3.
            comboBox_FixMode.Items[0] = "1 - 只有2D";
            comboBox_FixMode.Items[1] = "2 - 只有3D";
            comboBox_FixMode.Items[2] = "3 - 自動2D/3D";
            label_Fixed.Text = "2D定位高度值";

            // Both navigation send buttons get the same caption.
            button_NAV5.Text = "設定";
            button_NAVX5.Text = "設定";
            //------------------ Direct_Command--------------
            label_SendAsciiCommand.Text = "ASCII命令";
            button_SendAsciiCommand.Text = "設定";

            // Captions of the raw message fields on the direct command page.
            label_ClassCode.Text = "類別碼";
            label_IDCode.Text = "識別碼";
            label_PayloadLength.Text = "Payload長度";
            label_Payload.Text = "資料(16進制)";
            button_SendMessage.Text = "設定";
            //------------------------------------------------------------------------------------
            label_SelectLanguage.Text = "語言選擇";
        }

        #region About...
        /// <summary>
        /// AboutTooltStrip+Click
        /// 
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a fixed About text in a message box; nothing is read from the assembly.
            string title = "GARSARA-302 Tool";
            string AboutInfo = "Version:0.0.2.0\n";
            AboutInfo += "Reference u-center 5.03 from u-Blox\n";
            AboutInfo += "For Atmel ublox GPS IC\n";
            System.Windows.Forms.MessageBox.Show(AboutInfo, title);
        }
        /// <summary>
        /// ContentToolStripMenuItem_Click
        /// 打開閱讀HTML
        /// 
        /// </summary>
        private void ContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help page with its default handler. AppPath is joined without a separator,
            // so it has to end with one already.
            System.Diagnostics.Process.Start(AppPath + "Help\\index.htm");
        }
        #endregion
        #region About Navigation Max_Min Value  ~~~~~~~~~~~~~~~~~13april2009

        /// <summary>
        /// 
        /// Use secret button $Alt+F10 to Display the Max Min Hidden Blocks
        ///       to Alter the Navigation Hidden Value:MinMaxSVs
        /// </summary>
        private void comboBox_DynamicPlatform_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F10 pressed while the platform combo box has focus shows the satellite count
            // fields. Nothing in this code hides them again.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F10)
            {
                label_MinMaxSVs.Visible = true;
                textBox_MinSVs.Visible = true;
                textBox_MaxSVs.Visible = true;
                // label12 belongs with the min/max boxes and is shown together with them.
                label12.Visible = true;
            }
        }
        /// <summary>
        /// 
        /// Textbox 
        /// Static_Hold_Threahold compare :[0,2.55] of double
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox＿StaticHoldThreshold_KeyUp(object sender, KeyEventArgs e)
        {
            // Accepts 0 to 2.55. button_NAV5_Click multiplies the value by 100 into one byte, so
            // 2.55 is the largest value that can fit.
            string txtbx = this.textBox＿StaticHoldThreshold.Text;
            // An emptied box is filled with "0.0" and turned white. It returns without calling
            // NavigationSettingCheck, so Fg_NAV5SettingOk keeps its old value.
            if (txtbx == "")
            {
                this.textBox＿StaticHoldThreshold.Text = "0.0";
                this.textBox＿StaticHoldThreshold.BackColor = System.Drawing.Color.White;
                return;
            }
            try
            {
                // double.Parse follows the current culture, so the decimal mark accepted depends
                // on the system settings.
                double txt = double.Parse(txtbx);
                if (txt > 2.55 || txt < 0)
                {
                    // A value out of range turns the box red and blocks NAV5 at once; the red
                    // color keeps it blocked through later checks.
                    this.textBox＿StaticHoldThreshold.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox＿StaticHoldThreshold.BackColor = System.Drawing.Color.White;
                    // Only a valid value recomputes the flags. A box that is still red elsewhere
                    // keeps the flag false.
                    NavigationSettingCheck();
                }
            }
            catch
            {
                // Text that is not a number ends up here; it gets the same handling as a value out
                // of range.
                this.textBox＿StaticHoldThreshold.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }
        }

        //-----------------------!!!!!!!!!!!!!Textbox Experss NAVX5--------
        private void textBox_InitialMin_KeyUp(object sender, KeyEventArgs e)
        {

        }
        //-----------
        /// <summary>
        /// textBox_MinSVs
        ///  compare
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_MinSVs_KeyUp(object sender, KeyEventArgs e)
        {
            // The minimum has to be 3 to 16 and less than the maximum. The range check runs first,
            // then the maximum box is read for the comparison.
            UInt32 MinTmp = 0, MaxTmp = 0;

            try//try to parse-->convert
            {
                MinTmp = UInt32.Parse(textBox_MinSVs.Text);
                if (MinTmp < 3 || MinTmp > 16)
                {
                    this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                    Fg_NAVX5SettingOk = false;
                }
                else
                {
                    this.textBox_MinSVs.BackColor = System.Drawing.Color.White;
                    // NavigationSettingCheck may set the flag true here, but the min<max test
                    // below can set it back to false.
                    NavigationSettingCheck();
                }
            }
            catch //catch exception
            {
                this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                Fg_NAVX5SettingOk = false;
                // With no valid minimum there is nothing to compare, so it stops here.
                return;
            }

            try
            {
                // The maximum is read only for the comparison. Its own range is checked in
                // textBox_MaxSVs_KeyUp.
                MaxTmp = UInt32.Parse(textBox_MaxSVs.Text);
            }
            catch
            {
                // Unreadable maximum text turns the maximum box red, even though the key was typed
                // in the minimum box.
                this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                Fg_NAVX5SettingOk = false;
                return;
            }
            // Equal values count as wrong, so 5 and 5 turn the minimum box red. Only the box being
            // edited is marked; the other keeps its color.
            if (MinTmp >= MaxTmp)
            {
                this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                Fg_NAVX5SettingOk = false;
            }
        }
        /// <summary>
        /// Mirror of textBox_MinSVs_KeyUp: the maximum has to be 3 to 16 and greater than the
        /// minimum. A clash turns the maximum box red.
        /// </summary>
        private void textBox_MaxSVs_KeyUp(object sender, KeyEventArgs e)
        {
            UInt32 MinTmp = 0, MaxTmp = 0;
            try
            {
                MaxTmp = UInt32.Parse(textBox_MaxSVs.Text);
                if (MaxTmp < 3 || MaxTmp > 16)
                {
                    this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                    Fg_NAVX5SettingOk = false;
                }
                else
                {
                    this.textBox_MaxSVs.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                Fg_NAVX5SettingOk = false;
                return;
            }

            try
            {
                MinTmp = UInt32.Parse(textBox_MinSVs.Text);
            }
            catch
            {
                this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                Fg_NAVX5SettingOk = false;
                return;
            }

            // With min 8 and typed max 8 the test is true, so the maximum box turns red and NAVX5
            // is blocked.
            if (MinTmp >= MaxTmp)
            {
                this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                Fg_NAVX5SettingOk = false;
            }
        }
        //----
        private void textBox_InitialCNO_KeyUp(object sender, KeyEventArgs e)
        {
            // Any value a byte can hold, 0 to 255, is accepted; there is no narrower range here.
            byte InitialCNO;
            // TryParse avoids an exception; empty or non-numeric text simply turns the box red.
            this.textBox_InitialCNO.BackColor = Byte.TryParse(textBox_InitialCNO.Text, out InitialCNO) ? System.Drawing.Color.White : System.Drawing.Color.Red;
            // Called on every key, so the red color set on the line above goes straight into
            // Fg_NAVX5SettingOk.
            NavigationSettingCheck();
        }
        /// <summary>
        /// NAV5 and NAVX5 settings are OK only while none of their boxes is red
        /// </summary>
        private void NavigationSettingCheck()
        {
            // A flag is true only when none of its listed boxes is red. A box not listed here does
            // not affect the flag, whatever its color.
            Fg_NAV5SettingOk = Array.TrueForAll(new TextBox[] { textBox＿StaticHoldThreshold, textBox_MinSVElevation, textBox_DRTimeout, textBox_PDOPMask, textBox_TDOPMask, textBox_PAccurancyMask, textBox_TAccurancyMask, textBox_Fixed }, box => box.BackColor != System.Drawing.Color.Red);
            // The NAVX5 flag covers the three boxes button_NAVX5_Click reads.
            Fg_NAVX5SettingOk = Array.TrueForAll(new TextBox[] { textBox_MinSVs, textBox_MaxSVs, textBox_InitialCNO }, box => box.BackColor != System.Drawing.Color.Red);
        }
        //------------------------
        private void textBox_MinCNO_KeyUp(object sender, KeyEventArgs e)
        {


        }
        //-------------------------
        /// <summary>
        /// TextBox_MinSVElevation_KeyUp
        /// compare the int value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_MinSVElevation_KeyUp_1(object sender, KeyEventArgs e)
        {
            try
            {
                // Elevation in whole numbers 0 to 90; a minus sign fails UInt32.Parse and goes to
                // the catch.
                UInt32 MinSVElevation = UInt32.Parse(textBox_MinSVElevation.Text);
                if (MinSVElevation > 90)
                {
                    this.textBox_MinSVElevation.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox_MinSVElevation.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_MinSVElevation.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }

        }
        /// <summary>
        /// textBox_DRTimeout_KeyUp
        /// </summary>
        private void textBox_DRTimeout_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Accepts 0 to 255, the range of the byte drLimit that button_NAV5_Click makes
                // from it.
                UInt32 DRTimeoutValue = UInt32.Parse(textBox_DRTimeout.Text);
                if (DRTimeoutValue > 255)
                {
                    this.textBox_DRTimeout.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox_DRTimeout.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_DRTimeout.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }
        }

        //----PDOP Compare
        private void textBox_PDOPMask_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Accepts 0 to 1000. button_NAV5_Click multiplies by 10 into a 16-bit field, so
                // 1000 becomes 10000.
                double dPDOP = double.Parse(textBox_PDOPMask.Text);
                if (dPDOP > 1000 || dPDOP < 0)
                {
                    this.textBox_PDOPMask.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox_PDOPMask.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_PDOPMask.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }
        }
        //----TDOP Compare
        private void textBox_TDOPMask_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same range and scaling as the PDOP box; 2.5 is sent as 25.
                double dTDOP = double.Parse(textBox_TDOPMask.Text);
                if (dTDOP > 1000 || dTDOP < 0)
                {
                    this.textBox_TDOPMask.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox_TDOPMask.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_TDOPMask.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }
        }
        //----
        private void textBox_PAccurancyMask_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // UInt32.Parse already rejects negative text, so here only values above 65535
                // fail. 65535 is the most the UInt16 field in button_NAV5_Click can hold.
                UInt32 PAccurancyValue = UInt32.Parse(textBox_PAccurancyMask.Text);
                if (PAccurancyValue > 65535 || PAccurancyValue < 0)
                {
                    this.textBox_PAccurancyMask.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox_PAccurancyMask.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_PAccurancyMask.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }
        }
        //----
        private void textBox_TAccurancyMask_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same rule as the position accuracy box: 0 to 65535, sent as a UInt16.
                UInt32 TAccurancyValue = UInt32.Parse(textBox_TAccurancyMask.Text);
                if (TAccurancyValue > 65535 || TAccurancyValue < 0)
                {
                    this.textBox_TAccurancyMask.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox_TAccurancyMask.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_TAccurancyMask.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }
        }

        private void textBox_DGPSTimeout_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// textBox_Fixed_KeyUp To Compare the (-1000~18000)
        /// </summary>
        private void textBox_Fixed_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Accepts -1000 to 18000. The value is sent in hundredths as a signed 32-bit
                // number, so -1000 becomes -100000 and 18000 becomes 1800000.
                double dFixedValue = double.Parse(textBox_Fixed.Text);
                if (dFixedValue > 18000 || dFixedValue < -1000)
                {
                    this.textBox_Fixed.BackColor = System.Drawing.Color.Red;
                    Fg_NAV5SettingOk = false;
                }
                else
                {
                    this.textBox_Fixed.BackColor = System.Drawing.Color.White;
                    NavigationSettingCheck();
                }
            }
            catch
            {
                this.textBox_Fixed.BackColor = System.Drawing.Color.Red;
                Fg_NAV5SettingOk = false;
            }
        }
        /// <summary>
        /// Builds the 40-byte message with class 0x06 and ID 0x23. The header is filled in before
        /// the flag check, but nothing is sent while Fg_NAVX5SettingOk is false.
        /// </summary>
        private void button_NAVX5_Click(object sender, EventArgs e)
        {
            TYPE_UBX St_InputUBX = new TYPE_UBX();
            St_InputUBX.pPayload = new byte[40];
            St_InputUBX.B_0xB5 = 0xB5;
            St_InputUBX.B_0x62 = 0x62;
            St_InputUBX.B_MessageClass = 0x06;
            St_InputUBX.B_MessageID = 0x23;
            St_InputUBX.u16Lenth = 40;

            if (Fg_NAVX5SettingOk == false)
            {
                System.Windows.Forms.MessageBox.Show("Setting Error！");
                return;
            }

            UInt16 version = 0;
            // Fixed value written little-endian into payload bytes 2 and 3; it is not taken from
            // any box.
            UInt16 mask1 = 1612;
            UInt32 res1 = 0;

            byte useAOP = 0;
            byte useADOP = 0;
            // Byte.Parse has no try around it. The handler depends on the KeyUp checks having made
            // these boxes valid before the flag allows the send.
            byte minSVs = Byte.Parse(textBox_MinSVs.Text);
            byte maxSVs = Byte.Parse(textBox_MaxSVs.Text);
            byte initialCNO = Byte.Parse(textBox_InitialCNO.Text);
            byte GPS_Enable = 0;
            byte GAL_Enable = 0;
            byte BDS_Enable = 0;
            byte QZSS_Enable = 0;
            byte GLO_Enable = 0;
            UInt16 reserved_1460 = 1460;
            UInt32 reserved3 = 0;
            UInt32 reserved4 = 0;
            UInt32 reserved5 = 0;
            UInt32 reserved7 = 0;
            UInt32 reserved8 = 0;

            // Multi-byte values go in low byte first: a 16-bit 0x1234 is stored as 34 then 12.
            St_InputUBX.pPayload[0] = (byte)(version);
            St_InputUBX.pPayload[1] = (byte)(version >> 8);
            St_InputUBX.pPayload[2] = (byte)(mask1);
            St_InputUBX.pPayload[3] = (byte)(mask1 >> 8);
            St_InputUBX.pPayload[4] = (byte)(res1);
            St_InputUBX.pPayload[5] = (byte)(res1 >> 8);
            St_InputUBX.pPayload[6] = (byte)(res1 >> 16);
            St_InputUBX.pPayload[7] = (byte)(res1 >> 24);
            St_InputUBX.pPayload[8] = useAOP;
            St_InputUBX.pPayload[9] = useADOP;

            // Only these three bytes come from the window; all other payload bytes are constants.
            St_InputUBX.pPayload[10] = minSVs;
            St_InputUBX.pPayload[11] = maxSVs;
            St_InputUBX.pPayload[12] = initialCNO;


            St_InputUBX.pPayload[13] = GPS_Enable;//GPS
            St_InputUBX.pPayload[14] = GAL_Enable;
            St_InputUBX.pPayload[15] = BDS_Enable;//Beidou
            St_InputUBX.pPayload[16] = QZSS_Enable;//QZSS
            St_InputUBX.pPayload[17] = GLO_Enable;//Rusia
            // The 16-bit constant goes into bytes 18 and 19, low byte first.
            St_InputUBX.pPayload[18] = (byte)(reserved_1460);
            St_InputUBX.pPayload[19] = (byte)(reserved_1460 >> 8);
            // The reserved groups all write bytes 20 to 23. They are all zero, so the array's
            // default zeros stay there, and bytes 24 to 39 are never written.
            St_InputUBX.pPayload[20] = (byte)(reserved3);
            St_InputUBX.pPayload[21] = (byte)(reserved3 >> 8);
            St_InputUBX.pPayload[22] = (byte)(reserved3 >> 16);
            St_InputUBX.pPayload[23] = (byte)(reserved3 >> 24);
            St_InputUBX.pPayload[20] = (byte)(reserved4);
            St_InputUBX.pPayload[21] = (byte)(reserved4 >> 8);
            St_InputUBX.pPayload[22] = (byte)(reserved4 >> 16);
            St_InputUBX.pPayload[23] = (byte)(reserved4 >> 24);
            St_InputUBX.pPayload[20] = (byte)(reserved5);
            St_InputUBX.pPayload[21] = (byte)(reserved5 >> 8);
            St_InputUBX.pPayload[22] = (byte)(reserved5 >> 16);
            St_InputUBX.pPayload[23] = (byte)(reserved5 >> 24);
            St_InputUBX.pPayload[20] = (byte)(reserved7);
            St_InputUBX.pPayload[21] = (byte)(reserved7 >> 8);
            St_InputUBX.pPayload[22] = (byte)(reserved7 >> 16);
            St_InputUBX.pPayload[23] = (byte)(reserved7 >> 24);
            St_InputUBX.pPayload[20] = (byte)(reserved8);
            St_InputUBX.pPayload[21] = (byte)(reserved8 >> 8);
            St_InputUBX.pPayload[22] = (byte)(reserved8 >> 16);
            St_InputUBX.pPayload[23] = (byte)(reserved8 >> 24);

            // Sends the header, length and payload through Send_UBX_CMD; its out values are stored
            // in CK_A and CK_B.
            Send_UBX_CMD(St_InputUBX.B_0xB5, St_InputUBX.B_0x62, St_InputUBX.B_MessageClass, St_InputUBX.B_MessageID, St_InputUBX.u16Lenth, St_InputUBX.pPayload, out St_InputUBX.CK_A, out St_InputUBX.CK_B);
            // Turns on the save menu item once a setting has been sent.
            SaveToolStripMenuItem.Enabled = true;
        }
        /// <summary>
        /// Builds the 36-byte message with class 0x06 and ID 0x24 from the NAV5 boxes. Nothing is
        /// sent while Fg_NAV5SettingOk is false.
        /// </summary>
        private void button_NAV5_Click(object sender, EventArgs e)
        {
            TYPE_UBX St_InputUBX = new TYPE_UBX();
            St_InputUBX.pPayload = new byte[36];
            St_InputUBX.B_0xB5 = 0xB5;
            St_InputUBX.B_0x62 = 0x62;
            St_InputUBX.B_MessageClass = 0x06;
            St_InputUBX.B_MessageID = 0x24;
            St_InputUBX.u16Lenth = 36;

            if (Fg_NAV5SettingOk == false)
            {
                System.Windows.Forms.MessageBox.Show("Setting Error！");
                return;
            }
            // All sixteen mask bits are set, so every field below is sent.
            UInt16 mask = 0xFFFF;
            byte dynamicModel;
            try
            {
                // Reads the leading digit of the selected item: "4 - ..." gives 4. Empty text
                // makes Substring throw, and the fallback 0 is used.
                dynamicModel = Byte.Parse(comboBox_DynamicPlatform.Text.Substring(0, 1));
            }
            catch
            {
                dynamicModel = 0;
            }
            byte fixMode;
            try
            {
                // Same idea for the fix mode; when the combo is empty, 3 is sent.
                fixMode = Byte.Parse(comboBox_FixMode.Text.Substring(0, 1));
            }
            catch
            {
                fixMode = 3;
            }

            // Metres in hundredths, cut toward zero: 12.34 becomes 1234, stored as D2 04 00 00.
            int fixedAlt = (Int32)(double.Parse(textBox_Fixed.Text) * 100);
            // Fixed constant, not tied to any box.
            UInt32 fixedAltVar = 10000;
            byte minElev = Byte.Parse(textBox_MinSVElevation.Text);
            byte drLimit = Byte.Parse(textBox_DRTimeout.Text);
            // DOP values are sent in tenths: 25.0 becomes 250, stored as FA 00.
            UInt16 pDOP = (UInt16)(double.Parse(textBox_PDOPMask.Text) * 10);
            UInt16 tDOP = (UInt16)(double.Parse(textBox_TDOPMask.Text) * 10);
            UInt16 pAcc = UInt16.Parse(textBox_PAccurancyMask.Text);
            UInt16 tAcc = UInt16.Parse(textBox_TAccurancyMask.Text);
            // Hundredths in one byte: 0.5 becomes 50.
            byte staticHoldThresh = (byte)(double.Parse(textBox＿StaticHoldThreshold.Text) * 100);
            // Constant zero; the DGPS timeout box has an empty KeyUp handler and is not read here.
            byte dgpsTimeout = 0;
            UInt32 res1 = 0;
            UInt32 res2 = 0;
            UInt32 res3 = 0;
            St_InputUBX.pPayload[0] = (byte)(mask);
            St_InputUBX.pPayload[1] = (byte)(mask >> 8);
            St_InputUBX.pPayload[2] = dynamicModel;
            St_InputUBX.pPayload[3] = fixMode;
            // Negative altitudes are stored in two's complement: -100000 gives 60 79 FE FF.
            St_InputUBX.pPayload[4] = (byte)(fixedAlt);
            St_InputUBX.pPayload[5] = (byte)(fixedAlt >> 8);
            St_InputUBX.pPayload[6] = (byte)(fixedAlt >> 16);
            St_InputUBX.pPayload[7] = (byte)(fixedAlt >> 24);
            St_InputUBX.pPayload[8] = (byte)(fixedAltVar);
            St_InputUBX.pPayload[9] = (byte)(fixedAltVar >> 8);
            St_InputUBX.pPayload[10] = (byte)(fixedAltVar >> 16);
            St_InputUBX.pPayload[11] = (byte)(fixedAltVar >> 24);
            St_InputUBX.pPayload[12] = minElev;
            St_InputUBX.pPayload[13] = drLimit;
            St_InputUBX.pPayload[14] = (byte)(pDOP);
            St_InputUBX.pPayload[15] = (byte)(pDOP >> 8);
            St_InputUBX.pPayload[16] = (byte)(tDOP);
            St_InputUBX.pPayload[17] = (byte)(tDOP >> 8);
            St_InputUBX.pPayload[18] = (byte)(pAcc);
            St_InputUBX.pPayload[19] = (byte)(pAcc >> 8);
            St_InputUBX.pPayload[20] = (byte)(tAcc);
            St_InputUBX.pPayload[21] = (byte)(tAcc >> 8);
            St_InputUBX.pPayload[22] = staticHoldThresh;
            St_InputUBX.pPayload[23] = dgpsTimeout;
            // The last twelve bytes are the three zero reserved words.
            St_InputUBX.pPayload[24] = (byte)(res1);
            St_InputUBX.pPayload[25] = (byte)(res1 >> 8);
            St_InputUBX.pPayload[26] = (byte)(res1 >> 16);
            St_InputUBX.pPayload[27] = (byte)(res1 >> 24);
            St_InputUBX.pPayload[28] = (byte)(res2);
            St_InputUBX.pPayload[29] = (byte)(res2 >> 8);
            St_InputUBX.pPayload[30] = (byte)(res2 >> 16);
            St_InputUBX.pPayload[31] = (byte)(res2 >> 24);
            St_InputUBX.pPayload[32] = (byte)(res3);
            St_InputUBX.pPayload[33] = (byte)(res3 >> 8);
            St_InputUBX.pPayload[34] = (byte)(res3 >> 16);
            St_InputUBX.pPayload[35] = (byte)(res3 >> 24);

            // Same send path as NAVX5: Send_UBX_CMD gets the header, length and payload and fills
            // CK_A and CK_B.
            Send_UBX_CMD(St_InputUBX.B_0xB5, St_InputUBX.B_0x62, St_InputUBX.B_MessageClass, St_InputUBX.B_MessageID, St_InputUBX.u16Lenth, St_InputUBX.pPayload, out St_InputUBX.CK_A, out St_InputUBX.CK_B);
            SaveToolStripMenuItem.Enabled = true;
        }
        //-----------------21dec2009
        private void button_ReverToDefault_Click(object sender, EventArgs e)
        {
            // Sends one message, then sets up a line-by-line replay of a fixed file in the
            // application folder, which FileStreamtimer carries out.
            int linecount = 0;
            // The file name is fixed and joined to AppPath, so the file has to sit next to the
            // program.
            string ConfigurationDataFilePath = AppPath + "GARSARA-302(USB)-2008_10_13_NAVX5.txt";

            // Serial port and file path error checking 
            if (serialPort1.IsOpen == false)
            {
                // Nothing is sent or opened unless the port is open.
                System.Windows.Forms.MessageBox.Show("Comport error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // The file is checked before anything is sent, so a missing file leaves the device
            // untouched.
            if (ConfigurationDataFilePath.Length == 0 || !System.IO.File.Exists(ConfigurationDataFilePath))
            {
                System.Windows.Forms.MessageBox.Show("Open file error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //清除Flash
            UInt16 mask = 1000;
            // Three 16-bit values go into the 6-byte payload, each low byte first.
            UInt16 CmdAck = 1;
            UInt16 CmdWithAck = 0;

            TYPE_UBX St_InputUBX = new TYPE_UBX();
            St_InputUBX.pPayload = new byte[0x06];
            St_InputUBX.B_0xB5 = 0xB5;
            St_InputUBX.B_0x62 = 0x62;
            St_InputUBX.B_MessageClass = 0x06;
            St_InputUBX.B_MessageID = 0x08;
            St_InputUBX.u16Lenth = 6;

            // mask & 0xFF keeps the low byte, and the shift gives the high byte.
            St_InputUBX.pPayload[0x00] = (byte)(mask & 0xFF);
            St_InputUBX.pPayload[0x01] = (byte)(mask >> 8);
            St_InputUBX.pPayload[0x02] = (byte)(CmdAck & 0xFF);
            St_InputUBX.pPayload[0x03] = (byte)(CmdAck >> 8);
            St_InputUBX.pPayload[0x04] = (byte)(CmdWithAck & 0xFF);
            St_InputUBX.pPayload[0x05] = (byte)(CmdWithAck >> 8);

            // This message goes out right away, before the file replay starts.
            Send_UBX_CMD(St_InputUBX.B_0xB5, St_InputUBX.B_0x62, St_InputUBX.B_MessageClass, St_InputUBX.B_MessageID, St_InputUBX.u16Lenth, St_InputUBX.pPayload, out St_InputUBX.CK_A, out St_InputUBX.CK_B);

            // fs is a field, not a local, because the timer reads the same open stream later.
            fs = new System.IO.FileStream(ConfigurationDataFilePath, System.IO.FileMode.Open);
            // Counts 0x0A bytes to size the progress bar: a file of three lines that each end in a
            // newline gives 3, and a last line with no newline is not counted.
            for (int i = 0; i < fs.Length; i++)
            {
                if ((byte)fs.ReadByte() == 0x0A)
                {
                    linecount++;
                }
            }
            // Goes back to the start after counting so the timer reads the file from its first
            // byte.
            fs.Position = 0;
            // These buttons are turned off so no second replay or save can start while the timer
            // is working on the file.
            this.button_ConfigByFile.Enabled = false;
            this.button_ReverToDefault.Enabled = false;
            this.button_SaveGPSConfigurationToFile.Enabled = false;
            progressBar_SaveConfig.Maximum = linecount;
            progressBar_SaveConfig.Visible = true;
            progressBar_SaveConfig.Value = 0;
            // Counters shared with FileStreamtimer; they are set here, before the replay begins.
            u16SendConfigurationToGPSCount = 2;
            FileStreamtimer.Enabled = true;
            u8SendConfigurationToGPSLineCount = 0;

            if (serialPort1.IsOpen)
            {
                // Old received bytes are thrown away so they are not taken as replies to the
                // replayed lines.
                serialPort1.DiscardInBuffer();
            }
            // Set last, once the buffer is cleared; the receive side reads this flag while the
            // replay runs.
            Fg_NotClearSerialPortBuf = true;

        }
        private void label_EvmetixLink_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("http://www.gpsvendor.example/en/news.php");
        }
        private void pictureBox_EvmetixMail_Click(object sender, EventArgs e)
        {
            // A mailto address opens the default mail program.
            System.Diagnostics.Process.Start("mailto:sales@gpsvendor.example");
        }
        #endregion
    }
}

/// <summary>
/// Small helpers that turn ASCII digits and text into numbers; they keep no state.
/// </summary>
public class PortSettingConverter
{
    //make char value to dec
    public byte CharNagetive0x30(byte ChValue)
    {
        // Subtracts the code of '0': '7' (0x37) gives 7. The result wraps as a byte, so a space
        // (0x20) gives 240.
        ChValue = (byte)(ChValue - 0x30);
        return ChValue;
    }

    //use interger to save the ascii
    public int TextToInt(string str)
    {
        // int.Parse throws on empty, non-numeric or out-of-range text; nothing is caught here.
        return int.Parse(str);
    }

    //use short int to save the ascii
    public short CharToShort(char ch)
    {
        // Same shift as CharNagetive0x30, but as a short, so characters below '0' come out
        // negative: a space gives -16.
        short s = (short)ch;
        s -= 0x30;
        return s;
    }
}
