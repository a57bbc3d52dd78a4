/*
 * Initializes the main form, restores and saves connection settings in the registry, and polls the
 * receiver's configuration whenever a tab is selected. It also lets the user build a raw UBX frame
 * by hand. The class, ID, length and payload boxes each validate their text on key-up and set a
 * flag. PrintHexTomMemoHex renders the hex view only once all four flags are true.
 * button_SendMessage_Click then parses that rendered text back into a TYPE_UBX and hands it to
 * Send_UBX_CMD. Alt+F10 in two combo boxes reveals extra controls, and the language combo rewrites
 * the captions through one of the Language_ methods.
 */
using System;
using System.Windows.Forms;

namespace G_Rays_I_solnolix
{
    /// <summary>
    /// All forms , combobox , edit etc and program initialization function
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Program initialization: path, ports, language and the values kept in the registry
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Normalizes the base directory so AppPath ends in exactly one backslash, whether or
            // not BaseDirectory already ended in one or more slashes or backslashes. For example,
            // "C:\Tool\" and "C:\Tool" both give "C:\Tool\".
            AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\";
            comboBox_PgaeSelectComport.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            interfaceUpdateHandler = new HandleInterfaceUpdateDelegate(UpdateUBXInterface);
            Fg_NAV5SettingOk = true;
            Fg_NAVX5SettingOk = true;
            // Selects the first language before the registry is read, so a language is selected
            // even when no saved settings exist.
            comboBox_Language.SelectedIndex = 0;

