// Stand-in for NVelocity's NVelocity.VelocityContext (NVelocity is not served on NuGet):
// only what Kent.Elsania.Gauntlet's NVelocityOutputGenerator calls.
using System.Collections.Generic;

namespace NVelocity
{
  public class VelocityContext
  {
    private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

    public object Put(string key, object value)
    {
      object old;
      _values.TryGetValue(key, out old);
      _values[key] = value;
      return old;
    }

    public object Get(string key)
    {
      object value;
      return _values.TryGetValue(key, out value) ? value : null;
    }
  }
}
