/*
 * Declares the logical and conditional functions of a bar-based formula language as an interface
 * that extends IFunctions. Every member takes a FunctionContext typed to this interface as its
 * first argument. Per-bar series arrive as BarDataField<double?> and plain values as double?. Each
 * member returns a nullable double, which the help text treats as 1 for true, 0 for false and null
 * for an empty value. FunctionDescriptor and Keyword attributes pair each formula name with the
 * Chinese short and long help shown to script authors.
 */
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// The category attribute groups every member below under one heading, the Chinese label for
    /// logical-judgement functions.
    /// </summary>
    [FunctionCategory("逻辑判断函数")]
    public interface ILogicalFunctions : IFunctions
    {
        /// <summary>
        /// Takes no inputs beyond the context. Per its help text it yields 1 on the first bar, 2 on
        /// the last bar and 0 on any bar in between.
        /// </summary>
        [FunctionDescriptor("BARSTATUS", "返回当前周期的位置状态", @"BARSTATUS 返回当前周期的位置状态。

注：
该函数返回1表示当前周期是第一个周期，返回2表示是最后一个周期，返回0表示当前周期处于中间位置。

例:
A:=IFELSE(BARSTATUS=1,H,0);//如果当前K线是第一个周期，变量A返回K线最高值，否则取0。")]
        [Keyword("BARSTATUS", "BARSTATUS 返回当前周期的位置状态")]
        double? BarStatus(FunctionContext<ILogicalFunctions> context);

        /// <summary>
        /// The Keyword text defines BETWEEN(X,Y,Z) as 1 when X lies between Y and Z and 0
        /// otherwise. X is a series, while Y and Z are single values.
        /// </summary>
        [FunctionDescriptor("BETWEEN", "介于", @"IF(COND,A,B) 若COND条件成立，则返回A，否则返回B

注：
1、COND是判断条件;A、B可以是条件，也可以是数值。
2、该函数支持变量循环引用前一周期自身变量，即支持下面这样的写法Y: IF(CON,X,REF(Y,1));
例1：
IF(ISUP,H,L);//k线为阳线，取最高价，否则取最低价
例2：
A:=IF(MA5>MA10,CROSS(DIFF,DEA),IF(CROSS(D,K),2,0));//当MA5>MA10时，取是否满足DIFF上穿DEA，否则(MA5不大于MA10)，当K,D死叉时，令A赋值为2，若上述条件都不满足，A赋值为0
A=1,BPK;//当MA5>MA10，以DIFF上穿DEA作为开多仓条件
A=2,SPK;//当MA5不大于MA10，以K、D死叉作为开空仓条件")]
        [Keyword("BETWEEN", "BETWEEN(X,Y,Z) 表示X是否处于Y和Z之间，成立返回1(Yes)，否则返回0(No)")]
        double? Between(FunctionContext<ILogicalFunctions> context, BarDataField<double?> x, double? y, double? z);

        /// <summary>
        /// Marked ConstantMethod, as are IFELSE, ISMAINCONTRACT, ISNULL, NOT and NULL. All its
        /// operands are plain double? values rather than series.
        /// </summary>
        [ConstantMethod]
        [FunctionDescriptor("IF", "条件函数", @"IF(COND,A,B) 若COND条件成立，则返回A，否则返回B

注：
1、COND是判断条件;A、B可以是条件，也可以是数值。
2、该函数支持变量循环引用前一周期自身变量，即支持下面这样的写法Y: IF(CON,X,REF(Y,1));
例1：
IF(ISUP,H,L);//k线为阳线，取最高价，否则取最低价
例2：
A:=IF(MA5>MA10,CROSS(DIFF,DEA),IF(CROSS(D,K),2,0));//当MA5>MA10时，取是否满足DIFF上穿DEA，否则(MA5不大于MA10)，当K,D死叉时，令A赋值为2，若上述条件都不满足，A赋值为0
A=1,BPK;//当MA5>MA10，以DIFF上穿DEA作为开多仓条件
A=2,SPK;//当MA5不大于MA10，以K、D死叉作为开空仓条件")]
        [Keyword("IF", "IF(COND,A,B) 若COND条件成立，则返回A，否则返回B")]
        double? If(FunctionContext<ILogicalFunctions> context, double? cond, double? a, double? b);

        /// <summary>
        /// IFELSE has the same signature and help text as IF. The help text shows it can reference
        /// the variable's own previous-bar value, as in Y: IFELSE(CON,X,REF(Y,1)).
        /// </summary>
        [ConstantMethod]
        [FunctionDescriptor("IFELSE", "条件函数", @"IFELSE(COND,A,B) 若COND条件成立，则返回A，否则返回B

注：
1、COND是判断条件;A、B可以是条件，也可以是数值。
2、该函数支持变量循环引用前一周期自身变量，即支持下面这样的写法Y: IFELSE(CON,X,REF(Y,1));
例1：
IFELSE(ISUP,H,L);//k线为阳线，取最高价，否则取最低价
例2：
A:=IFELSE(MA5>MA10,CROSS(DIFF,DEA),IFELSE(CROSS(D,K),2,0));//当MA5>MA10时，取是否满足DIFF上穿DEA，否则(MA5不大于MA10)，当K,D死叉时，令A赋值为2，若上述条件都不满足，A赋值为0
A=1,BPK;//当MA5>MA10，以DIFF上穿DEA作为开多仓条件
A=2,SPK;//当MA5不大于MA10，以K、D死叉作为开空仓条件")]
        [Keyword("IFELSE", "IFELSE(COND,A,B) 若COND条件成立，则返回A，否则返回B")]
        double? IfElse(FunctionContext<ILogicalFunctions> context, double? cond, double? a, double? b);

        /// <summary>
        /// Carries NonFunction and no descriptor or keyword, unlike every other member. It takes a
        /// condition and an Action rather than returning a value, and filter defaults to false when
        /// omitted.
        /// </summary>
        [NonFunction]
        void IfAction(FunctionContext<ILogicalFunctions> context, double? cond, Action action, bool filter = false);

        /// <summary>
        /// The help text's rule needs two bars. The previous bar must have A&lt;=B and the current
        /// bar A&gt;B. For example, previous A=9 and B=10, then current A=11 and B=10, gives 1.
        /// Previous A=10 and B=10 also qualifies, because equality counts as "below".
        /// </summary>
        [FunctionDescriptor("CROSS", "交叉函数", @"CROSS(A,B) 表示A从下方向上穿过B，成立返回1(Yes)，否则返回0(No)

注：
1、满足穿越的条件必须上根k线满足A<=B，当根k线满足A>B才被认定为穿越。

例1：
CROSS(CLOSE,MA(CLOSE,5));//表示收盘线从下方向上穿过5周期均线")]
        [Keyword("CROSS", "CROSS(A,B) 表示A从下方向上穿过B，成立返回1(Yes)，否则返回0(No)")]
        double? Cross(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b);

        /// <summary>
        /// The help text equates CROSSDOWN(A,B) with CROSS(B,A). So a current value of 1 means A
        /// was at or above B on the previous bar and is now below it.
        /// </summary>
        [Keyword("CROSSDOWN", "CROSSDOWN(A,B),表示当A从上方向下穿B，成立返回1(Yes)，否则返回0(No)")]
        [FunctionDescriptor("CROSSDOWN", "向下穿越", @"CROSSDOWN(A,B)：表示当A从上方向下穿B，成立返回1(Yes)，否则返回0(No)

注：
1、CROSSDOWN(A,B)等同于CROSS(B,A)，CROSSDOWN(A,B)编写更利于理解

例1：
MA5:=MA(C,5);
MA10:=MA(C,10);
CROSSDOWN(MA5,MA10),SK;//MA5下穿MA10卖开仓
//CROSSDOWN(MA5,MA10),SK;  与  CROSSDOWN(MA5,MA10)=1,SK;表达同等意义")]
        double? CrossDown(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b);

        /// <summary>
        /// The help text equates CROSSUP(A,B) with CROSS(A,B). The extra name is only for
        /// readability.
        /// </summary>
        [FunctionDescriptor("CROSSUP", "向上穿越", @"CROSSUP(A,B) 表当A从下方向上穿过B，成立返回1(Yes)，否则返回0(No)

注：
1、CROSSUP(A,B)等同于CROSS(A,B)，CROSSUP(A,B)编写更利于理解。

例1：
MA5:=MA(C,5);
MA10:=MA(C,10);
CROSSUP(MA5,MA10),BK;//MA5上穿MA10，买开仓。
//CROSSUP(MA5,MA10),BK; 与  CROSSUP(MA5,MA10)=1,BK;表达同等意义")]
        [Keyword("CROSSUP", "CROSSUP(A,B) 表当A从下方向上穿过B，成立返回1(Yes)，否则返回0(No)")]
        double? CrossUp(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b);

        /// <summary>
        /// N counts the current bar and may be a variable. If fewer than N bars exist, the help
        /// text says the bars actually present are used. For example, N=10 with only 6 bars checks
        /// those 6 bars.
        /// </summary>
        [FunctionDescriptor("EXIST", "判断是否存在满足", @"EXIST(COND,N) 判断N个周期内是否有满足COND的条件

注:
1、N包含当前k线。
2、N可以是变量。
3、若N是有效数值，但前面没有那么多K线，按实际周期数计算

例1：
EXIST(CLOSE>REF(HIGH,1),10);表示10个周期中是否存在收盘价大于前一个周期的最高价，存在返回1，不存在则返回0.
例2：
N:=BARSLAST(DATE<>REF(DATE,1))+1;
EXIST(C>MA(C,5),N);// 表示当天是否有满足收盘价大于5周期均线的k线，存在返回1，不存在返回0")]
        [Keyword("EXIST", "EXIST(COND,N) 判断N个周期内是否有满足COND的条件")]
        double? Exist(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, double? n);

        /// <summary>
        /// Takes no inputs beyond the context. The help text shows it used as ISLASTBAR=1 to pick
        /// values only on the final bar.
        /// </summary>
        [Keyword("ISLASTBAR", "ISLASTBAR 判断该周期是否为最后一根k线")]
        [FunctionDescriptor("ISLASTBAR", "判断该周期是否为最后一根k线", @"ISLASTBAR 判断该周期是否为最后一根k线
 
例1：
VALUEWHEN(ISLASTBAR=1,REF(H,1));//当前k线是最后一根k线，则取前一周期的最高价。")]
        double? IsLastBar(FunctionContext<ILogicalFunctions> context);

        /// <summary>
        /// This is the only member carrying AttachedBarDataField, named "Filter". Per its help
        /// text, once COND holds, the next N bars read 0, and a null N yields null. The NonVariable
        /// mark on n matches the note that N cannot be a variable.
        /// </summary>
        [AttachedBarDataField("Filter")]
        [FunctionDescriptor("FILTER", "过滤", @"FILTER(COND,N) 当COND条件成立，将其后N周期内的数据设置为0.

注：
1、N为空值，返回空值。
2、N不能为变量

例1：
FILTER(CLOSE>OPEN,3);// 查找阳线，3天内再次出现的阳线不被记录在内")]
        [Keyword("FILTER", "FILTER(COND,N) 当COND条件成立，将其后N周期内的数据设置为0")]
        double? Filter(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, [NonVariable] double? n);

        /// <summary>
        /// The help text gives these edge cases. N=0 counts from the first valid value. A null N,
        /// or fewer than N bars, yields 0 instead of null. N may be a variable.
        /// </summary>
        [FunctionDescriptor("CROSS2", "二次交叉函数", @"CROSS2(A,B,N) 表示N个周期内当A从下方向上穿B偶数次。

注：
1、若N为0，则从第一个有效的值开始算。
2、当N为有效值，但当前的k线数不足N根，或者N空值的情况下，代表不成立，该函数返回0
3、N可以为变量

例1：
MA5:=MA(C,5);
CROSS2(C,MA5,10) 返回值为1(Yes)，表示当前周期是10个周期内(包含当前周期)收盘价从下方向上穿过5周期均线的第偶数次；返回值为0(No)，表示当前周期不是10个周期内(包含当前周期)收盘价从下方向上穿过5周期均线的第偶数次")]
        [Keyword("CROSS2", "CROSS2(A,B,N) 表示N个周期内当A从下方向上穿B偶数次")]
        double? Cross2(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, double? n);

        /// <summary>
        /// Unlike EXIST, a short history makes the result 0. For example, EVERY(C&gt;O,5) on the
        /// fourth bar returns 0 even if all four bars rose. A null N also gives 0.
        /// </summary>
        [FunctionDescriptor("EVERY", "判断是否持续满足", @"EVERY(COND,N)，判断N周期内，是否一直满足COND条件。若满足函数返回值为1，不满足函数返回值为0；

注：
1、N包含当前k线。
2、若N是有效数值，但前面没有那么多K线,或者N为空值，代表条件不满足，函数返回值为0。
3、N可以是变量

例1：
EVERY(CLOSE>OPEN,5);//表示5个周期内一直是阳线
例2：
MA5:=MA(C,5);//定义5周期均线
MA10:=MA(C,10);//定义10周期均线
EVERY(MA5>MA10,4),BK;//4个周期内MA5都大于MA10，则买开仓。
//EVERY(MA5>MA10,4),BK;   与   EVERY(MA5>MA10,4)=1,BK;    表达同等意义")]
        [Keyword("EVERY", "EVERY(COND,N) 判断N周期内，是否一直满足COND条件。若满足函数返回值为1，不满足函数返回值为0；")]
        double? Every(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, double? n);

        /// <summary>
        /// Context-only, like ISEQUAL and ISUP. The help text defines it as C&lt;O for the current
        /// bar.
        /// </summary>
        [Keyword("ISDOWN", "ISDOWN 判断该周期是否收阴")]
        [FunctionDescriptor("ISDOWN", "阴线", @"ISDOWN 判断该周期是否收阴

注：
1、ISDOWN等同于C<O

例：
ISDOWN=1&&C<REF(C,1),SK;//当根k线收阴并且收盘价小于前一周期收盘价，则开空
//ISDOWN=1&&C<REF(C,1),SK; 与 ISDOWN&&C<REF(C,1),SK; 表达同等意义")]
        double? IsDown(FunctionContext<ILogicalFunctions> context);

        /// <summary>
        /// Defined in the help text as C=O, meaning the close equals the open.
        /// </summary>
        [FunctionDescriptor("ISEQUAL", "平盘", @"ISEQUAL 判断该周期是否平盘

注：
1、ISEQUAL等同于C=O

例1：
EVERY(ISEQUAL=1,2),CLOSEOUT;//持续2根k线都是平盘，则全平。")]
        [Keyword("ISEQUAL", "ISEQUAL 判断该周期是否平盘")]
        double? IsEqual(FunctionContext<ILogicalFunctions> context);

        /// <summary>
        /// Per the help text, it tests the trading contract and falls back to the data contract
        /// when none is set. It returns null when the trading contract is not an ordinary contract.
        /// </summary>
        [ConstantMethod]
        [FunctionDescriptor("ISMAINCONTRACT", "当前是否为主力合约", @"ISMAINCONTRACT 当前是否为主力合约。

用法：
ISMAINCONTRACT;取当前交易合约判断是否是主力合约，是返回1，否返回0

注：
1、若交易合约不是普通合约则返回空值
2、若没有指定交易合约，则取数据合约。

例：
ISMAINCONTRACT;//当前的交易合约为主力合约，返回1，否则返回0")]
        [Keyword("ISMAINCONTRACT", "ISMAINCONTRACT 当前是否为主力合约")]
        double? IsMainContract(FunctionContext<ILogicalFunctions> context);

        /// <summary>
        /// Returns 1 for a null n and 0 otherwise. It is the way to branch on empty values, such as
        /// a 5-bar average on its first four bars.
        /// </summary>
        [ConstantMethod]
        [FunctionDescriptor("ISNULL", "判断空值", @"ISNULL 判断空值

用法：ISNULL(N);如果N为空值，函数返回1；如果N为非空值，函数返回0。

例：MA5:IFELSE(ISNULL(MA(C,5))=1,C,MA(C,5));//定义五周期均线，K线数量不足五根时，返回当根K线的收盘价")]
        [Keyword("ISNULL", "ISNULL 判断空值")]
        double? IsNull(FunctionContext<ILogicalFunctions> context,double? n);

        /// <summary>
        /// Defined in the help text as C&gt;O, meaning the close is above the open.
        /// </summary>
        [FunctionDescriptor("ISUP", "阳线", @"ISUP 判断该周期是否收阳

注：
1、ISUP等同于C>O

例：
ISUP=1&&C>REF(C,1),BK;//若当根k线收阳并且收盘价大于前一周期收盘价，则开多
//ISUP=1&&C>REF(C,1),BK; 与 ISUP&&C>REF(C,1),BK;//表达同等意义")]
        [Keyword("ISUP", "ISUP 判断该周期是否收阳")]
        double? IsUp(FunctionContext<ILogicalFunctions> context);

        /// <summary>
        /// Both offsets are marked NonVariable. With N1=4 and N2=3, only the bar three periods back
        /// is checked. If either offset is null or exceeds the available bars, the help text says
        /// the result is 0.
        /// </summary>
        [Keyword("LAST", "LAST(COND,N1,N2) 判断过去N1到N2周期内，是否一直满足COND条件")]
        [FunctionDescriptor("LAST", "判断函数", @"LAST(COND,N1,N2) 判断过去N1到N2周期内，是否一直满足COND条件。

注：
1、若N1与N2只相差一个周期（如N1=3，N2=2），则函数判断距离当前K线最近的那个周期上是否满足条件（即判断过去N2个周期的那根K线上是否满足条件）
2、当N1/N2为有效值，但当前的k线数不足N1/N2根，或者N1/N2空值的情况下，代表不成立，该函数返回0
3、N1、N2不可以是变量。

例1：
LAST(CLOSE>OPEN,10,5);//表示从过去第10个周期到第5个周期内一直是阳线
例2：
MA5:=MA(C,5);
LAST(C>MA5,4,3);//判断距离当前k线3个周期的那根k线上是否满足C大于MA5.")]
        double? Last(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, [NonVariable] double? n1, [NonVariable] double? n2);

        /// <summary>
        /// Per the help text, a short history returns null here rather than 0. N is marked
        /// NonVariable.
        /// </summary>
        [Keyword("LONGCROSS", "LONGCROSS(A,B,N) 表示A在N个周期内都小于B，本周期A从下向上穿越B")]
        [FunctionDescriptor("LONGCROSS", "维持交叉函数", @"LONGCROSS(A,B,N) 表示A在N个周期内都小于B，本周期A从下向上穿越B

注：
1、当N为有效值，但当前的k线数不足N根时，LONGCROSS函数返回空值
2、N不支持变量。

例1：
LONGCROSS(CLOSE,MA(CLOSE,10),20);//表示收盘线在10日均线之下持续20周期后从下向上穿过10日均线")]
        double? LongCross(FunctionContext<ILogicalFunctions> context, BarDataField<double?> a, BarDataField<double?> b, [NonVariable] double? n);

        /// <summary>
        /// Only an input of exactly 0 maps to 1. Any other value maps to 0.
        /// </summary>
        [FunctionDescriptor("NOT", "非", @"NOT(X)：取非。当X＝0时返回1，否则返回0。
例1：
 NOT(ISLASTBK);如果上一个信号不是BK信号，则NOT(ISLASTBK)返回值为1；上一个信号是BK信号，则NOT(ISLASTBK)返回值为0。
例2：
NOT(BARSBK>=1)=1;//BK信号发出的当根K线上满足条件。
//NOT(BARSBK>=1)=1 与 NOT(BARSBK>=1) 表达同等意义。")]
        [Keyword("NOT", "NOT(X)：取非。当X＝0时返回1，否则返回0")]
        [ConstantMethod]
        double? Not(FunctionContext<ILogicalFunctions> context, double? x);

        /// <summary>
        /// Its help text shows it as the else branch of IFELSE, so that a plotted line is left
        /// undrawn where the condition fails.
        /// </summary>
        [Keyword("NULL", "NULL 返回空值")]
        [FunctionDescriptor("NULL", "返回空值", @"返回空值
用法：
MA5:=MA(C,5);
MA10:=MA(C,10);
A:IFELSE(MA5>MA10,MA5,NULL),COLORRED;//当MA5>MA10时，画五日均线MA5，不满足MA5>MA10时，返回空值，不画线。")]
        [ConstantMethod]
        double? Null(FunctionContext<ILogicalFunctions> context);

        /// <summary>
        /// On bars where COND fails, the result carries forward X from the most recent bar where
        /// COND held. The help text notes X may itself be a condition.
        /// </summary>
        [Keyword("VALUEWHEN", "VALUEWHEN(COND,X) 当COND条件成立时，取X的当前值。如COND条件不成立，则取上一次COND条件成立时X的值")]
        [FunctionDescriptor("VALUEWHEN", "取值", @"VALUEWHEN(COND,X) 当COND条件成立时，取X的当前值。如COND条件不成立，则取上一次COND条件成立时X的值。

注：
X可以是数值也可以是条件。

例1
VALUEWHEN(HIGH>REF(HHV(HIGH,5),1),HIGH);表示当前最高价大于前五个周期最高价的最大值时返回当前最高价
例2：
VALUEWHEN(DATE<>REF(DATE,1),O);表示取当天第一根k线的开盘价（即当天开盘价）
例3：
VALUEWHEN(DATE<>REF(DATE,1),L>REF(H,1));//表示在当天第一根k线上判断当前最低价是否大于昨天最后一根K线的最高价。返回1，说明当天跳空高开。返回0，说明当天不满足跳空高开条件。")]
        double? ValueWhen(FunctionContext<ILogicalFunctions> context, BarDataField<double?> cond, BarDataField<double?> x);
    }
}
