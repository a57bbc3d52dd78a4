/*
 * Drives the real Form1 from tests: it starts the python receiver script on a fresh
 * pseudo-terminal path, opens the form and reaches private fields, controls and handlers by
 * reflection. Test code runs on the UI thread, so every wait (Pump, Until) keeps calling
 * Application.DoEvents, and a 20 ms WinForms timer closes message boxes into Messages and answers
 * file dialogs from FileAnswers. The script's standard output is collected into a list guarded by
 * a lock. A single cursor, seen, is shared by Next and Rest, so each printed line is handed out at
 * most once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using G_Rays_I_solnolix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARSARA302.Tests
{
    /// <summary>
    /// The program's window (the real Form1 as InitializeComponent wires it) with the receiver
    /// stand-in stubs/gps_receiver.py on a pseudo-terminal; message boxes are closed and read,
    /// file dialogs are answered with the paths queued in FileAnswers.
    /// </summary>
    sealed class Bench : IDisposable
    {
        /// <summary>
        /// Lets reflection reach the form's private instance members as well as public ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        /// <summary>
        /// Unique per Bench so consecutive tests never share a terminal path; Dispose deletes it.
        /// </summary>
        public readonly string PortPath = "/tmp/garsara-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> FileAnswers = new Queue<string>();
        readonly List<string> received = new List<string>();
        readonly Process receiver;
        /// <summary>
        /// A WinForms timer ticks only while messages are pumped, which Pump and Until keep doing.
        /// </summary>
        readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 20 };
        /// <summary>
        /// Index of the first script line not yet consumed by Next or Rest.
        /// </summary>
        int seen;

        public Bench(bool connect = true, bool keepRegistry = false)
        {
            // Deleting the saved-settings key gives each test the default port, baud rate and
            // language; keepRegistry lets a second Bench read what the first one stored.
            if (!keepRegistry)
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Evmetix\solnolix\GARSARA-302", false);
            receiver = Process.Start(new ProcessStartInfo("python3", "\"" + Root + "/stubs/gps_receiver.py\" " + PortPath)
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Output lines arrive on another thread, hence the lock shared with Lines.
            receiver.OutputDataReceived += (s, e) => { if (e.Data != null) lock (received) received.Add(e.Data); };
            receiver.BeginOutputReadLine();
            // The form must not try to open the port before the script reports it is ready.
            Until(() => Lines().Any(l => l.StartsWith("ready")));
            // Treats the first output line as already consumed.
            seen = 1;
            dialogs.Tick += AnswerDialogs;
            dialogs.Start();
            Form = new Form1();
            Form.Show();
            // Lets the form finish loading before controls are touched.
            Pump(100);
            if (connect)
            {
                Get<ComboBox>("comboBox_PgaeSelectComport").Text = PortPath;
                Click("button_Connector");
                // Connecting is asynchronous from the test's view, so the port's IsOpen is
                // awaited.
                Until(() => Get<SerialPort>("serialPort1").IsOpen);
            }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a mistyped name ends in a
        /// NullReferenceException here.
        /// </summary>
        public T Get<T>(string name) { return (T)typeof(Form1).GetField(name, Any).GetValue(Form); }

        public void Click(string name)
        {
            // Menu items have PerformClick; other controls go through the protected
            // Control.InvokeOnClick on the form, which raises the control's Click as a user click
            // does.
            object control = Get<object>(name);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                typeof(Control).GetMethod("InvokeOnClick", Any).Invoke(Form, new object[] { control, EventArgs.Empty });
            Pump(50);
        }

        /// <summary>Types text into a box and raises its KeyUp, as a user's typing does.</summary>
        public void Type(string name, string text)
        {
            Control box = Get<Control>(name);
            box.Text = text;
            Key(name, "OnKeyUp", Keys.None);
        }

        public void Key(string name, string raise, Keys keys)
        {
            // raise names a protected Control method such as OnKeyDown or OnKeyUp, invoked by
            // reflection on the named control.
            typeof(Control).GetMethod(raise, Any).Invoke(Get<Control>(name), new object[] { new KeyEventArgs(keys) });
            Pump(20);
        }

        public void SelectTab(string page)
        {
            TabControl tabs = Get<TabControl>("tabControl1_PageConrtorAll");
            tabs.SelectedTab = Get<TabPage>(page);
            Pump(50);
        }

        /// <summary>The next UBX frame (hex, "B5 62 ...") or ASCII line the receiver got that starts with prefix.</summary>
        public string Next(string prefix)
        {
            string found = null;
            Until(() =>
            {
                List<string> lines = Lines();
                // Scanning resumes at seen on every poll and stops right after a match, leaving
                // seen one past it, so lines before the match are dropped and later ones stay for
                // the next call.
                for (; seen < lines.Count && found == null; seen++)
                    if (lines[seen].StartsWith(prefix))
                        found = lines[seen];
                return found != null;
            });
            return found;
        }

        /// <summary>Every line the receiver printed from now on, after a quiet while.</summary>
        public List<string> Rest()
        {
            // The 600 ms pump lets frames still in flight arrive before the snapshot.
            Pump(600);
            List<string> lines = Lines();
            List<string> rest = lines.Skip(seen).ToList();
            seen = lines.Count;
            return rest;
        }

        public List<string> Lines() { lock (received) return received.ToList(); }

        /// <summary>Stops the receiver stand-in: from now on it answers nothing.</summary>
        public void Freeze() { Process.Start("kill", "-STOP " + receiver.Id).WaitForExit(); }

        /// <summary>Hands the window one UBX frame as its receive routine does.</summary>
        public void Receive(byte cls, byte id, params byte[] payload)
        {
            // The checksum runs over class, id, the two length bytes (low first) and the payload:
            // for 05 01 with payload 0A 04 the bytes 05 01 02 00 0A 04 give CK_A 05, 06, 08, 08,
            // 12, 16 and CK_B 05, 0B, 13, 1B, 2D, 43.
            TYPE_UBX frame = new TYPE_UBX { B_0xB5 = 0xB5, B_0x62 = 0x62, B_MessageClass = cls, B_MessageID = id, u16Lenth = (short)payload.Length, pPayload = payload };
            foreach (byte b in new byte[] { cls, id, (byte)payload.Length, (byte)(payload.Length >> 8) }.Concat(payload))
            {
                frame.CK_A += b;
                frame.CK_B += frame.CK_A;
            }
            // Calls the form's frame handler directly with an empty text argument, so no serial
            // port is involved.
            typeof(Form1).GetMethod("UpdateUBXInterface", Any).Invoke(Form, new object[] { "", frame });
            Pump(100);
        }

        public static void Pump(int ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                // The short sleep keeps the loop from spinning while still pumping every few
                // milliseconds.
                Thread.Sleep(5);
            } while (clock.ElapsedMilliseconds < ms);
        }

        public static void Until(Func<bool> done, int ms = 20000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // done is checked once more after the loop so the assertion reports the final state;
            // the default limit is 20 seconds.
            while (!done() && clock.ElapsedMilliseconds < ms)
                Pump(10);
            Assert.True(done(), "timed out");
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            // OpenForms is copied first because closing a form changes the collection during the
            // loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes and file dialogs are matched by the type names of the WinForms
                // implementation's internal dialog classes and read through their private fields.
                if (open.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)open.GetType().GetField("msgbox_text", Any).GetValue(open));
                    open.Close();
                }
                else if (open.GetType().Name == "DialogForm")
                {
                    // Dequeue throws if a file dialog opens with no answer queued.
                    FileDialog dialog = (FileDialog)open.GetType().GetField("owner", Any).GetValue(open);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = FileAnswers.Dequeue();
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            // The form is closed before the script is killed, so the port is closed first; the
            // terminal path is deleted last.
            Form.Close();
            Form.Dispose();
            dialogs.Dispose();
            receiver.Kill();
            receiver.WaitForExit();
            File.Delete(PortPath);
        }

        static string FindRoot(string dir)
        {
            // Climbs from the test binary's folder until a folder holding stubs/gps_receiver.py is
            // found.
            while (!File.Exists(Path.Combine(dir, "stubs", "gps_receiver.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
