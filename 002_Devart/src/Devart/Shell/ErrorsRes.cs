/*
 * Typed access to the Devart.Shell.ErrorsRes string resources for file and folder validation
 * messages. A single ResourceManager is created on first use and kept in a static field. Each
 * string property looks up its key by name, using the culture set through Culture.
 */
namespace Devart.Shell
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class ErrorsRes
  {
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// Stays null until Culture is set; every lookup passes this value through.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ErrorsRes()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        // The manager is created lazily on the first access and then reused by every later lookup.
        if (object.ReferenceEquals(resourceMan, null))
        {
          // The base name and this class's assembly must match the embedded resource, otherwise
          // lookups find no resource set.
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Devart.Shell.ErrorsRes", typeof(ErrorsRes).Assembly);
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
        // Null means ResourceManager.GetString uses the current UI culture.
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    public static string EmptyDirectory
    {
      get
      {
        // ResourceManager.GetString returns null when the key is absent, so a missing entry gives
        // null rather than an exception.
        return ResourceManager.GetString("EmptyDirectory", resourceCulture);
      }
    }

    public static string EmptyFileName
    {
      get
      {
        return ResourceManager.GetString("EmptyFileName", resourceCulture);
      }
    }

    public static string FileNameHasInvalidCharacters
    {
      get
      {
        return ResourceManager.GetString("FileNameHasInvalidCharacters", resourceCulture);
      }
    }

    public static string FileNotExists
    {
      get
      {
        return ResourceManager.GetString("FileNotExists", resourceCulture);
      }
    }

    public static string InvalidFolderName
    {
      get
      {
        return ResourceManager.GetString("InvalidFolderName", resourceCulture);
      }
    }
  }
}
