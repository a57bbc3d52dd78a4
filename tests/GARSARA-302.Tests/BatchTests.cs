/*
 * Exercises batch configuration end to end: a text file of labelled hex lines is picked through a
 * file dialog, sent to the receiver script as UBX frames and optionally committed with a save
 * frame, and the reverse path polls the receiver and writes its answers to a file that can be
 * replayed. Each test builds a fresh Bench, which opens the real form on a pseudo-terminal and
 * answers file dialogs from FileAnswers in queue order. A path must therefore be enqueued before
 * the click that opens its dialog. Message box texts are checked through bench.Messages in the
 * order the boxes appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GARSARA302.Tests
{
    public class BatchTests
    {
        /// <summary>
        /// An eight-hex-digit random name keeps files from separate runs from colliding in the temp
        /// folder.
        /// </summary>
        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "garsara-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
        }

        [Fact]
        public void AFileIsSentLineByLineThenSavedToTheReceiver()
        {
            using (Bench bench = new Bench())
            {
                string path = TempFile();
                // Each line is a label, a separator, then class, id, a little-endian length (06 00
                // is six) and payload; the window adds the B5 62 sync bytes and the two checksum
                // bytes, as the expected frames below show.
                File.WriteAllText(path, "CFG-RATE - 06 08 06 00 F4 01 01 00 01 00\r\nCFG-SBAS - 06 16 08 00 00 00 00 00 00 00 00 00\r\n");
                // Enqueued before the click so the dialog timer can type this path into the dialog
                // when it opens.
                bench.FileAnswers.Enqueue(path);
                bench.Click("button_OpenConfigFilePath");
                Assert.Equal(path, bench.Get<TextBox>("textBox_EditConfigFilePath").Text);
                // With this box ticked the batch ends with a 06 09 save frame, which the third
                // Next below waits for.
                bench.Get<CheckBox>("checkBox1＿SaveToGPSInternal").Checked = true;
                bench.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled = true;
                bench.Click("button_ConfigByFile");
                // The progress bar's maximum equals the number of lines in the file, two here.
                Assert.Equal(2, bench.Get<ProgressBar>("progressBar_SaveConfig").Maximum);
                // Next only moves forward through the receiver's output, so these three asserts
                // also prove the file's frames went out in file order and the save came last.
                Assert.Equal("UBX B5 62 06 08 06 00 F4 01 01 00 01 00 0B 77", bench.Next("UBX B5 62 06 08"));
                Assert.Equal("UBX B5 62 06 16 08 00 00 00 00 00 00 00 00 00 24 8A", bench.Next("UBX B5 62 06 16"));
                Assert.Equal("UBX B5 62 06 09 0C 00 00 00 00 00 FF FF FF FF 00 00 00 00 17 75", bench.Next("UBX B5 62 06 09"));
                Bench.Until(() => bench.Messages.Count == 1);
                Assert.Equal("Configuration sucessed", bench.Messages[0]);
                // The menu item was enabled by hand above; waiting for it to turn off shows the
                // batch's save step has run.
                Bench.Until(() => !bench.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
                Assert.False(bench.Get<ProgressBar>("progressBar_SaveConfig").Visible);

                // Selecting the SBAS tab polls the receiver, so the checked Disable radio shows
                // the SBAS frame from the file reached the receiver's settings.
                bench.SelectTab("SBAS");
                Bench.Until(() => bench.Get<RadioButton>("radioButton1_SBASDisable").Checked);
            }
        }

        [Fact]
        public void PortClosedOrNoFileWarns()
        {
            using (Bench bench = new Bench())
            {
                // An empty path makes Configure by file report an open-file error even while the
                // port is open.
                bench.Get<TextBox>("textBox_EditConfigFilePath").Text = "";
                bench.Click("button_ConfigByFile");
                // AppPath is the form's own field; Revert to default reads this file from next to
                // the program.
                string shipped = bench.Get<string>("AppPath") + "GARSARA-302(USB)-2008_10_13_NAVX5.txt";
                // Rest moves the cursor past everything printed so far, so the later Rest sees
                // only what the failed revert produced.
                bench.Rest();
                // Renaming the file makes Revert to default fail to open it; the finally block
                // restores it even if the click throws, so later tests still find it.
                File.Move(shipped, shipped + ".away");
                try
                {
                    bench.Click("button_ReverToDefault");
                }
                finally
                {
                    File.Move(shipped + ".away", shipped);
                }
                Assert.DoesNotContain(bench.Rest(), line => line.StartsWith("UBX"));
                // button_Connector toggles, so this click disconnects, and each of the next three
                // actions then reports a port error.
                bench.Click("button_Connector");
                bench.Click("button_ConfigByFile");
                bench.Click("button_SaveGPSConfigurationToFile");
                bench.Click("button_ReverToDefault");
                Bench.Until(() => bench.Messages.Count == 5);
                Assert.Equal(new[] { "Open file error!!", "Open file error!!", "Comport error!!", "Comport error!!", "Comport error!!" }, bench.Messages);
            }
        }

        [Fact]
        public void TheReceiversConfigurationIsSavedToAFileThatRestoresIt()
        {
            using (Bench bench = new Bench())
            {
                string path = TempFile();
                // Rate 2 gives a 500 ms period, 0x01F4, which the saved file must hold as F4 01 in
                // its CFG-RATE line.
                bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text = "2";
                bench.Click("button_BasicUpdateRate");
                bench.FileAnswers.Enqueue(path);
                bench.Click("button_SaveGPSConfigurationToFile");
                // Saving polls the receiver one message after another, hence the 90 second limit.
                Bench.Until(() => bench.Messages.Count == 1, 90000);
                Assert.Equal("Save configuration OK", bench.Messages[0]);
                string[] lines = File.ReadAllLines(path);
                // The file holds 53 lines, starting with the version line and ending with the
                // CFG-NAV5 line.
                Assert.Equal(53, lines.Length);
                Assert.StartsWith("MON-VER - 0A 04 28 00 35 2E 30 30", lines[0]);
                Assert.Contains("CFG-MSG - 06 01 08 00 F0 00 00 01 00 01 00 00", lines);
                Assert.Contains("CFG-PRT - 06 00 14 00 01 00 00 00 D0 08 00 00 80 25 00 00 07 00 03 00 00 00 00 00", lines);
                Assert.Contains("CFG-RATE - 06 08 06 00 F4 01 01 00 00 00", lines);
                Assert.Equal("CFG-NAV5 - 06 24 24 00 FF FF 00 03 00 00 00 00 10 27 00 00 05 03 FA 00 FA 00 64 00 2C 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00", lines.Last());

                // Rate 4 differs from the saved rate 2, so restoring from the file must visibly
                // bring the box back to 2.
                bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text = "4";
                bench.Click("button_BasicUpdateRate");
                // Skips the frames of the rate change so the later count covers only the replayed
                // file.
                bench.Rest();
                bench.Get<TextBox>("textBox_EditConfigFilePath").Text = path;
                bench.Click("button_ConfigByFile");
                Bench.Until(() => bench.Messages.Count == 2, 60000);
                Assert.Equal("Configuration sucessed", bench.Messages[1]);
                // The receiver saw as many UBX frames as the file has lines.
                Assert.Equal(53, bench.Rest().Count(line => line.StartsWith("UBX")));
                bench.SelectTab("UpdateRate");
                Bench.Until(() => bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text == "2");
            }
        }

        [Fact]
        public void APollThatIsOnlyAcknowledgedTimesOutAndClosesTheFile()
        {
            using (Bench bench = new Bench())
            {
                // With the receiver process stopped nothing answers the save poll, so the test
                // feeds replies itself through Receive.
                bench.Freeze();
                bench.FileAnswers.Enqueue(TempFile());
                bench.Click("button_SaveGPSConfigurationToFile");
                // Replies are fed only after the window has cleared Fg_PollCommandForSaveConfig,
                // so they arrive while the save is waiting.
                Bench.Until(() => !bench.Get<bool>("Fg_PollCommandForSaveConfig"));
                // Ten frames of class 05 id 01 carrying 0A 04, the class and id of the version
                // line's message, and never the answer itself, so the save gives up with a
                // time-out.
                for (int i = 0; i < 10; i++)
                    bench.Receive(0x05, 0x01, 0x0A, 0x04);
                Bench.Until(() => bench.Messages.Count == 1);
                Assert.Equal("Save configuration time out", bench.Messages[0]);
                // A StreamWriter's BaseStream is null once it has been closed, so this shows the
                // half-written file was closed.
                Assert.Null(bench.Get<StreamWriter>("sw").BaseStream);
                Assert.True(bench.Get<Button>("button_SaveGPSConfigurationToFile").Enabled);
            }
        }

        [Fact]
        public void RevertToDefaultSendsTheShippedFile()
        {
            using (Bench bench = new Bench())
            {
                // The rate frame's E8 03 is 1000 ms, 0x03E8, read from the file next to the
                // program.
                bench.Click("button_ReverToDefault");
                Assert.Equal("UBX B5 62 06 08 06 00 E8 03 01 00 00 00 00 37", bench.Next("UBX B5 62 06 08"));
                Assert.Equal("UBX B5 62 06 24 24 00 FF FF 00 03 00 00 00 00 10 27 00 00 05 03 FA 00 FA 00 64 00 2C 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 13 55", bench.Next("UBX B5 62 06 24"));
                Bench.Until(() => bench.Messages.Count == 1);
                Assert.Equal("Configuration sucessed", bench.Messages[0]);
                Assert.True(bench.Get<Button>("button_ReverToDefault").Enabled);
            }
        }

        [Fact]
        public void SaveConfigurationWritesTheReceiversFlash()
        {
            using (Bench bench = new Bench())
            {
                // Applying any setting enables the Save menu item, which is checked before it is
                // clicked.
                bench.Get<ComboBox>("comboBox4_BasicUpdateRate").Text = "1";
                bench.Click("button_BasicUpdateRate");
                Assert.True(bench.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
                bench.Click("SaveToolStripMenuItem");
                Assert.Equal("UBX B5 62 06 09 0C 00 00 00 00 00 FF FF FF FF 00 00 00 00 17 75", bench.Next("UBX B5 62 06 09"));
                // Sending the save frame disables the menu item again until the next change.
                Assert.False(bench.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void AboutBoxAndTheShippedHelpPage()
        {
            // The About box needs no receiver, so the port stays closed.
            using (Bench bench = new Bench(connect: false))
            {
                bench.Click("AboutToolStripMenuItem");
                Bench.Until(() => bench.Messages.Count == 1);
                Assert.Equal("Version:0.0.2.0\nReference u-center 5.03 from u-Blox\nFor Atmel ublox GPS IC\n", bench.Messages[0]);
                // The help page is read from a Help folder under AppPath and must mention the
                // batch configuration page.
                Assert.Contains("Batch Configuration", File.ReadAllText(bench.Get<string>("AppPath") + "Help\\index.htm"));
            }
        }
    }
}
