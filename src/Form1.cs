/*
 * Connects the main window to a background serial worker. The worker reports status packets and
 * the device's configuration through the show_status and show_config callbacks. Each callback
 * posts to the UI thread with BeginInvoke and fills controls here and in the settings window. User
 * edits, from this window's change events and from the public methods the settings window calls,
 * all go through send, which queues a "name:value" text command for the worker. The
 * showing_device_values flag is set only while show_config fills the controls, so those fills are
 * neither queued back nor logged.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace TorbeVex
{
    /// <summary>
    /// Main window: shows the controller's status and main settings, runs the SerialThread's worker
    /// and owns the settings window. Every change the user makes is queued as a setter command on
    /// cmd_queue, written as shared/protocol.md says.
    /// </summary>
    public partial class Form1 : Form
    {
        // The worker loops while this is set; it is cleared when the main window closes.
        public static bool runWorker = false;

        /// <summary>
        /// Created in the constructor with the two callbacks. This form reads and writes its
        /// cmd_queue, serial number parts, state and bootloader fields directly.
        /// </summary>
        public SerialThread serial_thread;
        /// <summary>
        /// Created once in the constructor and reused each time bt_settings_Click shows it, so
        /// show_config fills its controls whether or not it is visible.
        /// </summary>
        public SettingsForm settings_form;
        /// <summary>
        /// Kept so that Form1_FormClosed can Join the worker.
        /// </summary>
        Thread worker_thread;

        // Regulation mode of the device (0 const power, 1 max power), read by SettingsForm.
        public byte Piezo_conf_input_regulation_mode = 0;

        // Set while values from the device are put into the controls, so that the change events
        // they raise send nothing back to the device.
        bool showing_device_values = false;

        // LogError appends to this file; null while logging is off.
        string log_path = null;

        /// <summary>
        /// The worker is only created here and is started in Form1_Load. MyParent gives the
        /// settings window this form, and the public methods in the SETTINGS_FORM region queue its
        /// changes.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            Text = "TorbeVex " + CONFIG.GUI_VERSION + " (" + CONFIG.RELEASE_DATE + ")";
            // show_status and show_config become the worker's callbacks. Both run on the worker
            // thread and post their control updates to the UI thread themselves.
            serial_thread = new SerialThread(show_status, show_config);
            settings_form = new SettingsForm();
            settings_form.MyParent = this;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Started once the window has its handle, which the callbacks marshal to.
            runWorker = true;
            // runWorker is set on the line above before the thread starts, so the worker's loop
            // does not find it cleared and return at once.
            worker_thread = new Thread(serial_thread.SerialWorker);
            // A background thread does not keep the process running on its own.
            worker_thread.IsBackground = true;
            worker_thread.Start();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared first so the worker's loop can end, then Join blocks the UI thread until
            // SerialWorker returns. The callbacks use BeginInvoke, which does not wait for the UI
            // thread, so they do not hold the worker up while it is being joined.
            runWorker = false;
            worker_thread.Join();
        }

        // doWorkCallback: a status packet, on the worker thread.
        private void show_status(float ptec1_temp, float ptec2_temp, float pph1_percent, float pph2_percent, float pph3_percent, float pph4_percent)
        {
            // BeginInvoke posts the label updates to the UI thread and returns at once. The "0.00"
            // format uses the current culture because the text is only displayed; for example 22.5
            // shows as "22.50 °C" where the separator is a point.
            BeginInvoke((MethodInvoker)delegate
            {
                lbl_tec1_temp.Text = ptec1_temp.ToString("0.00") + " \u00B0C";
                lbl_tec2_temp.Text = ptec2_temp.ToString("0.00") + " \u00B0C";
                lbl_ph1.Text = pph1_percent.ToString("0.00") + " %";
                lbl_ph2.Text = pph2_percent.ToString("0.00") + " %";
                lbl_ph3.Text = pph3_percent.ToString("0.00") + " %";
                lbl_ph4.Text = pph4_percent.ToString("0.00") + " %";
            });
        }

        // configCallback: the device's configuration, on the worker thread.
        private void show_config(float ptec1_pid_config_setpoint, int ptec1_pid_config_direction,
            bool ptec1_pid_config_enabled, float ptec1_pid_config_kp, float ptec1_pid_config_ki, float ptec1_pid_config_kd,
            float ptec1_pid_config_slewrate_rising, float ptec1_pid_config_slewrate_falling, float ptec2_pid_config_setpoint,
            int ptec2_pid_config_direction, bool ptec2_pid_config_enabled, float ptec2_pid_config_kp,
            float ptec2_pid_config_ki, float ptec2_pid_config_kd, float ptec2_pid_config_slewrate_rising,
            float ptec2_pid_config_slewrate_falling, float ppiezo_conf_setpoint_const_power, float ppiezo_conf_setpoint_max_power,
            int ppiezo_conf_direction_const_power, int ppiezo_conf_direction_max_power, bool ppiezo_conf_enabled,
            float ppiezo_conf_kp_const_power, float ppiezo_conf_kp_max_power, float ppiezo_conf_ki_const_power,
            float ppiezo_conf_ki_max_power, float ppiezo_conf_kd_const_power, float ppiezo_conf_kd_max_power,
            float ppiezo_conf_slewrate, float ppiezo_conf_searchspeed, byte ppiezo_conf_input_mux, byte ppiezo_conf_mode,
            byte ppiezo_conf_scan_trigger_mode, byte ppiezo_conf_input_regulation_mode, byte ppiezo_monitor_channel,
            float pph1_offset, float pph1_scale, float pph2_offset, float pph2_scale, float pph3_offset, float pph3_scale,
            float pph4_offset, float pph4_scale, float ppiezo_conf_threshold)
        {
            // The whole fill runs in one delegate on the UI thread, so the flag covers every
            // change event that the assignments below raise synchronously.
            BeginInvoke((MethodInvoker)delegate
            {
                // Setting Value, Checked or SelectedIndex raises the control's change event before
                // the assignment returns. With the flag set, send queues nothing and LogError
                // writes nothing, so the device's own values are not echoed back to it as setters.
                showing_device_values = true;
                // The finally clears the flag even when an assignment throws. That happens for a
                // value outside a NumericUpDown's Minimum..Maximum, a list index out of range, or
                // a NaN float failing its decimal cast. Without it, every later user edit would be
                // dropped. Controls after the failing one keep their old values.
                try
                {
                    // Set before the controls below, so anything that reads this field while the
                    // settings window's controls change already sees the device's mode.
                    Piezo_conf_input_regulation_mode = ppiezo_conf_input_regulation_mode;

                    // A (decimal) cast of a float keeps at most seven significant digits, so a
                    // device value of 0.1f shows as 0.1 rather than its longer binary expansion.
                    nud_tec1_setpoint.Value = (decimal)ptec1_pid_config_setpoint;
                    checkBoxEnableTec1.Checked = ptec1_pid_config_enabled;
                    nud_tec2_setpoint.Value = (decimal)ptec2_pid_config_setpoint;
                    checkBoxEnablePiezo.Checked = ppiezo_conf_enabled;
                    nud_const_power_setpoint.Value = (decimal)ppiezo_conf_setpoint_const_power;
                    nud_max_power_setpoint.Value = (decimal)ppiezo_conf_setpoint_max_power;
                    // The byte is used directly as the list index: 0 is const power, 1 is max
                    // power. The SelectedIndexChanged handler runs here as well; it rewrites the
                    // field with the same value and sends nothing.
                    cb_regulation_mode.SelectedIndex = ppiezo_conf_input_regulation_mode;
                    // Byte values widen to decimal without a cast.
                    nud_input_mux.Value = ppiezo_conf_input_mux;
                    nud_mode.Value = ppiezo_conf_mode;
                    nud_scan_trigger_mode.Value = ppiezo_conf_scan_trigger_mode;
                    nud_threshold.Value = (decimal)ppiezo_conf_threshold;

                    settings_form.nud_tec1_P.Value = (decimal)ptec1_pid_config_kp;
                    settings_form.nud_tec1_I.Value = (decimal)ptec1_pid_config_ki;
                    settings_form.nud_tec1_D.Value = (decimal)ptec1_pid_config_kd;
                    settings_form.nud_tec1_slew_rising.Value = (decimal)ptec1_pid_config_slewrate_rising;
                    settings_form.nud_tec1_slew_falling.Value = (decimal)ptec1_pid_config_slewrate_falling;
                    // Direction arrives as an int and widens to decimal.
                    settings_form.nud_tec1_dir.Value = ptec1_pid_config_direction;
                    settings_form.nud_tec2_P.Value = (decimal)ptec2_pid_config_kp;
                    settings_form.nud_tec2_I.Value = (decimal)ptec2_pid_config_ki;
                    settings_form.nud_tec2_D.Value = (decimal)ptec2_pid_config_kd;
                    settings_form.nud_tec2_slew_rising.Value = (decimal)ptec2_pid_config_slewrate_rising;
                    settings_form.nud_tec2_slew_falling.Value = (decimal)ptec2_pid_config_slewrate_falling;
                    settings_form.nud_tec2_dir.Value = ptec2_pid_config_direction;
                    settings_form.checkBoxEnableTec2.Checked = ptec2_pid_config_enabled;

                    settings_form.nud_max_power_p.Value = (decimal)ppiezo_conf_kp_max_power;
                    settings_form.nud_max_power_i.Value = (decimal)ppiezo_conf_ki_max_power;
                    settings_form.nud_max_power_d.Value = (decimal)ppiezo_conf_kd_max_power;
                    settings_form.nud_max_power_direction.Value = ppiezo_conf_direction_max_power;
                    settings_form.nud_const_power_P.Value = (decimal)ppiezo_conf_kp_const_power;
                    settings_form.nud_const_power_I.Value = (decimal)ppiezo_conf_ki_const_power;
                    settings_form.nud_const_power_D.Value = (decimal)ppiezo_conf_kd_const_power;
                    settings_form.nud_const_power_dir.Value = ppiezo_conf_direction_const_power;
                    settings_form.nud_searchspeed.Value = (decimal)ppiezo_conf_searchspeed;
                    settings_form.nud_slewrate.Value = (decimal)ppiezo_conf_slewrate;

                    settings_form.nud_ph1_scale.Value = (decimal)pph1_scale;
                    settings_form.nud_ph1_offset.Value = (decimal)pph1_offset;
                    settings_form.nud_ph2_scale.Value = (decimal)pph2_scale;
                    settings_form.nud_ph2_offset.Value = (decimal)pph2_offset;
                    settings_form.nud_ph3_scale.Value = (decimal)pph3_scale;
                    settings_form.nud_ph3_offset.Value = (decimal)pph3_offset;
                    settings_form.nud_ph4_scale.Value = (decimal)pph4_scale;
                    settings_form.nud_ph4_offset.Value = (decimal)pph4_offset;
                    settings_form.cb_monitor_channel.SelectedIndex = ppiezo_monitor_channel;

                    // The serial number parts come from the worker's fields, not from the
                    // callback's arguments.
                    settings_form.nud_serial_year.Value = serial_thread.serial_nr_year;
                    settings_form.nud_serial_week.Value = serial_thread.serial_nr_week;
                    settings_form.nud_serial_product_nr.Value = serial_thread.serial_nr_pnr;
                    settings_form.nud_serial_hwr.Value = serial_thread.serial_nr_hwr;
                }
                finally
                {
                    showing_device_values = false;
                }
            });
        }

        // Queues "<name>:<value>", with "." as the decimal point whatever the culture.
        private void send(string name, object value)
        {
            // This check is the only thing that keeps show_config's fills from being queued; every
            // handler calls send unconditionally.
            if (!showing_device_values)
            {
                // Invariant culture fixes the text: decimal 12.5 becomes "12.5" even where the
                // current culture writes "12,5". Ints, bytes and the uint serial number come out
                // as plain digits, for example "piezo_monitor_channel:4".
                serial_thread.cmd_queue.Enqueue(name + ":" + Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        #region MAIN_WINDOW
        /// <summary>
        /// Each handler in this region reads its control's current value and passes it to send
        /// under the device's field name; none of them checks the value itself.
        /// </summary>
        private void nud_tec1_setpoint_ValueChanged(object sender, EventArgs e)
        {
            send("tec1_pid_config_setpoint", nud_tec1_setpoint.Value);
        }

        private void checkBoxEnableTec1_CheckedChanged(object sender, EventArgs e)
        {
            // Check boxes are sent as 1 or 0, not as True or False.
            send("tec1_pid_config_enabled", checkBoxEnableTec1.Checked ? 1 : 0);
        }

        private void nud_tec2_setpoint_ValueChanged(object sender, EventArgs e)
        {
            send("tec2_pid_config_setpoint", nud_tec2_setpoint.Value);
        }

        private void checkBoxEnablePiezo_CheckedChanged(object sender, EventArgs e)
        {
            send("piezo_conf_enabled", checkBoxEnablePiezo.Checked ? 1 : 0);
        }

        private void cb_regulation_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before sending, as show_config does for device values. SelectedIndex is -1
            // when nothing is selected, and the byte cast turns that into 255.
            Piezo_conf_input_regulation_mode = (byte)cb_regulation_mode.SelectedIndex;
            send("piezo_conf_input_regulation_mode", Piezo_conf_input_regulation_mode);
        }

        private void nud_const_power_setpoint_ValueChanged(object sender, EventArgs e)
        {
            send("piezo_conf_setpoint_const_power", nud_const_power_setpoint.Value);
        }

        private void nud_max_power_setpoint_ValueChanged(object sender, EventArgs e)
        {
            send("piezo_conf_setpoint_max_power", nud_max_power_setpoint.Value);
        }

        private void nud_input_mux_ValueChanged(object sender, EventArgs e)
        {
            send("piezo_conf_input_mux", nud_input_mux.Value);
        }

        private void nud_mode_ValueChanged(object sender, EventArgs e)
        {
            send("piezo_conf_mode", nud_mode.Value);
        }

        private void nud_scan_trigger_mode_ValueChanged(object sender, EventArgs e)
        {
            send("piezo_conf_scan_trigger_mode", nud_scan_trigger_mode.Value);
        }

        private void nud_threshold_ValueChanged(object sender, EventArgs e)
        {
            send("piezo_conf_threshold", nud_threshold.Value);
        }

        private void bt_settings_Click(object sender, EventArgs e)
        {
            // The window is shown first and get_config is queued after it, so the device's current
            // configuration reaches its controls through show_config instead of the values they
            // last held.
            settings_form.Show();
            serial_thread.cmd_queue.Enqueue("get_config");
        }

        private void bt_firmware_update_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Firmware (*.cyacd)|*.cyacd";
                // Nothing is queued when the dialog is cancelled.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The file name and a zeroed progress are set before "bootload" is queued, so
                    // the worker finds both ready when it takes the command.
                    serial_thread.bootloader_filename = dialog.FileName;
                    serial_thread.bootloader_progress = 0;
                    serial_thread.cmd_queue.Enqueue("bootload");
                }
            }
        }

        // The connection line follows the worker's state, with a failed firmware update below it
        // until the next update; the progress bar follows the bootloader.
        private void timer_status_Tick(object sender, EventArgs e)
        {
            // Empty while bootloader_result equals ERR_SUCCESS; otherwise it is a second line with
            // the code. For example, result 4 while disconnected shows "Connecting..." with
            // "Firmware update failed (error 4)" beneath it. The line is rebuilt on every tick, so
            // it stays until bootloader_result changes.
            string update_failed = serial_thread.bootloader_result == SerialThread.ERR_SUCCESS ? ""
                : Environment.NewLine + "Firmware update failed (error " + serial_thread.bootloader_result + ")";
            // Only Active shows the version and serial number. The two bootloader states hide the
            // failure line, and every other state falls back to "Connecting...".
            switch (serial_thread.statemachine)
            {
                case SerialThread.State.Active:
                    // "00" pads year and week to two digits. Firmware 3.1 with year 23, week 21,
                    // product 3 and revision 5 gives "Connected - firmware 3.1, serial 2321F3.5";
                    // a year of 5 would print as "05".
                    lbl_connection.Text = "Connected - firmware " + serial_thread.firmware_version_major + "." + serial_thread.firmware_version_minor
                        + ", serial " + serial_thread.serial_nr_year.ToString("00") + serial_thread.serial_nr_week.ToString("00")
                        + "F" + serial_thread.serial_nr_pnr + "." + serial_thread.serial_nr_hwr + update_failed;
                    break;
                case SerialThread.State.BootloadingInit:
                case SerialThread.State.Bootloading:
                    lbl_connection.Text = "Bootloading...";
                    break;
                default:
                    lbl_connection.Text = "Connecting..." + update_failed;
                    break;
            }
            // The cast truncates, so 74.9 shows as 74. ProgressBar.Value throws
            // ArgumentOutOfRangeException outside the bar's Minimum..Maximum, so
            // bootloader_progress must stay within them.
            progressBarBootloader.Value = (int)serial_thread.bootloader_progress;
        }
        #endregion

        #region SETTINGS_FORM
        /// <summary>
        /// The public methods from here on receive the settings window's new values as arguments
        /// and queue them through send, so they too are silenced while show_config fills that
        /// window.
        /// </summary>
        public void nud_tec1_P_changed(decimal value)
        {
            send("tec1_pid_config_kp", value);
        }

        public void nud_tec1_I_changed(decimal value)
        {
            send("tec1_pid_config_ki", value);
        }

        public void nud_tec1_D_changed(decimal value)
        {
            send("tec1_pid_config_kd", value);
        }

        public void nud_tec1_slew_rising_changed(decimal value)
        {
            send("tec1_pid_config_slewrate_rising", value);
        }

        public void nud_tec1_slew_falling_changed(decimal value)
        {
            send("tec1_pid_config_slewrate_falling", value);
        }

        public void nud_tec2_P_changed(decimal value)
        {
            send("tec2_pid_config_kp", value);
        }

        public void nud_tec2_I_changed(decimal value)
        {
            send("tec2_pid_config_ki", value);
        }

        public void nud_tec2_D_changed(decimal value)
        {
            send("tec2_pid_config_kd", value);
        }

        public void nud_tec2_slew_rising_changed(decimal value)
        {
            send("tec2_pid_config_slewrate_rising", value);
        }

        public void nud_tec2_slew_falling_changed(decimal value)
        {
            send("tec2_pid_config_slewrate_falling", value);
        }

        /// <summary>
        /// Takes a bool and sends 1 or 0, like the main window's check boxes.
        /// </summary>
        public void cb_tec2_enabled(bool enabled)
        {
            send("tec2_pid_config_enabled", enabled ? 1 : 0);
        }

        public void nud_max_power_p_changed(decimal value)
        {
            send("piezo_conf_kp_max_power", value);
        }

        public void nud_max_power_i_changed(decimal value)
        {
            send("piezo_conf_ki_max_power", value);
        }

        public void nud_max_power_d_changed(decimal value)
        {
            send("piezo_conf_kd_max_power", value);
        }

        public void nud_max_power_dir_changed(decimal value)
        {
            send("piezo_conf_direction_max_power", value);
        }

        public void nud_const_power_p_changed(decimal value)
        {
            send("piezo_conf_kp_const_power", value);
        }

        public void nud_const_power_i_changed(decimal value)
        {
            send("piezo_conf_ki_const_power", value);
        }

        public void nud_const_power_d_changed(decimal value)
        {
            send("piezo_conf_kd_const_power", value);
        }

        public void nud_const_power_dir_changed(decimal value)
        {
            send("piezo_conf_direction_const_power", value);
        }

        public void nud_searchspeed_changed(decimal value)
        {
            send("piezo_conf_searchspeed", value);
        }

        public void nud_slewrate_changed(decimal value)
        {
            send("piezo_conf_slewrate", value);
        }

        public void nud_ph1_scale_changed(decimal value)
        {
            send("ph1_scale", value);
        }

        public void nud_ph1_offset_changed(decimal value)
        {
            send("ph1_offset", value);
        }

        public void nud_ph2_scale_changed(decimal value)
        {
            send("ph2_scale", value);
        }

        public void nud_ph2_offset_changed(decimal value)
        {
            send("ph2_offset", value);
        }

        public void nud_ph3_scale_changed(decimal value)
        {
            send("ph3_scale", value);
        }

        public void nud_ph3_offset_changed(decimal value)
        {
            send("ph3_offset", value);
        }

        public void nud_ph4_scale_changed(decimal value)
        {
            send("ph4_scale", value);
        }

        public void nud_ph4_offset_changed(decimal value)
        {
            send("ph4_offset", value);
        }

        /// <summary>
        /// Receives a byte rather than a decimal, which is sent as plain digits.
        /// </summary>
        public void cb_monitor_changed(byte channel)
        {
            send("piezo_monitor_channel", channel);
        }

        public void nud_serial_year_changed(decimal value)
        {
            // The decimal-to-uint cast drops any fraction and throws OverflowException for -1 or
            // below. The part is stored on the worker before packing, so the connection line shows
            // the edited serial on the next timer tick.
            serial_thread.serial_nr_year = (uint)value;
            send_serial_number();
        }

        public void nud_serial_week_changed(decimal value)
        {
            serial_thread.serial_nr_week = (uint)value;
            send_serial_number();
        }

        public void nud_serial_pnr_changed(decimal value)
        {
            serial_thread.serial_nr_pnr = (uint)value;
            send_serial_number();
        }

        public void nud_serial_hwr_changed(decimal value)
        {
            serial_thread.serial_nr_hwr = (uint)value;
            send_serial_number();
        }

        // Packs the four parts the way Connect unpacks them: year, week, product nr, hw revision.
        private void send_serial_number()
        {
            // The parts are ORed without masks, so each must fit its field: revision in bits 0-6
            // (below 128), product nr in bits 7-16 (below 1024), week in bits 17-23 (below 128),
            // year from bit 24 (below 256). Year 23, week 21, product 3 and revision 9 give
            // 0x17000000 | 0x2A0000 | 0x180 | 0x9 = 0x172A0189, sent as "serial_number:388628873".
            serial_thread.serial_number = serial_thread.serial_nr_year << 24 | serial_thread.serial_nr_week << 17
                | serial_thread.serial_nr_pnr << 7 | serial_thread.serial_nr_hwr;
            send("serial_number", serial_thread.serial_number);
        }

        public void reset_optime()
        {
            // Queued without a value; unlike reset_config, no configuration request follows it.
            serial_thread.cmd_queue.Enqueue("reset_optime");
        }

        public void reset_config()
        {
            // Order matters: get_config is queued behind reset_config, so the configuration it
            // asks for is the one after the reset.
            serial_thread.cmd_queue.Enqueue("reset_config");
            // Shows the configuration the device returned to.
            serial_thread.cmd_queue.Enqueue("get_config");
        }

        /// <summary>
        /// Any non-null path turns logging on; nothing is written until LogError is called.
        /// </summary>
        public void StartErrorLogging(string path)
        {
            log_path = path;
        }

        // Appends one time-stamped line while logging is on. Warnings raised while the device's
        // own values are being shown are not the user's and are not logged.
        public void LogError(string text)
        {
            // File.AppendAllText opens, appends to and closes the file on each call, creating it
            // if missing. The stamp is local time to the second, in year-month-day 24-hour form.
            if (log_path != null && !showing_device_values)
            {
                File.AppendAllText(log_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }

        public void StopErrorLogging()
        {
            // Clearing the path is all that stops logging; the file itself is kept.
            log_path = null;
        }
        #endregion
    }
}
