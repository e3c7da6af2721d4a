/*
 * Loads the context's input file as an XmlDocument and stores it on the context's Document.
 */
using System.Xml;

namespace Kent.Elsania.Gauntlet.InputTranslators
{
  public sealed class XmlInputTranslator : IInputTranslator
  {
    public void Translate(Context context)
    {
      var document = new XmlDocument();
      document.Load(context.InputFile);
      context.Document = document;
    }
  }
}
