/*
 * Declares the drawing side of a formula language's function library: colour constants,
 * chart-drawing commands, sound triggers, line-thickness values and a price-precision query. Every
 * member takes a FunctionContext<IDrawFunctions> first, followed by the formula's own arguments.
 * Attributes carry the metadata: Keyword pairs an uppercase formula name with a short hint, and
 * FunctionDescriptor holds longer Chinese help text. DrawLine, NonFunction, NonVariable and Action
 * tag individual members. Numeric arguments, conditions included, are typed double?, so any of
 * them may be null.
 */
using FENDEVEX.Formula.Functions.Attributes;
using System;
using System.Drawing;

namespace FENDEVEX.Formula.Functions.Interfaces
{
    /// <summary>
    /// The category string groups every member below under the drawing-functions heading. The
    /// interface extends IFunctions, so an implementation must also meet that base contract.
    /// </summary>
    [FunctionCategory("绘图函数")]
    public interface IDrawFunctions:IFunctions
    {
        #region 颜色转换函数
        /// <summary>
        /// Each colour member takes only the context and returns a System.Drawing.Color. None has a
        /// FunctionDescriptor, only a Keyword pairing the uppercase name a formula writes, such as
        /// COLORRED, with a Chinese colour name.
        /// </summary>
        [Keyword("COLORRED", "红色")]
        Color ColorRed(FunctionContext<IDrawFunctions> context);

        [Keyword("COLORGREEN", "绿色")]
        Color ColorGreen(FunctionContext<IDrawFunctions> context);

