using FENDEVEX.Formula.Functions.Attributes;

#pragma warning disable CS1591 // 缺少对公共可见类型或成员的 XML 注释

namespace FENDEVEX.Formula.Functions.Interfaces {
  /// <summary>
  /// 加密输出函数
  /// </summary>
  [FunctionCategory("加密输出函数")]
  public interface IEncryptedOutputFunctions : IFunctions {
    /// <summary>
    /// 设置加密模型的使用有效期的到期时间
    /// </summary>
    /// <param name="context">函数调用上下文</param>
    /// <param name="expireDate">到期时间</param>
    [FunctionDescriptor("SETEXPIREDATE", "设置加密模型的使用有效期的到期时间", @"SETEXPIREDATE 设置加密模型的使用有效期的到期时间。

用法：SETEXPIREDATE('yyyymmdd'); 设置加密模型的使用有效期的到期时间为yyyymmdd。

注：
1、写入该函数的模型加密输出后，只有在写入的日期前是有效的。
2、参数位置写入的日期格式必须为八位数，即必须为yyyymmdd的形式。
3、如果不写入该函数，默认没有到期日期，一直有效。
4、该函数只对输出的可执行副本起作用。

例：
C>REF(H,1),BK;//价格大于上一根k线最高价，开多仓
C<BKPRICE-3*MINPRICE,SP;//亏损3点止损
MULTSIG(0,0,3,0);//设置信号复核确认方式为出信号立即下单，不复核。一根K线上最大信号个数为3
SETEXPIREDATE('20141001');//该加密模型的使用有效期的到期时间为2014年10月1日
AUTOFILTER;"), 
      Keyword("SETEXPIREDATE", "SETEXPIREDATE('yyyymmdd'); 设置加密模型的使用有效期的到期时间为yyyymmdd。")]
    void SetExpireDate(FunctionContext<IEncryptedOutputFunctions> context, string expireDate);

    /// <summary>
    /// 设置模型加密输出使用者的交易账号
    /// </summary>
    /// <param name="context">函数调用上下文</param>
    /// <param name="account">交易账号</param>
    [FunctionDescriptor("SetTradeAccount", "设置模型加密输出使用者的交易账号", @"SETTRADEACCOUNT 设置模型加密输出使用者的交易账号。

用法：SETTRADEACCOUNT('ACCOUNT1'); 设置该模型加密输出给交易账号为ACCOUNT1的使用者。

注：
1、写入该函数的模型加密输出后，需要登录该函数指定的交易账号才可以使用。
2、如果不写入该函数，则任何账号登录后都可以使用加密输出的模型。
3、该函数支持加密输出给对多个交易账号使用，即支持SETTRADEACCOUNT('ACCOUNT1', 'ACCOUNT2');这样的写法，最大支持50个参数
4、该函数只对输出的可执行副本起作用。

例：
MA1:MA(CLOSE,5);
MA2:MA(CLOSE,10);
MA3:MA(CLOSE,20);
SETTRADEACCOUNT('ACCOUNT1');//将该模型加密输出给交易账号为ACCOUNT1的使用者。"),
      Keyword("SETTRADEACCOUNT", "SETTRADEACCOUNT('ACCOUNT1'); 设置该模型加密输出给交易账号为ACCOUNT1的使用者。")]
    void SetTradeAccount(FunctionContext<IEncryptedOutputFunctions> context, string account);

    /// <summary>
    /// 设置模型加密输出使用者必须登录交易账号
    /// </summary>
    /// <param name="context">函数调用上下文</param>
    [FunctionDescriptor("SETTRADELOGIN", "设置模型加密输出使用者必须登录交易账号", @"SETTRADELOGIN 设置模型加密输出使用者必须登录交易账号。

用法：SETTRADELOGIN; 设置该模型加密输出给登录了交易账号的使用者。

注：
1、写入该函数的模型加密输出后，需要登录交易账号才可以使用。
2、如果不写入该函数，则用户无需登录交易账号就可以使用加密输出的模型。
3、该函数只对输出的可执行副本起作用。

例：
MA1:MA(CLOSE,5);
MA2:MA(CLOSE,10);
MA3:MA(CLOSE,20);
SETTRADELOGIN;//将该模型加密输出给交易账号为ACCOUNT1的使用者。"),
      Keyword("SETTRADELOGIN", "SETTRADELOGIN; 设置该模型加密输出给登录了交易账号的使用者。")]
    void SetTradeLogin(FunctionContext<IEncryptedOutputFunctions> context);
  }
}
