/*
 * Collects the drawing style for one formula output line: color, line width, dash pattern, decimal
 * digits, text alignment, font size, bar-drawing mode and the no-draw and no-text flags. Keyword
 * and function attributes tie each formula token to a method, and each method writes one or two
 * properties on the instance. Several tokens can follow one expression (for example
 * `MA(C,5),COLORRED,LINETHICK4`), so calls add up on the same object, and a later call overwrites
 * whatever an earlier call set on the same property. Named colors come from a static table that
 * every instance shares. `ToInt` turns nullable doubles into the whole numbers that width and RGB
 * values need.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using FENDEVEX.Formula.Functions.Attributes;

namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// 绘图函数
    /// </summary>
    [FunctionCategory("绘图函数")]
    public class PaintStyle
    {
        /// <summary>
        /// 功能颜色列表
        /// </summary>
        public static IDictionary<string, Color> FunctionColors =
            new Dictionary<string, Color>()
            {
                {"COLORRED",Color.FromArgb(0xff, 0x3c, 0x3c)},
                {"COLORGREEN",Color.FromArgb(0, 0xF0, 0)},
                {"COLORBLUE",Color.FromArgb(0, 0, 0xff)},
                {"COLORMAGENTA",Color.Magenta },
                {"COLORGRAY",Color.Gray},
                {"COLORYELLOW",Color.FromArgb(0xff, 0xff, 0) },
                {"COLORLIGHTGREY",Color.FromArgb(0xc0,0xc0,0xc0)},
                {"COLORLIGHTRED",Color.FromArgb(0xa8,0,0)},
                {"COLORLIGHTGREEN",Color.LightGreen },
                {"COLORLIGHTBLUE",Color.LightBlue},
                {"COLORBLACK",Color.Black },
                {"COLORWHITE",Color.FromArgb(0xe7,0xe7,0xe7) },
                {"COLORCYAN",Color.Cyan},                
            };

        /// <summary>
        /// 自定义颜色
        /// </summary>
        [ColorMapping]
        public Color CustomColor(string color)
        {
            // BBGGRR hex, as in COLOR0000FF (red).
            var bgr = int.Parse(color, System.Globalization.NumberStyles.HexNumber);
            // Each byte is pulled out of the parsed integer by shift and mask, so the string's
            // last two hex digits become red and its first two become blue. For example, "FF8000"
            // parses to 0xFF8000, which gives red 0x00, green 0x80 and blue 0xFF. Any bits above
            // the low 24 are masked away, and `FromArgb` with three arguments sets alpha to 255. A
            // non-hex or empty string makes `int.Parse` throw, and more than eight hex digits
            // throws an overflow, so `LineColor` is left unchanged in those cases.
            LineColor = Color.FromArgb(bgr & 0xff, (bgr >> 8) & 0xff, (bgr >> 16) & 0xff);
            // The color is stored as the line's color and also returned to the caller, so one call
            // both sets the style and yields a value.
            return LineColor;
        }
        /// <summary>
        /// 红色
        /// </summary>
        [Keyword("COLORRED", "红色")]
        public void ColorRed()
        {
            // The indexer looks the color up in the shared static table rather than building a new
            // one, so editing an entry there changes every later COLORRED. If the key is missing,
            // `KeyNotFoundException` is thrown and `LineColor` keeps its previous value.
            LineColor = FunctionColors["COLORRED"];
        }

        /// <summary>
        /// 绿色
        /// </summary>
        [Keyword("COLORGREEN", "绿色")]
        public void ColorGreen()
        {
            // The value comes from the static table under the same key as the keyword, which keeps
            // this token and the table in step.
            LineColor = FunctionColors["COLORGREEN"];
        }

        /// <summary>
        /// 蓝色
        /// </summary>
        [Keyword("COLORBLUE", "蓝色")]
        public void ColorBlue()
        {
            // Only `LineColor` is touched. Width, dash pattern and the other style properties keep
            // whatever earlier tokens set.
            LineColor = FunctionColors["COLORBLUE"];
        }

        /// <summary>
        /// 紫红色
        /// </summary>
        [Keyword("COLORMAGENTA", "紫红色")]
        public void ColorMagenta()
        {
            // The table entry here is the framework's named Magenta, not a custom ARGB value, so a
            // change must be made in the table to take effect.
            LineColor = FunctionColors["COLORMAGENTA"];
        }        

        /// <summary>
        /// 灰色
        /// </summary>
        [Keyword("COLORGRAY", "灰色")]
        public void ColorGray()
        {
            // This assigns the table entry for the key "COLORGRAY". Like the other color tokens, a
            // later color token or `SetStyleColor` replaces it.
            LineColor = FunctionColors["COLORGRAY"];
        }

        /// <summary>
        /// 黄色
        /// </summary>
        [Keyword("COLORYELLOW", "黄色")]
        public void ColorYellow()
        {
            // The color is read from the dictionary each time the method runs, not cached when the
            // instance is created, so runtime edits to the table are visible here.
            LineColor = FunctionColors["COLORYELLOW"];
        }

        /// <summary>
        /// 浅灰色
        /// </summary>
        [Keyword("COLORLIGHTGREY", "浅灰色")]
        public void ColorLightGrey()
        {
            // The key is spelled "COLORLIGHTGREY" in the keyword, the method name and the table
            // alike. Changing only one spelling would break the lookup with
            // `KeyNotFoundException`.
            LineColor = FunctionColors["COLORLIGHTGREY"];
        }

        /// <summary>
        /// 浅红色
        /// </summary>
        [Keyword("COLORLIGHTRED", "浅红色")]
        public void ColorLightRed()
        {
            // The dictionary key must match the keyword string exactly, because lookup uses the
            // default case-sensitive string comparer.
            LineColor = FunctionColors["COLORLIGHTRED"];
        }
        /// <summary>
        /// 浅绿色
        /// </summary>
        [Keyword("COLORLIGHTGREEN", "浅绿色")]
        public void ColorLightGreen()
        {
            // The value in the table is the framework's named LightGreen, so this token's color
            // depends on that framework constant.
            LineColor = FunctionColors["COLORLIGHTGREEN"];
        }

        /// <summary>
        /// 浅蓝色
        /// </summary>
        [Keyword("COLORLIGHTBLUE", "浅蓝色")]
        public void ColorLightBlue()
        {
            // Like the other color tokens, this overwrites `LineColor`, so in
            // `C,COLORRED,COLORLIGHTBLUE` the last token wins.
            LineColor = FunctionColors["COLORLIGHTBLUE"];
        }

        /// <summary>
        /// 黑色
        /// </summary>
        [Keyword("COLORBLACK", "黑色")]
        public void ColorBlack()
        {
            // The table holds the framework's Black for this key.
            LineColor = FunctionColors["COLORBLACK"];
        }

        /// <summary>
        /// 白色
        /// </summary>
        [Keyword("COLORWHITE", "白色")]
        public void ColorWhite()
        {
            // The table entry for this key is an explicit ARGB value rather than the framework's
            // named White, so the color drawn is whatever that entry holds.
            LineColor = FunctionColors["COLORWHITE"];
        }

        /// <summary>
        /// 青色
        /// </summary>
        [Keyword("COLORCYAN", "青色")]
        public void ColorCyan()
        {
            // This is the last color in the table. Every color token follows the same pattern of
            // one dictionary read and one property write.
            LineColor = FunctionColors["COLORCYAN"];
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public Color LineColor { get; set; }

        /// <summary>
        /// 线宽
        /// </summary>
        public int? LineWidth { get; set; }

        /// <summary>
        /// 线型
        /// </summary>
        public DashStyle? DashStyle { get; set; }

        /// <summary>
        /// 小数位
        /// </summary>
        public int? Digit { get; set; }

        /// <summary>
        /// 文字横向对齐方式
        /// </summary>
        public int? TextHAlign { get; set; }=null;

        /// <summary>
        /// 文字纵向对齐方式
        /// </summary>
        public int? TextVAlign { get; set; } = null;

        /// <summary>
        /// 是否附着
        /// </summary>
        public bool Stick { get; set; }

        /// <summary>
        /// 附着类型
        /// </summary>
        public StickType StickType { get; set; }

        /// <summary>
        /// 是否实心-向上
        /// </summary>
        public bool UpSolid { get; set; }

        /// <summary>
        /// 是否实心-向下
        /// </summary>
        public bool DownSolid { get; set; }

        /// <summary>
        /// 字体大小
        /// </summary>
        public int? FontSize { get; set; }

        /// <summary>
        /// 不画线
        /// </summary>
        public bool SetNoDraw { get; set; }

        /// <summary>
        /// 不显示数值
        /// </summary>
        public bool SetNoText { get; set; }

        /// <summary>
        /// 设置点线样式
        /// </summary>
        public bool SetPointDot { get; set; }

        /// <summary>
        /// 设置圆形点线样式
        /// </summary>
        public bool SetCircleDot { get; set; }

        /// <summary>
        /// 线型的粗线和颜色控制
        /// </summary>
        /// <remarks>
        /// SETSTYLECOLOR(STYLE,COLOR) 设置线型的粗细和颜色
        /// <para>用法：</para>
        /// <para>SETSTYLECOLOR(STYLE,COLOR);</para>
        /// <para>注：</para>
        /// <para>1、参数STYLE可以使用LINETHICK1——LINETHICK7,数值越大，线型越粗;</para>
        /// <para>2、参数STYLE可以使用DOT,设置线形为虚线。</para>
        /// <para>3、参数STYLE可以使用NODRAW，不画线只显示数值</para>
        /// <para>4、参数COLOR可以使用插入颜色中的所有颜色和颜色函数。(如:COLORRED或RGB(255,255,0));</para>
        /// <para>5、不支持将该函数直接定义为变量，即不支持下面的写法：A:SETSTYLECOLOR(LINETHICK5,COLORGREEN);</para>
        /// <para>例1：</para>
        /// <para>A:C,SETSTYLECOLOR(LINETHICK5,COLORGREEN);//以绿色LINETHICK5的粗细大小画收盘价连线。</para>
        /// </remarks>
        [FunctionDescriptor("SETSTYLECOLOR", "线型的粗线和颜色控制", "SETSTYLECOLOR函数 设置线型的粗细和颜色。\r\n\r\n用法：\r\nSETSTYLECOLOR(STYLE,COLOR);\r\n\r\n注：\r\n1、参数STYLE可以使用LINETHICK1——LINETHICK7,数值越大，线型越粗;\r\n2、参数STYLE可以使用DOT,设置线形为虚线。\r\n3、参数STYLE可以使用NODRAW，不画线只显示数值\r\n4、参数COLOR可以使用插入颜色中的所有颜色和颜色函数。(如:COLORRED或RGB(255,255,0));\r\n5、不支持将该函数直接定义为变量，即不支持下面的写法：A:SETSTYLECOLOR(LINETHICK5,COLORGREEN);\r\n\r\n例1：\r\n A:C,SETSTYLECOLOR(LINETHICK5,COLORGREEN);//以绿色LINETHICK5的粗细大小画收盘价连线。")]
        [Keyword("SETSTYLECOLOR", "SETSTYLECOLOR(STYLE,COLOR) 设置线型的粗细和颜色")]
        public void SetStyleColor(double? lineThick, Color color){
            // `ToInt` truncates the style value, so 5.0 gives 5 and 5.9 also gives 5. A null style
            // gives 0 rather than leaving `LineWidth` null, so afterwards the width reads as set
            // to zero instead of unset.
            LineWidth = ToInt(lineThick);
            // The color is taken as given, so the caller has already resolved a named color or an
            // RGB result into a `Color` value before this call.
            LineColor = color;
        }

        /// <summary>
        /// 小圆点线
        /// </summary>
        [Keyword("CIRCLEDOT", "小圆点线")]
        [FunctionDescriptor("CIRCLEDOT", "小圆点线", "画小圆点线。\r\n用法：\r\nCIRCLEDOT 画小圆点线。\r\n\r\n注：\r\n1、该函数支持设置颜色。\r\n2、不支持将函数定义为变量，即不支持下面的写法：A:CIRCLEDOT；\r\n\r\n例：MA5:MA(C,5),CIRCLEDOT,COLORCYAN;//用小圆点线画5周期均线，圆点线显示为青色。")]
        public void CircleDot()
        {
            // Only the flag is set. `DashStyle` is left as it was, so a dash token given earlier
            // stays in effect alongside this one.
            SetCircleDot = true;
        }

        /// <summary>
        /// 小圆圈线
        /// </summary>
        [Keyword("CROSSDOT", "小圆圈线")]
        [FunctionDescriptor("CROSSDOT", "小圆圈线", "小圆圈线。\r\n用法：\r\nCROSSDOT 画小圆圈线。\r\n\r\n注：\r\n1、该函数支持设置颜色。\r\n2、不支持将函数定义为变量，即不支持下面的写法：A:CROSSDOT；\r\n\r\n例：MA5:MA(C,5),CROSSDOT,COLORCYAN;//用小圆圈线画5周期均线，圆圈线显示为青色。")]
        public void CrossDot()
        {
            // This sets the same flag that `CircleDot` sets, so code reading the style cannot tell
            // the two tokens apart by that flag alone.
            SetCircleDot = true;
            // Besides the flag, this also forces a dotted pattern, overwriting any dash style an
            // earlier token chose.
            DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
        }

        /// <summary>
        /// DASH 画虚线
        /// </summary>
        [Keyword("DASH", "DASH 画虚线")]
        [FunctionDescriptor("DASH", "画虚线", "画虚线。\r\n用法：\r\nDASH 画虚线。\r\n\r\n注：\r\n1、该函数支持设置颜色。\r\n2、不支持将函数定义为变量，即不支持下面的写法：A:DASH；\r\n\r\n例：MA5:MA(C,5),DASH,COLORCYAN;//用虚线画5周期均线，显示为青色。")]
        public void Dash()
        {
            // This writes the shared `DashStyle` property, so a later DASHDOT, DOT or CROSSDOT on
            // the same line replaces it.
            DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        }

        /// <summary>
        /// DASHDOT 画点虚线
        /// </summary>
        [Keyword("DASHDOT", "DASHDOT 画点虚线")]
        [FunctionDescriptor("DASHDOT", "画点虚线", "画点虚线。\r\n用法：\r\nDASHDOT 画点虚线。\r\n\r\n注：\r\n1、该函数支持设置颜色。\r\n2、不支持将函数定义为变量，即不支持下面的写法：A:DASHDOT；\r\n\r\n例：MA5:MA(C,5),DASHDOT,COLORCYAN;//用点虚线画5周期均线，显示为青色。")]
        public void DashDot()
        {
            // The value is the framework's `DashDot` member. Only `DashStyle` changes, and the
            // color stays as set.
            DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
        }

        /// <summary>
        /// POINTDOT 画点线
        /// </summary>
        [Keyword("POINTDOT", "POINTDOT 画点线")]
        [FunctionDescriptor("POINTDOT", "画点线", "画点线。\r\n用法：\r\nPOINTDOT 画点线。\r\n注：\r\n不支持将该函数直接定义为变量，即不支持下面的写法：A:POINTDOT;\r\n例：MA5:MA(C,5),POINTDOT;用点线画5日均线。")]
        public void PointDot()
        {
            // Unlike `Dot`, this does not touch `DashStyle`. It only raises the point-dot flag,
            // leaving the drawing code to decide what that flag means.
            SetPointDot = true;
        }

        /// <summary>
        /// DASHDOTDOT 画双点虚线
        /// </summary>
        [Keyword("DASHDOTDOT", "DASHDOTDOT 画双点虚线")]
        [FunctionDescriptor("DASHDOTDOT", "画双点虚线", "画双点虚线。\r\n用法：\r\nDASHDOTDOT 画双点虚线。\r\n\r\n注：\r\n1、该函数支持设置颜色。\r\n2、不支持将函数定义为变量，即不支持下面的写法：A:DASHDOTDOT；\r\n\r\n例：MA5:MA(C,5),DASHDOTDOT,COLORCYAN;//用双点虚线画5周期均线，显示为青色。")]
        public void DashDotDot()
        {
            // The value is assigned through the fully qualified enum name because the property is
            // also called `DashStyle`. Without qualification the name would bind to the property.
            DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
        }

        /// <summary>
        /// DOT 画点线
        /// </summary>
        [Keyword("DOT", "DOT 画点线")]
        [FunctionDescriptor("DOT", "画点线", "画点线。\r\n用法：\r\nDOT 画点线。\r\n注：\r\n不支持将该函数直接定义为变量，即不支持下面的写法：A:DOT;\r\n例：MA5:MA(C,5),DOT;用点线画5日均线。")]
        public void Dot()
        {
            // This writes the same enum value that `CrossDot` writes, but without the circle flag.
            DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
        }

        /// <summary>
        /// 画柱线
        /// </summary>
        [Keyword("COLORSTICK", "COLORSTICK 画柱线")]
        [FunctionDescriptor("COLORSTICK", "画柱线", "COLORSTICK 画柱线。\r\n\r\n用法：X,COLORSTICK;画柱线，柱高为X的值，X大于0为红色柱线，X小于0为青色柱线。\r\n\r\n注：不支持将该函数定义为变量，即不支持下面的写法：A:COLORSTICK；\r\n\r\n例：\r\nC-O,COLORSTICK;//画柱线，阳线时画红色向上柱线，阴线时画青色的向下柱线。")]
        public void ColorStick()
        {
            // The flag and the type are always set together. Nothing in this class resets `Stick`
            // to false, so once a stick token runs, the style stays in bar mode.
            Stick = true;
            // The Color kind selects the bar coloring described for COLORSTICK. The two volume
            // tokens set `Volume` instead, and the last stick token to run decides which kind
            // applies.
            StickType = StickType.Color;
        }

        /// <summary>
        /// 画柱线
        /// </summary>
        [Keyword("VOLUMESTICK", "VOLUMESTICK 画柱线")]
        [FunctionDescriptor("VOLUMESTICK", "画柱线", "VOLUMESTICK 画柱线，K线为阳线画红色空心柱，K线为阴线画青色实心柱。\r\n\r\n注：\r\n1、柱高表示数值大小。\r\n2、K线为阳线，则对应的柱显示为红色空心，K线为阴线，则对应的柱显示为青色实心。\r\n3、默认红柱为空心柱，画实心柱需要加入SOLID函数。\r\n\r\n例1：\r\nVOL,VOLUMESTICK;//画成交量柱状线，柱高表示成交量大小，阳线对应红色空心柱，阴线对应青色实心柱。\r\n\r\n例2：\r\nVOL,VOLUMESTICK,SOLID;//画成交量柱状线，柱线实心显示。")]
        public void VolumeStick()
        {
            // Setting `Stick` first and then the kind matches the other stick tokens. The order
            // carries no meaning because both are plain property writes.
            Stick = true;
            // This is the same kind that `VolStick` assigns. Hollow or solid bars are chosen
            // separately by `Solid`, not here.
            StickType = StickType.Volume;
        }

        /// <summary>
        /// VOLUMESTICK 画柱线，别名VOLSTICK
        /// </summary>
        [Keyword("VOLSTICK", "VOLSTICK 画柱线")]
        [FunctionDescriptor("VOLSTICK", "画柱线", "VOLSTICK 画柱线，K线为阳线画红色空心柱，K线为阴线画青色实心柱。\r\n\r\n注：\r\n1、柱高表示数值大小。\r\n2、K线为阳线，则对应的柱显示为红色空心，K线为阴线，则对应的柱显示为青色实心。\r\n3、默认红柱为空心柱，画实心柱需要加入SOLID函数。\r\n\r\n例1：\r\nVOL,VOLSTICK;//画成交量柱状线，柱高表示成交量大小，阳线对应红色空心柱，阴线对应青色实心柱。\r\n\r\n例2：\r\nVOL,VOLSTICK,SOLID;//画成交量柱状线，柱线实心显示")]
        public void VolStick()
        {
            // VOLSTICK is an alias. Its body matches `VolumeStick` line for line, so either token
            // yields an identical style.
            Stick = true;
            // A change to volume-bar handling must be made in both this method and `VolumeStick`
            // to keep the alias in step.
            StickType = StickType.Volume;
        }


        /// <summary>
        /// 设置字体大小
        /// </summary>
        /// <remarks>
        /// 设置字体大小。
        /// <para>用法：</para>
        /// <para>FONTSIZEX，X为8至72，表示字体由小到大。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:FONTSIZE9;</para>
        /// <para>例1： </para>
        /// <para>DRAWTEXT(C>O,H,'阳线'),FONTSIZE10;//收盘价大于开盘价，则在K线最高价处以10的字体大小标注阳线。</para>
        /// <para>例2： </para>
        /// <para>DRAWTEXT(C<O,L,'阴线'),ALIGN0,VALIGN2,FONTSIZE30;//收盘价小于开盘价，则在K线最低价处以30的字体大小，居左居上标注阴线。</para>
        /// </remarks>
        [FontSizeMapping]
        [Keyword("FONTSIZE54","FONTSIZE54 字体大小为54")]
        [Keyword("FONTSIZE52","FONTSIZE52 字体大小为52")]
        [Keyword("FONTSIZE53","FONTSIZE53 字体大小为53")]
        [Keyword("FONTSIZE41","FONTSIZE41 字体大小为41")]
        [Keyword("FONTSIZE40","FONTSIZE40 字体大小为40")]
        [Keyword("FONTSIZE43","FONTSIZE43 字体大小为43")]
        [Keyword("FONTSIZE42","FONTSIZE42 字体大小为42")]
        [Keyword("FONTSIZE46","FONTSIZE46 字体大小为46")]
        [Keyword("FONTSIZE47","FONTSIZE47 字体大小为47")]
        [Keyword("FONTSIZE45","FONTSIZE45 字体大小为45")]
        [Keyword("FONTSIZE44","FONTSIZE44 字体大小为44")]
        [Keyword("FONTSIZE50","FONTSIZE50 字体大小为50")]
        [Keyword("FONTSIZE51","FONTSIZE51 字体大小为51")]
        [Keyword("FONTSIZE48","FONTSIZE48 字体大小为48")]
        [Keyword("FONTSIZE49","FONTSIZE49 字体大小为49")]

        [Keyword("FONTSIZE39","FONTSIZE39 字体大小为39")]
        [Keyword("FONTSIZE18","FONTSIZE18 字体大小为18")]
        [Keyword("FONTSIZE17","FONTSIZE17 字体大小为17")]
        [Keyword("FONTSIZE16","FONTSIZE16 字体大小为16")]
        [Keyword("FONTSIZE19","FONTSIZE19 字体大小为19")]
        [Keyword("FONTSIZE22","FONTSIZE22 字体大小为22")]
        [Keyword("FONTSIZE21","FONTSIZE21 字体大小为21")]
        [Keyword("FONTSIZE20","FONTSIZE20 字体大小为20")]
        [Keyword("FONTSIZE15","FONTSIZE15 字体大小为15")]
        [Keyword("FONTSIZE10","FONTSIZE10 字体大小为10")]
        [Keyword("FONTSIZE9","FONTSIZE9 字体大小为9")]
        [Keyword("FONTSIZE8","FONTSIZE8 字体大小为8")]
        [Keyword("FONTSIZE11","FONTSIZE11 字体大小为11")]
        [Keyword("FONTSIZE14","FONTSIZE14 字体大小为14")]
        [Keyword("FONTSIZE13","FONTSIZE13 字体大小为13")]
        [Keyword("FONTSIZE12","FONTSIZE12 字体大小为12")]
        [Keyword("FONTSIZE23","FONTSIZE23 字体大小为23")]
        [Keyword("FONTSIZE34","FONTSIZE34 字体大小为34")]
        [Keyword("FONTSIZE33","FONTSIZE33 字体大小为33")]
        [Keyword("FONTSIZE32","FONTSIZE32 字体大小为32")]
        [Keyword("FONTSIZE35","FONTSIZE35 字体大小为35")]
        [Keyword("FONTSIZE38","FONTSIZE38 字体大小为38")]
        [Keyword("FONTSIZE37","FONTSIZE37 字体大小为37")]
        [Keyword("FONTSIZE36","FONTSIZE36 字体大小为36")]
        [Keyword("FONTSIZE31","FONTSIZE31 字体大小为31")]
        [Keyword("FONTSIZE26","FONTSIZE26 字体大小为26")]
        [Keyword("FONTSIZE25","FONTSIZE25 字体大小为25")]
        [Keyword("FONTSIZE24","FONTSIZE24 字体大小为24")]
        [Keyword("FONTSIZE27","FONTSIZE27 字体大小为27")]
        [Keyword("FONTSIZE30","FONTSIZE30 字体大小为30")]
        [Keyword("FONTSIZE29","FONTSIZE29 字体大小为29")]
        [Keyword("FONTSIZE28","FONTSIZE28 字体大小为28")]
        [Keyword("FONTSIZE67","FONTSIZE67 字体大小为67")]
        [Keyword("FONTSIZE68","FONTSIZE68 字体大小为68")]
        [Keyword("FONTSIZE65","FONTSIZE65 字体大小为65")]
        [Keyword("FONTSIZE66","FONTSIZE66 字体大小为66")]
        [Keyword("FONTSIZE69","FONTSIZE69 字体大小为69")]
        [Keyword("FONTSIZE72","FONTSIZE72 字体大小为72")]
        [Keyword("FONTSIZE62","FONTSIZE62 字体大小为62")]
        [Keyword("FONTSIZE70","FONTSIZE70 字体大小为70")]
        [Keyword("FONTSIZE71","FONTSIZE71 字体大小为71")]
        [Keyword("FONTSIZE64","FONTSIZE64 字体大小为64")]
        [Keyword("FONTSIZE57","FONTSIZE57 字体大小为57")]
        [Keyword("FONTSIZE58","FONTSIZE58 字体大小为58")]
        [Keyword("FONTSIZE55","FONTSIZE55 字体大小为55")]
        [Keyword("FONTSIZE56","FONTSIZE56 字体大小为56")]
        [Keyword("FONTSIZE63","FONTSIZE63 字体大小为63")]
        [Keyword("FONTSIZE60","FONTSIZE60 字体大小为60")]
        [Keyword("FONTSIZE61","FONTSIZE61 字体大小为61")]
        [Keyword("FONTSIZE59","FONTSIZE59 字体大小为59")]
        [FunctionDescriptor("FONTSIZE", "设置字体大小", "设置字体大小。\r\n用法：\r\nFONTSIZEX，X为8至72，表示字体由小到大。\r\n注：\r\n不支持将该函数直接定义为变量，即不支持下面的写法：A:FONTSIZE9;\r\n\r\n例1： \r\nDRAWTEXT(C>O,H,'阳线'),FONTSIZE10;//收盘价大于开盘价，则在K线最高价处以10的字体大小标注阳线。\r\n例2： \r\nDRAWTEXT(C<O,L,'阴线'),ALIGN0,VALIGN2,FONTSIZE30;//收盘价小于开盘价，则在K线最低价处以30的字体大小，居左居上标注阴线。")]
        public void CustomFontSize(double fontSize)
        {
            // The cast drops any fraction, so 12.9 becomes 12. The keywords list sizes 8 to 72,
            // but this method applies no range check, so any value the caller passes is stored.
            FontSize = (int)fontSize;
        }

        /// <summary>
        /// 线型粗细度
        /// </summary>
        /// <remarks>
        /// 添加线型粗细控制。
        /// <para>用法：</para>
        /// <para>LINETHICK1  LINETHICK2————LINETHICK7 线型由细至粗。</para>
        /// <para>注：</para>
        /// <para>1、不支持将该函数直接定义为变量，即不支持下面的写法：A:LINETHICK1;</para>
        /// <para>2、该函数可以和颜色函数一起使用，即支持下面的写法：AA:C,COLORBLUE,LINETHICK5;</para>
        /// <para>例：MA5:MA(C,5),COLORRED,LINETHICK4; 给5日均线中度加粗,颜色为红色。</para>
        /// </remarks>
        [FunctionDescriptor("LINETHICK", "线型粗细控制", "添加线型粗细控制。\r\n用法：\r\nLINETHICK1  LINETHICK2————LINETHICK7 线型由细至粗。\r\n注：\r\n1、不支持将该函数直接定义为变量，即不支持下面的写法：A:LINETHICK1;\r\n2、该函数可以和颜色函数一起使用，即支持下面的写法：AA:C,COLORBLUE,LINETHICK5;\r\n例：MA5:MA(C,5),COLORRED,LINETHICK4; 给5日均线中度加粗,颜色为红色。")]
        [NonFunction()]
        [Keyword("LINETHICK", "LINETHICK1-LINETHICK7 线型由细至粗")]
        public void LineThick()
        {
        }

        /// <summary>
        /// 粗细度1
        /// </summary>
        [Keyword("LINETHICK1", "LINETHICK1 实线 粗细度为1")]
        public void LineThick1()
        {
            // LINETHICK1 to LINETHICK7 each store a fixed integer width. The bare LINETHICK method
            // is empty and marked non-function, so it only carries the description.
            LineWidth = 1;
        }

        /// <summary>
        /// 粗细度2
        /// </summary>
        [Keyword("LINETHICK2", "LINETHICK2 实线 粗细度为2")]
        public void LineThick2()
        {
            // A fixed width of 2 is stored. A later LINETHICK token or `SetStyleColor` on the same
            // line overwrites it.
            LineWidth = 2;
        }

        /// <summary>
        /// 粗细度3
        /// </summary>
        [Keyword("LINETHICK3", "LINETHICK3 实线 粗细度为3")]
        public void LineThick3()
        {
            // A fixed width of 3 is stored, overwriting any width set earlier.
            LineWidth = 3;
        }

        /// <summary>
        /// RGB
        /// </summary>
        public void Rgb(double? red, double? green, double? blue){
            // Each channel is truncated and then masked to its low eight bits, so out-of-range
            // inputs wrap instead of throwing. For example, `RGB(300, 255.7, -1)` gives 300 & 0xff
            // = 44 for red, 255 for green and -1 & 0xff = 255 for blue. A null channel becomes 0,
            // and alpha is always 255.
            LineColor = Color.FromArgb(ToInt(red) & 0xff, ToInt(green) & 0xff, ToInt(blue) & 0xff);
        }

        /// <summary>
        /// 粗细度4
        /// </summary>
        [Keyword("LINETHICK4", "LINETHICK4 实线 粗细度为4")]
        public void LineThick4()
        {
            // A fixed width of 4 is stored, the middle of the 1–7 range the LINETHICK description
            // gives.
            LineWidth = 4;
        }

        /// <summary>
        /// 粗细度5
        /// </summary>
        [Keyword("LINETHICK5", "LINETHICK5 实线 粗细度为5")]
        public void LineThick5()
        {
            // A fixed width of 5 is stored. This is the same value `SetStyleColor` would store for
            // a style of 5.
            LineWidth = 5;
        }

        /// <summary>
        /// 粗细度6
        /// </summary>
        [Keyword("LINETHICK6", "LINETHICK6 实线 粗细度为6")]
        public void LineThick6()
        {
            // A fixed width of 6 is stored.
            LineWidth = 6;
        }

        /// <summary>
        /// 粗细度7
        /// </summary>
        [Keyword("LINETHICK7", "LINETHICK7 实线 粗细度为7")]
        public void LineThick7()
        {
            // A fixed width of 7 is stored, the largest of the LINETHICK tokens. `SetStyleColor`
            // can still store larger or negative widths, because it does not clamp.
            LineWidth = 7;
        }

        /// <summary>
        /// 不画线
        /// </summary>
        /// <remarks>
        /// NOTEXT 只显示画线，不显示数值。
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:NOTEXT;</para>
        /// <para>例：</para>
        /// <para>MA5:MA(C,5), NOTEXT;K线图上显示5周期均线，不显示均线的数值。</para>
        /// </remarks>
        [FunctionDescriptor("NODRAW", "不画线", "NOTEXT 只显示画线，不显示数值。\r\n\r\n注：\r\n不支持将该函数直接定义为变量，即不支持下面的写法：A:NOTEXT;\r\n\r\n例：\r\n MA5:MA(C,5), NOTEXT;K线图上显示5周期均线，不显示均线的数值。")]
        [Keyword("NODRAW","NODRAW 不画线")]
        public void NoDraw()
        {
            // Only the flag is raised. Color, width and text settings are kept, so values can
            // still be shown while the line itself is suppressed.
            SetNoDraw = true;
        }

        /// <summary>
        /// 不显示数值
        /// </summary>
        /// <remarks>
        /// NOTEXT 只显示画线，不显示数值。
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:NOTEXT;</para>
        /// <para>例：</para>
        /// <para>MA5:MA(C,5), NOTEXT;K线图上显示5周期均线，不显示均线的数值。</para>
        /// </remarks>
        [FunctionDescriptor("NOTEXT", "不显示数值", "NOTEXT 只显示画线，不显示数值。\r\n\r\n注：\r\n不支持将该函数直接定义为变量，即不支持下面的写法：A:NOTEXT;\r\n\r\n例：\r\n MA5:MA(C,5), NOTEXT;K线图上显示5周期均线，不显示均线的数值。")]
        [Keyword("NOTEXT", "NOTEXT 只显示画线，不显示数值。")]        
        public void NoText()
        {
            // This is independent of `SetNoDraw`. Both flags can be set together, and neither
            // resets the other.
            SetNoText = true;
        }

        /// <summary>
        /// 设置小数位数
        /// </summary>
        /// <param name="n">小数位长度</param>
        /// <remarks>
        /// PRECISION(N) 设置小数位数，N为位数范
        /// <para>注：</para>
        /// <para>1、当N设置为具体数值是，N范围可以为0-6</para>
        /// <para>例1：</para>
        /// <para>C,PRECISION(3); //设置小数点位数为3位，即返回收盘价显示三位小数</para>
        /// <para>例2：</para>
        /// <para>C,PRECISION(PRICEPRECISION); //返回收盘价，设置小数点位数为当前合约的小数位数</para>
        /// </remarks>
        [FunctionDescriptor("PRECISION", "设置小数位数", "PRECISION(N) 设置小数位数，N为位数范\r\n\r\n注：\r\n1、当N设置为具体数值是，N范围可以为0-6\r\n\r\n例1：\r\nC,PRECISION(3); //设置小数点位数为3位，即返回收盘价显示三位小数\r\n\r\n例2：\r\nC,PRECISION(PRICEPRECISION); //返回收盘价，设置小数点位数为当前合约的小数位数")]
        [Keyword("PRECISION", "PRECISION(N) 设置小数位数(范围0-6)")]
        public void Precision([NonVariable]double n)
        {
            // `n` is clamped to 0–6 before the cast truncates it. For example, 8 gives `Min(6,8)`
            // = 6, -2 gives `Max(0,-2)` = 0, and 3.7 becomes 3.
            Digit = (int)System.Math.Max(0, System.Math.Min(6, n));
        }

        /// <summary>
        /// 指定数值的输出精度（小数位数）
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS4;//计算五周期均线，数值精度为4位小数。</para>
        /// </remarks>
        [NonFunction()]
        [Keyword("PRECIS", "PRECIS0-PRECIS06，表示小数位数从0到6")]
        [FunctionDescriptor("PRECIS", "指定数值的输出精度（小数位数）", "指定数值的输出精度（小数位数）。\r\n用法：\r\nPRECISX，X为0至6，表示小数位数从0到6。\r\n注：\r\n不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;\r\n\r\n例1： \r\nMA(C,5),PRECIS4;//计算五周期均线，数值精度为4位小数。")]
        public void Precis()
        {
        }

        /// <summary>
        /// 设置数值的输出精度（小数位数）为0
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS0;//计算五周期均线，数值精度为0位小数。</para>
        /// </remarks>
        [Keyword("PRECIS0", "PRECIS0 数值精度为0(不显示小数)")]
        public void Precis0()
        {
            // Zero decimal places are stored directly, the same result as `PRECISION(0)` through
            // the clamp.
            Digit = 0;
        }

        /// <summary>
        /// 设置数值的输出精度（小数位数）为1
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS1;//计算五周期均线，数值精度为1位小数。</para>
        /// </remarks>
        [Keyword("PRECIS1", "PRECIS1 数值精度为1(显示1位小数)")]
        public void Precis1()
        {
            // One decimal place is stored. The bare PRECIS method is empty and only carries the
            // description.
            Digit = 1;
        }


        /// <summary>
        /// 设置数值的输出精度（小数位数）为2
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS2;//计算五周期均线，数值精度为2位小数。</para>
        /// </remarks>
        [Keyword("PRECIS2", "PRECIS2 数值精度为2(显示2位小数)")]
        public void Precis2()
        {
            // A fixed two is stored. A later PRECIS token or `PRECISION` on the same line replaces
            // it.
            Digit = 2;
        }

        /// <summary>
        /// 设置数值的输出精度（小数位数）为3
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS3;//计算五周期均线，数值精度为3位小数。</para>
        /// </remarks>
        [Keyword("PRECIS3", "PRECIS3 数值精度为3(显示3位小数)")]
        public void Precis3()
        {
            // A fixed three is stored, matching `PRECISION(3)`.
            Digit = 3;
        }

        /// <summary>
        /// 设置数值的输出精度（小数位数）为4
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS4;//计算五周期均线，数值精度为4位小数。</para>
        /// </remarks>
        [Keyword("PRECIS4", "PRECIS4 数值精度为4(显示4位小数)")]
        public void Precis4()
        {
            // A fixed four is stored.
            Digit = 4;
        }

        /// <summary>
        /// 设置数值的输出精度（小数位数）为5
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS5;//计算五周期均线，数值精度为5位小数。</para>
        /// </remarks>
        [Keyword("PRECIS5", "PRECIS5 数值精度为5(显示5位小数)")]
        public void Precis5()
        {
            // A fixed five is stored.
            Digit = 5;
        }

        /// <summary>
        /// 设置数值的输出精度（小数位数）为6
        /// </summary>
        /// <remarks>
        /// 指定数值的输出精度（小数位数）。
        /// <para>用法：</para>
        /// <para>PRECISX，X为0至6，表示小数位数从0到6。</para>
        /// <para>注：</para>
        /// <para>不支持将该函数直接定义为变量，即不支持下面的写法：A:PRECIS0;</para>
        /// <para>例1： </para>
        /// <para>MA(C,5),PRECIS6;//计算五周期均线，数值精度为6位小数。</para>
        /// </remarks>
        [Keyword("PRECIS6", "PRECIS6 数值精度为6(显示6位小数)")]
        public void Precis6()
        {
            // A fixed six is stored, the upper bound that `Precision` also clamps to.
            Digit = 6;
        }

        /// <summary>
        /// 实心显示。
        /// </summary>
        /// <remarks>
        /// SOLID 实心显示。
        /// <para>用法：</para>
        /// <para>用在VOLSTICK、VOLUMESTICK函数后面，表示柱线实心显示。</para>
        /// <para>注：</para>
        /// <para>仅支持与VOLSTICK、VOLUMESTICK函数连用。</para>
        /// <para>例：</para>
        /// <para>VOL,VOLUMESTICK,SOLID;//画成交量柱状线，柱线实心显示。</para>
        /// </remarks>        
        [Keyword("SOLID", "SOLID 实心显示。")]
        [FunctionDescriptor("SOLID", "实心显示", "SOLID 实心显示。\r\n\r\n用法：\r\n用在VOLSTICK、VOLUMESTICK函数后面，表示柱线实心显示。\r\n\r\n注：\r\n仅支持与VOLSTICK、VOLUMESTICK函数连用。\r\n\r\n例：\r\nVOL,VOLUMESTICK,SOLID;//画成交量柱状线，柱线实心显示。")]
        public void Solid()
        {
            // Both the up and down solid flags are set by this one token. This class has no token
            // that sets only one of them.
            UpSolid = true;
            // Nothing here checks that a volume stick token was given. `Solid` sets the flags even
            // when no stick mode is active.
            DownSolid = true;
        }


        /// <summary>
        /// 设置文字对齐方式（左中右）
        /// </summary>
        /// <remarks>
        /// 设置文字对齐方式（左中右）。
        /// <para>用法：DRAWTEXT(COND,PRICE,TEXT),ALIGNX;</para>
        /// <para>COND条件满足时，在PRICE的位置，标注TEXT，文字按照ALIGNX写入的方式对齐。
        /// ALIGN0，ALIGN1，ALIGN2，分别表示左对齐，居中对齐，右对齐。</para>
        /// <para>例：</para>
        /// <para>DRAWTEXT(C>O,H,'涨'),ALIGN1,VALIGN1,FONTSIZE20,COLORGREEN;//在阳线的最高价标注文字“涨”，文字居中对齐，字体大小为20，颜色为绿色。</para>
        /// </remarks>
        [Keyword("ALIGN", "ALIGN0，ALIGN1，ALIGN2，分别表示左对齐，居中对齐，右对齐")]
        [NonFunction()]
        [FunctionDescriptor("ALIGN", "设置文字对齐方式（左中右）", "设置文字对齐方式（左中右）。\r\n\r\n用法：DRAWTEXT(COND,PRICE,TEXT),ALIGNX;\r\n\r\nCOND条件满足时，在PRICE的位置，标注TEXT，文字按照ALIGNX写入的方式对齐。ALIGN0，ALIGN1，ALIGN2，分别表示左对齐，居中对齐，右对齐。\r\n\r\n例：\r\nDRAWTEXT(C>O,H,'涨'),ALIGN1,VALIGN1,FONTSIZE20,COLORGREEN;//在阳线的最高价标注文字“涨”，文字居中对齐，字体大小为20，颜色为绿色。")]
        public void Align()
        {
        }

        /// <summary>
        /// 左对齐
        /// </summary>
        [Keyword("ALIGN0", "ALIGN0 左对齐")]
        public void Align0()
        {
            // `TextHAlign` starts as null, meaning no horizontal alignment was chosen. The ALIGN0
            // to ALIGN2 tokens store 0, 1 or 2.
            TextHAlign = 0;
        }

        /// <summary>
        /// 居中对齐
        /// </summary>
        [Keyword("ALIGN1", "ALIGN1 居中对齐")]
        public void Align1()
        {
            // This stores 1, the centre value in the ALIGN description.
            TextHAlign = 1;
        }

        /// <summary>
        /// 居右对齐
        /// </summary>
        [Keyword("ALIGN2", "ALIGN2 右对齐")]
        public void Align2()
        {
            // This stores 2. A later ALIGN token overwrites it, while `TextVAlign` is unaffected.
            TextHAlign = 2;
        }


        /// <summary>
        /// 设置文字对齐方式（上中下）
        /// </summary>
        /// <remarks>
        /// 设置文字对齐方式（上中下）。
        /// <para>用法：</para>
        /// <para>DRAWTEXT(COND,PRICE,TEXT),VALIGNX;</para>
        /// <para>COND条件满足时，在PRICE的位置，标注TEXT，文字按照VALIGNX写入的方式对齐。
        /// VALIGN0，VALIGN1，VALIGN2，分别表示上对齐，居中对齐，下对齐。</para>
        /// <para>例：</para>
        /// <para>DRAWTEXT(C>O,H,'涨'),ALIGN1,VALIGN1,FONTSIZE20,COLORGREEN;//在阳线的最高价标注文字“涨”，文字居中对齐，字体大小为20，颜色为绿色。</para>
        /// </remarks>
        [Keyword("VALIGN", "VALIGN0，VALIGN1，VALIGN2，分别表示上对齐，居中对齐，下对齐")]
        [NonFunction()]
        [FunctionDescriptor("VALIGN", "设置文字对齐方式（上中下）", "设置文字对齐方式（上中下）。\r\n\r\n用法：DRAWTEXT(COND,PRICE,TEXT),VALIGNX;\r\n\r\nCOND条件满足时，在PRICE的位置，标注TEXT，文字按照VALIGNX写入的方式对齐。VALIGN0，VALIGN1，VALIGN2，分别表示上对齐，居中对齐，下对齐。\r\n\r\n例：\r\nDRAWTEXT(C>O,H,'涨'),ALIGN1,VALIGN1,FONTSIZE20,COLORGREEN;//在阳线的最高价标注文字“涨”，文字居中对齐，字体大小为20，颜色为绿色。")]
        public void VAlign()
        {
        }

        /// <summary>
        /// 上对齐
        /// </summary>
        [Keyword("VALIGN0", "VALIGN0 上对齐")]
        public void VAlign0()
        {
            // `TextVAlign` also starts as null. The VALIGN tokens store 0, 1 or 2, independent of
            // the horizontal setting.
            TextVAlign = 0;
        }

        /// <summary>
        /// 居中对齐
        /// </summary>
        [Keyword("VALIGN1", "VALIGN1 居中对齐")]
        public void VAlign1()
        {
            // This stores 1, the vertical centre value.
            TextVAlign = 1;
        }

        /// <summary>
        /// 下对齐
        /// </summary>
        [Keyword("VALIGN2", "VALIGN2 下对齐")]
        public void VAlign2()
        {
            // This stores 2. As with the other tokens, the last VALIGN on a line decides the
            // value.
            TextVAlign = 2;
        }        

        /// <summary>
        /// Shared by `SetStyleColor` and `Rgb`. The cast truncates toward zero, so 5.9 gives 5 and
        /// -2.7 gives -2, and null gives 0.
        /// </summary>
        internal static int ToInt(double? value)
        {
            // Whole part; blank is 0.
            return value == null ? 0 : (int)value.Value;
        }
    }
}
