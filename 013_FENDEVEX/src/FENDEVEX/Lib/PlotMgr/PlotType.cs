namespace FENDEVEX.Lib.PlotMgr
{
    /// <summary>Kind of drawing tool; the chart tells tools apart by it. 时间图* are the time-sharing chart's tools.</summary>
    public enum PlotType
    {
        None,
        上箭头,
        下箭头,
        椭圆,
        标签,
        时间尺,
        时间图三角形,
        时间图周期Tool,
        时间图时间尺,
        时间图标签,
        时间图椭圆,
        时间图正弦线,
        时间图水平线,
        时间图波浪尺,
        时间图甘氏Box,
        时间图甘氏Grid,
        时间图甘氏线,
        时间图百分比线,
        时间图矩形,
        时间图竖线,
        时间图线性回归GD,
        时间图线性回归MA,
        时间图线性回归通道,
        时间图线段,
        时间图费波纳奇扇型线,
        时间图费波纳奇时间序列,
        时间图费波纳奇椭圆,
        时间图趋势线,
        时间图阻速线,
        时间图黄金率,
    }
}
