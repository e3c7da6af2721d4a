/*
 * Warning record with category, synopsis, description, image id and object name. Once a resolve
 * configuration is attached, its resolving type supplies the category and description in place of
 * the stored ones.
 */
using Devart.Shell;

namespace Devart.SytaTor
{
  public class WarningInfo
  {
    public IWarningResolveConfiguration ResolveConfiguration
    {
      get { return this.resolveConfiguration; }
      set { this.resolveConfiguration = value; }
    }

    public ErrorCategory Category
    {
      get
      {
        // When a configuration is set, its ResolvingType must not be null, or reading Category or
        // Description throws.
        if (this.resolveConfiguration != null)
          return this.resolveConfiguration.ResolvingType.WarningCategory;
        else
          return this.category;
      }
    }

    public string Synopsis
    {
      get { return this.synopsis; }
    }

    public int ImageId
    {
      get { return this.imageId; }
    }

    public string ObjectName
    {
      get { return this.objectName; }
    }

    public string Description
    {
      get
      {
        // Returns ResolvingType.Warning, which switches to the alternate text once a custom value
        // has been entered.
        if (this.resolveConfiguration != null)
          return this.resolveConfiguration.ResolvingType.Warning;
        else
          return this.description;
      }
    }

    public WarningInfo(ErrorCategory category, string synopsis, string description, int imageId, string objectName)
    {
      this.category = category;
      this.synopsis = synopsis;
      this.description = description;
      this.imageId = imageId;
      this.objectName = objectName;
    }

    private IWarningResolveConfiguration resolveConfiguration;
    private ErrorCategory category;
    private string synopsis;
    private int imageId;
    private string objectName;
    private string description;
  }
}
