/*
 * Typed access to the Devart.Shell.GlossaryRes string resources, which hold wizard button text. It
 * follows the same pattern as ErrorsRes: a lazily created static ResourceManager, a settable
 * lookup culture, and one property per key.
 */
namespace Devart.Shell
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class GlossaryRes
  {
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal GlossaryRes()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        // Created once, on the first access, and then shared by every lookup.
        if (object.ReferenceEquals(resourceMan, null))
        {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.Shell.GlossaryRes", typeof(GlossaryRes).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        // Setting null makes later lookups follow the current UI culture.
        resourceCulture = value;
      }
    }

    public static string FinishBtnText
    {
      get
      {
        // Returns null if the resource set has no FinishBtnText entry.
        return ResourceManager.GetString("FinishBtnText", resourceCulture);
      }
    }
  }
}
