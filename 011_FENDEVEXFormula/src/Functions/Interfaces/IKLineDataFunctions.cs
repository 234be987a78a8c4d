using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// K线数据函数代理，主要是K线数据的查询
    /// </summary>
    [FunctionCategory("K线数据引用")]
    public interface IKLineDataFunctions : IFunctions
    {
        #region Open

        /// <summary>
        /// 返回开盘价
        /// </summary>
        [Alias("O")]
        [Keyword("O", "O 取得K线图的开盘价。")]
        [Keyword("OPEN", "OPEN 取得K线图的开盘价价。")]
        [FunctionDescriptor("OPEN", "取得K线图的开盘价",
            @"OPEN 取得K线图的开盘价。

注：
1、可简写为O。

例1：
OO:O;//定义OO为开盘价；
例2：
NN:=BARSLAST(DATE<>REF(DATE,1));
OO:REF(O,NN);//取的当日的开盘价
例3：
MA5:MA(O,5);//定义开盘价的5周期均线（O为OPEN简写）。")]
        [BarBaseDataField(nameof(BarBaseData.Open))]
        double? Open(FunctionContext<IKLineDataFunctions> context);

        #endregion

        #region Close

        /// <summary>
        /// 返回收盘价
        /// </summary>
        [Keyword("C", "C 取得K线图的收盘价。")]
        [Keyword("CLOSE", "CLOSE 取得K线图的收盘价。")]
        [FunctionDescriptor("CLOSE", "取得K线图的收盘价",
            @"CLOSE 取得K线图的收盘价。

注：
1、当盘中k线没有走完的时候，取得最新价。
2、可简写为C。

例1：
A:CLOSE;//定义变量A为收盘价（盘中k线没有走完的时候A为最新价）。
例2：
MA5:=MA(C,5);//定义收盘价的5周期均线（C为CLOSE简写）。
例3：
A:=REF(C,1);//取得前一根k线的收盘价。")]
        [BarBaseDataField(nameof(BarBaseData.Close))]
        [Alias("C")]
        double? Close(FunctionContext<IKLineDataFunctions> context);

        #endregion

        #region High

        /// <summary>
        /// 返回最高价
        /// </summary>
        [Keyword("H", "H 取得K线图的最高价。")]
        [Keyword("High", "HIGH 取得K线图的最高价。")]
        [FunctionDescriptor("HIGH", "取得K线图的最高价",
            @"HIGH 取得K线图的最高价。

注：
1、可简写为H。

例1：
HH:H;//定义HH为最高价。
例2：
HH:HHV(H,5);//取的5个周期内最高价的最大值。
例3：
REF(H,1);//取的前一根K线的最高价")]
        [BarBaseDataField(nameof(BarBaseData.High))]
        [Alias("H")]
        double? High(FunctionContext<IKLineDataFunctions> context);

        #endregion

        #region Low

        /// <summary>
        /// 返回最低价
        /// </summary>
        [Keyword("L", "L 取得K线图的最低价。")]
        [Keyword("LOW", "LOW 取得K线图的最低价。")]
        [FunctionDescriptor("LOW", "取得K线图的最低价",
            @"LOW 取得K线图的最低价。

注：
1、可简写为L。

例1：
LL:L;//定义LL为最低价。
例2：
LL:LLV(L,5);//取得5个周期内最低价的最小值。
例3：
REF(L,1);//取得前一根K线的最低价")]
        [BarBaseDataField(nameof(BarBaseData.Low))]
        [Alias("L")]
        double? Low(FunctionContext<IKLineDataFunctions> context);

        #endregion

        #region Vol

        /// <summary>
        /// 取得K线图的成交量
        /// </summary>
        [Keyword("V", "V 取得K线图的成交量。")]
        [Keyword("VOL", "VOL 取得K线图的成交量。")]
        [FunctionDescriptor("VOL", "取得K线图的成交量",
            @"VOL 取得K线图的成交量。

注：
可简写为V。
VOL加载到非TICK图中，返回当根K线的成交量；VOL加载到TICK图中，在当根TICK上的返回值为当天所有TICK成交量的累计值。

例1：
VV:V;//定义VV为成交量
例2：
REF(V,1);//表示前一个周期的成交量
例3：
V>=REF(V,1);//成交量大于前一个周期的成交量，表示成交量增加(V为VOL的简写)。")]
        [Alias("V")]
        [BarBaseDataField(nameof(BarBaseData.Vol))]
        double? Vol(FunctionContext<IKLineDataFunctions> context);

        #endregion

        #region Opi

        /// <summary>
        /// 取得K线图的持仓量
        /// </summary>
        [Keyword("OPI", "OPI 取得K线图的持仓量。")]
        [BarBaseDataField(nameof(BarBaseData.OpenInterest))]
        [FunctionDescriptor("OPI", "取得K线图的持仓量",
            @"OPI 取得K线图的持仓量。

例1：
OPID:OPI;//定义OPID为持仓量。
例2：
OPI>=REF(OPI,1);//持仓量大于前一个周期的持仓量，表示持仓量增加。
例3：
NN:=BARSLAST(DATE<>REF(DATE,1))+1;
OPID:REF(OPI,NN);//取的昨天收盘时的持仓量")]
        double? Opi(FunctionContext<IKLineDataFunctions> context);

        #endregion

        #region Ref


        /// <summary>
        /// 向前引用
        /// </summary>
        [FunctionDescriptor("REF", "向前引用",
            @"引用X在N个周期前的值。

注：
1、当N为有效值，但当前的k线数不足N根，返回空值；
2、N为0时返回当前X值；
3、N为空值时返回空值。
4、N可以为变量

例1:
 REF(CLOSE,5);表示引用当前周期前第5个周期的收盘价
例2：
AA:IFELSE(BARSBK>=1,REF(C,BARSBK),C);//取最近一次买开仓信号K线的收盘价
//1）发出BK信号的当根k线BARSBK返回空值,则发出BK信号的当根k线REF(C,BARSBK)返回
空值；
//2）发出BK信号的当根k线BARSBK返回空值,不满足BARSBK>=1,则当根k线的收盘价。
//3）发出BK信号之后的k线BARSBK返回买开仓的K线距离当前K线的周期数，REF(C,BARSBK) 
返回开仓k线的收盘价。
//4）例：1、2、3 三根k线，1 K线为开仓信号的当根k线，则返回当根k线的收盘价，2、3 
K线返回 1 K线的收盘价。")]
        [Keyword("REF", "REF(X,N),引用X在N个周期前的值。")]
        [RefBefore]
        double? Ref(FunctionContext<IKLineDataFunctions> context, BarDataField<double?> x, double? n);

        #endregion Ref

        /// <summary>
        /// 合约的最小变动价位
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        [FunctionDescriptor("MINPRICE", "数据合约的最小变动价位",
            @"取数据合约的最小变动价位。
用法：
MINPRICE; 取加载数据合约的最小变动价位。")]
        [Keyword("MINPRICE", "MINPRICE 数据合约的最小变动价位")]
        [ConstantMethod]
        double? MinPrice(FunctionContext<IKLineDataFunctions> context);

        /// <summary>
        /// 返回数据合约的K线周期数值
        /// </summary>
        [FunctionDescriptor("BARINTERVAL", "返回数据合约的K线周期数值",
            @"BARINTERVAL 返回数据合约的K线周期数值

用法：
1、BarInterval返回数据合约的K线周期数值。
2、该函数支持在常规周期、自定义周期使用，如加载在常规1小时周期，该函数返回1，加载到自定义2小时周期，该函数返回2。
3、加载周期为日线，BarInterval返回1；
4、加载周期为量能周期，BarInterval返回设置的成交量容量，如量能（1000），该函数返回1000。

例：
BARTYPE;
BARINTERVAL;")]
        [Keyword("BARINTERVAL", "BARINTERVAL 返回数据合约的K线周期数值")]
        double? BarInterval(FunctionContext<IKLineDataFunctions> context);
        /// <summary>
        /// 返回加载数据合约k线类型
        /// </summary>
        [FunctionDescriptor("BARTYPE", "数据合约的K线周期类型值",
            @"BARTYPE 数据合约的K线周期类型值

用法：
返回值如下：
0 日周期
1 分钟周期
2 小时周期  
3 量能周期
4 周线
5 月线
6 季线
7 年线
8 秒周期

例：
BARTYPE;
BARINTERVAL;")]
        [Keyword("BARTYPE", "BARTYPE 数据合约的K线周期类型值")]
        double? BarType(FunctionContext<IKLineDataFunctions> context);
    }

}
