// Stand-in for NVelocity's NVelocity.App.VelocityEngine (NVelocity is not served on NuGet):
// only what Kent.Elsania.Gauntlet's NVelocityOutputGenerator calls. Evaluate renders $name and
// $name.Property.Property references (also ${name...} and $!name...) from the context; any other
// directive is copied through as text.
using System.IO;
using System.Text.RegularExpressions;

namespace NVelocity.App
{
  public class VelocityEngine
  {
    private static readonly Regex Reference = new Regex(
      @"\$(?<quiet>!)?(?:\{(?<path>[A-Za-z_][\w-]*(?:\.[A-Za-z_]\w*)*)\}|(?<path>[A-Za-z_][\w-]*(?:\.[A-Za-z_]\w*)*))");

    public void Init()
    {
    }

    public bool Evaluate(VelocityContext context, TextWriter writer, string logTag, string inString)
    {
      writer.Write(Reference.Replace(inString, match => Render(context, match)));
      writer.Flush();
      return true;
    }

    private static string Render(VelocityContext context, Match match)
    {
      var names = match.Groups["path"].Value.Split('.');
      var value = context.Get(names[0]);

      for (var i = 1; i < names.Length && value != null; i++)
      {
        var property = value.GetType().GetProperty(names[i]);
        value = property == null ? null : property.GetValue(value, null);
      }

      if (value != null)
      {
        return value.ToString();
      }

      return match.Groups["quiet"].Success ? "" : match.Value;
    }
  }
}
