namespace TorbeVex
{
    /// <summary>
    /// Callback from HARMONIK control thread with new status
    /// </summary>
    public delegate void doWorkCallback(float ptec1_temp, float ptec2_temp, float pph1_percent, float pph2_percent, float pph3_percent, float pph4_percent);
}
