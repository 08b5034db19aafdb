/*
 * NUnit tests that drive Form1 and its settings window through a Gui object, with a Controller
 * object on the serial side whose Lines show what reached it. Each test builds both in using
 * blocks and waits with Gui.WaitFor on a condition plus a description of what is awaited. It then
 * checks labels, control values, queued commands or the controller's lines. Row and Bootload write
 * .cyacd-style firmware files and queue "bootload", and WaitForReconnection follows the worker
 * back to Active after an update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace TorbeVex.Tests
{
    [TestFixture]
    public class GuiTests
    {
        /// <summary>
        /// Builds expected label text with the same "0.00" format and current culture as
        /// show_status, so the comparisons hold whatever the machine's decimal separator.
        /// </summary>
        static string Shown(float value, string unit)
        {
            return value.ToString("0.00") + unit;
        }

        [Test]
        public void LogsMaxPowerChangesOnlyOutsideMaxPowerModeWhileLoggingIsOn()
        {
            // GetTempFileName creates an empty file, so the line counts below start from zero.
            string log = Path.GetTempFileName();
            using (Gui gui = new Gui())
            {
                gui.Form.StartErrorLogging(log);
                // Regulation mode is still 0 here, and this edit is logged as a warning: exactly
                // one line.
                gui.Settings.nud_max_power_p.Value = 5;
                Assert.That(File.ReadAllLines(log), Has.Length.EqualTo(1));
                StringAssert.Contains("Warning: Tried to set max power P value to 5", File.ReadAllText(log));

                // With mode 1, the same kind of edit is queued as a setter and adds no log line.
                gui.Form.cb_regulation_mode.SelectedIndex = 1;
                gui.Settings.nud_max_power_p.Value = 6;
                Assert.That(File.ReadAllLines(log), Has.Length.EqualTo(1));
                Assert.That(gui.Form.serial_thread.cmd_queue, Has.Member("piezo_conf_kp_max_power:6"));

                // After StopErrorLogging, a mode-0 edit that produced a line before adds none.
                gui.Form.StopErrorLogging();
                gui.Form.cb_regulation_mode.SelectedIndex = 0;
                gui.Settings.nud_max_power_p.Value = 7;
                Assert.That(File.ReadAllLines(log), Has.Length.EqualTo(1));
            }
            File.Delete(log);
        }

        [Test]
        public void ConnectsAndReportsFirmwareAndSerialNumber()
        {
            using (Controller controller = new Controller())
            using (Gui gui = new Gui())
            {
                gui.WaitForConnection();
                // This is the Active case of timer_status_Tick: firmware 3.1, with year 23, week
                // 21, product 3 and revision 5 padded as "2321F3.5".
                Assert.That(gui.Form.lbl_connection.Text, Is.EqualTo("Connected - firmware 3.1, serial 2321F3.5"));
                // The year reaches the settings window only through show_config, which copies the
                // worker's serial parts. The other three parts are checked once it has arrived.
                Gui.WaitFor(() => gui.Settings.nud_serial_year.Value == 23, "the serial number's parts");
                Assert.That(new[] { gui.Settings.nud_serial_week.Value, gui.Settings.nud_serial_product_nr.Value, gui.Settings.nud_serial_hwr.Value },
                    Is.EqualTo(new decimal[] { 21, 3, 5 }));
                // The values shown from the device are not sent back to it: the worker sends one
                // queued command after each status request.
                Gui.WaitFor(() => controller.Lines.Count(line => line == "x") >= 3, "three status requests");
                // Any line containing a colon, other than version lines, would be a setter; none
                // may appear even though show_config set every control.
                Assert.That(controller.Lines.Skip(1).Where(line => line.Contains(":") && !line.StartsWith("version:")), Is.Empty);
            }
        }

        [Test]
        public void SettingsButtonShowsTheSettingsWindowAndReadsTheConfiguration()
        {
            using (Controller controller = new Controller())
            using (Gui gui = new Gui())
            {
                gui.WaitForConnection();
                ((Button)gui.Form.Controls.Find("bt_settings", true)[0]).PerformClick();
                Assert.That(gui.Settings.Visible, Is.True);
                // Two configuration requests: the earlier one and the one bt_settings_Click
                // queues.
                Gui.WaitFor(() => controller.Lines.Count(line => line == "y") == 2, "a second configuration request");
                gui.Settings.Close();
                Assert.That(gui.Settings.Visible, Is.False);
            }
        }

        [Test]
        public void StatusReadingsReachTheMainWindow()
        {
            using (new Controller())
            using (Gui gui = new Gui())
            {
                // lbl_ph4 is the last label show_status sets in its single posted delegate, so
                // once it shows 40 % the other five labels from that packet are set too.
                Gui.WaitFor(() => gui.Form.lbl_ph4.Text == Shown(40, " %"), "the status readings");
                Assert.That(new[] { gui.Form.lbl_tec1_temp.Text, gui.Form.lbl_tec2_temp.Text, gui.Form.lbl_ph1.Text, gui.Form.lbl_ph2.Text, gui.Form.lbl_ph3.Text },
                    Is.EqualTo(new[] { Shown(22.5f, " \u00B0C"), Shown(25, " \u00B0C"), Shown(10, " %"), Shown(20, " %"), Shown(30, " %") }));
            }
        }

        /// <summary>
        /// Eleven values from both windows, in the order DefaultConfiguration lists them.
        /// </summary>
        static decimal[] ShownConfiguration(Gui gui)
        {
            Form1 form = gui.Form;
            SettingsForm settings = gui.Settings;
            return new[] { form.nud_tec1_setpoint.Value, form.nud_tec2_setpoint.Value, form.nud_const_power_setpoint.Value,
                form.nud_max_power_setpoint.Value, settings.nud_tec2_P.Value, settings.nud_tec2_slew_falling.Value,
                settings.nud_max_power_p.Value, settings.nud_const_power_I.Value, settings.nud_searchspeed.Value,
                settings.nud_slewrate.Value, settings.nud_ph4_scale.Value };
        }

        /// <summary>
        /// Position by position: tec1 and tec2 setpoints 22.5 and 30, then const and max power
        /// setpoints 50 and 80. Then tec2 P 8, tec2 falling slew 2, max power P 2, const power I
        /// 0.1, search speed 0.5, slew rate 1.5 and PH 4 scale 1.
        /// </summary>
        static readonly decimal[] DefaultConfiguration = { 22.5m, 30, 50, 80, 8, 2, 2, 0.1m, 0.5m, 1.5m, 1 };

        [Test]
        public void ConfigurationReachesTheWindowsWithTheProtocolFactors()
        {
            using (new Controller())
            using (Gui gui = new Gui())
            {
                Gui.WaitFor(() => gui.Form.nud_threshold.Value == 10, "the 136-byte configuration");
                Assert.That(ShownConfiguration(gui), Is.EqualTo(DefaultConfiguration));

                // The const-power setpoint and the threshold are shown multiplied by PH 1's scale.
                gui.Settings.nud_ph1_scale.Value = 2;
                // The scale edit queues ph1_scale:2 ahead of this get_config, so the configuration
                // read back already uses the new scale: threshold 10 × 2 = 20 and const power
                // setpoint 50 × 2 = 100.
                gui.Form.serial_thread.cmd_queue.Enqueue("get_config");
                Gui.WaitFor(() => gui.Form.nud_threshold.Value == 20, "the threshold times PH 1's scale");
                Assert.That(gui.Form.nud_const_power_setpoint.Value, Is.EqualTo(100));
            }
            using (new Controller("--no-version"))
            using (Gui gui = new Gui())
            {
                // Set to 5 first so the wait for 0 below only passes once a configuration has been
                // shown, not on a value the control already held.
                gui.Form.nud_threshold.Value = 5;
                gui.WaitForConnection();
                Gui.WaitFor(() => gui.Form.nud_threshold.Value == 0, "the 132-byte configuration");
                Assert.That(ShownConfiguration(gui), Is.EqualTo(DefaultConfiguration));
                // Without a version, the Active line shows firmware 0.0.
                StringAssert.StartsWith("Connected - firmware 0.0,", gui.Form.lbl_connection.Text);
            }
        }

        [Test]
        public void SettingsChangesReachTheControllerComeBackUnchangedAndResetToDefaults()
        {
            using (Controller controller = new Controller())
            {
                using (Gui gui = new Gui())
                {
                    Gui.WaitFor(() => gui.Settings.nud_tec1_P.Value == 10, "the configuration");
                    gui.Settings.nud_tec1_P.Value = 12.5m;
                    gui.Settings.nud_ph2_offset.Value = 1.5m;
                    gui.Settings.cb_monitor_channel.SelectedIndex = 4;
                    gui.Settings.nud_serial_hwr.Value = 9;
                    // The serial number packs year 23, week 21, product 3 and the new revision 9
                    // as send_serial_number does, giving 0x172A0189. Both the int concatenation
                    // here and the uint send write it in decimal.
                    Gui.WaitFor(() => controller.Printed("serial_number:" + 0x172A0189), "the setters to reach the stand-in");
                    // The other three setters must be among the lines too, with invariant decimal
                    // text.
                    Assert.That(new[] { "tec1_pid_config_kp:12.5", "ph2_offset:1.5", "piezo_monitor_channel:4" }, Is.SubsetOf(controller.Lines));
                }
                // A new window shows what the device sends back.
                using (Gui gui = new Gui())
                {
                    // A fresh Gui and worker show what the same controller now holds, so the edits
                    // were kept, not just queued.
                    Gui.WaitFor(() => gui.Settings.nud_tec1_P.Value == 12.5m, "the changed configuration");
                    Assert.That(new[] { gui.Settings.nud_ph2_offset.Value, gui.Settings.cb_monitor_channel.SelectedIndex, gui.Settings.nud_serial_hwr.Value },
                        Is.EqualTo(new decimal[] { 1.5m, 4, 9 }));

                    // reset_config is followed by a configuration request that shows the defaults.
                    gui.Form.reset_config();
                    // A configuration request after reset_config confirms the order reset_config
                    // keeps; only then can the default P of 10 come back.
                    Gui.WaitFor(() => controller.PrintedAfter("reset_config", "y"), "the configuration after the reset");
                    Gui.WaitFor(() => gui.Settings.nud_tec1_P.Value == 10, "the default shown again");
                }
            }
        }

        [Test]
        public void ReconnectsAfterTheControllerRestarts()
        {
            using (Gui gui = new Gui())
            {
                using (new Controller())
                {
                    gui.WaitForConnection();
                }
                // An exact match also requires that no failure line is shown, that is,
                // bootloader_result equals ERR_SUCCESS at this point.
                Gui.WaitFor(() => gui.Form.lbl_connection.Text == "Connecting...", "the connection to drop");
                // The controller is lost as a firmware update starts, before start_boot is written
                // and then before the bootloader library opens the port: the update fails, the
                // failure is shown, and the GUI connects again.
                using (new Controller())
                {
                    gui.WaitForConnection();
                    Bootload(gui, Row(0, 0, 16));
                    // Leaving the block once the state is BootloadingInit drops the controller at
                    // that step; the label then carries error 4.
                    Gui.WaitFor(() => gui.Form.serial_thread.statemachine == SerialThread.State.BootloadingInit, "the firmware update to start");
                }
                Gui.WaitFor(() => gui.Form.lbl_connection.Text == "Connecting..." + Environment.NewLine + "Firmware update failed (error 4)", "the failed start_boot");
                using (new Controller())
                {
                    gui.WaitForConnection();
                    Bootload(gui, Row(0, 0, 16));
                    // This time the controller goes once the state is Bootloading, and the update
                    // ends with error 3.
                    Gui.WaitFor(() => gui.Form.serial_thread.statemachine == SerialThread.State.Bootloading, "start_boot to be sent");
                }
                Gui.WaitFor(() => gui.Form.lbl_connection.Text == "Connecting..." + Environment.NewLine + "Firmware update failed (error 3)", "the port to fail to open");
                // And while the rows are being sent.
                using (Controller controller = new Controller())
                {
                    gui.WaitForConnection();
                    Bootload(gui, Enumerable.Range(0, 20).Select(row => Row(0, row, 16)).ToArray());
                    // Dropped after the first of twenty rows is accepted, which also ends with
                    // error 3.
                    Gui.WaitFor(() => controller.Printed("row 0:1 accepted"), "the first rows");
                }
                Gui.WaitFor(() => gui.Form.lbl_connection.Text == "Connecting..." + Environment.NewLine + "Firmware update failed (error 3)", "the rows to fail");
                using (new Controller())
                {
                    // After three failed updates, the worker still connects.
                    gui.WaitForConnection();
                }
            }
        }

        // A .cyacd row: array id, row number, data length, data, checksum (off by `error`).
        static string Row(byte array, int row, int length, int error = 0)
        {
            // Header bytes: the array id, then the row number and the data length, each as two
            // big-endian bytes.
            List<byte> bytes = new List<byte> { array, (byte)(row >> 8), (byte)row, (byte)(length >> 8), (byte)length };
            // Data byte i is (i * 7 + row) truncated to a byte, so i = 40 on row 0 gives 280 - 256
            // = 24.
            bytes.AddRange(Enumerable.Range(0, length).Select(i => (byte)(i * 7 + row)));
            // The checksum makes all bytes sum to error modulo 256. For Row(0, 0, 16), the header
            // 0,0,0,0,16 plus data 7 × (0 + … + 15) = 840 sums to 856. (byte)(-856) = 168 (0xA8),
            // and 856 + 168 = 1024, which is 0 modulo 256. With error 1 the checksum is 169 and
            // the sum is 1.
            bytes.Add((byte)(-bytes.Sum(b => b) + error));
            // BitConverter writes uppercase hex pairs joined by hyphens; the hyphens are removed
            // and ':' is put in front.
            return ":" + BitConverter.ToString(bytes.ToArray()).Replace("-", "");
        }

        // Queues the firmware update as Form1's Firmware Update button does.
        static void Bootload(Gui gui, params string[] rows)
        {
            string file = Path.GetTempFileName();
            // A fixed first line comes before the rows.
            File.WriteAllLines(file, new[] { "1E9602AA0000" }.Concat(rows));
            gui.Form.serial_thread.bootloader_filename = file;
            gui.Form.serial_thread.bootloader_progress = 0;
            gui.Form.serial_thread.cmd_queue.Enqueue("bootload");
        }

        static void WaitForReconnection(Gui gui, Controller controller, string done)
        {
            // The first wait gets 30 as its third argument, a separate limit, because a whole
            // update runs before the done line. A configuration request after that line and the
            // Active state then show the GUI is back.
            Gui.WaitFor(() => controller.Printed(done), "the stand-in to leave bootloader mode", 30);
            Gui.WaitFor(() => controller.PrintedAfter(done, "y"), "the GUI to connect again");
            Gui.WaitFor(() => gui.Form.serial_thread.statemachine == SerialThread.State.Active, "the worker to be active");
        }

        [Test]
        public void FirmwareIsProgrammedRowByRow()
        {
            using (Controller controller = new Controller())
            using (Gui gui = new Gui())
            {
                gui.WaitForConnection();
                // Rows of 150, 20 and 64 data bytes, the last in array 1; each must be accepted in
                // file order as "row array:row".
                Bootload(gui, Row(0, 0, 150), Row(0, 1, 20), Row(1, 2, 64));
                WaitForReconnection(gui, controller, "bootloader done (end marker): 3 rows accepted");
                Assert.That(controller.Lines.Where(line => line.StartsWith("row ")), Is.EqualTo(new[] { "row 0:0 accepted", "row 0:1 accepted", "row 1:2 accepted" }));
                // After the update, bootloader_progress reads 75; Within allows for floating-point
                // error.
                Assert.That(gui.Form.serial_thread.bootloader_progress, Is.EqualTo(75).Within(1e-9));
                gui.WaitForConnection();
                // After reconnecting, the label matches the one from before the update.
                Assert.That(gui.Form.lbl_connection.Text, Is.EqualTo("Connected - firmware 3.1, serial 2321F3.5"));
            }
        }

        [Test]
        public void FirmwareWithABadRowChecksumProgramsNothing()
        {
            using (Controller controller = new Controller())
            using (Gui gui = new Gui())
            {
                gui.WaitForConnection();
                // Only row 1's checksum is off by one, yet row 0 is not accepted either: there are
                // no row lines at all and progress stays 0.
                Bootload(gui, Row(0, 0, 16), Row(0, 1, 16, error: 1));
                WaitForReconnection(gui, controller, "bootloader done (timeout): 0 rows accepted");
                Assert.That(controller.Lines.Where(line => line.StartsWith("row ")), Is.Empty);
                Assert.That(gui.Form.serial_thread.bootloader_progress, Is.EqualTo(0));
                // The failure is shown under the connection line.
                Gui.WaitFor(() => gui.Form.lbl_connection.Text.EndsWith(Environment.NewLine + "Firmware update failed (error 2)"), "the failed update to be shown");
            }
        }
    }
}
