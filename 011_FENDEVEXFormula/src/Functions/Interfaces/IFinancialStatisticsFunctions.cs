/*
 * Declares the formula language's statistical and moving-average functions. Each method takes the
 * shared FunctionContext typed to this interface, plus bar series or scalar arguments, and returns
 * a nullable double for the current bar. A Keyword attribute gives each script name and short
 * help, and a FunctionDescriptor gives the long help text with the rules on N, short history and
 * empty values. Some methods add AttachedBarDataField names (MA, EMA, SMA, SUM, SAR, SAR1, DMA),
 * DrawLine (SAR, SAR1) or ConstantMethod (MV, SORT, SORTPOS). NonVariable marks some parameters
 * that the help text says must be constants.
 */
using System;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// The category label sits on the interface, not on each method, so it covers every declaration
    /// below at once.
    /// </summary>
    [FunctionCategory("金融统计函数")]
    public interface IFinancialStatisticsFunctions : IFunctions
    {
        /// <summary>
        /// Per the descriptor, N counts the current bar, and fewer than N bars, or an N of zero or
        /// empty, gives an empty value. Example: X of 1,2,3,4,5 over the last five bars gives 15/5
        /// = 3.
        /// </summary>
        [Keyword("MA", "MA(X,N) 求X在N个周期内的简单移动平均")]
        [AttachedBarDataField("MA_DATA")]
        [AttachedBarDataField("MA_PERIOD")]
        [AttachedBarDataField("MA_NUM")]
        [FunctionDescriptor("MA", "算数移动平均", @"MA(X,N) 求X在N个周期内的简单移动平均

算法：MA(X,5)=(X1+X2+X3+X4+X5)/5
注：
1、N包含当前k线。
2、简单移动平均线沿用最简单的统计学方式，将过去某特定时间内的价格取其平均值。
3、当N为有效值，但当前的k线数不足N根，函数返回空值。
4、N为0或空值的情况下，函数返回空值。
5、N可以为变量

例1：
MA5:=MA(C,5);//求5周期收盘价的简单移动平均。
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，日内k线根数
M:=IFELSE(N>10,10,N);//k线超过10根，M取10，否则M取实际根数
MA10:MA(C,M);//在分钟周期上，当天k线不足10根，按照实际根数计算MA10，超过10根按照10周期计算MA10。")]
        double? Ma(
            FunctionContext<IFinancialStatisticsFunctions> context,
            BarDataField<double?> x, double? n);

        /// <summary>
        /// COUNT differs from MA on short history. With fewer than N bars it counts from the first
        /// bar, and an N of zero counts from the first valid value. Only an empty N yields empty.
        /// </summary>
        [Keyword("COUNT","COUNT(COND,N)：统计N周期中满足COND条件的周期数。")]
        [FunctionDescriptor("COUNT","统计总数", @"COUNT(COND,N)：统计N周期中满足COND条件的周期数。

注：
1、N包含当前k线。
2、若N为0则从第一个有效值算起；
3、当N为有效值，但当前的k线数不足N根，从第一根统计到当前周期。
4、N 为空值时返回值为空值 。
5、N可以为变量

例1：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，当日k线数。
M:COUNT(ISUP,N);//统计分钟周期上开盘以来阳线的根数。
例2：
MA5:=MA(C,5);//定义5周期均线
MA10:=MA(C,10);//定义10周期均线
M:COUNT(CROSSUP(MA5,MA10),0);//统计从申请到的行情数据以来到当前这段时间内，5周期均线上穿10周期均线的次数。")]
        double? Count(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond, double? n);

        /// <summary>
        /// DAYBARPOS takes no series argument, so the bar's position within the day can only come
        /// from the context. Per the descriptor it is 1 on the day's first bar and empty on daily
        /// or longer periods.
        /// </summary>
        [Keyword("DAYBARPOS", "DAYBARPOS 当根k线为当天第几根k线")]
        [FunctionDescriptor("DAYBARPOS","当根k线为当天第几根k线", @"DAYBARPOS：返回当根k线是当天的第几根k线

注：
该函数返回当根k线是当天的第几根k线，日以上周期返回空值

例：
VALUEWHEN(DAYBARPOS=1,C);//取当天第一根K线的收盘价")]
        double? DayBarPos(FunctionContext<IFinancialStatisticsFunctions> context);

        /// <summary>
        /// The new value is weighted 2/(N+1). For N=10 the result is 2/11 of X plus 9/11 of the
        /// previous EMA. Unlike MA, short history is still computed as if N bars existed. An N of
        /// zero or empty gives empty.
        /// </summary>
        [Keyword("EMA", "EMA(X,N)：求N周期X值的指数加权移动平均（平滑移动平均）。")]
        [FunctionDescriptor("EMA", "指数加权平均移动", @"EMA(X,N)：求N周期X值的指数加权移动平均（平滑移动平均）。

注：
1、N包含当前k线。
2、对距离当前较近的k线赋予了较大的权重。
3、当N为有效值，但当前的k线数不足N根，按N根计算。
4、N为0或空值时返回值为空值。
5、N可以为变量

EMA(X,N)=2*X/(N+1)+(N-1)*REF(EMA(X,N),1)/(N+1)

例1：
EMA10:=EMA(C,10);//求收盘价10周期指数加权移动平均值")]
        [AttachedBarDataField("EMA_DATA")]
        [AttachedBarDataField("EMA_PERIOD")]
        double? Ema(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Result = previous SMA*(N-M)/N + X*M/N. Only M is NonVariable, so N may change per bar.
        /// Example SMA(C,10,3) with previous 20 and C 30: 20*0.7 + 30*0.3 = 23.
        /// </summary>
        [Keyword("SMA", "SMA(X,N,M) 求X的N个周期内的扩展指数加权移动平均。M为权重。")]
        [AttachedBarDataField("SMA_PERIOD")]
        [AttachedBarDataField("SMA_DATA")]
        [FunctionDescriptor("SMA", "扩展指数加权平均移动", @"SMA(X,N,M) 求X的N个周期内的扩展指数加权移动平均。M为权重。

计算公式：SMA(X,N,M)=REF(SMA(X,N,M),1)*(N-M)/N+X(N)*M/N
注：
1、当N为有效值，但当前的k线数不足N根，按N根计算。
2、 N为0或空值的情况下，函数返回空值。

例1：
SMA10:=SMA(C,10,3);//求的10周期收盘价的扩展指数加权移动平均。权重为3。")]
        double? Sma(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n, [NonVariable] double? m);

        /// <summary>
        /// Minimum including the current bar. Short history uses the bars available, an N of zero
        /// starts from the first valid value, and an empty N gives empty. Example: lows 5,3,4 with
        /// N=5 and only three bars gives 3.
        /// </summary>
        [Keyword("LLV", "LLV(X,N)： 求X在N个周期内的最小值。")]
        [FunctionDescriptor("LLV", "最低值", @"LLV(X,N)： 求X在N个周期内的最小值。

注：
1、N包含当前k线。
2、若N为0则从第一个有效值开始算起;
3、当N为有效值，但当前的k线数不足N根，按照实际的根数计算;
4、N为空值时，返回空值。
5、N可以是变量。

例1：
LL:LLV(L,5);//求5根k线最低点（包含当前k线）。
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，日内k线根数
LL1:=LLV(L,N);//在分钟周期上，求当天第一根k线到当前周期内所有k线最低价的最小值。")]
        double? Llv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Mirrors LLV with the maximum under the same rules for N. Example: highs 7,9,8,6 with N=4
        /// gives 9.
        /// </summary>
        [Keyword("HHV", "HHV(X,N)：求X在N个周期内的最高值")]
        [FunctionDescriptor("HHV","最高值", @"HHV(X,N)：求X在N个周期内的最高值。

注：
1、N包含当前k线。
2、若N为0则从第一个有效值开始算起;
3、当N为有效值，但当前的k线数不足N根，按照实际的根数计算;
4、N为空值时，返回空值。
5、N可以是变量。

例1：
HH:HHV(H,4);//求4个周期最高价的最大值，即4周期高点（包含当前k线）。
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，日内k线根数
HH1:=HHV(H,N);//在分钟周期上，日内高点")]
        double? Hhv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Excludes the current bar; the descriptor equates LV(L,5) with REF(LLV(L,5),1). Example:
        /// earlier lows 4,2,6 and a current low of 1 with N=3 give 2, not 1.
        /// </summary>
        [Keyword("LV", "LV(X,N) 求X在N个周期内的最小值（不包含当前k线）")]
        [FunctionDescriptor("LV", "除当前K线外最低值", @"LV(X,N) 求X在N个周期内的最小值（不包含当前k线）

注：
 1、若N为0则从第一个有效值开始算起;
 2、当N为有效值，但当前的k线数不足N根，按照实际的根数计算;
 3、N为空值时，返回空值。
 4、N可以是变量。

例1：
 LL:LV(L,10);//求前面10根k线的最低点。（不包含当前k线）
例2：
 N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，日内k线根数
 ZL:VALUEWHEN(DATE<>REF(DATE,1),LV(L,N));//在分钟周期上，求昨天最低价。
例3：
 LV(L,5) 和 REF(LLV(L,5),1) 的结果是一样的，用LV编写更加方便。")]
        double? Lv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Same as HHV shifted back one bar. On the very first bar there is no earlier bar, so the
        /// descriptor gives empty.
        /// </summary>
        [Keyword("HV", "HV(X,N)：求X在N个周期内（不包含当前k线）的最高值")]
        [FunctionDescriptor("HV", "除当前K线外最高值", @"HV(X,N)：求X在N个周期内（不包含当前k线）的最高值。

注：
1、若N为0则从第一个有效值开始算起(不包含当前K线)；
2、当N为有效值，但当前的k线数不足N根，按照实际的根数计算，第一根k线返回空值；
3、N为空值时，返回空值。
4、N可以是变量。

例1：
HH:HV(H,10);//求前10根k线的最高点。
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;
ZH:VALUEWHEN(DATE<>REF(DATE,1),HV(H,N));//在分钟周期上，求昨天最高价。
例3：
HV(H,5) 和 REF(HHV(H,5),1) 的结果是一样的，用HV编写更加方便。")]
        double? Hv(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Linear weights run from N for the newest bar down to 1 for the oldest. N=3 with X0=6,
        /// X1=3, X2=3 gives (18+6+3)/6 = 4.5. Unlike EMA, short history gives empty.
        /// </summary>
        [Keyword("EMA2", "EMA2(X,N) 求N周期X值的线性加权移动平均")]
        [FunctionDescriptor("EMA2","线性加权移动平均",@"EMA2(X,N);//求N周期X值的线性加权移动平均(也称WMA)

EMA2(X,N)=[N*X0+(N-1)*X1+(N-2)*X2+...+1*X(N-1)]/[N+(N-1)+(N-2)+...+1],X0表示本周期值，X1表示上一周期值 

注：
1、N包含当前k线。
2、当N为有效值，但当前的k线数不足N根，返回值为空值。
3、N为0或空值时返回值为空值。
4、N可以为变量

例1：
EMA2(H,5);//求最高价在5个周期的线性加权移动平均值。")]
        double? Ema2(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Returns how many bars back the highest X in the window lies. It is 0 when the current
        /// bar holds the high and rises by one on each later bar. Example: window values 5,9,7 from
        /// oldest to current return 1.
        /// </summary>
        [Keyword("HHVBARS", "HHVBARS(X,N) 求N周期内X最高值到当前周期数")]
        [FunctionDescriptor("HHVBARS","前一最高点位置",@"HHVBARS(X,N)： 求N周期内X最高值到当前周期数

注：
1、若N为0则从第一个有效值开始算起(不包含当前K线)；
2、当N为有效值，但当前的k线数不足N根，按照实际的根数计算，第一根k线返回空值；
3、N为空值时，返回空值。
4、N可以是变量。

例1：
HHVBARS(VOL,0); 求历史成交量最大的周期到当前的周期数（最大值那根k线上HHVBARS(VOL,0);的返回值为0，最大值后的第一根k线返回值为1，依次类推）。
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，日内k线根数
ZHBARS:REF(HHVBARS(H,N),N)+N;//在分钟周期上，求昨天最高价所在的k线到当前k线之间的周期数。")]
        double? HhvBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Mirrors HHVBARS for the lowest value. Example: window values 4,2,3 from oldest to
        /// current return 1.
        /// </summary>
        [Keyword("LLVBARS", "LLVBARS(X,N) 求N周期内X最低值到当前周期数")]
        [FunctionDescriptor("LLVBARS", "前一最低点位置", @"LLVBARS(X,N)： 求N周期内X最低值到当前周期数

注：
1、若N为0则从第一个有效值开始算起(不包含当前K线)；
2、当N为有效值，但当前的k线数不足N根，按照实际的根数计算，第一根k线返回空值；
3、N为空值时，返回空值。
4、N可以是变量。

例1：
LLVBARS(VOL,0); //求历史成交量最小的周期到当前的周期数（最小值那根k线上LLVBARS(VOL,0);的返回值为0，最小值后的第一根k线返回值为1，依次类推）。
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，日内k线根数
ZLBARS:REF(LLVBARS(L,N),N)+N;//在分钟周期上，求昨天最低价所在的k线到当前k线之间的周期数。")]
        double? LLvBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Returns 0 on a bar where cond holds and counts up on each later bar until cond holds
        /// again. Example: cond true two bars ago and false since then gives 2.
        /// </summary>
        [Keyword("BARSLAST", "BARSLAST(COND) 上一次条件COND成立到当前的周期数")]
        [FunctionDescriptor("BARSLAST", "上一次条件成立位置", @"BARSLAST(COND)：上一次条件COND成立到当前的周期数

注：
 1、条件成立的当根k线上BARSLAST(COND)的返回值为0
 2、本函数运算量很大，将占用很多的CPU资源，导致行情刷新速度变慢，请谨慎使用!

例1：
 BARSLAST(OPEN>CLOSE); //上一根阴线到现在的周期数。
例2：
 N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，当日k线数。
 //由于条件成立的当根k线上BARSLAST(COND)的返回值为0，所以“+1”才是当日k线根数。")]
        double? BarsLast(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond);

        /// <summary>
        /// An N of zero sums from the first valid value, and short history sums the bars available.
        /// Example: volumes 100,200,300 with N=25 and only three bars give 600.
        /// </summary>
        [Keyword("SUM", "SUM(X,N) 求X在N个周期内的总和。")]
        [AttachedBarDataField("SUM_START_IND")]
        [AttachedBarDataField("SUM_DATA")]
        [FunctionDescriptor("SUM","求和", @"SUM(X,N) 求X在N个周期内的总和。

注：
1、N包含当前k线。
2、若N为0则从第一个有效值开始算起。
3、当N为有效值，但当前的k线数不足N根，按照实际的根数计算。
4、N为空值时，返回空值。
5、N可以为变量。

例1：
SUM(VOL,25);表示统计25周期内的成交量总和
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，日内k线根数
SUM(VOL,N);//分钟周期上，取当天成交量总和。")]
        double? Sum(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// SAR(n) = SAR(n-1) + AF*(EP(n-1) - SAR(n-1)). AF grows by STEP up to MAX and is reset
        /// when the trend flips. Example: previous SAR 10, AF 0.02 and EP 12 give 10 + 0.02*2 =
        /// 10.04. The descriptor's plotting example treats a positive result as one direction and
        /// applies ABS to a non-positive one, so the sign carries the trend.
        /// </summary>
        [Keyword("SAR", "SAR(N,STEP,MAX) 返回抛物转向值")]
        [AttachedBarDataField("IsUp")]
        [AttachedBarDataField("Af")]
        [AttachedBarDataField("Ep")]
        [AttachedBarDataField("Sar")]
        [DrawLine]
        [FunctionDescriptor("SAR", "抛物转向", @"SAR(N,STEP,MAX) 返回抛物转向值。

根据公式SAR(n)=SAR(n-1)+AF*(EP(n-1)-SAR(n-1))计算 

其中： 
SAR(n-1)：上根K线SAR的绝对值 
AF：加速因子，当AF小于MAX时，逐根的通过AF+STEP累加，涨跌发生转换时，AF重新计算 
EP：一个涨跌内的极值，在上涨行情中为上根K线的最高价；下跌行情中为上根K线的最低价 

注：
1、参数N,Step,Max均不支持变量

例1：
SAR(17,0.03,0.3);//表示计算17个周期抛物转向，步长为3%，极限值为30%

例2：
STEP1:=2/100;
MVALUE1:=20/100;
SARLINE:SAR(4,STEP1,MVALUE1),NODRAW;
IF(SARLINE>0,SARLINE,NULL),CIRCLEDOT,COLORRED,NOTEXT;//SARLINE>0画红色小圆点线
IF(SARLINE>0,NULL,ABS(SARLINE)),CIRCLEDOT,COLORCYAN,NOTEXT;//SARLINE不大于0画绿色小圆点线")]
        double? Sar(FunctionContext<IFinancialStatisticsFunctions> context, double? n, [NonVariable]double? step, [NonVariable]double? max);

        /// <summary>
        /// Same signature and attributes as SAR, but two rules differ per the descriptor. AF only
        /// grows by STEP when H exceeds HV(H,N) in an uptrend, or L falls below LV(L,N) in a
        /// downtrend. EP is the extreme of the previous N bars, not just the previous bar.
        /// </summary>
        [Keyword("SAR1", "SAR1(N,STEP,MAX) 返回抛物转向值")]
        [AttachedBarDataField("IsUp")]
        [AttachedBarDataField("Af")]
        [AttachedBarDataField("Ep")]
        [AttachedBarDataField("Sar")]
        [DrawLine]
        [FunctionDescriptor("SAR1", "抛物转向", @"SAR1(N,STEP,MAX) 返回抛物转向值。

根据公式SAR1(n)=SAR1(n-1)+AF*(EP(n-1)-SAR1(n-1))计算 

其中： 
SAR1(n-1)：上根K线SAR1的绝对值 

AF：加速因子，当AF小于MAX时，
上涨行情，H>HV(H,N)   AF = AF+STEP; H<=HV(H,N) AF = AF;
下跌行情，L<lV(L,N)   AF = AF+STEP; L>=LV(L,N) AF = AF;
涨跌发生转换时，AF重新计算 
EP：一个涨跌内的极值，在上涨行情中为前N根K线的最高价；下跌行情中为前N根K线的最低价 

注：
1、参数N,Step,Max均不支持变量

例1：
SAR1(17,0.03,0.3);//表示计算17个周期抛物转向，步长为3%，极限值为30%

例2：
STEP1:=2/100;
MVALUE1:=2/10;
SARLINE:SAR1(4,STEP1,MVALUE1),NODRAW;
IF(SARLINE>0,SARLINE,NULL),CIRCLEDOT,COLORRED,NOTEXT;//SARLINE>0画红色小圆点线
IF(SARLINE>0,NULL,ABS(SARLINE)),CIRCLEDOT,COLORCYAN,NOTEXT;//SARLINE不大于0画绿色小圆点线")]
        double? Sar1(FunctionContext<IFinancialStatisticsFunctions> context, double? n, [NonVariable] double? step, [NonVariable]double? max);

        /// <summary>
        /// Counts from the first bar where cond has a valid value, which scores 0. Example:
        /// BARSCOUNT(MA(C,4)) is empty for three bars, because MA(C,4) is empty there, then 0 on
        /// the fourth bar and 6 on the tenth.
        /// </summary>
        [Keyword("BARSCOUNT","BARSCOUNT(COND) 第一个有效周期到当前的周期数")]
        [FunctionDescriptor("BARSCOUNT", "第一个有效周期到当前的周期数", @"BARSCOUNT(COND) 第一个有效周期到当前的周期数。

注：
1、返回值为COND从第一个有效周期开始计算，到现在为止的周期数。
2、条件第一次成立的当根k线上BARSCOUNT(COND)的返回值为0

例：
BARSCOUNT(MA(C,4));//计算MA(C,4)第一次有返回值到当前的周期数。")]
        double? BarsCount(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond);

        /// <summary>
        /// Counts the unbroken run of non-zero cond ending at the current bar. Unlike BARSLAST and
        /// BARSSINCE, the first true bar scores 1. Example: true,true,false,true,true,true gives 3.
        /// </summary>
        [Keyword("BARSLASTCOUNT","BARSLASTCOUNT(COND) 从当前周期向前计算，统计连续满足条件的周期数")]
        [FunctionDescriptor("BARSLASTCOUNT","从当前周期向前计算，统计连续满足条件的周期数", @"BARSLASTCOUNT(COND) 从当前周期向前计算，统计连续满足条件的周期数。

注：
1、返回值为从当前周期计算COND连续不为0的周期数
2、条件第一次成立的当根k线上BARSLASTCOUNT(COND)的返回值为1

例：
BARSLASTCOUNT(CLOSE>OPEN);
//计算当根K线在内连续为阳线的周期数")]
        double? BarsLastCount(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond);

        /// <summary>
        /// Anchors at the first bar where cond held, not the latest. With cond true on bars 3 and
        /// 8, bar 10 returns 7, while BARSLAST returns 2.
        /// </summary>
        [Keyword("BARSSINCE", "BARSSINCE(COND) 第一个条件成立到当前的周期数")]
        [FunctionDescriptor("BARSSINCE","第一个条件成立到当前的周期数", @"BARSSINCE(COND) 第一个条件成立到当前的周期数。

注：
1、返回值为COND第一次成立到当前的周期数
2、条件第一次成立的当根k线上BARSSINCE(COND)的返回值为0

例：
BARSSINCE(CLOSE>OPEN);
//统计第一次满足阳线这个条件的K线到现在的周期数")]
        double? BarsSince(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond);

        /// <summary>
        /// Looks only within the last N bars, including the current one, for the earliest bar where
        /// cond holds. An N of zero is invalid. Example: N=5 and cond true 3 and 1 bars ago gives
        /// 3.
        /// </summary>
        [Keyword("BARSSINCEN","BARSSINCEN(COND,N) 统计N周期内第一次条件成立到当前的周期数")]
        [FunctionDescriptor("BARSSINCEN","统计N周期内第一次条件成立到当前的周期数", @"BARSSINCEN(COND,N) 统计N周期内第一次条件成立到当前的周期数

注：
1、N包含当前k线。
2、当N为有效值，但当前的k线数不足N根，按照实际的根数计算； 
3、若N为0返回无效值；
4、N可以为变量

例：
N:=BARSLAST(DATE<>REF(DATE,1))+1;//分钟周期，当日K线数。
BARSSINCEN(ISUP,N);//统计N周期内第一次满足阳线到当前的周期数")]
        double? BarsSinceN(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> cond, double? n);

        /// <summary>
        /// Result = previous DMA*(1-A) + X*A, with A strictly between 0 and 1 or the result is
        /// invalid. A may vary per bar. Example: A 0.3, previous 10, X 20 gives 7 + 6 = 13.
        /// </summary>
        [Keyword("DMA", "DMA(X,A) 求X的动态移动平均，其中A必须小于1大于0")]
        [FunctionDescriptor("DMA","动态移动平均",@"DMA(X,A)：求X的动态移动平均，其中A必须小于1大于0。
注：
1、A可以为变量
2、如果A<=0或者A>=1，返回无效值

计算公式：DMA(X,A)=REF(DMA(X,A),1)*(1-A)+X*A

例1：
DMA3:=DMA(C,0.3);//计算结果为REF(DMA3,1)*(1-0.3)+C*0.3")]
        [AttachedBarDataField("DMA_DATA")]
        [AttachedBarDataField("DMA_WEIGHT")]
        double? Dma(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? a);

        /// <summary>
        /// The result is the reciprocal of the mean of reciprocals, and a zero or empty X makes it
        /// empty. Example: 1,2,4 with N=3 gives 1/((1+0.5+0.25)/3) = 3/1.75 ≈ 1.714.
        /// </summary>
        [Keyword("HARMEAN", "HARMEAN(X,N) 求X在N个周期内的调和平均值")]
        [FunctionDescriptor("HARMEAN","调和平均值",@"HARMEAN(X,N) 求X在N个周期内的调和平均值。

算法举例：HARMEAN(X,5)=1/[(1/X1+1/X2+1/X3+1/X4+1/X5)/5]

注：
1、N包含当前k线。
2、调和平均值与倒数的简单平均值互为倒数。
3、当N为有效值，但当前的k线数不足N根，函数返回空值。
4、N为0或空值的情况下，函数返回空值。
5、X为0或空值的情况下，函数返回空值。
6、N可以为变量。

例：
HM5:=HARMEAN(C,5);//求5周期收盘价的调和平均值。")]
        double? HarMean(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, double? n);

        /// <summary>
        /// Takes scalar values through params, not bar series, and the descriptor allows 2 to 16 of
        /// them. Example: MV(4,6) = 5.
        /// </summary>
        [Keyword("MV", "MV(A,...P) 取A到P的均值")]
        [ConstantMethod]
        [FunctionDescriptor("MV","取均值",@"MV(A,...P) 取A到P的均值。

注：
1、支持取2-16个数值的均值
2、A...P可以为数字也可以为变量

例1：
MV(CLOSE,OPEN);
//取收盘价和开盘价的平均值")]
        double? Mv(FunctionContext<IFinancialStatisticsFunctions> context, params double?[] x);

        /// <summary>
        /// Finds the Nth earlier bar whose X is above the current X and returns its distance,
        /// leaving out the current bar. N is NonVariable. The descriptor then uses
        /// REF(H,NEWHBARS(H,1)) to fetch that higher high.
        /// </summary>
        [Keyword("NEWHBARS", "NEWHBARS(X,N) 计算高于当前X的第N个X到现在K线的距离")]
        [FunctionDescriptor("NEWHBARS","创新高跨度",@"NEWHBARS(X,N) 计算高于当前X的第N个X到现在K线的距离。

注：
1、计算距离时不包括当根K线。
2、参数N不支持写为变量。
例：
DISTH:=NEWHBARS(H,1);//上一次创新高距离当前的K线根数
HI20:=REF(H,DISTH);//上一次创新高的高点
CROSS(C,REF(HI20,1)),BK;//最新价突破上一次创新高的高点，多头开仓
C<=BKPRICE-5,SP;
AUTOFILTER;")]
        double? NewHBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x,[NonVariable] double? n);

        /// <summary>
        /// Mirrors NEWHBARS, looking for earlier values below the current X. The descriptor uses
        /// REF(L,NEWLBARS(L,1)) to fetch that lower low.
        /// </summary>
        [Keyword("NEWLBARS", "NEWLBARS(X,N) 计算低于当前X的第N个X到现在K线的距离")]
        [FunctionDescriptor("NEWLBARS","创新低跨度",@"NEWLBARS(X,N) 计算低于当前X的第N个X到现在K线的距离。

注：
1、计算距离时不包括当根K线。
2、参数N不支持写为变量。
例：
DISTL:=NEWLBARS(L,1);//上一次创新低距离当前的K线根数
LI20:=REF(L,DISTL);//上一次创新低的低点
CROSS(REF(LI20,1),C),SK;//最新价跌破上一次创新低的低点，空头开仓
C>=SKPRICE+5,BP;
AUTOFILTER;")]
        double? NewLBars(FunctionContext<IFinancialStatisticsFunctions> context, BarDataField<double?> x, [NonVariable] double? n);

        /// <summary>
        /// Weights run from n^m on the current bar down to 1^m on the oldest; n must be a natural
        /// number and m a real number, both NonVariable. Example NUMPOW(C,3,2) with C = 2, 3, 4
        /// from current backward: 9*2 + 4*3 + 1*4 = 34.
        /// </summary>
        [Keyword("NUMPOW", "NUMPOW(X,N,M) 自然数幂方和")]
        [FunctionDescriptor("NUMPOW", "自然数幂方和", @"NUMPOW(X,N,M);自然数幂方和
算法：
NUMPOW(x,n,m)=n^m*x+(n-1)^m*ref(x,1)+(n-2)^m*ref(x,2)+...+2^m*ref(x,n-2)+1^m*ref(x,n-1)
注意:
1、N为自然数，M为实数；且N与M不能为变量
2、X为基础变量

例：
JZ:=NUMPOW(C,5,2);")]
        double? NumPow(
            FunctionContext<IFinancialStatisticsFunctions> context,
            BarDataField<double?> x, [NonVariable]double? n, [NonVariable]double? m);

        /// <summary>
        /// Ranks the last N values of x and takes the one at percentile m, which must be in 0 to
        /// 100. A position that does not divide evenly is rounded up. m is NonVariable, while the
        /// data and N may vary.
        /// </summary>
        [Keyword("PERCENTILE", "PERCENTILE 百分位函数")]
        [FunctionDescriptor("PERCENTILE","百分位函数",@"PERCENTILE 百分位函数。

用法：
PERCENTILE(Data,N,Per) 百分位函数
取最近N个周期Data数据处于Per百分位的数值。
Data为需要排序的数据，N为需要排序的周期数，Per是百分位数值。

注：
1、参数Data可以为变量。
2、参数N可以为变量。
3、百分位数值的有效范围为[0,100],不能整除时向上取整。


例：
HH:PERCENTILE(HIGH,50,95);//取最近50根k线最高价处于95%位置的数值
LL:PERCENTILE(LOW,50,5);//取最近50根k线最低价处于5%位置的数值")]
        double? Percentile(
            FunctionContext<IFinancialStatisticsFunctions> context,
            BarDataField<double?> x, double? n, [NonVariable] double? m);

        /// <summary>
        /// Result = (SUM1 - SUM1/N + X)/N. Example: N=5, SUM1=50 and X=12 give (50 - 10 + 12)/5 =
        /// 10.4.
        /// </summary>
        [Keyword("SMMA", "SMMA(X,N)，X为变量,N为周期，SMMA(X,N)表示当前K线上X在N个周期的通畅移动平均线")]
        [FunctionDescriptor("SMMA","畅移动平均", @"SMMA(X,N)，X为变量,N为周期，SMMA(X,N)表示当前K线上X在N个周期的通畅移动平均线
算法：SMMA(X,N)=(SUM1-MMA+X)/N
其中SUM1=X1+X2+.....+XN 
MMA=SUM1/N
例1：
SMMA(C,5);//收盘价的5周期通畅移动平均线")]
        double? SmMa(
            FunctionContext<IFinancialStatisticsFunctions> context,
            BarDataField<double?> x, double? n);

        /// <summary>
        /// Type 0 sorts ascending and 1 descending, then the value at 1-based position pos is
        /// returned from up to 30 params values. Example SORT(0,3,2,1,5,3) sorts to 1,2,3,5 and
        /// returns 3; with type 1 it sorts to 5,3,2,1 and returns 2.
        /// </summary>
        [Keyword("SORT","SORT(Type,POS,N1,N2,...,N30); 按升(降)序排列，取第POS个参数对应的值")]
        [ConstantMethod]
        [FunctionDescriptor("SORT","取排序在相应位置的值", @"SORT(Type,POS,N1,N2,...,N30); 按升(降)序排列，取第POS个参数对应的值

注：
1、当Type为0按升序排列，当Type为1按降序排列；
2、TYPE,POS,不支持变量
3、N1,...,N30为参数，支持常量、变量，最多支持30个参数

例：
SORT(0,3,2,1,5,3);//2、1、5、3按升序排列，取排列第三的数字3")]
        double? Sort(FunctionContext<IFinancialStatisticsFunctions> context,
            [NonVariable] double? type, double? pos, params double?[] data);

        /// <summary>
        /// Returns the 1-based original argument position instead of the value, and equal values
        /// keep their original order. Example: SORTPOS(0,3,2,1,5,3) picks 3, the fourth data
        /// argument, so it returns 4.
        /// </summary>
        [Keyword("SORTPOS", "SORTPOS(Type,POS,N1,N2,...,N30); 按升(降)序排列，取第POS个数据的原始位置")]
        [ConstantMethod]
        [FunctionDescriptor("SORTPOS","取排序后数值的位置", @"SORTPOS(Type,POS,N1,N2,...,N30); 按升(降)序排列，取第POS个数据的原始位置

注：
1、当Type为0按升序排列，当Type为1按降序排列；
2、TYPE,POS,不支持变量；
3、N1,...,N30为参数，支持常量、变量，最多支持30个参数
4、如存在两个或两个以上相同的值，保持原有的顺序排列。如SORTPOS(1,3,2,1,2,5,3);返回值为1，取第一个2的位置；SORTPOS(1,4,2,1,2,5,3);返回值为3，取第二个2的位置
5、返回的原始位置，从1开始

例：
SORTPOS(0,3,2,1,5,3);//2、1、5、3按升序排列，排列第三的数字3，所对应的原始位置。函数返回值为4")]
        double? SortPos(FunctionContext<IFinancialStatisticsFunctions> context,
            [NonVariable] double? type, double? pos, params double?[] data);

        /// <summary>
        /// Adds x backward from the current bar until the total reaches at least A, then returns
        /// how many bars that took. Example: volumes 8000, 7000, 6000 backward with A=20000 pass
        /// 20000 only after the third bar (21000), so the span covers three bars.
        /// </summary>
        [Keyword("SUMBARS","SUMBARS(X,A) 求累加到指定值的周期数")]
        [FunctionDescriptor("SUMBARS", "累加到指定值的周期数", @"SUMBARS(X,A)：求累加到指定值的周期数

注：
参数A支持变量

例1：
SUMBARS(VOL,20000); 将成交量向前累加直到大于等于20000，返回这个区间的周期数。")]
        double? SumBars(FunctionContext<IFinancialStatisticsFunctions> context,
            BarDataField<double?> x, double? a);

        /// <summary>
        /// Applies MA to the output of MA. In the descriptor's odd-N example, N=5 uses (5+1)/2 = 3
        /// for both passes. Short history, or an N of zero or empty, gives empty.
        /// </summary>
        [Keyword("TRMA", "TRMA(X,N) 求X在N个周期的三角移动平均值")]
        [FunctionDescriptor("TRMA","三角移动平均", @"TRMA(X,N)： 求X在N个周期的三角移动平均值。

算法：三角移动平均线公式，是采用算数移动平均，并且对第一个移动平均线再一次应用算数移动平均。
TRMA(X,N) 算法如下
ma_half= MA(X,N/2)
trma=MA(ma_half,N/2)

注：
1、N包含当前k线。
2、当N为有效值，但当前的k线数不足N根，函数返回空值。
3、N为0或空值的情况下，函数返回空值。
4、N支持使用变量

例1：
TRMA5:TRMA(CLOSE,5);//计算5个周期内收盘价的三角移动平均。(N不能被2整除)
//TRMA(CLOSE,5)=MA(MA(CLOSE,(5+1)/2)),(5+1)/2);
例2:
TRMA10:TRMA(CLOSE,10);// 计算10个周期内收盘价的三角移动平均。(N能被2整除)
TRMA(CLOSE,10)=MA(MA(CLOSE,10/2),(10/2)+1));")]
        double? TrMa(FunctionContext<IFinancialStatisticsFunctions> context,
            BarDataField<double?> x, double? n);

        /// <summary>
        /// Fits a least-squares line to the last N values, indexed by bar number, and adds one
        /// slope. That is the line's value one bar ahead. Example: N=2 with values 10 then 12 gives
        /// slope 2 and a forecast of 12 at the current bar, so the result is 14.
        /// </summary>
        [Keyword("TSMA","TSMA(X,N) 求X在N个周期内的时间序列三角移动平均")]
        [FunctionDescriptor("TSMA","间序列三角移动平", @"TSMA(X,N)：求X在N个周期内的时间序列三角移动平均
TSMA(a,n) 算法如下：
ysum=a[i]+a[i-1]+...+a[i-n+1]
xsum=i+i-1+..+i-n+1
xxsum=i*i+(i-1)*(i-1)+...+(i-n+1)*(i-n+1)
xysum=i*a[i]+(i-1)*a[i-1]+...+(i-n+1)*a[i-n+1]
k=(xysum -(ysum/n)*xsum)/(xxsum- xsum/n * xsum) //斜率
b= ysum/n - k*xsum/n
forcast[i]=k*i+b //线性回归
tsma[i] = forcast[i]+k  //线性回归+斜率

注：
1、当N为有效值，但当前的k线数不足N根，函数返回空值。
2、N为0或空值的情况下，函数返回空值。
3、N支持使用变量
例1：
TSMA5:TSMA(CLOSE,5);//计算5个周期内收盘价的序列三角移动平均")]
        double? TsMa(FunctionContext<IFinancialStatisticsFunctions> context,
            BarDataField<double?> x, double? n);
    }
}
