// Shared by the test projects: an interface whose members answer through a function of the member's name
// ("get_TradeApiIP", ...); members it leaves unanswered give their type's default.
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

class Fake<T> : RealProxy
{
    readonly Func<string, object> answer;
    Fake(Func<string, object> answer) : base(typeof(T)) { this.answer = answer; }
    public static T Create(Func<string, object> answer) => (T)new Fake<T>(answer).GetTransparentProxy();

    public override IMessage Invoke(IMessage msg)
    {
        var call = (IMethodCallMessage)msg;
        var type = ((MethodInfo)call.MethodBase).ReturnType;
        var value = answer(call.MethodName);
        if (value == null && type.IsValueType && type != typeof(void)) value = Activator.CreateInstance(type);
        return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
    }
}
