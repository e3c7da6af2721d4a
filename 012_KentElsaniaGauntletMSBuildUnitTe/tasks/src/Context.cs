using System.Xml;

namespace Kent.Elsania.Gauntlet
{
  /// <summary>
  /// What one generated item is made from; a subclass named in the item's Context metadata can add
  /// properties for the template.
  /// </summary>
  public class Context
  {
    public string InputFile { get; set; }

    public string TemplateFile { get; set; }

    public string OutputFile { get; set; }

    public XmlDocument Document { get; set; }
  }
}
