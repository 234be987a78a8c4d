/*
 * Declares the date and time functions that the formula language offers to scripts, grouped under
 * one time category by the attribute on the interface. Each member pairs a FunctionDescriptor
 * (script name, short title, full help text) with a Keyword entry. Each takes a FunctionContext
 * typed to this interface and returns a nullable double, so dates and times reach scripts as
 * packed numbers rather than date objects. TIMETOT0 is the one member with an extra argument;
 * every other member takes the context alone.
 */
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// The category label means "time functions" and is set once for every member below.
    /// </summary>
    [FunctionCategory("时间函数")]
    public interface ITimeFunctions : IFunctions
    {
        #region BARPOS

        /// <summary>
        /// The help text says BARPOS counts from the first bar stored on this machine, where it
        /// returns 1, so its value depends on how much local history exists.
        /// </summary>
        [FunctionDescriptor("BARPOS", "取K线的位置", "BARPOS，返回从第一根K线开始到当前的周期数。\r\n\r\n注：\r\n1、BARPOS返回本地已有的K线根数，从本机上存在的数据开始算起。\r\n2、本机已有的第一根K线上返回值为1。\r\n\r\n例1：LLV(L,BARPOS);//求本地已有数据的最小值。\r\n\r\n例2：IFELSE(BARPOS=1,H,0);//当前K线是本机已有的第一根K线取最高值，否则取0。")]
        [Keyword("BARPOS", "取某K线的位置")]
        double? BarPos(FunctionContext<ITimeFunctions> context);

        #endregion BARPOS

        #region CURRENTDATE

        /// <summary>
        /// Packs the local date as (year − 1900) followed by MMDD: for 1 January 2014, 2014 − 1900
        /// = 114, giving 1140101. Years before 2000 have no leading 1 and give six digits.
        /// </summary>
        [FunctionDescriptor("CURRENTDATE", "返回当前的年月日", "CURRENTDATE 返回当前的年月日。\r\n\r\n注：\r\n1、该日期是从1900年开始的日期，2000年以后的日期显示为1YYMMDD的形式，2000年以前的日期显示为YYDDMM的形式。例如2014年1月1日将返回1140101。\r\n2、该函数返回的是计算当时的日期。\r\n3、该函数返回的时间为本机时间。\r\n\r\n例：\r\nA:CURRENTDATE;//返回的是现在的本机时间。")]
        [Keyword("CURRENTDATE", "CURRENTDATE 返回当前的年月日")]
        double? CurrentDate(FunctionContext<ITimeFunctions> context);

        #endregion CURRENTDATE

        #region CURRENTTIME

        /// <summary>
        /// Local clock time as HHMMSS, so 23:59:59 becomes 235959, the top of the documented range.
        /// Differences between two values are not seconds; TIMETOT0 converts them.
        /// </summary>
        [FunctionDescriptor("CURRENTTIME", "返回当前的时分秒", "CURRENTTIME 返回当前的时分秒。\r\n\r\n注：\r\n1、返回值取值范围为0至235959。返回为HHMMSS的形式。\r\n2、该函数返回的是计算当时的时间。\r\n3、该函数返回的时间为本机时间。\r\n\r\n例：\r\nA:CURRENTTIME;//返回的是现在的本机时间。")]
        [Keyword("CURRENTTIME", "CURRENTTIME 返回当前的时分秒")]
        double? CurrentTime(FunctionContext<ITimeFunctions> context);

        #endregion CURRENTTIME

        #region DATE

        /// <summary>
        /// Six-digit YYMMDD keyed to the bar's trading day. A night session opening at 21:00 on 8
        /// July 2013 reports 130709, and Friday or Saturday night bars report the next Monday. The
        /// two-digit year makes the range 700101–331231 wrap at 2000.
        /// </summary>
        [Keyword("DATE", "DATE,返回某周期的日期数")]
        [FunctionDescriptor("DATE", "返回某周期的日期数", "DATE,返回某周期的日期数。\r\n \r\n注：\r\n1：DATE的取值范围为700101-331231(即1970年1月1日—2033年12月31日)。\r\n2：DATE返回六位数字，YYMMDD，\r\n3：DATE支持上海夜盘的使用，例如：2013年7月8日 21:00夜盘开盘，DATE返回值即为130709，返回的为收盘时对应的日期 ,即数据所属的交易的日期（周五周六晚上的数据返回的日期为下周一的日期）\r\n\r\n例1：\r\nBARSLAST(DATE<>REF(DATE,1))+1;//当天开盘以来共有多少根K线。\r\n例2：\r\nAA:DATE=130507&&TIME=1037;\r\nHH:VALUEWHEN(AA=1,H);// 取201305071037分钟位置，同时取201305071037分钟k线位置最高价")]
        double? Date(FunctionContext<ITimeFunctions> context);

        #endregion DATE

        #region DATE1

        /// <summary>
        /// Uses the same trading-day rule as DATE but adds the leading 1 from 2000 on, so that
        /// night bar gives 1130709. Values stay in numeric order across 2000, since 991231 &lt;
        /// 1000101.
        /// </summary>
        [Keyword("DATE1", "DATE1 返回某周期的日期数")]
        [FunctionDescriptor("DATE1", "返回某周期的日期数", "DATE1：返回某周期的日期数。\r\n\r\n注：\r\n1、DATE1的取值范围为700101-1331231(即1970年1月1日-2033年12月31日)。\r\n2、DATE1在2000年以前返回六位数字，YYMMDD，在2000年以后返回1YYMMDD的形式。\r\n3、DATE1支持上海夜盘的使用，例如：2013年7月8日 21:00夜盘开盘，DATE1返回值即为1130709，返回的为收盘时对应的日期 ,即数据所属的交易的日期（周五周六晚上的数据返回的日期为下周一的日期）\r\n\r\n例1：\r\nA:=BARSLAST(DATE1<>REF(DATE1,1))+1;//定义变量A为当天开盘以来共有多少根K线。\r\n\r\n例2：\r\nAA:DATE1=1130507&&TIME=1037;\r\nHH:VALUEWHEN(AA=1，H);// 取201305071037分钟位置，同时取201305071037分钟k线位置最高价")]
        double? Date1(FunctionContext<ITimeFunctions> context);

        #endregion DATE1

        #region DAY

        [FunctionDescriptor("DAY", "返回某一周期的日数", "DAY,返回某一周期的日数。\r\n\r\n注：\r\nDAY取值范围为1-31。\r\n\r\n例1：\r\nDAY=3&&TIME=0915，BK;//当日起为3日，时间为9点15分时，买开。\r\n例2：\r\nN:BARSLAST(DATE<>REF(DATE,1))+1;\r\nCC:IFELSE(DAY=1,VALUEWHEN(N=1,O),0);//当日期为1时，取开盘价，否则取值为0.")]
        [Keyword("DAY", "DAY 返回某一周期的日数")]
        double? Day(FunctionContext<ITimeFunctions> context);

        #endregion DAY

        #region HOUR

        /// <summary>
        /// Per the help text, HOUR=10 yields 1 on 10:00 bars and 0 elsewhere, because script
        /// comparisons produce 1 or 0.
        /// </summary>
        [Keyword("HOUR", "HOUR 返回某周期的小时数")]
        [FunctionDescriptor("HOUR", "小时", "HOUR，返回某周期的小时数。\r\n\r\n注：\r\nHOUR的取值范围为0—23\r\n\r\n例1：\r\nNX:BARSLAST(CROSS(HOUR=9,0.5));\r\nDRAWLINE3(CROSSDOWN(HOUR=14,0.5),REF(H,NX),NX,CROSSDOWN(HOUR=14,0.5),REF(H,1),1,0),COLORGREEN;\r\n//连接9点到收盘前最后一根k线高点的连线。\r\n例2：\r\nHOUR=10;//在10:00的K线上返回值为1，其余K线上返回值为0。")]
        double? Hour(FunctionContext<ITimeFunctions> context);

        #endregion HOUR

        #region MINUTE

        /// <summary>
        /// The help text limits MINUTE to minute-period charts, where it gives the bar's starting
        /// minute, 0–59.
        /// </summary>
        [FunctionDescriptor("MINUTE", "分钟", "MINUTE,返回某个周期的分钟数。\r\n \r\n注：\r\n1：MINUTE的取值范围为0—59\r\n2：该函数只能加载在分钟周期上，返回当根K线开始的分钟数。\r\n例1：\r\nMINUTE=0；//在整点时刻的分钟K线上返回值为1，其余K线返回值为0。\r\n例2：\r\nTIME>1400&&MINUTE=50,SP;//在14:50的时候卖平仓。")]
        [Keyword("MINUTE", "MINUTE 返回某个周期的分钟数")]
        double? Minute(FunctionContext<ITimeFunctions> context);

        #endregion MINUTE

        #region MONTH

        [Keyword("MONTH", "MONTH 返回某个周期的月份")]
        [FunctionDescriptor("MONTH", "月份", "MONTH，返回某个周期的月份。\r\n \r\n注：\r\nMONTH的取值范围为1—12.\r\n \r\n例1：\r\nVALUEWHEN(MONTH=3&&DAY=1,C);//在K线日期为三月一日时取其收盘价。\r\n例2：\r\nC>=VALUEWHEN(MONTH<REF(MONTH,1),O),SP;")]
        double? Month(FunctionContext<ITimeFunctions> context);

        #endregion MONTH

        #region PERIOD

        /// <summary>
        /// The result is a code, not a duration. Codes 1–11 run from 1 minute to 1 year, so a daily
        /// chart is 8. Codes 12–27 cover tick, volume, second-based, multi-hour, quarterly and
        /// custom periods.
        /// </summary>
        [FunctionDescriptor("PERIOD", "当前技术分析图表的周期", "PERIOD，返回当前技术分析图表的周期。\r\n\r\n注：\r\n1：该函数支持自定义周期。\r\n2：返回数字为1—11分别表示，1分钟，3分钟，5分钟，10分钟，15分钟，30分钟，1小时，1天，1周，1月，1年。\r\n3：返回数字为12—27分别表示,TICK、量能、5秒、10秒、15秒、30秒、2小时、3小时、4小时、1季、自定义秒、自定义分、自定义小时、自定义日、自定义月、自定义年\r\n例:\r\nN:=BARSLAST(DATE<>REF(DATE,1))+1;\r\nOO:VALUEWHEN(N=1,O);\r\nIFELSE(PERIOD=1,OO,NULL);//取当天一分钟周期的开盘价。")]
        [Keyword("PERIOD", "PERIOD 返回当前技术分析图表的周期")]
        double? Period(FunctionContext<ITimeFunctions> context);

        #endregion PERIOD

        #region QUARTER

        /// <summary>
        /// Derived from the month: months 1–3 give 1, so May (month 5) falls in 4–6 and gives 2.
        /// </summary>
        [FunctionDescriptor("QUARTER", "返回某周期的季度数", "QUARTER,返回某周期的季度数。\r\n\r\n注：\r\n当前周期的月份为1~3月返回1，4~6月返回2，7~9月返回3，10~12月返回4。\r\n\r\n例1：\r\nCROSS(C,MA(C,5))&&QUARTER<3,BK;//在一二季度，最新价上穿5周期均线做多\r\nCROSS(MA(C,5),C)&&QUARTER<3,SP;//在一二季度，最新价下穿5周期均线平多\r\nTRADE_OTHER('AUTO');//交易合约为主力合约\r\nAUTOFILTER;")]
        [Keyword("QUARTER", "QUARTER 返回某周期的季度数")]
        double? Quarter(FunctionContext<ITimeFunctions> context);

        #endregion QUARTER

        #region TIME

        /// <summary>
        /// Bar start time in exchange time, HHMMSS on second periods and HHMM otherwise.
        /// TIME&gt;=1458 never fires on a 5-minute series whose last bar starts at 1455. On daily
        /// and longer periods the closing-price model returns 1500.
        /// </summary>
        [Keyword("TIME", "TIME 取K线时间")]
        [FunctionDescriptor("TIME", "TIME 取K线时间", "TIME，取K线时间。\r\n\r\n注：\r\n1、该函数在盘中实时返回，在K线走完后返回K线的起始时间。\r\n2、该函数返回的是交易所数据接收时间，也就是交易所时间。\r\n3、TIME函数在秒周期使用时返回六位数的形式，即：HHMMSS，在其他周期上显示为四位数的形式，即：HHMM.\r\n4、该函数在指令价模型中使用，支持日线及日线以上周期，返回当时的分钟时间，收盘价模型使用该函数，只能加载在日周期以下的周期中，在日周期及日周期以上的周期中该函数返回值始终为1500。\r\n5、使用TIME函数进行尾盘平仓的操作需要注意\r\n（1）尾盘平仓设置的时间建议设置为K线返回值中实际可以取到的时间（如：螺纹指数 5分钟周期 最后一根K线返回时间为1455，尾盘平仓设置为TIME>=1458,CLOSEOUT;则效果测试中不能出现尾盘平仓的信号）\r\n（2）使用TIME函数作为尾盘平仓的条件的，建议开仓条件也要做相应的时间限制（如设置尾盘平仓条件为TIME>=1458,CLOSEOUT;则相应的开仓条件中需要添加条件TIME<1458；避免平仓后再次开仓的情况）\r\n\r\n例1:\r\nC>O&&TIME<1450,BK;\r\nC<O&&TIME<1450,SK;\r\nTIME>=1450,SP;\r\nTIME>=1450,BP;\r\nAUTOFILTER;\r\n//在14:50后平仓。\r\n例2：\r\nISLASTSK=0&&C>O&&TIME>=0915,SK;")]
        double? Time(FunctionContext<ITimeFunctions> context);

        #endregion TIME

        #region TIME0

        /// <summary>
        /// Seconds since midnight, 0–86400. A 15:00 bar gives 15 × 3600 = 54000.
        /// </summary>
        [FunctionDescriptor("TIME0", "求当前周期自该日0点以来的秒数", "TIME0 求当前周期自该日0点以来的秒数。\r\n\r\n用法：TIME0;求当前周期自该日0点以来的秒数。\r\n\r\n注：该函数返回值为0-86400\r\n\r\n例：\r\nAA:TIME0;//AA在商品合约当天最后一根K线上的返回值为54000，表示0点到15点之间的秒数为54000秒")]
        [Keyword("TIME0", "TIME0 求当前周期自该日0点以来的秒数")]
        double? Time0(FunctionContext<ITimeFunctions> context);

        #endregion TIME0

        #region TIMETOT0

        /// <summary>
        /// Converts an HHMMSS value to seconds since midnight. 100 is 00:01:00, giving 60; 143000
        /// gives 14 × 3600 + 30 × 60 = 52200.
        /// </summary>
        [FunctionDescriptor("TIMETOT0", "时间转换为秒数", "TIMETOT0(X) 时间转换为秒数。\r\n\r\n用法：TIMETOT0(X);返回时间X自该日0点以来的秒数。X可为变量或常数。\r\n\r\n注：该函数返回值为时间X距离0点的秒数，X为HHMMSS的形式。\r\n\r\n例：\r\nA:=TIMETOT0(100);//变量A返回值为60，表示60秒")]
        [Keyword("TIMETOT0", "TIMETOT0(X) 时间转换为秒数")]
        double? TimeT0T0(FunctionContext<ITimeFunctions> context, double? x);

        #endregion TIMETOT0

        #region YEAR

        /// <summary>
        /// Four-digit year, 1970–2033, so comparisons across 2000 need no century adjustment.
        /// </summary>
        [Keyword("YEAR", "YEAR 取得年份")]
        [FunctionDescriptor("YEAR", "年份", "YEAR，取得年份。\r\n \r\n注：\r\nYEAR的取值范围为1970—2033。\r\n \r\n例1：\r\nN:=BARSLAST(YEAR<>REF(YEAR,1))+1; \r\nHH:=REF(HHV(H,N),N);\r\nLL:=REF(LLV(L,N),N); \r\nOO:=REF(VALUEWHEN(N=1,O),N);\r\nCC:=REF(C,N);//取上一年的最高价，最低价，开盘价，收盘价。\r\n例2：\r\nNN:=IFELSE(YEAR>=2000 AND MONTH>=1,0,1);")]
        double? Year(FunctionContext<ITimeFunctions> context);

        #endregion YEAR
    }
}