        [Keyword("COLORBLUE", "蓝色")]
        Color ColorBlue(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORMAGENTA", "紫红色")]
        Color ColorMagenta(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORGRAY", "灰色")]
        Color ColorGray(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORYELLOW", "黄色")]
        Color ColorYellow(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORLIGHTGREY", "浅灰色")]
        Color ColorLightGrey(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORLIGHTRED", "浅红色")]
        Color ColorLightRed(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORLIGHTGREEN", "浅绿色")]
        Color ColorLightGreen(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORLIGHTBLUE", "浅蓝色")]
        Color ColorLightBlue(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORBLACK", "黑色")]
        Color ColorBlack(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORWHITE", "白色")]
        Color ColorWhite(FunctionContext<IDrawFunctions> context);
                
        [Keyword("COLORCYAN", "青色")]
        Color ColorCyan(FunctionContext<IDrawFunctions> context);
        #endregion

        #region 画线类函数 
        /// <summary>
        /// Conditions arrive as double? rather than bool. Per the help text, a true COND draws DATA
        /// in color1 and a false one in color2, so MA1&gt;REF(MA1,1) gives red on rising bars and
        /// green otherwise.
        /// </summary>
        [FunctionDescriptor("DRAWCOLORLINE", "根据条件画相应颜色的线", @"DRAWCOLORLINE（COND,DATA,COLOR1,COLOR2）;根据条件画相应颜色的线
用法：当满足COND时，DATA为COLOR1颜色的线，不满足COND时，DATA为COLOR2颜色的线
注：
1、不支持将该函数直接定义为变量，即不支持下面的写法：
A:DRAWCOLORLINE（COND,DATA,COLOR1,COLOR2）;
2、该函数支持在函数后设置线型（LINETHICK1 - LINETHICK7、POINTDOT、DOT），即支持下面的写法：
DRAWCOLORLINE(COND,DATA,COLOR1,COLOR2),LINETHICK;

例1： 
MA1:=MA(C,5);
DRAWCOLORLINE(MA1>REF(MA1,1),MA1,COLORRED,COLORGREEN); //如果当根5日均线的值大于前一根5日均线的值，MA1画红线，否则画绿线")]
        [Keyword("DRAWCOLORLINE", "DRAWCOLORLINE（COND,DATA,COLOR1,COLOR2）根据条件画相应颜色的线")]
        [DrawLine]
        void DrawColorLine(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color1, Color color2);

        /// <summary>
        /// Only this three-argument overload carries the Keyword and FunctionDescriptor for
        /// DRAWTEXT. The coloured form below shares the name and differs only by its trailing Color
        /// parameter.
        /// </summary>
        [DrawLine]
        [Keyword("DRAWTEXT", "DRAWTEXT(COND,PRICE,TEXT);当COND条件满足时, 在PRICE位置书写文字TEXT。")]
        [FunctionDescriptor("DRAWTEXT", "显示文字", @"DRAWTEXT：显示文字。

用法：
1、DRAWTEXT(COND,PRICE,TEXT);
当COND条件满足时,在PRICE位置书写文字TEXT。
2、DRAWTEXT(COND,PRICE,TEXT,COLOR);
当COND条件满足时,在PRICE位置书写文字TEXT,文字颜色为COLOR。

注：
1、显示的汉字用单引号标注
2、该函数可以用ALIGN，VALIGN设置文字的对齐方式。
3、该函数可以用FONTSIZE设置文字显示的字体大小
4、该函数可以用COLOR设置文字的颜色，即该函数支持如下写法：DRAWTEXT(COND,PRICE,TEXT),COLOR;

例1：
DRAWTEXT(CLOSE<OPEN&&REF(CLOSE,1)<REF(OPEN,1)&&REF(VOL,1)*1.1<VOL,LOW,'注');// 
表示连续两日收阴并且成交量比前一日至少多10%时，在最低价上写""注""字。
        例2：
        DRAWTEXT(L <= LLV(L, 10), LOW, '新低'), ALIGN0, FONTSIZE16, COLORRED;//表示当根k线创10周期新低时，在最低价写""新低""字，文字左对齐，字体大小为16，文字颜色为红色。")]
        void DrawText(FunctionContext<IDrawFunctions> context, double? cond, double? price, string text);

        /// <summary>
        /// This overload sets an explicit text colour and has DrawLine but no Keyword or
        /// FunctionDescriptor of its own. The two DrawText signatures are told apart only by
        /// parameter count.
        /// </summary>
        [DrawLine]
        void DrawText(FunctionContext<IDrawFunctions> context, double? cond, double? price, string text, Color color);

        /// <summary>
        /// precision is tagged NonVariable, as are Rgb's channels. Per the help, PRECISION 2 gives
        /// two digits after the decimal point. Unlike DrawNumber, colour is not a parameter; it
        /// comes from modifiers written after the call.
        /// </summary>
        [DrawLine]
        [FunctionDescriptor("DRAWNUMBER1", "写数字", @"DRAWNUMBER1：输出数值。

用法：
DRAWNUMBER1(COND,DATA,NUMBER,PRECISION); 
当条件满足时在DATA位置写数字NUMBER。PRECISION为精度（小数点后有几位数字）。

注：
该函数支持在函数后设置文字的颜色、文字的大小和文字对齐方式。即支持下面的写法：
DRAWNUMBER1(COND,DATA,NUMBER,PRECISION),COLOR,ALIGN,VALIGN;

例1：
DRAWNUMBER1(CLOSE/OPEN>1.08,HIGH,(CLOSE-OPEN)/OPEN*100,2),COLORRED;//表示当日涨幅大于8%时在最高价位置红色显示涨幅数值(相对开盘价的百分比，精确2位小数)。

例2：
DRAWNUMBER1(DATE<>REF(DATE,1),L,REF(C,1),2),COLORRED,ALIGN0,VALIGN0;//表示在当天第一根k线的最低价处以红色显示昨收盘价数值(精确2位小数)，标注文字居左，居上对齐。")]
        [Keyword("DRAWNUMBER1", "DRAWNUMBER1(COND,DATA,NUMBER,PRECISION) 当条件满足时在DATA位置写数字NUMBER。PRECISION为精度（小数点后有几位数字）")]
        void DrawNumber1(FunctionContext<IDrawFunctions> context, double? cond, double? data, double? number, [NonVariable]double? precision);

        /// <summary>
        /// Takes the same arguments as DrawNumber1 plus a trailing Color, so the two differ only in
        /// whether colour is an argument or a modifier. precision keeps its NonVariable tag here.
        /// </summary>
        [DrawLine]
        [FunctionDescriptor("DRAWNUMBER", "写数字", @"DRAWNUMBER：输出数值。

用法：
DRAWNUMBER(COND,DATA,NUMBER,PRECISION,COLOR); 
当条件满足时在DATA位置写数字NUMBER。PRECISION为精度（小数点后有几位数字）。COLOR为颜色。

注：
1、该函数可以用ALIGN，VALIGN设置文字的对齐方式。
2、可以用FONTSIZE设置文字显示的字体大小。

例1：
DRAWNUMBER(CLOSE/OPEN>1.08,HIGH,(CLOSE-OPEN)/OPEN*100,2,COLORRED);//表示当日涨幅大于8%时在最高价位置红色显示涨幅数值(相对开盘价的百分比，精确2位小数)。
例2：
DRAWNUMBER(DATE<>REF(DATE,1),L,REF(C,1),2,COLORRED),ALIGN0,VALIGN0;//表示在当天第一根k线的最低价处以红色显示昨收盘价数值(精确2位小数)，标注文字居左，居上对齐。")]
        [Keyword("DRAWNUMBER", "DRAWNUMBER(COND,DATA,NUMBER,PRECISION,COLOR) 当条件满足时在DATA位置写数字NUMBER")]
        void DrawNumber(FunctionContext<IDrawFunctions> context, double? cond, double? data, double? number, [NonVariable]double? precision, Color color);

        /// <summary>
        /// position is a bar offset held in a double?. Per the help, a negative value moves
        /// earlier, 0 is the matching bar and a positive value moves later, so -3 with CROSS(C,MA5)
        /// labels three bars before the cross. lrc holds 0, 1 or 2 for left, centre or right.
        /// Colour comes before text here, unlike DrawText.
        /// </summary>
        [Keyword("KTEXT", @"KTEXT(COND,POSITION,PRICE,LCR,COLOR,TEXT)  当COND条件满足时, 移动POSITION根K线,
         在PRICE位置书写COLOR色文字TEXT。LCR是文字占K线左(0)中(1)右(2)位置。")]
        [DrawLine]
        [FunctionDescriptor("KTEXT", "在k线上标注文字", @"KTEXT函数 在k线上标注文字。

用法：
KTEXT(COND,POSITION,PRICE,LCR,COLOR,TEXT); 
当COND条件满足时,移动POSITION根K线,在PRICE位置书写COLOR色文字TEXT。LCR是文字占K线左(0)中(1)右(2)位置。

注：
1、POSITION 参数负数代表向前移动 0代表满足条件当根K线 正数代表向后移动。LCR代表显示在字符位置的左右中位置，0为左，1为中，2为右
2、显示的汉字用单引号标注。
3、不支持将该函数直接定义为变量，即不支持下面的写法：
A:KTEXT(COND,POSITION,PRICE,LCR,COLOR,TEXT);

例1：
KTEXT(O>C,2,H,1,COLORYELLOW,'注');//在阴线的后两根K线处，在最高价位置中心上写""注""字。
        例2：
        MA5:= MA(C, 5);
        KTEXT(CROSS(C, MA5), -3, MA5, 2, COLORRED, '买入');//在收盘价金叉5周期均线的前三根K线处，在MA5位置右侧上写""买入""字。")]
        void KText(FunctionContext<IDrawFunctions> context, double? cond,double? position,double? price,double? lrc,Color color,string text);

        /// <summary>
        /// Builds a colour from three double? channel values, each tagged NonVariable. Unlike the
        /// named colour constants, it has no Keyword or FunctionDescriptor. The DRAWGBK help shows
        /// it written as RGB(0,255,255).
        /// </summary>
        Color Rgb(FunctionContext<IDrawFunctions> context, [NonVariable]double? red, [NonVariable] double? green, [NonVariable]double? blue);

        /// <summary>
        /// Takes a condition and a sound name string, which the help limits to 'A' through 'J'. The
        /// help also says a condition that stays true plays only once; that depends on earlier
        /// bars, not on the arguments of one call.
        /// </summary>
        [FunctionDescriptor("PLAYSOUND", "声音函数", @"PLAYSOUND 条件满足时，播放指定声音。

用法：
PLAYSOUND(COND, 'N') 当条件满足时，播放声音'N'

注：
1、点击设置声音按钮，在弹出来的界面中设置声音，声音用字符'A'~'J'表示。
2、自定义声音可以在设置菜单的设置声音文件中设置
3、条件如果一直满足，则只播放一次，不重复播放。
4、历史数据不触发该函数

例：
PLAYSOUND(CLOSE>OPEN,'A');//表示CLOSE>OPEN时播放自定义声音'A'。")]
        [Keyword("PLAYSOUND", "PLAYSOUND(COND, 'N') 当条件满足时，播放声音'N'")]
        void PlaySound(FunctionContext<IDrawFunctions> context, double? cond, string name);

        /// <summary>
        /// Unlike PlaySound, it takes no condition; the help example puts the condition in front as
        /// a separate expression, CLOSE&gt;OPEN,SOUND('A'). It is the only member tagged
        /// Action(ActionType.Normal), and it has no DrawLine.
        /// </summary>
        [FunctionDescriptor("SOUND", "播放声音", @"SOUND 播放声音。

用法：SOUND(NAME)，播放NAME

注：
1、点击设置声音按钮，在弹出来的界面中设置声音，声音用字符'A'~'J'表示。
2、自定义声音可以在设置菜单的设置声音文件中设置
3、条件一直满足，则只播放一次，不重复播放。
4、不支持将函数定义为变量，即不支持下面的写法：A:SOUND(NAME);
5、当前k线满足时才会播放声音，历史满足不会播放

例：
CLOSE>OPEN,SOUND('A');表示K线收盘大于开盘时，播放声音""A""")]
        [Keyword("SOUND", "SOUND('N')，播放 声音 'N'")]
        [Action(ActionType.Normal)]
        void Sound(FunctionContext<IDrawFunctions> context, string name);

        /// <summary>
        /// p1 and p2 are the two ends of the bar, so OPEN and CLOSE draw a candle body whichever is
        /// larger. Per the help, a non-zero empty draws a hollow bar and zero draws a solid one.
        /// </summary>
        [Keyword("STICKLINE", @"STICKLINE(COND,P1,P2,Color,Empty)  当COND条件满足时，从P1到P2画柱, 颜色为Color。
        若Empty不为0，则为空心柱；Empty为0，则为实心柱，其中Empty不支持设置为变量。")]
        [DrawLine]
        [FunctionDescriptor("STICKLINE", "画线柱", @"STICKLINE 在图形上画柱线。

用法：
STICKLINE(COND,P1,P2,Color,Empty); 
当COND条件满足时，从P1到P2画柱,颜色为Color。若Empty不为0，则为空心柱；Empty为0，则为实心柱，其中Empty不支持设置为变量。

注：
不支持将该函数定义为变量，即不支持下面的写法：
A:STICKLINE(COND,P1,P2,Color,Empty);

例1：
STICKLINE(OPEN-CLOSE>0,OPEN,CLOSE,COLORCYAN,0);//表示当开盘价大于收盘价时，从开盘价到收盘价画青色的实心柱，即K线阴线的实体部分。")]
        void StickLine(FunctionContext<IDrawFunctions> context, double? cond, double? p1, double? p2, Color color, double? empty);

        /// <summary>
        /// The two conditions are passed separately, but the help requires both to hold on the same
        /// bar. The segment is then drawn on that bar from p1 to p2.
        /// </summary>
        [Keyword("DRAWLINE", "DRAWLINE(C1,P1,C2,P2,COLOR) 满足条件C1时及C2时从P1向P2画线。颜色为COLOR。")]
        [DrawLine]
        [FunctionDescriptor("DRAWLINE", "画线", @"DRAWLINE 绘制直线段。

用法：
DRAWLINE(C1,P1,C2,P2,COLOR);
满足条件C1时及C2时从P1向P2画线。颜色为COLOR。

注：
1、画线所在的k线须C1、C2同时满足。
2、绘制的直线段是在满足的k线上从P1到P2位置画COLOR颜色的线段。
3、该函数支持在函数后设置线型（LINETHICK1 - LINETHICK7、POINTDOT、DOT），即支持下面的写法：
DRAWLINE(C1,P1,C2,P2,COLOR),LINETHICK;
4、不支持将该函数定义为变量，即不支持下面的写法：
A:DRAWLINE(C1,P1,C2,P2,COLOR);

例1：
MA5:=MA(C,5);
MA10:=MA(C,10);
DRAWLINE(MA10<CLOSE,OPEN,MA5>CLOSE,CLOSE,COLORCYAN);//表示当收盘价大于10日均线并且小于5日均线时，从开盘价画青色直线到收盘价。
例2：
DRAWLINE(ISUP,C,ISUP,H,COLORRED),LINETHICK7;//表示当前k线收阳时，从收盘价价画红色直线到最高价，线型粗细为7。")]
        void DrawLine(FunctionContext<IDrawFunctions> context, double? cond1, double? p1, double? cond2, double? p2, Color color);

        /// <summary>
        /// d selects the gradient direction: 0 for left-to-right, 1 for top-to-bottom. Per the
        /// help, only the last bar's condition is consulted, so cond on earlier bars leaves the
        /// background unchanged.
        /// </summary>
        [Keyword("DRAWGBK", "DRAWGBK(COND,C1,C2,D) 当最后一根K线满足COND条件时，以C1至C2的渐变色填充背景。")]
        [DrawLine]
        [FunctionDescriptor("DRAWGBK", "设置渐变背景色", @"DRAWGBK(COND,C1,C2,D) 设置渐变背景色。

用法：
DRAWGBK(COND,C1,C2,D);
当最后一根K线满足COND条件时，以C1至C2的渐变色填充背景。

注：
1、C1,C2可以用颜色函数定义，即可以支持下面的写法：
DRAWGBK(CLOSE>0,COLORRED,COLORGREEN,0);//用户可以在插入-插入颜色中选择
2、C1，C2也支持直接使用自定义颜色，即支持下面的写法：
DRAWGBK(CLOSE>0,RGB(0,255,255),RGB(128,128,255),0);//用户可以在插入-插入颜色中选择
3、D指定渐变方向，0表示从左到右，1表示从上到下。
4、不支持将函数定义为变量，即不支持下面的写法：
A:DRAWGBK(COND,C1,C2,D);

例1：
DRAWGBK(CLOSE>OPEN,COLORRED,COLORGREEN,1);//当最后一根K线为阳线时，将背景设置为从上到下，红色到绿色的渐变。")]
        void DrawGbk(FunctionContext<IDrawFunctions> context, double? cond, Color color1, Color color2, double? d);

        /// <summary>
        /// Tagged NonFunction and has no Keyword, unlike the formula functions. Besides a field
        /// name, value and isAnonymous flag, it takes two optional flags that default to false. A
        /// caller passing only the first four arguments gets both flags off.
        /// </summary>
        [NonFunction]
        void DrawField(FunctionContext<IDrawFunctions> context, string name, double? value, bool isAnonymous, bool mainDiv=false, bool independentCoordinate=false);

        /// <summary>
        /// Pairs by name with DrawField and is also tagged NonFunction. It receives a short name
        /// rather than the name DrawField takes.
        /// </summary>
        [NonFunction]
        void ClearDrawField(FunctionContext<IDrawFunctions> context, string shortName);
        
        /// <summary>
        /// Like the colour constants, it takes no formula arguments beyond the context, yet it is
        /// tagged DrawLine.
        /// </summary>
        [Keyword("HIDEKLINE", "HIDEKLINE 隐藏K线")]
        [DrawLine]
        [FunctionDescriptor("HIDEKLINE", "隐藏K线", @"HIDEKLINE 隐藏K线。")]
        void HideKLine(FunctionContext<IDrawFunctions> context);

        /// <summary>
        /// empty follows the same rule as StickLine's: non-zero draws a hollow K line, zero a solid
        /// one.
        /// </summary>
        [Keyword("DRAWCOLORKLINE", "DRAWCOLORKLINE 绘制K线")]
        [DrawLine]
        [FunctionDescriptor("DRAWCOLORKLINE", "绘制K线", @"DRAWCOLORKLINE 绘制K线

用法：
DRAWCOLORKLINE(Cond,Color,Empty);
满足Cond条件时，按照Color颜色绘制K线，根据Empty标志判断是空心还是实心。COLOR代表颜色，Empty非0为空心。

注：
不支持将该函数定义为变量，即不支持下面的写法：
A:DRAWCOLORKLINE(Cond,Color,Empty);

例：
DRAWCOLORKLINE(C>O,COLORBLUE,0);//收盘价大于开盘价，用蓝色绘制实心K线")]
        void DrawColorKLine(FunctionContext<IDrawFunctions> context, double? cond, Color color, double? empty);

        /// <summary>
        /// Takes a single colour, unlike DrawColorLine. Per the help, bars that fail cond leave
        /// gaps, so only qualifying points are joined and the line is broken elsewhere.
        /// </summary>
        [Keyword("PARTLINE", "PARTLINE(COND, DATA, COLOR) 条件COND满足时，以COLOR颜色的直线连接DATA各点")]
        [DrawLine]
        [FunctionDescriptor("PARTLINE", "画线段", @"PARTLINE 画线段。

用法：
PARTLINE(COND, DATA, COLOR); 
条件COND满足时，以COLOR颜色的直线连接DATA各点

注：
1、该函数是将满足条件的DATA以线段形式连接起来，连线并不连续。
2、该函数支持在函数后设置线型（LINETHICK1 - LINETHICK7、POINTDOT、DOT），即支持下面的写法：
PARTLINE(COND, DATA, COLOR),LINETHICK;
3、不支持将该函数定义为变量，即不支持下面的写法：
A:PARTLINE(COND,DATA,COLOR);

例1：
PARTLINE(HIGH>REF(HIGH,1),HIGH,COLORRED);//表示当期最高价大于前期最高价时用红色绘制最高价线段。
例2：
PARTLINE(LOW<REF(LOW,1),LOW,COLORBLUE),LINETHICK5;//表示当期最低价小于前期最低价时用蓝色绘制最低价线段，线型粗细为5。")]
        void PartLine(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color);

        /// <summary>
        /// Takes two condition/price pairs plus exp. Per the Keyword hint, the segment starts at a
        /// bar where c1 holds and ends at the nearest later bar where c2 holds; a non-zero exp
        /// extends it. It is the only member with AttachedBarDataField, naming LastPoint.
        /// </summary>
        [AttachedBarDataField("LastPoint")]
        [FunctionDescriptor("DRAWKLINE1", "画线", @"DRAWKLINE1(H1,O1,L1,C1) 绘制K线。

用法：DRAWKLINE1(H1,O1,L1,C1);以H1为最高价，L1为最低价，O1为开盘价，C1为收盘价绘制K线。

注：
1、写入的参数要符合逻辑，即H1大于等于O1，L1，C1；L1小于等于H1，O1，C1。
2、参数写好后，系统会根据写入的高开低收绘制K线，阳线显示为红色空心，阴线显示为青色实心。
3、不支持将该函数定义为变量，即不支持下面的写法：
A:DRAWKLINE1(H1,O1,L1,C1);

例：
DRAWKLINE1(H,O,L,C);
//按照高开低收为H,O,L,C绘制K线。")]
        [DrawLine]
        [Keyword("DRAWLINE1", "DRAWLINE1(C1,P1,C2,P2,EXP) 满足条件C1时及该K线后最近一个满足C2时从P1向P2画线。EXP为0表示画线不延伸，EXP不为0表示画线延伸")]
        void DrawLine1(FunctionContext<IDrawFunctions> context, double? c1, double? p1, double? c2, double? p2, double? exp);

        /// <summary>
        /// Colour is an argument here, whereas VertLine1 below takes it as a trailing modifier
        /// instead.
        /// </summary>
        [DrawLine]
        [FunctionDescriptor("VERTLINE", "画垂直线", @"VERTLINE 画垂直线。

用法：
VERTLINE(COND,COLOR); 
条件COND满足时，以颜色COLOR画垂直线。

注：
1、该函数支持在函数后设置线型（LINETHICK1 - LINETHICK7、POINTDOT、DOT），即支持下面的写法：
VERTLINE(COND,COLOR),LINETHICK;
2、不支持将该函数定义为变量，即不支持下面的写法：
A:VERTLINE(COND,COLOR);

例1：
VERTLINE(HIGH>=HHV(HIGH,30),COLORRED);//表示在价格创30天新高时画红色垂直线

例2：
VERTLINE(LOW<=LLV(LOW,30),COLORBLUE),LINETHICK3;//表示在价格创30天新低时画蓝色垂直线，线型粗细为3。")]
        [Keyword("VERTLINE", "VERTLINE(COND,COLOR) 条件COND满足时，以颜色COLOR画垂直线")]
        void VertLine(FunctionContext<IDrawFunctions> context, double? cond, Color color);

        /// <summary>
        /// Only the condition is passed. Colour and thickness come from modifiers written after the
        /// call in either order, e.g. VERTLINE1(...),COLORBLUE,LINETHICK3.
        /// </summary>
        [DrawLine]
        [FunctionDescriptor("VERTLINE1", "画垂直线", @"VERTLINE1 画垂直线。

用法：
VERTLINE1(COND); 
条件COND满足时，画垂直线。

注：
1、该函数支持在函数后设置颜色、线型（LINETHICK1 - LINETHICK7、POINTDOT、DOT），即支持下面的两种写法：
VERTLINE1(COND),LINETHICK,COLOR;
VERTLINE1(COND),COLOR,LINETHICK;
2、不支持将该函数定义为变量，即不支持下面的写法：
A:VERTLINE1(COND);

例1：
VERTLINE1(HIGH>=HHV(HIGH,30)),COLORRED;//表示在价格创30天新高时画红色垂直线。
例2：
VERTLINE1(LOW<=LLV(LOW,30)),COLORBLUE,LINETHICK3;//表示在价格创30天新低时画蓝色垂直线,线型粗细为3。")]
        [Keyword("画垂直线", "VERTLINE1(COND) 条件COND满足时，画垂直线")]
        void VertLine1(FunctionContext<IDrawFunctions> context, double? cond);

        /// <summary>
        /// data gives the price where the arrow is placed. Like its downward twin, it has a Keyword
        /// hint but no FunctionDescriptor.
        /// </summary>
        [Keyword("DRAWUPARROW", "DRAWUPARROW(COND, DATA, COLOR) 条件COND满足时，以COLOR颜色的向上的箭头")]
        [DrawLine]
        void DrawUpArrow(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color);
        /// <summary>
        /// Has the same parameter list as DrawUpArrow; only the Keyword name and the arrow
        /// direction differ.
        /// </summary>
        [Keyword("DRAWDOWNARROW", "DRAWDOWNARROW(COND, DATA, COLOR) 条件COND满足时，以COLOR颜色的向下的箭头")]
        [DrawLine]
        void DrawDownArrow(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color);
        #endregion

        #region 颜色函数

        /// <summary>
        /// Tagged ColorMapping, it produces a Color from a string, whereas Rgb builds one from
        /// three numeric channels.
        /// </summary>
        [ColorMapping]
        Color CustomColor(FunctionContext<IDrawFunctions> context, string color);

        #endregion
        #region 线型函数

        /// <summary>
        /// The seven thickness members take no formula arguments and each return a double?. Their
        /// Keywords name them LINETHICK1 through LINETHICK7, and formulas write them after a
        /// drawing call, e.g. PARTLINE(...),LINETHICK5.
        /// </summary>
        [Keyword("LINETHICK1", "LINETHICK1 实线 粗细度为1")]
        double? LineThick1(FunctionContext<IDrawFunctions> context);

        [Keyword("LINETHICK2", "LINETHICK2 实线 粗细度为2")]
        double? LineThick2(FunctionContext<IDrawFunctions> context);

        [Keyword("LINETHICK3", "LINETHICK3 实线 粗细度为3")]
        double? LineThick3(FunctionContext<IDrawFunctions> context);

        [Keyword("LINETHICK4", "LINETHICK4 实线 粗细度为4")]
        double? LineThick4(FunctionContext<IDrawFunctions> context);

        [Keyword("LINETHICK5", "LINETHICK5 实线 粗细度为5")]
        double? LineThick5(FunctionContext<IDrawFunctions> context);

        [Keyword("LINETHICK6", "LINETHICK6 实线 粗细度为6")]
        double? LineThick6(FunctionContext<IDrawFunctions> context);

        [Keyword("LINETHICK7", "LINETHICK7 实线 粗细度为7")]
        double? LineThick7(FunctionContext<IDrawFunctions> context);
        #endregion
        /// <summary>
        /// Returns the current contract's decimal-place count as a double?. The help pairs it with
        /// PRECISION, so C,PRECISION(PRICEPRECISION) shows the close to that many places, e.g. 2
        /// for a contract quoted in hundredths.
        /// </summary>
        [FunctionDescriptor("PRICEPRECISION", "取当前合约小数点位数", @"PRICEPRECISION 取当前合约小数点位数

用法：
返回当前合约设置的小数点位数

例：
C,PRECISION(PRICEPRECISION); //返回收盘价，设置小数点位数为当前合约的小数位数")]
        [Keyword("PRICEPRECISION", "PRICEPRECISION 取当前合约小数点位数")]
        double? PricePrecision(FunctionContext<IDrawFunctions> context);
    }
}
