/*
 * Covers the window as a whole: start-up defaults, connecting and disconnecting, the port error
 * path, read-back on tab selection, language switching and settings kept between Bench instances.
 * The last test bypasses the receiver script and opens its own pseudo-terminal through libc. It
 * writes raw bytes to the master side and so controls exactly how frames are split across reads.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GARSARA302.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartOpensTheTabsInEnglishWithHiddenPartsHidden()
        {
            // Without a connection nothing polls the receiver, so only the start-up state is seen.
            using (Bench bench = new Bench(connect: false))
            {
                TabControl tabs = bench.Get<TabControl>("tabControl1_PageConrtorAll");
                Assert.Equal(new[] { "Connect", "GPS Output Configuration", "Update Rate", "Reset", "Batch Configuration", "SBAS", "Navigation Configuration", "Language" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("English", bench.Get<ComboBox>("comboBox_Language").Text);
                // These controls stay hidden or disabled until Alt+F10 or an applied setting.
                Assert.False(bench.Get<Control>("textBox5_EditMeasurementPeriod").Visible);
                Assert.False(bench.Get<Control>("button1_ConfigPortSetting").Enabled);
                Assert.False(bench.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void ConnectThenDisconnect()
        {
            using (Bench bench = new Bench())
            {
                // After Bench connects, the button reads Disconnect; the next click toggles it
                // back.
                Button button = bench.Get<Button>("button_Connector");
                Assert.Equal("Disconnect", button.Text);
                bench.Click("button_Connector");
                Assert.False(bench.Get<SerialPort>("serialPort1").IsOpen);
                Assert.Equal("Connect", button.Text);
            }
        }

        [Fact]
        public void APortThatCannotOpenGivesAMessageAndStaysClosed()
        {
            using (Bench bench = new Bench(connect: false))
            {
                // Opening a path that does not exist fails, which must leave the port closed.
                bench.Get<ComboBox>("comboBox_PgaeSelectComport").Text = "/tmp/no-such-port";
                bench.Click("button_Connector");
                Bench.Until(() => bench.Messages.Count == 1);
                Assert.Equal("Comport error!!", bench.Messages[0]);
                Assert.False(bench.Get<SerialPort>("serialPort1").IsOpen);
                Assert.Equal("Connect", bench.Get<Button>("button_Connector").Text);
            }
        }

        [Fact]
        public void SelectingATabReadsTheReceiversSettingsBack()
        {
            using (Bench bench = new Bench())
            {
                // Cleared so the waits below prove the values came from the receiver.
                bench.Get<TextBox>("textBox_EditLEDperiod").Text = "";
                bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text = "";
                bench.SelectTab("UpdateRate");
                // A poll is a zero-length frame; over 06 08 00 00 CK_A runs 06, 0E, 0E, 0E and
                // CK_B runs 06, 14, 22, 30, giving 0E 30.
                Assert.Equal("UBX B5 62 06 08 00 00 0E 30", bench.Next("UBX B5 62 06 08"));
                Bench.Until(() => bench.Get<TextBox>("textBox_EditLEDperiod").Text == "1000");
                Assert.Equal("1", bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text);
                Assert.Equal("100", bench.Get<TextBox>("textBox_EditLEDDimLength").Text);

                bench.Get<ComboBox>("comboBox1＿SearchCH").Text = "";
                bench.SelectTab("SBAS");
                Bench.Until(() => bench.Get<ComboBox>("comboBox1＿SearchCH").Text == "3");
                Assert.True(bench.Get<CheckBox>("checkBox2_Service2").Checked);
                Assert.False(bench.Get<CheckBox>("checkBox3_Service3").Checked);

                bench.Get<TextBox>("textBox_PDOPMask").Text = "";
                bench.Get<TextBox>("textBox_InitialCNO").Text = "";
                bench.SelectTab("NAV2Configuration");
                Bench.Until(() => bench.Get<TextBox>("textBox_PDOPMask").Text == "25.0");
                Assert.Equal("7", bench.Get<TextBox>("textBox_InitialCNO").Text);
            }
        }

        [Fact]
        public void LanguageSwitchesEveryText()
        {
            using (Bench bench = new Bench(connect: false))
            {
                ComboBox language = bench.Get<ComboBox>("comboBox_Language");
                // Setting SelectedItem relabels the controls at once.
                language.SelectedItem = "Chinese GB";
                Assert.Equal("联机", bench.Get<TabPage>("Connector").Text);
                Assert.Equal("开启联机", bench.Get<Button>("button_Connector").Text);
                language.SelectedItem = "Chinese BIG5";
                Assert.Equal("連線", bench.Get<TabPage>("Connector").Text);
                // Combo box items are translated too, not only captions.
                Assert.Equal("7 - 飛機 < 2g", bench.Get<ComboBox>("comboBox_DynamicPlatform").Items[7]);
                language.SelectedItem = "English";
                Assert.Equal("Connect", bench.Get<TabPage>("Connector").Text);
            }
        }

        [Fact]
        public void PortBaudLanguageAndFileAreKeptAcrossRuns()
        {
            // Values set here are stored by the form; the second Bench passes keepRegistry so they
            // are not cleared.
            using (Bench bench = new Bench(connect: false))
            {
                bench.Get<ComboBox>("comboBox_PgaeSelectComport").Text = "/dev/ttyS7";
                bench.Get<ComboBox>("comboBox_PgaeSelectBR").Text = "38400";
                bench.Get<ComboBox>("comboBox_Language").SelectedItem = "Chinese GB";
                bench.Get<TextBox>("textBox_EditConfigFilePath").Text = "/tmp/gps.txt";
            }
            using (Bench bench = new Bench(connect: false, keepRegistry: true))
            {
                Assert.Equal("/dev/ttyS7", bench.Get<ComboBox>("comboBox_PgaeSelectComport").Text);
                Assert.Equal("38400", bench.Get<ComboBox>("comboBox_PgaeSelectBR").Text);
                Assert.Equal("Chinese GB", bench.Get<ComboBox>("comboBox_Language").Text);
                Assert.Equal("联机", bench.Get<TabPage>("Connector").Text);
                Assert.Equal("/tmp/gps.txt", bench.Get<TextBox>("textBox_EditConfigFilePath").Text);
            }
        }

        /// <summary>
        /// openpty creates a master and slave terminal pair; ptsname on the master gives the
        /// slave's device path, which the form opens, and bytes written to the master then arrive
        /// at the form's port.
        /// </summary>
        [DllImport("libc")] static extern int openpty(out int master, out int slave, IntPtr name, IntPtr termios, IntPtr size);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] bytes, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        [Fact]
        public void ReceiveRoutine_JoinsFramesSplitOverReadsAndKeepsTheTextBetween()
        {
            int master, slave;
            Assert.Equal(0, openpty(out master, out slave, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
            using (Bench bench = new Bench(connect: false))
            {
                // Turns space-separated hex into bytes, writes them in one call and pumps 200 ms
                // so the form reads them.
                Action<string> send = hex => { byte[] b = hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray(); write(master, b, (IntPtr)b.Length); Bench.Pump(200); };
                bench.Get<ComboBox>("comboBox_PgaeSelectComport").Text = Marshal.PtrToStringAnsi(ptsname(master));
                bench.Click("button_Connector");
                Assert.True(bench.Get<SerialPort>("serialPort1").IsOpen);
                // A text sentence followed by a 06 07 frame cut after its fifth payload byte, 40.
                send(BitConverter.ToString(Encoding.ASCII.GetBytes("$GPTXT,01*00\r\n")).Replace('-', ' ') + " B5 62 06 07 14 00 C0 C6 2D 00 40");
                // The text before the frame is kept in strNMEAData.
                Assert.Equal("$GPTXT,01*00\r\n", bench.Get<string>("strNMEAData"));
                Assert.Equal("2000", bench.Get<TextBox>("textBox_EditLEDperiod").Text);
                // The other fifteen payload bytes, the 8E 95 checksum, then a whole rate frame;
                // the cut falls inside the dim length field, whose bytes 40 | 0D 03 00 join to
                // 0x00030D40 = 200,000 µs = 200 ms.
                send("0D 03 00 01 00 00 00 32 00 34 03 00 00 00 00 8E 95 B5 62 06 08 06 00 C8 00 01 00 00 00 DD 68");
                // C0 C6 2D 00 is 0x002DC6C0 = 3,000,000 µs, shown as 3000 ms.
                Assert.Equal("3000", bench.Get<TextBox>("textBox_EditLEDperiod").Text);
                Assert.Equal("200", bench.Get<TextBox>("textBox_EditLEDDimLength").Text);
                // C8 00 in the rate frame is 200 ms.
                Assert.Equal("200", bench.Get<TextBox>("textBox5_EditMeasurementPeriod").Text);
                // Same frame as the valid one ending 0A 75 but with a last byte of 76, so the
                // window drops it and the period stays 200.
                send("B5 62 06 08 06 00 F4 01 01 00 00 00 0A 76");
                Assert.Equal("200", bench.Get<TextBox>("textBox5_EditMeasurementPeriod").Text);
            }
            // Both terminal ends are closed only after the form has closed the port.
            close(master);
            close(slave);
        }
    }
}
