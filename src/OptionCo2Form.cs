namespace NodeMonitor
{
    /// <summary>
    /// CO2 tab "リクエスト周期設定...": picks how often the CO2 read command is sent while
    /// monitoring (option.requestIntervalCo2, "なし" = never). Built once by the tab and reused.
    /// </summary>
    public class OptionCo2Form : OptionPowerForm
    {
        public OptionCo2Form(OptionClass op) : base(op, CONFIG.TAB_CO2)
        {
        }
    }
}
