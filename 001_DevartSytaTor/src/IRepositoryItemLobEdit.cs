/*
 * Declares settings for an editor of large object values: icon display, default data, text
 * encoding, and a flag that restricts filtering.
 */
using System.Text;
using Devart.Shell;

namespace Devart.SytaTor
{
    public interface IRepositoryItemLobEdit : IPropertyProvider
    {
        bool ForceIconic { get; set; }
        bool DisplayIcon { get; set; }
        ILobData DefaultLobData { get; }
        Encoding Encoding { get; set; }
        bool RestrictFiltering { get; set; }
    }
}