            string MyKeyPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Evmetix\solnolix\GARSARA-302";
            // Settings are restored only when a COM value exists under the same key that
            // Form1_FormClosing writes. On a first run nothing is read and the defaults above
            // stay. Once the key exists, a missing BaudRate, Language or File Path value falls
            // back to an empty string.
            if (Microsoft.Win32.Registry.GetValue(MyKeyPath, "COM", null) != null)
            {
                comboBox_PgaeSelectComport.Text = (string)Microsoft.Win32.Registry.GetValue(MyKeyPath, "COM", "");
                comboBox_PgaeSelectBR.Text = (string)Microsoft.Win32.Registry.GetValue(MyKeyPath, "BaudRate", "");
                // The language is restored by selecting the existing list item equal to the saved
                // text, which is the comboBox_Language.Text written on closing.
                comboBox_Language.SelectedItem = (string)Microsoft.Win32.Registry.GetValue(MyKeyPath, "Language", "");
                textBox_EditConfigFilePath.Text = (string)Microsoft.Win32.Registry.GetValue(MyKeyPath, "File Path", "");
            }
        }

        /// <summary>
        /// Polling Function
        /// </summary>
        private void tabControl1_PageConrtorAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty catch swallows any exception from the writes, so a failed write ends the
            // polling silently and the tab still changes.
            try
            {
                if (serialPort1.IsOpen)//Query the configuration shown on the selected page.
                {
                    // Unless Fg_IsWBT201 is set, a fixed ASCII line is written before the UBX
                    // polls on each tab change.
                    if (Fg_IsWBT201 == false)
                    {
                        serialPort1.WriteLine("@AL,02,01");
                    }
                    // Each branch passes a UBX class and ID to pollingFunction for the settings
                    // that page shows. SBAS polls CFG-SBAS. Update Rate polls CFG-RATE, then
                    // CFG-TP. The navigation page polls NAVX5, then NAV5. Any other tab falls back
                    // to CFG-TP.
                    if (tabControl1_PageConrtorAll.SelectedTab == SBAS)
                    {
                        pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_SBAS);

                    }
                    else if (tabControl1_PageConrtorAll.SelectedTab == UpdateRate)
                    {
                        pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_RATE);
                        pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_TP);
                    }
                    else if (tabControl1_PageConrtorAll.SelectedTab == NAV2Configuration)
                    {
                        pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_NAVX5);
                        pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_NAV5);
                    }
                    else
                    {
                        pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_TP);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Disclose hide function
        /// </summary>
        private void comboBox3_PS_BaudRate_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Alt+F10 does anything here: it reveals the protocol-in selector and the auto
            // baud rate option.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F10)
            {
                label1_ProtocolIn.Visible = true;
                comboBox_PS_ProtocloIn.Visible = true;
                checkBox1＿PS_AutoBaudRate.Visible = true;
            }
        }
        /// <summary>
        /// Disclose hide function
        /// </summary>
        private void comboBox_Language_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Alt+F10 gesture as on the baud rate box. Beyond revealing controls, it rebuilds
            // the target and output protocol lists, adds the DirectCommand page to the tabs,
            // reveals the UART2, measurement period and Min/Max SVs controls, and enables the port
            // Set button.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.F10)
            {
                label1_ProtocolIn.Visible = true;
                comboBox_PS_ProtocloIn.Visible = true;
                checkBox1＿PS_AutoBaudRate.Visible = true;

                // Both lists are cleared before items are re-added, so pressing the combination
                // again leaves the same entries instead of duplicates.
                comboBox1_PS_Target.Items.Clear();
                comboBox1_PS_Target.Items.Add("1-UART1");
                comboBox1_PS_Target.Items.Add("2-UART2(No Connect)");
                comboBox1_PS_Target.Items.Add("3-USB");

                comboBox2_PS_ProtocolOut.Items.Clear();
                comboBox2_PS_ProtocolOut.Items.Add("0-none");
                comboBox2_PS_ProtocolOut.Items.Add("1-UBX");
                comboBox2_PS_ProtocolOut.Items.Add("2-NMEA");
                comboBox2_PS_ProtocolOut.Items.Add("3-UBX+NMEA");
                comboBox2_PS_ProtocolOut.Items.Add("8-RAW");

                tabControl1_PageConrtorAll.TabPages.Add(DirectCommand);
                label_UART2.Visible = true;
                OutputTimeIntervalT2.Visible = true;
                label_MeasurementPeriod.Visible = true;
                textBox5_EditMeasurementPeriod.Visible = true;
                button_MeasurementPeriod.Visible = true;
                button1_ConfigPortSetting.Enabled = true;

                label_MinMaxSVs.Visible = true;
                textBox_MinSVs.Visible = true;
                textBox_MaxSVs.Visible = true;
                label12.Visible = true;

            }
        }
        /// <summary>
        /// Class code text changed
        /// </summary>
        private void textBox_ClassCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Valid hex turns the box white and sets Fg_textBox_ClassCode. Invalid or empty text
            // turns it red and clears the flag. PrintHexTomMemoHex runs in both cases but renders
            // only when all four flags are true, so a red box keeps the hex view from changing.
            if (Is_StrHEX(textBox_ClassCode.Text) == true)
            {
                textBox_ClassCode.BackColor = System.Drawing.Color.White;
                Fg_textBox_ClassCode = true;
            }
            else
            {
                textBox_ClassCode.BackColor = System.Drawing.Color.Red;
                Fg_textBox_ClassCode = false;
            }
            PrintHexTomMemoHex();
        }

        /// <summary>
        /// ID code text changed
        /// </summary>
        private void textBox_IDCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Same check as the class code box, applied to the ID byte and feeding
            // Fg_textBox_IDCode.
            if (Is_StrHEX(textBox_IDCode.Text) == true)
            {
                textBox_IDCode.BackColor = System.Drawing.Color.White;
                Fg_textBox_IDCode = true;
            }
            else
            {
                textBox_IDCode.BackColor = System.Drawing.Color.Red;
                Fg_textBox_IDCode = false;
            }
            PrintHexTomMemoHex();
        }
        
        /// <summary>
        /// Payload length text changed
        /// </summary>
        private void textBox_PayloadLength_KeyUp(object sender, KeyEventArgs e)
        {
            // The payload length is typed in decimal, not hex, so it is checked with
            // Is_StrDecimal. PrintHexTomMemoHex later converts it; for example, "12" becomes "
            // 0x000C".
            if (Is_StrDecimal(textBox_PayloadLength.Text) == true)
            {
                textBox_PayloadLength.BackColor = System.Drawing.Color.White;
                Fg_textBox_PayloadLength = true;
            }
            else
            {
                textBox_PayloadLength.BackColor = System.Drawing.Color.Red;
                Fg_textBox_PayloadLength = false;
            }
            PrintHexTomMemoHex();
        }

        /// <summary>
        /// Payload of send message text changed
        /// </summary>
        private void textBox_MemoryPayload_KeyUp(object sender, KeyEventArgs e)
        {
            // The flag is cleared first and set again only after every check below passes. Any
            // early return therefore skips PrintHexTomMemoHex and leaves the hex view as it was.
            Fg_textBox_MemoryPayload = false;
            string Str_PayloadResult = textBox_MemoryPayload.Text;
            float f = 1;
            if (Is_StrHEXOrSpace(Str_PayloadResult) == false)
            {
                textBox_MemoryPayload.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                textBox_MemoryPayload.BackColor = System.Drawing.Color.White;
                // Walks 1-based positions, and every third character must be a space, which
                // enforces the "hh hh hh" layout. "01 02" passes; "012" fails at position 3 and
                // returns with the box red.
                for (f = 1; f <= Str_PayloadResult.Length; f++)
                {
                    if (f % 3 == 0 && Str_PayloadResult[(int)f - 1] != ' ')
                    {
                        textBox_MemoryPayload.BackColor = System.Drawing.Color.Red;
                        return;
                    }
                    textBox_MemoryPayload.BackColor = System.Drawing.Color.White;
                }
                // A single character is not yet a full byte, so rendering waits for at least two
                // characters. PrintHexTomMemoHex reads the first two payload bytes without
                // checking and depends on this.
                if (textBox_MemoryPayload.Text.Length < 2)
                {
                    return;
                }
                Fg_textBox_MemoryPayload = true;
                PrintHexTomMemoHex();
            }
        }

        /// <summary>
        /// HEX character
        /// </summary>
        private bool Is_StrHEX(string str)
        {
            // Empty text is rejected. Otherwise each character must be 0-9, A-F or a-f, so "1F"
            // and "1f" pass and "1G" fails.
            if (str.Length == 0)
                return false;
            for (int i = 0; i < str.Length; i++)
            {
                char c = char.Parse(str.Substring(i, 1));
                if ((c < 'A' || c > 'F') && (c < '0' || c > '9') && (c < 'a' || c > 'f'))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Decimal character
        /// </summary>
        private bool Is_StrDecimal(string str)
        {
            // Empty text is rejected, and only the digits 0-9 pass, so signs, spaces and decimal
            // points all make the length box red.
            if (str.Length == 0)
                return false;
            for (int i = 0; i < str.Length; i++)
            {
                char c = char.Parse(str.Substring(i, 1));
                if ((c < '0' || c > '9'))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// HEX character or space
        /// </summary>
        private bool Is_StrHEXOrSpace(string str)
        {
            // Works like Is_StrHEX but also accepts a space; where the spaces fall is checked by
            // the payload key-up handler.
            if (str.Length == 0)
                return false;
            for (int i = 0; i < str.Length; i++)
            {
                char c = char.Parse(str.Substring(i, 1));
                if ((c < 'A' || c > 'F') && (c < '0' || c > '9') && (c < 'a' || c > 'f') && c != ' ')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// when direct edit print character to hex edit
        /// </summary>
        private void PrintHexTomMemoHex()
        {
            // Renders only when all four key-up handlers have left their flags true; otherwise the
            // hex view keeps its previous text.
            if (Fg_textBox_ClassCode == true && Fg_textBox_IDCode == true && Fg_textBox_PayloadLength == true && Fg_textBox_MemoryPayload == true)
            {
                string Str_PayloadResult = textBox_MemoryPayload.Text;

                string Str_ClassResult = textBox_ClassCode.Text;
                // Only one- or two-digit class and ID text is converted. For example, "6" becomes
                // " 0x06" and "b5" becomes " 0xB5".
                if (Str_ClassResult.Length == 1)
                {
                    Str_ClassResult = StrToByte_1Char(Str_ClassResult);
                }
                else if (Str_ClassResult.Length == 2)
                {
                    Str_ClassResult = StrToByte_2Char(Str_ClassResult);
                }

                string Str_IDResult = textBox_IDCode.Text;
                if (Str_IDResult.Length == 1)
                {
                    Str_IDResult = StrToByte_1Char(Str_IDResult);
                }
                else if (Str_IDResult.Length == 2)
                {
                    Str_IDResult = StrToByte_2Char(Str_IDResult);
                }

                // The decimal length is rendered as a four-digit hex word; for example, "300"
                // becomes " 0x012C". The digit count decides whether byte or UInt16 parsing is
                // used.
                string Str_LenResult = textBox_PayloadLength.Text;
                if (Str_LenResult.Length == 1)
                {
                    Str_LenResult = StrToWord_1Char(Str_LenResult);
                }
                else if (Str_LenResult.Length == 2)
                {
                    Str_LenResult = StrToWord_2Char(Str_LenResult);
                }
                else if (Str_LenResult.Length == 3)
                {
                    Str_LenResult = StrToWord_3Char(Str_LenResult);
                }
                else if (Str_LenResult.Length == 4)
                {
                    Str_LenResult = StrToWord_4Char(Str_LenResult);
                }


                // The payload text is scanned as bytes, and its first two characters are taken as
                // the first hex pair. After that, each non-space pair is copied as " 0x" plus its
                // two characters. Tracing "01 02": " 0x01" is emitted, the space at index 2 is
                // counted, then " 0x02" is emitted.
                byte[] bt = System.Text.Encoding.Default.GetBytes(Str_PayloadResult);
                string strByteResult = " 0x" + (char)bt[0] + (char)bt[1];
                int PayloadCount = 0;
                for (int i = 2; i < bt.Length;i++ )
                {
                    
                    // Each space ends one byte, so PayloadCount counts completed bytes. When it
                    // reaches the declared length, another byte is being started, so the last
                    // typed character is removed and a warning is shown. With length 2, typing "01
                    // 02 " trips this on the second space and trims it.
                    if (bt[i] == ' ')
                    {
                        PayloadCount++;
                        if (PayloadCount == int.Parse(textBox_PayloadLength.Text))
                        {
                            textBox_MemoryPayload.Text =
                                textBox_MemoryPayload.Text.Remove(textBox_MemoryPayload.Text.Length - 1);
                            MessageBox.Show("Length Error", "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Skipping to the next index here keeps separators out of strByteResult.
                        continue;
                    }

                    try
                    {
                        // When a final digit has no partner, bt[i + 1] throws. The catch then pads
                        // it with a leading zero, so "01 A" renders as " 0x01 0x0A".
                        strByteResult += " 0x" + (char)bt[i] + (char)bt[i + 1];
                        i++;
                    }
                    catch
                    {
                        strByteResult += " 0x0" + String.Format("{0:X02}", ((char)bt[i]).ToString());
                    }

                }
                // The pieces already begin with spaces, giving for example " 0x06 0x09 0x0002
                // 0x01 0x02". button_SendMessage_Click parses this exact layout by searching for
                // each 'x', so the spacing here must stay in step with that parser.
                textBox_MemoryHEX.Text = Str_ClassResult + Str_IDResult + Str_LenResult + " " + strByteResult;
            }
        }
        /// <summary>
        /// String convert to 1 char HEX
        /// </summary>
        private string StrToByte_1Char(string str)
        {
            // Parses the text as hex and formats it as two uppercase digits, so "a" gives " 0x0A".
            // StrToByte_2Char does the same for two-digit text, so "1f" gives " 0x1F".
            byte Str_ClassResult = Convert.ToByte(str, 16);
            return (" 0x" + String.Format("{0:X02}", Str_ClassResult));
        }
        /// <summary>
        /// String convert to 2 char HEX
        /// </summary>
        private string StrToByte_2Char(string str)
        {
            byte Str_ClassResult = Convert.ToByte(str, 16);
            return (" 0x" + String.Format("{0:X02}", Str_ClassResult));
        }
        /// <summary>
        /// String convert to 1 char HEX
        /// </summary>
        private string StrToWord_1Char(string str)
        {
            // Parses the text as decimal, not hex, and formats it as a four-digit hex word, so "7"
            // gives " 0x0007".
            byte Str_LenResult = byte.Parse(str);
            return (" 0x" + String.Format("{0:X04}", Str_LenResult));
        }
        /// <summary>
        /// String convert to 2 char HEX
        /// </summary>
        private string StrToWord_2Char(string str)
        {
            // Two decimal digits fit in a byte, so "12" gives " 0x000C".
            byte Str_LenResult = byte.Parse(str);
            return (" 0x" + String.Format("{0:X04}", Str_LenResult));
        }
        /// <summary>
        /// String convert to 3 char HEX
        /// </summary>
        private string StrToWord_3Char(string str)
        {
            // Three digits can exceed a byte, so UInt16 is used; "300" gives " 0x012C".
            UInt16 Str_LenResult = UInt16.Parse(str);
            return (" 0x" + String.Format("{0:X04}", Str_LenResult));
        }
        /// <summary>
        /// String convert to 4 char Hex
        /// </summary>
        private string StrToWord_4Char(string str)
        {
            // Four digits still fit a UInt16; "9999" gives " 0x270F".
            UInt16 Str_LenResult = UInt16.Parse(str);
            return (" 0x" + String.Format("{0:X04}", Str_LenResult));
        }

        /// <summary>
        /// Send button function
        /// </summary>
        private void button_SendMessage_Click(object sender, EventArgs e)
        {
            // The frame is rebuilt from the hex view text, not from the individual boxes, so what
            // that text shows is what gets sent.
            TYPE_UBX InputUBX = new TYPE_UBX();

            // 0xB5 and 0x62 are the two UBX sync characters that open a frame.
            InputUBX.B_0xB5 = 0xb5;// 1st Header
            InputUBX.B_0x62 = 0x62;// 2nd Header

            string inputMessageHEX = textBox_MemoryHEX.Text;

            try
            {
                // Each field is located by the next 'x', and the two hex digits after it are read.
                // Removing index + 4 characters drops the token and its trailing space. With "
                // 0x06 0x09 ...", 'x' is at index 2, "06" is read, and six characters are removed
                // so the next search starts at the ID.
                int indexOfHEXCode = inputMessageHEX.IndexOf("x");
                InputUBX.B_MessageClass = Convert.ToByte(inputMessageHEX.Substring(indexOfHEXCode + 1, 2), 16); 
                inputMessageHEX = inputMessageHEX.Remove(0, indexOfHEXCode + 4);

                indexOfHEXCode = inputMessageHEX.IndexOf("x");
                InputUBX.B_MessageID = Convert.ToByte(inputMessageHEX.Substring(indexOfHEXCode + 1, 2), 16); 
                inputMessageHEX = inputMessageHEX.Remove(0, indexOfHEXCode + 4);

                indexOfHEXCode = inputMessageHEX.IndexOf("x");
                // The length field has four hex digits, so index + 6 removes the field and one
                // following space. The payload array is sized from this value, so the declared
                // length, not the number of typed bytes, drives the loop below.
                UInt16 tempLenth = Convert.ToUInt16(inputMessageHEX.Substring(indexOfHEXCode + 1, 4), 16);
                InputUBX.pPayload = new byte[tempLenth];
                InputUBX.u16Lenth = (Int16)tempLenth;
                inputMessageHEX = inputMessageHEX.Remove(0, indexOfHEXCode + 6);

                for (int i = 0; i < InputUBX.pPayload.Length;i++)
                {
                    indexOfHEXCode = inputMessageHEX.IndexOf("x");
                    InputUBX.pPayload[i] = Convert.ToByte(inputMessageHEX.Substring(indexOfHEXCode + 1, 2), 16);
                    // While more than five characters remain, another byte follows, so the current
                    // token is removed. A remainder of five or fewer is the last token. If it
                    // arrives before the array is full, fewer bytes were typed than declared and
                    // nothing is sent. Otherwise i is set to the end to stop the loop.
                    if (inputMessageHEX.Length > 5)
                    {
                        inputMessageHEX = inputMessageHEX.Remove(0, indexOfHEXCode + 4);
                    }
                    else
                    {
                        if (i + 1 != InputUBX.pPayload.Length)
                        {
                            MessageBox.Show("Payload Error", "Error",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            i = InputUBX.pPayload.Length;
                        }
                    }
                }
            }
            catch
            {
                // Any parse failure, such as non-hex digits or text too short for a field, shows
                // the same warning and sends nothing.
                MessageBox.Show("Payload Error", "Error",
                                               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Send_UBX_CMD receives the header, class, ID, length and payload, and returns the two
            // checksum bytes through the out parameters into InputUBX.
            Send_UBX_CMD(InputUBX.B_0xB5, InputUBX.B_0x62,
                         InputUBX.B_MessageClass, InputUBX.B_MessageID,
                         InputUBX.u16Lenth, InputUBX.pPayload,
                         out InputUBX.CK_A, out InputUBX.CK_B);
        }
        /// <summary>
        /// Send the ASCII command as a line
        /// </summary>
        private void button_SendAsciiCommand_Click(object sender, EventArgs e)
        {
            try
            {
                // The text goes out through WriteLine, so the port's newline is appended. Nothing
                // is written while the port is closed, and write errors are swallowed.
                if (serialPort1.IsOpen)
                {
                    serialPort1.WriteLine(textBox_SendAsciiCommand.Text);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Save to flash
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a fixed 12-byte message with class 0x06 and ID 0x09, which in UBX is CFG-CFG.
            // Its payload holds three 4-byte masks.
            TYPE_UBX InputUBX = new TYPE_UBX();
            InputUBX.pPayload = new byte[12];
            InputUBX.B_0xB5 = 0xb5;// 1st Header
            InputUBX.B_0x62 = 0x62;// 2nd Header
            InputUBX.B_MessageClass = 0x06;
            InputUBX.B_MessageID = 0x09;
            InputUBX.u16Lenth = 0x0c;
            for (int i = 0; i < 12;i++ )
            {
                byte tempByte = 0;
                // Only bytes 4 to 7 are 0xFF and the rest are zero. The first and third masks are
                // therefore empty and the second has all bits set; in the CFG-CFG layout, that
                // second mask selects the sections to save.
                if (i > 3 && i < 8)
                    tempByte = 0xff;
                InputUBX.pPayload[i] = tempByte;
            }
            Send_UBX_CMD(InputUBX.B_0xB5, InputUBX.B_0x62,
                         InputUBX.B_MessageClass, InputUBX.B_MessageID,
                         InputUBX.u16Lenth, InputUBX.pPayload,
                         out InputUBX.CK_A, out InputUBX.CK_B);
            // The menu item is disabled after sending, so further clicks do not resend the save
            // request.
            SaveToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Form close saveregistry
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The receive handler is detached first so no further DataReceived callbacks run
                // while the form closes.
                serialPort1.DataReceived -= serialPort1_DataReceived;
                if (serialPort1.IsOpen)
                {
                    // Pending bytes in both directions are dropped. This happens only when the
                    // port is open, because the discard calls need an open port.
                    serialPort1.DiscardOutBuffer();
                    serialPort1.DiscardInBuffer();
                }

                // CreateSubKey makes sure the key under HKEY_LOCAL_MACHINE exists before the
                // values are set. Writing there can be refused without sufficient rights; the
                // empty catch lets the form close anyway.
                Microsoft.Win32.RegistryKey MyKey = Microsoft.Win32.Registry.LocalMachine;
                MyKey.CreateSubKey(@"SOFTWARE\Evmetix\solnolix\GARSARA-302");
                string MyKeyPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Evmetix\solnolix\GARSARA-302";
                // The four value names and the key path match those read in Form1_Load, so
                // changing one side means changing the other.
                Microsoft.Win32.Registry.SetValue(MyKeyPath, "COM", comboBox_PgaeSelectComport.Text);
                Microsoft.Win32.Registry.SetValue(MyKeyPath, "BaudRate", comboBox_PgaeSelectBR.Text);
                Microsoft.Win32.Registry.SetValue(MyKeyPath, "Language", comboBox_Language.Text);
                Microsoft.Win32.Registry.SetValue(MyKeyPath, "File Path", textBox_EditConfigFilePath.Text);
                MyKey.Close();
            }
            catch
            {}
        }

        /// <summary>
        /// Trans language
        /// </summary>
        private void comboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text chooses the caption set; any other text leaves the captions
            // unchanged.
            string Lang = comboBox_Language.SelectedItem.ToString();
            if (Lang == "English")
            {
                Language_English();
            }
            else if (Lang == "Chinese GB")
            {
                Language_ChineseGB();
            }
            else if (Lang == "Chinese BIG5")
            {
                Language_ChineseBIG5();
            }
        }
        /// <summary>
        /// Trans language to English
        /// </summary>
        private void Language_English()
        {
            // Sets captions for menus, tab pages, labels, group boxes, buttons and list items.
            // Language_ChineseGB assigns the same controls, so a control added to one method needs
            // a caption in the other.
            SaveToolStripMenuItem.Text = "Save Configuration";
            HelpToolStripMenuItem.Text = "Help";
            ContentToolStripMenuItem.Text = "Contents";
            AboutToolStripMenuItem.Text = "About";

            Connector.Text = "Connect";
            GPSOutputConfiguration.Text = "GPS Output Configuration";

            UpdateRate.Text = "Update Rate";
            Reset.Text = "Reset";
            BatchConfiguration.Text = "Batch Configuration";
            SBAS.Text = "SBAS";
            NAV2Configuration.Text = "Navigation Configuration";
            DirectCommand.Text = "Direct Command";
            language.Text = "Language";
            label_PgaeComport.Text = "Port";
            label_BaudRate.Text = "BaudRate";

            // The connect button caption follows the current port state, so switching language
            // while connected shows the disconnect text.
            if (serialPort1.IsOpen)
                button_Connector.Text = "Disconnect";
            else
                button_Connector.Text = "Connect";

            label_EvmetixAddressInfo.Text = "No.1, Example Rd., Example City, Example Country";
            label_EvmetixTitleInfo.Text = "Copyright c2007 Wellavel Ltd. All rights reserved";

            groupBox_GPSOutputConfigure.Text = "GPS Output Configuration";
            label_TargetPort.Text = "Target Port";
            label_OutputProtocol.Text = "Protocol Out   ";
            label_GPSOutputBR.Text = "Baud Rate";
            label1_ProtocolIn.Text = "Protocol In";
            button1_ConfigPortSetting.Text = "Set";
            checkBox1＿PS_AutoBaudRate.Text = "Auto Baud Rate";

            groupBox_NMEAOutputConfig.Text = "UBX and NMEA Portocol Output Configuration";
            label_OutputInterval.Text = "Output Interval (0 To 255 second)";
            label_UART1.Text = "UART1(sec.)";
            label_UART2.Text = "UART2/RS232(sec.)";
            label_USB.Text = "USB(sec.)";
            button2_ConfigNmeaRate.Text = "Set";
            label_BasicUpdateRate.Text = "Update Rate(Hz)";
            button_BasicUpdateRate.Text = "Set";
            label_MeasurementPeriod.Text = "Measurement Period (ms)";
            button_MeasurementPeriod.Text = "Set";

            groupBox_GPSFixedLEDControl.Text = "GPS Fixed LED Control";
            LabelLEDperiod.Text = "LED Flashing period (ms)";
            LabelLEDDimLength.Text = "LED Dim Length(ms)";
            button_LED.Text = "Set";

            HotStartradioButton1.Text = "Hot Start";
            WarmStartradioButton2.Text = "Warm Start";
            ColdStartradioButton3.Text = "Cold Start";
            button6_Reset.Text = "Reset";

            checkBox1＿SaveToGPSInternal.Text = "Save to GPS internal for default";
            button_OpenConfigFilePath.Text = "Select configuration file";
            button_ConfigByFile.Text = "Configuration To GPS";
            button_SaveGPSConfigurationToFile.Text = "Save GPS Configuration To File";
            button_ReverToDefault.Text = "Revert To Default Configuration";

            label_SBAS.Text = "SBAS";
            radioButton1_SBASDisable.Text = "Disable";
            radioButton2_SBASEnable.Text = "Enable";
            checkBox1_Service1.Text = "Use SBAS GEOs as a ranging source (for navigation)";
            checkBox2_Service2.Text = "Use SBAS Differential Corrections";
            checkBox3_Service3.Text = "Use SBAS Integrity Information";
            label＿SearchCH.Text = "Number of search channels";

            button1_SBAS.Text = "Set";
            radioButton_PRNAutoScan.Text = "Automatic search";

            label_DynamicPlatfor.Text = "Dynamic Platform";
            // List items are replaced by index rather than cleared and re-added.
            // comboBox_DynamicPlatform must already hold at least nine items and comboBox_FixMode
            // at least three, or these assignments throw.
            comboBox_DynamicPlatform.Items[0] = ("0 - Portable");
            comboBox_DynamicPlatform.Items[1] = ("1 - Fixed");
            comboBox_DynamicPlatform.Items[2] = ("2 - Stationary");
            comboBox_DynamicPlatform.Items[3] = ("3 - Pedestrian");
            comboBox_DynamicPlatform.Items[4] = ("4 - Automotive");
            comboBox_DynamicPlatform.Items[5] = ("5 - Sea");
            comboBox_DynamicPlatform.Items[6] = ("6 - Airborne < 1g");
            comboBox_DynamicPlatform.Items[7] = ("7 - Airborne < 2g");
            comboBox_DynamicPlatform.Items[8] = ("8 - Airborne < 4g");
            label_StaticHoldThreshold.Text = "Static Hold Threshold";
            label_StaticHoldThreshold1.Text = "[m/s] 0.0=disable";
            groupBox_NavigationInputFilters.Text = "Navigation Input Filters";
            label_MinMaxSVs.Text = "Min/Max SVs";
            label_InitialCNO.Text = "Initial Min C/NO";
            label_MinSVElevation.Text = "Min SV Elevation";
            label_DRTimeout.Text = "DR Timeout";
            groupBox_NavigationOutputFilters.Text = "Navigation Output Filters";
            label_PDOPMask.Text = "PDOP Mask";
            label_PAccurancyMask.Text = "P Accuracy Mask";
            label_TDOPMask.Text = "TDOP Mask";
            label_TAccurancyMask.Text = "T Accuracy Mask";
            label_FixMode.Text = "Fix Mode";
            comboBox_FixMode.Items[0] = ("1 - 2D Only");
            comboBox_FixMode.Items[1] = ("2 - 3D Only");
            comboBox_FixMode.Items[2] = ("3 - Auto 2D/3D");
            label_Fixed.Text = "2D Fixed Altitude";

            button_NAV5.Text = "Set";
            button_NAVX5.Text = "Set";

            label_SendAsciiCommand.Text = "ASCII Command";
            button_SendAsciiCommand.Text = "Send";
            label_ClassCode.Text = "Class";
            label_IDCode.Text = "ID";
            label_PayloadLength.Text = "Payload length";
            label_Payload.Text = "Payload (HEX)";
            button_SendMessage.Text = "Send";

            label_SelectLanguage.Text = "Select Language";
        }
        /// <summary>
        /// Trans language to Chinese GB
        /// </summary>
        private void Language_ChineseGB()
        {
            // Assigns the same controls as Language_English, with Simplified Chinese captions.
            SaveToolStripMenuItem.Text = "储存配置";
            HelpToolStripMenuItem.Text = "帮助";
            ContentToolStripMenuItem.Text = "内容";
            AboutToolStripMenuItem.Text = "关于";

            Connector.Text = "联机";
            GPSOutputConfiguration.Text = "GPS输出设定";
            UpdateRate.Text = "更新率";
            Reset.Text = "重置";
            BatchConfiguration.Text = "批次设定";
            SBAS.Text = "辅助定位卫星系统";
            NAV2Configuration.Text = "定位设置";
            DirectCommand.Text = "直接命令";
            language.Text = "语言";
            label_PgaeComport.Text = "连接埠";
            label_BaudRate.Text = "连结速率";

            // As in English, the connect button caption depends on whether the port is open.
            if (serialPort1.IsOpen)
                button_Connector.Text = "关闭联机";
            else
                button_Connector.Text = "开启联机";

            label_EvmetixAddressInfo.Text = "                           示例市示例区示例路1号";
            label_EvmetixTitleInfo.Text = "     此软件版体属于示例企业股份有限公司所有";

            groupBox_GPSOutputConfigure.Text = "GPS 输出配置";
            label_TargetPort.Text = "目标输出装置";
            label_OutputProtocol.Text = "输出协议";
            label_GPSOutputBR.Text = "输出速度";
            label1_ProtocolIn.Text = "输入协议";
            button1_ConfigPortSetting.Text = "设定";
            checkBox1＿PS_AutoBaudRate.Text = "自动变速";

            groupBox_NMEAOutputConfig.Text = "UBX与NMEA通讯协议的输出配置";
            label_OutputInterval.Text = "输出的间隔时间 (0 到 255 秒)";
            label_UART1.Text = "UART(秒)";
            label_UART2.Text = "UART2/RS232(秒)";
            label_USB.Text = "USB(秒)";
            button2_ConfigNmeaRate.Text = "设定";
            label_BasicUpdateRate.Text = "更新率(Hz)";
            button_BasicUpdateRate.Text = "设定";
            label_MeasurementPeriod.Text = "量测周期 (毫秒)";
            button_MeasurementPeriod.Text = "设定";

            groupBox_GPSFixedLEDControl.Text = "GPS定位后灯光控制";
            LabelLEDperiod.Text = "灯光闪烁周期时间(毫秒)";
            LabelLEDDimLength.Text = "灯光闪烁熄灭的时间(毫秒)";
            button_LED.Text = "设定";

            HotStartradioButton1.Text = "热开机";
            WarmStartradioButton2.Text = "暖开机";
            ColdStartradioButton3.Text = "冷开机";
            button6_Reset.Text = "重置";

            checkBox1＿SaveToGPSInternal.Text = "储存到GPS内部为默认值";
            button_OpenConfigFilePath.Text = "选择设定的批次檔";
            button_ConfigByFile.Text = "传送批次设定檔";
            button_SaveGPSConfigurationToFile.Text = "读出目前GPS内部的设定";
            button_ReverToDefault.Text = "还原至出厂设置值";

            label_SBAS.Text = "辅助定位卫星系统(SBAS)";
            radioButton1_SBASDisable.Text = "关闭";
            radioButton2_SBASEnable.Text = "启动";
            checkBox1_Service1.Text = "使用辅助定位卫星系统的同步卫星如一个测距源 (导航用)";
            checkBox2_Service2.Text = "使用辅助定位卫星系统的差分修正";
            checkBox3_Service3.Text = "使用辅助定位卫星系统的整合信息";
            label＿SearchCH.Text = "使用搜寻频道的数目";

            button1_SBAS.Text = "设定";
            radioButton_PRNAutoScan.Text = "自动查寻";

            label_DynamicPlatfor.Text = "行动模式";
            // Uses the same index-based replacement as the English method, with the same minimum
            // item counts for comboBox_DynamicPlatform and comboBox_FixMode.
            comboBox_DynamicPlatform.Items[0] = ("0 - 可携式");
            comboBox_DynamicPlatform.Items[1] = ("1 - 定点");
            comboBox_DynamicPlatform.Items[2] = ("2 - 静态");
            comboBox_DynamicPlatform.Items[3] = ("3 - 行人");
            comboBox_DynamicPlatform.Items[4] = ("4 - 载具");
            comboBox_DynamicPlatform.Items[5] = ("5 - 海洋");
            comboBox_DynamicPlatform.Items[6] = ("6 - 飞机 < 1g");
            comboBox_DynamicPlatform.Items[7] = ("7 - 飞机 < 2g");
            comboBox_DynamicPlatform.Items[8] = ("8 - 飞机 < 4g");
            label_StaticHoldThreshold.Text = "静态维持速限";
            label_StaticHoldThreshold1.Text = "[m/s] 0.0=关闭";
            groupBox_NavigationInputFilters.Text = "定位条件设置";
            label_MinMaxSVs.Text = "最小至最大卫星参考数";
            label_InitialCNO.Text = "初次定位讯号杂讯比限制";
            label_MinSVElevation.Text = "可采用卫星最小水平夹角";
            label_DRTimeout.Text = "推算导航时间限制";
            groupBox_NavigationOutputFilters.Text = "输出设置限制";
            label_PDOPMask.Text = "位置精度稀释值";
            label_PAccurancyMask.Text = "位置精确度限制";
            label_TDOPMask.Text = "时间精度稀释值";
            label_TAccurancyMask.Text = "时间精确度限制";
            label_FixMode.Text = "定位模式";
            comboBox_FixMode.Items[0] = ("1 - 只有2D");
            comboBox_FixMode.Items[1] = ("2 - 只有3D");
            comboBox_FixMode.Items[2] = ("3 - 自动2D/3D");
            label_Fixed.Text = "2D定位高度值";

            button_NAV5.Text = "设定";
            button_NAVX5.Text = "设定";

            label_SendAsciiCommand.Text = "ASCII 命令";
            button_SendAsciiCommand.Text = "传送";
            label_ClassCode.Text = "类别码";
            label_IDCode.Text = "识别码";
            label_PayloadLength.Text = "Payload长度";
            label_Payload.Text = "资料 (16进制)";
            button_SendMessage.Text = "传送";

            label_SelectLanguage.Text = "语言选择";
        }
    }
}
