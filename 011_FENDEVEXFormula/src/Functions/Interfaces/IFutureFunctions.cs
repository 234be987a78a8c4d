/*
 * Declares the formula language's look-ahead functions: each of the twelve methods takes a
 * FunctionContext<IFutureFunctions> first and returns a nullable double, and its attributes carry
 * the script keyword, help text and evaluation hints. Every method is marked RefAfter, and every
 * descriptor text forbids use in a model alongside order instructions such as BK or SK, and
 * forbids a variable definition from referring to itself. The zigzag family (PEAK, PEAKBARS,
 * TROUGH, TROUGHBARS, ZIGZAG) shares the same parameter shape and the same attached IsPoint and
 * IsTop bar fields. NonVariable marks the parameters that scripts must pass as constants.
 */
using System;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// Every member inherits this category label, so a new look-ahead function should be declared
    /// here rather than on another functions interface.
    /// </summary>
    [FunctionCategory("未来函数")]
    public interface IFutureFunctions : IFunctions
    {
        /// <summary>
        /// RecalculateBefore names this same method, unlike the zigzag family, which names "Value".
        /// Per the descriptor, BACKSET(X,2) with X true on bar 5 sets bars 4 and 5 to 1. When fewer
        /// than N bars exist, the actual count is used, and N of 0 or null yields null. N is left
        /// without NonVariable because the descriptor allows it to be a variable.
        /// </summary>
        [RecalculateBefore(nameof(BackSet))]
        [RefAfter]
        [Keyword("BACKSET", "BACKSET(X,N),若X成立,则将当前位置到N周期之前的数值设为1。")]
        [FunctionDescriptor("BACKSET", "向前赋值",
            @"BACKSET将当前位置到若干周期前的数据设为1。

用法：
BACKSET(X,N),若X非0,则将包含当前位置在内的一共N周期的数值设为1。

注：
1、N包含当前k线。
2、当N为有效值，但当前的k线数不足N根，按照实际的根数计算； 
3、N为0或空值的情况下，返回空值。
4、N可以为变量
5、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
6、含有该函数时，定义变量的语句中不能使用该变量本身。

例：BACKSET(CLOSE>OPEN,2);表示当K线收阳时，将该周期及前一周期数值设为 1,否则为 0
该函数参数支持变量计算如BACKSET(CLOSE>OPEN,VAR1);//VAR1是变量")]
        double? BackSet(FunctionContext<IFutureFunctions> context, double? cond, double? n);

        /// <summary>
        /// N is NonVariable, so only a constant shift is accepted. Per the descriptor, N of 0
        /// returns the current X, a null N returns null, and a shift past the last bar counts only
        /// the bars that exist. Unlike the zigzag family, this declaration has no
        /// RecalculateBefore.
        /// </summary>
        [Keyword("REFX", "REFX(X,N)引用X在N个周期后的值。")]
        [FunctionDescriptor("REFX", "向后引用",
            @"REFX引用后N个周期的数据。

用法：
REFX(X,N)引用X在N个周期后的值。

注：
1、当N为有效值，但当前的k线数不足N根，按实际根数计算；
2、N为0时返回当前X值；N为空值时返回空值。
3、N不能为变量
4、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
5、含有该函数时，定义变量的语句中不能使用该变量本身。

例：REFX(CLOSE,5);表示引用自当前周期后第5个周期的收盘价")]
        [RefAfter]
        double? RefX(FunctionContext<IFutureFunctions> context, BarDataField<double?> x,
            [NonVariable] double? n);


        /// <summary>
        /// P and C are NonVariable while M is not, so the depth of the peak may vary per bar but
        /// the threshold and its mode may not. C of 1 reads P as a percent and C of 0 as an
        /// absolute amount. For example, PEAK(HIGH,10,1,1) gives the last peak of a 10% zigzag on
        /// the high.
        /// </summary>
        [RecalculateBefore("Value")]
        [FunctionDescriptor("PEAK", "取之字转向的前M个波峰的值",
            @"PEAK 取之字转向的前M个波峰的值。
用法：

PEAK(X,P,M,C) X满足条件P形成之字转向的前M个波峰的值。C是标记量，取1表示P是百分比数值；取0表示P是绝对数值。

注：
1、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
2、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：PEAK(HIGH,10,1,1);表示最高价的10%的之字转向的上一个波峰的数值；PEAK(MA(HIGH,34),100,1,0);表示34个周期内最高价均线的100个价位的之字转向的上一个波峰的数值。")]
        [Keyword("PEAK", "PEAK(X,P,M,C) X满足条件P形成之字转向的前M个波峰的值。C是标记量，取1表示P是百分比数值；取0表示P是具体数值。")]
        [RefAfter]
        [AttachedBarDataField("IsPoint")]
        [AttachedBarDataField("IsTop")]
        double? Peak(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, [NonVariable] double? p,
            double? m, [NonVariable] double? c);

        /// <summary>
        /// Returns the distance in bars from the M-th previous peak to the current bar rather than
        /// its value. The descriptor's second example pairs it with PEAK on the same arguments,
        /// where N1=0 marks the bar that holds the peak.
        /// </summary>
        [RecalculateBefore("Value")]
        [FunctionDescriptor("PEAKBARS", "取之字转向的前M个波峰的位置",
            @"PEAKBARS取之字转向的前M个波峰的位置。
 
用法：
PEAKBARS(X,P,M,C) 取得X满足条件P形成之字转向的前M个波峰的位置。C是标记量，取1表示P是百分比数值；取0表示P是绝对数值。

注：
1、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
2、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：
PEAKBARS(HIGH,10,1,1);表示最高价的10%的之字转向的上一个波峰到当前的周期数；
PEAKBARS(MA(HIGH,34),100,1,0);表示34个周期内最高价均线的100个价位的之字转向的上一个波峰到当前的周期数
例2：
10%的之字转向的上一个波峰波谷的位置标注相应的值（日线周期）。
P1:=PEAK(H,10,1,1);
N1:=PEAKBARS(H,10,1,1);
T2:=TROUGH(L,10,1,1);
N2:=TROUGHBARS(L,10,1,1);
DRAWNUMBER(N1=0,H,P1,2,COLORYELLOW);
DRAWNUMBER(N2=0,L,T2,2,COLORYELLOW);
例3:
根据10%的之字转向的上一个波峰波谷位置，确定价格形态（日线周期）。
P1:=PEAK(H,10,1,1);
N1:=PEAKBARS(H,10,1,1);
T1:=TROUGH(L,10,1,1);
M1:=TROUGHBARS(L,10,1,1);
DRAWTRENDLINE(N1=0,P1,N1=0,P1,COLORRED);
DRAWTRENDLINE(M1=0,T1,M1=0,T1,COLORGREEN);")]
        [Keyword("PEAKBARS", "PEAKBARS(X,P,M,C) 取得X满足条件P形成之字转向的前M个波峰的位置。C是标记量，取1表示P是百分比数值；取0表示P是具体数值")]
        [RefAfter]
        [AttachedBarDataField("IsPoint")]
        [AttachedBarDataField("IsTop")]
        double? PeakBars(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, [NonVariable] double? p,
            double? m, [NonVariable] double? c);

        /// <summary>
        /// Trough mirrors Peak with the same signature, attributes and NonVariable pattern, but
        /// reports the value of the M-th previous valley.
        /// </summary>
        [RecalculateBefore("Value")]
        [AttachedBarDataField("IsTop")]
        [Keyword("TROUGH", @"TROUGH(X,P,M,C) X满足条件P形成之字转向的前M个波谷的值。
C是标记量，取1表示P是百分比数值；取0表示P是具体数值。")]
        [FunctionDescriptor("TROUGH", "取之字转向的前M个波谷的值",
            @"TROUGH求之字转向的前M个波谷的值。

用法：
TROUGH(X,P,M,C) X满足条件P形成之字转向的前M个波谷的值。C是标记量，取1表示P是
百分比数值；取0表示P是绝对数值。

注：
1、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
2、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：
 TROUGH(LOW,10,1,1);表示最低价的10%的之字转向的上一个波谷的数值；
TROUGH (MA(LOW,34),100,1,0);表示34个周期内最低价均线的100个价位的之字转向的上一个
波谷的数值")]
        [AttachedBarDataField("IsPoint")]
        [RefAfter]
        double? Trough(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, [NonVariable] double? p,
            double? m, [NonVariable] double? c);

        /// <summary>
        /// Reports the bar distance to the M-th previous valley, counterpart to PeakBars. Its
        /// attribute set matches the rest of the zigzag family, only in a different order.
        /// </summary>
        [Keyword("TROUGHBARS", @"TROUGHBARS(X,P,M,C) 求X满足条件P形成之字转向的前M个波谷的位置。C是标记量，取
            1表示P是百分比数值；取0表示P是具体数值")]
        [AttachedBarDataField("IsTop")]
        [RecalculateBefore("Value")]
        [FunctionDescriptor("TROUGHBARS", "取之字转向的前M个波谷的位置",
            @"TROUGHBARS 求之字转向的前M个波谷的位置。

用法：
TROUGHBARS(X,P,M,C) 求X满足条件P形成之字转向的前M个波谷的位置。C是标记量，取
1表示P是百分比数值；取0表示P是绝对数值。

注：
1、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
2、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：
TROUGHBARS(LOW,10,1,1);表示最低价的10%的之字转向的上一个波谷到当前的周期数；
TROUGHBARS (MA(LOW,34),100,1,0);表示34个周期内最低价均线的100个价位的之字转向的
上一个波谷到当前的周期数")]
        [AttachedBarDataField("IsPoint")]
        [RefAfter]
        double? TroughBars(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, [NonVariable] double? p,
            double? m, [NonVariable] double? c);

        /// <summary>
        /// Same signature and NonVariable rule as RefX, but a shift beyond the data clamps to the
        /// last bar instead of counting actual bars. For example, REFX1(CLOSE,5) with only two
        /// later bars returns the close of the last one.
        /// </summary>
        [RefAfter]
        [FunctionDescriptor("REFX1", "向后引用",
            @"REFX1引用后N个周期的数据。

用法：
REFX1(X,N)引用X在N个周期后的值，不足N周期取最后一根的值

注：
1、当N为有效值，但当前的k线数不足N根，按照实际的根数计算，取最后一根的值；
2、N为0时返回当前X值；N为空值时返回空值。
3、N不能为变量
4、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
5、含有该函数时，定义变量的语句中不能使用该变量本身。

例：REFX1(CLOSE,5);表示引用自当前周期后第5个周期的收盘价，如此时未来只有二根k线，返回最后一根的收盘价")]
        [Keyword("REFX1", "REFX1(X,N)引用X在N个周期后的值，不足N周期取最后一根的值")]
        double? RefX1(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, [NonVariable] double? n);

        /// <summary>
        /// Takes no data series, so it always compares the bar's high. It returns 1 only when that
        /// high exceeds the highs of the N bars on both sides. A null N, or too few bars on either
        /// side, yields 0 rather than null, which differs from BackSet and RefX.
        /// </summary>
        [RefAfter]
        [Keyword("WAVEPEAK", "WAVEPEAK 返回K线图波峰位置")]
        [FunctionDescriptor("WAVEPEAK", "判断K线图波峰",
            @"WAVEPEAK函数 返回K线图波峰位置。

用法：
WAVEPEAK(N) 如果当前K线最高价大于前后N根K线的最高价返回1，否则返回0。N
支持变量。

注：
1、当N为有效值，但当前的k线数不足N根，或者N为空值的情况下，代表不成立，该函数返回0。
2、本函数有未来函数性质。
3、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
4、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：
WAVEPEAK(10); //如果当前K线最高价大于前10根K线最高价且大于后10根K线最高
价返回1，否则返回0。
例2:
K线价格与MACD的DIFF发生顶背离时，标注“顶背离”。
DIFF :=EMA(CLOSE,12) - EMA(CLOSE,26);
TMP:=WAVEPEAK(5);
DIFF1:VALUEWHEN(TMP=1,DIFF),NODRAW;
H1:VALUEWHEN(TMP=1,H),NODRAW;
TMP1:=H1<REF(H1,1)&&DIFF1>REF(DIFF1,1);
DRAWTEXT(TMP1,H,'顶背离');
例3：
HH:=VALUEWHEN(WAVEPEAK(5),H);//取满足最高价大于前后5根k线最高价k线的最高
价格")]
        double? WavePeak(FunctionContext<IFutureFunctions> context, double? n);

        /// <summary>
        /// Generalises WavePeak to any series x; WAVEPEAK1(H,5) matches WAVEPEAK(5). N may be a
        /// variable, so no NonVariable is applied.
        /// </summary>
        [RefAfter]
        [FunctionDescriptor("WAVEPEAK1", "判断变量的波峰",
            @"WAVEPEAK1(DATA, N)判断当前K线是否为DATA变量的波峰位置。

用法：
WAVEPEAK1(DATA, N) 当前K线的变量DATA值大于前后N根K线上的值，则返回1，否则返回0。N
支持变量。

注：
1、当N为有效值，但当前的k线数不足N根，或者N为空值的情况下，代表不成立，该函数返回0。
2、本函数有未来函数性质。
3、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
4、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：
WAVEPEAK1(MA(C,5),10); //如果当前K线上的5周期均线的值大于前10根K线的5周期均线的值且大于后10根K线的5周期均线的值，返回1，否则返回0。
例2:
//10周期均线与MACD的DIFF发生顶背离时，标注“顶背离”。
DIFF :=EMA(CLOSE,12) - EMA(CLOSE,26);
TMP:=WAVEPEAK1(MA(C,10),5);
DIFF1:VALUEWHEN(TMP=1,DIFF),NODRAW;
H1:VALUEWHEN(TMP=1,MA(C,10)),NODRAW;
TMP1:=H1<REF(H1,1)&&DIFF1>REF(DIFF1,1);
DRAWTEXT(TMP1,H,'顶背离');
例3：
HH:=VALUEWHEN(WAVEPEAK1(H,5),H);//取满足最高价大于前后5根k线最高价k线的最高
价格")]
        [Keyword("WAVEPEAK1", "WAVEPEAK1(DATA, N) 当前K线的变量DATA值大于前后N根K线上的值，则返回1，否则返回0。N")]
        double? WavePeak1(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Valley counterpart of WavePeak: it returns 1 only when the bar's low is below the lows
        /// of the N bars on each side, and it has the same 0-on-insufficient-data rule.
        /// </summary>
        [Keyword("WAVEVALLEY", "WAVEVALLEY 返回K线图波谷位置")]
        [RefAfter]
        [FunctionDescriptor("WAVEVALLEY", "判断K线图波谷",
            @"WAVEVALLEY函数 返回K线图波谷位置。

用法：
WAVEVALLEY(N) 如果当前K线最低价小于前后N根K线的最低价返回1，否则返回0。
N支持变量。

注：
1、当N为有效值，但当前的k线数不足N根，或者N为空值的情况下，代表不成立，
该函数返回0。
2、本函数有未来函数性质。
3、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
4、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：
WAVEVALLEY(10); //如果当前K线最低价小于前10根K线最低价且小于后10根K线最
低价返回1，否则返回0。
例2：
K线价格与MACD的DIFF发生底背离时，标注“底背离”。
DIFF :=EMA(CLOSE,12) - EMA(CLOSE,26);
TMP:=WAVEVALLEY(5);
DIFF1:=VALUEWHEN(TMP=1,DIFF);
L1:=VALUEWHEN(TMP=1,L);
TMP1:=L1>REF(L1,1)&&DIFF1<REF(DIFF1,1);
DRAWTEXT(TMP1,L,'底背离');
例3：
 LL:=VALUEWHEN(WAVEVALLEY(5),L);//取满足最低价小于前后5根k线最低价k线的最低
价格")]
        double? WaveValley(FunctionContext<IFutureFunctions> context, double? n);

        /// <summary>
        /// Valley counterpart of WavePeak1 over an arbitrary series x; N stays variable and
        /// insufficient data yields 0.
        /// </summary>
        [RefAfter]
        [FunctionDescriptor("WAVEVALLEY1", "判断变量的波谷",
            @"WAVEVALLEY1(DATA, N)函数 判断当前K线是否为DATA变量的波谷位置。

用法：
WAVEVALLEY1(DATA, N) 当前K线DATA变量的值小于前后N根K线的DATA变量的值返回1，否则返回0。
N支持变量。

注：
1、当N为有效值，但当前的k线数不足N根，或者N为空值的情况下，代表不成立，
该函数返回0。
2、本函数有未来函数性质。
3、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
4、含有该函数时，定义变量的语句中不能使用该变量本身。

例1：
 WAVEVALLEY1(MA(C,5),10); //如果当前K线上的5周期均线的值小于前10根K线的5周期均线的值且小于后10根K线的5周期均线的值，返回1，否则返回0。
例2：
10周期均线与MACD的DIFF发生底背离时，标注“底背离”。
DIFF :=EMA(CLOSE,12) - EMA(CLOSE,26);
TMP:=WAVEVALLEY1(MA(C,10),5);
DIFF1:=VALUEWHEN(TMP=1,DIFF);
L1:=VALUEWHEN(TMP=1,MA(C,10));
TMP1:=L1>REF(L1,1)&&DIFF1<REF(DIFF1,1);
DRAWTEXT(TMP1,L,'底背离');
例3：
LL:=VALUEWHEN(WAVEVALLEY1(L,5),L);//取满足最低价小于前后5根k线最低价k线的最低
价格")]
        [Keyword("WAVEVALLEY1", "WAVEVALLEY1(DATA, N)函数 判断当前K线是否为DATA变量的波谷位置")]
        double? WaveValley1(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Both n and type are NonVariable. With type 0 and a starting pivot of 3000, a new turning
        /// point needs X above 3100 or below 2900 for n=100. With type 1 and n=10, it needs X above
        /// 3300 or below 2700. Per the descriptor, the last leg follows the newest bar, so values
        /// already produced on earlier bars change as later bars arrive. The keyword text calls the
        /// third argument C, while the parameter is named type.
        /// </summary>
        [AttachedBarDataField("IsPoint")]
        [FunctionDescriptor("ZIGZAG", "之字转向",
            @"ZIGZAG 求之字转向。

用法：
ZIGZAG(X,N,Type)求X的在条件N下的之字转向值。
Type为0时，为具体数值转向。N表示X满足前一转向点处X值+N或X值-N时形成新的转向点
Type为1时，为百分比转向。N表示X满足前一转向点处X值*（1+N%）或X值*（1-N%）时形成新的转向点

注：
1、参数N不支持变量
2、该函数不支持与指令连用（即该函数不支持与BK\SK\BP\SP\BPK\SPK\CLOSEOUT\STOP\STOP1出现在同一个模型里）
3、含有该函数时，定义变量的语句中不能使用该变量本身。

函数取值具体说明：
以HH:ZIGZAG(HIGH,100,0);为例
1、从第一根K线的最高价A做为起点开始取值，即A为之字转向的初始值
2、后续K线的最高价如果一直小于(A+100)并且大于(A-100)，那么第二个点一直为最新K线上最高价HIGH的取值，随着后续K线上之字转向第二个点的变动，之前K线上HH的取值也会发生改变，因为之前k线上HH的取值为A点与当前k线最高价连成的趋势线上对应的取值
3、例如当前K线的最高价大于A+100，当根K线最高价的取值为B，那么后续的K线如果延续上升趋势，大于B的取值，则取代B成为第二点（此时前面K线HH的取值发生变化，理由同第2点）；后续的K线未延续上升取值，均小于B的取值，则B值确定为第二个点
4、确定第二个点之后，寻找后续最高价小于B-100K线，若未小于B-100，则第三个点为当前最新K线的最高价(取值规则重复第2点)
5、后续HH的取值重复此规律

例1：
ZIGZAG(HIGH,10,1);//表示最高价的10%的之字转向
例2：
ZIGZAG(MA(HIGH,34),100,0);//表示34个周期内最高价均线的100个价位的之字转向")]
        [RecalculateBefore("Value")]
        [AttachedBarDataField("IsTop")]
        [Keyword("ZIGZAG", @"ZIGZAG(X,N,C) 求X的在条件N下的之字转向值
        C=0，N为具体数值转向 C=1，N为百分比转向")]
        [RefAfter]
        double? Zigzag(FunctionContext<IFutureFunctions> context, BarDataField<double?> x, [NonVariable] double? n,
            [NonVariable] double? type);
    }
}
