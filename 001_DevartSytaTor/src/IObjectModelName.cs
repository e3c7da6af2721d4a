/*
 * Declares naming data for an object model: an editable name, derived full and valid names, named
 * name parts, and string identifiers linking it to its parent and root.
 */
using System.Collections.Specialized;

namespace Devart.SytaTor
{
    public interface IObjectModelName
    {
        bool IsSystemNamed { get; set; }
        string Name { get; set; }
        string FullName { get; }
        NameValueCollection Parts { get; }
        string UID { get; set; }
        string ParentUID { get; set; }
        string RootUID { get; set; }
        string ValidName { get; }
        string ValidFullName { get; }
    }
}
