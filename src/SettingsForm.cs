namespace TorbeVex
{
    /// <summary>
    /// Settings window, owned and reused by Form1. Each handler forwards the control's new value to
    /// a Form1 method that queues the matching setter command. Form1 also writes these public
    /// controls directly when the device's configuration arrives.
    /// </summary>
    public class SettingsForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel table_layout_;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.NumericUpDown nud_tec1_P;
        public System.Windows.Forms.NumericUpDown nud_tec2_slew_falling;
        public System.Windows.Forms.NumericUpDown nud_tec2_I;
        public System.Windows.Forms.NumericUpDown nud_tec1_slew_rising;
        public System.Windows.Forms.NumericUpDown nud_tec1_slew_falling;
        public System.Windows.Forms.NumericUpDown nud_tec2_D;
        public System.Windows.Forms.NumericUpDown nud_tec1_I;
        public System.Windows.Forms.NumericUpDown nud_tec1_D;
        private System.Windows.Forms.Button bt_reset_optime;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown nud_tec2_dir;
        public System.Windows.Forms.NumericUpDown nud_tec2_P;
        public System.Windows.Forms.NumericUpDown nud_tec1_dir;
        private System.Windows.Forms.Button bt_reset_config;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox CheckBoxEnableLogging;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.NumericUpDown nud_tec2_slew_rising;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.NumericUpDown nud_max_power_p;
        public System.Windows.Forms.NumericUpDown nud_max_power_i;
        public System.Windows.Forms.NumericUpDown nud_max_power_d;
        public System.Windows.Forms.NumericUpDown nud_const_power_P;
        public System.Windows.Forms.NumericUpDown nud_const_power_I;
        public System.Windows.Forms.NumericUpDown nud_const_power_D;
        public System.Windows.Forms.NumericUpDown nud_searchspeed;
        public System.Windows.Forms.NumericUpDown nud_slewrate;
        public System.Windows.Forms.NumericUpDown nud_ph1_scale;
        public System.Windows.Forms.NumericUpDown nud_ph1_offset;
        public System.Windows.Forms.NumericUpDown nud_ph2_scale;
        public System.Windows.Forms.NumericUpDown nud_ph2_offset;
        public System.Windows.Forms.NumericUpDown nud_ph3_scale;
        public System.Windows.Forms.NumericUpDown nud_ph3_offset;
        public System.Windows.Forms.NumericUpDown nud_ph4_scale;
        public System.Windows.Forms.NumericUpDown nud_ph4_offset;
        public System.Windows.Forms.NumericUpDown nud_max_power_direction;
        public System.Windows.Forms.NumericUpDown nud_const_power_dir;
        public System.Windows.Forms.ComboBox cb_monitor_channel;
        private System.Windows.Forms.Label Monitor;
        private System.Windows.Forms.TableLayoutPanel tlp_Serial_number;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.NumericUpDown nud_serial_year;
        public System.Windows.Forms.NumericUpDown nud_serial_week;
        public System.Windows.Forms.NumericUpDown nud_serial_product_nr;
        public System.Windows.Forms.NumericUpDown nud_serial_hwr;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Set by Form1 right after construction. Every handler below dereferences it.
        /// </summary>
        public Form1 MyParent { get; set; }
        public System.Windows.Forms.CheckBox checkBoxEnableTec2;

        public SettingsForm()
        {
            // The designer code sets each initial Value before attaching its ValueChanged handler,
            // so no handler runs here while MyParent is still null.
            InitializeComponent();
        }

        private void nud_tec2_D_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec2_D_changed(nud_tec2_D.Value);
        }

        private void nud_tec1_P_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec1_P_changed(nud_tec1_P.Value);
        }

        private void nud_tec1_I_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec1_I_changed(nud_tec1_I.Value);
        }

        private void nud_tec1_D_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec1_D_changed(nud_tec1_D.Value);
        }

        private void nud_tec1_slew_rising_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec1_slew_rising_changed(nud_tec1_slew_rising.Value);
        }

        private void nud_tec1_slew_falling_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec1_slew_falling_changed(nud_tec1_slew_falling.Value);
        }

        private void nud_tec2_I_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec2_I_changed(nud_tec2_I.Value);
        }

        private void nud_tec2_slew_falling_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec2_slew_falling_changed(nud_tec2_slew_falling.Value);
        }

        /// <summary>
        /// Closing only hides the window. Form1 keeps this one instance, fills its controls from
        /// show_config and shows it again from the settings button.
        /// </summary>
        private void SettingsForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Hide();
            // Cancelling keeps the form and its controls from being disposed. A later Show on a
            // disposed form would throw.
            e.Cancel = true;
        }

        private void bt_reset_optime_Click(object sender, System.EventArgs e)
        {
            this.MyParent.reset_optime();
        }

        private void nud_tec2_dir_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void nud_tec1_dir_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void nud_tec2_P_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec2_P_changed(nud_tec2_P.Value);
        }

        private void bt_reset_config_Click(object sender, System.EventArgs e)
        {
            MyParent.reset_config();
        }

        private void CheckBoxEnableLogging_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CheckBoxEnableLogging.Checked)
            {
                // The log goes next to the executable, as log.txt. Unchecking only stops writing,
                // and the file stays.
                string temppath = System.Windows.Forms.Application.StartupPath + "\\log.txt";
                MyParent.StartErrorLogging(temppath);
            }
            else
            {
                MyParent.StopErrorLogging();
            }
        }

        private void table_layout_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void label15_Click(object sender, System.EventArgs e)
        {

        }

        private void nud_max_power_p_ValueChanged(object sender, System.EventArgs e)
        {
            // Max power gains are queued only in regulation mode 1. In any other mode the change
            // stays in the control and at most goes to the log. The mode is Form1's copy, which
            // follows both the main window's combo and the device's configuration.
            if(MyParent.Piezo_conf_input_regulation_mode == 1)
            {
                MyParent.nud_max_power_p_changed(nud_max_power_p.Value);
            }
            else
            {
                // LogError writes nothing while logging is off or while show_config is filling
                // controls. So filling these controls in the other mode leaves no warnings.
                MyParent.LogError("Warning: Tried to set max power P value to " + nud_max_power_p.Value.ToString() + "while device was not in const power mode");
            }
        }

        private void nud_max_power_i_ValueChanged(object sender, System.EventArgs e)
        {
            if (MyParent.Piezo_conf_input_regulation_mode == 1)
            {
                MyParent.nud_max_power_i_changed(nud_max_power_i.Value);
            }
            else
            {
                MyParent.LogError("Warning: Tried to set max power I value to " + nud_max_power_i.Value.ToString() + "while device was not in const power mode");
            }
        }

        private void nud_max_power_direction_ValueChanged(object sender, System.EventArgs e)
        {
            if (MyParent.Piezo_conf_input_regulation_mode == 1)
            {
                MyParent.nud_max_power_dir_changed(nud_max_power_direction.Value);
            }
            else
            {
                MyParent.LogError("Warning: Tried to set max power direction value to " + nud_max_power_direction.Value.ToString() + "while device was not in const power mode");
            }
        }

        private void nud_const_power_P_ValueChanged(object sender, System.EventArgs e)
        {
            // Const power gains are queued only in regulation mode 0, mirroring the max power
            // handlers.
            if (MyParent.Piezo_conf_input_regulation_mode == 0)
            {
                MyParent.nud_const_power_p_changed(nud_const_power_P.Value);
            }
            else
            {
                MyParent.LogError("Warning: Tried to set const power P value to " + nud_const_power_P.Value.ToString() + "while device was not in const power mode");
            }
        }

        private void nud_const_power_I_ValueChanged(object sender, System.EventArgs e)
        {
            if (MyParent.Piezo_conf_input_regulation_mode == 0)
            {
                MyParent.nud_const_power_i_changed(nud_const_power_I.Value);
            }
            else
            {
                MyParent.LogError("Warning: Tried to set const power I value to " + nud_const_power_I.Value.ToString() + "while device was not in const power mode");
            }
        }

        private void nud_const_power_D_ValueChanged(object sender, System.EventArgs e)
        {
            if (MyParent.Piezo_conf_input_regulation_mode == 0)
            {
                MyParent.nud_const_power_d_changed(nud_const_power_D.Value);
            }
            else
            {
                MyParent.LogError("Warning: Tried to set const power D value to " + nud_const_power_D.Value.ToString() + "while device was not in const power mode");
            }
        }

        private void nud_const_power_dir_ValueChanged(object sender, System.EventArgs e)
        {
            if (MyParent.Piezo_conf_input_regulation_mode == 0)
            {
                MyParent.nud_const_power_dir_changed(nud_const_power_dir.Value);
            }
            else
            {
                MyParent.LogError("Warning: Tried to set const power direction value to " + nud_const_power_dir.Value.ToString() + "while device was not in const power mode");
            }
        }

        /// <summary>
        /// Search speed and slew rate are sent in either regulation mode.
        /// </summary>
        private void nud_searchspeed_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_searchspeed_changed(nud_searchspeed.Value);
        }

        private void nud_slewrate_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_slewrate_changed(nud_slewrate.Value);
        }

        private void nud_ph1_scale_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph1_scale_changed(nud_ph1_scale.Value);
        }

        private void nud_ph1_offset_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph1_offset_changed(nud_ph1_offset.Value);
        }

        private void nud_ph2_scale_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph2_scale_changed(nud_ph2_scale.Value);
        }

        private void nud_ph2_offset_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph2_offset_changed(nud_ph2_offset.Value);
        }

        private void nud_ph3_scale_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph3_scale_changed(nud_ph3_scale.Value);
        }

        private void nud_ph3_offset_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph3_offset_changed(nud_ph3_offset.Value);
        }

        private void nud_ph4_scale_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph4_scale_changed(nud_ph4_scale.Value);
        }

        private void nud_ph4_offset_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_ph4_offset_changed(nud_ph4_offset.Value);
        }

        private void label11_Click(object sender, System.EventArgs e)
        {

        }

        private void nud_tec2_slew_rising_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_tec2_slew_rising_changed(nud_tec2_slew_rising.Value);
        }

        private void nud_max_power_d_ValueChanged(object sender, System.EventArgs e)
        {
            if (MyParent.Piezo_conf_input_regulation_mode == 1)
            {
                MyParent.nud_max_power_d_changed(nud_max_power_d.Value);
            }
            else
            {
                MyParent.LogError("Warning: Tried to set max power D to " + nud_max_power_d.Value.ToString() + ". This will not effect the device.");
            }
        }

        /// <summary>
        /// Each part change resends the whole packed serial number, so changing all four parts
        /// queues four serial_number commands.
        /// </summary>
        private void nud_serial_year_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_serial_year_changed(nud_serial_year.Value);
        }

        private void nud_serial_week_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_serial_week_changed(nud_serial_week.Value);
        }

        private void nud_serial_product_nr_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_serial_pnr_changed(nud_serial_product_nr.Value);
        }

        private void nud_serial_hwr_ValueChanged(object sender, System.EventArgs e)
        {
            MyParent.nud_serial_hwr_changed(nud_serial_hwr.Value);
        }

        private void cb_monitor_channel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The index is the channel number sent: 0..3 for PH 1..4, 4 for piezo PID out, 5 and 6
            // for the two PH 2/PH 3 combinations. Convert.ToByte throws OverflowException for -1,
            // the index when nothing is selected.
            MyParent.cb_monitor_changed(System.Convert.ToByte(cb_monitor_channel.SelectedIndex));
        }

        private void checkBoxEnableTec2_CheckedChanged(object sender, System.EventArgs e)
        {
            MyParent.cb_tec2_enabled(checkBoxEnableTec2.Checked);
        }

        /// <summary>
        /// base.Dispose also disposes the child controls. components only holds non-control
        /// components the designer adds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Decimals use the int[] form of new decimal: the fourth element holds
        /// the scale in bits 16..23 and the sign in bit 31. So {1,0,0,65536} is 0.1, {1,0,0,131072}
        /// is 0.01 and {100,0,0,-2147483648} is -100. The two power direction fields step by 2
        /// within -1..1, so the arrows flip between -1 and 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.table_layout_ = new System.Windows.Forms.TableLayoutPanel();
            this.bt_reset_config = new System.Windows.Forms.Button();
            this.nud_tec2_P = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_tec1_dir = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nud_tec2_slew_falling = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nud_tec2_I = new System.Windows.Forms.NumericUpDown();
            this.nud_tec1_slew_rising = new System.Windows.Forms.NumericUpDown();
            this.nud_tec1_slew_falling = new System.Windows.Forms.NumericUpDown();
            this.nud_tec1_P = new System.Windows.Forms.NumericUpDown();
            this.nud_tec2_D = new System.Windows.Forms.NumericUpDown();
            this.nud_tec1_I = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_tec1_D = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.bt_reset_optime = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nud_tec2_dir = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.CheckBoxEnableLogging = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableTec2 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.nud_max_power_p = new System.Windows.Forms.NumericUpDown();
            this.nud_max_power_i = new System.Windows.Forms.NumericUpDown();
            this.nud_max_power_d = new System.Windows.Forms.NumericUpDown();
            this.nud_const_power_P = new System.Windows.Forms.NumericUpDown();
            this.nud_const_power_I = new System.Windows.Forms.NumericUpDown();
            this.nud_const_power_D = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nud_tec2_slew_rising = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.nud_searchspeed = new System.Windows.Forms.NumericUpDown();
            this.nud_slewrate = new System.Windows.Forms.NumericUpDown();
            this.nud_ph1_scale = new System.Windows.Forms.NumericUpDown();
            this.nud_ph1_offset = new System.Windows.Forms.NumericUpDown();
            this.nud_ph2_scale = new System.Windows.Forms.NumericUpDown();
            this.nud_ph2_offset = new System.Windows.Forms.NumericUpDown();
            this.nud_ph3_scale = new System.Windows.Forms.NumericUpDown();
            this.nud_ph3_offset = new System.Windows.Forms.NumericUpDown();
            this.nud_ph4_scale = new System.Windows.Forms.NumericUpDown();
            this.nud_ph4_offset = new System.Windows.Forms.NumericUpDown();
            this.nud_max_power_direction = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nud_const_power_dir = new System.Windows.Forms.NumericUpDown();
            this.cb_monitor_channel = new System.Windows.Forms.ComboBox();
            this.Monitor = new System.Windows.Forms.Label();
            this.tlp_Serial_number = new System.Windows.Forms.TableLayoutPanel();
            this.nud_serial_year = new System.Windows.Forms.NumericUpDown();
            this.nud_serial_week = new System.Windows.Forms.NumericUpDown();
            this.nud_serial_product_nr = new System.Windows.Forms.NumericUpDown();
            this.nud_serial_hwr = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.table_layout_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_dir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_slew_falling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_slew_rising)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_slew_falling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_dir)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_i)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_slew_rising)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_searchspeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_slewrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph1_scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph1_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph2_scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph2_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph3_scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph3_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph4_scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph4_offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_direction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_dir)).BeginInit();
            this.tlp_Serial_number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_week)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_product_nr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_hwr)).BeginInit();
            this.SuspendLayout();
            // 
            // table_layout_
            // 
            this.table_layout_.AutoScroll = true;
            this.table_layout_.AutoSize = true;
            this.table_layout_.BackColor = System.Drawing.Color.White;
            this.table_layout_.ColumnCount = 5;
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.55055F));
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.44945F));
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.55055F));
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.44945F));
            this.table_layout_.Controls.Add(this.bt_reset_config, 1, 17);
            this.table_layout_.Controls.Add(this.nud_tec2_P, 1, 7);
            this.table_layout_.Controls.Add(this.label4, 0, 7);
            this.table_layout_.Controls.Add(this.nud_tec1_dir, 1, 6);
            this.table_layout_.Controls.Add(this.label13, 0, 6);
            this.table_layout_.Controls.Add(this.nud_tec2_slew_falling, 1, 11);
            this.table_layout_.Controls.Add(this.label12, 0, 10);
            this.table_layout_.Controls.Add(this.label11, 0, 9);
            this.table_layout_.Controls.Add(this.nud_tec2_I, 1, 8);
            this.table_layout_.Controls.Add(this.nud_tec1_slew_rising, 1, 4);
            this.table_layout_.Controls.Add(this.nud_tec1_slew_falling, 1, 5);
            this.table_layout_.Controls.Add(this.nud_tec1_P, 1, 1);
            this.table_layout_.Controls.Add(this.nud_tec2_D, 1, 9);
            this.table_layout_.Controls.Add(this.nud_tec1_I, 1, 2);
            this.table_layout_.Controls.Add(this.label2, 0, 0);
            this.table_layout_.Controls.Add(this.nud_tec1_D, 1, 3);
            this.table_layout_.Controls.Add(this.label10, 0, 8);
            this.table_layout_.Controls.Add(this.label5, 0, 1);
            this.table_layout_.Controls.Add(this.label9, 0, 5);
            this.table_layout_.Controls.Add(this.label6, 0, 2);
            this.table_layout_.Controls.Add(this.label8, 0, 4);
            this.table_layout_.Controls.Add(this.label7, 0, 3);
            this.table_layout_.Controls.Add(this.label14, 0, 11);
            this.table_layout_.Controls.Add(this.bt_reset_optime, 1, 15);
            this.table_layout_.Controls.Add(this.label1, 0, 12);
            this.table_layout_.Controls.Add(this.nud_tec2_dir, 1, 12);
            this.table_layout_.Controls.Add(this.flowLayoutPanel1, 0, 15);
            this.table_layout_.Controls.Add(this.label21, 3, 1);
            this.table_layout_.Controls.Add(this.label22, 3, 2);
            this.table_layout_.Controls.Add(this.label23, 3, 3);
            this.table_layout_.Controls.Add(this.label24, 3, 5);
            this.table_layout_.Controls.Add(this.label25, 3, 6);
            this.table_layout_.Controls.Add(this.label26, 3, 7);
            this.table_layout_.Controls.Add(this.nud_max_power_p, 4, 1);
            this.table_layout_.Controls.Add(this.nud_max_power_i, 4, 2);
            this.table_layout_.Controls.Add(this.nud_max_power_d, 4, 3);
            this.table_layout_.Controls.Add(this.nud_const_power_P, 4, 5);
            this.table_layout_.Controls.Add(this.nud_const_power_I, 4, 6);
            this.table_layout_.Controls.Add(this.nud_const_power_D, 4, 7);
            this.table_layout_.Controls.Add(this.label15, 3, 4);
            this.table_layout_.Controls.Add(this.nud_tec2_slew_rising, 1, 10);
            this.table_layout_.Controls.Add(this.label19, 3, 11);
            this.table_layout_.Controls.Add(this.label20, 3, 12);
            this.table_layout_.Controls.Add(this.label27, 3, 13);
            this.table_layout_.Controls.Add(this.label29, 3, 14);
            this.table_layout_.Controls.Add(this.label30, 3, 15);
            this.table_layout_.Controls.Add(this.label31, 3, 16);
            this.table_layout_.Controls.Add(this.label32, 3, 17);
            this.table_layout_.Controls.Add(this.label33, 3, 18);
            this.table_layout_.Controls.Add(this.label34, 3, 9);
            this.table_layout_.Controls.Add(this.label35, 3, 10);
            this.table_layout_.Controls.Add(this.nud_searchspeed, 4, 9);
            this.table_layout_.Controls.Add(this.nud_slewrate, 4, 10);
            this.table_layout_.Controls.Add(this.nud_ph1_scale, 4, 11);
            this.table_layout_.Controls.Add(this.nud_ph1_offset, 4, 12);
            this.table_layout_.Controls.Add(this.nud_ph2_scale, 4, 13);
            this.table_layout_.Controls.Add(this.nud_ph2_offset, 4, 14);
            this.table_layout_.Controls.Add(this.nud_ph3_scale, 4, 15);
            this.table_layout_.Controls.Add(this.nud_ph3_offset, 4, 16);
            this.table_layout_.Controls.Add(this.nud_ph4_scale, 4, 17);
            this.table_layout_.Controls.Add(this.nud_ph4_offset, 4, 18);
            this.table_layout_.Controls.Add(this.nud_max_power_direction, 4, 4);
            this.table_layout_.Controls.Add(this.label16, 3, 8);
            this.table_layout_.Controls.Add(this.nud_const_power_dir, 4, 8);
            this.table_layout_.Controls.Add(this.cb_monitor_channel, 1, 13);
            this.table_layout_.Controls.Add(this.Monitor, 0, 13);
            this.table_layout_.Controls.Add(this.tlp_Serial_number, 0, 14);
            this.table_layout_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_layout_.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.table_layout_.Location = new System.Drawing.Point(0, 0);
            this.table_layout_.Margin = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.table_layout_.Name = "table_layout_";
            this.table_layout_.RowCount = 19;
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.555555F));
            this.table_layout_.Size = new System.Drawing.Size(909, 507);
            this.table_layout_.TabIndex = 27;
            this.table_layout_.Paint += new System.Windows.Forms.PaintEventHandler(this.table_layout_Paint);
            // 
            // bt_reset_config
            // 
            this.bt_reset_config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_reset_config.Enabled = false;
            this.bt_reset_config.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_reset_config.Location = new System.Drawing.Point(238, 445);
            this.bt_reset_config.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bt_reset_config.Name = "bt_reset_config";
            this.table_layout_.SetRowSpan(this.bt_reset_config, 2);
            this.bt_reset_config.Size = new System.Drawing.Size(204, 60);
            this.bt_reset_config.TabIndex = 46;
            this.bt_reset_config.Text = "Reset Config";
            this.bt_reset_config.UseVisualStyleBackColor = true;
            this.bt_reset_config.Click += new System.EventHandler(this.bt_reset_config_Click);
            // 
            // nud_tec2_P
            // 
            this.nud_tec2_P.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec2_P.DecimalPlaces = 2;
            this.nud_tec2_P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec2_P.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec2_P.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec2_P.Location = new System.Drawing.Point(236, 183);
            this.nud_tec2_P.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec2_P.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_tec2_P.Name = "nud_tec2_P";
            this.nud_tec2_P.Size = new System.Drawing.Size(198, 23);
            this.nud_tec2_P.TabIndex = 45;
            this.nud_tec2_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec2_P.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec2_P.ValueChanged += new System.EventHandler(this.nud_tec2_P_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 183);
            this.label4.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(223, 26);
            this.label4.TabIndex = 44;
            this.label4.Text = "TEC 2 P";
            // 
            // nud_tec1_dir
            // 
            this.nud_tec1_dir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec1_dir.DecimalPlaces = 2;
            this.nud_tec1_dir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec1_dir.Enabled = false;
            this.nud_tec1_dir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec1_dir.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec1_dir.Location = new System.Drawing.Point(236, 157);
            this.nud_tec1_dir.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec1_dir.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nud_tec1_dir.Name = "nud_tec1_dir";
            this.nud_tec1_dir.Size = new System.Drawing.Size(198, 23);
            this.nud_tec1_dir.TabIndex = 43;
            this.nud_tec1_dir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec1_dir.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec1_dir.ValueChanged += new System.EventHandler(this.nud_tec1_dir_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 157);
            this.label13.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(223, 26);
            this.label13.TabIndex = 42;
            this.label13.Text = "TEC 1 Direction";
            // 
            // nud_tec2_slew_falling
            // 
            this.nud_tec2_slew_falling.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec2_slew_falling.DecimalPlaces = 2;
            this.nud_tec2_slew_falling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec2_slew_falling.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec2_slew_falling.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud_tec2_slew_falling.Location = new System.Drawing.Point(236, 287);
            this.nud_tec2_slew_falling.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec2_slew_falling.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_tec2_slew_falling.Name = "nud_tec2_slew_falling";
            this.nud_tec2_slew_falling.Size = new System.Drawing.Size(198, 23);
            this.nud_tec2_slew_falling.TabIndex = 33;
            this.nud_tec2_slew_falling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec2_slew_falling.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec2_slew_falling.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.nud_tec2_slew_falling.ValueChanged += new System.EventHandler(this.nud_tec2_slew_falling_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 261);
            this.label12.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(223, 26);
            this.label12.TabIndex = 28;
            this.label12.Text = "TEC 2 Slewrate Rising";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 235);
            this.label11.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(223, 26);
            this.label11.TabIndex = 27;
            this.label11.Text = "TEC 2 D";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // nud_tec2_I
            // 
            this.nud_tec2_I.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec2_I.DecimalPlaces = 2;
            this.nud_tec2_I.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec2_I.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec2_I.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec2_I.Location = new System.Drawing.Point(236, 209);
            this.nud_tec2_I.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec2_I.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nud_tec2_I.Name = "nud_tec2_I";
            this.nud_tec2_I.Size = new System.Drawing.Size(198, 23);
            this.nud_tec2_I.TabIndex = 22;
            this.nud_tec2_I.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec2_I.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec2_I.ValueChanged += new System.EventHandler(this.nud_tec2_I_ValueChanged);
            // 
            // nud_tec1_slew_rising
            // 
            this.nud_tec1_slew_rising.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec1_slew_rising.DecimalPlaces = 2;
            this.nud_tec1_slew_rising.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec1_slew_rising.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec1_slew_rising.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec1_slew_rising.Location = new System.Drawing.Point(236, 105);
            this.nud_tec1_slew_rising.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec1_slew_rising.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nud_tec1_slew_rising.Name = "nud_tec1_slew_rising";
            this.nud_tec1_slew_rising.Size = new System.Drawing.Size(198, 23);
            this.nud_tec1_slew_rising.TabIndex = 20;
            this.nud_tec1_slew_rising.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec1_slew_rising.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec1_slew_rising.ValueChanged += new System.EventHandler(this.nud_tec1_slew_rising_ValueChanged);
            // 
            // nud_tec1_slew_falling
            // 
            this.nud_tec1_slew_falling.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec1_slew_falling.DecimalPlaces = 2;
            this.nud_tec1_slew_falling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec1_slew_falling.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec1_slew_falling.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec1_slew_falling.Location = new System.Drawing.Point(236, 131);
            this.nud_tec1_slew_falling.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec1_slew_falling.Name = "nud_tec1_slew_falling";
            this.nud_tec1_slew_falling.Size = new System.Drawing.Size(198, 23);
            this.nud_tec1_slew_falling.TabIndex = 21;
            this.nud_tec1_slew_falling.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec1_slew_falling.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec1_slew_falling.ValueChanged += new System.EventHandler(this.nud_tec1_slew_falling_ValueChanged);
            // 
            // nud_tec1_P
            // 
            this.nud_tec1_P.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec1_P.DecimalPlaces = 2;
            this.nud_tec1_P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec1_P.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec1_P.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec1_P.Location = new System.Drawing.Point(236, 27);
            this.nud_tec1_P.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec1_P.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_tec1_P.Name = "nud_tec1_P";
            this.nud_tec1_P.Size = new System.Drawing.Size(198, 23);
            this.nud_tec1_P.TabIndex = 14;
            this.nud_tec1_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec1_P.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec1_P.ValueChanged += new System.EventHandler(this.nud_tec1_P_ValueChanged);
            // 
            // nud_tec2_D
            // 
            this.nud_tec2_D.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec2_D.DecimalPlaces = 2;
            this.nud_tec2_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec2_D.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec2_D.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec2_D.Location = new System.Drawing.Point(236, 235);
            this.nud_tec2_D.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec2_D.Name = "nud_tec2_D";
            this.nud_tec2_D.Size = new System.Drawing.Size(198, 23);
            this.nud_tec2_D.TabIndex = 23;
            this.nud_tec2_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec2_D.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec2_D.ValueChanged += new System.EventHandler(this.nud_tec2_D_ValueChanged);
            // 
            // nud_tec1_I
            // 
            this.nud_tec1_I.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec1_I.DecimalPlaces = 2;
            this.nud_tec1_I.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec1_I.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec1_I.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec1_I.Location = new System.Drawing.Point(236, 53);
            this.nud_tec1_I.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec1_I.Name = "nud_tec1_I";
            this.nud_tec1_I.Size = new System.Drawing.Size(198, 23);
            this.nud_tec1_I.TabIndex = 15;
            this.nud_tec1_I.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec1_I.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec1_I.ValueChanged += new System.EventHandler(this.nud_tec1_I_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.label2.Location = new System.Drawing.Point(10, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 26;
            this.label2.Text = "Admin";
            // 
            // nud_tec1_D
            // 
            this.nud_tec1_D.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec1_D.DecimalPlaces = 2;
            this.nud_tec1_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec1_D.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec1_D.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec1_D.Location = new System.Drawing.Point(236, 79);
            this.nud_tec1_D.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec1_D.Name = "nud_tec1_D";
            this.nud_tec1_D.Size = new System.Drawing.Size(198, 23);
            this.nud_tec1_D.TabIndex = 16;
            this.nud_tec1_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec1_D.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec1_D.ValueChanged += new System.EventHandler(this.nud_tec1_D_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 209);
            this.label10.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(223, 26);
            this.label10.TabIndex = 26;
            this.label10.Text = "TEC 2 I";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 27);
            this.label5.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(223, 26);
            this.label5.TabIndex = 17;
            this.label5.Text = "TEC 1 P";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 131);
            this.label9.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(223, 26);
            this.label9.TabIndex = 25;
            this.label9.Text = "TEC 1 Slewrate Falling";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 53);
            this.label6.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(223, 26);
            this.label6.TabIndex = 18;
            this.label6.Text = "TEC 1 I";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(10, 105);
            this.label8.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(223, 26);
            this.label8.TabIndex = 24;
            this.label8.Text = "TEC 1 Slewrate Rising";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 79);
            this.label7.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(223, 26);
            this.label7.TabIndex = 19;
            this.label7.Text = "TEC 1 D";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 287);
            this.label14.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(223, 26);
            this.label14.TabIndex = 30;
            this.label14.Text = "TEC 2 Slewrate Falling";
            // 
            // bt_reset_optime
            // 
            this.bt_reset_optime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_reset_optime.Enabled = false;
            this.bt_reset_optime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_reset_optime.Location = new System.Drawing.Point(238, 393);
            this.bt_reset_optime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bt_reset_optime.Name = "bt_reset_optime";
            this.table_layout_.SetRowSpan(this.bt_reset_optime, 2);
            this.bt_reset_optime.Size = new System.Drawing.Size(204, 48);
            this.bt_reset_optime.TabIndex = 36;
            this.bt_reset_optime.Text = "Reset Optime";
            this.bt_reset_optime.UseVisualStyleBackColor = true;
            this.bt_reset_optime.Click += new System.EventHandler(this.bt_reset_optime_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 313);
            this.label1.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 26);
            this.label1.TabIndex = 37;
            this.label1.Text = "TEC 2 Direction";
            // 
            // nud_tec2_dir
            // 
            this.nud_tec2_dir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec2_dir.DecimalPlaces = 2;
            this.nud_tec2_dir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec2_dir.Enabled = false;
            this.nud_tec2_dir.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.nud_tec2_dir.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud_tec2_dir.Location = new System.Drawing.Point(236, 313);
            this.nud_tec2_dir.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec2_dir.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_tec2_dir.Name = "nud_tec2_dir";
            this.nud_tec2_dir.Size = new System.Drawing.Size(198, 23);
            this.nud_tec2_dir.TabIndex = 38;
            this.nud_tec2_dir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec2_dir.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec2_dir.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nud_tec2_dir.ValueChanged += new System.EventHandler(this.nud_tec2_dir_ValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.CheckBoxEnableLogging);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxEnableTec2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 394);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.table_layout_.SetRowSpan(this.flowLayoutPanel1, 4);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(230, 110);
            this.flowLayoutPanel1.TabIndex = 48;
            // 
            // CheckBoxEnableLogging
            // 
            this.CheckBoxEnableLogging.AutoSize = true;
            this.CheckBoxEnableLogging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckBoxEnableLogging.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.CheckBoxEnableLogging.Location = new System.Drawing.Point(10, 0);
            this.CheckBoxEnableLogging.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.CheckBoxEnableLogging.Name = "CheckBoxEnableLogging";
            this.CheckBoxEnableLogging.Size = new System.Drawing.Size(131, 23);
            this.CheckBoxEnableLogging.TabIndex = 0;
            this.CheckBoxEnableLogging.Text = "Enable Logging";
            this.CheckBoxEnableLogging.UseVisualStyleBackColor = true;
            this.CheckBoxEnableLogging.CheckedChanged += new System.EventHandler(this.CheckBoxEnableLogging_CheckedChanged);
            // 
            // checkBoxEnableTec2
            // 
            this.checkBoxEnableTec2.AutoSize = true;
            this.checkBoxEnableTec2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxEnableTec2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.checkBoxEnableTec2.Location = new System.Drawing.Point(10, 23);
            this.checkBoxEnableTec2.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.checkBoxEnableTec2.Name = "checkBoxEnableTec2";
            this.checkBoxEnableTec2.Size = new System.Drawing.Size(131, 23);
            this.checkBoxEnableTec2.TabIndex = 1;
            this.checkBoxEnableTec2.Text = "Enable TEC 2";
            this.checkBoxEnableTec2.UseVisualStyleBackColor = true;
            this.checkBoxEnableTec2.CheckedChanged += new System.EventHandler(this.checkBoxEnableTec2_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(467, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(230, 26);
            this.label21.TabIndex = 58;
            this.label21.Text = "MAX Power P";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(467, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(230, 26);
            this.label22.TabIndex = 59;
            this.label22.Text = "MAX Power I";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(467, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(230, 26);
            this.label23.TabIndex = 60;
            this.label23.Text = "MAX Power D";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(467, 131);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(230, 26);
            this.label24.TabIndex = 61;
            this.label24.Text = "CONST Power P";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(467, 157);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(230, 26);
            this.label25.TabIndex = 62;
            this.label25.Text = "CONST Power I";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(467, 183);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(230, 26);
            this.label26.TabIndex = 63;
            this.label26.Text = "CONST Power D";
            // 
            // nud_max_power_p
            // 
            this.nud_max_power_p.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_max_power_p.DecimalPlaces = 3;
            this.nud_max_power_p.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_max_power_p.Location = new System.Drawing.Point(700, 27);
            this.nud_max_power_p.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_max_power_p.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_max_power_p.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_max_power_p.Name = "nud_max_power_p";
            this.nud_max_power_p.Size = new System.Drawing.Size(199, 23);
            this.nud_max_power_p.TabIndex = 67;
            this.nud_max_power_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_max_power_p.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_max_power_p.ValueChanged += new System.EventHandler(this.nud_max_power_p_ValueChanged);
            // 
            // nud_max_power_i
            // 
            this.nud_max_power_i.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_max_power_i.DecimalPlaces = 3;
            this.nud_max_power_i.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_max_power_i.Location = new System.Drawing.Point(700, 53);
            this.nud_max_power_i.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_max_power_i.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_max_power_i.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_max_power_i.Name = "nud_max_power_i";
            this.nud_max_power_i.Size = new System.Drawing.Size(199, 23);
            this.nud_max_power_i.TabIndex = 68;
            this.nud_max_power_i.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_max_power_i.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_max_power_i.ValueChanged += new System.EventHandler(this.nud_max_power_i_ValueChanged);
            // 
            // nud_max_power_d
            // 
            this.nud_max_power_d.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_max_power_d.DecimalPlaces = 3;
            this.nud_max_power_d.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_max_power_d.Location = new System.Drawing.Point(700, 79);
            this.nud_max_power_d.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_max_power_d.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_max_power_d.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_max_power_d.Name = "nud_max_power_d";
            this.nud_max_power_d.Size = new System.Drawing.Size(199, 23);
            this.nud_max_power_d.TabIndex = 69;
            this.nud_max_power_d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_max_power_d.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_max_power_d.ValueChanged += new System.EventHandler(this.nud_max_power_d_ValueChanged);
            // 
            // nud_const_power_P
            // 
            this.nud_const_power_P.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_const_power_P.DecimalPlaces = 3;
            this.nud_const_power_P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_const_power_P.Location = new System.Drawing.Point(700, 131);
            this.nud_const_power_P.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_const_power_P.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_const_power_P.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_const_power_P.Name = "nud_const_power_P";
            this.nud_const_power_P.Size = new System.Drawing.Size(199, 23);
            this.nud_const_power_P.TabIndex = 70;
            this.nud_const_power_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_const_power_P.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_const_power_P.ValueChanged += new System.EventHandler(this.nud_const_power_P_ValueChanged);
            // 
            // nud_const_power_I
            // 
            this.nud_const_power_I.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_const_power_I.DecimalPlaces = 3;
            this.nud_const_power_I.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_const_power_I.Location = new System.Drawing.Point(700, 157);
            this.nud_const_power_I.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_const_power_I.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_const_power_I.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_const_power_I.Name = "nud_const_power_I";
            this.nud_const_power_I.Size = new System.Drawing.Size(199, 23);
            this.nud_const_power_I.TabIndex = 71;
            this.nud_const_power_I.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_const_power_I.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_const_power_I.ValueChanged += new System.EventHandler(this.nud_const_power_I_ValueChanged);
            // 
            // nud_const_power_D
            // 
            this.nud_const_power_D.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_const_power_D.DecimalPlaces = 3;
            this.nud_const_power_D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_const_power_D.Location = new System.Drawing.Point(700, 183);
            this.nud_const_power_D.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_const_power_D.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_const_power_D.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_const_power_D.Name = "nud_const_power_D";
            this.nud_const_power_D.Size = new System.Drawing.Size(199, 23);
            this.nud_const_power_D.TabIndex = 72;
            this.nud_const_power_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_const_power_D.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_const_power_D.ValueChanged += new System.EventHandler(this.nud_const_power_D_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(467, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(230, 26);
            this.label15.TabIndex = 73;
            this.label15.Text = "MAX Power Direction";
            // 
            // nud_tec2_slew_rising
            // 
            this.nud_tec2_slew_rising.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec2_slew_rising.DecimalPlaces = 2;
            this.nud_tec2_slew_rising.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec2_slew_rising.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec2_slew_rising.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_tec2_slew_rising.Location = new System.Drawing.Point(236, 261);
            this.nud_tec2_slew_rising.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_tec2_slew_rising.Name = "nud_tec2_slew_rising";
            this.nud_tec2_slew_rising.Size = new System.Drawing.Size(198, 23);
            this.nud_tec2_slew_rising.TabIndex = 74;
            this.nud_tec2_slew_rising.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec2_slew_rising.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec2_slew_rising.ValueChanged += new System.EventHandler(this.nud_tec2_slew_rising_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(467, 287);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(230, 26);
            this.label19.TabIndex = 75;
            this.label19.Text = "PH 1 Scale";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(467, 313);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(230, 26);
            this.label20.TabIndex = 76;
            this.label20.Text = "PH 1 Offset";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(467, 339);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(230, 26);
            this.label27.TabIndex = 77;
            this.label27.Text = "PH 2 Scale";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(467, 365);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(230, 26);
            this.label29.TabIndex = 78;
            this.label29.Text = "PH 2 Offset";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(467, 391);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(230, 26);
            this.label30.TabIndex = 79;
            this.label30.Text = "PH 3 Scale";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(467, 417);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(230, 26);
            this.label31.TabIndex = 80;
            this.label31.Text = "PH 3 Offset";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Location = new System.Drawing.Point(467, 443);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(230, 26);
            this.label32.TabIndex = 81;
            this.label32.Text = "PH 4 Scale";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Location = new System.Drawing.Point(467, 469);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(230, 38);
            this.label33.TabIndex = 82;
            this.label33.Text = "PH 4 Offset";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Location = new System.Drawing.Point(467, 235);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(230, 26);
            this.label34.TabIndex = 83;
            this.label34.Text = "Search Speed";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Location = new System.Drawing.Point(467, 261);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(230, 26);
            this.label35.TabIndex = 84;
            this.label35.Text = "Slew Rate";
            // 
            // nud_searchspeed
            // 
            this.nud_searchspeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_searchspeed.DecimalPlaces = 3;
            this.nud_searchspeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_searchspeed.Location = new System.Drawing.Point(700, 235);
            this.nud_searchspeed.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_searchspeed.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_searchspeed.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_searchspeed.Name = "nud_searchspeed";
            this.nud_searchspeed.Size = new System.Drawing.Size(199, 23);
            this.nud_searchspeed.TabIndex = 85;
            this.nud_searchspeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_searchspeed.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_searchspeed.ValueChanged += new System.EventHandler(this.nud_searchspeed_ValueChanged);
            // 
            // nud_slewrate
            // 
            this.nud_slewrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_slewrate.DecimalPlaces = 3;
            this.nud_slewrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_slewrate.Location = new System.Drawing.Point(700, 261);
            this.nud_slewrate.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_slewrate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_slewrate.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_slewrate.Name = "nud_slewrate";
            this.nud_slewrate.Size = new System.Drawing.Size(199, 23);
            this.nud_slewrate.TabIndex = 86;
            this.nud_slewrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_slewrate.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_slewrate.ValueChanged += new System.EventHandler(this.nud_slewrate_ValueChanged);
            // 
            // nud_ph1_scale
            // 
            this.nud_ph1_scale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph1_scale.DecimalPlaces = 3;
            this.nud_ph1_scale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph1_scale.Location = new System.Drawing.Point(700, 287);
            this.nud_ph1_scale.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph1_scale.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph1_scale.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph1_scale.Name = "nud_ph1_scale";
            this.nud_ph1_scale.Size = new System.Drawing.Size(199, 23);
            this.nud_ph1_scale.TabIndex = 87;
            this.nud_ph1_scale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph1_scale.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph1_scale.ValueChanged += new System.EventHandler(this.nud_ph1_scale_ValueChanged);
            // 
            // nud_ph1_offset
            // 
            this.nud_ph1_offset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph1_offset.DecimalPlaces = 3;
            this.nud_ph1_offset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph1_offset.Location = new System.Drawing.Point(700, 313);
            this.nud_ph1_offset.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph1_offset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph1_offset.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph1_offset.Name = "nud_ph1_offset";
            this.nud_ph1_offset.Size = new System.Drawing.Size(199, 23);
            this.nud_ph1_offset.TabIndex = 88;
            this.nud_ph1_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph1_offset.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph1_offset.ValueChanged += new System.EventHandler(this.nud_ph1_offset_ValueChanged);
            // 
            // nud_ph2_scale
            // 
            this.nud_ph2_scale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph2_scale.DecimalPlaces = 3;
            this.nud_ph2_scale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph2_scale.Location = new System.Drawing.Point(700, 339);
            this.nud_ph2_scale.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph2_scale.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph2_scale.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph2_scale.Name = "nud_ph2_scale";
            this.nud_ph2_scale.Size = new System.Drawing.Size(199, 23);
            this.nud_ph2_scale.TabIndex = 89;
            this.nud_ph2_scale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph2_scale.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph2_scale.ValueChanged += new System.EventHandler(this.nud_ph2_scale_ValueChanged);
            // 
            // nud_ph2_offset
            // 
            this.nud_ph2_offset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph2_offset.DecimalPlaces = 3;
            this.nud_ph2_offset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph2_offset.Location = new System.Drawing.Point(700, 365);
            this.nud_ph2_offset.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph2_offset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph2_offset.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph2_offset.Name = "nud_ph2_offset";
            this.nud_ph2_offset.Size = new System.Drawing.Size(199, 23);
            this.nud_ph2_offset.TabIndex = 90;
            this.nud_ph2_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph2_offset.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph2_offset.ValueChanged += new System.EventHandler(this.nud_ph2_offset_ValueChanged);
            // 
            // nud_ph3_scale
            // 
            this.nud_ph3_scale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph3_scale.DecimalPlaces = 3;
            this.nud_ph3_scale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph3_scale.Location = new System.Drawing.Point(700, 391);
            this.nud_ph3_scale.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph3_scale.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph3_scale.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph3_scale.Name = "nud_ph3_scale";
            this.nud_ph3_scale.Size = new System.Drawing.Size(199, 23);
            this.nud_ph3_scale.TabIndex = 91;
            this.nud_ph3_scale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph3_scale.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph3_scale.ValueChanged += new System.EventHandler(this.nud_ph3_scale_ValueChanged);
            // 
            // nud_ph3_offset
            // 
            this.nud_ph3_offset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph3_offset.DecimalPlaces = 3;
            this.nud_ph3_offset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph3_offset.Location = new System.Drawing.Point(700, 417);
            this.nud_ph3_offset.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph3_offset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph3_offset.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph3_offset.Name = "nud_ph3_offset";
            this.nud_ph3_offset.Size = new System.Drawing.Size(199, 23);
            this.nud_ph3_offset.TabIndex = 92;
            this.nud_ph3_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph3_offset.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph3_offset.ValueChanged += new System.EventHandler(this.nud_ph3_offset_ValueChanged);
            // 
            // nud_ph4_scale
            // 
            this.nud_ph4_scale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph4_scale.DecimalPlaces = 3;
            this.nud_ph4_scale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph4_scale.Location = new System.Drawing.Point(700, 443);
            this.nud_ph4_scale.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph4_scale.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph4_scale.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph4_scale.Name = "nud_ph4_scale";
            this.nud_ph4_scale.Size = new System.Drawing.Size(199, 23);
            this.nud_ph4_scale.TabIndex = 93;
            this.nud_ph4_scale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph4_scale.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph4_scale.ValueChanged += new System.EventHandler(this.nud_ph4_scale_ValueChanged);
            // 
            // nud_ph4_offset
            // 
            this.nud_ph4_offset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_ph4_offset.DecimalPlaces = 3;
            this.nud_ph4_offset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_ph4_offset.Location = new System.Drawing.Point(700, 469);
            this.nud_ph4_offset.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_ph4_offset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_ph4_offset.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_ph4_offset.Name = "nud_ph4_offset";
            this.nud_ph4_offset.Size = new System.Drawing.Size(199, 23);
            this.nud_ph4_offset.TabIndex = 94;
            this.nud_ph4_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ph4_offset.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_ph4_offset.ValueChanged += new System.EventHandler(this.nud_ph4_offset_ValueChanged);
            // 
            // nud_max_power_direction
            // 
            this.nud_max_power_direction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_max_power_direction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_max_power_direction.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nud_max_power_direction.Location = new System.Drawing.Point(700, 105);
            this.nud_max_power_direction.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_max_power_direction.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_max_power_direction.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nud_max_power_direction.Name = "nud_max_power_direction";
            this.nud_max_power_direction.Size = new System.Drawing.Size(199, 23);
            this.nud_max_power_direction.TabIndex = 95;
            this.nud_max_power_direction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_max_power_direction.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_max_power_direction.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_max_power_direction.ValueChanged += new System.EventHandler(this.nud_max_power_direction_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(467, 209);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(230, 26);
            this.label16.TabIndex = 96;
            this.label16.Text = "CONST Power Direction";
            // 
            // nud_const_power_dir
            // 
            this.nud_const_power_dir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_const_power_dir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_const_power_dir.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nud_const_power_dir.Location = new System.Drawing.Point(700, 209);
            this.nud_const_power_dir.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_const_power_dir.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_const_power_dir.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nud_const_power_dir.Name = "nud_const_power_dir";
            this.nud_const_power_dir.Size = new System.Drawing.Size(199, 23);
            this.nud_const_power_dir.TabIndex = 97;
            this.nud_const_power_dir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_const_power_dir.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_const_power_dir.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_const_power_dir.ValueChanged += new System.EventHandler(this.nud_const_power_dir_ValueChanged);
            // 
            // cb_monitor_channel
            // 
            this.cb_monitor_channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_monitor_channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_monitor_channel.FormattingEnabled = true;
            this.cb_monitor_channel.Items.AddRange(new object[] {
            "PH 1",
            "PH 2",
            "PH 3",
            "PH 4",
            "Piezo PID Out",
            "PH 2 - PH 3",
            "(PH 2 + PH 3)/2"});
            this.cb_monitor_channel.Location = new System.Drawing.Point(238, 339);
            this.cb_monitor_channel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cb_monitor_channel.Name = "cb_monitor_channel";
            this.cb_monitor_channel.Size = new System.Drawing.Size(204, 27);
            this.cb_monitor_channel.TabIndex = 98;
            this.cb_monitor_channel.SelectedIndexChanged += new System.EventHandler(this.cb_monitor_channel_SelectedIndexChanged);
            // 
            // Monitor
            // 
            this.Monitor.AutoSize = true;
            this.Monitor.Location = new System.Drawing.Point(10, 339);
            this.Monitor.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.Monitor.Name = "Monitor";
            this.Monitor.Size = new System.Drawing.Size(125, 19);
            this.Monitor.TabIndex = 99;
            this.Monitor.Text = "Monitor Channel";
            // 
            // tlp_Serial_number
            // 
            this.tlp_Serial_number.ColumnCount = 7;
            this.table_layout_.SetColumnSpan(this.tlp_Serial_number, 2);
            this.tlp_Serial_number.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.02041F));
            this.tlp_Serial_number.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.2449F));
            this.tlp_Serial_number.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.2449F));
            this.tlp_Serial_number.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Serial_number.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.2449F));
            this.tlp_Serial_number.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Serial_number.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.2449F));
            this.tlp_Serial_number.Controls.Add(this.nud_serial_year, 1, 0);
            this.tlp_Serial_number.Controls.Add(this.nud_serial_week, 2, 0);
            this.tlp_Serial_number.Controls.Add(this.nud_serial_product_nr, 4, 0);
            this.tlp_Serial_number.Controls.Add(this.nud_serial_hwr, 6, 0);
            this.tlp_Serial_number.Controls.Add(this.label3, 3, 0);
            this.tlp_Serial_number.Controls.Add(this.label17, 5, 0);
            this.tlp_Serial_number.Controls.Add(this.label18, 0, 0);
            this.tlp_Serial_number.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Serial_number.Location = new System.Drawing.Point(0, 365);
            this.tlp_Serial_number.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Serial_number.Name = "tlp_Serial_number";
            this.tlp_Serial_number.RowCount = 1;
            this.tlp_Serial_number.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Serial_number.Size = new System.Drawing.Size(444, 26);
            this.tlp_Serial_number.TabIndex = 100;
            // 
            // nud_serial_year
            // 
            this.nud_serial_year.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_serial_year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_serial_year.Location = new System.Drawing.Point(215, 0);
            this.nud_serial_year.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.nud_serial_year.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_serial_year.Name = "nud_serial_year";
            this.nud_serial_year.Size = new System.Drawing.Size(39, 23);
            this.nud_serial_year.TabIndex = 0;
            this.nud_serial_year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_serial_year.ValueChanged += new System.EventHandler(this.nud_serial_year_ValueChanged);
            // 
            // nud_serial_week
            // 
            this.nud_serial_week.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_serial_week.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_serial_week.Location = new System.Drawing.Point(254, 0);
            this.nud_serial_week.Margin = new System.Windows.Forms.Padding(0);
            this.nud_serial_week.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_serial_week.Name = "nud_serial_week";
            this.nud_serial_week.Size = new System.Drawing.Size(49, 23);
            this.nud_serial_week.TabIndex = 1;
            this.nud_serial_week.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_serial_week.ValueChanged += new System.EventHandler(this.nud_serial_week_ValueChanged);
            // 
            // nud_serial_product_nr
            // 
            this.nud_serial_product_nr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_serial_product_nr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_serial_product_nr.Location = new System.Drawing.Point(325, 0);
            this.nud_serial_product_nr.Margin = new System.Windows.Forms.Padding(0);
            this.nud_serial_product_nr.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nud_serial_product_nr.Name = "nud_serial_product_nr";
            this.nud_serial_product_nr.Size = new System.Drawing.Size(49, 23);
            this.nud_serial_product_nr.TabIndex = 2;
            this.nud_serial_product_nr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_serial_product_nr.ValueChanged += new System.EventHandler(this.nud_serial_product_nr_ValueChanged);
            // 
            // nud_serial_hwr
            // 
            this.nud_serial_hwr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_serial_hwr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_serial_hwr.Location = new System.Drawing.Point(393, 0);
            this.nud_serial_hwr.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.nud_serial_hwr.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_serial_hwr.Name = "nud_serial_hwr";
            this.nud_serial_hwr.Size = new System.Drawing.Size(41, 23);
            this.nud_serial_hwr.TabIndex = 3;
            this.nud_serial_hwr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_serial_hwr.ValueChanged += new System.EventHandler(this.nud_serial_hwr_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(306, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 26);
            this.label3.TabIndex = 4;
            this.label3.Text = "F";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(377, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 26);
            this.label17.TabIndex = 5;
            this.label17.Text = ".";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 19);
            this.label18.TabIndex = 6;
            this.label18.Text = "Serial";
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 507);
            this.Controls.Add(this.table_layout_);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingsForm";
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.table_layout_.ResumeLayout(false);
            this.table_layout_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_dir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_slew_falling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_slew_rising)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_slew_falling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_dir)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_i)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_slew_rising)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_searchspeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_slewrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph1_scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph1_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph2_scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph2_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph3_scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph3_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph4_scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ph4_offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_direction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_dir)).EndInit();
            this.tlp_Serial_number.ResumeLayout(false);
            this.tlp_Serial_number.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_week)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_product_nr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_serial_hwr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
