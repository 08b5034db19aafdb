namespace TorbeVex
{
    /// <summary>
    /// Callback from HARMONIK control thread with new configuration
    /// </summary>
    public delegate void configCallback(float ptec1_pid_config_setpoint, int ptec1_pid_config_direction,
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
    float pph4_offset, float pph4_scale, float ppiezo_conf_threshold);
}
