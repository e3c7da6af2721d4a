/*
 * Writes repository info to XML and reads one back from an XML reader.
 */
using System.Xml;

namespace Devart.SytaTor.VersionControl
{
  public interface IRepositoryInfoSerializer
  {
    void Serialize(XmlWriter writer, IRepositoryInfo repositoryInfo);
    
    IRepositoryInfo Deserialize(XmlReader reader);
  }
}
