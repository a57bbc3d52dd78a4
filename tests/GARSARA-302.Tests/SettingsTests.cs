/*
 * Checks each settings page: a valid input yields the expected UBX frame at the receiver, a bad
 * input raises the expected message box and sends nothing, and reopening a tab reads the value
 * back from the receiver. Frames are compared as hex text including length and checksum, so any
 * change in field layout, scaling or encoding shows up as a string mismatch. Hidden controls are
 * revealed with Alt+F10 sent to a control's KeyDown before they are used. Negative tests call Rest
 * first so NothingSent inspects only what their own clicks produced.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GARSARA302.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Rest pumps and returns only lines after the cursor, so this checks just the actions
        /// since the last Rest.
        /// </summary>
        static void NothingSent(Bench bench)
        {
            Assert.DoesNotContain(bench.Rest(), line => line.StartsWith("UBX"));
        }

        [Fact]
        public void OutputIntervalOfASentenceIsSent()
        {
            using (Bench bench = new Bench())
            {
                bench.SelectTab("GPSOutputConfiguration");
                // The 2 typed into OutputTimeIntervalT1 appears as the fourth payload byte, after
                // F0 00 and a 00.
                bench.Get<ListBox>("listBox1_NMEASentence").SetSelected(0, true);
                bench.Get<TextBox>("OutputTimeIntervalT1").Text = "2";
                bench.Click("button2_ConfigNmeaRate");
                Assert.Equal("UBX B5 62 06 01 08 00 F0 00 00 02 00 01 00 01 03 31", bench.Next("UBX B5 62 06 01"));
                // A sent setting enables the Save menu item.
                Assert.True(bench.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void EmptyIntervalOrNoSentenceWarnsAndSendsNothing()
        {
            using (Bench bench = new Bench())
            {
                bench.Rest();
                // The first click with no sentence selected gives the selection message.
                bench.Click("button2_ConfigNmeaRate");
                bench.Get<ListBox>("listBox1_NMEASentence").SetSelected(1, true);
                bench.Get<TextBox>("OutputTimeIntervalT1").Text = "";
                bench.Click("button2_ConfigNmeaRate");
                bench.Get<TextBox>("OutputTimeIntervalT1").Text = "1";
                // With T1 valid, T3 empty or non-numeric still gives the interval message each
                // time.
                foreach (string interval in new[] { "", "x" })
                {
                    bench.Get<TextBox>("OutputTimeIntervalT3").Text = interval;
                    bench.Click("button2_ConfigNmeaRate");
                }
                Bench.Until(() => bench.Messages.Count == 4);
                Assert.Equal(new[] { "Please select Output sentence", "NMEA OutPut interval must enter", "NMEA OutPut interval must enter", "NMEA OutPut interval must enter" }, bench.Messages);
                NothingSent(bench);
            }
        }

        [Fact]
        public void PortSettingsAreSentAfterAltF10()
        {
            using (Bench bench = new Bench())
            {
                // Alt+F10 on the language box enables the port settings button, which starts
                // disabled.
                bench.Key("comboBox_Language", "OnKeyDown", Keys.Alt | Keys.F10);
                Assert.True(bench.Get<Button>("button1_ConfigPortSetting").Enabled);
                bench.Get<ComboBox>("comboBox1_PS_Target").SelectedItem = "1-UART1";
                bench.Get<ComboBox>("comboBox_PS_ProtocloIn").SelectedItem = "1-UBX";
                bench.Get<ComboBox>("comboBox2_PS_ProtocolOut").SelectedItem = "2-NMEA";
                // 38400 is 0x9600 and goes out little-endian as 00 96 00 00.
                bench.Get<ComboBox>("comboBox3_PS_BaudRate").Text = "38400";
                bench.Get<CheckBox>("checkBox1＿PS_AutoBaudRate").Checked = true;
                bench.Click("button1_ConfigPortSetting");
                Assert.Equal("UBX B5 62 06 00 14 00 01 00 00 00 D0 08 00 00 00 96 00 00 01 00 02 00 01 00 00 00 8D 5E", bench.Next("UBX B5 62 06 00"));
            }
        }

        [Fact]
        public void UpdateRateAndMeasurementPeriodAreSentAndReadBack()
        {
            using (Bench bench = new Bench())
            {
                bench.SelectTab("UpdateRate");
                bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text = "2";
                bench.Click("button_BasicUpdateRate");
                // Rate 2 becomes a 500 ms period, 0x01F4, sent as F4 01.
                Assert.Equal("UBX B5 62 06 08 06 00 F4 01 01 00 00 00 0A 75", bench.Next("UBX B5 62 06 08 06"));
                // Leaving and reselecting the tab makes the window poll the receiver and refill
                // the fields.
                bench.SelectTab("Reset");
                bench.SelectTab("UpdateRate");
                Bench.Until(() => bench.Get<TextBox>("textBox5_EditMeasurementPeriod").Text == "500");
                Assert.Equal("2", bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text);

                // Alt+F10 on the rate box shows the measurement-period button.
                bench.Key("comboBox4_BasicUpdateRate", "OnKeyDown", Keys.Alt | Keys.F10);
                Assert.True(bench.Get<Control>("button_MeasurementPeriod").Visible);
                bench.Get<TextBox>("textBox5_EditMeasurementPeriod").Text = "1234";
                bench.Click("button_MeasurementPeriod");
                // The period sent is 0x04CE, 1230 ms, not the 1234 typed.
                Assert.Equal("UBX B5 62 06 08 06 00 CE 04 01 00 00 00 E7 A0", bench.Next("UBX B5 62 06 08 06"));
            }
        }

        [Fact]
        public void BadRateOrPeriodWarnsAndSendsNothing()
        {
            using (Bench bench = new Bench())
            {
                bench.Rest();
                // Both 0 and 3 give the rate error.
                foreach (string rate in new[] { "0", "3" })
                {
                    bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text = rate;
                    bench.Click("button_BasicUpdateRate");
                }
                // 99 is below the 100 to 60000 range named in the message, and abc is not a
                // number.
                foreach (string period in new[] { "99", "abc" })
                {
                    bench.Get<TextBox>("textBox5_EditMeasurementPeriod").Text = period;
                    bench.Click("button_MeasurementPeriod");
                }
                Bench.Until(() => bench.Messages.Count == 4);
                Assert.Equal(new[] { "Update Rate value Error", "Update Rate value Error", "Measurement value error(100:60000)", "Measurement value error(100:60000)" }, bench.Messages);
                NothingSent(bench);
            }
        }

        [Fact]
        public void LedTimingIsSentAndReadBack()
        {
            using (Bench bench = new Bench())
            {
                bench.SelectTab("UpdateRate");
                // Waits for the tab's read-back to fill the box first, so it does not land after
                // the values typed below.
                Bench.Until(() => bench.Get<TextBox>("textBox_EditLEDDimLength").Text == "100");
                bench.Type("textBox_EditLEDperiod", "2000");
                bench.Type("textBox_EditLEDDimLength", "500");
                bench.Click("button_LED");
                // Both times go out in microseconds: 2000 ms as 0x001E8480 = 2,000,000 and 500 ms
                // as 0x0007A120 = 500,000.
                Assert.Equal("UBX B5 62 06 07 14 00 80 84 1E 00 20 A1 07 00 01 01 00 00 32 00 34 03 00 00 00 00 76 90", bench.Next("UBX B5 62 06 07 14"));
                bench.SelectTab("Reset");
                bench.SelectTab("UpdateRate");
                Bench.Until(() => bench.Get<TextBox>("textBox_EditLEDDimLength").Text == "500");
                Assert.Equal("2000", bench.Get<TextBox>("textBox_EditLEDperiod").Text);
            }
        }

        [Fact]
        public void DimLengthNotBelowThePeriodTurnsRedWarnsAndSendsNothing()
        {
            using (Bench bench = new Bench())
            {
                bench.Rest();
                // Type raises KeyUp, so validation colours the box red as soon as the length is
                // not below the period.
                bench.Type("textBox_EditLEDDimLength", "2500");
                Assert.Equal(System.Drawing.Color.Red, bench.Get<TextBox>("textBox_EditLEDDimLength").BackColor);
                bench.Click("button_LED");
                Bench.Until(() => bench.Messages.Count == 1);
                // StartsWith is used because the message text goes on after this part.
                Assert.StartsWith("Value of LED flashing period must keep between 100 To 59999 ms", bench.Messages[0]);
                bench.Type("textBox_EditLEDDimLength", "500");
                // A valid value turns the box white again; nothing is clicked, so nothing is sent.
                Assert.Equal(System.Drawing.Color.White, bench.Get<TextBox>("textBox_EditLEDDimLength").BackColor);
                NothingSent(bench);
            }
        }

        [Fact]
        public void ColdStartResetIsSent()
        {
            using (Bench bench = new Bench())
            {
                // The reset frame takes its kind from this radio button, checked directly.
                bench.Get<RadioButton>("ColdStartradioButton3").Checked = true;
                bench.Click("button6_Reset");
                Assert.Equal("UBX B5 62 06 04 04 00 FF 07 03 00 17 7B", bench.Next("UBX B5 62 06 04"));
            }
        }

        [Fact]
        public void SbasSettingsAreSentAndReadBack()
        {
            using (Bench bench = new Bench())
            {
                bench.SelectTab("SBAS");
                // Waits for the read-back so it cannot overwrite the boxes changed below.
                Bench.Until(() => bench.Get<CheckBox>("checkBox2_Service2").Checked);
                bench.Get<CheckBox>("checkBox1_Service1").Checked = true;
                bench.Get<CheckBox>("checkBox2_Service2").Checked = false;
                bench.Get<CheckBox>("checkBox3_Service3").Checked = true;
                bench.Get<ComboBox>("comboBox1＿SearchCH").Text = "2";
                // The click runs the radio's handler and the next line sets its checked state, so
                // both are in place before sending.
                bench.Click("radioButton_PRNEGNOS");
                bench.Get<RadioButton>("radioButton_PRNEGNOS").Checked = true;
                bench.Click("button1_SBAS");
                // Usage 05 has bits 0 and 2 set for services 1 and 3, 02 is the search channel
                // count, and mask 0x00000851 has bits 0, 4, 6 and 11 set, that is PRN 120, 124,
                // 126 and 131 as read back below.
                Assert.Equal("UBX B5 62 06 16 08 00 01 05 02 00 51 08 00 00 85 1D", bench.Next("UBX B5 62 06 16 08"));
                bench.SelectTab("Reset");
                bench.SelectTab("SBAS");
                Bench.Until(() => bench.Get<RadioButton>("radioButton_PRNEGNOS").Checked);
                Assert.Equal("120,124,126,131", bench.Get<TextBox>("textBox_PRNOther").Text);
                Assert.Equal("2", bench.Get<ComboBox>("comboBox1＿SearchCH").Text);
            }
        }

        [Fact]
        public void PrnOutside120To138WarnsAndSendsNothing()
        {
            using (Bench bench = new Bench())
            {
                bench.Rest();
                // Choosing Other enables the PRN text box.
                bench.Click("radioButton_PRNOther");
                bench.Get<RadioButton>("radioButton_PRNOther").Checked = true;
                Assert.True(bench.Get<TextBox>("textBox_PRNOther").Enabled);
                // 139 is above the range and abc is not a number; each gives the PRN message.
                foreach (string prn in new[] { "120,139", "abc" })
                {
                    bench.Get<TextBox>("textBox_PRNOther").Text = prn;
                    bench.Click("button1_SBAS");
                }
                Bench.Until(() => bench.Messages.Count == 2);
                Assert.All(bench.Messages, text => Assert.Equal("PRN Code Number Is 120 ~ 138", text));
                NothingSent(bench);
            }
        }

        [Fact]
        public void NavigationSettingsAreSentAndReadBack()
        {
            using (Bench bench = new Bench())
            {
                // Cleared so the wait proves the value came back from the receiver.
                bench.Get<TextBox>("textBox_PDOPMask").Text = "";
                bench.SelectTab("NAV2Configuration");
                Bench.Until(() => bench.Get<TextBox>("textBox_PDOPMask").Text == "25.0");
                // Index 4 becomes the third payload byte, 04, after the FF FF mask.
                bench.Get<ComboBox>("comboBox_DynamicPlatform").SelectedIndex = 4;
                // PDOP goes out in tenths (12.5 as 7D 00, 125, against the default 25.0 as FA 00)
                // and the static hold threshold in hundredths (0.5 as 32, 50).
                bench.Type("textBox_PDOPMask", "12.5");
                bench.Type("textBox＿StaticHoldThreshold", "0.5");
                bench.Click("button_NAV5");
                Assert.Equal("UBX B5 62 06 24 24 00 FF FF 04 03 00 00 00 00 10 27 00 00 05 03 7D 00 FA 00 64 00 2C 01 32 00 00 00 00 00 00 00 00 00 00 00 00 00 CC DB", bench.Next("UBX B5 62 06 24 24"));

                // Alt+F10 on the platform box shows the NAVX5 fields.
                bench.Key("comboBox_DynamicPlatform", "OnKeyDown", Keys.Alt | Keys.F10);
                Assert.True(bench.Get<Control>("textBox_MinSVs").Visible);
                bench.Type("textBox_MinSVs", "4");
                bench.Type("textBox_MaxSVs", "12");
                bench.Type("textBox_InitialCNO", "6");
                bench.Click("button_NAVX5");
                // MinSVs 4, MaxSVs 12 and InitialCNO 6 appear as the consecutive bytes 04 0C 06.
                Assert.Equal("UBX B5 62 06 23 28 00 00 00 4C 06 00 00 00 00 00 00 04 0C 06 00 00 00 00 00 B4 05 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 72 FC", bench.Next("UBX B5 62 06 23 28"));

                bench.SelectTab("Reset");
                bench.SelectTab("NAV2Configuration");
                Bench.Until(() => bench.Get<TextBox>("textBox_PDOPMask").Text == "12.5");
                Assert.Equal("4 - Automotive", bench.Get<ComboBox>("comboBox_DynamicPlatform").Text);
                Assert.Equal("12", bench.Get<TextBox>("textBox_MaxSVs").Text);
            }
        }

        [Fact]
        public void AFieldOutOfRangeTurnsRedAndSendsNothing()
        {
            using (Bench bench = new Bench())
            {
                bench.Rest();
                // PDOP stays red, so the NAV5 click below is refused even though TDOP was typed
                // after it.
                bench.Type("textBox_PDOPMask", "x");
                Assert.Equal(System.Drawing.Color.Red, bench.Get<TextBox>("textBox_PDOPMask").BackColor);
                bench.Type("textBox_TDOPMask", "10");
                bench.Click("button_NAV5");
                bench.Type("textBox_MaxSVs", "2");
                Assert.Equal(System.Drawing.Color.Red, bench.Get<TextBox>("textBox_MaxSVs").BackColor);
                bench.Click("button_NAVX5");
                // MaxSVs is made valid again, so the third refusal comes from InitialCNO 300
                // alone.
                bench.Type("textBox_MaxSVs", "12");
                bench.Type("textBox_InitialCNO", "300");
                Assert.Equal(System.Drawing.Color.Red, bench.Get<TextBox>("textBox_InitialCNO").BackColor);
                bench.Click("button_NAVX5");
                Bench.Until(() => bench.Messages.Count == 3);
                Assert.All(bench.Messages, text => Assert.Equal("Setting Error！", text));
                NothingSent(bench);
            }
        }

        [Fact]
        public void DirectCommandSendsRawUbxAndAsciiLines()
        {
            using (Bench bench = new Bench())
            {
                // Alt+F10 on the language box adds the DirectCommand tab.
                bench.Key("comboBox_Language", "OnKeyDown", Keys.Alt | Keys.F10);
                Assert.Contains(bench.Get<TabPage>("DirectCommand"), bench.Get<TabControl>("tabControl1_PageConrtorAll").TabPages.Cast<TabPage>());
                // Class and id are typed as hex digits; the preview prefixes each byte with 0x and
                // shows the length as four hex digits.
                bench.Type("textBox_ClassCode", "6");
                bench.Type("textBox_IDCode", "8");
                bench.Type("textBox_PayloadLength", "6");
                bench.Type("textBox_MemoryPayload", "E8 03 01 00 01 00");
                Assert.Equal(" 0x06 0x08 0x0006  0xE8 0x03 0x01 0x00 0x01 0x00", bench.Get<TextBox>("textBox_MemoryHEX").Text);
                bench.Click("button_SendMessage");
                // The window adds the B5 62 sync bytes and the 01 39 checksum to the previewed
                // bytes.
                Assert.Equal("UBX B5 62 06 08 06 00 E8 03 01 00 01 00 01 39", bench.Next("UBX B5 62 06 08 06"));

                // The script prints ASCII lines with an ASCII prefix.
                bench.Get<TextBox>("textBox_SendAsciiCommand").Text = "$PUBX,40,GLL,0,0,0,0*5D";
                bench.Click("button_SendAsciiCommand");
                Assert.Equal("ASCII $PUBX,40,GLL,0,0,0,0*5D", bench.Next("ASCII $PUBX"));
            }
        }

        [Fact]
        public void BadPayloadTurnsRedEmptyPreviewIsNotSentLongLengthsArePreviewed()
        {
            using (Bench bench = new Bench())
            {
                bench.Rest();
                // With an empty payload nothing is sent and Payload Error is shown.
                bench.Click("button_SendMessage");
                Bench.Until(() => bench.Messages.Count == 1);
                Assert.Equal("Payload Error", bench.Messages[0]);
                NothingSent(bench);

                // G is not a hex digit, and E803 without a space between bytes is refused as well.
                bench.Type("textBox_MemoryPayload", "E8 0G");
                Assert.Equal(System.Drawing.Color.Red, bench.Get<TextBox>("textBox_MemoryPayload").BackColor);
                bench.Type("textBox_MemoryPayload", "E803");
                Assert.Equal(System.Drawing.Color.Red, bench.Get<TextBox>("textBox_MemoryPayload").BackColor);

                bench.Type("textBox_ClassCode", "6");
                bench.Type("textBox_IDCode", "8");
                bench.Type("textBox_MemoryPayload", "E8 03");
                // The length is taken from its own box, not counted from the two payload bytes:
                // 300 shows as 0x012C and 1000 as 0x03E8.
                bench.Type("textBox_PayloadLength", "300");
                Assert.Equal(" 0x06 0x08 0x012C  0xE8 0x03", bench.Get<TextBox>("textBox_MemoryHEX").Text);
                bench.Type("textBox_PayloadLength", "1000");
                Assert.Equal(" 0x06 0x08 0x03E8  0xE8 0x03", bench.Get<TextBox>("textBox_MemoryHEX").Text);
            }
        }
    }
}
