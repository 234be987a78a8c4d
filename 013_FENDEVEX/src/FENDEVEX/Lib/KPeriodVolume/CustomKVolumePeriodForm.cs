using FENDEVEX.Hosting;
using FENDEVEX.Lib.KPeriodCustom;

namespace FENDEVEX.Lib.KPeriodVolume
{
    /// <summary>
    /// K线量能周期 (command CustomKVolumeK): bars of N lots (手) each instead of a time span.
    /// </summary>
    public class CustomKVolumePeriodForm : CustomKPeriodForm
    {
        public CustomKVolumePeriodForm() : base(EnumCandleTimeSlice.量能, new[] { EnumTimeUnit.手 })
        {
            Text = "量能周期";
        }
    }
}
