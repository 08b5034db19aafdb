namespace TorbeVex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel table_layout_;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbl_tec1_temp;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lbl_tec2_temp;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbl_ph1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbl_ph2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbl_ph3;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lbl_ph4;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumericUpDown nud_tec1_setpoint;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown nud_tec2_setpoint;
        public System.Windows.Forms.CheckBox checkBoxEnableTec1;
        public System.Windows.Forms.CheckBox checkBoxEnablePiezo;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cb_regulation_mode;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.NumericUpDown nud_const_power_setpoint;
        private System.Windows.Forms.Button bt_settings;
        private System.Windows.Forms.Button bt_firmware_update;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown nud_max_power_setpoint;
        public System.Windows.Forms.ProgressBar progressBarBootloader;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.NumericUpDown nud_input_mux;
        public System.Windows.Forms.Label lbl_connection;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.NumericUpDown nud_mode;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.NumericUpDown nud_scan_trigger_mode;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.NumericUpDown nud_threshold;
        private System.Windows.Forms.Timer timer_status;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.table_layout_ = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_tec1_temp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_tec2_temp = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_ph1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_ph2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_ph3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_ph4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nud_tec1_setpoint = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nud_tec2_setpoint = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEnableTec1 = new System.Windows.Forms.CheckBox();
            this.checkBoxEnablePiezo = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_regulation_mode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.nud_const_power_setpoint = new System.Windows.Forms.NumericUpDown();
            this.bt_settings = new System.Windows.Forms.Button();
            this.bt_firmware_update = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.nud_max_power_setpoint = new System.Windows.Forms.NumericUpDown();
            this.progressBarBootloader = new System.Windows.Forms.ProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.nud_input_mux = new System.Windows.Forms.NumericUpDown();
            this.lbl_connection = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.nud_mode = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nud_scan_trigger_mode = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nud_threshold = new System.Windows.Forms.NumericUpDown();
            this.timer_status = new System.Windows.Forms.Timer(this.components);
            this.table_layout_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_setpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_setpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_setpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_setpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_input_mux)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_scan_trigger_mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_threshold)).BeginInit();
            this.SuspendLayout();
            // 
            // table_layout_
            // 
            this.table_layout_.ColumnCount = 4;
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.table_layout_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.table_layout_.Controls.Add(this.label1, 0, 0);
            this.table_layout_.Controls.Add(this.lbl_tec1_temp, 1, 0);
            this.table_layout_.Controls.Add(this.label2, 0, 1);
            this.table_layout_.Controls.Add(this.lbl_tec2_temp, 1, 1);
            this.table_layout_.Controls.Add(this.label3, 0, 2);
            this.table_layout_.Controls.Add(this.lbl_ph1, 1, 2);
            this.table_layout_.Controls.Add(this.label4, 0, 3);
            this.table_layout_.Controls.Add(this.lbl_ph2, 1, 3);
            this.table_layout_.Controls.Add(this.label5, 0, 4);
            this.table_layout_.Controls.Add(this.lbl_ph3, 1, 4);
            this.table_layout_.Controls.Add(this.label6, 0, 5);
            this.table_layout_.Controls.Add(this.lbl_ph4, 1, 5);
            this.table_layout_.Controls.Add(this.label7, 2, 0);
            this.table_layout_.Controls.Add(this.nud_tec1_setpoint, 3, 0);
            this.table_layout_.Controls.Add(this.label8, 2, 1);
            this.table_layout_.Controls.Add(this.nud_tec2_setpoint, 3, 1);
            this.table_layout_.Controls.Add(this.checkBoxEnableTec1, 2, 2);
            this.table_layout_.Controls.Add(this.checkBoxEnablePiezo, 2, 3);
            this.table_layout_.Controls.Add(this.label9, 2, 4);
            this.table_layout_.Controls.Add(this.cb_regulation_mode, 3, 4);
            this.table_layout_.Controls.Add(this.label10, 2, 5);
            this.table_layout_.Controls.Add(this.nud_const_power_setpoint, 3, 5);
            this.table_layout_.Controls.Add(this.bt_settings, 0, 6);
            this.table_layout_.Controls.Add(this.bt_firmware_update, 1, 6);
            this.table_layout_.Controls.Add(this.label11, 2, 6);
            this.table_layout_.Controls.Add(this.nud_max_power_setpoint, 3, 6);
            this.table_layout_.Controls.Add(this.progressBarBootloader, 0, 7);
            this.table_layout_.Controls.Add(this.label12, 2, 7);
            this.table_layout_.Controls.Add(this.nud_input_mux, 3, 7);
            this.table_layout_.Controls.Add(this.lbl_connection, 0, 8);
            this.table_layout_.Controls.Add(this.label13, 2, 8);
            this.table_layout_.Controls.Add(this.nud_mode, 3, 8);
            this.table_layout_.Controls.Add(this.label14, 2, 9);
            this.table_layout_.Controls.Add(this.nud_scan_trigger_mode, 3, 9);
            this.table_layout_.Controls.Add(this.label15, 2, 10);
            this.table_layout_.Controls.Add(this.nud_threshold, 3, 10);
            this.table_layout_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_layout_.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.table_layout_.Location = new System.Drawing.Point(0, 0);
            this.table_layout_.Name = "table_layout_";
            this.table_layout_.RowCount = 11;
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.table_layout_.Size = new System.Drawing.Size(760, 400);
            this.table_layout_.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 34);
            this.label1.TabIndex = 1;
            this.label1.Text = "TEC 1 Temperature";
            // 
            // lbl_tec1_temp
            // 
            this.lbl_tec1_temp.AutoSize = true;
            this.lbl_tec1_temp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_tec1_temp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tec1_temp.Location = new System.Drawing.Point(220, 0);
            this.lbl_tec1_temp.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.lbl_tec1_temp.Name = "lbl_tec1_temp";
            this.lbl_tec1_temp.Size = new System.Drawing.Size(200, 34);
            this.lbl_tec1_temp.TabIndex = 2;
            this.lbl_tec1_temp.Text = "-";
            this.lbl_tec1_temp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 38);
            this.label2.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 34);
            this.label2.TabIndex = 3;
            this.label2.Text = "TEC 2 Temperature";
            // 
            // lbl_tec2_temp
            // 
            this.lbl_tec2_temp.AutoSize = true;
            this.lbl_tec2_temp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_tec2_temp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tec2_temp.Location = new System.Drawing.Point(220, 38);
            this.lbl_tec2_temp.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.lbl_tec2_temp.Name = "lbl_tec2_temp";
            this.lbl_tec2_temp.Size = new System.Drawing.Size(200, 34);
            this.lbl_tec2_temp.TabIndex = 4;
            this.lbl_tec2_temp.Text = "-";
            this.lbl_tec2_temp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 76);
            this.label3.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 34);
            this.label3.TabIndex = 5;
            this.label3.Text = "PH 1";
            // 
            // lbl_ph1
            // 
            this.lbl_ph1.AutoSize = true;
            this.lbl_ph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ph1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph1.Location = new System.Drawing.Point(220, 76);
            this.lbl_ph1.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.lbl_ph1.Name = "lbl_ph1";
            this.lbl_ph1.Size = new System.Drawing.Size(200, 34);
            this.lbl_ph1.TabIndex = 6;
            this.lbl_ph1.Text = "-";
            this.lbl_ph1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 114);
            this.label4.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 34);
            this.label4.TabIndex = 7;
            this.label4.Text = "PH 2";
            // 
            // lbl_ph2
            // 
            this.lbl_ph2.AutoSize = true;
            this.lbl_ph2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ph2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph2.Location = new System.Drawing.Point(220, 114);
            this.lbl_ph2.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.lbl_ph2.Name = "lbl_ph2";
            this.lbl_ph2.Size = new System.Drawing.Size(200, 34);
            this.lbl_ph2.TabIndex = 8;
            this.lbl_ph2.Text = "-";
            this.lbl_ph2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 152);
            this.label5.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 34);
            this.label5.TabIndex = 9;
            this.label5.Text = "PH 3";
            // 
            // lbl_ph3
            // 
            this.lbl_ph3.AutoSize = true;
            this.lbl_ph3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ph3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph3.Location = new System.Drawing.Point(220, 152);
            this.lbl_ph3.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.lbl_ph3.Name = "lbl_ph3";
            this.lbl_ph3.Size = new System.Drawing.Size(200, 34);
            this.lbl_ph3.TabIndex = 10;
            this.lbl_ph3.Text = "-";
            this.lbl_ph3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 190);
            this.label6.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 34);
            this.label6.TabIndex = 11;
            this.label6.Text = "PH 4";
            // 
            // lbl_ph4
            // 
            this.lbl_ph4.AutoSize = true;
            this.lbl_ph4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ph4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ph4.Location = new System.Drawing.Point(220, 190);
            this.lbl_ph4.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.lbl_ph4.Name = "lbl_ph4";
            this.lbl_ph4.Size = new System.Drawing.Size(200, 34);
            this.lbl_ph4.TabIndex = 12;
            this.lbl_ph4.Text = "-";
            this.lbl_ph4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(440, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 34);
            this.label7.TabIndex = 13;
            this.label7.Text = "TEC 1 Setpoint";
            // 
            // nud_tec1_setpoint
            // 
            this.nud_tec1_setpoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec1_setpoint.DecimalPlaces = 2;
            this.nud_tec1_setpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec1_setpoint.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec1_setpoint.Location = new System.Drawing.Point(660, 0);
            this.nud_tec1_setpoint.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_tec1_setpoint.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_tec1_setpoint.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nud_tec1_setpoint.Name = "nud_tec1_setpoint";
            this.nud_tec1_setpoint.Size = new System.Drawing.Size(200, 34);
            this.nud_tec1_setpoint.TabIndex = 14;
            this.nud_tec1_setpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec1_setpoint.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec1_setpoint.ValueChanged += new System.EventHandler(this.nud_tec1_setpoint_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(440, 38);
            this.label8.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 34);
            this.label8.TabIndex = 15;
            this.label8.Text = "TEC 2 Setpoint";
            // 
            // nud_tec2_setpoint
            // 
            this.nud_tec2_setpoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_tec2_setpoint.DecimalPlaces = 2;
            this.nud_tec2_setpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_tec2_setpoint.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_tec2_setpoint.Location = new System.Drawing.Point(660, 38);
            this.nud_tec2_setpoint.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_tec2_setpoint.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_tec2_setpoint.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nud_tec2_setpoint.Name = "nud_tec2_setpoint";
            this.nud_tec2_setpoint.Size = new System.Drawing.Size(200, 34);
            this.nud_tec2_setpoint.TabIndex = 16;
            this.nud_tec2_setpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_tec2_setpoint.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_tec2_setpoint.ValueChanged += new System.EventHandler(this.nud_tec2_setpoint_ValueChanged);
            // 
            // checkBoxEnableTec1
            // 
            this.table_layout_.SetColumnSpan(this.checkBoxEnableTec1, 2);
            this.checkBoxEnableTec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxEnableTec1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEnableTec1.Location = new System.Drawing.Point(440, 76);
            this.checkBoxEnableTec1.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.checkBoxEnableTec1.Name = "checkBoxEnableTec1";
            this.checkBoxEnableTec1.Size = new System.Drawing.Size(400, 34);
            this.checkBoxEnableTec1.TabIndex = 17;
            this.checkBoxEnableTec1.Text = "Enable TEC 1";
            this.checkBoxEnableTec1.CheckedChanged += new System.EventHandler(this.checkBoxEnableTec1_CheckedChanged);
            // 
            // checkBoxEnablePiezo
            // 
            this.table_layout_.SetColumnSpan(this.checkBoxEnablePiezo, 2);
            this.checkBoxEnablePiezo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxEnablePiezo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEnablePiezo.Location = new System.Drawing.Point(440, 114);
            this.checkBoxEnablePiezo.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.checkBoxEnablePiezo.Name = "checkBoxEnablePiezo";
            this.checkBoxEnablePiezo.Size = new System.Drawing.Size(400, 34);
            this.checkBoxEnablePiezo.TabIndex = 18;
            this.checkBoxEnablePiezo.Text = "Enable Piezo";
            this.checkBoxEnablePiezo.CheckedChanged += new System.EventHandler(this.checkBoxEnablePiezo_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(440, 152);
            this.label9.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 34);
            this.label9.TabIndex = 19;
            this.label9.Text = "Regulation Mode";
            // 
            // cb_regulation_mode
            // 
            this.cb_regulation_mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_regulation_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_regulation_mode.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_regulation_mode.Items.AddRange(new object[] {
            "Const Power",
            "Max Power"});
            this.cb_regulation_mode.Location = new System.Drawing.Point(660, 152);
            this.cb_regulation_mode.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.cb_regulation_mode.Name = "cb_regulation_mode";
            this.cb_regulation_mode.Size = new System.Drawing.Size(200, 34);
            this.cb_regulation_mode.TabIndex = 20;
            this.cb_regulation_mode.SelectedIndexChanged += new System.EventHandler(this.cb_regulation_mode_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(440, 190);
            this.label10.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(200, 34);
            this.label10.TabIndex = 21;
            this.label10.Text = "CONST Power Setpoint";
            // 
            // nud_const_power_setpoint
            // 
            this.nud_const_power_setpoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_const_power_setpoint.DecimalPlaces = 3;
            this.nud_const_power_setpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_const_power_setpoint.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_const_power_setpoint.Location = new System.Drawing.Point(660, 190);
            this.nud_const_power_setpoint.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_const_power_setpoint.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_const_power_setpoint.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_const_power_setpoint.Name = "nud_const_power_setpoint";
            this.nud_const_power_setpoint.Size = new System.Drawing.Size(200, 34);
            this.nud_const_power_setpoint.TabIndex = 22;
            this.nud_const_power_setpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_const_power_setpoint.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_const_power_setpoint.ValueChanged += new System.EventHandler(this.nud_const_power_setpoint_ValueChanged);
            // 
            // bt_settings
            // 
            this.bt_settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_settings.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_settings.Location = new System.Drawing.Point(0, 228);
            this.bt_settings.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.bt_settings.Name = "bt_settings";
            this.bt_settings.Size = new System.Drawing.Size(200, 34);
            this.bt_settings.TabIndex = 23;
            this.bt_settings.Text = "Settings";
            this.bt_settings.UseVisualStyleBackColor = true;
            this.bt_settings.Click += new System.EventHandler(this.bt_settings_Click);
            // 
            // bt_firmware_update
            // 
            this.bt_firmware_update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_firmware_update.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_firmware_update.Location = new System.Drawing.Point(220, 228);
            this.bt_firmware_update.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.bt_firmware_update.Name = "bt_firmware_update";
            this.bt_firmware_update.Size = new System.Drawing.Size(200, 34);
            this.bt_firmware_update.TabIndex = 24;
            this.bt_firmware_update.Text = "Firmware Update";
            this.bt_firmware_update.UseVisualStyleBackColor = true;
            this.bt_firmware_update.Click += new System.EventHandler(this.bt_firmware_update_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(440, 228);
            this.label11.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(200, 34);
            this.label11.TabIndex = 25;
            this.label11.Text = "MAX Power Setpoint";
            // 
            // nud_max_power_setpoint
            // 
            this.nud_max_power_setpoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_max_power_setpoint.DecimalPlaces = 3;
            this.nud_max_power_setpoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_max_power_setpoint.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_max_power_setpoint.Location = new System.Drawing.Point(660, 228);
            this.nud_max_power_setpoint.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_max_power_setpoint.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_max_power_setpoint.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_max_power_setpoint.Name = "nud_max_power_setpoint";
            this.nud_max_power_setpoint.Size = new System.Drawing.Size(200, 34);
            this.nud_max_power_setpoint.TabIndex = 26;
            this.nud_max_power_setpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_max_power_setpoint.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_max_power_setpoint.ValueChanged += new System.EventHandler(this.nud_max_power_setpoint_ValueChanged);
            // 
            // progressBarBootloader
            // 
            this.table_layout_.SetColumnSpan(this.progressBarBootloader, 2);
            this.progressBarBootloader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarBootloader.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarBootloader.Location = new System.Drawing.Point(0, 266);
            this.progressBarBootloader.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.progressBarBootloader.Name = "progressBarBootloader";
            this.progressBarBootloader.Size = new System.Drawing.Size(400, 34);
            this.progressBarBootloader.TabIndex = 27;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(440, 266);
            this.label12.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 34);
            this.label12.TabIndex = 28;
            this.label12.Text = "Input Mux";
            // 
            // nud_input_mux
            // 
            this.nud_input_mux.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_input_mux.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_input_mux.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_input_mux.Location = new System.Drawing.Point(660, 266);
            this.nud_input_mux.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_input_mux.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_input_mux.Name = "nud_input_mux";
            this.nud_input_mux.Size = new System.Drawing.Size(200, 34);
            this.nud_input_mux.TabIndex = 29;
            this.nud_input_mux.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_input_mux.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_input_mux.ValueChanged += new System.EventHandler(this.nud_input_mux_ValueChanged);
            // 
            // lbl_connection
            // 
            this.lbl_connection.AutoSize = true;
            this.table_layout_.SetColumnSpan(this.lbl_connection, 2);
            this.lbl_connection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_connection.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_connection.Location = new System.Drawing.Point(0, 304);
            this.lbl_connection.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.lbl_connection.Name = "lbl_connection";
            this.table_layout_.SetRowSpan(this.lbl_connection, 3);
            this.lbl_connection.Size = new System.Drawing.Size(400, 102);
            this.lbl_connection.TabIndex = 30;
            this.lbl_connection.Text = "Connecting...";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(440, 304);
            this.label13.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(200, 34);
            this.label13.TabIndex = 31;
            this.label13.Text = "Mode";
            // 
            // nud_mode
            // 
            this.nud_mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_mode.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_mode.Location = new System.Drawing.Point(660, 304);
            this.nud_mode.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_mode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_mode.Name = "nud_mode";
            this.nud_mode.Size = new System.Drawing.Size(200, 34);
            this.nud_mode.TabIndex = 32;
            this.nud_mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_mode.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_mode.ValueChanged += new System.EventHandler(this.nud_mode_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(440, 342);
            this.label14.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 34);
            this.label14.TabIndex = 33;
            this.label14.Text = "Scan Trigger Mode";
            // 
            // nud_scan_trigger_mode
            // 
            this.nud_scan_trigger_mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_scan_trigger_mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_scan_trigger_mode.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_scan_trigger_mode.Location = new System.Drawing.Point(660, 342);
            this.nud_scan_trigger_mode.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_scan_trigger_mode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_scan_trigger_mode.Name = "nud_scan_trigger_mode";
            this.nud_scan_trigger_mode.Size = new System.Drawing.Size(200, 34);
            this.nud_scan_trigger_mode.TabIndex = 34;
            this.nud_scan_trigger_mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_scan_trigger_mode.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_scan_trigger_mode.ValueChanged += new System.EventHandler(this.nud_scan_trigger_mode_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(440, 380);
            this.label15.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 34);
            this.label15.TabIndex = 35;
            this.label15.Text = "Threshold";
            // 
            // nud_threshold
            // 
            this.nud_threshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_threshold.DecimalPlaces = 3;
            this.nud_threshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_threshold.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_threshold.Location = new System.Drawing.Point(660, 380);
            this.nud_threshold.Margin = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.nud_threshold.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_threshold.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nud_threshold.Name = "nud_threshold";
            this.nud_threshold.Size = new System.Drawing.Size(200, 34);
            this.nud_threshold.TabIndex = 36;
            this.nud_threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_threshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nud_threshold.ValueChanged += new System.EventHandler(this.nud_threshold_ValueChanged);
            // 
            // timer_status
            // 
            this.timer_status.Enabled = true;
            this.timer_status.Interval = 200;
            this.timer_status.Tick += new System.EventHandler(this.timer_status_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.table_layout_);
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.table_layout_.ResumeLayout(false);
            this.table_layout_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec1_setpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tec2_setpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_const_power_setpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_max_power_setpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_input_mux)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_scan_trigger_mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_threshold)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
