using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// 数理统计函数
    /// </summary>
    [FunctionCategory("数理统计函数")]
    public interface IMathematicalStatisticsFunctions:IFunctions
    {
        #region AVEDEV

        /// <summary>
        /// AVEDEV(X,N):返回X在N周期内的平均绝对偏差。
        /// </summary>
        [Keyword("AVEDEV", "AVEDEV(X,N)：返回X在N周期内的平均绝对偏差。")]
        [FunctionDescriptor("AVEDEV", "平均绝对偏差", @"AVEDEV(X,N)：返回X在N周期内的平均绝对偏差。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值，该函数返回空值；
5、N不能为变量

算法举例：计算AVEDEV(C,3);在最近一根K线上的值。

用麦语言函数可以表示如下：
(ABS(C-(C+REF(C,1)+REF(C,2))/3)+ABS(REF(C,1)-(C+REF(C,1)+REF(C,2))/3)+ABS(REF(C,2)-(C+REF(C,1)+REF(C,2))/3))/3;

例：
AVEDEV(C,5);//返回收盘价在5周期内的平均绝对偏差。
//表示5个周期内每个周期的收盘价与5周期收盘价的平均值的差的绝对值的平均值，判断收盘价与其均值的偏离程度")]
        double? AveDev(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, [NonVariable] double? n);
        #endregion

        #region SLOPE

        /// <summary>
        /// SLOPE(X,N)：得到X的N周期的线型回归的斜率。
        /// </summary>
        [Keyword("SLOPE", "SLOPE(X,N) 求X的N周期的线型回归的斜率")]
        [FunctionDescriptor("SLOPE", "线性回归的斜率", @"SLOPE(X,N)：得到X的N周期的线型回归的斜率。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值,该函数返回空值；
5、N可以为变量。

举例：
用最小平方法计算SLOPE(CLOSE,5)在最近一根K线上的的值：
1、建立一元线性方程：close=a+slope*i+m
2、close的估计值：close(i)^=a+slope*i
3、求残差：m^=close(i)-close(i)^=close(i)-a-slope*i
4、误差平方和：
Q=m(1)*m(1)+...+m(5)*m(5)=[close(1)-a-slope*1]*[close(1)-a-slope*1]+...+[close(5)-a-slope*5]*[close(5)-a-slope*5]
5、对线性方程中的参数a,slope求一阶偏导:
2*{[close(1)-a-slope*1]+...+[close(5)-a-slope*5]}*(-1)=0
2*{[close(1)-a-slope*1]+...+[close(5)-a-slope*5]}*(-5)=0
6、联立以上两个公式，反解出slope的值：
slope={[5*close(1))+...+1*close(5)]-[close(1)+...+close(5)]*(1+2+3+4+5)/5}/[(1*1+...+5*5)-(1+...+5)(1+...+5)/5]

以上公式用麦语言函数可以表示如下：
((5*C+4*REF(C,1)+3*REF(C,2)+2*REF(C,3)+1*REF(C,4))-SUM(C,5)*(1+2+3+4+5)/5)/((SQUARE(1)+SQUARE(2)+SQUARE(3)+SQUARE(4)+SQUARE(5))-SQUARE(1+2+3+4+5)/5);

例：
SLOPE(CLOSE,5);表示求收盘价5个周期线性回归线的斜率")]
        double? Slope(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion

        #region STD

        /// <summary>
        /// STD(X,N)：求X在N个周期内的样本标准差。
        /// </summary>
        [Keyword("STD", "STD(X,N)：求X在N个周期内的样本标准差")]
        [FunctionDescriptor("STD", "样本标准差", @"STD(X,N)：求X在N个周期内的样本标准差。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值，该函数返回空值。
5、N可以为变量

算法举例：计算STD(C,3);在最近一根K线上的值。

用麦语言函数可以表示如下：
SQRT((SQUARE(C-MA(C,3))+SQUARE(REF(C,1)-MA(C,3))+SQUARE(REF(C,2)-MA(C,3)))/2);

例：
STD(C,10)求收盘价在10个周期内的样本标准差。
//标准差表示总体各单位标准值与其平均数离差平方的算术平均数的平方根，它反映一个数据集的离散程度。STD(C,10)表示收盘价与收盘价的10周期均线之差的平方和的平均数的算术平方根。样本标准差是样本方差的平方根。")]
        double? Std(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion

        #region ADMA

        /// <summary>
        /// ADMA(X,N,P,Q)：求X在N个周期中的，快线频率参数为P，慢线频率参数为Q的考夫曼均值
        /// </summary>
        [Keyword("ADMA", "ADMA(X,N,P,Q) 求X在N个周期中的，快线频率参数为P，慢线频率参数为Q的考夫曼自适应均值")]
        [FunctionDescriptor("ADMA", "考夫曼均值", @"ADMA(X,N,P,Q) 考夫曼均值

用法：ADMA(X,N,P,Q);求X在N个周期中的，快线频率参数为P，慢线频率参数为Q的考夫曼自适应均值。

注：
1、X为调用的k线数据（例如高、开、低，收）；N为调用的间隔时间；P为快线频率参数；Q为慢线频率参数。
2、当前的K线数不足N根时，函数返回空值。
3、N为0或空值的情况下，函数返回空值。

算法：
ADMA(X,N,P,Q)=REF(EMA(X,N),1)+CONSTANT*(X- REF(EMA(X,N),1));
CONSTANT是平滑系数，用麦语言函数可以表示为：
CONSTANT:=SQUARE((ABS((CLOSE-REF(CLOSE,N))/(SUM(ABS((CLOSE-REF(CLOSE,1))),N))))*(2/(P+1)-2/(Q+1))+2/(Q+1));

算法举例：计算C在9周期的，快线频率参数为2，慢线频率参数为30的考夫曼均值。
1、确定价格方向：价格方向表示整个时间段中的净价格变化。比如，使用N天的间隔（或N小时），这里N为9
2、计算方向移动：DIRECTION:=ABS(CLOSE-REF(CLOSE,9));
3、计算波动性：波动性是市场噪音的总数量，计算了时间段内价格变化的总和。
VOLATILITY:=SUM(ABS((CLOSE-REF(CLOSE,1))),9);
4、确定效率系数：
ER:=DIRECTION/VOLATILITY;
5、计算平滑系数：
FASTSC:=2/(2+1);
SLOWSC:=2/(30+1);
SMOOTH:=ER*(FASTSC-SLOWSC)+SLOWSC;
CONSTANT:=SQUARE(SMOOTH);
6、计算平滑系数为CONSTANT的自适应均线：
AMACLOSE:REF(EMA(C,9),1)+CONSTANT*(C-REF(EMA(C,9),1));")]
        [AttachedBarDataField("EMA_DATA")]
        [AttachedBarDataField("EMA_PERIOD")]
        double? Adma(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, [NonVariable] double? n, [NonVariable] double? p, [NonVariable] double? q);
        #endregion

        #region COEFFICIENTR

        /// <summary>
        /// COEFFICIENTR(X,Y,N) 求X、Y在N个周期内的皮尔森相关系数
        /// </summary>
        [Keyword("COEFFICIENTR", "COEFFICIENTR(X,Y,N) 求X、Y在N个周期内的皮尔森相关系数")]
        [FunctionDescriptor("COEFFICIENTR", "皮尔森相关系数", @"COEFFICIENTR(X,Y,N) 求X、Y在N个周期内的皮尔森相关系数。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值。
3、N为0时，该函数返回空值。
4、N为空值，该函数返回空值。
5、N可以为变量。

算法举例：计算COEFFICIENTR(O,C,3);在最近一根K线上的值。
用麦语言函数可以表示如下：
(((O-MA(O,3))*(C-MA(C,3))+(REF(O,1)-MA(O,3))*(REF(C,1)-MA(C,3))+(REF(O,2)-MA(O,3))*(REF(C,2)-MA(C,3))) /(STD(O,3)*STD(C,3)))/(3-1);

例：
CC: C;//定义文华商品的收盘价
保存指标，命名为AA
加载豆粕合约的指标为：
#CALL[7186,AA]  AS  VAR
C1:VAR.CC;//跨合约引用文华商品的收盘价
COEFFICIENTR(C1,C,10);//求文华商品和豆粕在10个周期内的皮尔森相关系数。
//皮尔森相关系数是衡量两个随机变量之间的相关程度的指标")]
        double? CoefficientR(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, BarDataField<double?> y, double? n);

        /// <summary>
        /// CORRELATION(X,Y,N) 求X、Y在N个周期内的相关系数
        /// </summary>
        [Keyword("CORRELATION", "CORRELATION(X,Y,N) 求X、Y在N个周期内的相关系数")]
        [FunctionDescriptor("CORRELATION", "相关系数", @"CORRELATION(X,Y,N) 求X、Y在N个周期内的相关系数。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值。
3、N为0时，该函数返回空值。
4、N为空值，该函数返回空值。
5、N可以为变量。

算法举例：计算CORRELATION (O,C,3);在最近一根K线上的值。
用麦语言函数可以表示如下：
(((O-MA(O,3))*(C-MA(C,3))+(REF(O,1)-MA(O,3))*(REF(C,1)-MA(C,3))+(REF(O,2)-MA(O,3))*(REF(C,2)-MA(C,3))))/SQRT((SQUARE(O-MA(O,3))+SQUARE(REF(O,1)-MA(O,3))+SQUARE(REF(O,2)-MA(O,3)))*(SQUARE(C-MA(C,3))+SQUARE(REF(C,1)-MA(C,3))+SQUARE(REF(C,2)-MA(C,3))));

例：
CC: C;//定义文华商品的收盘价
保存指标，命名为AA
加载豆粕合约的指标为：
#CALL[7186,AA]  AS  VAR
C1:VAR.CC;//跨合约引用文华商品的收盘价
CORRELATION(C1,C,10);//求文华商品和豆粕在10个周期内的相关系数。
//相关系数是衡量两个随机变量之间的相关程度的指标")]
        double? Correlation(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, BarDataField<double?> y, double? n);

        #endregion

        #region COVAR

        /// <summary>
        /// COVAR(X,Y,N) 求X、Y在N个周期内的协方差
        /// </summary>
        [Keyword("COVAR", "COVAR(X,Y,N) 求X、Y在N个周期内的协方差")]
        [FunctionDescriptor("COVAR", "协方差", @"COVAR(X,Y,N) 求X、Y在N个周期内的协方差。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值。
3、N为0时，该函数返回空值。
4、N为空值，该函数返回空值。
5、N可以为变量。

算法举例：计算COVAR(O,C,3);在最近一根K线上的值。
用麦语言函数可以表示如下：
(((O-MA(O,3))*(C-MA(C,3))+(REF(O,1)-MA(O,3))*(REF(C,1)-MA(C,3))+(REF(O,2)-MA(O,3))*(REF(C,2)-MA(C,3))) )/3;

例：
CC: C;//定义文华商品的收盘价
保存指标，命名为AA
加载豆粕合约的指标为：
#CALL[7186,AA]  AS  VAR
C1:VAR.CC;//跨合约引用文华商品的收盘价
COVAR(C1,C,10);//求文华商品和豆粕在10个周期内的协方差。
//两个不同变量之间的方差就是协方差，如果两个变量的变化趋势一致，那么两个变量之间的协方差就是正值；如果两个变量的变化趋势相反，那么两个变量之间的协方差就是负值。")]
        double? Covar(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, BarDataField<double?> y, double? n);

        #endregion

        #region DEVSQ

        /// <summary>
        /// DEVSQ(X,N)： 计算数据X的N个周期的数据偏差平方和。
        /// </summary>
        [Keyword("DEVSQ", "DEVSQ(X,N) 计算数据X的N个周期的数据偏差平方和")]
        [FunctionDescriptor("DEVSQ", "取得数据偏差平方和", @"DEVSQ(X,N)： 计算数据X的N个周期的数据偏差平方和。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值，该函数返回空值；
5、N不支持为变量

算法举例：计算DEVSQ(C,3);在最近一根K线上的值。

用麦语言函数可以表示如下：
SQUARE(C-(C+REF(C,1)+REF(C,2))/3)+SQUARE(REF(C,1)-(C+REF(C,1)+REF(C,2))/3)+SQUARE(REF(C,2)-(C+REF(C,1)+REF(C,2))/3);

例：
DEVSQ(C,5);计算数据收盘价5个周期的数据偏差平方和。
//表示收盘价与收盘价均值偏差分别平方之后求和，DEVSQ(C,5)表示5个周期的收盘价与收盘价均值偏差分别平方之后求和。")]
        double? Devsq(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, [NonVariable] double? n);
        #endregion

        #region FORCAST

        /// <summary>
        /// FORCAST(X,N)：为X的N周期线性回归预测值。
        /// </summary>
        [Keyword("FORCAST", "FORCAST(X,N)：为X的N周期线性回归预测值")]
        [FunctionDescriptor("FORCAST", "线性回归预测值", @"FORCAST(X,N)：为X的N周期线性回归预测值。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值，该函数返回空值；
5、N可以是变量

算法举例：用最小平方法计算FORCAST(C,3)在最近一根K线上的值
1、建立一元线性方程：y=a+b*i+m
2、y的估计值：y(i)^=a+b*i
3、求残差：m^=y(i)-y(i)^=y(i)-a-b*i
4、误差平方和：
Q=m(1)*m(1)+...+m(3)*m(3)=[y(1)-a-b*1]*[y(1)-a-b*1]+...+[y(3)-a-b*3]*[y(3)-a-b*3]
5、对线性方程中的参数a,b求一阶偏导:
2*{[y(1)-a-b*1]+...+[y(3)-a-b*3]}*(-1)=0
2*[y(1)-a-b*1]*(-1)+...+[y(3)-a-b*3]*(-3)=0
6、联立以上两个公式，解出a,b的值：
a=(y(1)+y(2)+y(3))/3-b(i(1)+i(2)+i(3))/3
b=(y(1)*i(1)+y(2)*i(2)+y(3)*i(3)-(3*((i(1)+i(2)+i(3))/3)*((y(1)+y(2)+y(3))/3))/((i(1)^2+i(2)^2+i(3)^2)-3*((i(1)+i(2)+i(3))/3)^2)
7、将a，b，i值带入1，求出y值

以上公式用麦语言函数可以表示如下：
BB:(3*C+2*REF(C,1)+REF(C,2)-(3*((1+2+3)/3)*MA(C,3)))/((SQUARE(1)+SQUARE(2)+SQUARE(3))-3*SQUARE((1+2+3)/3));
AA:MA(C,3)-BB*(1+2+3)/3;
YY:AA+BB*3;

例:
FORCAST(CLOSE,5);//表示求5周期线性回归预测值")]
        double? Forcast(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion

        #region KURTOSIS

        /// <summary>
        /// KURTOSIS(X,N) 求X在N个周期内的峰度系数
        /// </summary>
        [Keyword("KURTOSIS", "KURTOSIS(X,N) 求X在N个周期内的峰度系数")]
        [FunctionDescriptor("KURTOSIS", "峰度系数", @"KURTOSIS(X,N) 求X在N个周期内的峰度系数。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值。
3、N为0时，该函数返回空值。
4、N为空值，该函数返回空值。
5、N可以为变量。
6、N至少为4，少于4返回空值。

算法举例：计算KURTOSIS(C,4);在最近一根K线上的值。
用麦语言函数可以表示如下：
((POW(C-MA(C,4),4)+POW(REF(C,1)-MA(C,4),4)+POW(REF(C,2)-MA(C,4),4)+POW(REF(C,3)-MA(C,4),4)) /POW(STD(C,4),4))*(4*(4+1)/((4-1)*(4-2)*(4-3)))-3*SQUARE(4-1)/((4-2)*(4-3));

例：
KURTOSIS(C,10);
//表示收盘价的10周期峰值。峰值反映与正态分布相比某一分布的尖锐度或平坦度。正峰值表示相对尖锐的分布。负峰值表示相对平坦的分布。")]
        double? Kurtosis(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion

        #region NORMPDF

        /// <summary>
        /// NORMPDF(X,MU,SIGMA) 返回参数为MU和SIGMA的正态分布密度函数在X处的值
        /// </summary>
        [Keyword("NORMPDF", "NORMPDF(X,MU,SIGMA) 返回参数为MU和SIGMA的正态分布密度函数在X处的值")]
        [FunctionDescriptor("NORMPDF", "正态分布的概率密度", @"NORMPDF(X,MU,SIGMA)：返回参数为MU和SIGMA的正态分布密度函数在X处的值

注：
1、MU或SIGMA为空值，该函数返回空值。
2、MU和SIGMA支持变量。

算法举例：随机变量X服从一个位置参数为MU、尺度参数为SIGMA的概率分布，其概率密度为NORMPDF(X,MU,SIGMA)。

用麦语言函数可以近似的表示如下：
(1/(SQRT(2*3.14)*SIGMA))*EXP((-SQUARE(X-MU))/(2*SQUARE(SIGMA)));

例：
TR:=MAX(MAX((HIGH-LOW),ABS(REF(CLOSE,1)-HIGH)),ABS(REF(CLOSE,1)-LOW));
ATR:=MA(TR,26);//求26个周期内的TR的简单移动平均
ZZ..NORMPDF(ATR,0,1);//定义变量ZZ，返回ATR服从标准正态分布的概率密度。")]
        double? Normpdf(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? mu, double? sigma);
        #endregion

        #region SKEWNESS

        /// <summary>
        /// SKEWNESS(X,N) 求X在N个周期内的偏度系数
        /// </summary>
        [Keyword("SKEWNESS", "SKEWNESS(X,N) 求X在N个周期内的偏度系数")]
        [FunctionDescriptor("SKEWNESS", "偏度系数", @"SKEWNESS(X,N) 求X在N个周期内的偏度系数。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值。
3、N为0时，该函数返回空值。
4、N为空值，该函数返回空值。
5、N可以为变量。
6、N至少为3，少于3返回空值。

算法举例：计算SKEWNESS(C,3);在最近一根K线上的值。
用麦语言函数可以表示如下：
((POW(C-MA(C,3),3)+POW(REF(C,1)-MA(C,3),3)+POW(REF(C,2)-MA(C,3),3)) /POW(STD(C,3),3))*3/((3-1)*(3-2));

例：
SKEWNESS(C,10);
//表示收盘价的10周期偏度。偏度反映分布的不对称度。不对称度反映以平均值为中心的分布的不对称程度。正不对称度表示不对称部分的分布更趋向正值。负不对称度表示不对称部分的分布更趋向负值。")]
        double? Skewness(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion

        #region STDP

        /// <summary>
        /// STDP(X,N) 为X的N周期总体标准差
        /// </summary>
        [Keyword("STDP", "STDP(X,N) 为X的N周期总体标准差")]
        [FunctionDescriptor("STDP", "总体标准差", @"STDP(X,N)：为X的N周期总体标准差。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值，该函数返回空值。
5、N可以为变量

算法举例：计算STDP(C,3);在最近一根K线上的值。

用麦语言函数可以表示如下：
SQRT((SQUARE(C-MA(C,3))+SQUARE(REF(C,1)-MA(C,3))+SQUARE(REF(C,2)-MA(C,3)))/3);

例：
STDP(C,10)为收盘价的10周期总体标准差。
 
//总体标准差是反映研究总体内个体之间差异程度的一种统计指标，总体方差是一组资料中各数值与其算术平均数离差平方和的平均数，总体标准差则是总体方差的平方根。")]
        double? StdP(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion

        #region VAR

        /// <summary>
        /// VAR(X,N) 求X在N周期内的样本方差
        /// </summary>
        [Keyword("VAR", "VAR(X,N) 求X在N周期内的样本方差")]
        [FunctionDescriptor("VAR", "样本方差", @"VAR(X,N)求X在N周期内的样本方差。

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值，该函数返回空值；
5、N支持使用变量

算法举例：计算VAR(C,3);在最近一根K线上的值。
用麦语言函数可以表示如下：

(SQUARE(C-MA(C,3))+SQUARE(REF(C,1)-MA(C,3))+SQUARE(REF(C,2)-MA(C,3)))/(3-1);

例：
VAR(C,5)求收盘价在5周期内的样本方差。
//表示总体方差的N/(N-1)倍，VAR(C,5)表示收盘价的5周期总体样本方差的5/4倍。")]
        double? Var(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion

        #region VARP

        /// <summary>
        /// VARP(X,N) 为X的N周期总体方差
        /// </summary>
        [Keyword("VARP", "VARP(X,N) 为X的N周期总体方差")]
        [FunctionDescriptor("VARP", "总体方差", @"VARP(X,N)：为X的N周期总体方差

注：
1、N包含当前k线。
2、N为有效值，但当前的k线数不足N根，该函数返回空值；
3、N为0时，该函数返回空值；
4、N为空值，该函数返回空值；
5、N支持使用变量

算法举例：计算VARP(C,3);在最近一根K线上的值。
用麦语言函数可以表示如下：
(SQUARE(C-MA(C,3))+SQUARE(REF(C,1)-MA(C,3))+SQUARE(REF(C,2)-MA(C,3)))/3;

例：
VARP(C,5)为收盘价的5周期总体方差
//表示数据偏差平方和除以总周期数N，VARP(C,5)表示收盘价5个周期的数据偏差平方和除以5.")]
        double? VarP(FunctionContext<IMathematicalStatisticsFunctions> context, BarDataField<double?> x, double? n);
        #endregion
    }
}
