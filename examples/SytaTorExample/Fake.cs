using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace SytaTorExample
{
  // Implements any interface of the program: property getters return the values given by name,
  // setters store their value,
  // other members return their type's default value or call the delegate given under their name.
  class Fake<T> : RealProxy where T : class
  {
    private readonly Dictionary<string, object> values = new Dictionary<string, object>();

    private Fake() : base(typeof(T)) { }

    public static T Create(params object[] namesAndValues)
    {
      var fake = new Fake<T>();
      for (int i = 0; i < namesAndValues.Length; i += 2)
        fake.values[(string)namesAndValues[i]] = namesAndValues[i + 1];
      return (T)fake.GetTransparentProxy();
    }

    public override IMessage Invoke(IMessage msg)
    {
      var call = (IMethodCallMessage)msg;
      var method = (System.Reflection.MethodInfo)call.MethodBase;
      object result;
      if (method.Name.StartsWith("set_"))
      {
        values[method.Name.Substring(4)] = call.Args[0];
        return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
      }
      string name = method.Name.StartsWith("get_") ? method.Name.Substring(4) : method.Name;
      if (!values.TryGetValue(name, out result) && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
        result = Activator.CreateInstance(method.ReturnType);
      if (result is Delegate && !(method.ReturnType.IsInstanceOfType(result)))
        result = ((Delegate)result).DynamicInvoke(call.Args);
      return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
    }
  }
}
