using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace TorbeVex.Tests
{
    /// <summary>
    /// The controller stand-in (stubs/controller.py) on a virtual serial port, with the lines it
    /// prints, one for each command it receives.
    /// </summary>
    public class Controller : IDisposable
    {
        public const string Port = "/dev/ttyUSB42";
        static readonly string Script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "controller.py");
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public Controller(string options = "")
        {
            process = Process.Start(new ProcessStartInfo("python3", Script + " " + Port + " " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Gui.WaitFor(() => Printed("controller stand-in on " + Port), "the stand-in to start");
        }

        public string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        public bool Printed(string line)
        {
            return Array.IndexOf(Lines, line) >= 0;
        }

        // Whether `line` was printed after `marker`.
        public bool PrintedAfter(string marker, string line)
        {
            string[] all = Lines;
            int start = Array.IndexOf(all, marker);
            return start >= 0 && Array.IndexOf(all, line, start) > start;
        }

        public void Dispose()
        {
            // SIGTERM, so that the stand-in removes its link.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// The main window as Program starts it, shown on the test's thread, which pumps its messages
    /// while it waits.
    /// </summary>
    public class Gui : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Gui()
        {
            Form.Show();
        }

        public SettingsForm Settings
        {
            get { return Form.settings_form; }
        }

        public void WaitForConnection()
        {
            WaitFor(() => Form.lbl_connection.Text.StartsWith("Connected"), "the GUI to connect");
        }

        public static void WaitFor(Func<bool> condition, string what, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    Assert.Fail("Timed out waiting for " + what);
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            Form.Close();
        }
    }
}
